// Stand-in for the Firebase SDK: the app's dependency check (always Available), a task's
// continuation on the main thread (run in the next frame), Analytics (prints each event) and
// Remote Config (a small working replacement of the server: defaults, a fetch that reads
// remote_config.json in the working folder, activation, values).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Firebase
{
    public enum DependencyStatus { Available, UnavailableOther }

    public static class FirebaseApp
    {
        /// <summary>
        /// Always reports Available, unlike the real SDK, which checks the device's Google Play
        /// services on Android and can report them unavailable.
        /// </summary>
        public static Task<DependencyStatus> CheckAndFixDependenciesAsync() { return Task.FromResult(DependencyStatus.Available); }
    }
}

namespace Firebase.Extensions
{
    public static class TaskExtension
    {
        /// <summary>Runs the continuation on the game's main thread, in the first frame after the task ends.</summary>
        public static Task ContinueWithOnMainThread(this Task task, Action<Task> continuation)
        {
            var done = new TaskCompletionSource<bool>();
            task.ContinueWith(ended => UnityEngine.EngineLoop.RunOnMainThread(() =>
            {
                try { continuation(ended); done.SetResult(true); }
                catch (Exception e) { done.SetException(e); throw; }
            }));
            return done.Task;
        }
    }
}

namespace Firebase.Analytics
{
    public static class FirebaseAnalytics
    {
        public const string EventTutorialBegin = "tutorial_begin";
        public const string EventTutorialComplete = "tutorial_complete";
        public const string EventPostScore = "post_score";
        public const string ParameterScore = "score";

        /// <summary>Every event logged, in order, as it was printed.</summary>
        public static readonly List<string> logged = new List<string>();

        static void Print(string line)
        {
            lock (logged) logged.Add(line);
            Console.WriteLine("Analytics: " + line);
        }
        public static void LogEvent(string name) { Print(name); }
        public static void LogEvent(string name, string parameterName, int parameterValue) { Print(name + " " + parameterName + "=" + parameterValue); }
        public static void LogEvent(string name, string parameterName, double parameterValue)
        {
            Print(name + " " + parameterName + "=" + parameterValue.ToString(CultureInfo.InvariantCulture));
        }
    }
}

namespace Firebase.RemoteConfig
{
    public enum LastFetchStatus { Success, Failure, Pending }
    public enum FetchFailureReason { Throttled, Error }

    public struct ConfigInfo
    {
        public LastFetchStatus LastFetchStatus { get; internal set; }
        public FetchFailureReason LastFetchFailureReason { get; internal set; }
        public DateTime FetchTime { get; internal set; }
        public DateTime ThrottledEndTime { get; internal set; }
    }

    public struct ConfigValue
    {
        readonly string raw;
        internal ConfigValue(string raw) { this.raw = raw; }
        public bool BooleanValue
        {
            // Only "true" in any letter case, or "1", counts as true here, while the real SDK also
            // accepts forms such as "yes" and "on".
            get { return raw != null && (raw.Equals("true", StringComparison.OrdinalIgnoreCase) || raw == "1"); }
        }
    }

    public static class FirebaseRemoteConfig
    {
        /// <summary>The server's values: a flat JSON object, key to value, in the working folder.</summary>
        public const string ServerFile = "remote_config.json";

        static readonly Dictionary<string, string> defaults = new Dictionary<string, string>();
        static Dictionary<string, string> fetched;
        static readonly Dictionary<string, string> active = new Dictionary<string, string>();

        public static ConfigInfo Info { get; private set; } = new ConfigInfo { LastFetchStatus = LastFetchStatus.Pending };

        static string Text(object value)
        {
            return value is bool b ? (b ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static void SetDefaults(IDictionary<string, object> values)
        {
            lock (defaults) foreach (var pair in values) defaults[pair.Key] = Text(pair.Value);
        }

        /// <summary>
        /// The cacheExpiration argument is ignored, so every call rereads the file, whereas the
        /// real SDK serves its cached fetch while that fetch is younger than the given span.
        /// </summary>
        public static Task FetchAsync(TimeSpan cacheExpiration)
        {
            return Task.Run(() =>
            {
                try
                {
                    var values = new Dictionary<string, string>();
                    using (var doc = JsonDocument.Parse(File.ReadAllText(ServerFile)))
                        foreach (var p in doc.RootElement.EnumerateObject())
                            values[p.Name] = p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.GetRawText();
                    lock (defaults) fetched = values;
                    Info = new ConfigInfo { LastFetchStatus = LastFetchStatus.Success, FetchTime = DateTime.UtcNow };
                }
                catch (Exception e) when (e is IOException || e is JsonException || e is UnauthorizedAccessException || e is InvalidOperationException)
                {
                    Info = new ConfigInfo { LastFetchStatus = LastFetchStatus.Failure, LastFetchFailureReason = FetchFailureReason.Error };
                }
            });
        }

        public static bool ActivateFetched()
        {
            lock (defaults)
            {
                if (fetched == null) return false;
                active.Clear();
                foreach (var pair in fetched) active[pair.Key] = pair.Value;
                fetched = null;
                return true;
            }
        }

        public static ConfigValue GetValue(string key)
        {
            lock (defaults)
            {
                if (active.TryGetValue(key, out var v) || defaults.TryGetValue(key, out v)) return new ConfigValue(v);
                return new ConfigValue("false");
            }
        }
    }
}
