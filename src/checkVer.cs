/*
 * Shows the application version, prefixed with "VER. ", in the settings text at start.
 */
using UnityEngine;
using UnityEngine.UI;

public class checkVer : MonoBehaviour {

	public string gameVer;
	public Text versionInSettings;

	private void Start () {
		gameVer = Application.version;
		versionInSettings.text = "VER. " + gameVer;
	}
}
