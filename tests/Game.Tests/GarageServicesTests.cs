// The Garage's timers, offers, prompts and services, as host/ builds them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Firebase.RemoteConfig;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game.Tests.Play;

namespace Game.Tests
{
    public class GarageServicesTests
    {
        /// <summary>
        /// Returns a local time that many minutes in the past, in the DateTime.ToBinary form the
        /// timer keys are stored in; for example, Ago(1441) is one minute more than 24 hours ago.
        /// </summary>
        static string Ago(double minutes) { return DateTime.Now.AddMinutes(-minutes).ToBinary().ToString(); }

        /// <summary>Waits for the condition; the game's Firebase tasks run on other threads.</summary>
        static void WaitFor(Func<bool> condition)
        {
            // Polls up to 500 times with 10 ms sleeps, so it waits about five seconds. The final
            // Assert checks the condition once more, so a condition with side effects (as in
            // Fetch, which runs a frame each time) runs one extra time.
            for (int i = 0; i < 500 && !condition(); i++) Thread.Sleep(10);
            Assert.True(condition());
        }

        [Fact]
        public void Power_engine_timer_runs_and_expires()
        {
            // With no AdsTimer stored, the Garage stores one on start. After 60 frames the
            // countdown reads 23:59:xx, so a 24-hour wait has just begun and the unlock button
            // stays hidden.
            Start("Garage", 60);
            Assert.True(PlayerPrefs.HasKey("AdsTimer"));
            Assert.StartsWith("23:59:", Text("timerAds_Text"));
            Assert.False(Obj("unlockPowerEngine_Button").activeSelf);

            // A timer started 1441 minutes ago is one minute past 24 hours, so the Garage marks it
            // finished and shows the unlock button.
            Start("Garage", 2, ("AdsTimer", Ago(1441)));
            Assert.True(PlayerPrefs.HasKey("Timer_Finished"));
            Assert.True(Obj("unlockPowerEngine_Button").activeSelf);

            // With UADS stored, no timer is created and the engine counts as unlocked straight
            // away.
            Start("Garage", 2, ("UADS", "x"));
            Assert.False(PlayerPrefs.HasKey("AdsTimer"));
            Assert.True(PlayerPrefs.HasKey("Timer_Finished") && PlayerPrefs.HasKey("PowerEngine_Unlocked"));
        }

        [Fact]
        public void Starter_pack_offered_once_after_the_first_visit()
        {
            // On the first visit the starter pack is neither opened nor offered.
            Start("Garage", 2, ("City_Unlocked", "x"));
            Assert.False(Obj("StarterPack_Panel").activeSelf || Obj("StarterPack_Button").activeSelf);

            // Reloading without Start keeps PlayerPrefs, so this counts as the second visit: the
            // panel opens, the button appears and the once-shown and timer keys are stored.
            EngineLoop.LoadNow("Garage");
            EngineLoop.Frames(2);
            Assert.True(Obj("StarterPack_Panel").activeSelf && Obj("StarterPack_Button").activeSelf);
            Assert.True(PlayerPrefs.HasKey("OnceShown_SP") && PlayerPrefs.HasKey("AdsTimer_SP"));
            // The starter pack timer starts at 24 hours by default.
            Assert.StartsWith("23:59:", Text("timerAds_SP_Text"));

            // On the third visit the panel is not opened again, but the button stays.
            EngineLoop.LoadNow("Garage");
            EngineLoop.Frames(2);
            Assert.False(Obj("StarterPack_Panel").activeSelf);
            Assert.True(Obj("StarterPack_Button").activeSelf);

            // With RCONF_12H_TIMER stored the countdown starts at 12 hours instead, so it reads
            // 11:59:xx.
            Start("Garage", 2, ("City_Unlocked", "x"), ("OldUserPrevent_SP", "x"), ("RCONF_12H_TIMER", "x"));
            Assert.StartsWith("11:59:", Text("timerAds_SP_Text"));

            // 721 minutes is one past 12 hours, so under the 12-hour rule the offer has expired
            // and its button is hidden.
            Start("Garage", 2, ("AdsTimer_SP", Ago(721)), ("RCONF_12H_TIMER", "x"));
            Assert.True(PlayerPrefs.HasKey("Timer_Finished_SP"));
            Assert.False(Obj("StarterPack_Button").activeSelf);
        }

        [Fact]
        public void GDPR_prompt_until_accepted()
        {
            Start("Garage");
            Assert.True(Obj("GDPR_Panel").activeSelf);
            Start("Garage", 1, ("GDPR_Accept", "x"));
            Assert.False(Obj("GDPR_Panel").activeSelf);
        }

        [Fact]
        public void Like_on_facebook()
        {
            Start("Garage");
            Press("FB_Like_Button.Like_Button");
            // The like button must both open the page URL and report the screen name to analytics.
            Assert.Equal("fb://page/000000000000000", Application.lastOpenedURL);
            Assert.Equal("BFR - FB Like", GoogleAnalyticsV4.screens.Last());
        }

