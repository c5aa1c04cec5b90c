/*
 * Downloads a newline-separated list of package IDs and asks the Android package manager for a
 * launch intent for each one. If any ID resolves, it sets a detection flag and logs an analytics
 * screen; otherwise it shows the remove-ads button, unless "UADS" is saved. Start downloads only
 * when "UADS" is absent, InGameAppHackCheck can download again at any time, and the check runs
 * only after a successful download.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class checkForApk : MonoBehaviour {

	//Declarations
	public GameObject RemoveAds_Button;
	private string lvlName;
	private bool appHacked;

	private bool isLoaded;
	List<string> bundleIDs = new List<string>();
	private string bundleURLs = "http://ids.example/gentest2.txt";
	private string loadedText = string.Empty;


	public void Start () {
		lvlName = Application.loadedLevelName;
		
		if(!PlayerPrefs.HasKey("UADS")){ 
			StartCoroutine (LoadBundleIDs());
		}
	}

	public  bool CheckAppBool () {
		AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currAct = up.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaObject packMan = currAct.Call<AndroidJavaObject>("getPackageManager");
		AndroidJavaObject foundIntent = null;
		
		//Checking loaded App ids
		foreach(string gaID in bundleIDs) {
			// An ID whose Java call throws is skipped, so one malformed line does not stop the
			// scan; the intent kept is the last match's.
			try {
				AndroidJavaObject launchIntent = packMan.Call<AndroidJavaObject>("getLaunchIntentForPackage", gaID);
				if (launchIntent != null) {
					foundIntent = launchIntent;
				}
			} catch(Exception) {}
		}

		if (foundIntent != null) {
			appHacked = true;
			PlayerPrefs.SetString ("appHacked", "apha");
			if (GoogleAnalyticsV4.instance) {
				GoogleAnalyticsV4.instance.LogScreen ("BFR - HackingAppDetected");
			}
		} else if (!PlayerPrefs.HasKey ("UADS")) {
			RemoveAds_Button.SetActive (true);
		}

		// False is returned on every path, so callers see the outcome only through appHacked, the
		// "appHacked" preference and the button.
		return false;
	}

	//PL InGame Call method, while App Working
		public void InGameAppHackCheck () {
		StartCoroutine (LoadBundleIDs());
	}

	//loading IDs txt
	public IEnumerator LoadBundleIDs () {
		WWW www = new WWW (bundleURLs);
		yield return www;
		

		if (www.error==null || www.error==string.Empty) {
			loadedText = www.text;
			isLoaded = true;
			// Each run appends to the list rather than replacing it, so repeated downloads
			// accumulate IDs.
			bundleIDs.AddRange (loadedText.Split ("\n" [0]));

				// These append copies of the first 21 entries, so the downloaded text needs at
				// least 21 lines; with fewer, the indexing throws and the coroutine ends before
				// CheckAppBool runs.
				bundleIDs.Add(bundleIDs[0]);
				bundleIDs.Add(bundleIDs[1]);
				bundleIDs.Add(bundleIDs[2]);
				bundleIDs.Add(bundleIDs[3]);
				bundleIDs.Add(bundleIDs[4]);
				bundleIDs.Add(bundleIDs[5]);
				bundleIDs.Add(bundleIDs[6]);
				bundleIDs.Add(bundleIDs[7]);
				bundleIDs.Add(bundleIDs[8]);
				bundleIDs.Add(bundleIDs[9]);
				bundleIDs.Add(bundleIDs[10]);
				bundleIDs.Add(bundleIDs[11]);
				bundleIDs.Add(bundleIDs[12]);
				bundleIDs.Add(bundleIDs[13]);
				bundleIDs.Add(bundleIDs[14]);
				bundleIDs.Add(bundleIDs[15]);
				bundleIDs.Add(bundleIDs[16]);
				bundleIDs.Add(bundleIDs[17]);
				bundleIDs.Add(bundleIDs[18]);
				bundleIDs.Add(bundleIDs[19]);
				bundleIDs.Add(bundleIDs[20]);



			CheckAppBool ();
		
		
		} else {
			Debug.LogError (www.error);
			loadedText = www.error;
		}
		

	}



}
