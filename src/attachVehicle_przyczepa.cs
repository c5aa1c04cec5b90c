/*
 * Attaches a machine to the tractor through a ConfigurableJoint and detaches it, switching rear
 * lights on or off when the Weather_Night or Weather_Rain key exists. Trigger_Przyczepa sets the
 * tractor through WhichCar, links the joint, frees the machine's physics and updates the camera,
 * button and analytics. Detach_Vehicle_Przyczepa reverses this, and a 0.1-second coroutine
 * releases the joint. Cover_ON and Cover_OFF show or hide coverPrzyczepy independently of
 * attachment.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class attachVehicle_przyczepa : MonoBehaviour
{
    public bool isConnected = false;
    public GameObject przyczepaObj;

    GameObject tractor;
    Rigidbody tractorRb;

    Rigidbody machineRb;

    int carNumber;

    public GameObject coverPrzyczepy;

    public GameObject rearLights;

    public static attachVehicle_przyczepa Instance;
    void Awake()
    {
        Instance = this;
    }
    void Start()
    {

        machineRb = gameObject.GetComponent<Rigidbody>();
        // The machine stays kinematic until attached, so physics leaves it where it is placed.
        machineRb.isKinematic = true;
    }

    /// <summary>
    /// The tractor comes from WhichCar; only selectedCar 0, 4, 5 and 6 set it, so the joint setup
    /// needs one of those.
    /// </summary>
    public void Trigger_Przyczepa()
    {
        WhichCar();
        featuresGUIController.Instance.Detach_Machine_Button_Activate();

        isConnected = true;
        tractorRb = tractor.GetComponent<Rigidbody>();
        przyczepaObj.GetComponent<ConfigurableJoint>().connectedBody = tractorRb;
        // The machine is made dynamic only once the joint points at the tractor's Rigidbody.
        machineRb.isKinematic = false;


        // The rear lights come on only when either weather key is present in PlayerPrefs. The
        // key's value is not read.
        if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
        {
            rearLights.SetActive(true);
        }

        if (GoogleAnalyticsV4.instance != null)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Attached_Przyczepa");
        }
        mapManager.Instance.Firebase_Attached_Przyczepa();

    }


    /// <summary>
    /// Sets the tractor and camera for selectedCar 0, 4, 5 or 6. Any other value changes neither.
    /// </summary>
    void WhichCar()
    {
        carNumber = PlayerPrefs.GetInt("selectedCar");

        if (carNumber == 0)
        {
            tractor = GameObject.Find("TRACTOR_CLASSIC");
            VehicleCamera.Instance.Machine_Attached_Przyczepa_Classic();
        }
        else if (carNumber == 4)
        {
            tractor = GameObject.Find("TRACTOR_BACKHOE");
            VehicleCamera.Instance.Machine_Attached_Przyczepa_Backhoe();
        }
        else if (carNumber == 5)
        {
            tractor = GameObject.Find("TRACTOR_NEW");
            VehicleCamera.Instance.Machine_Attached_Przyczepa_JD();
        }
        else if (carNumber == 6)
        {
            tractor = GameObject.Find("TRACTOR_FL");
            VehicleCamera.Instance.Machine_Attached_Przyczepa_Modern();
        }
    }

    public void Detach_Vehicle_Przyczepa()
    {

        machineRb.isKinematic = true;


        isConnected = false;

        VehicleCamera.Instance.Machine_Detached_Przyczepa();

        featuresGUIController.Instance.Detach_Machine_Button_Deactivate();

        // The detach path checks the same two keys as the attach path before turning the rear
        // lights off.
        if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
        {
            rearLights.SetActive(false);
        }

        StartCoroutine(WaitBeforeDetach());

    }

    /// <summary>
    /// After 0.1 seconds the joint is cleared and the machine moves one unit backwards along its
    /// local forward axis.
    /// </summary>
    IEnumerator WaitBeforeDetach()
    {
        yield return new WaitForSeconds(0.1f);
        przyczepaObj.GetComponent<ConfigurableJoint>().connectedBody = null;

        transform.Translate(-Vector3.forward, Space.Self);

    }

    /// <summary>
    /// Shows coverPrzyczepy. It does not check whether the machine is attached.
    /// </summary>
    public void Cover_ON()
    {
        coverPrzyczepy.SetActive(true);
    }

    public void Cover_OFF()
    {
        coverPrzyczepy.SetActive(false);
    }
}
