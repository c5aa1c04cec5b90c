/*
 * Starts Firebase and turns Remote Config flags into PlayerPrefs keys that other scripts read.
 * Start checks the Firebase dependencies asynchronously. Only when they are available does
 * InitializeFirebase register a false default for every flag, set isFirebaseInit and start a
 * fetch. When the fetch ends, FetchComplete activates the fetched values on success, and
 * Set_Remote_Config_Settings applies each flag. Some flags write or delete keys, and some also
 * call methods on garage.Instance.
 */
using System.Collections.Generic;
using UnityEngine;
using Firebase;
using Firebase.Analytics;
using Firebase.Extensions;
using System;
using System.Threading.Tasks;
using Firebase.RemoteConfig;

public class firebase_init_bfr : MonoBehaviour
{
    /// <summary>
    /// Set together with the static isFirebaseInit once the defaults are registered; the static
    /// copy can be read without a reference to this component.
    /// </summary>
    protected bool isFirebaseInitialized = false;
    public static bool isFirebaseInit;
    /// <summary>
    /// Starts as UnavailableOther, so it reads as not ready until the dependency check reports
    /// back.
    /// </summary>
    Firebase.DependencyStatus dependencyStatus = Firebase.DependencyStatus.UnavailableOther;

    protected virtual void Start()
    {
        // The continuation runs once the check ends. Any result other than Available logs an error
        // and stops there: no defaults are registered, no fetch is made and no flag is applied.
        FirebaseApp.CheckAndFixDependenciesAsync().ContinueWith(task =>
        {
            dependencyStatus = task.Result;
            if (dependencyStatus == Firebase.DependencyStatus.Available)
            {
                InitializeFirebase();
            }
            else
            {
                Debug.LogError("Could not resolve all Firebase dependencies: " + dependencyStatus);
            }
        });
    }

    void InitializeFirebase()
    {
        // Every key defaults to false, so a flag the server lacks reads as off.
        System.Collections.Generic.Dictionary<string, object> defaults = new System.Collections.Generic.Dictionary<string, object>();

        defaults.Add("rconf_pickup_unlocked", false);
        defaults.Add("rconf_gif_off", false);
        defaults.Add("rconf_nobanner_farmmode", false);
        defaults.Add("rconf_notutorial", false);
        defaults.Add("rconf_novideoad_farmunlock", false);
        defaults.Add("rconf_unlock_50percent", false);
        defaults.Add("rconf_12h_timer", false);
        defaults.Add("rconf_SP_off", false);
        defaults.Add("rconf_ads_2nd_play", false);
        defaults.Add("rconf_less_v2_kg", false);

        // These are the values that are used if we haven't fetched data from the
        // server
        // yet, or if we ask for values that the server doesn't have:
        FirebaseRemoteConfig.SetDefaults(defaults);

        isFirebaseInitialized = true;
        isFirebaseInit = true;

        FetchDataAsync();
    }
    /// <summary>
    /// Logs only the rconf_pickup_unlocked value, under the label config_test_bool.
    /// </summary>
    public void DisplayData()
    {
        Debug.Log("Current Data:");
        Debug.Log("config_test_bool: " + FirebaseRemoteConfig.GetValue("rconf_pickup_unlocked").BooleanValue);
    }
    public void FetachData()
    {
        FetchDataAsync();
    }
    public Task FetchDataAsync()
    {
        // FetchAsync only fetches new data if the current data is older than the provided
        // timespan.  Otherwise it assumes the data is "recent enough", and does nothing.
        // Here the timespan is zero, so that changes in the console always show up immediately.
        Task fetchTask =
        FirebaseRemoteConfig.FetchAsync(TimeSpan.Zero);
        // FetchComplete runs whatever the outcome, including cancel or error, on the main thread,
        // as the PlayerPrefs and garage calls it makes need.
        return fetchTask.ContinueWithOnMainThread(FetchComplete);
    }
    void FetchComplete(Task fetchTask)
    {
        if (fetchTask.IsCanceled)
        {
            Debug.Log("Fetch canceled.");
        }
        else if (fetchTask.IsFaulted)
        {
            Debug.Log("Fetch encountered an error.");
        }
        else if (fetchTask.IsCompleted)
        {
        }

        // The branch taken depends on LastFetchStatus, not on the task state. Only Success applies
        // flags; a failure or a pending fetch only logs, and PlayerPrefs keeps the values an
        // earlier run wrote.
        var info = FirebaseRemoteConfig.Info;
        switch (info.LastFetchStatus)
        {
            case LastFetchStatus.Success:
                // Fetched values must be activated before the RC_ methods read them; without this,
                // GetValue keeps returning the values that were active before.
                FirebaseRemoteConfig.ActivateFetched();
                Set_Remote_Config_Settings();
                Debug.Log(String.Format("Remote data loaded and ready (last fetch time {0}).",
                               info.FetchTime));

                    break;
            case LastFetchStatus.Failure:
            switch (info.LastFetchFailureReason)
            {
                case FetchFailureReason.Error:
                    Debug.Log("Fetch failed for unknown reason");
                    break;
                case FetchFailureReason.Throttled:
                    Debug.Log("Fetch throttled until " + info.ThrottledEndTime);
                    break;
            }
            break;
        case LastFetchStatus.Pending:
            Debug.Log("Latest Fetch call still pending.");
            break;
        }
    }

