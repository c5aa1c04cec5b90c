/*
 * Scrolls the horizontal texture offset of a set of materials according to the speed and heading
 * of the chosen motorbike. Start picks one of nine bike objects from the stored "selectedCar"
 * preference and caches its VehicleControl. Update then reads that bike's speed every frame,
 * publishes it through static fields, and moves the offset one way or the other depending on the
 * bike's yaw. Setting the static stopScrollCrash flag freezes the materials at their last offset.
 */
using UnityEngine;
using System.Collections;

public class ScrollTexture : MonoBehaviour
{
    [HideInInspector]
    public static float scrollSpeed;
    public static bool accelerate;
    public static bool stopScrollCrash;
    public Material[] materials;
    public VehicleControl _vehicleControl;
    private float offsetX = 0f;
    public static float bikeSpeedScroll;
    public static float bikeSpeedScrollScore;
    public GameObject targetObject;
    public GameObject moto1;
    public GameObject moto2;
    public GameObject moto3;
    public GameObject moto4;
    public GameObject moto5;
    public GameObject moto6;
    public GameObject moto7;
    public GameObject moto8;
    public GameObject moto9;

    void Start()
    {

        // Preference values map to bike fields out of order (0 selects moto2, 5 selects moto3). A
        // missing key reads as 0, and values outside 0 to 8 leave the inspector-assigned
        // targetObject in place.
        int selectedCar = PlayerPrefs.GetInt("selectedCar");

        if (selectedCar == 1)
        {
            targetObject = moto1;
        }
        if (selectedCar == 0)
        {
            targetObject = moto2;
        }
        if (selectedCar == 5)
        {
            targetObject = moto3;
        }
        if (selectedCar == 3)
        {
            targetObject = moto4;
        }
        if (selectedCar == 4)
        {
            targetObject = moto5;
        }
        if (selectedCar == 2)
        {
            targetObject = moto6;
        }
        if (selectedCar == 6)
        {
            targetObject = moto7;
        }
        if (selectedCar == 7)
        {
            targetObject = moto8;
        }
        if (selectedCar == 8)
        {
            targetObject = moto9;
        }


        _vehicleControl = targetObject.transform.GetComponent<VehicleControl>();
        bikeSpeedScroll = _vehicleControl.speed;

    }

    void Update()
    {
        bikeSpeedScroll = _vehicleControl.speed;
        // The step scales with speed and frame time, for example speed 100 at 0.02 s per frame
        // gives 100 * 0.025 * 0.02 = 0.05 texture units.
        scrollSpeed = _vehicleControl.speed * 0.025f * Time.deltaTime;

        // Yaw between 200 and 340 degrees adds the step and yaw between 20 and 160 subtracts it,
        // so headings near 0 or 180 degrees leave the offset unchanged.
        if( ( (_vehicleControl.transform.rotation.eulerAngles.y > 200) && (_vehicleControl.transform.rotation.eulerAngles.y < 340) ) )
        {
            offsetX += scrollSpeed;
        }
        if ( ( (_vehicleControl.transform.rotation.eulerAngles.y > 20) && (_vehicleControl.transform.rotation.eulerAngles.y < 160) ))
        {
            offsetX -= scrollSpeed;
        }

        // The score speed is zero at or below 50 and equals the bike's speed above it.
        if (bikeSpeedScroll > 50)
        {
            bikeSpeedScrollScore = _vehicleControl.speed;
        }
        else
        {
            bikeSpeedScrollScore = 0;
        }

        if (!stopScrollCrash)
        {
            foreach (Material m in materials)
            {
                // Only the x offset is replaced; each material keeps its own y offset.
                m.mainTextureOffset = new Vector2(offsetX, m.mainTextureOffset.y);
            }
        }
    }

    /// <summary>
    /// Waits three seconds, then sets the static accelerate flag.
    /// </summary>
    IEnumerator Accelerate()
    {
        yield return new WaitForSeconds(3f);
        accelerate = true;
    }
}
