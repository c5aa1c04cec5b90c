/*
 * Runs a nine-page tutorial plus a separate start prompt, and logs each step to Google Analytics
 * and, once Firebase is initialised, to Firebase Analytics. The current page index is stored in
 * PlayerPrefs under "selectedDialog" and copied into the selectedDialog field. Dialog_Checker
 * reads the stored value to pick the page, while leftRightButtonHandler reads the field to show
 * the arrows, so both must be updated before either is called. The entry points switch
 * dialogParent and gameGUI in opposite directions and tell returnButton whether the game is in the
 * tutorial or in gameplay.
 */
using Firebase.Analytics;
using System.Collections;
using UnityEngine;

public class tutorialController : MonoBehaviour
{
	private int selectedDialog;

	private GameObject currentDialog;

	public GameObject leftButton;

	public GameObject rightButton;

	/// <summary>
	/// Elements 0–8 are the pages switched by Dialog_Checker and element 9 is the start prompt, so
	/// the array needs at least ten entries.
	/// </summary>
	public GameObject[] dialogNmb;

	public GameObject dialogParent;

	public GameObject gameGUI;

	public GameObject pointFinger;

	private void Start()
	{
		// The prompt appears only while "Tutorial_Done" is absent. Tutorial_Button_Start and
		// Button_Play_First both write that key, so after either is pressed the prompt is not
		// shown on later starts.
		if (!PlayerPrefs.HasKey("Tutorial_Done"))
		{
			PlayerPrefs.SetInt("selectedDialog", 0);
			selectedDialog = PlayerPrefs.GetInt("selectedDialog");
			dialogNmb[9].SetActive(true);
			gameGUI.SetActive(false);
			leftRightButtonHandler();
			returnButton.Instance.ImInTutorial();
		}
	}

