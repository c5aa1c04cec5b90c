/*
 * Runs the farm level's in-game interface and the state kept in PlayerPrefs. Start reads saved
 * options to set up control buttons, music, volume, camera draw distance, weather effects and the
 * tutorial arrows, then shows the ad banner and preloads an interstitial. Public handlers move the
 * player between gameplay, pause, car select and the skup panel; each one changes panels,
 * Time.timeScale, AudioListener.volume, the banner and the returnButton state together. Selling
 * reads the static crop counters on pipeController and prasaController, adds them to the saved
 * "SaveFarmScore" total and zeroes them. The other members play sounds, show one-time hints and
 * log analytics events.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Firebase.Analytics;

public class mapManager : MonoBehaviour
{
	/// <summary>
	/// Shown only while the "UnlockedWheelie" key exists, and hidden when selectedCar is 1, 3, 4 or
	/// 8. WheelieEnabledMap and WheelieDisabledMap change the alpha of its Text.
	/// </summary>
	public GameObject button_wheelie_text;
	public GameObject button_handbrake_map;
	public GameObject button_policelights_map;
	/// <summary>
	/// Hidden in Start when the "Steer_Tilt" key exists.
	/// </summary>
	public GameObject buttonsArrowsMap;


	public GameObject loadingScreenMap;
	public GameObject pausePanel;
	public GameObject gameGUI;
	public GameObject selectCarPanel;

	//UI
	public GameObject skupPanel;
	public GameObject wheat_score_txt;
	public GameObject corn_score_txt;
	public GameObject hay_score_txt;
	public GameObject farmscore_txt;
	public GameObject pause_farmscore_txt;

	//BUTTONs skup
	public GameObject sell_wheat_button;
	public GameObject sell_corn_button;
	public GameObject sell_hay_button;
	/// <summary>
	/// A working copy of the farm total. Count_FarmScore and each ReCount method read it again from
	/// PlayerPrefs before using it, and SaveScore_Recount writes it back.
	/// </summary>
	private int farmScore;

	public childDestroyer _childDestroyer_Wheat;
	public childDestroyer _childDestroyer_Corn;
	public childDestroyer _childDestroyer_Hay;

	public GameObject musicObject;

	private Image button_wheelie_image_map;

	private Text button_nos_text;
	//SOUNDS
	private AudioSource audioSmap;
	/// <summary>
	/// These clips play through audioSmap, which is assigned only in Start, so the sound methods
	/// rely on Start having run first.
	/// </summary>
	public AudioClip sound_plopMap;
	public AudioClip sound_accessdenied;
	public AudioClip sound_happysell;
	public AudioClip sound_warning;
	public AudioClip sound_thunder;

	//SMOKE
	public GameObject Campfire;
	public GameObject Campfire2;
	public GameObject CemeteryMist;

	//Pointfinger
	public GameObject pointFinger_header;
	public GameObject pointFinger_pipe;
	public GameObject arrowsObj;

	/// <summary>
	/// Its far clip plane is set in Start: 400 with "Hi_Quality", otherwise 230.
	/// </summary>
	public Camera cameraMap;

	/// <summary>
	/// Holds the mapManager that ran Awake last, so other scripts can call these handlers without a
	/// reference.
	/// </summary>
	public static mapManager Instance;

	int numberOfPlayToShowInterstitial = 1;


	private void Awake()
	{
		Instance = this;
	}


	// Use this for initialization
	void Start () 
	{
		// Starts at zero and stays there until Count_FarmScore or a sale loads the saved total.
		farmScore = 0;
		Application.targetFrameRate = 60; //always at the beginning
		// Time.timeScale is global and survives scene loads, and pauseMap sets it to 0, so the
		// level could otherwise open frozen.
		Time.timeScale = 1; // resume game time (in case)

		Show_Admob_Banner();

		AdmobVNTIS_Interstitial._loadInterstitialAd ();

		//sounds
		audioSmap = GetComponent<AudioSource>(); 		

		returnButton.Instance.ImInGamePlay();

		if (PlayerPrefs.HasKey ("UnlockedWheelie")) 
		{
			button_wheelie_text.SetActive (true);
		}

		if (PlayerPrefs.HasKey ("UnlockedHandbrake")) 
		{
			button_handbrake_map.SetActive (true);
		}

		// This runs after the unlock check, so these four cars hide the wheelie button even when
		// it is unlocked.
		if(PlayerPrefs.GetInt ("selectedCar")==1 || PlayerPrefs.GetInt ("selectedCar")==3
			|| PlayerPrefs.GetInt ("selectedCar")==8 || PlayerPrefs.GetInt ("selectedCar")==4)
		{
			button_wheelie_text.SetActive (false);
		}

		//steer tilt option:
		if (PlayerPrefs.HasKey ("Steer_Tilt")) 
		{
			buttonsArrowsMap.SetActive (false);
		}

		if(!PlayerPrefs.HasKey("City_Unlocked"))
		{
			PlayerPrefs.SetString("City_Unlocked", "ciun");
		}

		// AudioListener.volume is global. With no saved value it keeps whatever the previous scene
		// set, which is 0 after pauseMap.
		if(PlayerPrefs.HasKey("volume"))
		{
			AudioListener.volume = PlayerPrefs.GetFloat ("volume");
		}

		if(PlayerPrefs.HasKey("MusicOff"))
		{
			musicObject.SetActive (false);
		}

		if(PlayerPrefs.HasKey("Hi_Quality"))
		{
			cameraMap.farClipPlane = 400;
		}
		else
		{
			cameraMap.farClipPlane = 230;
		}

		// Either weather key turns on all three smoke effects.
		if (PlayerPrefs.HasKey ("Weather_Night") || PlayerPrefs.HasKey ("Weather_Rain")) 
		{
			Campfire.SetActive (true);
			Campfire2.SetActive (true);
			CemeteryMist.SetActive (true);
		}

		//PointFinger
		if(!PlayerPrefs.HasKey("Arrows_Done"))
		{
			arrowsObj.SetActive(true);
		}

		// Analytics is logged only when the GoogleAnalyticsV4 singleton exists, so the level also
		// runs without it.
		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - Farm level");
		}
	}

	public void restartMap()
	{
		// This must come before the Invoke below. Invoke counts scaled time, so at timeScale 0
		// (while paused) the delayed reload would never fire.
		Time.timeScale = 1;//resumePauseGame

		// Undoes the mute that pauseMap applies. With no saved volume it falls back to full
		// volume.
		if(PlayerPrefs.HasKey("volume"))
		{
			AudioListener.volume = PlayerPrefs.GetFloat ("volume");
		}
		else
		{
			AudioListener.volume = 1;
		}
		ShowAdmobInterstitial();

		// The 0.5 s delay comes before LoadScene_SameScene shows the loading screen and reloads
		// the active scene.
		Invoke("LoadScene_SameScene", 0.5f);

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - Restart city");
		}
	}

	public void garageMap()
	{
		loadingScreenMap.SetActive (true);

		Hide_Admob_Banner();

		SceneManager.LoadSceneAsync ("Garage");

	}

	public void pauseMap()
	{
		pausePanel.SetActive (true);
		gameGUI.SetActive (false);
		// Shows the saved total from PlayerPrefs, not farmScore, so the figure is correct even if
		// the skup panel was never opened.
		pause_farmscore_txt.GetComponent<Text> ().text = PlayerPrefs.GetInt ("SaveFarmScore").ToString ("f0") + " KG";
		VehicleControl.Instance.StopPointEventsWhenCrash();
		// Freezes physics, scaled timers and the 3 s hint coroutines. The plop is queued just
		// before the listener is muted.
		Time.timeScale = 0;
		audioSmap.PlayOneShot(sound_plopMap);
		AudioListener.volume = 0;
		Hide_Admob_Banner();
		returnButton.Instance.ImInPaused();
	}

	/// <summary>
	/// Reverses pauseMap: banner, returnButton state, panels, time scale and volume. The volume
	/// falls back to 1 when none is saved.
	/// </summary>
	public void unpauseMap()
	{
		Show_Admob_Banner();
		returnButton.Instance.ImInGamePlay();

		pausePanel.SetActive (false);
		gameGUI.SetActive (true);
		Time.timeScale = 1;
		audioSmap.PlayOneShot(sound_plopMap);

		if(PlayerPrefs.HasKey("volume"))
		{
			AudioListener.volume = PlayerPrefs.GetFloat ("volume");
		}
		else
		{
			AudioListener.volume = 1;
		}
	}

	/// <summary>
	/// Differs from unpauseMap in leaving gameGUI hidden and returnButton unchanged.
	/// </summary>
	public void unpauseMap_carselector()
	{
		Show_Admob_Banner();
		pausePanel.SetActive (false);
		Time.timeScale = 1;
		audioSmap.PlayOneShot(sound_plopMap);

		if(PlayerPrefs.HasKey("volume"))
		{
			AudioListener.volume = PlayerPrefs.GetFloat ("volume");
		}
		else
		{
			AudioListener.volume = 1;
		}

	}

	/// <summary>
	/// Called by Exit_CarSelect_Panel to bring back the banner and the gameplay GUI.
	/// </summary>
	public void exit_carselector()
	{
		Show_Admob_Banner();
		gameGUI.SetActive (true);
		audioSmap.PlayOneShot(sound_plopMap);
	}

	/// <summary>
	/// Re-checks wheelie button visibility, for example after a car change. Nothing changes unless
	/// the wheelie is unlocked. For example, selectedCar 3 hides the button and selectedCar 2 shows
	/// it.
	/// </summary>
	public void NOS_Checker()
	{
		if (PlayerPrefs.HasKey ("UnlockedWheelie")) 
		{
			if(PlayerPrefs.GetInt ("selectedCar")==1 || PlayerPrefs.GetInt ("selectedCar")==3
				|| PlayerPrefs.GetInt ("selectedCar")==8 || PlayerPrefs.GetInt ("selectedCar")==4)
			{
				button_wheelie_text.SetActive (false);
			}
			else 
			{
				button_wheelie_text.SetActive (true);
			}
		}
	}


	/// <summary>
	/// Color is a struct, so the copy is edited and assigned back. Only alpha changes (1 here, 0.4
	/// in WheelieDisabledMap), and nothing happens while the wheelie is locked.
	/// </summary>
	public void WheelieEnabledMap()
	{
		if (PlayerPrefs.HasKey ("UnlockedWheelie")) 
		{
			button_nos_text = button_wheelie_text.GetComponent<Text> ();
			Color alpha = button_nos_text.color;
			alpha.a = 1;
			button_nos_text.color = alpha;
		}
	}

	public void WheelieDisabledMap()
	{
		if (PlayerPrefs.HasKey ("UnlockedWheelie")) 
		{
			button_nos_text = button_wheelie_text.GetComponent<Text> ();
			Color alpha = button_nos_text.color;
			alpha.a = 0.4f;
			button_nos_text.color = alpha;
		}
	}

	/// <summary>
	/// Opens a store page, writes a marker key, and logs a screen view plus a Firebase event when
	/// each service is available. BCR_GP does the same for another page.
	/// </summary>
	public void BMR_GP()
	{
		Application.OpenURL("market://details?id=com.lorrorix.BlockyMotoRacing");
		PlayerPrefs.SetString ("WasInBMR", "wimb");

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - BMR store");
		}

		if (firebase_init_bfr.isFirebaseInit) 
		{
			FirebaseAnalytics.LogEvent("crosspromo_bmr");
		}
	}

	public void BCR_GP()
	{
		Application.OpenURL("market://details?id=com.lorrorix.BlockyCarRacer");
		PlayerPrefs.SetString ("WasInBCR", "wicb");

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - BCR store");
		}

		if (firebase_init_bfr.isFirebaseInit) 
		{
			FirebaseAnalytics.LogEvent("crosspromo_bcr");
		}
	}

	//test quality
	public void TestAnizo ()
	{
		// The second argument applies expensive changes such as anti-aliasing immediately.
		// TestAnizoOn switches to level 1.
		QualitySettings.SetQualityLevel(0, true);
	}

	public void TestAnizoOn ()
	{
		QualitySettings.SetQualityLevel(1, true);
	}

	void LoadScene_SameScene()
	{
		loadingScreenMap.SetActive (true);
		// Reloads whatever scene is active by name, so restartMap works in any scene this manager
		// sits in.
		SceneManager.LoadSceneAsync (SceneManager.GetActiveScene ().name);
	}

	void ShowAdmobInterstitial()
	{
		// Counts restarts across sessions. A missing SHOWS_COUNT reads 0. Example: with
		// SHOWS_COUNT 2, restarts 1 and 2 show nothing, restart 3 (3 > 2) shows the ad and resets
		// the count to 0. With the key missing, every restart shows it. With SHOWS_COUNT 200, the
		// second branch shows it on every restart too.
		int restartCount = PlayerPrefs.GetInt ("RESTART_COUNT", 0);
		restartCount += 1;
		PlayerPrefs.SetInt ("RESTART_COUNT", restartCount);
		PlayerPrefs.Save ();
		if (restartCount > PlayerPrefs.GetInt ("SHOWS_COUNT")) {
			PlayerPrefs.SetInt ("RESTART_COUNT", 0);
			AdmobVNTIS_Interstitial._showInterstitial ();
		} else if (PlayerPrefs.GetInt ("SHOWS_COUNT") == 200) {
			AdmobVNTIS_Interstitial._showInterstitial ();
		} else {
			PlayerPrefs.SetInt ("RESTART_COUNT", restartCount);
		}
	}

	public void Hide_Admob_Banner()
	{
		// A banner can only have been shown when neither key exists, so hiding is skipped under
		// the same condition. The separator is toggled together with the banner.
		if (!PlayerPrefs.HasKey ("UADS") && !PlayerPrefs.HasKey ("RCONF_NOBANNER_ADS_FARM")) 
		{
			smartBannerSeparator.Instance.Separator_OFF();
			AdmobVNTIS._hideBanner ();
		}
	}

	public void Show_Admob_Banner()
	{
		// The screen size checks are strict: a screen 480 pixels wide gets no banner. Banners also
		// stop once SHOWS_COUNT reaches 400.
		if (!PlayerPrefs.HasKey ("UADS") && !PlayerPrefs.HasKey("RCONF_NOBANNER_ADS_FARM") && Screen.width > 480 && Screen.height > 320 && PlayerPrefs.GetInt ("SHOWS_COUNT") < 400) {
			smartBannerSeparator.Instance.Separator_ON();
			AdmobVNTIS._showBanner ();
		}
	}

	/// <summary>
	/// Time.timeScale is not changed, so the level keeps running behind the car selector. The
	/// vehicle camera is switched to its car view.
	/// </summary>
	public void Open_CarSelect_Panel()
	{
		Hide_Admob_Banner ();
		selectCarPanel.SetActive (true);
		gameGUI.SetActive (false);
		audioSmap.PlayOneShot(sound_plopMap);
		VehicleCamera.Instance.Cam_Car_On ();

		returnButton.Instance.ImInCarSelect();

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - Farm Car Select");
		}
	}
	public void Exit_CarSelect_Panel()
	{
		selectCarPanel.SetActive (false);
		audioSmap.PlayOneShot(sound_plopMap);
		// exit_carselector plays a second plop and restores the banner and the gameplay GUI.
		exit_carselector();

		returnButton.Instance.ImInGamePlay();
	}

	public void Car_Locked()
	{
		audioSmap.PlayOneShot(sound_accessdenied);
	}



	public void Open_Skup_Panel()
	{
		Hide_Admob_Banner (); 
		// Must run before the texts below are filled, because it loads farmScore from PlayerPrefs.
		// Otherwise the total would show the value from the last sale, or 0.
		Count_FarmScore ();

		audioSmap.PlayOneShot(sound_plopMap);

		//calculate sell button
		Button_Sell_Controller();

		skupPanel.SetActive (true);
		wheat_score_txt.GetComponent<Text> ().text = pipeController.ziarno_wheat_score.ToString("f0");
		corn_score_txt.GetComponent<Text> ().text = pipeController.ziarno_corn_score.ToString("f0");
		hay_score_txt.GetComponent<Text> ().text = prasaController.ziarno_hay_score.ToString("f0");
		farmscore_txt.GetComponent<Text> ().text = farmScore.ToString("f0") + " KG";

		audioSmap.PlayOneShot(sound_plopMap);

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - Market Panel");
		}
	}

	public void Exit_Skup_Panel()
	{
		Show_Admob_Banner();
		skupPanel.SetActive (false);
		audioSmap.PlayOneShot(sound_plopMap);
	}

	//RANK - -  - - - - - - - - - - 
	public void Count_FarmScore()
	{
		// Rank thresholds, by saved total: below 2000 sets no key; 2000–10000 sets Young_Farmer;
		// 10001–100000 sets Experienced_Farmer; above 100000 sets Master_Farmer. Keys are only
		// ever added here, and the matching screen view is logged on every call.
		farmScore = PlayerPrefs.GetInt("SaveFarmScore");

		if (farmScore >= 2000 && farmScore <= 10000) 
		{
			PlayerPrefs.SetString ("Young_Farmer", "yfa");

			if (GoogleAnalyticsV4.instance) {
				GoogleAnalyticsV4.instance.LogScreen ("BFR - Young Farmer");
			}
		} 
		else if (farmScore > 10000 && farmScore <= 100000) 
		{
			PlayerPrefs.SetString ("Experienced_Farmer", "efa");

			if (GoogleAnalyticsV4.instance) {
				GoogleAnalyticsV4.instance.LogScreen ("BFR - Experienced Farmer");
			}
		} 
		else if (farmScore > 100000)
		{
			PlayerPrefs.SetString ("Master_Farmer", "mfa");

			if (GoogleAnalyticsV4.instance) {
				GoogleAnalyticsV4.instance.LogScreen ("BFR - Master Farmer");
			}
		}

	}

	//RANK - -  - - - - - - - - - - 

	//SELL BUTTONS - - - - - - - - - - 
	public void Button_Sell_Controller()
	{
		// Each sell button is yellow while its crop counter is positive and grey at zero. It is
		// called again after each sale, so a button greys out once its counter is cleared.
		if (pipeController.ziarno_wheat_score > 0) 
		{
			sell_wheat_button.GetComponent<Image> ().color = new Color (0.98f, 1f, 0f, 1f); 
		} 
		else 
		{
			sell_wheat_button.GetComponent<Image> ().color = new Color (0.788f, 0.788f, 0.788f, 1f); 
		}

		if (pipeController.ziarno_corn_score > 0) 
		{
			sell_corn_button.GetComponent<Image> ().color = new Color (0.98f, 1f, 0f, 1f); 
		} 
		else 
		{
			sell_corn_button.GetComponent<Image> ().color = new Color (0.788f, 0.788f, 0.788f, 1f); 
		}

		if (prasaController.ziarno_hay_score > 0) 
		{
			sell_hay_button.GetComponent<Image> ().color = new Color (0.98f, 1f, 0f, 1f); 
		} 
		else 
		{
			sell_hay_button.GetComponent<Image> ().color = new Color (0.788f, 0.788f, 0.788f, 1f); 
		}

	}


	/// <summary>
	/// Selling runs in this order: first add the counter to the total and zero it, then recolour
	/// the button, clear the collected objects and play the sound. The pipe iterator counter is
	/// shared by wheat and corn, so it is reset only when corn is also empty. Selling with a zero
	/// counter only plays the denied sound.
	/// </summary>
	public void Button_Sell_Skup_Wheat()
	{
		if(pipeController.ziarno_wheat_score > 0)
		{
			ReCount_FarmScore_wheat ();

			Button_Sell_Controller ();

			_childDestroyer_Wheat.Destroy_Childs ();

			audioSmap.PlayOneShot(sound_happysell);

			//points for iterator counter:
			if (pipeController.ziarno_corn_score == 0) 
			{
				//reset
				pipeController.iterator_performance_counter = 0;
			} 

			if (GoogleAnalyticsV4.instance) 
			{
				GoogleAnalyticsV4.instance.LogScreen ("BFR - Skup Wheat");
			}
		}
		else
		{
			audioSmap.PlayOneShot(sound_accessdenied);
		}


	}

	public void ReCount_FarmScore_wheat()
	{
		// Example: a saved 1500 plus a wheat counter of 700 gives farmScore 2200, which is then
		// saved. The rank is not re-evaluated until the next Count_FarmScore.
		farmScore = (PlayerPrefs.GetInt("SaveFarmScore") + pipeController.ziarno_wheat_score);
		farmscore_txt.GetComponent<Text> ().text = farmScore.ToString("f0") + " KG";

		pipeController.ziarno_wheat_score = 0;
		wheat_score_txt.GetComponent<Text> ().text = pipeController.ziarno_wheat_score.ToString("f0");

		SaveScore_Recount ();
	}
	//END SELL_WHEAT - - - - - - - - - - 


	public void Button_Sell_Skup_Corn()
	{
		// Mirrors the wheat sale. The shared pipe iterator counter is reset only if wheat is empty
		// as well.
		if(pipeController.ziarno_corn_score > 0)
		{
			ReCount_FarmScore_corn ();

			Button_Sell_Controller ();

			_childDestroyer_Corn.Destroy_Childs ();

			audioSmap.PlayOneShot(sound_happysell);


			//points for iterator counter:
			if (pipeController.ziarno_wheat_score == 0) 
			{
				//reset
				pipeController.iterator_performance_counter = 0;
			} 

			if (GoogleAnalyticsV4.instance) 
			{
				GoogleAnalyticsV4.instance.LogScreen ("BFR - Skup Corn");
			}
		}
		else
		{
			audioSmap.PlayOneShot(sound_accessdenied);
		}


	}

	public void ReCount_FarmScore_corn()
	{
		farmScore = (PlayerPrefs.GetInt("SaveFarmScore") + pipeController.ziarno_corn_score);
		farmscore_txt.GetComponent<Text> ().text = farmScore.ToString("f0") + " KG";

		pipeController.ziarno_corn_score = 0;
		corn_score_txt.GetComponent<Text> ().text = pipeController.ziarno_corn_score.ToString("f0");

		SaveScore_Recount ();
	}
	//END SELL_CORN - - - - - - - - - - 


	public void Button_Sell_Skup_Hay()
	{
		// Hay has its own iterator counter on prasaController, so it is reset on every hay sale
		// without checking the other crops.
		if(prasaController.ziarno_hay_score > 0)
		{
			ReCount_FarmScore_hay ();

			Button_Sell_Controller ();

			_childDestroyer_Hay.Destroy_Childs ();

			prasaController.iterator_hay_performance_counter = 0; //points for iterator counter - reset

			audioSmap.PlayOneShot(sound_happysell);

			if (GoogleAnalyticsV4.instance) 
			{
				GoogleAnalyticsV4.instance.LogScreen ("BFR - Skup Hay");
			}
		}
		else
		{
			audioSmap.PlayOneShot(sound_accessdenied);
		}
	}

	public void ReCount_FarmScore_hay()
	{
		farmScore = (PlayerPrefs.GetInt("SaveFarmScore") + prasaController.ziarno_hay_score);
		farmscore_txt.GetComponent<Text> ().text = farmScore.ToString("f0") + " KG";

		prasaController.ziarno_hay_score = 0;
		hay_score_txt.GetComponent<Text> ().text = prasaController.ziarno_hay_score.ToString("f0");

		SaveScore_Recount ();
	}

	void SaveScore_Recount()
	{
		// Only SaveScore_Recount writes the total. PlayerPrefs.Save is not called here.
		PlayerPrefs.SetInt ("SaveFarmScore", farmScore);

		if (firebase_init_bfr.isFirebaseInit) 
		{
			// Sends the new total as the score parameter of Firebase's standard post_score event.
			FirebaseAnalytics.LogEvent (
				FirebaseAnalytics.EventPostScore, 
				FirebaseAnalytics.ParameterScore, farmScore);
		}
	}
	//SELL BUTTONS - - - - - - - - - - 



	//SOUNDS - - - - - - - - - - - - -
	public void AudioMap_Plop()
	{
		// Thin wrappers so other scripts can play this manager's clips through its AudioSource.
		audioSmap.PlayOneShot (sound_plopMap);
	}

	public void AudioMap_Warning()
	{
		audioSmap.PlayOneShot (sound_warning);
	}

	public void Audio_Thunder()
	{
		audioSmap.PlayOneShot (sound_thunder);
	}
	//SOUNDS - - - - - - - - - - - - -



	//Point finger - - - - - - - - 
	public void PointAt_Finger_Header()
	{
		// Shows the header hint at most once ever. The key is written as the coroutine starts, so
		// a second call during the 3 s display does not restart it.
		if (!PlayerPrefs.HasKey("PointFingerHeader_Done"))
		{
			StartCoroutine(PointFingerIE_Header());
		}
	}

	IEnumerator PointFingerIE_Header()
	{
		PlayerPrefs.SetString ("PointFingerHeader_Done", "podoh");
		pointFinger_header.SetActive (true);

		AudioMap_Warning ();

		// WaitForSeconds uses scaled time, so pausing stretches how long the hint stays visible.
		yield return new WaitForSeconds (3f);

		pointFinger_header.SetActive (false);

	}

	/// <summary>
	/// Same one-time, 3-second pattern as the header hint, but without the warning sound.
	/// </summary>
	public void PointAt_Finger_Pipe()
	{
		if (!PlayerPrefs.HasKey("PointFingerPipe_Done"))
		{
			StartCoroutine(PointFingerIE_Pipe());
		}
	}

	IEnumerator PointFingerIE_Pipe()
	{
		PlayerPrefs.SetString ("PointFingerPipe_Done", "podop");
		pointFinger_pipe.SetActive (true);

		yield return new WaitForSeconds (3f);

		pointFinger_pipe.SetActive (false);

	}

	public void Arrows_off()
	{
		arrowsObj.SetActive (false);
	}

	//Point finger - - - - - - - - 

	// BADGES FIREBASE - - - - - - - - - - - 
	public void Firebase_Animallover()
	{
		// Each of these event methods logs only once the Firebase init flag is set. Events sent
		// before initialisation are dropped, not queued.
		if (firebase_init_bfr.isFirebaseInit) 
		{
			FirebaseAnalytics.LogEvent ("badge_animal_lover");
		}
	}

	// BADGES FIREBASE - - - - - - - - - - - 


	//START LEVEL FIREBASE - - - - - - - - - - - - - - - - - 
	public void Firebase_Granny()
	{
		if (firebase_init_bfr.isFirebaseInit) 
		{
			FirebaseAnalytics.LogEvent ("gamemode_farm_granny");
		}
	}

	public void Firebase_Train()
	{
		if (firebase_init_bfr.isFirebaseInit) 
		{
			FirebaseAnalytics.LogEvent ("gamemode_farm_train");
		}
	}

	public void Firebase_Police()
	{
		if (firebase_init_bfr.isFirebaseInit) 
		{
			FirebaseAnalytics.LogEvent ("gamemode_farm_policechase");
		}
	}

	public void Firebase_Police2()
	{
		if (firebase_init_bfr.isFirebaseInit) 
		{
			FirebaseAnalytics.LogEvent ("gamemode_farm_policechase2");
		}
	}

	public void Firebase_BuildExplo()
	{
		if (firebase_init_bfr.isFirebaseInit) 
		{
			FirebaseAnalytics.LogEvent ("gamemode_farm_buildexplo");
		}
	}

	public void Firebase_Club()
	{
		if (firebase_init_bfr.isFirebaseInit) 
		{
			FirebaseAnalytics.LogEvent ("gamemode_farm_club");
		}
	}

	public void Firebase_Attached_Przyczepa()
	{
		if (firebase_init_bfr.isFirebaseInit) 
		{
			FirebaseAnalytics.LogEvent ("gamemode_farm_att_przyczepa");
		}
	}

	public void Firebase_Attached_Prasa()
	{
		if (firebase_init_bfr.isFirebaseInit) 
		{
			FirebaseAnalytics.LogEvent ("gamemode_farm_att_prasa");
		}
	}

	public void Firebase_Attached_Cysterna()
	{
		if (firebase_init_bfr.isFirebaseInit) 
		{
			FirebaseAnalytics.LogEvent ("gamemode_farm_att_cysterna");
		}
	}

	public void Firebase_Attached_Plug()
	{
		if (firebase_init_bfr.isFirebaseInit) 
		{
			FirebaseAnalytics.LogEvent ("gamemode_farm_att_plug");
		}
	}

}
