/*
 * Runs the vehicle selection panel. car_number counts from 1 to 9, while the selectedCar value
 * stored in PlayerPrefs counts from 0 to 8, and the two are converted with ±1. The arrow buttons
 * step car_number. SelectButton then shows that car's preview camera and name, and shows either
 * the select button or the locked button depending on an unlock key. Select_Button_Activate saves
 * the choice, spawns the car through AddCarSimulator and tells the camera, map, features and skins
 * scripts to use it.
 */
using UnityEngine;
using UnityEngine.UI;

public class carSelector : MonoBehaviour
{

    public GameObject leftButton;
    public GameObject rightButton;
    public GameObject selectButton;
    public GameObject lockedButton;

    public Text car_name;
    public string[] car_name_string;

    public GameObject defaultCam;
    public GameObject[] cam_car;

    /// <summary>
    /// Current position in the selector: 1 is the first car and 9 the last.
    /// </summary>
    int car_number;
    int selectedCar;



    void Start()
    {
        // A missing key reads as 0, so the selector opens on car 1; a stored 4 opens it on car 5.
        car_number = PlayerPrefs.GetInt("selectedCar") + 1;

        // Start only sets the arrow visibility and does not call SelectButton, so no preview
        // camera is switched on until an arrow is pressed.
        leftRightButtonHandler();
    }

    void leftRightButtonHandler()
    {
        // The left arrow hides at the first car and the right arrow at the ninth.
        if (car_number <= 1)
        {
            leftButton.SetActive(false);
        }
        else
        {
            leftButton.SetActive(true);
        }

        if (car_number == 9)
        {
            rightButton.SetActive(false);
        }
        else
        {
            rightButton.SetActive(true);
        }

    }

    public void Arrow_Left()
    {
        // The range check runs before the step, so it is the arrow hiding above that stops
        // car_number from going below 1 or above 9.
        if (car_number >= 1 && car_number <= 9)
        {
            // Moving left from 5 gives 4; SelectButton then shows preview camera index 3.
            car_number -= 1;

            leftRightButtonHandler();
            SelectButton();
        }

    }

    public void Arrow_Right()
    {
        if (car_number >= 1 && car_number <= 9)
        {
            // Moving right from 8 gives 9; the handler then hides the right arrow.
            car_number += 1;
            leftRightButtonHandler();

            SelectButton();

        }

    }

