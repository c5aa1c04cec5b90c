/*
 * Applies one of four looks, day, sunset, night or rain, by writing global RenderSettings (skybox,
 * ambient and fog colors, fog distances) and the directional light, then branching on the active
 * scene name for scene-specific fog, light angles, ground textures and effect objects. Start picks
 * the look from whichever saved PlayerPrefs key exists, and the public W_ methods can be called
 * again later to switch. Rain schedules repeating coroutines that flash the light and call
 * Audio_Thunder on a scene's Instance singleton. The GA_ methods only log the chosen look as a
 * screen view.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;

public class weatherController : MonoBehaviour {

	public Camera _mainCam;
	public Camera _mainCamTrain;
	public GameObject dustRain;
	public GameObject rain;
	public GameObject sunObj;
	public GameObject pointLightObj;
	public Light dirLight;

	/// <summary>
	/// Shared ground materials whose mainTexture is swapped between the *_tex and *_tex_default
	/// textures; because the material asset itself is changed, every renderer using it shows the
	/// new texture.
	/// </summary>
	public Material sand_bright;
	public Material road_bright;

	public Texture sand_tex;
	public Texture road_tex;

	public Texture sand_tex_default;
	public Texture road_tex_default;

	public GameObject night_glows;
	public GameObject night_campfire;

	/// <summary>
	/// Selection is shown by enabling the Shadow effect on exactly one of these buttons, which
	/// happens only in the Garage branches (for sunset, any scene other than Desert and A_MainMap).
	/// </summary>
	public Button b_day;
	public Button b_sunset;
	public Button b_night;
	public Button b_rain;

	Material[] road_mat;
	Material[] sand_mat;

	public GameObject rainSound;

	public Camera mapCam1;
	public Camera mapCam2;
	public Camera mapCam3;
	public Camera mapCam4;
	public Camera mapCam5;
	public Camera mapCam6;
	public Camera mapCam7;
	public Camera mapCam8;
	public Camera mapCam9;
	public GameObject rainMap1;
	public GameObject rainMap2;
	public GameObject rainMap3;
	public GameObject rainMap4;
	public GameObject rainMap5;
	public GameObject rainMap6;
	public GameObject rainMap7;
	public GameObject rainMap8;
	public GameObject rainMap9;
	public GameObject rainMap_train;

	public Material skybox_day;
	public Material skybox_sunset;
	public Material skybox_rain;
	public Material skybox_night;

	public GameObject lensFlare;

	/// <summary>
	/// Set in Awake, so other scripts can reach it from their Start; a second instance would
	/// replace it.
	/// </summary>
	public static weatherController Instance;

	void Awake()
	{
		Instance = this;
	}

	void Start () {
		// Keys are tested only for presence, not value, in the order Day, Night, Sunset, Rain: if
		// both Weather_Night and Weather_Rain exist, night is applied. With no key, day is the
		// default.
		if (PlayerPrefs.HasKey ("Weather_Day")) {
			W_Day ();
		} else if (PlayerPrefs.HasKey ("Weather_Night")) {
			W_Night ();
		} else if (PlayerPrefs.HasKey ("Weather_Sunset")) {
			W_Sunset ();
		} else if (PlayerPrefs.HasKey ("Weather_Rain")) {
			W_Rain ();
		} else {
			W_Day ();
		}
	}

	public void W_Day()
	{
		RenderSettings.skybox = skybox_day;
		this.sunObj.SetActive (true);
		RenderSettings.ambientSkyColor = new Color (0.57f, 0.57f, 0.57f, 1.0f);
		RenderSettings.fogColor = new Color (0.95f, 0.980f, 1.0f, 1.0f);
		this.dirLight.intensity = 1.300f;
		this.dirLight.color = new Color (0.57f, 0.57f, 0.57f, 1.0f);

		// Scenes other than Garage get fog from 100 to 350 and the default ground textures; Garage
		// also aims the lens flare, stops the rain sound and hides night and rain objects.
		if (SceneManager.GetActiveScene().name != "Garage") {
			RenderSettings.fogStartDistance = 100;
			RenderSettings.fogEndDistance = 350;

			this.dirLight.transform.localRotation = Quaternion.Euler (53.7f, 215.2f, 0);

			this.sand_bright.mainTexture = this.sand_tex_default;
			// road_bright may be left unassigned, so it is null-checked while sand_bright is not.
			if (this.road_bright != null) {	this.road_bright.mainTexture = this.road_tex_default; }
		}
		else {
			RenderSettings.fogStartDistance = 23.4f;
			RenderSettings.fogEndDistance = 292.5f;
			this.lensFlare.SetActive (true);

			this.lensFlare.transform.localRotation = Quaternion.Euler (23.0f, 223.8f, 0);
			rainSound.SetActive (false);
			// Stops the 20-second repeat that W_Rain starts in Garage and any flash under way, so
			// flashes end when switching away from rain.
			CancelInvoke ("ThunderGarage");
			StopAllCoroutines ();
			this.dirLight.transform.localRotation = Quaternion.Euler (59.9f, -47.6f, 0);

			this.pointLightObj.SetActive (false);
			this.night_glows.SetActive (false);
			this.dustRain.SetActive (false);
			this.rain.SetActive (false);
			this.night_campfire.SetActive (false);

			b_day.GetComponent<Shadow> ().enabled = true;
			b_sunset.GetComponent<Shadow> ().enabled = false;
			b_night.GetComponent<Shadow> ().enabled = false;
			b_rain.GetComponent<Shadow> ().enabled = false;

			this.sand_bright.mainTexture = this.sand_tex_default;
			if (this.road_bright != null) {	this.road_bright.mainTexture = this.road_tex_default; }
		}
	}

	public void W_Night()
	{
		RenderSettings.skybox = skybox_night;
		this.sunObj.SetActive (true);
		RenderSettings.ambientSkyColor = new Color (0.48f, 0.44f, 0.76f, 1.0f);
		RenderSettings.fogColor = new Color (0.3f, 0.25f, 0.56f, 1.0f);
		this.dirLight.intensity = 1f;
		this.dirLight.transform.localRotation = Quaternion.Euler (4, -153, 0);
		this.dirLight.color = new Color (0.34f, 0.13f, 1.0f, 1.0f);

		if (SceneManager.GetActiveScene ().name != "Garage") {
			RenderSettings.fogStartDistance = 58;
			RenderSettings.fogEndDistance = 350;

			this.sand_bright.mainTexture = this.sand_tex_default;
			if (this.road_bright != null) {
				this.road_bright.mainTexture = this.road_tex_default;
			}

		}
		else {
			RenderSettings.fogStartDistance = 23.4f;
			RenderSettings.fogEndDistance = 292.5f;
			this.lensFlare.SetActive (false);
			rainSound.SetActive (false);
			CancelInvoke ("ThunderGarage");
			StopAllCoroutines ();
			this.pointLightObj.SetActive (true);
			this.night_glows.SetActive (true);
			this.night_campfire.SetActive (true);
			this.dustRain.SetActive (false);
			this.rain.SetActive (false);

			b_day.GetComponent<Shadow> ().enabled = false;
			b_sunset.GetComponent<Shadow> ().enabled = false;
			b_night.GetComponent<Shadow> ().enabled = true;
			b_rain.GetComponent<Shadow> ().enabled = false;

			this.sand_bright.mainTexture = this.sand_tex_default;
			if (this.road_bright != null) {
				this.road_bright.mainTexture = this.road_tex_default;
			}

		}
	}

	public void W_Sunset()
	{
		RenderSettings.skybox = skybox_sunset;
		this.sunObj.SetActive (true);
		RenderSettings.ambientSkyColor = new Color (0.933f, 0.772f, 0.772f, 1.0f);
		RenderSettings.fogColor = new Color (1.0f, 0.84f, 0.698f, 1.0f);
		this.dirLight.color = new Color (1.0f, 0.56f, 0.56f, 1.0f);

		// Sunset has three branches: Desert and A_MainMap share fog of 58 to 350 but use very
		// different light strength (4.36 versus 0.550) and angle, and A_MainMap swaps only the
		// sand texture. Any other scene takes the Garage-style setup with buttons and effects.
		if (SceneManager.GetActiveScene ().name == "Desert") {
			RenderSettings.fogStartDistance = 58;
			RenderSettings.fogEndDistance = 350;

			this.dirLight.intensity = 4.36f;
			this.dirLight.transform.localRotation = Quaternion.Euler (4f, 72.83f, 0);

			this.sand_bright.mainTexture = this.sand_tex;
			if (this.road_bright != null) {
				this.road_bright.mainTexture = this.road_tex;
			}

		} else if (SceneManager.GetActiveScene ().name == "A_MainMap") {
			RenderSettings.fogStartDistance = 58;
			RenderSettings.fogEndDistance = 350;

			this.dirLight.transform.localRotation = Quaternion.Euler (26.3f, 72.83f, 0);
			this.dirLight.intensity = 0.550f;

			this.sand_bright.mainTexture = this.sand_tex;
		}
		else {
			RenderSettings.fogStartDistance = 23.4f;
			RenderSettings.fogEndDistance = 292.5f;
			this.lensFlare.SetActive (true);

			this.lensFlare.transform.localRotation = Quaternion.Euler (15.4f, 156.94f, 0);
			rainSound.SetActive (false);
			CancelInvoke ("ThunderGarage");
			StopAllCoroutines ();

			this.dirLight.intensity = 1.4f;

			this.pointLightObj.SetActive (false);

			this.dirLight.transform.localRotation = Quaternion.Euler (20, 148, 0);

			this.night_glows.SetActive (false);
			this.night_campfire.SetActive (false);
			this.dustRain.SetActive (false);
			this.rain.SetActive (false);

			b_day.GetComponent<Shadow> ().enabled = false;
			b_sunset.GetComponent<Shadow> ().enabled = true;
			b_night.GetComponent<Shadow> ().enabled = false;
			b_rain.GetComponent<Shadow> ().enabled = false;

			this.sand_bright.mainTexture = this.sand_tex;
			if (this.road_bright != null) {
				this.road_bright.mainTexture = this.road_tex;
			}

		}
	}

	public void W_Rain()
	{
		// Unlike the other looks, rain turns on the rain object and its sound in every scene
		// before branching, then starts a thunder loop with InvokeRepeating: first flash after 2
		// seconds, then every 30 seconds (20 in Garage).
		RenderSettings.skybox = skybox_rain;
		sunObj.SetActive (true);
		this.rain.SetActive (true);
		rainSound.SetActive (true);

		RenderSettings.ambientSkyColor = new Color (0.48f, 0.44f, 0.76f, 1.0f);
		RenderSettings.fogColor = new Color (0.611f, 0.678f, 0.750f, 1.0f);
		// 0.1 is the resting intensity the thunder coroutines return to after each flash.
		this.dirLight.intensity = 0.1f;
		this.dirLight.color = new Color (0.8f, 0.8f, 0.8f, 1.0f);

		if (SceneManager.GetActiveScene ().name != "Garage") {
			RenderSettings.fogStartDistance = 35;
			RenderSettings.fogEndDistance = 200;

			// A_MainMap also enables the per-camera rain objects and uses Thunder (mapManager
			// plays the sound); other non-Garage scenes use ThunderDesert (Manager).
			if (SceneManager.GetActiveScene ().name == "A_MainMap") {
				Rain_Cams_Vehicles ();
				InvokeRepeating ("Thunder", 2, 30);
			} else {
				InvokeRepeating ("ThunderDesert", 2, 30);
			}

			this.sand_bright.mainTexture = this.sand_tex_default;
			if (this.road_bright != null) {
				this.road_bright.mainTexture = this.road_tex_default;
			}

		} else {
			CancelInvoke ("ThunderGarage");
			InvokeRepeating ("ThunderGarage", 2, 20);
			RenderSettings.fogStartDistance = 18;
			RenderSettings.fogEndDistance = 60;
			this.lensFlare.SetActive (false);

			this.pointLightObj.SetActive (false);
			this.night_glows.SetActive (false);
			this.night_campfire.SetActive (false);
			this.dustRain.SetActive (true);

			b_day.GetComponent<Shadow> ().enabled = false;
			b_sunset.GetComponent<Shadow> ().enabled = false;
			b_night.GetComponent<Shadow> ().enabled = false;
			b_rain.GetComponent<Shadow> ().enabled = true;

			this.sand_bright.mainTexture = this.sand_tex_default;
			if (this.road_bright != null) {
				this.road_bright.mainTexture = this.road_tex_default;
			}
		}
	}

	/// <summary>
	/// InvokeRepeating calls methods by name and cannot run a coroutine by itself, so these
	/// wrappers each start one flash sequence.
	/// </summary>
	void Thunder() { StartCoroutine (Thunder_Map ()); }
	void ThunderGarage() { StartCoroutine (Thunder_Garage ()); }
	void ThunderDesert() { StartCoroutine (Thunder_Desert ()); }

	/// <summary>
	/// One flash lasts 0.5 seconds: intensity 4 for 0.1 s, 0.1 for 0.15 s, 10 for 0.1 s, 0.1 for
	/// 0.05 s, 10 for 0.1 s, then back to 0.1. The sound is requested once at the start.
	/// </summary>
	IEnumerator Thunder_Map()
	{
		mapManager.Instance.Audio_Thunder ();

		this.dirLight.intensity = 4.000f;
		yield return new WaitForSeconds (0.1f);
		this.dirLight.intensity = 0.1f;

		yield return new WaitForSeconds (0.15f);

		this.dirLight.intensity = 10f;
		yield return new WaitForSeconds (0.1f);
		this.dirLight.intensity = 0.1f;

		yield return new WaitForSeconds (0.05f);

		this.dirLight.intensity = 10f;
		yield return new WaitForSeconds (0.1f);
		this.dirLight.intensity = 0.1f;
	}

	/// <summary>
	/// Same timings as Thunder_Map; only the singleton asked for the sound differs.
	/// </summary>
	IEnumerator Thunder_Garage()
	{
		garage.Instance.Audio_Thunder ();

		this.dirLight.intensity = 4.000f;
		yield return new WaitForSeconds (0.1f);
		this.dirLight.intensity = 0.1f;

		yield return new WaitForSeconds (0.15f);

		this.dirLight.intensity = 10f;
		yield return new WaitForSeconds (0.1f);
		this.dirLight.intensity = 0.1f;

		yield return new WaitForSeconds (0.05f);

		this.dirLight.intensity = 10f;
		yield return new WaitForSeconds (0.1f);
		this.dirLight.intensity = 0.1f;
	}

	IEnumerator Thunder_Desert()
	{
		// Manager.Instance must exist in the scene, as this call is not null-checked.
		Manager.Instance.Audio_Thunder ();

		this.dirLight.intensity = 4.000f;
		yield return new WaitForSeconds (0.1f);
		this.dirLight.intensity = 0.1f;

		yield return new WaitForSeconds (0.15f);

		this.dirLight.intensity = 10f;
		yield return new WaitForSeconds (0.1f);
		this.dirLight.intensity = 0.1f;

		yield return new WaitForSeconds (0.05f);

		this.dirLight.intensity = 10f;
		yield return new WaitForSeconds (0.1f);
		this.dirLight.intensity = 0.1f;
	}

	/// <summary>
	/// Sets all nine map cameras to clear with a solid color instead of their current clear mode.
	/// </summary>
	void Map_Cams_Vehicles()
	{
		this.mapCam1.clearFlags = CameraClearFlags.SolidColor;
		this.mapCam2.clearFlags = CameraClearFlags.SolidColor;
		this.mapCam3.clearFlags = CameraClearFlags.SolidColor;
		this.mapCam4.clearFlags = CameraClearFlags.SolidColor;
		this.mapCam5.clearFlags = CameraClearFlags.SolidColor;
		this.mapCam6.clearFlags = CameraClearFlags.SolidColor;
		this.mapCam7.clearFlags = CameraClearFlags.SolidColor;
		this.mapCam8.clearFlags = CameraClearFlags.SolidColor;
		this.mapCam9.clearFlags = CameraClearFlags.SolidColor;
	}

	/// <summary>
	/// Enables the nine per-map rain objects and the train's one.
	/// </summary>
	void Rain_Cams_Vehicles()
	{
		this.rainMap1.SetActive (true);
		this.rainMap2.SetActive (true);
		this.rainMap3.SetActive (true);
		this.rainMap4.SetActive (true);
		this.rainMap5.SetActive (true);
		this.rainMap6.SetActive (true);
		this.rainMap7.SetActive (true);
		this.rainMap8.SetActive (true);
		this.rainMap9.SetActive (true);
		this.rainMap_train.SetActive (true);
	}

	/// <summary>
	/// Each GA_ method logs a fixed screen name; when no GoogleAnalyticsV4 instance exists the log
	/// is skipped.
	/// </summary>
	public void GA_Day()
	{
		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - Weather_Day");
		}
	}

	public void GA_Sunset()
	{
		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - Weather_Sunset");
		}
	}

	public void GA_Night()
	{
		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - Weather_Night");
		}
	}

	public void GA_Rain()
	{
		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - Weather_Rain");
		}
	}

}