        /// <summary>Serves the list of app ids on this machine, counting the requests.</summary>
        sealed class ListServer : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system choose a free loopback port. Port reads the chosen one back
            /// once Start has run in the constructor.
            /// </summary>
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            /// <summary>
            /// This field is incremented on the server thread with Interlocked; the tests read it
            /// between scene starts.
            /// </summary>
            public int requests;
            public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

            public ListServer(string body)
            {
                listener.Start();
                new Thread(() =>
                {
                    // Stopping the listener makes AcceptTcpClient throw a SocketException, and the
                    // catch turns that into the end of this background thread.
                    try
                    {
                        // Serves one request per connection. It does not parse the request, so
                        // every request receives the same body.
                        while (true)
                            using (var client = listener.AcceptTcpClient())
                            {
                                var stream = client.GetStream();
                                // Waits for at least one byte of the request and discards up to
                                // 4096 bytes, so the reply is not sent before the client has
                                // written.
                                stream.ReadAtLeast(new byte[4096], 1, false);
                                Interlocked.Increment(ref requests);
                                byte[] bytes = Encoding.UTF8.GetBytes(body);
                                // Content-Length is the UTF-8 byte count rather than the character
                                // count. Connection: close tells the client that the body ends
                                // when the socket closes.
                                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
                                stream.Write(head, 0, head.Length);
                                stream.Write(bytes, 0, bytes.Length);
                            }
                    }
                    catch (SocketException) { }
                }) { IsBackground = true }.Start();
            }

            /// <summary>
            /// The test calls this early to make later requests fail; the using declaration calls
            /// it again at the end.
            /// </summary>
            public void Dispose() { listener.Stop(); }
        }

        [Fact]
        public void Piracy_check_gates_the_remove_ads_button()
        {
            // The list has 25 lines, and the one that will be installed is the last, after 24 that
            // match nothing.
            var ids = string.Join("\n", Enumerable.Range(1, 24).Select(i => "com.other.app" + i)) + "\ncom.cracker.app";
            using var server = new ListServer(ids);
            // Requests for this host name are routed to the local server; the finally block
            // removes the mapping and the installed packages so that other tests start clean.
            WWW.hosts["ids.example"] = "127.0.0.1:" + server.Port;
            try
            {
                // With no listed package installed, the remove-ads button is shown and no hacked
                // key is stored.
                Start("Garage", 3);
                Assert.True(Obj("RemoveAds_Button").activeSelf);
                Assert.False(PlayerPrefs.HasKey("appHacked"));

                // Installing the listed package makes the next start store appHacked and hide the
                // button.
                AndroidJavaObject.installedPackages.Add("com.cracker.app");
                Start("Garage", 3);
                Assert.True(PlayerPrefs.HasKey("appHacked"));
                Assert.False(Obj("RemoveAds_Button").activeSelf);

                // For a player who has bought ad removal, the Garage must not request the list at
                // all.
                int before = server.requests;
                Start("Garage", 3, ("UADS", "x"));
                Assert.Equal(before, server.requests);

                using (var log = new LogCapture())
                {
                    // With the server stopped the request fails. This must log an error and still
                    // leave the button hidden, even though Start has cleared appHacked.
                    server.Dispose();
                    Start("Garage", 3);
                    Assert.NotEqual(0, log.Count(e => e.type == LogType.Error));
                }
                Assert.False(Obj("RemoveAds_Button").activeSelf);
            }
            finally
            {
                AndroidJavaObject.installedPackages.Clear();
                WWW.hosts.Remove("ids.example");
            }
        }

        [Fact]
        public void Banner_hidden_for_ad_free_buyers()
        {
            Start("Garage");
            Assert.True(Obj("AdmobMIRETRA_Banner").activeSelf);
            Start("Garage", 1, ("UADS", "x"));
            Assert.False(Obj("AdmobMIRETRA_Banner").activeSelf);
        }

        /// <summary>
        /// Writes the JSON the remote config will serve, or deletes the file when json is null so
        /// that the fetch fails. It then fetches either by pressing the fetch button in the current
        /// visit or by reloading the Garage with PlayerPrefs kept. It returns once either outcome
        /// has been logged.
        /// </summary>
        static void Fetch(string json, bool sameVisit = false)
        {
            if (json == null) File.Delete(FirebaseRemoteConfig.ServerFile);
            else File.WriteAllText(FirebaseRemoteConfig.ServerFile, json);
            using var log = new LogCapture();
            if (sameVisit) Press("firebase_init_bfr.FetachData");
            else { EngineLoop.LoadNow("Garage"); EngineLoop.Frame(); }
            // Each poll runs a frame, because the result is only logged once it is applied in a
            // frame.
            WaitFor(() => { EngineLoop.Frame(); return log.Count(e => e.text.StartsWith("Remote data loaded") || e.text.StartsWith("Fetch failed")) > 0; });
            // The result is applied in a frame, on the thread that runs the game.
            Assert.Equal(0, log.Count(e => e.thread != Environment.CurrentManagedThreadId));
        }

