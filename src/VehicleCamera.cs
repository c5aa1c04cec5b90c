/*
 * Runs the follow camera for the vehicle picked in PlayerPrefs "selectedCar" and forwards
 * on-screen button input to that vehicle and its harvester and attachment controllers. Start reads
 * the scene name, restores the saved view mode and speed unit, then calls Target_Choose, which
 * picks the target and its framing values, and SwitchView_Choose, which caches the target's
 * VehicleControl, Rigidbody and camera anchors; that order matters because SwitchView_Choose reads
 * target. Each Update refreshes the speed and gear text and places the camera by Switch: an orbit
 * with a line-of-sight raycast for modes 0 and 4, anchor transforms for 1 to 3. The "A_MainMap"
 * scene gets a fifth camera mode and no yaw clamp. Per-vehicle flag groups record which machine is
 * hitched, and the detach methods read them.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class VehicleCamera : MonoBehaviour {

/// <summary>
/// Smoothing time given to Mathf.SmoothDampAngle when easing the camera yaw in scenes other than
/// "A_MainMap"; 0 gives no lag.
/// </summary>
public float smooth = 0.3F;
/// <summary>
/// Length of the line-of-sight ray and the full orbit distance; Target_Choose overwrites it per
/// vehicle and CameraSwitch swaps it for mode 4.
/// </summary>
public float distance = 5.0F;
/// <summary>
/// Per-vehicle distance saved by Target_Choose, put back when CameraSwitch wraps from mode 4 to
/// mode 0 on the main map.
/// </summary>
public float distance_onstart = 20.0F;
/// <summary>
/// Vertical offset above the target pivot; both the orbit position and the raycast start from this
/// raised point.
/// </summary>
public float height = 1.0F;
/// <summary>
/// Pitch in degrees for the orbit views, and the pitch used when the yaw clamp pins the camera.
/// </summary>
public float Angle = 20.0F;
/// <summary>
/// Layers hit by the line-of-sight raycast; with the default value 0 no layer is tested, so the
/// camera always sits at the full distance.
/// </summary>
public LayerMask lineOfSightMask = 0;
/// <summary>
/// Followed transform, taken from targetObj in Target_Choose; Update does nothing while it is null.
/// </summary>
public Transform target;
public GameObject targetObj;
/// <summary>
/// Candidate vehicles; Target_Choose does not map them in order, e.g. bikeNumber 0 uses car2 and 1
/// uses car1.
/// </summary>
public GameObject car1;
public GameObject car2;
public GameObject car3;
public GameObject car4;
public GameObject car5;
public GameObject car6;
public GameObject car7;
public GameObject car8;
public GameObject car9;
/// <summary>
/// Orbit distance for camera mode 4 on the main map.
/// </summary>
public float distance_long_value;

/// <summary>
/// SwitchView_Choose replaces this with the vehicle's own list; mode n reads index n-1, so modes 1
/// to 3 need at least three entries.
/// </summary>
public List<Transform> cameraSwitchView;	//List of camera views in camera choose

[System.Serializable]
public class CarUIClass {
	public Text speedText;
}
public CarUIClass CarUI;

/// <summary>
/// Speedometer display root; CameraSwitch and Start hide it only in mode 2.
/// </summary>
public GameObject SpeedometerGUI;
/// <summary>
/// Filled in on the first Update, either per vehicle or by scene object name, before ShowCarUI
/// writes to it.
/// </summary>
public TextMesh speedometerTxt;
public TextMesh gearTxt;
/// <summary>
/// Multipliers on carScript.speed: kmh leaves it as is, mph scales it, so 100 becomes 62.13 and is
/// shown floored as 62.
/// </summary>
private float kmh = 1.0f;
private float mph = 0.6213712f;
private float speedUnit;
/// <summary>
/// Starts with a newline so the unit sits under the number on the 3D text; the NoEnter form uses a
/// space for the UI Text.
/// </summary>
private string speedUnitString;
private string speedUnitStringNoEnter;

/// <summary>
/// Map camera and follow camera; MapCam and MapCam_Off enable one and disable the other.
/// </summary>
public Camera Cam_Map;
public Camera Cam_Moto;
public TouchCamera _touchcamera;

//Audio sound for camera roration
private AudioSource audioSourceCam;
public AudioClip rotSound;
public AudioClip horn_car;

private GameObject mapRadar;
/// <summary>
/// Set once the speedometer text meshes are found, so the lookup in Update runs only on the first
/// frame with a target.
/// </summary>
private bool stopMassFind = false;

/// <summary>
/// Velocity state carried between frames by Mathf.SmoothDampAngle; it must persist for the damping
/// to be continuous.
/// </summary>
private float yVelocity = 0F;
private float xVelocity = 0F;
/// <summary>
/// Derived from engine RPM in ShowCarUI and clamped to -180..90.
/// </summary>
private float needleAngle = -150.0F;

/// <summary>
/// Camera mode: 0 to 3 outside the main map, 0 to 4 on it; the current mode is persisted as the
/// single PlayerPrefs key "Switch_n".
/// </summary>
[HideInInspector]
public int Switch = 0;
private int gear;
/// <summary>
/// Cooldown in seconds after RestCar; RestCar only acts when it is 0, and Update counts it down
/// toward 0.
/// </summary>
private float restTime = 0.0f;
private Rigidbody myRigidbody;
/// <summary>
/// Set in Awake so every method can use it.
/// </summary>
private Transform transformCache;

/// <summary>
/// Keeps RestCar_Count from starting a second wait while one is pending.
/// </summary>
bool stopMassRest = false;

/// <summary>
/// Active scene name read in Start; "A_MainMap" and "Desert" change several branches.
/// </summary>
private string LevelName;

//Information about crash
private bool isCrashedCar = false;

//Camera alignment after airborne
public int speedToResetAngle;

//Information about the car
private int bikeNumber;
/// <summary>
/// Cached in SwitchView_Choose; every Car* input method writes into it.
/// </summary>
private VehicleControl carScript;

//header and pipe controller for all harvesters
public headerController headerController_Bizon;
public headerController headerController_CornHarv;
public headerController headerController_Class;
public pipeController pipeController_Bizon;
public pipeController pipeController_CornHarv;
public pipeController pipeController_Class;

//Speedometers for all vehicles
public GameObject speedometerTxt_bizon;
public GameObject speedometerTxt_ursus;
public GameObject speedometerTxt_pickup;
public GameObject speedometerTxt_cornharv;
public GameObject speedometerTxt_backhoe;
public GameObject speedometerTxt_jd;
public GameObject speedometerTxt_modern;
public GameObject speedometerTxt_cabrio;
public GameObject speedometerTxt_class;
public GameObject gearTxt_bizon;
public GameObject gearTxt_ursus;
public GameObject gearTxt_pickup;
public GameObject gearTxt_cornharv;
public GameObject gearTxt_backhoe;
public GameObject gearTxt_jd;
public GameObject gearTxt_modern;
public GameObject gearTxt_cabrio;
public GameObject gearTxt_class;

//Cool effect of camera when car is starting
private bool isCarCamChooseOn = false;

//Information about attached machine
private bool machine_prasa_classic = false;
private bool machine_prasa_backhoe = false;
private bool machine_prasa_jd = false;
private bool machine_prasa_modern = false;
private bool machine_przyczepa_classic = false;
private bool machine_przyczepa_backhoe = false;
private bool machine_przyczepa_jd = false;
private bool machine_przyczepa_modern = false;
private bool machine_cysterna_classic = false;
private bool machine_cysterna_backhoe = false;
private bool machine_cysterna_jd = false;
private bool machine_cysterna_modern = false;
private bool machine_plug_classic = false;
private bool machine_plug_backhoe = false;
private bool machine_plug_jd = false;
private bool machine_plug_modern = false;

/// <summary>
/// Raw carScript.speed, copied in ShowCarUI before any unit conversion.
/// </summary>
public float carSpeedForMachines;	//Speed of car sended for machines

/// <summary>
/// Uses the AudioSource fetched at the end of Start.
/// </summary>
public void Horn_Car() {
	audioSourceCam.PlayOneShot (horn_car);
}

/// <summary>
/// Picks the speed and gear TextMesh pair belonging to the current bikeNumber; values outside 0 to
/// 8 leave the previous references in place.
/// </summary>
public void Speedometer_Choose() {
if (bikeNumber == 0) {
	speedometerTxt = speedometerTxt_ursus.GetComponent<TextMesh>();
	gearTxt = gearTxt_ursus.GetComponent<TextMesh>();
} else if (bikeNumber == 1) {
	speedometerTxt = speedometerTxt_bizon.GetComponent<TextMesh>();
	gearTxt = gearTxt_bizon.GetComponent<TextMesh>();
} else if (bikeNumber == 2) {
	speedometerTxt = speedometerTxt_pickup.GetComponent<TextMesh>();
	gearTxt = gearTxt_pickup.GetComponent<TextMesh>();
} else if (bikeNumber == 3) {
	speedometerTxt = speedometerTxt_cornharv.GetComponent<TextMesh>();
	gearTxt = gearTxt_cornharv.GetComponent<TextMesh>();
} else if (bikeNumber == 4) {
	speedometerTxt = speedometerTxt_backhoe.GetComponent<TextMesh>();
	gearTxt = gearTxt_backhoe.GetComponent<TextMesh>();
} else if (bikeNumber == 5) {
	speedometerTxt = speedometerTxt_jd.GetComponent<TextMesh>();
	gearTxt = gearTxt_jd.GetComponent<TextMesh>();
} else if (bikeNumber == 6) {
	speedometerTxt = speedometerTxt_modern.GetComponent<TextMesh>();
	gearTxt = gearTxt_modern.GetComponent<TextMesh>();
} else if (bikeNumber == 7) {
	speedometerTxt = speedometerTxt_cabrio.GetComponent<TextMesh>();
	gearTxt = gearTxt_cabrio.GetComponent<TextMesh>();
} else if (bikeNumber == 8) {
	speedometerTxt = speedometerTxt_class.GetComponent<TextMesh>();
	gearTxt = gearTxt_class.GetComponent<TextMesh>();
}
}

//Controlling the header on harvesters
public void Up_Harvester_Header() {
	if (headerController.Instance != null) {
	if (LevelName == "Desert") {
	headerController.Instance.PutUp();
	} else if (bikeNumber == 1) {
		headerController_Bizon.PutUp();
	} else if (bikeNumber == 3) {
		headerController_CornHarv.PutUp();
	} else if (bikeNumber == 8) {
		headerController_Class.PutUp();
	}
	}
}
/// <summary>
/// Same routing as Up_Harvester_Header, lowering instead of raising.
/// </summary>
public void Down_Harvester_Header() {
	if (headerController.Instance != null) {
	if (LevelName == "Desert") {
	headerController.Instance.PutDown();
	} else if (bikeNumber == 1) {
		headerController_Bizon.PutDown();
	} else if (bikeNumber == 3) {
		headerController_CornHarv.PutDown();
	} else if (bikeNumber == 8) {
		headerController_Class.PutDown();
	}
	}
}
//Controlling pipe on harvesters
public void Open_Pipe_Harvester() {
	if (pipeController.Instance != null) {
	if (LevelName == "Desert") {
	pipeController.Instance.PipeOpen();
	} else if (bikeNumber == 1) {
		pipeController_Bizon.PipeOpen();
	} else if (bikeNumber == 3) {
		pipeController_CornHarv.PipeOpen();
	} else if (bikeNumber == 8) {
		pipeController_Class.PipeOpen();
	}
	}
}
/// <summary>
/// Same routing as Open_Pipe_Harvester, closing the pipe.
/// </summary>
public void Close_Pipe_Harvester() {
	if (pipeController.Instance != null) {
	if (LevelName == "Desert") {
	pipeController.Instance.PipeClosed();
	} else if (bikeNumber == 1) {
		pipeController_Bizon.PipeClosed();
	} else if (bikeNumber == 3) {
		pipeController_CornHarv.PipeClosed();
	} else if (bikeNumber == 8) {
		pipeController_Class.PipeClosed();
	}
	}
}
/// <summary>
/// Does nothing when no diggerToucher instance exists.
/// </summary>
public void Release_Digger() {
	if (diggerToucher.Instance != null) {
	diggerToucher.Instance.ReleaseDigger();
	}
}
//Handling attaching machines to corresponding vehicle
public void CheckAndDetachMachine() {
	mapManager.Instance.AudioMap_Plop();
	if (bikeNumber == 0) {
		if (machine_prasa_classic) {
			attachVehicle.Instance.Detach_Vehicle_Prasa();
		} else if (machine_przyczepa_classic) {
			attachVehicle_przyczepa.Instance.Detach_Vehicle_Przyczepa();
		} else if (machine_cysterna_classic) {
			attachVehicle_cysterna.Instance.Detach_Vehicle_Cysterna();
		} else if (machine_plug_classic) {
			attachVehicle_plug.Instance.Detach_Vehicle_Plug();
		}
	} else if (bikeNumber == 4) {
		if (machine_prasa_backhoe) {
			attachVehicle.Instance.Detach_Vehicle_Prasa();
		} else if (machine_przyczepa_backhoe) {
			attachVehicle_przyczepa.Instance.Detach_Vehicle_Przyczepa();
		} else if (machine_cysterna_backhoe) {
			attachVehicle_cysterna.Instance.Detach_Vehicle_Cysterna();
		} else if (machine_plug_backhoe) {
			attachVehicle_plug.Instance.Detach_Vehicle_Plug();
		}
	} else if (bikeNumber == 5) {
		if (machine_prasa_jd) {
			attachVehicle.Instance.Detach_Vehicle_Prasa();
		} else if (machine_przyczepa_jd) {
			attachVehicle_przyczepa.Instance.Detach_Vehicle_Przyczepa();
		} else if (machine_cysterna_jd) {
			attachVehicle_cysterna.Instance.Detach_Vehicle_Cysterna();
		} else if (machine_plug_jd) {
			attachVehicle_plug.Instance.Detach_Vehicle_Plug();
		}
	} else if (bikeNumber == 6) {
		if (machine_prasa_modern) {
			attachVehicle.Instance.Detach_Vehicle_Prasa();
		} else if (machine_przyczepa_modern) {
			attachVehicle_przyczepa.Instance.Detach_Vehicle_Przyczepa();
		} else if (machine_cysterna_modern) {
			attachVehicle_cysterna.Instance.Detach_Vehicle_Cysterna();
		} else if (machine_plug_modern) {
			attachVehicle_plug.Instance.Detach_Vehicle_Plug();
		}
	}
}
//Checking when detach button should be active or not
public void Set_Detach_Button() {
	if (bikeNumber == 0) {
		if (machine_prasa_classic) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else if (machine_przyczepa_classic) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else if (machine_cysterna_classic) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else if (machine_plug_classic) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else {
			featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
		}
	} else if (bikeNumber == 4) {
		if (machine_prasa_backhoe) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else if (machine_przyczepa_backhoe) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else if (machine_cysterna_backhoe) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else if (machine_plug_backhoe) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else {
			featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
		}
	} else if (bikeNumber == 5) {
		if (machine_prasa_jd) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else if (machine_przyczepa_jd) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else if (machine_cysterna_jd) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else if (machine_plug_jd) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else {
			featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
		}
	} else if (bikeNumber == 6) {
		if (machine_prasa_modern) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else if (machine_przyczepa_modern) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else if (machine_cysterna_modern) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else if (machine_plug_modern) {
			featuresGUIController.Instance.Detach_Machine_Button_Activate();
		} else {
			featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
		}
	}
}
//Checking what machine is attached to camera files

//Prasa attach
public void Machine_Attached_Prasa_Classic() {
	machine_prasa_classic = true;

	machine_prasa_backhoe = false;
	machine_prasa_jd = false;
	machine_prasa_modern = false;
}
public void Machine_Attached_Prasa_Backhoe() {
	machine_prasa_classic = false;
	machine_prasa_backhoe = true;

	machine_prasa_jd = false;
	machine_prasa_modern = false;
}
public void Machine_Attached_Prasa_JD() {
	machine_prasa_classic = false;
	machine_prasa_backhoe = false;

	machine_prasa_jd = true;
	machine_prasa_modern = false;
}
public void Machine_Attached_Prasa_Modern() {
	machine_prasa_classic = false;
	machine_prasa_backhoe = false;

	machine_prasa_jd = false;
	machine_prasa_modern = true;
}
/// <summary>
/// Clears the whole prasa group, whichever vehicle held it.
/// </summary>
public void Machine_Detached_Prasa() {
	machine_prasa_classic = false;
	machine_prasa_backhoe = false;

	machine_prasa_jd = false;
	machine_prasa_modern = false;
}
//Przyczepa attach
public void Machine_Attached_Przyczepa_Classic() {
	machine_przyczepa_classic = true;

	machine_przyczepa_backhoe = false;
	machine_przyczepa_jd = false;
	machine_przyczepa_modern = false;
}
public void Machine_Attached_Przyczepa_Backhoe() {
	machine_przyczepa_classic = false;
	machine_przyczepa_backhoe = true;

	machine_przyczepa_jd = false;
	machine_przyczepa_modern = false;
}
public void Machine_Attached_Przyczepa_JD() {
	machine_przyczepa_classic = false;
	machine_przyczepa_backhoe = false;

	machine_przyczepa_jd = true;
	machine_przyczepa_modern = false;
}
public void Machine_Attached_Przyczepa_Modern() {
	machine_przyczepa_classic = false;
	machine_przyczepa_backhoe = false;

	machine_przyczepa_jd = false;
	machine_przyczepa_modern = true;
}
/// <summary>
/// Clears the whole przyczepa group.
/// </summary>
public void Machine_Detached_Przyczepa() {
	machine_przyczepa_classic = false;
	machine_przyczepa_backhoe = false;

	machine_przyczepa_jd = false;
	machine_przyczepa_modern = false;
}
//Cysterna attach
public void Machine_Attached_Cysterna_Classic() {
	machine_cysterna_classic = true;

	machine_cysterna_backhoe = false;
	machine_cysterna_jd = false;
	machine_cysterna_modern = false;
}
public void Machine_Attached_Cysterna_Backhoe() {
	machine_cysterna_classic = false;
	machine_cysterna_backhoe = true;

	machine_cysterna_jd = false;
	machine_cysterna_modern = false;
}
public void Machine_Attached_Cysterna_JD() {
	machine_cysterna_classic = false;
	machine_cysterna_backhoe = false;

	machine_cysterna_jd = true;
	machine_cysterna_modern = false;
}
public void Machine_Attached_Cysterna_Modern() {
	machine_cysterna_classic = false;
	machine_cysterna_backhoe = false;

	machine_cysterna_jd = false;
	machine_cysterna_modern = true;
}
/// <summary>
/// Clears the whole cysterna group.
/// </summary>
public void Machine_Detached_Cysterna() {
	machine_cysterna_classic = false;
	machine_cysterna_backhoe = false;

	machine_cysterna_jd = false;
	machine_cysterna_modern = false;
}
//Plug attach
public void Machine_Attached_Plug_Classic() {
	machine_plug_classic = true;

	machine_plug_backhoe = false;
	machine_plug_jd = false;
	machine_plug_modern = false;
}
public void Machine_Attached_Plug_Backhoe() {
	machine_plug_classic = false;
	machine_plug_backhoe = true;

	machine_plug_jd = false;
	machine_plug_modern = false;
}
public void Machine_Attached_Plug_JD() {
	machine_plug_classic = false;
	machine_plug_backhoe = false;

	machine_plug_jd = true;
	machine_plug_modern = false;
}
public void Machine_Attached_Plug_Modern() {
	machine_plug_classic = false;
	machine_plug_backhoe = false;

	machine_plug_jd = false;
	machine_plug_modern = true;
}
/// <summary>
/// Clears the whole plug group.
/// </summary>
public void Machine_Detached_Plug() {
	machine_plug_classic = false;
	machine_plug_backhoe = false;

	machine_plug_jd = false;
	machine_plug_modern = false;
}

//Changing camera views action
public void CameraSwitch ()
	{
	if (LevelName != "A_MainMap") {
		Switch++;
		if (Switch > 3) {
			Switch = 0;
			// Wrapping to mode 0 shows the speedometer again after mode 2 hid it.
			SpeedometerGUI.SetActive (true);
			PlayerPrefs.SetString ("Switch_0", "sw0");
			PlayerPrefs.DeleteKey ("Switch_1");
			PlayerPrefs.DeleteKey ("Switch_2");
			PlayerPrefs.DeleteKey ("Switch_3");
			PlayerPrefs.DeleteKey ("Switch_4");
			//Google Analytics statistics
			if (GoogleAnalyticsV4.instance) 
				{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Camera outside");
				}
		} else if (Switch == 1) {
			Switch = 1;
			SpeedometerGUI.SetActive (true);
			PlayerPrefs.SetString ("Switch_1", "sw1");
			PlayerPrefs.DeleteKey ("Switch_0");
			PlayerPrefs.DeleteKey ("Switch_2");
			PlayerPrefs.DeleteKey ("Switch_3");
			PlayerPrefs.DeleteKey ("Switch_4");
			//Google Analytics statistics
			if (GoogleAnalyticsV4.instance) 
				{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Camera side");
				}
		} else if (Switch == 2) {
			Switch = 2;
			// Mode 2 is the only one that hides the speedometer.
			SpeedometerGUI.SetActive(false);
			PlayerPrefs.SetString ("Switch_2", "sw2");
			PlayerPrefs.DeleteKey ("Switch_1");
			PlayerPrefs.DeleteKey ("Switch_0");
			PlayerPrefs.DeleteKey ("Switch_3");
			PlayerPrefs.DeleteKey ("Switch_4");
			//Google Analytics statistics
			if (GoogleAnalyticsV4.instance) 
				{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Camera inside");
				}
		} else if (Switch == 3) {
			Switch = 3;
			SpeedometerGUI.SetActive (true);
			PlayerPrefs.SetString ("Switch_3", "sw3");
			PlayerPrefs.DeleteKey ("Switch_1");
			PlayerPrefs.DeleteKey ("Switch_2");
			PlayerPrefs.DeleteKey ("Switch_0");
			PlayerPrefs.DeleteKey ("Switch_4");
			//Google Analytics statistics
			if (GoogleAnalyticsV4.instance)	
				{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Camera hood");
				}
		}
		} else {
			// On the main map there is a fifth mode, so the wrap happens after 4.
			Switch++;
			if (Switch > 4) {
				Switch = 0;
				// Restores the vehicle's own distance, because mode 4 replaced it with
				// distance_long_value.
				distance = distance_onstart;
				SpeedometerGUI.SetActive (true);
				PlayerPrefs.SetString ("Switch_0", "sw0");
				PlayerPrefs.DeleteKey ("Switch_1");
				PlayerPrefs.DeleteKey ("Switch_2");
				PlayerPrefs.DeleteKey ("Switch_3");
				PlayerPrefs.DeleteKey ("Switch_4");
				//Google Analytics statistics
				if (GoogleAnalyticsV4.instance) 
					{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera outside");
					}
			} else if (Switch == 1) {
				Switch = 1;
				SpeedometerGUI.SetActive (true);
				PlayerPrefs.SetString ("Switch_1", "sw1");
				PlayerPrefs.DeleteKey ("Switch_0");
				PlayerPrefs.DeleteKey ("Switch_2");
				PlayerPrefs.DeleteKey ("Switch_3");
				PlayerPrefs.DeleteKey ("Switch_4");
				//Google Analytics statistics
				if (GoogleAnalyticsV4.instance) 
					{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera front");
					}
			} else if (Switch == 2) {
				Switch = 2;
				SpeedometerGUI.SetActive(false);
				PlayerPrefs.SetString ("Switch_2", "sw2");
				PlayerPrefs.DeleteKey ("Switch_1");
				PlayerPrefs.DeleteKey ("Switch_0");
				PlayerPrefs.DeleteKey ("Switch_3");
				PlayerPrefs.DeleteKey ("Switch_4");
				//Google Analytics statistics
				if (GoogleAnalyticsV4.instance) 
					{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera inside");
					}
			} else if (Switch == 3) {
				Switch = 3;
				SpeedometerGUI.SetActive (true);
				PlayerPrefs.SetString ("Switch_3", "sw3");
				PlayerPrefs.DeleteKey ("Switch_1");
				PlayerPrefs.DeleteKey ("Switch_2");
				PlayerPrefs.DeleteKey ("Switch_0");
				PlayerPrefs.DeleteKey ("Switch_4");
				//Google Analytics statistics
				if (GoogleAnalyticsV4.instance)	
					{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera hood");
					}
			} else if (Switch == 4) {
				Switch = 4;
				// Lengthens the orbit; the mode 0 wrap undoes this through distance_onstart.
				distance = distance_long_value;
				SpeedometerGUI.SetActive (true);
				PlayerPrefs.SetString ("Switch_4", "sw4");
				PlayerPrefs.DeleteKey ("Switch_1");
				PlayerPrefs.DeleteKey ("Switch_2");
				PlayerPrefs.DeleteKey ("Switch_0");
				PlayerPrefs.DeleteKey ("Switch_3");
				//Google Analytics statistics
				if (GoogleAnalyticsV4.instance)	
					{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera outside far");
					}
				}
			}
	}

/// <summary>
/// Freezes camera placement, raises the body's drag, and moves modes 2 and 3 to mode 4;
/// CameraAfterCrash uses the persisted key to go back.
/// </summary>
public void CameraCrash () {
	isCrashedCar = true;
	SetDragToHigh ();
	//Cameras active in crash situation
	if (Switch == 2 || Switch == 3) {
	Switch = 4;
	}
}

/// <summary>
/// Restores mode 2 or 3 only when its key was saved before the crash; a mode 4 chosen by the player
/// keeps "Switch_4", so it stays 4.
/// </summary>
public void CameraAfterCrash () {
	isCrashedCar = false;
	SetDragToZero ();
	//Reset camera choose to last used
	if (Switch == 4) {
		if(PlayerPrefs.HasKey("Switch_2")) {
			Switch = 2;
		} else if(PlayerPrefs.HasKey("Switch_3")) {
			Switch = 3;
		}
	}
}

/// <summary>
/// Uses the Rigidbody cached by SwitchView_Choose, so it must not run before Start.
/// </summary>
void SetDragToZero () {
	myRigidbody.drag = 0F;
}
/// <summary>
/// Drag 5 slows the body quickly while the crash camera is active.
/// </summary>
void SetDragToHigh () {
	myRigidbody.drag = 5F;
}

//Another car controlling based on VehicleControl.cs
//Writing value of acceleration
public void CarAccelForward(float amount)
{
		carScript.accelFwd = amount; 
	
}
public void CarAccelBack(float amount)
{
		carScript.accelBack = amount; 

}
//Turning wheels left or right
public void CarSteer(float amount)
{
		carScript.steerAmount = amount;
	
}
//Handbrake of car action
public void CarHandBrake(bool HBrakeing)
{
		carScript.brake = HBrakeing;
}
//Shifting gears
public void CarShift(bool Shifting)
{
		carScript.shift = Shifting;
}

//Rest after crash button
public void RestCar()
{
		if (restTime == 0)
		{
		myRigidbody.AddForce(Vector3.up * 500000);
		myRigidbody.MoveRotation(Quaternion.Euler(0, transformCache.eulerAngles.y, 0));
		restTime = 2.0f;
	}
}
public void RestartCar()
{

}
//Fixing crash if happen in time
private IEnumerator RestCar_Count() {
	if (!stopMassRest) {
	stopMassRest = true;
	yield return new WaitForSeconds(3);
	if (VehicleControl.Instance.carOnTheRoof) {
		RestCar ();
		stopMassRest = false;
	} else {
		stopMassRest = false;
	}
	}
}

//Showing speedometer based on car value
public void ShowCarUI()
{
		gear = carScript.currentGear;

		CarUI.speedText.text = Mathf.Floor(carScript.speed*speedUnit) + speedUnitStringNoEnter;
		speedometerTxt.text = Mathf.Floor(carScript.speed*speedUnit) + speedUnitString;

		carSpeedForMachines = carScript.speed;

		if (carScript.carSetting.automaticGear)
		{
			if (gear > 0 && carScript.speed > 1.0f)
			{
				gearTxt.text = gear+"";
			}
			else if (carScript.speed > 1.0f)
			{
				gearTxt.text = "R";
			}
			else
			{
				gearTxt.text = "N";
			}
		}
	
	// 3000 RPM gives 150 - 175 = -25 degrees; anything from 5300 RPM up is clamped to 90.
	needleAngle = carScript.motorRPM / 20.0f - 175.0f;
	needleAngle = Mathf.Clamp(needleAngle, -180, 90);
}

/// <summary>
/// Static handle to the last VehicleCamera that ran Awake.
/// </summary>
public static VehicleCamera Instance;
/// <summary>
/// Set in Awake so other scripts can reach the instance during their own Start.
/// </summary>
void Awake(){

	Instance = this;
	transformCache = transform;
}

/// <summary>
/// The scene name is read first because restoring mode 4 depends on it, and Switch is restored
/// before Target_Choose, whose CheckIfSwitch4OnSelectCar reads it. A saved "Switch_4" outside the
/// main map falls through to mode 0.
/// </summary>
void Start () {
	LevelName = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
	
	//Loading camera switch or set as default - look from outside
if (PlayerPrefs.HasKey ("Switch_0")) {
Switch = 0;
SpeedometerGUI.SetActive (true);
} else if (PlayerPrefs.HasKey ("Switch_1")) {
Switch = 1;
SpeedometerGUI.SetActive (true);
} else if (PlayerPrefs.HasKey ("Switch_2")) {
Switch = 2;
SpeedometerGUI.SetActive (false);
} else if (PlayerPrefs.HasKey ("Switch_3")) {
Switch = 3;
SpeedometerGUI.SetActive (true);
} else if (PlayerPrefs.HasKey ("Switch_4") && LevelName == "A_MainMap") {
Switch = 4;
SpeedometerGUI.SetActive (true);
} else {
Switch = 0;
SpeedometerGUI.SetActive (true);
}

	//Loading speed units
	if (PlayerPrefs.HasKey ("MPH")) {
		speedUnit = mph;
		speedUnitString = "\nMPH";
		speedUnitStringNoEnter = " MPH";
	} else {
		speedUnit = kmh;
		speedUnitString = "\nKM/H";
		speedUnitStringNoEnter = " KM/H";
	}
	
	Target_Choose();
	SwitchView_Choose();

	//AudioSource for rotation sound
	audioSourceCam = transform.GetComponent<AudioSource>();
}

/// <summary>
/// Reads from target, so Target_Choose must run first; call it again after the target changes.
/// </summary>
public void SwitchView_Choose() {
//Choosing cameras for selected vehicle
carScript = target.GetComponent<VehicleControl>();
myRigidbody = target.GetComponent<Rigidbody>();
cameraSwitchView = carScript.carSetting.cameraSwitchView;
}

/// <summary>
/// GetInt returns 0 when "selectedCar" is missing, so vehicle 0 is the default; values outside 0 to
/// 8 keep the previous target and framing. distance_onstart is captured before the mode 4 override,
/// so it always holds the vehicle's normal distance.
/// </summary>
public void Target_Choose() {
	//Choosing target for camera
	bikeNumber = PlayerPrefs.GetInt ("selectedCar");
	if (bikeNumber == 0) {
		targetObj = car2;

		//Seting up the first parameters of camera
	height = 2.9f;
	distance = 8.0f;
	Angle = 16.26f;

	} else if (bikeNumber == 1) {
		targetObj = car1;

		//Seting up the first parameters of camera
	height = 3.88f;
	distance = 7.99f;
	Angle = 25f;

	} else if (bikeNumber == 2) {
		targetObj = car6;

		//Seting up the first parameters of camera
	height = 2.40f;
	distance = 7.81f;
	Angle = 11.18f;

	} else if (bikeNumber == 3) {
		targetObj = car4;

	height = 3.50f;
	distance = 8.64f;
	Angle = 22.7f;

	} else if (bikeNumber == 4) {
		targetObj = car5;

		//Seting up the first parameters of camera
	height = 2.9f;
	distance = 8.0f;
	Angle = 16.26f;

	} else if (bikeNumber == 5) {
		targetObj = car3;

		//Seting up the first parameters of camera
	height = 2.9f;
	distance = 8.0f;
	Angle = 16.26f; 

	} else if (bikeNumber == 6) {
		targetObj = car7;

	height = 2.42f;
	distance = 7.69f;
	Angle = 15.1f;

	} else if (bikeNumber == 7) {
		targetObj = car8;

	height = 2.40f;
	distance = 7.81f;
	Angle = 11.18f;

	} else if (bikeNumber == 8) {
		targetObj = car9;

	height = 2.69f;
	distance = 8.59f;
	Angle = 24.27f;

	}
	distance_onstart = distance;
	target = targetObj.transform;

	CheckIfSwitch4OnSelectCar();
}

/// <summary>
/// Applies the long distance when a vehicle is chosen while mode 4 is already active on the main
/// map.
/// </summary>
void CheckIfSwitch4OnSelectCar()
	{
	if (Switch == 4 && LevelName == "A_MainMap")
		{
		distance = distance_long_value;
		}
	}

//Actions description - scripts attached to VehicleCamera
/*
distance - odleglosc kamery
smooth - wartosc naplywu kamery (im większa wartość tym opóźenie jest większe)
0.3 wartość domyślna
0 - brak opóźnienia
*/

