// A stand-in for Unity's engine, which can't be had here: only the members that the game's scripts and its start call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { None, Space, A }

    public static class Input
    {
        internal static KeyCode down, up;

        public static bool GetKeyDown(KeyCode key) => key == down;

        /// <summary>
        /// In this stub, up is the key that was down on the previous frame, because Engine.Frame
        /// copies down into up. Unity instead reports the frame on which the key is released.
        /// </summary>
        public static bool GetKeyUp(KeyCode key) => key == up;
    }

    public struct Vector3
    {
        public float x, y, z;
    }

    public class SerializeField : Attribute { }

    public class RequireComponent : Attribute
    {
        /// <summary>
        /// The type is ignored here. Unity adds the required component when the script is added.
        /// </summary>
        public RequireComponent(Type type) { }
    }

    public class Object
    {
        public static void DontDestroyOnLoad(Object target) => ((Component)target).gameObject.kept = true;

        /// <summary>
        /// In this stub the object is removed at once. Unity destroys it after the current frame's
        /// updates.
        /// </summary>
        public static void Destroy(GameObject target) => GameObject.all.Remove(target);

        public static T[] FindObjectsOfType<T>() => GameObject.all.SelectMany(g => g.GetComponents<T>()).ToArray();

        public static T FindObjectOfType<T>() => FindObjectsOfType<T>().FirstOrDefault();
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal bool kept;
        readonly List<Component> components = new List<Component>();
        public string name;

        public GameObject(string name, params Type[] types)
        {
            this.name = name;
            all.Add(this);
            foreach (var type in types.Prepend(typeof(Transform)))
            {
                var component = (Component)Activator.CreateInstance(type);
                component.gameObject = this;
                components.Add(component);
            }
        }

        public static GameObject Find(string name) => all.FirstOrDefault(g => g.name == name);

        public T GetComponent<T>() => GetComponents<T>().FirstOrDefault();

        public IEnumerable<T> GetComponents<T>() => components.OfType<T>();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class AudioClip { }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public int plays;

        public void PlayOneShot(AudioClip clip) => plays++;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        internal void Call(string method)
        {
            if (GameObject.all.Contains(gameObject))
            {
                GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
            }
        }
    }

    // The host's side: the start hands in how each scene is built, and runs the frames.
    public static class Engine
    {
        public static Action<string> BuildScene;
        internal static string pending;

        public static void Load(string scene)
        {
            pending = null;
            GameObject.all.RemoveAll(g => !g.kept);
            BuildScene(scene);
        }

        public static void Frame(KeyCode key)
        {
            Input.up = Input.down;
            Input.down = key;
            if (pending != null)
            {
                Load(pending);
            }
            var scripts = Object.FindObjectsOfType<MonoBehaviour>();
            foreach (var script in scripts.Where(s => !s.started))
            {
                script.started = true;
                script.Call("Start");
            }
            foreach (var script in scripts)
            {
                script.Call("Update");
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string scene) => Engine.pending = scene;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