	public void Tutorial_Button_Start()
	{
		// Runs before dialogParent is activated, so only the right page is active when the panel
		// appears. It uses the stored index, which Start reset to 0 when it showed the prompt.
		Dialog_Checker();
		dialogParent.SetActive(true);
		dialogNmb[9].SetActive(false);
		PlayerPrefs.SetString("Tutorial_Done", "tudo");
		mapManager.Instance.AudioMap_Plop();
		mapManager.Instance.Hide_Admob_Banner();
		if (GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Start");
		}
		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventTutorialBegin);
		}
	}

	public void Button_Play_Tut()
	{
		dialogParent.SetActive(false);
		gameGUI.SetActive(true);
		PointAt_Finger();
		mapManager.Instance.AudioMap_Plop();
		returnButton.Instance.ImInGamePlay();
		mapManager.Instance.Show_Admob_Banner();
		if (GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_End_Play");
		}
		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventTutorialComplete);
		}
	}

	/// <summary>
	/// Skips the tutorial from the start prompt. Like Tutorial_Button_Start, it writes
	/// "Tutorial_Done", so the prompt stays hidden from then on.
	/// </summary>
	public void Button_Play_First()
	{
		dialogNmb[9].SetActive(false);
		PlayerPrefs.SetString("Tutorial_Done", "tudo");
		gameGUI.SetActive(true);
		PointAt_Finger();
		mapManager.Instance.AudioMap_Plop();
		returnButton.Instance.ImInGamePlay();
		mapManager.Instance.Show_Admob_Banner();
		if (GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Not_Play");
		}
		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent("tutorial_skipped");
		}
	}

	public void PointAt_Finger()
	{
		// The finger hint appears at most once per PlayerPrefs store, because the coroutine writes
		// "PointFinger_Done".
		if (!PlayerPrefs.HasKey("PointFinger_Done"))
		{
			StartCoroutine(PointFingerIE());
		}
	}

	private IEnumerator PointFingerIE()
	{
		// The key is written before the 3-second wait, so a second call during the display does
		// not start another coroutine.
		PlayerPrefs.SetString("PointFinger_Done", "podo");
		pointFinger.SetActive(true);
		yield return new WaitForSeconds(3f);
		pointFinger.SetActive(false);
	}

	/// <summary>
	/// Reopens the tutorial at its first page from the pause menu. It resets the index, refreshes
	/// the arrows and pages, unpauses the map and hides gameGUI and the banner; the start prompt is
	/// not used on this path.
	/// </summary>
	public void Tutorial_Pausa_Menu()
	{
		PlayerPrefs.SetInt("selectedDialog", 0);
		selectedDialog = PlayerPrefs.GetInt("selectedDialog");
		leftRightButtonHandler();
		Dialog_Checker();
		dialogParent.SetActive(true);
		mapManager.Instance.unpauseMap();
		gameGUI.SetActive(false);
		returnButton.Instance.ImInTutorial();
		mapManager.Instance.Hide_Admob_Banner();
		if (GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Start_MenuPause");
		}
		if (firebase_init_bfr.isFirebaseInit)
		{
			FirebaseAnalytics.LogEvent("tutorial_frommenu");
		}
	}

	private void leftRightButtonHandler()
	{
		// The left arrow is hidden on page 0 and the right arrow on page 8. For example, pressing
		// right on index 7 gives 8 and hides the right arrow.
		if (selectedDialog < 1)
		{
			leftButton.SetActive(false);
		}
		else
		{
			leftButton.SetActive(true);
		}
		if (selectedDialog == 8)
		{
			rightButton.SetActive(false);
		}
		else
		{
			rightButton.SetActive(true);
		}
	}

	public void Right_Arrow()
	{
		// Steps only when the stored index is within 0–8. The new value is written to PlayerPrefs
		// first, then copied into the field, and then the page and arrows are refreshed.
		if (PlayerPrefs.GetInt("selectedDialog") >= 0 && PlayerPrefs.GetInt("selectedDialog") <= 8)
		{
			mapManager.Instance.AudioMap_Plop();
			PlayerPrefs.SetInt("selectedDialog", PlayerPrefs.GetInt("selectedDialog") + 1);
			selectedDialog = PlayerPrefs.GetInt("selectedDialog");
			Dialog_Checker();
			leftRightButtonHandler();
		}
		else
		{
			// A stored value outside 0–8 sets both the stored index and the field back to 0.
			ResetDialogIfOutOfRange();
		}
	}

	public void Left_Arrow()
	{
		// Works like Right_Arrow but steps down by one. For example, from index 1 it writes 0,
		// shows page 0 and hides the left arrow.
		if (PlayerPrefs.GetInt("selectedDialog") >= 0 && PlayerPrefs.GetInt("selectedDialog") <= 8)
		{
			mapManager.Instance.AudioMap_Plop();
			PlayerPrefs.SetInt("selectedDialog", PlayerPrefs.GetInt("selectedDialog") - 1);
			selectedDialog = PlayerPrefs.GetInt("selectedDialog");
			Dialog_Checker();
			leftRightButtonHandler();
		}
		else
		{
			ResetDialogIfOutOfRange();
		}
	}

	private void ResetDialogIfOutOfRange()
	{
		PlayerPrefs.SetInt("selectedDialog", 0);
		selectedDialog = 0;
	}

	/// <summary>
	/// Activates the one element of dialogNmb[0..8] that matches the stored index and deactivates
	/// the other eight. The logged page number is the index plus one, so index 3 shows dialogNmb[3]
	/// and logs "Tutorial_Page_4" and "tutorial_page_4". A value outside 0–8 matches no branch, so
	/// no page changes and nothing is logged.
	/// </summary>
	public void Dialog_Checker()
	{
		if (PlayerPrefs.GetInt("selectedDialog") == 0)
		{
			dialogNmb[0].SetActive(true);
			dialogNmb[1].SetActive(false);
			dialogNmb[2].SetActive(false);
			dialogNmb[3].SetActive(false);
			dialogNmb[4].SetActive(false);
			dialogNmb[5].SetActive(false);
			dialogNmb[6].SetActive(false);
			dialogNmb[7].SetActive(false);
			dialogNmb[8].SetActive(false);
			if (GoogleAnalyticsV4.instance)
			{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_1");
			}
			if (firebase_init_bfr.isFirebaseInit)
			{
				FirebaseAnalytics.LogEvent("tutorial_page_1");
			}
		}
		else if (PlayerPrefs.GetInt("selectedDialog") == 1)
		{
			dialogNmb[0].SetActive(false);
			dialogNmb[1].SetActive(true);
			dialogNmb[2].SetActive(false);
			dialogNmb[3].SetActive(false);
			dialogNmb[4].SetActive(false);
			dialogNmb[5].SetActive(false);
			dialogNmb[6].SetActive(false);
			dialogNmb[7].SetActive(false);
			dialogNmb[8].SetActive(false);
			if (GoogleAnalyticsV4.instance)
			{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_2");
			}
			if (firebase_init_bfr.isFirebaseInit)
			{
				FirebaseAnalytics.LogEvent("tutorial_page_2");
			}
		}
		else if (PlayerPrefs.GetInt("selectedDialog") == 2)
		{
			dialogNmb[0].SetActive(false);
			dialogNmb[1].SetActive(false);
			dialogNmb[2].SetActive(true);
			dialogNmb[3].SetActive(false);
			dialogNmb[4].SetActive(false);
			dialogNmb[5].SetActive(false);
			dialogNmb[6].SetActive(false);
			dialogNmb[7].SetActive(false);
			dialogNmb[8].SetActive(false);
			if (GoogleAnalyticsV4.instance)
			{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_3");
			}
			if (firebase_init_bfr.isFirebaseInit)
			{
				FirebaseAnalytics.LogEvent("tutorial_page_3");
			}
		}
		else if (PlayerPrefs.GetInt("selectedDialog") == 3)
		{
			dialogNmb[0].SetActive(false);
			dialogNmb[1].SetActive(false);
			dialogNmb[2].SetActive(false);
			dialogNmb[3].SetActive(true);
			dialogNmb[4].SetActive(false);
			dialogNmb[5].SetActive(false);
			dialogNmb[6].SetActive(false);
			dialogNmb[7].SetActive(false);
			dialogNmb[8].SetActive(false);
			if (GoogleAnalyticsV4.instance)
			{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_4");
			}
			if (firebase_init_bfr.isFirebaseInit)
			{
				FirebaseAnalytics.LogEvent("tutorial_page_4");
			}
		}
		else if (PlayerPrefs.GetInt("selectedDialog") == 4)
		{
			dialogNmb[0].SetActive(false);
			dialogNmb[1].SetActive(false);
			dialogNmb[2].SetActive(false);
			dialogNmb[3].SetActive(false);
			dialogNmb[4].SetActive(true);
			dialogNmb[5].SetActive(false);
			dialogNmb[6].SetActive(false);
			dialogNmb[7].SetActive(false);
			dialogNmb[8].SetActive(false);
			if (GoogleAnalyticsV4.instance)
			{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_5");
			}
			if (firebase_init_bfr.isFirebaseInit)
			{
				FirebaseAnalytics.LogEvent("tutorial_page_5");
			}
		}
		else if (PlayerPrefs.GetInt("selectedDialog") == 5)
		{
			dialogNmb[0].SetActive(false);
			dialogNmb[1].SetActive(false);
			dialogNmb[2].SetActive(false);
			dialogNmb[3].SetActive(false);
			dialogNmb[4].SetActive(false);
			dialogNmb[5].SetActive(true);
			dialogNmb[6].SetActive(false);
			dialogNmb[7].SetActive(false);
			dialogNmb[8].SetActive(false);
			if (GoogleAnalyticsV4.instance)
			{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_6");
			}
			if (firebase_init_bfr.isFirebaseInit)
			{
				FirebaseAnalytics.LogEvent("tutorial_page_6");
			}
		}
		else if (PlayerPrefs.GetInt("selectedDialog") == 6)
		{
			dialogNmb[0].SetActive(false);
			dialogNmb[1].SetActive(false);
			dialogNmb[2].SetActive(false);
			dialogNmb[3].SetActive(false);
			dialogNmb[4].SetActive(false);
			dialogNmb[5].SetActive(false);
			dialogNmb[6].SetActive(true);
			dialogNmb[7].SetActive(false);
			dialogNmb[8].SetActive(false);
			if (GoogleAnalyticsV4.instance)
			{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_7");
			}
			if (firebase_init_bfr.isFirebaseInit)
			{
				FirebaseAnalytics.LogEvent("tutorial_page_7");
			}
		}
		else if (PlayerPrefs.GetInt("selectedDialog") == 7)
		{
			dialogNmb[0].SetActive(false);
			dialogNmb[1].SetActive(false);
			dialogNmb[2].SetActive(false);
			dialogNmb[3].SetActive(false);
			dialogNmb[4].SetActive(false);
			dialogNmb[5].SetActive(false);
			dialogNmb[6].SetActive(false);
			dialogNmb[7].SetActive(true);
			dialogNmb[8].SetActive(false);
			if (GoogleAnalyticsV4.instance)
			{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_8");
			}
			if (firebase_init_bfr.isFirebaseInit)
			{
				FirebaseAnalytics.LogEvent("tutorial_page_8");
			}
		}
		else if (PlayerPrefs.GetInt("selectedDialog") == 8)
		{
			dialogNmb[0].SetActive(false);
			dialogNmb[1].SetActive(false);
			dialogNmb[2].SetActive(false);
			dialogNmb[3].SetActive(false);
			dialogNmb[4].SetActive(false);
			dialogNmb[5].SetActive(false);
			dialogNmb[6].SetActive(false);
			dialogNmb[7].SetActive(false);
			dialogNmb[8].SetActive(true);
			if (GoogleAnalyticsV4.instance)
			{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_9");
			}
			if (firebase_init_bfr.isFirebaseInit)
			{
				FirebaseAnalytics.LogEvent("tutorial_page_9");
			}
		}
	}
}