//MECHANIZM ZABEZPIECZENIA PRZED URUCHOMIENIE PRZY RUSZANIU, ZEBY ZABLOKOWAC NIE DAJAC WYKRYC PRZYSPIESZENIE TAKZE W TRYBIE BEZ URUCHOMIENIA
void PreventFromOpenPipeAndHeader () {
	Close_Pipe_Harvester_Force();
	Up_Harvester_Header_Force();
}

//HEADER
void Up_Harvester_Header_Force() {
if (headerController.Instance != null) {
	if (bikeNumber == 1) {
		headerController_Bizon.PutUpForce();
	} else if (bikeNumber == 3) {
		headerController_CornHarv.PutUpForce();
	} else if (bikeNumber == 8) {
		headerController_Class.PutUpForce();
	}
}
}

//PIPE
void Close_Pipe_Harvester_Force() {
if (pipeController.Instance != null) {
	if (bikeNumber == 1) {
		pipeController_Bizon.PipeClosed_Force();
	} else if (bikeNumber == 3) {
		pipeController_CornHarv.PipeClosed_Force();
	} else if (bikeNumber == 8) {
		pipeController_Class.PipeClosed_Force();
	}
}
}

/// <summary>
/// Also forces the pipe closed and the header up each time it is called.
/// </summary>
public void Cam_Car_On () {
	isCarCamChooseOn = true;
	PreventFromOpenPipeAndHeader ();
}
public void Cam_Car_Off () {
	isCarCamChooseOn = false;
}
/// <summary>
/// Only on the main map; the coroutine holds isCarCamChooseOn for half a second.
/// </summary>
void Wait_Before_SmoothCam () {
	if (LevelName == "A_MainMap") {
	StartCoroutine(HandleSmoothCamOnStart());
	}
}

