/*
 * Runs two saved countdowns: a 24-hour ads timer whose end unlocks the power engine in the garage,
 * and a starter-pack timer of 24 or 12 hours. Each start time is kept in PlayerPrefs as a binary
 * DateTime string, so Awake's Read methods can rebuild the end time after a restart and resume
 * ticking. A once-per-second ClockUpdate pushes the remaining time to the garage and, at zero,
 * saves a finished flag that stops later resumes.
 */
using UnityEngine;

public class countdownTimerAds : MonoBehaviour {

	public System.DateTime EndOfTimeAds;
	public System.DateTime EndOfTimeSavedAds; 
	public System.DateTime EndOfTimeAds_SP;
	public System.DateTime EndOfTimeSavedAds_SP; 
	public static string label1Ads;
	public bool startCAds;
	public bool startCAds_SP;
	private long tempAds;
	private long tempAds_SP;
	public string livesTimerAds;
	public string livesTimerAds_SP;
	public System.TimeSpan tsAds;
	public System.TimeSpan tsAds_SP;
	   

	private int xHoursAds;
	private int xMinutesAds;
	private int xSecondsAds;
	private int xHoursAds_SP;
	private int xMinutesAds_SP;
	private int xSecondsAds_SP;



	/// <summary>
	/// Set in Awake, so the last instance to awake is the one other code reaches.
	/// </summary>
	public static countdownTimerAds Instance;

	// Use this for initialization
	void Awake()
	{
		Instance = this;
		ReadCounter ();
		ReadCounter_StarterPack ();
	}
	private void Start () {
		if (!PlayerPrefs.HasKey ("AdsTimer") && !PlayerPrefs.HasKey("UADS")) {
			
			StartCounter ();
		} 

		// A finished timer whose engine is still locked makes the unlock button ready again on
		// every launch.
		if (PlayerPrefs.HasKey ("Timer_Finished") && !PlayerPrefs.HasKey ("PowerEngine_Unlocked")) {
			garage.Instance.unlockPowerEngine_buttonReady ();
		}
		// With "UADS" saved, both flags are written directly, so the engine counts as unlocked
		// without any wait.
		if (PlayerPrefs.HasKey ("UADS") && !PlayerPrefs.HasKey("Timer_Finished") && !PlayerPrefs.HasKey ("PowerEngine_Unlocked")) {
			PlayerPrefs.SetString ("Timer_Finished", "tff");
			PlayerPrefs.SetString ("PowerEngine_Unlocked", "peunl");
		}
	}
	private void ClockUpdate()
		{
		if (startCAds) {
			tsAds = EndOfTimeSavedAds.Subtract (System.DateTime.Now);
			livesTimerAds = string.Format ("{0:00}:{1:00}:{2:00}", tsAds.Hours, tsAds.Minutes, tsAds.Seconds);
			xHoursAds = int.Parse (tsAds.Hours.ToString ());
			xMinutesAds = int.Parse (tsAds.Minutes.ToString ());
			xSecondsAds = int.Parse (tsAds.Seconds.ToString ());
			garage.Instance.TimerAdsText ();


			// TimeSpan components share the span's sign, so once the end has passed, even while
			// the app was closed, all three are zero or negative and the timer finishes; for
			// example, 30 seconds late gives 0, 0, -30. The repeating invoke is not cancelled, but
			// later ticks do nothing once startCAds is false.
			if (xHoursAds <= 0 && xMinutesAds <= 0 && xSecondsAds <= 0) {
				startCAds = false;
				garage.Instance.unlockPowerEngine_buttonReady ();
				garage.Instance.TimerAdsText ();
				PlayerPrefs.SetString ("Timer_Finished", "tff");
			}
		}
		}
	public void StartCounter()			//IN USE
	{
		// The start time is stored, not the end time, so ReadCounter adds the 1440 minutes (24
		// hours) again on load.
		PlayerPrefs.SetString ("AdsTimer", System.DateTime.Now.ToBinary ().ToString ());
		EndOfTimeSavedAds = System.DateTime.Now.AddMinutes (1440);
		startCAds = true;
		InvokeRepeating ("ClockUpdate", 0.0f, 1.0f);
	}

		

	//ON APP START METHOD
	public void ReadCounter()
	{if (PlayerPrefs.HasKey ("AdsTimer") && !PlayerPrefs.HasKey ("Timer_Finished")) {
			// Convert.ToInt64 throws if the saved value is not numeric.
			tempAds = System.Convert.ToInt64 (PlayerPrefs.GetString ("AdsTimer"));
			EndOfTimeSavedAds = System.DateTime.FromBinary(tempAds).AddMinutes (1440);
			startCAds = true;

			InvokeRepeating ("ClockUpdate", 0.0f, 1.0f);
		}
	}

	private void ClockUpdate_StarterPack()
	{
		if (startCAds_SP) {
			tsAds_SP = EndOfTimeSavedAds_SP.Subtract (System.DateTime.Now);
			livesTimerAds_SP = string.Format ("{0:00}:{1:00}:{2:00}", tsAds_SP.Hours, tsAds_SP.Minutes, tsAds_SP.Seconds);
			xHoursAds_SP = int.Parse (tsAds_SP.Hours.ToString ());
			xMinutesAds_SP = int.Parse (tsAds_SP.Minutes.ToString ());
			xSecondsAds_SP = int.Parse (tsAds_SP.Seconds.ToString ());
			garage.Instance.TimerAdsText_SP ();


			if (xHoursAds_SP <= 0 && xMinutesAds_SP <= 0 && xSecondsAds_SP <= 0) {
				startCAds_SP = false;
				garage.Instance.TimerAdsText_SP ();
				PlayerPrefs.SetString ("Timer_Finished_SP", "tffsp");
				garage.Instance.Button_SP ();
			}
		}
	}
	public void StartCounter_StarterPack()			
	{
		PlayerPrefs.SetString ("AdsTimer_SP", System.DateTime.Now.ToBinary ().ToString ());
		if (!PlayerPrefs.HasKey ("RCONF_12H_TIMER")) {							// 24 OR 12 HOURS CHECK
			EndOfTimeSavedAds_SP = System.DateTime.Now.AddMinutes (1440); // 24 H
		} else {
			EndOfTimeSavedAds_SP = System.DateTime.Now.AddMinutes (720); 	// 12 H
		}
		startCAds_SP = true;
		InvokeRepeating ("ClockUpdate_StarterPack", 0.0f, 1.0f);
	}

	public void ReadCounter_StarterPack()
	{if (PlayerPrefs.HasKey ("AdsTimer_SP") && !PlayerPrefs.HasKey ("Timer_Finished_SP")) {
			tempAds_SP = System.Convert.ToInt64 (PlayerPrefs.GetString ("AdsTimer_SP"));
			// "RCONF_12H_TIMER" is read both here and at start, so changing it mid-countdown
			// changes the end time rebuilt after the next restart.
			if (!PlayerPrefs.HasKey ("RCONF_12H_TIMER")) {												// 24 OR 12 HOURS CHECK
				EndOfTimeSavedAds_SP = System.DateTime.FromBinary (tempAds_SP).AddMinutes (1440); // ADD 24 HOURS
			} else {
				EndOfTimeSavedAds_SP = System.DateTime.FromBinary (tempAds_SP).AddMinutes (720);  // ADD 12 H
			}
				startCAds_SP = true;

				InvokeRepeating ("ClockUpdate_StarterPack", 0.0f, 1.0f);
			}
	}
}
