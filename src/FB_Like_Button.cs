/*
 * Like_Button opens a fixed page URL, then logs a screen view if the analytics instance exists.
 */
using UnityEngine;

public class FB_Like_Button : MonoBehaviour {

	public FB_Like_Button()
	{

	}
	
	public void Like_Button()
	{
	    Application.OpenURL("fb://page/000000000000000");
	    if (GoogleAnalyticsV4.instance)
	    {
	        GoogleAnalyticsV4.instance.LogScreen("BFR - FB Like");
	    }
	}
}
