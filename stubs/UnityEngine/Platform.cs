// Stand-in for the Unity engine's device and network side: WWW (a real HTTP GET), the Android
// bridge (a stand-in phone with a list of installed apps, empty unless the host adds one),
// Handheld (does nothing) and Social (no signed-in user until a platform is activated).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed class WWW
    {
        /// <summary>
        /// The stand-in's own host table, read before the machine's hosts file: "name" or
        /// "name:port" mapped to "address" or "address:port". Filled from WWW_HOSTS
        /// ("ids.example=127.0.0.1:8080,...").
        /// </summary>
        public static readonly Dictionary<string, string> hosts = ReadHosts(Environment.GetEnvironmentVariable("WWW_HOSTS"));

        static readonly HttpClient client = new HttpClient(new SocketsHttpHandler
        {
            UseProxy = false,
            ConnectCallback = async (context, token) =>
            {
                string target = Lookup(context.DnsEndPoint.Host, context.DnsEndPoint.Port);
                var socket = new Socket(SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
                int colon = target.LastIndexOf(':');
                await socket.ConnectAsync(target.Substring(0, colon), int.Parse(target.Substring(colon + 1)), token);
                return new NetworkStream(socket, true);
            }
        }) { Timeout = TimeSpan.FromSeconds(10) };

        readonly Task<string> download;
        string errorText;

        public WWW(string url) { download = Get(url); }

        static Dictionary<string, string> ReadHosts(string setting)
        {
            var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var entry in (setting ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = entry.Split('=');
                if (parts.Length == 2) map[parts[0].Trim()] = parts[1].Trim();
            }
            return map;
        }

        /// <summary>
        /// The stand-in phone is offline: a name resolves only through its own table, the
        /// machine's hosts file, or as an address literal; it never asks a name server.
        /// </summary>
        static string Lookup(string host, int port)
        {
            if (hosts.TryGetValue(host + ":" + port, out var t) || hosts.TryGetValue(host, out t))
                return t.Contains(':') ? t : t + ":" + port;
            if (IPAddress.TryParse(host, out _)) return host + ":" + port;
            foreach (var line in File.Exists("/etc/hosts") ? File.ReadAllLines("/etc/hosts") : new string[0])
            {
                var fields = line.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length > 1 && Array.IndexOf(fields, host, 1) > 0) return fields[0] + ":" + port;
            }
            throw new HttpRequestException("Could not resolve host " + host);
        }

        async Task<string> Get(string url)
        {
            try
            {
                using var response = await client.GetAsync(url);
                string body = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode) errorText = (int)response.StatusCode + " " + response.ReasonPhrase;
                return body;
            }
            catch (Exception e)
            {
                errorText = e.InnerException?.Message ?? e.Message;
                return "";
            }
        }

        internal void Wait() { download.Wait(); }
        public string text { get { Wait(); return download.Result; } }
        public string error { get { Wait(); return errorText; } }
    }

    public class AndroidJavaObject
    {
        /// <summary>The stand-in phone's installed packages; empty unless the host adds one.</summary>
        public static readonly HashSet<string> installedPackages = new HashSet<string>();

        readonly string kind;
        internal AndroidJavaObject(string kind, bool unused) { this.kind = kind; }

        /// <summary>
        /// Only "currentActivity" yields an object; any other field gives null here, unlike Unity,
        /// which reads the real Java static field through JNI.
        /// </summary>
        public FieldType GetStatic<FieldType>(string fieldName)
        {
            object value = fieldName == "currentActivity" ? new AndroidJavaObject("activity", true) : null;
            return (FieldType)value;
        }

        /// <summary>
        /// Only getPackageManager on the activity and getLaunchIntentForPackage on the package
        /// manager give an object; any other call gives null here, where Unity invokes the real
        /// Java method and throws when it does not exist.
        /// </summary>
        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            object value = null;
            if (kind == "activity" && methodName == "getPackageManager") value = new AndroidJavaObject("packageManager", true);
            else if (kind == "packageManager" && methodName == "getLaunchIntentForPackage"
                     && args.Length == 1 && installedPackages.Contains(args[0] as string))
                value = new AndroidJavaObject("intent", true);
            return (ReturnType)value;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, true) { }
    }

    public enum AndroidActivityIndicatorStyle { DontShow = -1, Large = 0, InversedLarge = 1, Small = 2, InversedSmall = 3 }

    /// <summary>
    /// These bodies are empty, so no indicator ever appears; on a phone, Unity shows the system's
    /// spinning activity indicator.
    /// </summary>
    public static class Handheld
    {
        public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { }
        public static void StartActivityIndicator() { }
        public static void StopActivityIndicator() { }
    }

    public static class Social
    {
        /// <summary>The active platform; until one is activated, a local user who never signs in.</summary>
        public static SocialPlatforms.ISocialPlatform Active { get; set; } = new SocialPlatforms.NoPlatform();
        public static SocialPlatforms.ILocalUser localUser { get { return Active.localUser; } }
        public static void ReportScore(long score, string board, Action<bool> callback) { Active.ReportScore(score, board, callback); }
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) { Active.ReportProgress(achievementID, progress, callback); }
        public static void ShowAchievementsUI() { Active.ShowAchievementsUI(); }
        public static void ShowLeaderboardUI() { Active.ShowLeaderboardUI(); }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportScore(long score, string board, Action<bool> callback);
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
        void ShowAchievementsUI();
        void ShowLeaderboardUI();
    }

    internal sealed class NoPlatform : ISocialPlatform, ILocalUser
    {
        public ILocalUser localUser { get { return this; } }
        public bool authenticated { get { return false; } }
        public void Authenticate(Action<bool> callback) { callback(false); }
        public void ReportScore(long score, string board, Action<bool> callback) { callback(false); }
        public void ReportProgress(string achievementID, double progress, Action<bool> callback) { callback(false); }
        public void ShowAchievementsUI() { }
        public void ShowLeaderboardUI() { }
    }
}
