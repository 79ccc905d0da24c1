// Plain stand-in for the Unity engine: only the members that the game's scripts and their host
// call. Nothing is rendered; what a user should see is logged on standard output.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public static void print(object message)
        {
            Debug.Log(message);
        }

        // The host calls a script's private Awake, Start, Update and OnTriggerEnter this way; a
        // script without the method ignores the message.
        public void SendMessage(string methodName, object value = null)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
                method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Collider
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    // Kept in memory for the process; a missing key reads 0 or "".
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public static int GetInt(string key)
        {
            int value;
            return ints.TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static string GetString(string key)
        {
            string value;
            return strings.TryGetValue(key, out value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            strings[key] = value;
        }

        public static void Save()
        {
        }
    }

    public static class Time
    {
        public static float timeScale { get; set; } = 1;
        // The frame length, set by the host.
        public static float unscaledDeltaTime { get; set; }
        public static float deltaTime
        {
            get { return unscaledDeltaTime * timeScale; }
        }
    }

    public static class Application
    {
        // A scene gets its index when it is first loaded.
        static readonly List<string> scenes = new List<string>();

        public static string loadedLevelName { get; private set; } = "";
        public static int loadedLevel
        {
            get { return scenes.IndexOf(loadedLevelName); }
        }

        public static void LoadLevel(string name)
        {
            if (!scenes.Contains(name))
                scenes.Add(name);
            loadedLevelName = name;
            Debug.Log("Loaded level " + name);
        }

        public static void LoadLevel(int index)
        {
            LoadLevel(scenes[index]);
        }

        public static void Quit()
        {
            Debug.Log("Quit");
        }
    }

    public class SpaceAttribute : Attribute
    {
        public SpaceAttribute(float height)
        {
        }
    }

    // No Java runs: a call on the plugin's object is logged with its class, method and arguments.
    public class AndroidJavaObject
    {
        protected readonly string className;

        public AndroidJavaObject(string className)
        {
            this.className = className;
        }

        public void Call(string methodName, params object[] args)
        {
            Debug.Log(className + "." + methodName + "(" + string.Join(", ", args) + ")");
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        // Hands back an object of this class, as the plugin's static "instance" does.
        public T CallStatic<T>(string methodName, params object[] args) where T : AndroidJavaObject
        {
            return (T)new AndroidJavaObject(className);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Image
    {
    }
}
