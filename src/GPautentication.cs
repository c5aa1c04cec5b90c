/*
 * Signs the player in to Google Play Games through Unity's Social API, then pushes records and
 * unlock flags saved in PlayerPrefs to leaderboards and achievements. Start activates the platform
 * only in the scene at build index 0, and it tries a silent sign-in only if an earlier success
 * stored the "GPGS_OK" key. The two button handlers show a native activity indicator, sign in when
 * needed, then call LeaderboardsUpdate and/or AchievementsUpdate before opening the matching UI.
 * Every report method reads PlayerPrefs and sends nothing unless Social.localUser is
 * authenticated, and mWaitingForAuth keeps a second sign-in from starting while one is pending.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SceneManagement;
using GooglePlayGames;

public class GPautentication : MonoBehaviour {

    /// <summary>
    /// True while an Authenticate call is pending. Start and both button handlers return early
    /// while it is set, so only one sign-in request runs at a time.
    /// </summary>
    private bool mWaitingForAuth;
	/// <summary>
	/// Holds the float read from "bestScore" during the last best-score report, before it is
	/// truncated to an int.
	/// </summary>
	public float scoreUpdate;
	/// <summary>
	/// Holds the float read from "bestDistance" during the last distance report, before it is
	/// scaled by 100.
	/// </summary>
	public float distanceUpdate;
    /// <summary>
    /// Build index of the active scene, read once in Start to decide whether to activate the
    /// platform.
    /// </summary>
    int currentLevelGP;

    private bool stopReporting;
    private bool stopAuthentication;
    private bool successAuth;
    private bool failedAuth;

    /// <summary>
    /// Assigned in Awake with no check for an existing instance, so the component that wakes last
    /// replaces any earlier one.
    /// </summary>
    public static GPautentication Instance;

	void Awake()
	{
            Instance = this;    
	}

    void Start () {

        currentLevelGP = SceneManager.GetActiveScene().buildIndex;
        // Only the first scene in the build activates the platform and tries the silent sign-in.
        // Other scenes rely on it having been done already.
        if (currentLevelGP == 0)
        {
            // Activate makes Play Games the active Social platform, so the Social.localUser and
            // Social.Report calls in this class go to it.
            PlayGamesPlatform.Activate();

                // The silent sign-in is tried only when a previous successful sign-in stored
                // "GPGS_OK", so a player who never signed in is not prompted at launch.
                if (PlayerPrefs.HasKey("GPGS_OK"))
                {

                    if (mWaitingForAuth)
                    {
                        return;
                    }

                    if (!Social.localUser.authenticated)
                    {
                        mWaitingForAuth = true;
                        Social.localUser.Authenticate((bool success) =>
                        {
                            // The pending flag is cleared whatever the result. This path never
                            // writes "GPGS_OK"; only the button handlers store it.
                            mWaitingForAuth = false;
                        });
                    }


                }
            }

    }

    /// <summary>
    /// Sets the inverted large Android indicator style, starts the indicator and yields one frame.
    /// The indicator keeps spinning until a Handheld.StopActivityIndicator call in a handler.
    /// </summary>
    IEnumerator StartActivityIndicator()
    {
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.InversedLarge);
        Handheld.StartActivityIndicator();

        yield return null;

    }

    public void LeaderboardsButton()
    {
        StartCoroutine(StartActivityIndicator());

        // With no "GPGS_OK" flag, or with the flag but no signed-in user, the player signs in first
        // and then everything is synced. Signed in with the flag, only leaderboards are pushed
        // before the UI opens.
        if (!PlayerPrefs.HasKey("GPGS_OK") || !Social.localUser.authenticated)
                {

                    // A tap during a pending sign-in does nothing, so repeated taps cannot queue
                    // several Authenticate calls.
                    if (mWaitingForAuth)
                    {
                        return;
                    }

                    if (!Social.localUser.authenticated)
                    {
                        mWaitingForAuth = true;
                        Social.localUser.Authenticate((bool success) =>
                        {
                            // On success the flag is stored, so later taps and the next launch
                            // take the signed-in path. All scores and achievements are then pushed
                            // before the leaderboard UI opens.
                            if (success)
                            {
                                mWaitingForAuth = false;
                                PlayerPrefs.SetString("GPGS_OK", "Authenticated");

                                LeaderboardsUpdate();

                                AchievementsUpdate();

                                Handheld.StopActivityIndicator();

                                ShowLeaderboards();

                                if (GoogleAnalyticsV4.instance)
                                {
                                    GoogleAnalyticsV4.instance.LogScreen("BFR - GPGS Success");
                                }
                                
                            }
                            else
                            {

                                // On failure the indicator stops and the pending flag clears so
                                // the next tap can retry. The UI is not shown and "GPGS_OK" is not
                                // written.
                                Handheld.StopActivityIndicator();

                                mWaitingForAuth = false;

                                if (GoogleAnalyticsV4.instance)
                                {
                                    GoogleAnalyticsV4.instance.LogScreen("BFR - GPGS Failed");
                                }
                                
                            }

                        });
                    }


                }


                else if (PlayerPrefs.HasKey("GPGS_OK"))
                {

                    // No sign-in wait comes first here, so the indicator is stopped at once before
                    // the reports and the UI call.
                    Handheld.StopActivityIndicator();

                    LeaderboardsUpdate(); 

                    ShowLeaderboards();
                    
                }

    }

    /// <summary>
    /// Works like LeaderboardsButton: after a fresh sign-in both leaderboards and achievements are
    /// pushed and the achievements UI opens. When the player is already signed in with the flag
    /// set, only achievements are pushed.
    /// </summary>
    public void AchievementsButton()
    {

        StartCoroutine(StartActivityIndicator());

                    if (!PlayerPrefs.HasKey("GPGS_OK") || !Social.localUser.authenticated)
                    {

                        if (mWaitingForAuth)
                        {
                            return;
                        }

                        if (!Social.localUser.authenticated)
                        {
                            mWaitingForAuth = true;
                            Social.localUser.Authenticate((bool success) =>
                            {
                                if (success)
                                {
                                    mWaitingForAuth = false;
                                    // Storing the flag here has the same effect as in
                                    // LeaderboardsButton: later taps go straight to reporting and
                                    // showing the UI.
                                    PlayerPrefs.SetString("GPGS_OK", "Authenticated");

                                    LeaderboardsUpdate();
                                    AchievementsUpdate();

                                    Handheld.StopActivityIndicator();

                                    ShowAchievements();

                                    if (GoogleAnalyticsV4.instance)
                                    {
                                        GoogleAnalyticsV4.instance.LogScreen("BFR - GPGS Success");
                                    }
                                    
                                }
                                else
                                {
                                    Handheld.StopActivityIndicator();

                                    mWaitingForAuth = false;



                                    if (GoogleAnalyticsV4.instance)
                                    {
                                        GoogleAnalyticsV4.instance.LogScreen("BFR - GPGS Failed");
                                    }
                                    
                                }

                            });
                        }


                    }

                    else if (PlayerPrefs.HasKey("GPGS_OK"))
                    {

                        Handheld.StopActivityIndicator();

                        // Only achievements are resent on this path. Leaderboard values wait for
                        // LeaderboardsButton or a fresh sign-in.
                        AchievementsUpdate();

                        ShowAchievements();
                        
                    }


                }


    

   /// <summary>
   /// Deleting "GPGS_OK" stops Start from trying a silent sign-in on the next launch and sends the
   /// next button tap through Authenticate again.
   /// </summary>
   public void SignOut()
    {
        PlayGamesPlatform.Instance.SignOut();
        PlayerPrefs.DeleteKey("GPGS_OK");
    }

    /// <summary>
    /// Sends four leaderboard values one after another. Each called method checks authentication
    /// itself, so calling this while signed out sends nothing.
    /// </summary>
    void LeaderboardsUpdate()

    {
        UpdateLeaderboardsEndLevel(); //records over one level
        UpdateLeaderboardsEndDemoLevel();
        UpdateLeaderboardsEndLevel_distance();
        UpdateLeaderboardsFarmScore();
    }

    /// <summary>
    /// Farmer flags are refreshed from the current wealth first, so tiers reached since the last
    /// sync are included below. Every flag present is reported again on each sync, not only when it
    /// is first set.
    /// </summary>
    void AchievementsUpdate()

    {
        CheckFarmerStatus();

        if (PlayerPrefs.HasKey("UnlockedWheelie")) { GP_Wheelie_Unlocked(); }

        if (PlayerPrefs.HasKey("UnlockedHandbrake")) { GP_Handbrake_Unlocked(); }

        if (PlayerPrefs.HasKey("Pickup_Unlocked")) { GP_Pickup_Unlocked(); }

        if (PlayerPrefs.HasKey("CornHarv_Unlocked")) { GP_CornHarv_Unlocked(); }

        if (PlayerPrefs.HasKey("Backhoe_Unlocked")) { GP_Backhoe_Unlocked(); }

        if (PlayerPrefs.HasKey("JD_Unlocked")) { GP_JD_Unlocked(); }

        if (PlayerPrefs.HasKey("Modern_Unlocked")) { GP_Modern_Unlocked(); }

        if (PlayerPrefs.HasKey("Cabrio_Unlocked")) { GP_Cabrio_Unlocked(); }

        if (PlayerPrefs.HasKey("Classy_Unlocked")) { GP_Class_Unlocked(); }

        if (PlayerPrefs.HasKey("AnimalLover_Badge")) { GP_AnimalLover_Unlocked(); }

        if (PlayerPrefs.HasKey("Young_Farmer")) { GP_YoungFarmer_Unlocked(); }

        if (PlayerPrefs.HasKey("Experienced_Farmer")) { GP_ExperiencedFarmer_Unlocked(); }

        if (PlayerPrefs.HasKey("Master_Farmer")) { GP_MasterFarmer_Unlocked(); }

    }

    /// <summary>
    /// Sets the wealth badge flag of every tier reached: from 2000 young, above 10000 also
    /// experienced, above 100000 also master. Flags written earlier are never removed, so a tier
    /// reached once stays unlocked.
    /// </summary>
    void CheckFarmerStatus()
    {
        // GetInt returns 0 for a missing key, which sets no tier. For example, 11000 sets young
        // and experienced but not master, while exactly 10000 sets only young because that check
        // uses ">".
        int FarmWealth = PlayerPrefs.GetInt("SaveFarmScore");

        if(FarmWealth >= 2000)
        {
            PlayerPrefs.SetString("Young_Farmer", "yfa");
        }
        if (FarmWealth > 10000)
        {
            PlayerPrefs.SetString("Experienced_Farmer", "efa");
        }
        if(FarmWealth > 100000)
        {
            PlayerPrefs.SetString("Master_Farmer", "mfa");
        }
    }

    public void ShowLeaderboards()
    {
        Social.ShowLeaderboardUI();

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Leaderboards");
        }
        
        
        
    }

    public void ShowAchievements()
    {
        Social.ShowAchievementsUI();

        if (GoogleAnalyticsV4.instance)
        {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Achievements");
        }
        
        
    }

    public void UpdateLeaderboardsEndLevel()
    {
        if (Social.localUser.authenticated)
        {
		scoreUpdate = PlayerPrefs.GetFloat("bestScore");

            // The cast truncates toward zero, so a stored 1234.9 is reported as 1234.
            int bestScore = (int)scoreUpdate;

            // The callback ignores the result, so a failed report is not retried here; the next
            // sync sends the value again.
            Social.ReportScore(bestScore, "LEADERBOARD_ID_BEST_SCORE", (bool success) =>
            {
            });
        }
    }



    public void UpdateLeaderboardsEndLevel_distance()
    {
        if (Social.localUser.authenticated)
        {
            distanceUpdate = PlayerPrefs.GetFloat("bestDistance");

            // Scaling by 100 before truncating keeps two decimal places in the integer score:
            // 12.345 becomes 1234.5 and then 1234.
            float distanceUpdateLarger = distanceUpdate * 100f;

            int bestDistance = (int)distanceUpdateLarger;

            Social.ReportScore(bestDistance, "LEADERBOARD_ID_BEST_DISTANCE", (bool success) =>
            {
            });
        }
    }

    public void UpdateLeaderboardsEndDemoLevel() //records in demo level
    {
        if (Social.localUser.authenticated)
        {
            float Did_Destroy = PlayerPrefs.GetFloat("bestDestroyedCars");

            // The best destroyed-car count is stored as a float and truncated to an int for the
            // report.
            int RecordsInDemo = (int)Did_Destroy;

            Social.ReportScore(RecordsInDemo, "LEADERBOARD_ID_DEMO_LEVEL", (bool success) =>
            {
            });
        }
    }

    public void UpdateLeaderboardsFarmScore()
    {
        if (Social.localUser.authenticated)
        {
            int FarmWealth = PlayerPrefs.GetInt("SaveFarmScore");

            // Farm wealth is already an int and is sent unchanged. It is the same value
            // CheckFarmerStatus uses for the badge tiers.
            Social.ReportScore(FarmWealth, "LEADERBOARD_ID_FARM_SCORE", (bool success) =>
            {
            });
        }
    }

    /// <summary>
    /// Each GP_ method reports 100 percent progress, which unlocks the achievement in Unity's
    /// Social API. It sends nothing when the player is not signed in.
    /// </summary>
    public void GP_Wheelie_Unlocked()
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_WHEELIE", 100.0f, (bool success) =>
            {
            });
        }
    }

    public void GP_Handbrake_Unlocked()
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_HANDBRAKE", 100.0f, (bool success) =>
            {
            });
        }
    }

    public void GP_Pickup_Unlocked()
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_PICKUP", 100.0f, (bool success) =>
            {
            });
        }
    }

    public void GP_CornHarv_Unlocked()
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_CORN_HARVESTER", 100.0f, (bool success) =>
            {
            });
        }
    }

    public void GP_Backhoe_Unlocked()
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_BACKHOE", 100.0f, (bool success) =>
            {
            });
        }
    }

    public void GP_JD_Unlocked()
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_JD", 100.0f, (bool success) =>
            {
            });
        }
    }

    public void GP_Modern_Unlocked()
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_MODERN", 100.0f, (bool success) =>
            {
            });
        }
    }

    public void GP_Cabrio_Unlocked()
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_CABRIO", 100.0f, (bool success) =>
            {
            });
        }
    }

    public void GP_Class_Unlocked()
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_CLASSY", 100.0f, (bool success) =>
            {
            });
        }
    }

    public void GP_AnimalLover_Unlocked()
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_ANIMAL_LOVER", 100.0f, (bool success) =>
            {
            });
        }
    }

    public void GP_YoungFarmer_Unlocked()
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_YOUNG_FARMER", 100.0f, (bool success) =>
            {
            });
        }
    }

    public void GP_ExperiencedFarmer_Unlocked()
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_EXPERIENCED_FARMER", 100.0f, (bool success) =>
            {
            });
        }
    }

    public void GP_MasterFarmer_Unlocked()
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_MASTER_FARMER", 100.0f, (bool success) =>
            {
            });
        }
    }

    /// <summary>
    /// The test_ methods overwrite saved farm wealth with one value per tier: 3000 reaches young,
    /// 11000 young and experienced, 150000 all three. The badge flags follow at the next
    /// CheckFarmerStatus, and the leaderboard at the next farm-score report.
    /// </summary>
    public void test_young()
     {
        PlayerPrefs.SetInt("SaveFarmScore", 3000);
    }

    public void test_experienced()
    {
        PlayerPrefs.SetInt("SaveFarmScore", 11000);
    }

    public void test_master()
    {
        PlayerPrefs.SetInt("SaveFarmScore", 150000);
    }
}
