/*
 * Switches the player from riding to a train ride when a collider tagged "bike" enters this
 * trigger: the cameras and steering UI swap, the path script is enabled and started, and the train
 * sound plays. Train_Off swaps the view back. Train_Start, Train_Stop and Train_Horn are public
 * entry points for the path and the audio.
 */
using UnityEngine;

public class trainCAM : MonoBehaviour
{
	public GameObject CamMoto;

	public GameObject CamTrain;

	public GameObject UI_ButtonsSteering;

	public CarPath _carPathScript;

	public GameObject button_Train;

	public AudioSource trainHorn;

	public AudioSource trainSoundGlobal;

	public AudioClip horn;

	public GameObject lightsTrain;

	/// <summary>
	/// Guards OnTriggerEnter so that later bike contacts during a ride do not restart it; Train_Off
	/// clears it.
	/// </summary>
	private bool isTrainOn;

	private void Start()
	{
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "bike" && !isTrainOn)
		{
			Train_On();
		}
	}

	private void Train_On()
	{
		CamMoto.SetActive(false);
		CamTrain.SetActive(true);
		UI_ButtonsSteering.SetActive(false);
		_carPathScript.enabled = true;
		Train_Start();
		button_Train.SetActive(true);
		isTrainOn = true;
		VehicleControl.Instance.StopPointEventsWhenCrash();
		// The train lights are toggled only when either weather key exists in PlayerPrefs,
		// whatever its stored value.
		if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
		{
			lightsTrain.SetActive(true);
		}
		if (GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Train On");
		}
		mapManager.Instance.Firebase_Train();
	}

	public void Train_Off()
	{
		CamMoto.SetActive(true);
		CamTrain.SetActive(false);
		UI_ButtonsSteering.SetActive(true);
		button_Train.SetActive(false);
		isTrainOn = false;
		if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
		{
			lightsTrain.SetActive(false);
		}
		if (GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Train Off");
		}
	}

	public void Train_Start()
	{
		_carPathScript.TrainStart_CarPath();
		trainSoundGlobal.Play();
	}

	public void Train_Stop()
	{
		_carPathScript.TrainStop_CarPath();
		trainSoundGlobal.Stop();
	}

	public void Train_Horn()
	{
		trainHorn.PlayOneShot(horn);
	}
}
