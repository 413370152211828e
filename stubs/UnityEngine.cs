// Stand-in for the Unity engine, which is not on these machines and is not rebuilt here: only the
// members that src/, example/ and tests/ call, written from those callers. It is the game's screen
// and speakers: each thing a player would see or hear is written as one line to standard output.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    static class Output
    {
        public static void Line(string text) => Console.WriteLine(text);
        public static string Number(float value) => value.ToString(CultureInfo.InvariantCulture);
    }

    public class Object
    {
        public string name;

        // Scripts test an object as a bool: a missing one is false.
        public static implicit operator bool(Object target) => target is not null;

        public static void DontDestroyOnLoad(Object target) => Output.Line(target.name + ": kept across level loads");
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        public readonly Transform transform = new Transform();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform.gameObject = this;
            SceneManager.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            if (value == activeSelf) return;
            activeSelf = value;
            Output.Line(name + (value ? " shown" : " hidden"));
            // A source on an inactive object does not play.
            if (!value) foreach (AudioSource source in components.OfType<AudioSource>()) source.Stop();
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // Finds an active object by name.
        public static GameObject Find(string name) => SceneManager.objects.FirstOrDefault(o => o.activeSelf && o.name == name);

        // Calls the method of that name, private ones too, on each behaviour of this object, as the
        // engine calls Start, Update, OnMouseDown and what animation events and buttons name. An
        // exception is logged, and the engine goes on.
        public void SendMessage(string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
            {
                MethodInfo method = behaviour.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                if (method == null) continue;
                received = true;
                try { method.Invoke(behaviour, null); }
                catch (TargetInvocationException e) { Output.Line(name + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message); }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Output.Line(name + ": SendMessage " + methodName + " has no receiver!");
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        internal void Say(string text) => Output.Line(gameObject.name + ": " + text);
    }

    public class Behaviour : Component
    {
        public virtual bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour { }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => "(" + Output.Number(x) + ", " + Output.Number(y) + ", " + Output.Number(z) + ")";
    }

    public class Transform : Component
    {
        Vector3 scale = new Vector3(1, 1, 1);
        public Vector3 position;
        public Vector3 localScale { get => scale; set { scale = value; Say("scale " + value); } }
    }

    // A blank placeholder: it has a name and no sound.
    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        float level = 1, pan;
        public AudioClip clip;
        public bool isPlaying { get; private set; }

        // A change is heard only while the source plays.
        public float volume
        {
            get => level;
            set { if (isPlaying && value != level) Say("volume " + Output.Number(value)); level = value; }
        }

        public float panStereo
        {
            get => pan;
            set { if (isPlaying && value != pan) Say("pan " + Output.Number(value)); pan = value; }
        }

        public void Play()
        {
            if (!gameObject.activeSelf) { Say("can not play a disabled audio source"); return; }
            isPlaying = true;
            Say("plays " + clip?.name + " (volume " + Output.Number(level) + ", pan " + Output.Number(pan) + ")");
        }

        public void Stop()
        {
            if (isPlaying) Say("stops " + clip?.name);
            isPlaying = false;
        }

        // Plays on a source of its own, so such clips may overlap.
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Output.Line("plays " + clip.name + " at " + position);
    }

    public class AudioListener : Behaviour
    {
        public override bool enabled
        {
            get => base.enabled;
            set { if (value != base.enabled) Say(value ? "listener on" : "listener off"); base.enabled = value; }
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, int> integers = new Dictionary<string, int>();

        public void SetInteger(string name, int value)
        {
            if (GetInteger(name) != value) Say(name + " " + value);
            integers[name] = value;
        }

        public int GetInteger(string name) => integers.GetValueOrDefault(name);
    }

    public class SpriteRenderer : Component
    {
        int order;
        public int sortingOrder { get => order; set { if (value != order) Say("sorting order " + value); order = value; } }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() { if (!isPlaying) Say("particles play"); isPlaying = true; }
        public void Stop() { if (isPlaying) Say("particles stop"); isPlaying = false; }
        public void Clear() { }
    }

    public static class Input
    {
        // What the engine's side holds for one frame: key names, and "mouse 0" for a touch.
        public static readonly HashSet<string> held = new HashSet<string>();
        public static bool GetKey(string name) => held.Contains(name);
        public static bool GetMouseButtonDown(int button) => held.Contains("mouse " + button);
    }

    public static class Time
    {
        // Set by the engine's side before each frame.
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message) => Output.Line("log: " + message);
    }

    public static class Application
    {
        public static string loadedLevelName { get; private set; }
        public static event Action quitting;

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Output.Line("level loaded: " + name);
        }

        public static void Quit()
        {
            Output.Line("game quits");
            quitting?.Invoke();
        }
    }
}

namespace UnityEngine.SceneManagement
{
    // The loaded scene's objects, in the order they were made: GameObject.Find looks here, and the
    // engine's side runs their frames.
    public static class SceneManager
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
    }
}

namespace UnityEngine.Advertisements
{
    // Stand-in for the Unity Ads service: no ad is fetched, the video is reported as shown.
    public static class Advertisement
    {
        public static void Show() => Output.Line("video ad shown");
    }
}
