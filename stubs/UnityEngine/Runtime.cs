// Stand-in for the Unity engine's runtime services: Time (simulated, never the wall clock),
// PlayerPrefs (in memory), Input and Screen (state the host sets), Debug, Application,
// QualitySettings and the scene manager.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float timeSinceLevelLoad { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }

        internal static void Advance(float step)
        {
            deltaTime = step * timeScale;
            time += deltaTime;
            timeSinceLevelLoad += deltaTime;
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        static T Get<T>(string key, T defaultValue)
        {
            lock (values) return values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;
        }
        static void Set(string key, object value) { lock (values) values[key] = value; }

        public static bool HasKey(string key) { lock (values) return values.ContainsKey(key); }
        public static int GetInt(string key) { return Get(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public static float GetFloat(string key) { return Get(key, 0f); }
        public static string GetString(string key) { return Get(key, ""); }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value); }
        public static void DeleteKey(string key) { lock (values) values.Remove(key); }
        public static void DeleteAll() { lock (values) values.Clear(); }
        /// <summary>
        /// This does nothing, and values live only in memory for the life of the process, unlike
        /// Unity, which writes the preferences to disk.
        /// </summary>
        public static void Save() { }

        /// <summary>For the host's "prefs" command: every key with its value.</summary>
        public static IDictionary<string, object> Snapshot()
        {
            lock (values) return new SortedDictionary<string, object>(values, StringComparer.Ordinal);
        }
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
    }

    public enum KeyCode { None = 0, Escape = 27 }

    public static class Input
    {
        static bool mouseHeld, mouseWasHeld;
        static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>();
        public static Vector3 mousePosition { get; set; }
        public static readonly List<Touch> touches = new List<Touch>();

        /// <summary>Host: hold or release the left mouse button (a finger on the screen).</summary>
        public static void SetMouseButton(bool held) { mouseHeld = held; }

        /// <summary>Host: press a key; it is down in the next frame, then released.</summary>
        public static void PressKey(KeyCode key) { keysHeld.Add(key); }

        internal static void BeginFrame()
        {
            downThisFrame = mouseHeld && !mouseWasHeld;
            mouseWasHeld = mouseHeld;
            keysDown.Clear();
            keysDown.UnionWith(keysHeld);
            keysHeld.Clear();
        }
        static bool downThisFrame;

        /// <summary>
        /// Only button 0 is tracked, so the right and middle buttons always read false here, unlike
        /// Unity, which reports them too.
        /// </summary>
        public static bool GetMouseButton(int button) { return button == 0 && mouseHeld; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && downThisFrame; }
        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        static void Write(string message, string stackTrace, LogType type)
        {
            Console.WriteLine((type == LogType.Log ? "" : type + ": ") + message);
            Application.RaiseLog(message, stackTrace, type);
        }
        public static void Log(object message) { Write(Convert.ToString(message, CultureInfo.InvariantCulture), "", LogType.Log); }
        public static void LogError(object message) { Write(Convert.ToString(message, CultureInfo.InvariantCulture), "", LogType.Error); }
        public static void LogException(Exception exception)
        {
            Write(exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "", LogType.Exception);
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        internal static void RaiseLog(string condition, string stackTrace, LogType type) { logMessageReceived?.Invoke(condition, stackTrace, type); }

        public static string version { get; set; } = "1.0";
        public static int targetFrameRate { get; set; } = -1;
        /// <summary>True once the game asked to quit; the host then ends.</summary>
        public static bool quitRequested { get; private set; }
        public static void Quit()
        {
            quitRequested = true;
            Console.WriteLine("Application.Quit");
        }

        public static string loadedLevelName { get { return SceneManagement.SceneManager.GetActiveScene().name; } }

        /// <summary>The last address handed to OpenURL; the stand-in opens nothing and prints it.</summary>
        public static string lastOpenedURL { get; private set; }
        public static void OpenURL(string url)
        {
            lastOpenedURL = url;
            Console.WriteLine("OpenURL: " + url);
        }
    }

    public sealed class QualitySettings : Object
    {
        public static int level { get; private set; }
        /// <summary>
        /// Only the index is stored, and applyExpensiveChanges is ignored; Unity also switches the
        /// rendering settings of that quality level.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        internal static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static readonly List<string> order = new List<string>();
        internal static string active = "";

        /// <summary>Host: register the builder of a scene; the order of registration gives the build index.</summary>
        public static void Register(string name, Action builder)
        {
            if (!builders.ContainsKey(name)) order.Add(name);
            builders[name] = builder;
        }

        public static Scene GetActiveScene() { return new Scene { name = active, buildIndex = order.IndexOf(active) }; }
        public static AsyncOperation LoadSceneAsync(string name) { EngineLoop.RequestScene(name); return new AsyncOperation(); }
    }
}

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction { }
}
