/*
 * Couples a machine to the player's tractor with a ConfigurableJoint and uncouples it again.
 * Trigger_Prasa finds the tractor for the selected car, links the joint to its Rigidbody, frees
 * the machine's physics and updates the camera, detach button and analytics. Detach_Vehicle_Prasa
 * reverses this, and a 0.1-second coroutine then clears the joint. Other scripts reach it through
 * the static Instance set in Awake.
 */
using System.Collections;
using UnityEngine;

public class attachVehicle : MonoBehaviour
{
    public bool isConnected = false;
    public GameObject prasaObj;

    GameObject tractor;
    Rigidbody tractorRb;

    Rigidbody machineRb;

    int carNumber;

    AudioSource audioSource;

    public static attachVehicle Instance;
    void Awake()
    {
        Instance = this;
    }
    void Start()
    {
        audioSource = gameObject.GetComponent<AudioSource>();

        machineRb = gameObject.GetComponent<Rigidbody>();
        // The machine stays kinematic, so physics does not move it, until it is attached.
        machineRb.isKinematic = true;
    }

    /// <summary>
    /// WhichCar must run first because it sets the tractor; for any selectedCar other than 0, 4,
    /// 5 or 6 the tractor stays unset and the GetComponent below fails.
    /// </summary>
    public void Trigger_Prasa()
    {
        audioSource.enabled = true;
        WhichCar();
        featuresGUIController.Instance.Detach_Machine_Button_Activate();

        isConnected = true;
        tractorRb = tractor.GetComponent<Rigidbody>();
        prasaObj.GetComponent<ConfigurableJoint>().connectedBody = tractorRb;
        // The machine is made dynamic only after the joint has a connected body, so it is pulled
        // by the tractor as soon as physics acts on it.
        machineRb.isKinematic = false;

        // Analytics are logged only when the GoogleAnalyticsV4 singleton exists in the scene.
        if (GoogleAnalyticsV4.instance != null)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Attached_Prasa");
        }


        mapManager.Instance.Firebase_Attached_Prasa();

    }


    /// <summary>
    /// Maps selectedCar to a tractor found by object name and to the matching camera setup.
    /// GameObject.Find returns null when no active object has that name.
    /// </summary>
    void WhichCar()
    {
        carNumber = PlayerPrefs.GetInt("selectedCar");

        if (carNumber == 0)
        {
            tractor = GameObject.Find("TRACTOR_CLASSIC");
            VehicleCamera.Instance.Machine_Attached_Prasa_Classic();
        }
        else if (carNumber == 4)
        {
            tractor = GameObject.Find("TRACTOR_BACKHOE");
            VehicleCamera.Instance.Machine_Attached_Prasa_Backhoe();
        }
        else if (carNumber == 5)
        {
            tractor = GameObject.Find("TRACTOR_NEW");
            VehicleCamera.Instance.Machine_Attached_Prasa_JD();
        }
        else if (carNumber == 6)
        {
            tractor = GameObject.Find("TRACTOR_FL");
            VehicleCamera.Instance.Machine_Attached_Prasa_Modern();
        }
    }

    public void Detach_Vehicle_Prasa()
    {
        // The machine becomes kinematic before the joint is released, so it does not fall or slide
        // when the link goes.
        machineRb.isKinematic = true;
        audioSource.enabled = false;

        isConnected = false;

        VehicleCamera.Instance.Machine_Detached_Prasa();

        featuresGUIController.Instance.Detach_Machine_Button_Deactivate();

        StartCoroutine(WaitBeforeDetach());

    }

    IEnumerator WaitBeforeDetach()
    {
        // The joint stays linked to the tractor for 0.1 seconds after detaching.
        yield return new WaitForSeconds(0.1f);
        prasaObj.GetComponent<ConfigurableJoint>().connectedBody = null;

        // Moves the machine one unit along its own forward axis once it is free.
        transform.Translate(Vector3.forward, Space.Self);

    }
}
