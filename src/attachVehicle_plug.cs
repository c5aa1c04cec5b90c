/*
 * Attaches a machine to the player's tractor with a ConfigurableJoint and detaches it.
 * Trigger_Plug takes the tractor from WhichCar, links the joint to the tractor's Rigidbody, frees
 * the machine's physics and updates the camera, detach button and analytics. Detach_Vehicle_Plug
 * makes the machine kinematic and updates the camera and button, then a 0.1-second coroutine
 * releases the joint and moves the machine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class attachVehicle_plug : MonoBehaviour
{
    public bool isConnected = false;
    public GameObject plugObj;

    GameObject tractor;
    Rigidbody tractorRb;

    Rigidbody machineRb;

    int carNumber;



    public GameObject plugParticle;

    public GameObject colliderAttacher;

    public static attachVehicle_plug Instance;
    void Awake()
    {
        Instance = this;
    }
    void Start()
    {

        machineRb = gameObject.GetComponent<Rigidbody>();
        // The machine stays kinematic until attached, so it holds still where it stands.
        machineRb.isKinematic = true;
    }

    /// <summary>
    /// WhichCar has to set the tractor before the joint uses it; an unsupported selectedCar
    /// leaves it unset and the Rigidbody lookup fails.
    /// </summary>
    public void Trigger_Plug()
    {
        WhichCar();
        featuresGUIController.Instance.Detach_Machine_Button_Activate();

        isConnected = true;
        tractorRb = tractor.GetComponent<Rigidbody>();
        plugObj.GetComponent<ConfigurableJoint>().connectedBody = tractorRb;
        // The machine is made dynamic only after the joint is connected, so the tractor pulls it
        // straight away.
        machineRb.isKinematic = false;

        // Logs analytics only when the analytics singleton is present.
        if (GoogleAnalyticsV4.instance != null)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Attached_Plug");
        }
        mapManager.Instance.Firebase_Attached_Plug();

    }


    /// <summary>
    /// Each supported selectedCar value has its own tractor name and camera method. Any other value
    /// leaves the tractor and camera as they were.
    /// </summary>
    void WhichCar()
    {
        carNumber = PlayerPrefs.GetInt("selectedCar");

        if (carNumber == 0)
        {
            tractor = GameObject.Find("TRACTOR_CLASSIC");
            VehicleCamera.Instance.Machine_Attached_Plug_Classic();
        }
        else if (carNumber == 4)
        {
            tractor = GameObject.Find("TRACTOR_BACKHOE");
            VehicleCamera.Instance.Machine_Attached_Plug_Backhoe();
        }
        else if (carNumber == 5)
        {
            tractor = GameObject.Find("TRACTOR_NEW");
            VehicleCamera.Instance.Machine_Attached_Plug_JD();
        }
        else if (carNumber == 6)
        {
            tractor = GameObject.Find("TRACTOR_FL");
            VehicleCamera.Instance.Machine_Attached_Plug_Modern();
        }
    }

    public void Detach_Vehicle_Plug()
    {

        // The machine becomes kinematic first, so it stays in place while the joint is still
        // linked during the delay.
        machineRb.isKinematic = true;

        isConnected = false;

        VehicleCamera.Instance.Machine_Detached_Plug();

        featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
        StartCoroutine(WaitBeforeDetach());

    }

    /// <summary>
    /// Clears the joint after 0.1 seconds, then moves the machine one unit along its local forward
    /// axis.
    /// </summary>
    IEnumerator WaitBeforeDetach()
    {
        yield return new WaitForSeconds(0.1f);
        plugObj.GetComponent<ConfigurableJoint>().connectedBody = null;

        transform.Translate(Vector3.forward, Space.Self);

    }
}
