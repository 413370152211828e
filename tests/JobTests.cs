/*
 * Drives the game end to end, one test per behaviour. Each test gets a fresh GameScene, built
 * while standard output is captured in a StringWriter. It feeds the scene the same typed commands
 * Program reads (send, click, key, wait), then checks active flags, Animator integers, audio
 * sources and the captured text. The helpers look objects up through the scene's indexer, so a
 * name the scene never built throws KeyNotFoundException. Static state that GameScene does not
 * clear, such as Application.loadedLevelName, carries over between tests, so a test reads it only
 * after loading a level itself.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's side is static (input, time, the scene's objects), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each job of ../shared/jobs.md, run from the start's scene with its commands, then the rules the
// jobs rest on.
public class JobTests
{
    /// <summary>
    /// Holds every line written since the constructor, including what the behaviours' Start calls
    /// print. Tests search it with Contains, or clear it to look only at what follows.
    /// </summary>
    readonly StringWriter screen = new StringWriter();
    readonly GameScene scene;

    public JobTests()
    {
        // The output is redirected before the scene is built. GameScene mutes Build by swapping
        // Console.Out to TextWriter.Null and then restores whatever writer was there, which is
        // this one. So Start's lines, such as the shown banner, still land in screen.
        Console.SetOut(screen);
        scene = new GameScene();
    }

    /// <summary>
    /// Commands share one scene and run in order. "wait 25.2" runs Math.Round(25.2 / 0.1) = 252
    /// frames. A click or key adds one frame, after which the held input is cleared.
    /// </summary>
    void Run(params string[] commands)
    {
        foreach (string command in commands) scene.Run(command);
    }

    bool Shown(string name) => scene[name].activeSelf;
    /// <summary>
    /// A parameter never set reads as 0, because Animator.GetInteger falls back to the default.
    /// </summary>
    int State(string name) => scene[name].GetComponent<Animator>().GetInteger("animState");
    AudioSource Source(string name) => scene[name].GetComponent<AudioSource>();
    /// <summary>
    /// Gives null unless the source is playing, so a clip that has stopped does not count. A clip
    /// name is a field of the behaviour, or the object's name for a plain AudioSource, following
    /// GameScene.Add.
    /// </summary>
    string Playing(string name) => Source(name).isPlaying ? Source(name).clip.name : null;
    int Order(string name) => scene[name].GetComponent<SpriteRenderer>().sortingOrder;
    T Script<T>(string name) => scene[name].GetComponent<T>();

    [Fact]
    public void SplashLevelButtonAndBackLoadTheirScenes()
    {
        // A send with no matching method prints a "has no receiver!" line instead of throwing, so
        // the assertions after it are what catch a wrong name.
        Run("send splash loadScene");
        Assert.Equal("mainMenu", Application.loadedLevelName);
        Run("send levelButton lvlLoad");
        Assert.Equal("story", Application.loadedLevelName);
        // Build makes pane active through Obj, so a false here means the scene hid it after
        // building.
        Assert.False(Shown("pane"));
        // The click holds "mouse 0", calls OnMouseDown only if back is active, and then runs one
        // frame of Update.
        Run("click back");
        Assert.True(Shown("pane") && Shown("load"));
        Run("send back backscene");
        Assert.Equal("mainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void LevelChangeShowsCoverAndStopsMusic()
    {
        // Build only adds the AudioSource to bgMusic, so the music is already playing because of a
        // Start call.
        Assert.True(Source("bgMusic").isPlaying);
        Run("click levlchnge");
        Assert.True(Shown("loadingCover"));
        Assert.False(Source("bgMusic").isPlaying);
    }

    [Fact]
    public void EscapeShowsLoadAndQuits()
    {
        // Escape is held for that single frame only. Frames update objects in the order they were
        // made, and the EXIT object is made last. scene.quit turns true through the quitting
        // handler that Application.Quit invokes.
        Run("key escape");
        Assert.True(Shown("load"));
        Assert.True(scene.quit);
    }

    [Fact]
    public void ClickOnExitQuits()
    {
        Run("click EXIT");
        Assert.True(scene.quit);
    }

    [Fact]
    public void SkipShowsCanvasAndTurnsListenerOff()
    {
        Run("click Skip");
        Assert.True(Shown("Canvas"));
        Assert.False(Script<AudioListener>("audiolistner").enabled);
        Run("send btns btn");
        Assert.True(Shown("backbtns"));
    }

    [Fact]
    public void AdsLoadAndShow()
    {
        // BannerView builds this text as "banner ", then the unit id, then " at " and the
        // position. It is present before any command, because only Build's output is muted, not
        // Start's.
        string banner = "banner ca-app-pub-0000000000000000/0000000000 at Top: shown";
        Assert.Contains(banner, screen.ToString());
        Run("send admob ShowFullAds");
        Assert.Contains("interstitial ca-app-pub-0000000000000000/0000000000: shown", screen.ToString());
        // Instance is static, so Same checks that it points at this scene's component and not at
        // one from an earlier scene.
        Assert.Same(Script<adManager>("adManager"), adManager.Instance);
        Assert.Contains("adManager: kept across level loads", screen.ToString());
        // After the builder is cleared, the banner Contains below can only match lines written by
        // these two sends.
        screen.GetStringBuilder().Clear();
        Run("send adManager ShowBanner", "send adManager ShowVideo");
        Assert.Contains(banner, screen.ToString());
        Assert.Contains("video ad shown", screen.ToString());
    }

    [Fact]
    public void GirlWaitsThenPlaysHerWaitVoices()
    {
        // The wait comes first: 252 frames, or 25.2 s. The next test shows that the same send at
        // time zero plays nothing.
        Run("wait 25.2", "send girl voice1");
        Assert.Equal(3, State("girl"));
        Assert.Equal("wait1Voice", Playing("girl"));
        // 150 more frames bring the total to 40.2 s before voice2 is sent.
        Run("wait 15", "send girl voice2");
        Assert.Equal(5, State("girl"));
        Assert.Equal("wait2Voice", Playing("girl"));
        Run("send girl GilrFoldetHand");
        Assert.Equal(2, State("girl"));
        Run("send girl Gilridle");
        Assert.Equal(0, State("girl"));
    }

    [Fact]
    public void GirlVoicesOnlyInTheirWindowsAndATouchRestartsTheWait()
    {
        Run("send girl voice1", "send girl voice2");
        Assert.False(Source("girl").isPlaying);
        // The touch comes at 24.1 s, then 12 more frames run. The girl is expected back in state 0
        // rather than waiting or voicing.
        Run("wait 24", "click girl", "wait 1.2");
        Assert.Equal(0, State("girl"));
        // 58.8 s are left: 60.5 s later the wait has passed 0 and started again from 60.
        Run("wait 60.5");
        // InRange is used instead of an exact value because the 605 steps of 0.1f each gather
        // float error.
        Assert.InRange(Script<girlAnimation>("girl").totalTime, 58f, 59f);
    }

    [Fact]
    public void GirlSaysHerLinesAndVoices()
    {
        Run("send girl girlDialogue1", "send girl girlDialogue2");
        Assert.True(Shown("girlLine0") && Shown("girlLine1"));
        // Both girl voices play on the story object's source, not on the girl's own.
        Assert.Equal("girlWhatHappen", Playing("story"));
        Run("send girl girlDialogue3", "send girl girlDialogue4", "send girl girlDialogue5");
        Assert.True(Shown("girlLine2") && Shown("girlLine3") && Shown("girlLine4"));
        Assert.Equal("girlIlearn", Playing("story"));
        Run("send girl girlDialoguesHide");
        for (int i = 0; i < 5; i++) Assert.False(Shown("girlLine" + i));
    }

    [Fact]
    public void GirlsLineOneComesOnceAndLineThreeOnlyAfterIt()
    {
        Run("send girl girlDialogue4", "send littleBoy LBoyDialogue44");
        Assert.False(Shown("girlLine3") || Shown("littleBoyLine1"));
        Run("send girl girlDialogue2", "send girl girlDialoguesHide", "send girl girlDialogue2");
        Assert.False(Shown("girlLine1"));
        Run("send girl girlDialogue4");
        Assert.True(Shown("girlLine3"));
    }

    [Fact]
    public void LittleBoySaysHisLines()
    {
        Run("send littleBoy LBoyDialogue1");
        Assert.True(Shown("littleBoyLine0"));
        Assert.Equal("lBoySound1", Playing("littleBoy"));
        Run("send littleBoy LBoyDialogue2", "send littleBoy LBoyDialogue3");
        Assert.True(Shown("littleBoyLine1") && Shown("littleBoyLine2"));
        Run("send littleBoy girlDialoguesHide", "send girl girlDialogue2", "send girl girlDialogue4", "send littleBoy LBoyDialogue44");
        Assert.True(Shown("littleBoyLine1"));
        Assert.Equal("lBoySound2", Playing("littleBoy"));
        Run("send littleBoy LBoyDialogue4", "send littleBoy finalDialogues", "send littleBoy LBoyDialogue5",
            "send littleBoy LBoyDialogue4");
        Assert.True(Shown("littleBoyLine3") && !Shown("littleBoyLine4"));
        Assert.Equal("lBoySound4", Playing("littleBoy"));
        Run("send littleBoy finalDialogues2", "send littleBoy LBoyDialogue5");
        Assert.True(Shown("littleBoyLine4"));
        Run("send littleBoy finalDialogues3", "send littleBoy LBoyDialogue6");
        Assert.True(Shown("littleBoyLine5"));
        Assert.Equal("lBoySound6", Playing("littleBoy"));
    }

    [Fact]
    public void LittleBoysFirstLineComesOnceAndNeverAfterLets()
    {
        Run("send littleBoy LBoyDialogue1", "send littleBoy girlDialoguesHide", "send littleBoy LBoyDialogue1");
        Assert.False(Shown("littleBoyLine0"));
        // A second scene clears SceneManager.objects, so the first scene gets no more frames. Its
        // output also reaches screen, since GameScene restores Console.Out to screen.
        GameScene other = new GameScene();
        other.Run("send littleBoy LBoyDialogue44");
        other.Run("send littleBoy LBoyDialogue1");
        Assert.False(other["littleBoyLine0"].activeSelf);
    }

    [Fact]
    public void FinalChoiceStepThreeOnlyAfterOneOrTwoAndOnce()
    {
        dialogues little = Script<dialogues>("littleBoy");
        Run("send littleBoy finalDialogues3");
        Assert.Equal(0, little.nextDialogue);
        Run("send littleBoy finalDialogues");
        Assert.Equal(1, little.nextDialogue);
        Run("send littleBoy finalDialogues3");
        Assert.Equal(3, little.nextDialogue);
        // The field is set directly to reach step 2, which finalDialogues3 is expected to leave
        // unchanged.
        little.nextDialogue = 2;
        Run("send littleBoy finalDialogues3");
        Assert.Equal(2, little.nextDialogue);
        Run("send littleBoy load");
        Assert.True(Shown("loading"));
    }

    [Fact]
    public void BigBoySaysHisLines()
    {
        Run("send bigBoy BBoyDialogue1");
        Assert.True(Shown("bigBoyLine0"));
        Assert.Equal("BBoySound1", Playing("bigBoy"));
        Assert.Equal(0.4f, Source("bigBoy").volume);
        Run("send bigBoy BBoyDialogue2");
        Assert.True(Shown("bigBoyLine1"));
        Assert.Equal(1f, Source("bigBoy").volume);
    }

    [Fact]
    public void VoicesPlayTheirClips()
    {
        for (int i = 1; i <= 6; i++)
        {
            Run("send littleBoy LBoyVoice" + i);
            Assert.Equal("lBoySound" + i, Playing("littleBoy"));
        }
        Run("send stepSound footStep", "send stepSound jump", "send stepSound soundEfxJump");
        // PlayClipAtPoint writes a line of its own and leaves the object's source alone. The \r is
        // stripped so the match also works where WriteLine ends lines with \r\n.
        Assert.Contains("plays StepSound at (0, 0, 0)\nplays JumpSound at (0, 0, 0)", screen.ToString().Replace("\r", ""));
        Assert.Equal("JumpSound", Playing("stepSound"));
        Run("send stepSound soundInro");
        Assert.Equal("InroSound", Playing("stepSound"));
        Run("send coundEffects soundeffect");
        Assert.Equal("Sound1", Playing("coundEffects"));
        // Exact float comparison works because the setter stores the assigned value unchanged.
        Assert.Equal(0.6f, Source("coundEffects").volume);
    }

    [Fact]
    public void BoyAnimatesAndShowsHisThings()
    {
        // Obj makes both objects active, so being hidden at this point comes from Start.
        Assert.False(Shown("tarbiyaEnglishWord") || Shown("hand"));
        Run("send boy animJump");
        Assert.Equal(1, State("boy"));
        Run("send boy EndAnim");
        Assert.Equal(3, State("boy"));
        Run("send boy parrotLayer");
        Assert.Equal(-2, Order("boy"));
        Run("send boy boyLayer");
        Assert.Equal(0, Order("boy"));
        Run("send boy showParrot", "send boy tarbiaEnglish", "send boy showSun", "send boy showhand");
        Assert.True(Shown("parrot") && Shown("tarbiyaEnglishWord") && Shown("sun") && Shown("hand"));
        Run("send animate boyShow");
        Assert.True(Shown("boys0") && Shown("boys1") && !Shown("boys2") && Shown("boys3"));
    }

    [Fact]
    public void CharacterClickAnimatesAndStopAnimSwallowsErrors()
    {
        Run("click animation_play");
        Assert.Equal(1, State("chrecters"));
        Run("send animation_play stopanim");
        Assert.Equal(0, State("chrecters"));
        Script<animation_play>("animation_play").chk = true;
        Run("wait 0.2");
        // A split into 2 pieces means "stop Animation" appears exactly once across the two frames.
        Assert.Equal(2, screen.ToString().Split("stop Animation").Length);
        GameObject lone = new GameObject("lone");
        // nobody has no Animator. The expected log line shows stopanim handles that itself; an
        // exception escaping would instead print as "lone: type: message" from SendMessage.
        lone.AddComponent<animation_play>().chrecters = new GameObject("nobody");
        lone.SendMessage("Start");
        lone.SendMessage("stopanim");
        Assert.Contains("log: it's ok do not take tension", screen.ToString());
    }

    [Fact]
    public void TapShowsCoverOnceUntilTheAntsComeBack()
    {
        Assert.False(Shown("backBtn") || Shown("cover"));
        Run("click clickEvent");
        Assert.Equal(1, State("clickEvent"));
        Assert.True(Shown("cover"));
        // The cover is hidden directly, so the next tap shows whether it would come again.
        scene["cover"].SetActive(false);
        Run("click clickEvent");
        Assert.False(Shown("cover"));
        Run("send ant a", "click clickEvent");
        Assert.True(Shown("ants") && Shown("cover"));
        scene["cover"].SetActive(false);
        // After ANT1's chks, a tap is expected to leave the cover hidden.
        Run("send ant a", "send ANT1 chks", "click clickEvent");
        Assert.False(Shown("cover"));
        Run("send clickEvent btns");
        Assert.True(Shown("backBtn"));
        Assert.Equal(1, State("chrecters"));
    }

    [Fact]
    public void AntRidesTheBallToItsSounds()
    {
        Run("send antBall animation1");
        // The localScale setter also prints the new scale, so a flip is visible on screen too.
        Assert.Equal(-1f, scene["antBall"].transform.localScale.x);
        Assert.Equal(1, State("antBall"));
        Run("send antBall animation2");
        Assert.Equal(1f, scene["antBall"].transform.localScale.x);
        Assert.Equal(0, State("antBall"));
        Assert.False(Shown("antOnBall") || Shown("ballSound1") || Shown("ballSound2") || Shown("ballSound3"));
        Run("send ballAndAnt antOntheBall", "send ballSound s2");
        Assert.True(Shown("antOnBall"));
        // Sound gives each source a clip named after its object, which is why the clip here is
        // ballSound2.
        Assert.Equal("ballSound2", Playing("ballSound2"));
        Assert.False(Shown("toolkit"));
        Run("send freetoolkit tool");
        Assert.True(Shown("toolkit"));
    }

    [Fact]
    public void BeeBuzzesAcrossTheSpeakers()
    {
        Run("send bee_Sound soundBee", "send bee_Sound soundBeeMinVol");
        Assert.Equal("beeSound", Playing("beeSound"));
        Assert.Equal(0.4f, Source("beeSound").volume);
        Run("send bee_Sound soundBeeMaxVol", "send bee_Sound soundBeeleft");
        Assert.Equal(1f, Source("beeSound").volume);
        Assert.Equal(-1f, Source("beeSound").panStereo);
        Run("send bee_Sound soundBeeright");
        Assert.Equal(1f, Source("beeSound").panStereo);
        Run("send bee_Sound soundBeecenter");
        Assert.Equal(0f, Source("beeSound").panStereo);
        Assert.Equal(0.12f, Source("beeSound").volume);
        Run("send bee_Sound beesoundhide");
        // SetActive(false) also stops any playing source on the object.
        Assert.False(Shown("beeSound"));
    }

    [Fact]
    public void TappedLetterComesForwardAndGoesBack()
    {
        Assert.Equal(0.8f, Source("bgMusic").volume);
        Assert.False(Shown("overlay") || Shown("textC") || Shown("rays") || Shown("loopingBtn"));
        Run("send C chngeLayerUp");
        // Build gives each letter sortingOrder 9, and coming forward raises it to 12.
        Assert.Equal(12, Order("C"));
        Assert.Equal(1, State("overlay"));
        Assert.True(Shown("overlay") && Shown("rays") && Shown("textC") && Shown("loopingBtn"));
        Assert.True(Script<ParticleSystem>("sparkles").isPlaying);
        Assert.Equal(0.2f, Source("bgMusic").volume);
        // C is letters[2], so its layering has alpha 2, which the tap leaves in increament.
        Assert.Equal(2, Script<nextAlphabets>("next").increament);
        Run("send C chngeLayerDown");
        Assert.Equal(9, Order("C"));
        Assert.Equal(0, State("overlay"));
        Assert.False(Shown("characterScene") || Shown("rays") || Shown("textC"));
        Assert.False(Script<ParticleSystem>("sparkles").isPlaying);
        Assert.Equal(0.4f, Source("bgMusic").volume);
    }

    [Fact]
    public void NextStepsUpAndHidesItselfAtZ()
    {
        // Stepping from A should put A back at order 9 and start B, which is letters[1].
        Run("wait 0.1", "send A chngeLayerUp", "click next");
        Assert.Equal(9, Order("A"));
        Assert.Equal(1, State("B"));
        Assert.True(Shown("particlesB") && Shown("textB") && Shown("previous"));
        Run("click next");
        Assert.Equal(0, State("B"));
        Assert.False(Shown("particlesB") || Shown("textB"));
        // previous is hidden directly, so that Next reaching Z can be seen to show it again.
        scene["previous"].SetActive(false);
        Run("send Y chngeLayerUp", "click next");
        Assert.Equal(1, State("Z"));
        Assert.True(Shown("previous"));
        Assert.False(Shown("next"));
    }

    [Fact]
    public void PreviousStepsDownAndHidesItselfAtA()
    {
        // K has alpha 10, so Previous should start J, which has alpha 9.
        Run("send K chngeLayerUp", "click previous");
        Assert.Equal(1, State("J"));
        Assert.True(Shown("particlesJ") && Shown("textJ"));
        Run("send Y chngeLayerUp", "click next");
        Assert.False(Shown("next"));
        Run("click previous");
        Assert.True(Shown("next"));
        Run("send B chngeLayerUp", "click previous");
        Assert.Equal(1, State("A"));
        Assert.False(Shown("previous"));
        Assert.True(Shown("next"));
    }

    [Fact]
    public void BackFromALetterPutsTheSceneBack()
    {
        Assert.True(Shown("letterBackBtn"));
        Run("send girl GilrFoldetHand", "send C chngeLayerUp", "click lattersBackAnimation");
        Assert.Equal(2, State("chrecters"));
        Assert.Equal(0, State("girl"));
        Assert.False(Shown("letterCover") || Shown("letterBackBtn") || Shown("letterBackground") || Shown("loopingBtn"));
        // Add gave this source a clip named after its object, so null means the click cleared it.
        Assert.Null(Source("lattersBackAnimation").clip);
    }
}