//Smooth action on camera on start
IEnumerator HandleSmoothCamOnStart()
	{
	Cam_Car_On();

	yield return new WaitForSeconds(0.5f);
	Cam_Car_Off();
	}

/// <summary>
/// The text lookup comes before ShowCarUI because ShowCarUI writes to speedometerTxt and gearTxt
/// every frame.
/// </summary>
void Update () {
	if (!target) return;
	
		if (target != null && stopMassFind == false)
			{
			//Speedometer of the selected vehicle on the main map
			if (LevelName == "A_MainMap") {
				stopMassFind = true;
				Speedometer_Choose();

			} else {
				// Outside the main map the text meshes are found by scene object name rather than
				// per vehicle.
				speedometerTxt = GameObject.Find("BikeSpeedometer").GetComponent<TextMesh>();
				gearTxt = GameObject.Find("BikeSpeedometer_Shift").GetComponent<TextMesh>();
				stopMassFind = true;
			}
			}

		if (restTime != 0) {
		// Counts the RestCar cooldown down in real seconds, never going below 0.
		restTime = Mathf.MoveTowards(restTime, 0, Time.deltaTime);
	}

		// Runs even while crashed, so the speedometer keeps updating.
		ShowCarUI();

		//If not in crash
	if (isCrashedCar == false) {

		//Outside
	if (Switch == 0)
		{
			//Rotation for base map level
			if (LevelName != "A_MainMap") {
			// The eased yaw is kept between 220 and 330 degrees. Past either end the camera is
			// pinned at 310 or 230, the vehicle is put back to its stored rotation and stored y
			// and z (x is kept), its velocities are zeroed and the rotation sound plays. With
			// target yaw 340 the eased value soon passes 330 and the pin applies.
			float angleTo = Mathf.SmoothDampAngle(transformCache.eulerAngles.x, target.eulerAngles.x + Angle, ref xVelocity, smooth);
			float angleToY = Mathf.SmoothDampAngle(transformCache.eulerAngles.y, target.eulerAngles.y, ref yVelocity, smooth);
		
			//Set limit when X axis is setting around 300 degrees
			if (angleToY > 330) {
					transform.eulerAngles = new Vector3(Angle,310, 0);
					carScript.transform.rotation = carScript.myRotationBike;
					carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);
				myRigidbody.velocity = Vector3.zero; 
   				myRigidbody.angularVelocity = Vector3.zero;
				rotationAudioSound();
			} else if (angleToY < 220) {
					transform.eulerAngles = new Vector3(Angle,230, 0);
					carScript.transform.rotation = carScript.myRotationBike;
					carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);
				myRigidbody.velocity = Vector3.zero; 
   				myRigidbody.angularVelocity = Vector3.zero;
				rotationAudioSound();
			} else {
				transform.eulerAngles = new Vector3(Angle,angleToY, 0);
			}
			} else {
				//Rotation for map level
		Quaternion rotation = Quaternion.Euler(Angle, 0, 0);
			transformCache.rotation = Quaternion.Lerp (transformCache.rotation,
			Quaternion.AngleAxis (target.eulerAngles.y, Vector3.up) * rotation,Time.deltaTime * 5.0f);
		}

		//Camera distance controlling
		Vector3 myDirection = (transformCache.rotation) * -Vector3.forward;
		float cameraTargetDistance = AdjustLineOfSight (target.position + new Vector3 (0, height, 0), myDirection);
		transformCache.position = target.position + new Vector3 (0, height, 0) + myDirection * cameraTargetDistance;
		}

		//Cabin
		if (Switch == 1)
		{
			// Uses the same yaw clamp as mode 0; otherwise the position snaps to the first anchor
			// each frame while the rotation eases toward it. On the main map the clamp is skipped.
			float angleTo = Mathf.SmoothDampAngle(transformCache.eulerAngles.x, target.eulerAngles.x + Angle, ref xVelocity, smooth);
			float angleToY = Mathf.SmoothDampAngle(transformCache.eulerAngles.y, target.eulerAngles.y, ref yVelocity, smooth);
		if (LevelName != "A_MainMap") {
			//Set limit when X axis is setting around 300 degrees
			if (angleToY > 330) {
					transform.eulerAngles = new Vector3(Angle,310, 0);
					carScript.transform.rotation = carScript.myRotationBike;
					carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);
				myRigidbody.velocity = Vector3.zero; 
   				myRigidbody.angularVelocity = Vector3.zero;
				rotationAudioSound();
			} else if (angleToY < 220) {
					transform.eulerAngles = new Vector3(Angle,230, 0);
					carScript.transform.rotation = carScript.myRotationBike;
					carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);
				myRigidbody.velocity = Vector3.zero; 
   				myRigidbody.angularVelocity = Vector3.zero;
				rotationAudioSound();
			} else {
			transformCache.position = cameraSwitchView[Switch-1].position;
			transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch-1].rotation,Time.deltaTime * 5.0f);
			}
			} else {
				transformCache.position = cameraSwitchView[Switch-1].position;
				transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch-1].rotation,Time.deltaTime * 5.0f);
			}
		}

		//Cockpit
	if (Switch == 2)
		{
		// Same logic as mode 1, using anchor index 1.
		float angleTo = Mathf.SmoothDampAngle(transformCache.eulerAngles.x, target.eulerAngles.x + Angle, ref xVelocity, smooth);
			float angleToY = Mathf.SmoothDampAngle(transformCache.eulerAngles.y, target.eulerAngles.y, ref yVelocity, smooth);
		if (LevelName != "A_MainMap") {
			//Set limit when X axis is setting around 300 degrees
			if (angleToY > 330) {
					transform.eulerAngles = new Vector3(Angle,310, 0);
					carScript.transform.rotation = carScript.myRotationBike;
					carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);
				myRigidbody.velocity = Vector3.zero; 
   				myRigidbody.angularVelocity = Vector3.zero;
				rotationAudioSound();
			} else if (angleToY < 220) {
					transform.eulerAngles = new Vector3(Angle,230, 0);
					carScript.transform.rotation = carScript.myRotationBike;
					carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);
				myRigidbody.velocity = Vector3.zero; 
   				myRigidbody.angularVelocity = Vector3.zero;
				rotationAudioSound();
			} else {
			transformCache.position = cameraSwitchView[Switch-1].position;
			transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch-1].rotation,Time.deltaTime * 5.0f);
			}
			} else {
				transformCache.position = cameraSwitchView[Switch-1].position;
				transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch-1].rotation,Time.deltaTime * 5.0f);
			}
		}
		
		//Hood
	if (Switch == 3)
		{
		// Same logic as mode 1, using anchor index 2.
		float angleTo = Mathf.SmoothDampAngle(transformCache.eulerAngles.x, target.eulerAngles.x + Angle, ref xVelocity, smooth);
			float angleToY = Mathf.SmoothDampAngle(transformCache.eulerAngles.y, target.eulerAngles.y, ref yVelocity, smooth);		
		if (LevelName != "A_MainMap") {
			//Set limit when X axis is setting around 300 degrees
			if (angleToY > 330) {
					transform.eulerAngles = new Vector3(Angle,310, 0);
					carScript.transform.rotation = carScript.myRotationBike;
					carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);
				myRigidbody.velocity = Vector3.zero; 
   				myRigidbody.angularVelocity = Vector3.zero;
				rotationAudioSound();
			} else if (angleToY < 220) {
					transform.eulerAngles = new Vector3(Angle,230, 0);
					carScript.transform.rotation = carScript.myRotationBike;
					carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);
				myRigidbody.velocity = Vector3.zero; 
   				myRigidbody.angularVelocity = Vector3.zero;
				rotationAudioSound();
			} else {
			transformCache.position = cameraSwitchView[Switch-1].position;
			transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch-1].rotation,Time.deltaTime * 5.0f);
			}
			} else {
				transformCache.position = cameraSwitchView[Switch-1].position;
				transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch-1].rotation,Time.deltaTime * 5.0f);
			}
		}

		//Outside far
	if (Switch == 4) {
			//Rotation for base map level
		Quaternion rotation = Quaternion.Euler (Angle, 0, 0);
			transformCache.rotation = Quaternion.Lerp (transformCache.rotation,
			Quaternion.AngleAxis (target.eulerAngles.y, Vector3.up) * rotation,Time.deltaTime * 5.0f);

			//Camera distance controlling
		Vector3 myDirection = (transformCache.rotation) * -Vector3.forward;
		float cameraTargetDistance = AdjustLineOfSight (target.position + new Vector3 (0, height, 0), myDirection);
		transformCache.position = target.position + new Vector3 (0, height, 0) + myDirection * cameraTargetDistance;	
		}
			//Cast camera choose for all other camera modes
		if (Switch != 0 && Switch != 1 && Switch != 2 && Switch != 3 && Switch != 4) {
			transformCache.position = cameraSwitchView[Switch-1].position;
			transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch-1].rotation,Time.deltaTime * 5.0f);
			}
	}
}

