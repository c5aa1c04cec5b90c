// Stand-in for the Google Play Games plugin: Activate() makes Social use a sign-in stand-in whose
// local user always authenticates; reported scores and achievement progress are kept in memory so
// they can be read back; the leaderboard and achievement screens print a line.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public sealed class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        public static PlayGamesPlatform Instance { get; private set; }

        /// <summary>The last score reported per leaderboard, and progress per achievement.</summary>
        public readonly Dictionary<string, long> scores = new Dictionary<string, long>();
        public readonly Dictionary<string, double> achievements = new Dictionary<string, double>();
        public bool authenticated { get; private set; }

        public static PlayGamesPlatform Activate()
        {
            if (Instance == null) Instance = new PlayGamesPlatform();
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser { get { return this; } }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            Console.WriteLine("Play Games: signed in");
            callback(true);
        }

        public void SignOut()
        {
            authenticated = false;
            Console.WriteLine("Play Games: signed out");
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (authenticated) scores[board] = score;
            Console.WriteLine("Play Games: score " + score + " to " + board);
            callback(authenticated);
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            if (authenticated) achievements[achievementID] = progress;
            Console.WriteLine("Play Games: achievement " + achievementID + " " + progress);
            callback(authenticated);
        }

        public void ShowAchievementsUI() { Console.WriteLine("Play Games: achievements screen"); }
        public void ShowLeaderboardUI() { Console.WriteLine("Play Games: leaderboards screen"); }
    }
}
