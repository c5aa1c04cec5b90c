// Test helper: starts a scene as host/ builds it, on fresh PlayerPrefs, and reads its objects.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    static class Play
    {
        static Play() { Host.Program.RegisterScenes(); }

        /// <summary>Loads the scene with only the given keys stored, and runs its frames.</summary>
        public static void Start(string scene, int frames = 1, params (string key, object value)[] prefs)
        {
            PlayerPrefs.DeleteAll();
            Time.timeScale = 1f;
            foreach (var (key, value) in prefs)
                if (value is int i) PlayerPrefs.SetInt(key, i); else if (value is float f) PlayerPrefs.SetFloat(key, f); else PlayerPrefs.SetString(key, (string)value);
            EngineLoop.LoadNow(scene);
            EngineLoop.Frames(frames);
        }

        /// <summary>Starts the farm with that vehicle chosen and the tutorial already done.</summary>
        public static void Farm(int car, int frames = 1, params (string key, object value)[] prefs)
        {
            Start("A_MainMap", frames, prefs.Append(("selectedCar", car)).Append(("Tutorial_Done", "x")).ToArray());
        }

        public static GameObject Obj(string name) { return Host.Program.Named(name); }
        public static string Text(string name) { return Obj(name).GetComponent<UnityEngine.UI.Text>().text; }
        public static Material Slot(string name, int slot) { return Obj(name).GetComponent<Renderer>().materials[slot]; }
        public static void Press(string button, string argument = null) { Host.Program.Press(button, argument); }
        /// <summary>Collects the log entries raised while it is open, from any thread.</summary>
        public sealed class LogCapture : IDisposable
        {
            readonly List<(string text, LogType type, int thread)> entries = new List<(string text, LogType type, int thread)>();
            public LogCapture() { Application.logMessageReceived += Add; }
            void Add(string condition, string stackTrace, LogType type) { lock (entries) entries.Add((condition, type, Environment.CurrentManagedThreadId)); }
            public int Count(Func<(string text, LogType type, int thread), bool> match) { lock (entries) return entries.Count(match); }
            public void Dispose() { Application.logMessageReceived -= Add; }
        }

        public static string[] Keys(string pattern)
        {
            return PlayerPrefs.Snapshot().Keys.Where(k => System.Text.RegularExpressions.Regex.IsMatch(k, pattern)).ToArray();
        }
    }
}