    /// <summary>
    /// Applies every flag in turn. The pickup, tutorial, farm unlock, 50 percent, 12 h timer, SP
    /// off and less v2 kg flags only write a key when true, so turning them off on the server
    /// leaves the key in place. The banner, GIF and ads flags also delete or reset their keys when
    /// false.
    /// </summary>
    private void Set_Remote_Config_Settings()
    {
        RC_pickup();
        RC_NoBanner_Farm();
        RC_GIF();
        RC_Tutorial();
        RC_NoVideoAd_UnlockFarm();
        RC_Unlock_50perc();
        RC_Timer_12h();
        RC_SP_OFF();
        RC_ADS_SHOW_2PLAY();
        RC_LessKG_v2_Unlocks();
    }
    private void RC_pickup()
    {
        if(FirebaseRemoteConfig.GetValue("rconf_pickup_unlocked").BooleanValue == true)
        {
            PlayerPrefs.SetString("Pickup_Unlocked", "vp"); // vp = vehicle pickup 
            // Time_InGame is overwritten with 200 on every successful fetch while this flag is on.
            PlayerPrefs.SetInt("Time_InGame", 200);
        }
    }
    private void RC_NoBanner_Farm()
    {
        if (FirebaseRemoteConfig.GetValue("rconf_nobanner_farmmode").BooleanValue == true)
        {
            PlayerPrefs.SetString("RCONF_NOBANNER_ADS_FARM", "rcnba");
        }
        else
        {
            PlayerPrefs.DeleteKey("RCONF_NOBANNER_ADS_FARM");
        }
    }
    private void RC_GIF()
    {
        if (FirebaseRemoteConfig.GetValue("rconf_gif_off").BooleanValue == true)
        {
            PlayerPrefs.SetString("GIF_OFF", "gio");
            PlayerPrefs.SetString("GIF_OFF_FORCE", "gfio");
        }
        else
        {
            PlayerPrefs.DeleteKey("GIF_OFF_FORCE");
            PlayerPrefs.DeleteKey("GIF_OFF");
        }
    }
    private void RC_Tutorial()
    {
        if (FirebaseRemoteConfig.GetValue("rconf_notutorial").BooleanValue == true)
        {
            PlayerPrefs.SetString("Tutorial_Done", "tudo");
        }
    }
    private void RC_NoVideoAd_UnlockFarm()
    {
        if (FirebaseRemoteConfig.GetValue("rconf_novideoad_farmunlock").BooleanValue == true)
        {
            PlayerPrefs.SetString("City_Unlocked", "ciun");
        }
    }
    private void RC_LessKG_Unlocks()
    {
        if (FirebaseRemoteConfig.GetValue("rconf_less_kg").BooleanValue == true)
        {
            PlayerPrefs.SetString("RCONF_LESS_KG", "lkgs");
            garage.Instance.Recalculate_Kgs_RC();
        }     
    }

    private void RC_Unlock_50perc()
    {
        if (FirebaseRemoteConfig.GetValue("rconf_unlock_50percent").BooleanValue == true)
        {
            PlayerPrefs.SetString("RCONF_UNLOCK_50PERC", "unperc");
            // Calls garage.Instance, so a garage must exist when the fetch completes.
            garage.Instance.Set_StarterPackFor50Percent();
        }
    }

    private void RC_Timer_12h()
    {
        if (FirebaseRemoteConfig.GetValue("rconf_12h_timer").BooleanValue == true)
        {
            PlayerPrefs.SetString("RCONF_12H_TIMER", "un12h");
        }
    }

    private void RC_SP_OFF()
    {
        if (FirebaseRemoteConfig.GetValue("rconf_SP_off").BooleanValue == true)
        {
            PlayerPrefs.SetString("RCONF_SP_OFF", "unsph");
        }
    }

    private void RC_ADS_SHOW_2PLAY()
    {
        if (FirebaseRemoteConfig.GetValue("rconf_ads_2nd_play").BooleanValue == true)
        {
            PlayerPrefs.SetString("RCONF_ADS_2NDPLAY", "un2ad");
            // SHOWS_COUNT is rewritten on every successful fetch: 1 with the flag on, 200 with it
            // off.
            PlayerPrefs.SetInt("SHOWS_COUNT", 1);
        }
        else
        {
            PlayerPrefs.SetInt("SHOWS_COUNT", 200);
            PlayerPrefs.DeleteKey("RCONF_ADS_2NDPLAY");
        }
    }

    private void RC_LessKG_v2_Unlocks()
    {
        if (FirebaseRemoteConfig.GetValue("rconf_less_v2_kg").BooleanValue == true)
        {
            PlayerPrefs.SetString("RCONF_LESS_V2_KG", "lkgsv2");
            // Like the 50 percent flag, this needs a live garage.Instance when the fetch
            // completes.
            garage.Instance.Recalculate_v2_Kgs_RC();
        }
    }

    private void OnDestroy()
    {
    }
}
