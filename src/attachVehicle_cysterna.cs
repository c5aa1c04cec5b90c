/*
 * Couples a machine to the tractor through a ConfigurableJoint, turns on its water particles while
 * attached, and uncouples it again. Trigger_Cysterna picks the tractor for the selected car, links
 * the joint, frees the machine's physics and updates the camera, button and analytics.
 * Detach_Vehicle_Cysterna reverses this, and after 0.1 seconds it clears the joint and shifts the
 * machine back. The static cysternaConnected flag shows other code whether the machine is
 * attached.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class attachVehicle_cysterna : MonoBehaviour
{
    public bool isConnected = false;
    public GameObject cysternaObj;

    GameObject tractor;
    Rigidbody tractorRb;

    Rigidbody machineRb;


    int carNumber;
    /// <summary>
    /// As a static field it keeps its value across scene loads, so Start resets it to false for
    /// each new scene.
    /// </summary>
    public static bool cysternaConnected = false;

    public GameObject waterParticle;

    public static attachVehicle_cysterna Instance;
    void Awake()
    {
        Instance = this;
    }
    void Start()
    {
        cysternaConnected = false;
        machineRb = gameObject.GetComponent<Rigidbody>();
        machineRb.isKinematic = true;
    }

    public void Trigger_Cysterna()
    {
        // The flag is raised before WhichCar, so it is already true if the tractor lookup fails
        // further down.
        cysternaConnected = true;
        WhichCar();
        featuresGUIController.Instance.Detach_Machine_Button_Activate();

        isConnected = true;
        // This needs the tractor that WhichCar set; the WhichCar summary lists which selectedCar
        // values set it.
        tractorRb = tractor.GetComponent<Rigidbody>();
        cysternaObj.GetComponent<ConfigurableJoint>().connectedBody = tractorRb;
        // The water particles run only while the machine is attached; detaching turns them off.
        waterParticle.SetActive(true);
        machineRb.isKinematic = false;

        if (GoogleAnalyticsV4.instance != null)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Attached_Cysterna");
        }


        mapManager.Instance.Firebase_Attached_Cysterna();

    }


    /// <summary>
    /// Only selectedCar 0, 4, 5 and 6 resolve a tractor; other values leave the tractor
    /// unassigned.
    /// </summary>
    void WhichCar()
    {
        carNumber = PlayerPrefs.GetInt("selectedCar");

        if (carNumber == 0)
        {
            tractor = GameObject.Find("TRACTOR_CLASSIC");
            VehicleCamera.Instance.Machine_Attached_Cysterna_Classic();
        }
        else if (carNumber == 4)
        {
            tractor = GameObject.Find("TRACTOR_BACKHOE");
            VehicleCamera.Instance.Machine_Attached_Cysterna_Backhoe();
        }
        else if (carNumber == 5)
        {
            tractor = GameObject.Find("TRACTOR_NEW");
            VehicleCamera.Instance.Machine_Attached_Cysterna_JD();
        }
        else if (carNumber == 6)
        {
            tractor = GameObject.Find("TRACTOR_FL");
            VehicleCamera.Instance.Machine_Attached_Cysterna_Modern();
        }
    }

    public void Detach_Vehicle_Cysterna()
    {
        // The flag and the particles go off at once, but the joint itself is released only after
        // the coroutine's delay.
        cysternaConnected = false;

        machineRb.isKinematic = true;
        waterParticle.SetActive(false);

        isConnected = false;

        VehicleCamera.Instance.Machine_Detached_Cysterna();

        featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
        StartCoroutine(WaitBeforeDetach());

    }

    /// <summary>
    /// Waits 0.1 seconds, then clears the joint's connected body.
    /// </summary>
    IEnumerator WaitBeforeDetach()
    {
        yield return new WaitForSeconds(0.1f);
        cysternaObj.GetComponent<ConfigurableJoint>().connectedBody = null;

        // Moves the machine one unit backwards along its own forward axis, unlike the other
        // machine scripts that move it forward.
        transform.Translate(-Vector3.forward, Space.Self);

    }
}