/// <summary>
/// The parameter named target is the raised pivot and hides the field. Hits are limited to the
/// current distance, so the result never exceeds it.
/// </summary>
float AdjustLineOfSight(Vector3 target, Vector3 direction) {
	RaycastHit hit;

	if (Physics.Raycast(target, direction, out hit, distance, lineOfSightMask.value))
		return hit.distance;
	else
		return distance;
}


//Map camera active
public void MapCam() {
	_touchcamera.enabled = true;
	Cam_Map.enabled = true;
	Cam_Moto.enabled = false;
	RenderSettings.fog = false;
  	if (!PlayerPrefs.HasKey("Pinch_Done")) {
    pinchMap.Instance.Pinch_Show();
  	}
	VehicleControl.Instance.StopPointEventsWhenCrash();
  	TouchCamera.Instance.UpdateCameraPos();
}
//Map camera disactive
public void MapCam_Off() {
	Cam_Map.enabled = false;
	Cam_Moto.enabled = true;
	_touchcamera.enabled = false;
	RenderSettings.fog = true;
	TouchCamera.Instance.UpdateCameraPos();
}

//Play sound on camera rotation
public void rotationAudioSound () {
	if (audioSourceCam.isPlaying == false) {
	audioSourceCam.PlayOneShot (rotSound);
	}
}
}
