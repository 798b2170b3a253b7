// A stand-in for the Unity engine, which these machines lack: only the types and members that the
// project's scripts and the example call, doing what Unity does for them, with no renderer, physics,
// UI system or camera. Player is the stand-in's own: the host (the example) registers its scenes
// there and runs the frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        static readonly Dictionary<string, Func<GameObject[]>> buildSettings = new Dictionary<string, Func<GameObject[]>>();
        internal static readonly List<GameObject> scene = new List<GameObject>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static string pending;

        public static string sceneName { get; private set; }
        public static bool running { get; private set; }

        /// <summary>
        /// Registers the scenes as the build settings list them, each built by a function that
        /// returns its root objects, and loads the first one with the device and input reset.
        /// </summary>
        public static void Boot(params (string name, Func<GameObject[]> build)[] scenes)
        {
            buildSettings.Clear();
            foreach (var s in scenes)
                buildSettings[s.name] = s.build;
            Input.keysHeld.Clear();
            Input.keysHeldBefore.Clear();
            Input.touches.Clear();
            XR.ARFoundation.ARDevice.planes.Clear();
            running = true;
            Load(scenes[0].name);
        }

        // Every object of the loaded scene, each parent before its children.
        public static IEnumerable<GameObject> objects => scene.SelectMany(Tree);

        static IEnumerable<GameObject> Tree(GameObject o) =>
            new[] { o }.Concat(o.transform.children.SelectMany(c => Tree(c.gameObject)));

        /// <summary>
        /// One frame: Update on each behaviour of an active object, after its Start if it has not
        /// started yet; the frame's input is then spent, and a requested scene load takes effect.
        /// </summary>
        public static void Frame()
        {
            foreach (var b in StartAll())
                if (b.gameObject.activeInHierarchy)
                    Call(b, b.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));
            Input.keysHeldBefore = new HashSet<KeyCode>(Input.keysHeld);
            Input.keysHeld.Clear();
            Input.touches.Clear();
            if (pending != null)
                Load(pending);
        }

        // Calls a script's method; what it throws is printed, as Unity's console logs it, and play goes on.
        public static void Call(MonoBehaviour behaviour, MethodInfo method)
        {
            try
            {
                method?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }

        internal static void Request(string name)
        {
            if (buildSettings.ContainsKey(name))
                pending = name;
            else
                Console.WriteLine($"Scene '{name}' couldn't be loaded because it has not been added to the build settings");
        }

        internal static void Quit()
        {
            Console.WriteLine("Quit");
            running = false;
        }

        static void Load(string name)
        {
            pending = null;
            scene.Clear();
            started.Clear();
            scene.AddRange(buildSettings[name]());
            sceneName = name;
            StartAll();
        }

        // Start runs once, before the first Update and before the scene is first shown.
        static List<MonoBehaviour> StartAll()
        {
            var behaviours = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
            foreach (var b in behaviours)
                if (started.Add(b))
                    Call(b, b.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));
            return behaviours;
        }
    }

    public class Object
    {
        public string name;

        // The copy goes into the loaded scene, named as Unity names it.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copy = original.Copy(original.name + "(Clone)");
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Player.scene.Add(copy);
            return copy;
        }

        public static T FindObjectOfType<T>() where T : Object =>
            Player.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<T>()).FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        internal virtual Component Copy() => (Component)MemberwiseClone();
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        bool active = true;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
        }

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) => active = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => GetComponents<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public static GameObject FindGameObjectWithTag(string tag) =>
            Player.objects.FirstOrDefault(o => o.activeInHierarchy && o.tag == tag);

        // A copy with its tag, components and children, outside any scene.
        internal GameObject Copy(string copyName)
        {
            var copy = new GameObject(copyName) { tag = tag, active = active };
            copy.transform.position = transform.position;
            copy.transform.rotation = transform.rotation;
            foreach (var component in components.Where(c => c != transform))
            {
                var c = component.Copy();
                c.gameObject = copy;
                copy.components.Add(c);
            }
            foreach (var child in transform.children)
                child.gameObject.Copy(child.gameObject.name).transform.parent = copy.transform;
            return copy;
        }
    }

    // Positions are kept relative to the parent; rotation does not turn the children.
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        Vector3 localPosition;
        public Quaternion rotation = Quaternion.identity;

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + localPosition;
            set => localPosition = parent == null ? value : value - parent.position;
        }

        // As in Unity, a new parent keeps the child where it stands.
        public Transform parent
        {
            get => parentTransform;
            set
            {
                var stands = position;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = stands;
            }
        }

        public Transform GetChild(int index) => children[index];
    }

    public class Renderer : Component
    {
        public Material sharedMaterial;
        bool ownMaterial;

        // The first use gives this renderer its own copy, so others that share the material keep it.
        public Material material
        {
            get
            {
                if (!ownMaterial)
                {
                    sharedMaterial = new Material(sharedMaterial);
                    ownMaterial = true;
                }
                return sharedMaterial;
            }
        }

        internal override Component Copy()
        {
            var copy = (Renderer)base.Copy();
            copy.ownMaterial = false;
            return copy;
        }
    }

    public class Material : Object
    {
        public Texture mainTexture;

        public Material()
        {
        }

        public Material(Material source)
        {
            name = source.name + " (Instance)";
            mainTexture = source.mainTexture;
        }
    }

    public class Texture : Object
    {
    }

    public class Animator : Component
    {
        // The state that Play put it in, for the host to show.
        public string state { get; private set; }

        public void Play(string stateName) => state = stateName;
    }

    public static class Application
    {
        // Here the browser, dialer or mail app that a link opens is a printed line.
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);

        public static void Quit() => Player.Quit();
    }

    // What the host gives for the current frame.
    public static class Input
    {
        public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();
        public static readonly List<Touch> touches = new List<Touch>();
        internal static HashSet<KeyCode> keysHeldBefore = new HashSet<KeyCode>();

        public static int touchCount => touches.Count;

        // Down only in the first frame of a hold: held now and not in the frame before.
        public static bool GetKeyDown(KeyCode key) => keysHeld.Contains(key) && !keysHeldBefore.Contains(key);

        public static Touch GetTouch(int index) => touches[index];
    }

    public struct Touch
    {
        public TouchPhase phase { get; set; }
    }

    public enum TouchPhase
    {
        Began,
        Moved
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Screen
    {
        public static int width;
        public static int height;
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float sqrMagnitude => x * x + y * y + z * z;

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public static Quaternion identity => new Quaternion { w = 1 };
    }

    public struct Pose
    {
        public Vector3 position;
        public Quaternion rotation;

        public Pose(Vector3 position, Quaternion rotation)
        {
            this.position = position;
            this.rotation = rotation;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The load takes effect at the end of the frame; a name the build settings lack loads nothing.
        public static void LoadScene(string sceneName) => Player.Request(sceneName);
    }
}
