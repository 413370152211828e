// The engine's part, which Unity plays in the game: builds one scene from the game's classes in
// src/, wired as the game's scenes wire them, calls Start on each behaviour, then runs frames,
// touches, keys and the methods that animation events and buttons name, from typed commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameScene
{
    const float frame = 0.1f;
    const string letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
    readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
    public bool quit;

    public GameScene()
    {
        SceneManager.objects.Clear();
        Application.quitting += () => quit = true;
        // How the scene is laid out is not something a player sees happen.
        TextWriter screen = Console.Out;
        Console.SetOut(TextWriter.Null);
        Build();
        Console.SetOut(screen);
        foreach (GameObject o in SceneManager.objects.ToList()) o.SendMessage("Start", SendMessageOptions.DontRequireReceiver);
    }

    public GameObject this[string name] => named[name];

    // The object of that name, made the first time it is named.
    GameObject Obj(string name)
    {
        if (!named.TryGetValue(name, out GameObject o)) named[name] = o = new GameObject(name);
        return o;
    }

    GameObject Hidden(string name)
    {
        Obj(name).SetActive(false);
        return Obj(name);
    }

    GameObject Sound(string name)
    {
        Add<AudioSource>(name);
        return Obj(name);
    }

    // Clips are blank placeholders, named after the field that holds them, or a source's object.
    T Add<T>(string name) where T : Component, new()
    {
        T component = Obj(name).AddComponent<T>();
        foreach (var field in typeof(T).GetFields().Where(f => f.FieldType == typeof(AudioClip)))
            field.SetValue(component, new AudioClip { name = component is AudioSource ? name : field.Name });
        return component;
    }

    void Build()
    {
        // Scenes, menus and ads; admob comes before the girl, whose Start shows its banner.
        Add<splashLoadLevel>("splash").scene = "mainMenu";
        Add<loadlvl>("levelButton").scene = "story";
        Sound("bgMusic");
        Add<levlchnge>("levlchnge").loadingCover = Obj("loadingCover");
        back back = Add<back>("back");
        back.mainMenu = "mainMenu";
        back.load = Hidden("load");
        back.sound = Obj("bgMusic");
        back.pane = Obj("pane");
        scape scape = Add<scape>("scape");
        scape.backLevel = "mainMenu";
        scape.load = Obj("load");
        Skip skip = Add<Skip>("Skip");
        skip.Canvas = Hidden("Canvas");
        skip.audiolistner = Add<AudioListener>("audiolistner").gameObject;
        Add<btns>("btns").backbtns = Hidden("backbtns");
        admob admob = Add<admob>("admob");
        Add<adManager>("adManager").bannerId = "ca-app-pub-0000000000000000/0000000000";

        // The story: the girl, the little boy and the big boy, whose lines share one story.
        Add<AudioSource>("story");
        story story = Add<story>("story");
        Add<Animator>("girl");
        Add<AudioSource>("girl");
        Add<girlAnimation>("girl").Admob = admob;
        Add<AudioSource>("littleBoy");
        lBoyVoices lBoy = Add<lBoyVoices>("littleBoy");
        Add<AudioSource>("bigBoy");
        bboyVoices bBoy = Add<bboyVoices>("bigBoy");
        foreach ((string who, int lines) in new[] { ("girl", 5), ("littleBoy", 6), ("bigBoy", 2) })
        {
            dialogues d = Add<dialogues>(who);
            d.Dialogues = Enumerable.Range(0, lines).Select(i => Obj(who + "Line" + i)).ToArray();
            d.st = story;
            d.Lboy = lBoy;
            d.bboy = bBoy;
        }
        lastDialogues last = Add<lastDialogues>("littleBoy");
        last.dialogue = Obj("littleBoy").GetComponent<dialogues>();
        last.loading = Hidden("loading");
        Add<Animator>("boy");
        Add<SpriteRenderer>("boy");
        boyAnimation boy = Add<boyAnimation>("boy");
        boy.parrot = Hidden("parrot");
        boy.tarbiyaEnglishWord = Obj("tarbiyaEnglishWord");
        boy.sun = Hidden("sun");
        boy.hand = Obj("hand");
        Add<animate>("animate").gameObjects = Enumerable.Range(0, 4).Select(i => Obj("boys" + i)).ToArray();
        Add<Animator>("chrecters");
        Add<animation_play>("animation_play").chrecters = Obj("chrecters");
        Add<AudioSource>("stepSound");
        Add<stepSound>("stepSound");

        // The ant scene.
        Add<Animator>("clickEvent");
        clickEvent tap = Add<clickEvent>("clickEvent");
        tap.cover = Obj("cover");
        tap.backBtn = Obj("backBtn");
        tap.chrecters = Obj("chrecters");
        ant ant = Add<ant>("ant");
        ant.ants = Obj("ants");
        ant.chking = tap;
        Add<ANT1>("ANT1").chking = tap;
        Add<Animator>("antBall");
        Add<antBall>("antBall");
        Add<ballAndAnt>("ballAndAnt").ant = Obj("antOnBall");
        ballSound ball = Add<ballSound>("ballSound");
        ball.Sound1 = Sound("ballSound1");
        ball.Sound2 = Sound("ballSound2");
        ball.Sound3 = Sound("ballSound3");
        Add<bee_Sound>("bee_Sound").beeSound = Sound("beeSound");
        Add<freetoolkit>("freetoolkit").toolkit = Obj("toolkit");
        Add<AudioSource>("coundEffects");
        Add<coundEffects>("coundEffects");

        // The alphabets: 26 letters, each a layering with its own alpha, stepped by Next and Previous.
        Add<ParticleSystem>("sparkles");
        Add<Animator>("overlay");
        nextAlphabets next = Add<nextAlphabets>("next");
        previousAlphabets previous = Add<previousAlphabets>("previous");
        next.background = previous.background = Row("background");
        next.backButton = previous.backButton = Row("backButton");
        next.particals = previous.particals = Row("particles");
        next.text = previous.text = Row("text");
        next.abcd = previous.abcd = Row("");
        next.intABC = new layering[letters.Length];
        next.back = previous.gameObject;
        previous.intABC = next;
        previous.next = next.gameObject;
        for (int i = 0; i < letters.Length; i++)
        {
            string letter = letters.Substring(i, 1);
            Add<SpriteRenderer>(letter).sortingOrder = 9;
            Add<Animator>(letter);
            layering layering = next.intABC[i] = Add<layering>(letter);
            layering.tranparant = Obj("overlay");
            layering.chrecterScene = Obj("characterScene");
            layering.particle = Obj("sparkles");
            layering.text = Obj("text" + letter);
            layering.rays = Obj("rays");
            layering.music = Obj("bgMusic");
            layering.looping = next;
            layering.alpha = i;
            layering.loopingBtn = Obj("loopingBtn");
        }
        Add<AudioSource>("lattersBackAnimation");
        lattersBackAnimation lettersBack = Add<lattersBackAnimation>("lattersBackAnimation");
        lettersBack.chrecters = Obj("chrecters");
        lettersBack.cover = Obj("letterCover");
        lettersBack.backBtn = Hidden("letterBackBtn");
        lettersBack.backGround = Obj("letterBackground");
        lettersBack.girl = Obj("girl");
        lettersBack.loopingBtns = Obj("loopingBtn");

        // Last, so that a held Escape shows what it shows before the game quits.
        Add<EXIT>("EXIT");
    }

    GameObject[] Row(string prefix) => letters.Select(letter => Obj(prefix + letter)).ToArray();

    // One typed command: click NAME, key NAME, wait SECONDS or send NAME METHOD.
    public void Run(string command)
    {
        string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 2 && words[0] == "wait"
            && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        {
            for (int i = 0; i < Math.Round(seconds / frame); i++) Frame();
        }
        else if (words.Length == 2 && words[0] == "key")
        {
            Input.held.Add(words[1]);
            Frame();
        }
        else if (words.Length == 2 && words[0] == "click" || words.Length == 3 && words[0] == "send")
        {
            if (!named.TryGetValue(words[1], out GameObject target)) Console.WriteLine("no object named " + words[1]);
            else if (words[0] == "send") target.SendMessage(words[2]);
            else
            {
                Input.held.Add("mouse 0");
                if (target.activeSelf) target.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
                Frame();
            }
        }
        else if (words.Length > 0) Console.WriteLine("unknown command: " + command);
    }

    // Update on each active object, then what was held is let go.
    void Frame()
    {
        Time.deltaTime = frame;
        foreach (GameObject o in SceneManager.objects.ToList())
            if (o.activeSelf) o.SendMessage("Update", SendMessageOptions.DontRequireReceiver);
        Input.held.Clear();
    }
}
