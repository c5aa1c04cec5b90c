/*
 * Runs one gameplay scene in one of two modes, chosen by whether the PlayerPrefs key
 * "Demolishion_Gameplay" exists: a distance race scored by travel and bonuses, or a timed round
 * that counts destroyed cars. Start looks up the UI by object name and hides most of it. Update
 * then either grows distance and score or runs the round timer. When Crash or DemolishionEndScreen
 * sets gameOver, a four-second progress bar decides between a rewarded-ad continue offer and the
 * end buttons. Static fields and the Instance reference let other behaviours read run state and
 * call the scoring, crash and ad hooks.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Firebase.Analytics;

public class Manager : MonoBehaviour
{

	private Vector3 camPos1;
	/// <summary>
	/// Fixed alternate camera spot; camPos1 is captured from the scene camera in Start, and
	/// changeCameraPosition toggles between the two.
	/// </summary>
	private Vector3 camPos2 = new Vector3(8f, 5f, 0f);

	private bool pcControlsOnly;

	public bool keyboardControls = false;

	public string leftKey;
	public string rightKey;

	/// <summary>
	/// These statics are shared with other scripts and outlive a scene reload: Start resets
	/// distance, coins and gameOver, while scorePoints and scoreDemolishionPoints are cleared by
	/// restart and garage.
	/// </summary>
	public static float carHighSpeed;
	public static float distance;
	public static float scorePoints;
	public static float scoreDemolishionPoints;
	public static float coins;

	public static bool count;
	public static bool gameOver;

    public static GameObject bestDistanceLabel;
	public static GameObject bestDistanceLabelDem;
	public static GameObject damageWarning;
	public static GameObject boostVignette;
	public static GameObject boostFlash;

	private GameObject gameUI;
    private GameObject distanceLabelObj;
	private GameObject scoreLabelObj;
    private GameObject distanceText;
	private GameObject scoreText;
	private GameObject scoreDemolishionText;
	private GameObject gameOverPanel;
    private GameObject distanceObject;
	private GameObject gameOverButtons;
	private GameObject coinText;
	private GameObject retryUnity;
	private GameObject Loading_ProgressBar;
	private GameObject loadProgress;

    private GameObject loadingScreen;
	private GameObject musicObject;

	private GameObject countDownText;
	private GameObject bestDistanceText;
	private GameObject optionsPanel;

	private GameObject closePassText;
	private GameObject slowdown_dialog;
	private GameObject slowdown_dialogCows;
	private GameObject jumpBonus_dialog;
	private GameObject slowdown_1KM;
	private GameObject cooldriver_dialog;
	private GameObject speedlimit_flash;
	private GameObject coinsParticle;
	private GameObject policeSiren;

	private GameObject demolishionScore;

	private GameObject gameOverDemolishionPanel;
	private GameObject scoreDemolishionEndText;
	private GameObject timerText;
	private GameObject timerLabel;


	private GameObject buttonsSteering;
	private GameObject buttonsArrows;

	private GameObject button_wheelie;
	private GameObject button_wheelie_text;
	private Image button_wheelie_image;
	private Text button_nos_text;

	private GameObject button_handbrake;

	public Slider volumeSlider;

	private float camStartTime;
	private float camJourneyLength;
	private bool goToCamPos1;
	private bool goToCamPos2;

	private float countDown = 3.5f;

	private float startTime;
	/// <summary>
	/// Fraction of the post-crash progress bar, moved from 1 to 0 in Update and also used as the
	/// bar's x scale.
	/// </summary>
	private float timeLeft = 1f;

	

	private float timeProgress;
	/// <summary>
	/// True from the moment CloseButtonsWhenProgressBar acts until OpenButtonsNoRetry runs, so each
	/// of the two acts only once per crash.
	/// </summary>
	private bool stopMassRetry;
	public bool adWatched = false;
	private bool stopMassBlinking;
	private bool stopMassGifSave;
	/// <summary>
	/// Set once the end buttons are open; from then on the whole game-over block in Update is
	/// skipped for the rest of this scene.
	/// </summary>
	private bool stopWhenButtonsRetry;

	/// <summary>
	/// One flag per distance milestone, so each milestone dialog and bonus runs at most once per
	/// scene load even though Update starts its coroutine on several frames.
	/// </summary>
	private bool dist1KM;
	private bool dist2KM;
	private bool dist5KM;
	private bool dist10KM;
	private bool dist15KM;
	private bool dist20KM;
	private bool dist50KM;


	public static Manager Instance = null;       

	private AudioSource audioS;

	public AudioClip sound_slowdown;
	public AudioClip sound_jumpbonus;
	public AudioClip sound_survived;
	public AudioClip sound_timerTick;
	public AudioClip sound_plop;
	public AudioClip sound_unlockeWheelie;
	public AudioClip sound_scratch;
	public AudioClip sound_photo;
	public AudioClip sound_thunder;

	public string textTime;

	private int hours;
	private int minutes;
	private int seconds;
	public float guiTime;
	public Text DisplayTimer;
	private bool timerStart;

	/// <summary>
	/// Set while a rewarded ad is being shown so the timeout path cannot open the end buttons
	/// underneath it; AdSkippedRace clears it.
	/// </summary>
	private bool StartWatchingVidAd;


	//#########################################################################


	private int numberOfPlayToShowInterstitial = 1;


	//#########################################################################




	void Awake()
    {
        // Awake runs before any Start in the scene, so other scripts can already use Instance
        // during their own Start.
        Instance = this;
    }


	// Use this for initialization
	void Start () {

		Application.targetFrameRate = 60;

		// Time.timeScale is global and survives scene loads, so a 0 left by the pause panel is
		// cleared here.
		Time.timeScale = 1;

		//AdmobVNTIS Init
		AdmobVNTIS_Interstitial._loadInterstitialAd();
		Show_Admob_Banner();



		//VSGIF INIT
		if (!PlayerPrefs.HasKey("GIF_OFF"))
        {
			// Recording starts unless the GIF_OFF key exists; every later record, save or button
			// call checks the same key.
			AppAdvisory.VSGIF.Record.DORec();
		}


		//Resets
		distance = 0;
		countDown = 3.5f;
		coins = 0;
		gameOver = false;

		// Any nonzero stored value, not only 1, selects PC-only controls.
		if(PlayerPrefs.GetInt("pcOnly") == 0){
			pcControlsOnly = false;
		}else{
			pcControlsOnly = true;
		}

		// camPos1 is read before any camera move, and camJourneyLength becomes the divisor of the
		// lerp fraction in Update.
		camPos1 = Camera.main.transform.position;
		camJourneyLength = Vector3.Distance(camPos1, camPos2);

		audioS = GetComponent<AudioSource>();
		musicObject = GameObject.Find("MusicObj");

		// CheckSettings uses musicObject, so that Find has to come first.
		CheckSettings();
		loadingScreen = GameObject.Find("loading");
		// GameObject.Find returns only active objects, so each object is looked up while still
		// active and hidden afterwards; moving a SetActive(false) before its Find would leave a
		// field null.
		loadingScreen.SetActive(false);

		gameUI = GameObject.Find("Game UI");
		distanceLabelObj = GameObject.Find("Distance label");
		scoreLabelObj = GameObject.Find("Score label");
        distanceText = GameObject.Find("Distance text");
		scoreText = GameObject.Find("Score text");
        bestDistanceLabel = GameObject.Find("best_distance_l");
		bestDistanceLabel.SetActive(false);
		bestDistanceLabelDem = GameObject.Find("best_distance_l_dem");
		bestDistanceLabelDem.SetActive(false);
		gameOverPanel = GameObject.Find("game_over_panel");
		distanceObject = GameObject.Find("Distance");
		gameOverButtons = GameObject.Find("buttons");
		coinText = GameObject.Find("coin text");
		retryUnity = GameObject.Find("Retry_unityads");
		Loading_ProgressBar  = GameObject.Find("loading_progress");
		loadProgress = GameObject.Find("loadprogress");

		gameOverPanel.SetActive(false);
		retryUnity.SetActive(false);


		optionsPanel = GameObject.Find("options panel");
		optionsPanel.SetActive(false);

		buttonsSteering = GameObject.Find("Buttons_Steering");
		button_wheelie = GameObject.Find("ButtonWheelie");
		button_wheelie_text = GameObject.Find("ButtonWheelieText");
		button_handbrake = GameObject.Find("ButtonHandbrake");
		buttonsArrows = GameObject.Find("Button_arrows");

		countDownText = GameObject.Find("count down text");

		bestDistanceText = GameObject.Find("best");

		closePassText = GameObject.Find("ClosePass_Text");
		closePassText.SetActive(false);

		slowdown_dialog = GameObject.Find("Dialog_SlowDown");
		slowdown_dialog.SetActive(false);

		slowdown_dialogCows = GameObject.Find("Dialog_SlowDownCows");
		slowdown_dialogCows.SetActive(false);

		jumpBonus_dialog = GameObject.Find("Dialog_JumpBonus");
		jumpBonus_dialog.SetActive(false);

		slowdown_1KM = GameObject.Find("Dialog_1KM");
		slowdown_1KM.SetActive(false);

		speedlimit_flash = GameObject.Find("ImageFlash");
		speedlimit_flash.SetActive(false);

		cooldriver_dialog = GameObject.Find("Dialog_CoolDriver");
		cooldriver_dialog.SetActive(false);

		coinsParticle = GameObject.Find("ShFX_Pickup4");
		coinsParticle.SetActive(false);

		policeSiren = GameObject.Find("ButtonPolice");

		timerLabel = GameObject.Find("TimeDemolishion label");
		timerText = GameObject.Find("TimeDemolishion text");
		timerLabel.SetActive(false);
		timerText.SetActive(false);

		// The arrow steering buttons stay visible only once the Steer_Arrows key exists.
		if(!PlayerPrefs.HasKey("Steer_Arrows")){
			buttonsArrows.SetActive(false);
		}

		// Demolition setup: count = true makes Update show the countdown, and the steering
		// buttons, game UI and score labels stay hidden until CountDown shows them again after 4
		// seconds.
		if (PlayerPrefs.HasKey("Demolishion_Gameplay"))
		{
			count = true;
			// The best score shown here is the one DemolishionEndScreen writes under
			// "bestDestroyedCars".
			bestDistanceText.GetComponent<UnityEngine.UI.Text>().text = "BEST SCORE: " + PlayerPrefs.GetFloat("bestDestroyedCars").ToString();

			textTime = string.Format("{0:0}:{1:00}:{2:00}", hours, minutes, seconds);

			buttonsSteering.SetActive(false);
			gameUI.SetActive (false);
			distanceLabelObj.SetActive(false);
			scoreLabelObj.SetActive(false);

			demolishionScore = GameObject.Find("ScoreDemolishion label");
			scoreDemolishionText = GameObject.Find("ScoreDemolishion text");
			scoreDemolishionEndText = GameObject.Find("ScoreDestroyedCars");
			gameOverDemolishionPanel = GameObject.Find("gameOverDemolishion panel");
			gameOverDemolishionPanel.SetActive(false);
			demolishionScore.SetActive(false);

			// Both coroutines start on the same frame: timerCountdownSound ticks at 0, 1 and 2
			// seconds and plays the slowdown sound at 3, and CountDown ends the countdown at 4.
			StartCoroutine(CountDown());
			StartCoroutine(timerCountdownSound());

			if(GoogleAnalyticsV4.instance){
				GoogleAnalyticsV4.instance.LogScreen("BFR - Demolition level");
			}

		}
		else
		{
			gameUI.SetActive (true);
			countDownText.SetActive (false);
			// The demolition label and panel are looked up in race mode too, only so they can be
			// hidden while Find can still reach them.
			demolishionScore = GameObject.Find("ScoreDemolishion label");
			demolishionScore.SetActive(false);

			gameOverDemolishionPanel = GameObject.Find("gameOverDemolishion panel");
			gameOverDemolishionPanel.SetActive(false);

			if(GoogleAnalyticsV4.instance){
				GoogleAnalyticsV4.instance.LogScreen("BFR - Race level");
			}

		}

		// The wheelie button needs the unlock key and a selected car other than 1, 3, 4 or 8;
		// Unlock_Wheelie checks the same car list before showing it.
		if(!PlayerPrefs.HasKey("UnlockedWheelie")){
			button_wheelie.SetActive(false);
		}

		if(PlayerPrefs.GetInt("selectedCar") == 1 || PlayerPrefs.GetInt("selectedCar") == 3 || PlayerPrefs.GetInt("selectedCar") == 8 || PlayerPrefs.GetInt("selectedCar") == 4){
			button_wheelie.SetActive(false);
		}

		if(!PlayerPrefs.HasKey("UnlockedHandbrake")){
			button_handbrake.SetActive(false);
		}

		// returnButton is told the current screen state; ImInPaused and ImInEndScreen are used for
		// the other states.
		returnButton.Instance.ImInGamePlay();
	}

	//#########################################################################




	private void CheckSettings(){
		// The saved volume is applied only if one exists; otherwise AudioListener keeps whatever
		// value it already has.
		if(PlayerPrefs.HasKey ("volume")){
			AudioListener.volume = PlayerPrefs.GetFloat ("volume");
		}

		if (PlayerPrefs.HasKey ("MusicOff")) {
			musicObject.SetActive (false);
		}
	}

	//################ GUI ####################################################


	public void policeLightsGUI(){
		
		// The police button is looked up by name in Start and may be missing, so it is checked for
		// null first.
		if(policeSiren != null){
			policeSiren.SetActive(false);
		}
	}

	void Update () {
		if(!gameOver){

			if(!PlayerPrefs.HasKey("Demolishion_Gameplay")){
				// Distance grows by speed × 0.000277 per second: at bikeSpeedScroll 100 it gains
				// 0.0277 each second, so 1.00 is reached after about 36 seconds. At
				// bikeSpeedScrollScore 100 the score gains 1 point per second.
				distance += ScrollTexture.bikeSpeedScroll * 0.000277f * Time.deltaTime;
				scorePoints += ScrollTexture.bikeSpeedScrollScore * 0.01f * Time.deltaTime;

				distanceText.GetComponent<UnityEngine.UI.Text>().text = distance.ToString("f2") + " KM";
				scoreText.GetComponent<UnityEngine.UI.Text>().text = scorePoints.ToString("f0");

				// Rounding to hundredths makes the milestone equality hold for every frame while
				// distance is between 0.995 and 1.005. The coroutine is started on each of those
				// frames, and its dist flag lets only the first one act.
				float dist = Mathf.Round(distance*100)/100;
				// In race mode startTime records the time of the last race frame; the game-over
				// branch measures timeProgress from it.
				startTime = Time.time;

				if(dist == 1.00f){
					StartCoroutine(showDialog_1KM());
				}else if(dist == 2.00f){
					StartCoroutine(showDialog_2KM());
				}else if(dist == 5.00f){
					StartCoroutine(showDialog_5KM());
				}else if(dist == 10.00f){
					StartCoroutine(showDialog_10KM());
				}else if(dist == 15.00f){
					StartCoroutine(showDialog_15KM());
				}else if(dist == 20.00f){
					StartCoroutine(showDialog_20KM());
				}else if(dist == 50.00f){
					StartCoroutine(showDialog_50KM());
				}


			}else{ 
				scoreDemolishionText.GetComponent<UnityEngine.UI.Text>().text = scoreDemolishionPoints.ToString("f0");

				//Demolishion Timer Time
				guiTime = startTime - Time.timeSinceLevelLoad;


				// guiTime is startTime minus the time since load, and startTime is pinned at 124
				// until the timer starts. When CountDown sets timerStart at about 4 seconds,
				// guiTime is about 120 and falls by one each second. At about 114 seconds since
				// load it reaches 10 and blinking starts once.
				if(guiTime <= 10f && !stopMassBlinking && timerStart)
				{
					stopMassBlinking = true;
					StartCoroutine(blinkTimer());
				}

				// At 0.5 the display is clamped to 0 and the round ends. Clearing timerStart also
				// stops blinkTimer and keeps this block from firing again.
				if(guiTime <= 0.5f && timerStart)
				{
					guiTime = 0;
					timerStart = false;

					audioS.PlayOneShot(sound_slowdown);
					DemolishionEndScreen();
				}

				if(!timerStart){
					// startTime is held at 124 whenever the timer is not running, so guiTime is
					// fixed once the timer starts.
					startTime = 124;
				}else{
					// Minutes and seconds come from whole seconds, e.g. guiTime 75.3 gives "1:15".
					string timer = string.Format("{0}:{1:00}", (int)guiTime / 60, (int)guiTime % 60); 
					timerText.GetComponent<UnityEngine.UI.Text>().text = timer;
				}


			}


		}else{

			if(!stopWhenButtonsRetry){
				timeProgress = Time.time - startTime;
				// Moving 0.25 per second from 1 empties the bar in 4 seconds of scaled time.
				timeLeft = Mathf.MoveTowards(timeLeft, 0, (Time.deltaTime*0.25f));
				Loading_ProgressBar.transform.localScale = new Vector3(timeLeft,Loading_ProgressBar.transform.localScale.y,Loading_ProgressBar.transform.localScale.z);

				// This call is made every game-over frame, but stopMassRetry lets it act only on
				// the first one.
				CloseButtonsWhenProgressBar();

				// Timeout path: when the bar empties with no ad continue and no ad playing, the
				// end buttons open, and stopMassGifSave lets the GIF save happen only once.
				if(timeLeft <= 0 && !adWatched && !StartWatchingVidAd)
				{
					OpenButtonsNoRetry();

					if(!stopMassGifSave){
						stopMassGifSave = true;
						if(!PlayerPrefs.HasKey("GIF_OFF")){
							AppAdvisory.VSGIF.Record.DOSave();
						}
					}
				}
				// After an ad continue, adWatched stays true for the rest of the scene, so a later
				// crash goes straight to the end buttons without a retry offer.
				if(adWatched){
					OpenButtonsNoRetry();
					StartCoroutine(waitSecBeforeGif_noAds());
				}
			}


		}


		if(count){

			countDown -= Time.deltaTime;

			// The display rounds to whole numbers, e.g. 3.49 shows "3"; at 0.5 or below it
			// switches to a red "SMASH!".
			if(countDown > .5f){
				countDownText.GetComponent<UnityEngine.UI.Text>().text = "" + countDown.ToString("f0"); 
			}else{
				countDownText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
				countDownText.GetComponent<UnityEngine.UI.Text>().text = "SMASH!" ; 
			}

		}

		// The camera moves 10 units per second, and Vector3.Lerp clamps the fraction at 1. If
		// camJourneyLength is 10, it arrives after 1 second and then stays there. Camera moves are
		// skipped during game over.
		if(!gameOver && goToCamPos2){
			// Distance moved = time * speed.
			float distCovered = (Time.time - camStartTime) * 10;

			// Fraction of journey completed = current distance divided by total distance.
			float fracJourney = distCovered / camJourneyLength;

			// Set our position as a fraction of the distance between the markers.
			Camera.main.transform.position = Vector3.Lerp(camPos1, camPos2, fracJourney);


		}
		// Same motion in reverse, always starting from camPos2.
		if(!gameOver && goToCamPos1){
			// Distance moved = time * speed.
			float distCovered = (Time.time - camStartTime) * 10;

			// Fraction of journey completed = current distance divided by total distance.
			float fracJourney = distCovered / camJourneyLength;

			// Set our position as a fraction of the distance between the markers.
			Camera.main.transform.position = Vector3.Lerp(camPos2, camPos1, fracJourney);
		}

	}


	//################ CLASS AGUMENTS ####################################################




	public void DeletePlayerPrefs()
    {

		PlayerPrefs.DeleteAll();
		// Every key is wiped, including unlocks and bests, and then the current slider volume is
		// stored again so the audio setting survives.
		PlayerPrefs.SetFloat("volume", volumeSlider.value);

    }

	public void StartWatchingVideoAd()
    {
		// Setting this flag first keeps the progress-bar timeout from opening the end buttons
		// while the ad is shown.
		StartWatchingVidAd = true;
		VehicleControl.Instance.StopAfterCrash();
		AdmobVNTIS_Rewarded._showRewarded();

	}

	public void SkipContinue()
    {
		// With timeLeft at 0, the next game-over frame takes the timeout path in Update.
		timeLeft = 0;
		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Skip ContinueAds");
		}
	}

	//#################################################

	public void AddPoints_ClosePass(){
		// A close pass is worth 20 points and flashes the score and the close-pass text.
		scorePoints += 20f;
		StartCoroutine(showClosePassText());
	}

	public void AddPoints_Demolishion()
	{
		// In demolition mode each call adds one destroyed car.
		scoreDemolishionPoints += 1f;
		StartCoroutine(showDemolishionText());
	}

	public void AddPoints_JumpBonus(){
		scorePoints += 25f;
	}

	/// <summary>
	/// A coin is worth 10 points; the pickup particle object is switched on here.
	/// </summary>
	public void AddPoints_Coins(){
		scorePoints += 10f;
		StartCoroutine(showDialog_Coins());
		coinsParticle.SetActive(true);
	}

	/// <summary>
	/// Milestone bonuses rise with distance: 5, 10, 25, 50, 75, 100 and 500 points for 1, 2, 5, 10,
	/// 15, 20 and 50 KM.
	/// </summary>
	private void AddPoints_1KM(){
		scorePoints += 5f;

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - AddPoints_1KM");
		}

	}

	private void AddPoints_2KM(){
		scorePoints += 10f;

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - AddPoints_2KM");
		}
	}

	private void AddPoints_5KM(){
		scorePoints += 25f;

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - AddPoints_5KM");
		}
	}

	private void AddPoints_10KM(){
		scorePoints += 50f;

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - AddPoints_10KM");
		}

	}

	private void AddPoints_15KM(){
		scorePoints += 75f;

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - AddPoints_15KM");
		}

	}

	private void AddPoints_20KM(){
		scorePoints += 100f;


		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - AddPoints_20KM");
		}

	}

	private void AddPoints_50KM(){
		scorePoints += 500f;

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - AddPoints_50KM");
		}


	}

	private void AddPoints_CoolDrive(){
		scorePoints += 40f;

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - AddPoints_CoolDrive");
		}

	}


	private void scoreTextColorBasic(){
		// This is the score text's normal yellow, restored after each red flash.
		scoreText.GetComponent<UnityEngine.UI.Text>().color = new Color(0.917f, 0.862f, 0.254f, 1.000f);
	}

	/// <summary>
	/// The close-pass text stays up for 1.5 seconds, and the score is red for the first 0.5 of
	/// them.
	/// </summary>
	private IEnumerator showClosePassText(){
		closePassText.SetActive(true);
		scoreText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
		audioS.PlayOneShot(sound_survived);
		yield return new WaitForSeconds(.5f);
		scoreTextColorBasic();
		yield return new WaitForSeconds(1f);
		closePassText.SetActive(false);
	}

	//DESTROYED CARS NEW SCORE GUI
	private IEnumerator showDemolishionText(){
		scoreDemolishionText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
		audioS.PlayOneShot(sound_survived);
		yield return new WaitForSeconds(.25f);
		scoreDemolishionText.GetComponent<UnityEngine.UI.Text>().color = Color.white;
		yield return new WaitForSeconds(0.5f);
	}

	private IEnumerator showDialog_Coins(){
		scoreText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
		audioS.PlayOneShot(sound_jumpbonus);
		yield return new WaitForSeconds(.35f);
		scoreTextColorBasic();
	}

	public void _showDialog_SlowDown(){

     

		// Slow-down dialogs appear only in race mode.
		if(!PlayerPrefs.HasKey("Demolishion_Gameplay"))
		{
			StartCoroutine(showDialog_SlowDown());
		}

	}

	private IEnumerator showDialog_SlowDown(){
		slowdown_dialog.SetActive(true);
		audioS.PlayOneShot(sound_slowdown);
		yield return new WaitForSeconds(1f);
		slowdown_dialog.SetActive(false);
	}

	public void _showDialog_SlowDownCows(){

	

		if(!PlayerPrefs.HasKey("Demolishion_Gameplay"))
		{
			StartCoroutine(showDialog_SlowDownCows());
		}

	}

	private IEnumerator showDialog_SlowDownCows(){
		slowdown_dialogCows.SetActive(true);
		audioS.PlayOneShot(sound_slowdown);
		yield return new WaitForSeconds(1.4f);
		slowdown_dialogCows.SetActive(false);
	}

	public void _showDialog_JumpBonus(){


		// A jump bonus is considered only in race mode and only at a vehicle speed of 100 or more.
		if(!PlayerPrefs.HasKey("Demolishion_Gameplay") && VehicleControl.Instance.speed >= 100f)
		{
			StartCoroutine(showDialog_JumpBonus());
		}

	}

	private IEnumerator showDialog_JumpBonus(){


		// Waits frame by frame until the vehicle lands or the game ends, then waits 0.1 seconds
		// and checks again, so a landing that ends in a crash earns nothing.
		while(!VehicleControl.Instance.grounded && !gameOver)
		{
			yield return null;
		}

		yield return new WaitForSeconds(0.1f);

		if(VehicleControl.Instance.grounded && !VehicleControl.Instance.crash)
		{
			jumpBonus_dialog.SetActive(true);
			audioS.PlayOneShot(sound_jumpbonus);
			AddPoints_JumpBonus();
			scoreText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
			yield return new WaitForSeconds(.5f);
			scoreTextColorBasic();
			yield return new WaitForSeconds(0.5f);

			jumpBonus_dialog.SetActive(false);
		}

	}
		

	private IEnumerator showDialog_1KM(){

		// The guard makes later starts of this coroutine at the same rounded distance do nothing.
		if(!dist1KM){
			dist1KM = true;

			slowdown_1KM.SetActive(true);
			// All milestone dialogs share this one text object and rewrite its text.
			slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "1KM!\n+5 POINTS";
			scoreText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
			AddPoints_1KM();
			audioS.PlayOneShot(sound_jumpbonus);

			// If NOS is still locked, an extra 2-second step unlocks it and swaps the text, so the
			// dialog stays up for 4 seconds instead of 2.
			if(!PlayerPrefs.HasKey("UnlockedWheelie")){
				yield return new WaitForSeconds(2f);
				scoreTextColorBasic();

				slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "NOS UNLOCKED!";
				audioS.PlayOneShot (sound_unlockeWheelie);
				Unlock_Wheelie();
			}

			yield return new WaitForSeconds(2f);
			scoreTextColorBasic();
			slowdown_1KM.SetActive(false);
		}

	}

	private IEnumerator showDialog_2KM(){

		// Same sequence as the 1 KM dialog, with the handbrake unlock as the extra step.
		if(!dist2KM){
			dist2KM = true;

			slowdown_1KM.SetActive(true);
			slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "2KM!\n+10 POINTS";
			scoreText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
			AddPoints_2KM();
			audioS.PlayOneShot(sound_jumpbonus);

			if(!PlayerPrefs.HasKey("UnlockedHandbrake")){
				yield return new WaitForSeconds(2f);
				audioS.PlayOneShot (sound_unlockeWheelie);
				Unlock_Handbrake();
				scoreTextColorBasic();

				slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "HANDBRAKE UNLOCKED!";
			}

			yield return new WaitForSeconds(2f);
			scoreTextColorBasic();
			slowdown_1KM.SetActive(false);
		}

	}

	private IEnumerator showDialog_5KM(){

		// Same sequence, with the robber skin unlock as the extra step.
		if(!dist5KM){
			dist5KM = true;

			slowdown_1KM.SetActive(true);
			slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "5KM!\n+25 POINTS";
			scoreText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
			AddPoints_5KM();
			audioS.PlayOneShot(sound_jumpbonus);

			if(!PlayerPrefs.HasKey("Skin_Robber_Unlocked")){
				yield return new WaitForSeconds(2f);
				audioS.PlayOneShot (sound_unlockeWheelie);
				Unlock_Robber();
				scoreTextColorBasic();

				slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "ROBBER UNLOCKED!";
			}

			yield return new WaitForSeconds(2f);
			scoreTextColorBasic();
			slowdown_1KM.SetActive(false);
		}

	}

	private IEnumerator showDialog_10KM(){

		// Same sequence, with the sheriff skin unlock as the extra step.
		if(!dist10KM){
			dist10KM = true;

			slowdown_1KM.SetActive(true);
			slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "10KM!\n+50 POINTS";
			scoreText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
			AddPoints_10KM();
			audioS.PlayOneShot(sound_jumpbonus);

			if(!PlayerPrefs.HasKey("Skin_Sheriff_Unlocked")){
				yield return new WaitForSeconds(2f);
				audioS.PlayOneShot (sound_unlockeWheelie);
				Unlock_Sheriff();
				scoreTextColorBasic();

				slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "SHERIFF UNLOCKED!";
			}

			yield return new WaitForSeconds(2f);
			scoreTextColorBasic();
			slowdown_1KM.SetActive(false);
		}

	}

	private IEnumerator showDialog_15KM(){

		// Same sequence, with the skin unlock keyed by Skin_Prostitute_Unlocked.
		if(!dist15KM){
			dist15KM = true;

			slowdown_1KM.SetActive(true);
			slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "15KM!\n+75 POINTS";
			scoreText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
			AddPoints_15KM();
			audioS.PlayOneShot(sound_jumpbonus);

			if(!PlayerPrefs.HasKey("Skin_Prostitute_Unlocked")){
				yield return new WaitForSeconds(2f);
				audioS.PlayOneShot (sound_unlockeWheelie);
				Unlock_Chick();
				scoreTextColorBasic();

				slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "BEAUTY UNLOCKED!";
			}

			yield return new WaitForSeconds(2f);
			scoreTextColorBasic();
			slowdown_1KM.SetActive(false);
		}

	}

	private IEnumerator showDialog_20KM(){

		// Same sequence, with the skin unlock keyed by Skin_Farmer_Girl_Unlocked.
		if(!dist20KM){
			dist20KM = true;

			slowdown_1KM.SetActive(true);
			slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "20KM!\n+100 POINTS";
			scoreText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
			AddPoints_20KM();
			audioS.PlayOneShot(sound_jumpbonus);

			if(!PlayerPrefs.HasKey("Skin_Farmer_Girl_Unlocked")){
				yield return new WaitForSeconds(2f);
				audioS.PlayOneShot (sound_unlockeWheelie);
				Unlock_Mary();
				scoreTextColorBasic();

				slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "MARY UNLOCKED!";
			}

			yield return new WaitForSeconds(2f);
			scoreTextColorBasic();
			slowdown_1KM.SetActive(false);
		}

	}

	private IEnumerator showDialog_50KM(){

		// Same sequence, with the firefighter skin unlock as the extra step.
		if(!dist50KM){
			dist50KM = true;

			slowdown_1KM.SetActive(true);
			slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "50KM!\n+500 POINTS";
			scoreText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
			AddPoints_50KM();
			audioS.PlayOneShot(sound_jumpbonus);

			if(!PlayerPrefs.HasKey("Skin_Firefighter_Unlocked")){
				yield return new WaitForSeconds(2f);
				audioS.PlayOneShot (sound_unlockeWheelie);
				Unlock_Firefigher();
				scoreTextColorBasic();

				slowdown_1KM.GetComponent<UnityEngine.UI.Text>().text = "FIREFIGHTER UNLOCKED!";
			}

			yield return new WaitForSeconds(2f);
			scoreTextColorBasic();
			slowdown_1KM.SetActive(false);
		}

	}


	public void CoolDriverFake(){
		StartCoroutine(showDialog_CoolDriver());
	}


	private IEnumerator showDialog_CoolDriver(){

		// The flash image shows for 0.1 seconds and then 40 points are added. The score stays red
		// for 0.4 seconds, and the dialog hides about 0.9 seconds after it appeared.
		cooldriver_dialog.SetActive(true);
		audioS.PlayOneShot(sound_photo);
		speedlimit_flash.SetActive(true);

        yield return new WaitForSeconds(.10f);
		speedlimit_flash.SetActive(false);

		AddPoints_CoolDrive();
		scoreText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
		yield return new WaitForSeconds(.4f);
		scoreTextColorBasic();
		yield return new WaitForSeconds(.4f);

	
		cooldriver_dialog.SetActive(false);

	}


	//#################################################

	public void Unlock_Wheelie()
	{
		// The key written here is what Start, showDialog_1KM and NOSEnabled check. The button is
		// shown only for cars outside 1, 3, 4 and 8, matching Start.
		PlayerPrefs.SetString("UnlockedWheelie", "uwh");

		if(PlayerPrefs.GetInt("selectedCar") != 1 && PlayerPrefs.GetInt("selectedCar") != 3 && PlayerPrefs.GetInt("selectedCar") != 8 && PlayerPrefs.GetInt("selectedCar") != 4){
			button_wheelie.SetActive(true);
		}

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - NOS unlocked");
		}

		// Firebase events are sent only after firebase_init_bfr reports it is initialised; every
		// analytics call in this class uses the same guard.
		if (firebase_init_bfr.isFirebaseInit)
        {
			FirebaseAnalytics.LogEvent("unlocked_nos");
		}

	}


	public void Unlock_Handbrake(){
		// Unlike the wheelie button, the handbrake button has no per-car restriction.
		PlayerPrefs.SetString("UnlockedHandbrake", "uha");
		button_handbrake.SetActive(true);


		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Handbrake unlocked");
		}

		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent("unlocked_handbrake");
		}
	}

	public void Unlock_Sheriff(){
		// Skin unlocks only write their key; the milestone coroutines check the same keys to
		// decide whether to unlock again.
		PlayerPrefs.SetString("Skin_Sheriff_Unlocked", "sk_7");


		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Unlocked Race skin_7 sheriff");
		}

		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent("unlocked_inrace_sheriff");
		}

	}

	public void Unlock_Robber(){
		PlayerPrefs.SetString("Skin_Robber_Unlocked", "sk_3");

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Unlocked Race skin_3 robber");
		}

		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent("unlocked_inrace_robber");
		}
	}

	public void Unlock_Chick(){
		PlayerPrefs.SetString("Skin_Prostitute_Unlocked", "sk_10");


		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Unlocked Race skin_10 beauty");
		}

		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent("unlocked_inrace_beauty");
		}
	}

	public void Unlock_Mary(){
		PlayerPrefs.SetString("Skin_Farmer_Girl_Unlocked", "sk_13");

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Unlocked Race skin_13 mary");
		}

		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent("unlocked_inrace_mary");
		}
	}

	public void Unlock_Firefigher(){
		PlayerPrefs.SetString("Skin_Firefighter_Unlocked", "sk_14");

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Unlocked Race skin_14 firefighter");
		}

		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent("unlocked_inrace_firefigher");
		}

	}


    
    //#################################################

    public void AdSkippedRace()
    {
		// All three values are cleared, so the next game-over frame takes the timeout path and
		// opens the end buttons.
		timeLeft = 0;
		StartWatchingVidAd = false;
		adWatched = false;
    }

    public void CloseButtonsWhenProgressBar(){

		// Runs once per crash. It hides the end buttons, then either offers the retry button when
		// no ad was watched yet and a rewarded ad is loaded, or opens the end buttons at once.
		if(!stopMassRetry){
			gameOverButtons.SetActive(false);
			stopMassRetry = true;

			if(!adWatched && AdmobVNTIS_Rewarded._checkIfRewardLoaded())
			{
				retryUnity.SetActive(true);
				StartCoroutine(waitSecBeforeGif());

			}
			else
			{
				OpenButtonsNoRetry();
				StartCoroutine(waitSecBeforeGif_noAds());
			}

		}
	}

	public void OpenButtonsNoRetry(){

		// This acts only after CloseButtonsWhenProgressBar has run. Setting stopWhenButtonsRetry
		// makes Update stop the game-over block.
		if(stopMassRetry){
			gameOverButtons.SetActive(true);
			retryUnity.SetActive(false);
			stopMassRetry = false;

			stopWhenButtonsRetry = true;

			if(!PlayerPrefs.HasKey("GIF_OFF"))
			{
				AppAdvisory.VSGIF.Record.ShowGIFButton();
			}

			if(GoogleAnalyticsV4.instance){
				GoogleAnalyticsV4.instance.LogScreen("BFR - Race End Screen");
			}

		}
	}

	public void ContinueAfterWatchVideo(){

		// Clearing gameOver below resumes the race branch of Update. adWatched stays true and
		// changes how the next crash is handled.
		adWatched = true;
		Show_Admob_Banner();

		gameOver = false;
		gameUI.SetActive(true);
		retryUnity.SetActive(false);
		gameOverPanel.SetActive(false);

		VehicleCamera.Instance.CameraAfterCrash();

		if(!PlayerPrefs.HasKey("GIF_OFF"))
		{
			AppAdvisory.VSGIF.Record.DORec();
		}

		returnButton.Instance.ImInGamePlay();


		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent("gamemode_race_adcontinue");
		}

    }

    //#################################################

    public void openOptionsPanel(){
		// During game over this only swaps panels; during play it also pauses the game.
		if(gameOver){
			gameUI.SetActive (false);
			gameOverPanel.SetActive (false);
			optionsPanel.SetActive (true);

		}
		
		
		if(!gameOver){

			VehicleControl.Instance.StopPointEventsWhenCrash();

			// With timeScale at 0, deltaTime-based updates and WaitForSeconds coroutines freeze
			// until closeOptionsPanel sets it back to 1.
			Time.timeScale = 0;

			//AD
			Hide_Admob_Banner();

			gameUI.SetActive (false);
			gameOverPanel.SetActive (false);
			optionsPanel.SetActive (true);
			audioS.PlayOneShot (sound_plop);

			returnButton.Instance.ImInPaused();

			// The game is muted while paused; closeOptionsPanel and restart restore the saved
			// volume, or 1 if none is saved.
			AudioListener.volume = 0;

		}
	}

	public void restart () {

		// Invoke runs on scaled time, so timeScale has to be restored before the delayed reload is
		// scheduled, or a restart from the pause panel would never load.
		Time.timeScale = 1;
		distance = 0;
		scorePoints = 0;
		scoreDemolishionPoints = 0f;

		if (PlayerPrefs.HasKey("volume"))
		{
			AudioListener.volume = PlayerPrefs.GetFloat("volume");
		}
		else
		{
			AudioListener.volume = 1f;
		}
		

		//VSGIF
		offCanvasGif.Instance.Switch_off_canvas();

		//AD
		ShowAdmobInterstitial();

		Invoke("LoadScene_SameScene", .5f);

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Restart Race or Demolition");
		}

		
	}

	void LoadScene_SameScene()
	{
		loadingScreen.SetActive(true);
		// Reloading the active scene by name recreates this behaviour, so Start runs again with
		// fresh non-static fields.
		SceneManager.LoadSceneAsync(SceneManager.GetActiveScene().name);
	}

	private void ShowAdmobInterstitial()
	{
		// The restart counter persists across sessions. With SHOWS_COUNT 2, restarts 1 and 2 show
		// nothing and restart 3 shows an interstitial and resets the counter to 0. If SHOWS_COUNT
		// is not set it reads as 0, so every restart shows one.
		int restart_count = PlayerPrefs.GetInt("RESTART_COUNT", 0);
		restart_count++;

		PlayerPrefs.SetInt("RESTART_COUNT", restart_count);
		PlayerPrefs.Save();


		if(restart_count > PlayerPrefs.GetInt("SHOWS_COUNT"))
		{
			PlayerPrefs.SetInt("RESTART_COUNT", 0);
			AdmobVNTIS_Interstitial._showInterstitial();
		}
		else
		{
			// When SHOWS_COUNT is exactly 200, an interstitial is shown without resetting the
			// counter.
			if(PlayerPrefs.GetInt("SHOWS_COUNT") == 200)
			{
				AdmobVNTIS_Interstitial._showInterstitial();
			}
			else
			{
				PlayerPrefs.SetInt("RESTART_COUNT", restart_count);
			}
		}
	}


	public void garage () {
		// Like restart, this clears the static scores before leaving the scene.
		distance = 0;
		scorePoints = 0;
		scoreDemolishionPoints = 0f;
		loadingScreen.SetActive(true);

		//VSGIF
		offCanvasGif.Instance.Switch_off_canvas();

		//AD
		Hide_Admob_Banner();

		SceneManager.LoadSceneAsync ("Garage");
	}

	public void closeOptionsPanel(){

		if(gameOver){
			
			optionsPanel.SetActive(false);
			gameOverPanel.SetActive(true);
		}

		if(!gameOver){

			//AD
			Show_Admob_Banner();

			optionsPanel.SetActive (false);
			gameUI.SetActive (true);

			Time.timeScale = 1;
			audioS.PlayOneShot (sound_plop);

			returnButton.Instance.ImInGamePlay();

			if (PlayerPrefs.HasKey("volume"))
			{
				AudioListener.volume = PlayerPrefs.GetFloat("volume");
			}
			else
			{
				AudioListener.volume = 1f;
			}

		}
	}

	public void changeCameraPosition(){

		// Unity's Vector3 equality is approximate. Any other position, including one partway
		// through a move, starts a move back toward camPos1 that begins from camPos2.
		if(Camera.main.transform.position == camPos1){
			camStartTime = Time.time;
			goToCamPos1 = false;
			goToCamPos2 = true;

		}else{
			camStartTime = Time.time;
			goToCamPos2 = false;
			goToCamPos1 = true;

		}


	}





	IEnumerator CountDown(){

		// Waiting 4 seconds against a 3.5-second countdown leaves "SMASH!" on screen for about
		// half a second.
		yield return new WaitForSeconds(4);
		count = false;
		timerStart = true;
		countDownText.SetActive (false);
		buttonsSteering.SetActive(true);
		demolishionScore.SetActive(true);
		timerLabel.SetActive(true);
		timerText.SetActive(true);
		gameUI.SetActive (true);

	}
		
	public void Crash()
	{
		//AD
		Hide_Admob_Banner();

		// gameOver switches Update to the progress-bar path and stops camera moves.
		gameOver = true;

		// Best distance and best score are checked separately; only a new best score shows
		// bestDistanceLabel.
		if(distance > PlayerPrefs.GetFloat("bestDistance")){
			PlayerPrefs.SetFloat("bestDistance", distance);

			GPautentication.Instance.UpdateLeaderboardsEndLevel_distance();

		}

		if(scorePoints > PlayerPrefs.GetFloat("bestScore")){
			PlayerPrefs.SetFloat("bestScore", scorePoints);

			bestDistanceLabel.SetActive(true);
			GPautentication.Instance.UpdateLeaderboardsEndLevel();

		}


		gameUI.SetActive (false);
		gameOverPanel.SetActive (true);

		distanceObject.GetComponent<UnityEngine.UI.Text> ().text = distance.ToString("f2") + " KM";
		coinText.GetComponent<UnityEngine.UI.Text> ().text = "" + (int)scorePoints;

		int finalScorePoints = (int)scorePoints;
		// For analytics, distance is rounded to two decimal places and the score is truncated to
		// an integer.
		double finalDistancePoints = System.Math.Round(distance, 2);

		
		VehicleControl.Instance.StopPointEventsWhenCrash();
		returnButton.Instance.ImInEndScreen();


		
		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent("gamemode_race_distance", FirebaseAnalytics.ParameterScore, finalDistancePoints);
			FirebaseAnalytics.LogEvent("gamemode_race_score", FirebaseAnalytics.ParameterScore, finalScorePoints);

		}
    }


	IEnumerator delayScratch(){
		// Plays the scratch sound 0.4 seconds after the coroutine starts.
		yield return new WaitForSeconds(0.4f);
		audioS.PlayOneShot (sound_scratch);
	}

	public void NOSEnabled(){

		
		// The NOS text is fully opaque when enabled and at 0.4 alpha when disabled, but only after
		// the wheelie unlock.
		if(PlayerPrefs.HasKey("UnlockedWheelie")){
			button_nos_text = button_wheelie_text.GetComponent<UnityEngine.UI.Text>();
			Color color = button_nos_text.color;
			color.a = 1f;
			button_nos_text.color = color;
		}


	}

	public void NOSDisabled(){

		
		
		if(PlayerPrefs.HasKey("UnlockedWheelie")){
			button_nos_text = button_wheelie_text.GetComponent<UnityEngine.UI.Text>();
			Color color = button_nos_text.color;
			color.a = 0.4f;
			button_nos_text.color = color;
		}
	}

	IEnumerator waitSecBeforeGif(){
		// The 1-second wait sits inside the key check, so with GIF_OFF set the coroutine ends at
		// once.
		if(!PlayerPrefs.HasKey("GIF_OFF"))
		{
			yield return new WaitForSeconds(1f);
			AppAdvisory.VSGIF.Record.DORec();

		}
	}

	IEnumerator waitSecBeforeGif_noAds(){
		if(!PlayerPrefs.HasKey("GIF_OFF"))
		{
			yield return new WaitForSeconds(1f);
			AppAdvisory.VSGIF.Record.DORec();
			// Restarts recording and then saves it right away.
			AppAdvisory.VSGIF.Record.DOSave();

		}
	}

	public void DemolishionEndScreen()
	{
		//AD
		Hide_Admob_Banner();

		gameUI.SetActive(false);
		gameOverDemolishionPanel.SetActive(true);
		buttonsSteering.SetActive(false);
		demolishionScore.SetActive(false);
		timerLabel.SetActive(false);

		VehicleControl.Instance.AccelZero();


		// A new best destroyed-car count is stored, shows its label and updates the leaderboard.
		if(scoreDemolishionPoints > PlayerPrefs.GetFloat("bestDestroyedCars")){
			PlayerPrefs.SetFloat("bestDestroyedCars", scoreDemolishionPoints);

			bestDistanceLabelDem.SetActive(true);

			GPautentication.Instance.UpdateLeaderboardsEndDemoLevel();

		}

		scoreDemolishionEndText.GetComponent<UnityEngine.UI.Text>().text = "" + (int)scoreDemolishionPoints;
		int finalDemolishionPoints = (int)scoreDemolishionPoints;
		returnButton.Instance.ImInEndScreen();


		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Demolition End Screen");
		}

		if (firebase_init_bfr.isFirebaseInit) {
			FirebaseAnalytics.LogEvent("gamemode_demolition_score", FirebaseAnalytics.ParameterScore, finalDemolishionPoints);
		}



	}


	private IEnumerator blinkTimer(){
		// The loop condition is checked once per 2-second red-and-pale cycle, so blinking can run
		// for up to one cycle after the round ends.
		while(timerStart){
			timerText.GetComponent<UnityEngine.UI.Text>().color = Color.red;
			audioS.PlayOneShot (sound_timerTick);
			yield return new WaitForSeconds(1f);
			timerText.GetComponent<UnityEngine.UI.Text>().color = new Color(0.996f, 1.000f, 0.619f, 1.000f);
			audioS.PlayOneShot (sound_timerTick);
			yield return new WaitForSeconds(1f);
		}
		yield break;
	}

	private IEnumerator timerCountdownSound(){
		// Three ticks one second apart followed by the slowdown sound, giving the audio of the
		// countdown.
		audioS.PlayOneShot (sound_timerTick);
		yield return new WaitForSeconds(1f);
		audioS.PlayOneShot (sound_timerTick);
		yield return new WaitForSeconds(1f);
		audioS.PlayOneShot (sound_timerTick);
		yield return new WaitForSeconds(1f);
		audioS.PlayOneShot (sound_slowdown);
		yield break;
	}

	public void FloatOriginGUIfake(){
	}

	public void BMR_GP(){
		// Opens a store page and stores a PlayerPrefs marker before logging the visit.
		Application.OpenURL ("market://details?id=com.lorrorix.BlockyMotoRacing");
		PlayerPrefs.SetString("WasInBMR" ,"wimb");

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - BMR store");
		}

		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent("crosspromo_bmr");
		}
	}

	public void BCR_GP(){
		Application.OpenURL ("market://details?id=com.lorrorix.BlockyCarRacer");
		PlayerPrefs.SetString("WasInBCR" ,"wicb");

		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - BCR store");
		}

		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent("crosspromo_bcr");
		}
	}

	public void Hide_Admob_Banner(){
		// Banner calls are skipped entirely once the UADS key exists.
		if(!PlayerPrefs.HasKey("UADS"))
		{
			smartBannerSeparator.Instance.Separator_OFF();
			AdmobVNTIS._hideBanner();
		}
	}

	public void Show_Admob_Banner(){
		// The banner is shown only without UADS, on screens larger than 480×320, and while
		// SHOWS_COUNT is below 400.
		if(!PlayerPrefs.HasKey("UADS") && Screen.width > 480 && Screen.height > 320 && PlayerPrefs.GetInt("SHOWS_COUNT") < 400)
		{
			smartBannerSeparator.Instance.Separator_ON();
			AdmobVNTIS._showBanner();

		}
	}

	//### TEST ###
	public void TestAnizo(){
		// Switches between quality levels 0 and 1, applying expensive changes immediately.
		QualitySettings.SetQualityLevel(0, true);
	}

	public void TestAnizoOn(){
		QualitySettings.SetQualityLevel(1, true);
	}

	public void Audio_Thunder()
	{
		audioS.PlayOneShot(sound_thunder);
	}


}
