/*
 * Spins wheel meshes from their WheelCollider rpm and brakes the wheels while the machine is
 * stopped or detached. Each physics step, it checks the camera's speed value and whether the
 * ConfigurableJoint has a connected body. An object named Trailer_3 also toggles its cover through
 * attachVehicle_przyczepa, based on how fast wheel 2 turns.
 */
using UnityEngine;

public class rotate_wheels : MonoBehaviour {
    public Transform[] wheels;
    public WheelCollider[] wheel_collider;
    Rigidbody rbWheeler;
    ConfigurableJoint hjWheeler;
    bool doOnce = false;
    public bool twoWheeler;
    bool isTrailer = false;
    public bool badanyobiekt = false;

    void Start()
    {
        // A ConfigurableJoint must be present on this object, because FixedUpdate reads its
        // connectedBody on every step.
        rbWheeler = gameObject.GetComponent<Rigidbody>();
        hjWheeler = gameObject.GetComponent<ConfigurableJoint>();

        if (gameObject.name == "Trailer_3")
        {
            isTrailer = true;
        }
    }

    void FixedUpdate()
    {

        // Wheels spin and brakes release only while the speed is above 0.1 and the joint is
        // connected. Otherwise each used wheel gets a brake torque of 10000.
        if (VehicleCamera.Instance.carSpeedForMachines > 0.1f && hjWheeler.connectedBody != null)
        {
            // rpm × 2π / 60 gives radians per second; times the step gives radians; times Rad2Deg
            // gives degrees. At 60 rpm and a 0.02 s step, the mesh turns 7.2 degrees.
            wheels[0].Rotate(Vector3.right * wheel_collider[0].rpm * 2 * Mathf.PI / 60 * Time.deltaTime * Mathf.Rad2Deg);
            wheel_collider[0].brakeTorque = 0;
            wheels[1].Rotate(Vector3.right * wheel_collider[1].rpm * 2 * Mathf.PI / 60 * Time.deltaTime * Mathf.Rad2Deg);
            wheel_collider[1].brakeTorque = 0;
            // A two-wheeler uses only entries 0 and 1. Otherwise both arrays need at least four
            // entries.
            if (!twoWheeler)
            {
                wheels[2].Rotate(Vector3.right * wheel_collider[2].rpm * 2 * Mathf.PI / 60 * Time.deltaTime * Mathf.Rad2Deg);
                wheel_collider[2].brakeTorque = 0;
                wheels[3].Rotate(Vector3.right * wheel_collider[3].rpm * 2 * Mathf.PI / 60 * Time.deltaTime * Mathf.Rad2Deg);
                wheel_collider[3].brakeTorque = 0;
            }
        }
        else
        {
            wheel_collider[0].brakeTorque = 10000;
            wheel_collider[1].brakeTorque = 10000;
            if (!twoWheeler)
            {
                wheel_collider[2].brakeTorque = 10000;
                wheel_collider[3].brakeTorque = 10000;
            }
        }

        //zakrywanie  przyczepy
        if (isTrailer)
        {
            // Reads wheel 2, so the trailer needs at least three wheel colliders. More than 20 rpm
            // in either direction while attached counts as moving.
            if ((wheel_collider[2].rpm > 20 || wheel_collider[2].rpm < -20) && hjWheeler.connectedBody != null)
            {
                Przyczepa_CoverFix_ON();
            }
            else
            {
                Przyczepa_CoverFix_OFF();
            }

        }

    }

    public void Przyczepa_CoverFix_OFF()
    {
        // doOnce tracks the cover state, so Cover_OFF and Cover_ON fire only on a change. Because
        // doOnce starts false, Cover_ON has no effect until Cover_OFF has run once.
        if (isTrailer && doOnce == false)
        {
            doOnce = true;
            attachVehicle_przyczepa.Instance.Cover_OFF();
        }
    }

    public void Przyczepa_CoverFix_ON()
    {
        if (isTrailer && doOnce == true)
        {
            doOnce = false;
            attachVehicle_przyczepa.Instance.Cover_ON();
        }
    }
}