        [Fact]
        public void Remote_config_flags_become_keys()
        {
            // Zero frames, so the first fetch happens inside Fetch; Time_InGame starts at 5 so
            // that its change to 200 is visible.
            Start("Garage", 0, ("Time_InGame", 5));
            try
            {
                // Each true flag must become a stored key or value on the next visit, and the 50
                // percent offer and the JD price must change on screen.
                Fetch("{\"rconf_pickup_unlocked\": true, \"rconf_gif_off\": true, \"rconf_ads_2nd_play\": true, \"rconf_unlock_50percent\": true, \"rconf_less_v2_kg\": true}");
                Assert.Equal("vp", PlayerPrefs.GetString("Pickup_Unlocked"));
                Assert.Equal(200, PlayerPrefs.GetInt("Time_InGame"));
                Assert.True(PlayerPrefs.HasKey("GIF_OFF") && PlayerPrefs.HasKey("RCONF_LESS_V2_KG"));
                Assert.Equal(1, PlayerPrefs.GetInt("SHOWS_COUNT"));
                Assert.True(Obj("StarterPack_Offer_50Percent").activeSelf);
                Assert.Equal("15000 KG", Text("JD_Price"));
                // Fetching the same config again in the same visit must leave the price as it is.
                Fetch(File.ReadAllText(FirebaseRemoteConfig.ServerFile), sameVisit: true);
                Assert.Equal("15000 KG", Text("JD_Price"));

                // A config where gif_off is false removes GIF_OFF. Pickup_Unlocked stays stored,
                // and SHOWS_COUNT reads 200 once ads_2nd_play is no longer sent.
                Fetch("{\"rconf_gif_off\": false}");
                Assert.False(PlayerPrefs.HasKey("GIF_OFF"));
                Assert.Equal(200, PlayerPrefs.GetInt("SHOWS_COUNT"));
                Assert.True(PlayerPrefs.HasKey("Pickup_Unlocked"));

                // A failed fetch must change no stored key at all.
                var before = PlayerPrefs.Snapshot();
                Fetch(null);
                Assert.Equal(before, PlayerPrefs.Snapshot());
            }
            finally { File.Delete(FirebaseRemoteConfig.ServerFile); }
        }

        [Fact]
        public void Play_games_sign_in_reports_and_sign_out()
        {
            // bestScore is first stored as a string and then overwritten as a float, so the
            // leaderboard receives 345.
            Start("Garage", 1, ("bestScore", "x"), ("SaveFarmScore", 12000), ("UnlockedWheelie", "x"));
            PlayerPrefs.SetFloat("bestScore", 345f);
            // The first press signs out. The leaderboards button then signs in, sets GPGS_OK and
            // reports both scores and the three achievements at 100 percent.
            Press("GPautentication.SignOut");
            Press("GPautentication.LeaderboardsButton");

            var games = PlayGamesPlatform.Instance;
            Assert.True(Social.localUser.authenticated);
            Assert.True(PlayerPrefs.HasKey("GPGS_OK"));
            Assert.Equal(345, games.scores["LEADERBOARD_ID_BEST_SCORE"]);
            Assert.Equal(12000, games.scores["LEADERBOARD_ID_FARM_SCORE"]);
            Assert.Equal(100.0, games.achievements["ACHIEVEMENT_ID_WHEELIE"]);
            Assert.Equal(100.0, games.achievements["ACHIEVEMENT_ID_EXPERIENCED_FARMER"]);
            Assert.Equal(100.0, games.achievements["ACHIEVEMENT_ID_YOUNG_FARMER"]);

            Press("GPautentication.SignOut");
            Assert.False(Social.localUser.authenticated || PlayerPrefs.HasKey("GPGS_OK"));

            // A stored GPGS_OK signs the player in at start.
            Start("Garage", 1, ("GPGS_OK", "x"), ("UnlockedWheelie", "x"));
            Assert.True(Social.localUser.authenticated);

            // The flag is stored but no one is signed in (signed out in Play Games itself): each
            // button signs in before it syncs.
            foreach (var button in new[] { "LeaderboardsButton", "AchievementsButton" })
            {
                games.SignOut();
                games.achievements.Clear();
                Press("GPautentication." + button);
                Assert.True(Social.localUser.authenticated);
                Assert.Equal(100.0, games.achievements["ACHIEVEMENT_ID_WHEELIE"]);
            }
        }

        [Fact]
        public void An_exception_prints_one_line()
        {
            Start("Garage");
            using var log = new LogCapture();
            // An exception followed by a plain log line must produce exactly one line with this
            // text.
            Debug.LogException(new InvalidOperationException("boom"));
            Debug.Log("plain line");
            Assert.Equal(1, log.Count(e => e.text == "EXCEPTION happened in handler"));
        }
    }
}