    /// <summary>
    /// Chooses the buttons and preview for the current car_number. Values outside 1 to 9 match no
    /// branch and change nothing.
    /// </summary>
    public void SelectButton()
    {
        // Cars 1 and 2 are always selectable. Every later car needs its own unlock key in
        // PlayerPrefs, and only the key's presence is checked.
        if (car_number == 1)
        {
            selectButton.SetActive(true);
            lockedButton.SetActive(false);
            Car_1();
        }
        else if (car_number == 2)
        {
            selectButton.SetActive(true);
            lockedButton.SetActive(false);
            Car_2();
        }
        else if (car_number == 3)
        {
            // A locked car still gets its preview and name through Car_3; only the select button
            // is replaced by lockedButton.
            if (PlayerPrefs.HasKey("Pickup_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_3();
        }
        else if (car_number == 4)
        {
            if (PlayerPrefs.HasKey("CornHarv_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_4();
        }
        else if (car_number == 5)
        {
            if (PlayerPrefs.HasKey("Backhoe_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_5();
        }
        else if (car_number == 6)
        {
            if (PlayerPrefs.HasKey("JD_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_6();
        }
        else if (car_number == 7)
        {
            if (PlayerPrefs.HasKey("Modern_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_7();
        }
        else if (car_number == 8)
        {
            if (PlayerPrefs.HasKey("Cabrio_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_8();
        }
        else if (car_number == 9)
        {
            if (PlayerPrefs.HasKey("Classy_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_9();
        }

    }


    /// <summary>
    /// Each Car_N method hides the default camera, turns on only cam_car[N-1] and shows
    /// car_name_string[N-1]. Both arrays therefore need at least nine entries.
    /// </summary>
    void Car_1()
    {
        defaultCam.SetActive(false);

        cam_car[0].SetActive(true);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);



        // Writes back the same number that SelectButton matched, so car_number does not change
        // here.
        car_number = 1;

        car_name.text = car_name_string[0];

    }

    /// <summary>
    /// Car 2 uses index 1 in both arrays and is saved later as selectedCar 1.
    /// </summary>
    void Car_2()
    {
        defaultCam.SetActive(false);

        cam_car[0].SetActive(false);
        cam_car[1].SetActive(true);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);

        car_number = 2;

        car_name.text = car_name_string[1];



    }
    void Car_3()
    {
        defaultCam.SetActive(false);

        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(true);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);

        car_number = 3;

        car_name.text = car_name_string[2];
    }
    void Car_4()
    {
        defaultCam.SetActive(false);

        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(true);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);

        car_number = 4;

        car_name.text = car_name_string[3];
    }
    void Car_5()
    {
        defaultCam.SetActive(false);

        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(true);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);

        car_number = 5;

        car_name.text = car_name_string[4];
    }

    void Car_6()
    {
        defaultCam.SetActive(false);

        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(true);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);

        car_number = 6;

        car_name.text = car_name_string[5];
    }

    /// <summary>
    /// Car 7 uses index 6 and becomes selectedCar 6, one of the values the machine attach scripts
    /// accept.
    /// </summary>
    void Car_7()
    {
        defaultCam.SetActive(false);

        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(true);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);

        car_number = 7;

        car_name.text = car_name_string[6];
    }

    void Car_8()
    {
        defaultCam.SetActive(false);

        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(true);
        cam_car[8].SetActive(false);

        car_number = 8;

        car_name.text = car_name_string[7];
    }

    /// <summary>
    /// Car 9 uses index 8, the last entry in each array.
    /// </summary>
    void Car_9()
    {
        defaultCam.SetActive(false);

        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(true);

        car_number = 9;

        car_name.text = car_name_string[8];
    }

    /// <summary>
    /// Saves the shown car and spawns it. Nothing here checks the unlock keys, so locked cars are
    /// kept out only because SelectButton hides selectButton for them.
    /// </summary>
    public void Select_Button_Activate()
    {
        if (car_number == 1)
        {
            // The stored value is car_number minus 1, so car 1 is saved as selectedCar 0.
            PlayerPrefs.SetInt("selectedCar", 0);
            AddCarSimulator.Instance.Car_Ursus();
        }
        else if (car_number == 2)
        {
            PlayerPrefs.SetInt("selectedCar", 1);
            AddCarSimulator.Instance.Car_Bizon();
        }
        else if (car_number == 3)
        {
            PlayerPrefs.SetInt("selectedCar", 2);
            AddCarSimulator.Instance.Car_Pickup();
        }
        else if (car_number == 4)
        {
            PlayerPrefs.SetInt("selectedCar", 3);
            AddCarSimulator.Instance.Car_CornHarv();
        }
        else if (car_number == 5)
        {
            // Car 5 is saved as selectedCar 4, which the attach scripts map to the TRACTOR_BACKHOE
            // object.
            PlayerPrefs.SetInt("selectedCar", 4);
            AddCarSimulator.Instance.Car_Backhoe();
        }
        else if (car_number == 6)
        {
            PlayerPrefs.SetInt("selectedCar", 5);
            AddCarSimulator.Instance.Car_JD();
        }
        else if (car_number == 7)
        {
            PlayerPrefs.SetInt("selectedCar", 6);
            AddCarSimulator.Instance.Car_Modern();
        }
        else if (car_number == 8)
        {
            PlayerPrefs.SetInt("selectedCar", 7);
            AddCarSimulator.Instance.Car_Cabrio();
        }
        else if (car_number == 9)
        {
            PlayerPrefs.SetInt("selectedCar", 8);
            AddCarSimulator.Instance.Car_Class();
        }

        // The follow-up calls run after PlayerPrefs has been updated, so any of them that reads
        // selectedCar sees the new choice.
        Default_Camera_On();
        mapManager.Instance.Exit_CarSelect_Panel();
        mapManager.Instance.NOS_Checker();

        // Camera target, view and speedometer are set in this order, straight after the panel
        // closes.
        VehicleCamera.Instance.Target_Choose();
        VehicleCamera.Instance.SwitchView_Choose();
        VehicleCamera.Instance.Speedometer_Choose();

        featuresGUIController.Instance.FunctionSelector();
        skinsControllerLevel.Instance.Check_Skin_OnLevelStart();

        // The vehicle camera switch is delayed by the coroutine below rather than done on this
        // frame.
        StartCoroutine(WaitBefore_CamSmoothOn());
    }

    System.Collections.IEnumerator WaitBefore_CamSmoothOn()
    {
        // Waits 0.75 seconds after selection before calling Cam_Car_Off on the vehicle camera.
        yield return new WaitForSeconds(0.75f);
        VehicleCamera.Instance.Cam_Car_Off();
    }

    /// <summary>
    /// Turns on the default camera and turns off all nine preview cameras, the reverse of the Car_N
    /// methods.
    /// </summary>
    void Default_Camera_On()
    {
        defaultCam.SetActive(true);

        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);
    }

}
