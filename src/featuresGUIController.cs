/*
 * Drives the machine-specific touch controls and the timed on-screen messages. FunctionSelector
 * reads the selected car number from PlayerPrefs and switches the header, pipe, horn, detach and
 * backhoe controls on or off, mostly only in the A_MainMap scene. Other scripts reach it through
 * the static Instance to show or hide single buttons. The tint and blinking of the pipe buttons
 * report how full the tank is. Each message is shown by a coroutine that hides it again after six
 * or eight seconds, and a flag keeps the same message from stacking.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class featuresGUIController : MonoBehaviour
{
    /// <summary>
    /// Cached selected car. Harvest_tutorial tests it, so it holds whatever FunctionSelector read
    /// last.
    /// </summary>
    private int carNumber;
    public GameObject backhoeSlider;
    public GameObject backhoeRelease_button;
    public GameObject header_button;
    public GameObject header_button_closed;
    public GameObject pipe_button;
    public GameObject pipe_button_closed;
    public GameObject horn_button;
    public GameObject detach_button;
    public GameObject tankFull_UI;
    public GameObject harvest_tut_UI;
    public GameObject wheatWarning_UI;
    public GameObject cornWarning_UI;
    public GameObject waterField_UI;
    public GameObject sellCrops_UI;
    public GameObject sellHay_UI;
    public GameObject animalLover_UI;
    public GameObject AnimalLover_Badge_UI;
    public koszenieScript koszenie_bizon;
    public koszenieScript koszenie_corn;
    public koszenieScript koszenie_class;
    /// <summary>
    /// Name of the active scene, set once in Start; FunctionSelector compares it with A_MainMap.
    /// </summary>
    private string LevelName;
    /// <summary>
    /// True while the pipe blink loop runs; Blink_Pipe sets it and Pipe_Empty clears it.
    /// </summary>
    private bool invokeOnce;
    /// <summary>
    /// One flag is shared by four messages: the harvest tip, the water field tip and the corn and
    /// wheat warnings. While any one of them is up, a request for another is dropped, not queued.
    /// </summary>
    private bool showOnce;
    private bool showOnceCrops;
    private bool showOnceHay;
    private bool showOnceAnimalLoverCow;
    private bool showOnceAnimalLover;

    public Animator _animator_map;
    /// <summary>
    /// Set in Awake; if several instances exist, the last one to wake is the one other scripts
    /// reach.
    /// </summary>
    public static featuresGUIController Instance;

    private void Awake()
    {
        Instance = this;
    }
    // Start is called before the first frame update
    void Start()
    {
        carNumber = PlayerPrefs.GetInt("selectedCar");
        // LevelName must be set before FunctionSelector runs, because every A_MainMap check reads
        // it.
        LevelName = SceneManager.GetActiveScene().name;
        FunctionSelector();
    }
    /// <summary>
    /// Reads selectedCar again on each call, so calling it after a machine change reflects the new
    /// car. Cars 1, 3 and 8 get header and pipe buttons in any scene and set their pipe state
    /// through their own koszenieScript. Car 4 shows the backhoe slider on A_MainMap and only the
    /// horn elsewhere. Cars 0, 5 and 6 show the horn and leave the detach button to VehicleCamera.
    /// Cars 2 and 7 show the horn and hide detach. Any other number changes nothing.
    /// </summary>
    public void FunctionSelector()
    {
        carNumber = PlayerPrefs.GetInt("selectedCar");
        if(carNumber == 1)
        {
            header_button.SetActive(true);
            pipe_button.SetActive(true);
            horn_button.SetActive(false);
            if (LevelName == "A_MainMap")
            {
                koszenie_bizon.Status_Pipe_Bizon();
                detach_button.SetActive(false);
                backhoeSlider.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button_closed.SetActive(false);
            }
        }
        else if(carNumber == 0)
        {
            if (LevelName == "A_MainMap")
            {
                header_button.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button.SetActive(false);
                pipe_button_closed.SetActive(false);
                horn_button.SetActive(true);
                backhoeSlider.SetActive(false);
                // Whether detach shows for this machine is decided by VehicleCamera, not set here.
                VehicleCamera.Instance.Set_Detach_Button();
            }
        }
        else if(carNumber == 5)
        {
            if (LevelName == "A_MainMap")
            {
                header_button.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button.SetActive(false);
                pipe_button_closed.SetActive(false);
                horn_button.SetActive(true);
                backhoeSlider.SetActive(false);
                VehicleCamera.Instance.Set_Detach_Button();
            }
        }
        else if(carNumber == 3)
        {
            header_button.SetActive(true);
            pipe_button.SetActive(true);
            horn_button.SetActive(false);
            if (LevelName == "A_MainMap")
            {
                koszenie_corn.Status_Pipe_Corn();
                backhoeSlider.SetActive(false);
                detach_button.SetActive(false);
                pipe_button_closed.SetActive(false);
                header_button_closed.SetActive(false);
            }
        }
        else if(carNumber == 4)
        {
            if (LevelName == "A_MainMap")
            {
                header_button.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button.SetActive(false);
                pipe_button_closed.SetActive(false);
                backhoeSlider.SetActive(true);
                horn_button.SetActive(false);
                VehicleCamera.Instance.Set_Detach_Button();
            }
            else
            {
                // Outside A_MainMap car 4 only turns the horn on; every other button keeps the
                // state it already had.
                horn_button.SetActive(true);
            }
        }
        else if(carNumber == 2)
        {
            if (LevelName == "A_MainMap")
            {
                header_button.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button.SetActive(false);
                pipe_button_closed.SetActive(false);
                horn_button.SetActive(true);
                detach_button.SetActive(false);
                backhoeSlider.SetActive(false);
            }
        }
        else if(carNumber == 6)
        {
            if (LevelName == "A_MainMap")
            {
                header_button.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button.SetActive(false);
                pipe_button_closed.SetActive(false);
                horn_button.SetActive(true);
                backhoeSlider.SetActive(false);
                VehicleCamera.Instance.Set_Detach_Button();
            }
        }
        else if(carNumber == 7)
        {
            if (LevelName == "A_MainMap")
            {
                header_button.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button.SetActive(false);
                pipe_button_closed.SetActive(false);
                horn_button.SetActive(true);
                detach_button.SetActive(false);
                backhoeSlider.SetActive(false);
            }
        }
        else if(carNumber == 8)
        {
            header_button.SetActive(true);
            pipe_button.SetActive(true);
            horn_button.SetActive(false);
            if (LevelName == "A_MainMap")
            {
                koszenie_class.Status_Pipe_Class();
                detach_button.SetActive(false);
                backhoeSlider.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button_closed.SetActive(false);
            }
        }
    }

    public void ShowButton_Release()
    {
        backhoeRelease_button.SetActive(true);
    }
    public void HideButton_Release()
    {
        backhoeRelease_button.SetActive(false);
    }
    public void Detach_Machine_Button_Activate()
    {
        detach_button.SetActive(true);
    }
    public void Detach_Machine_Button_Deactivate()
    {
        detach_button.SetActive(false);
    }
    /// <summary>
    /// Tints both pipe buttons by fill level. Green and blue fall through 0.75, 0.5, 0.25 and 0
    /// while red stays at 1, so the colour goes from light pink to pure red.
    /// </summary>
    public void HeaderButton_Color_075()
    {
        pipe_button.GetComponent<Image>().color = new Color(1f, 0.75f, 0.75f, 1f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, 0.75f, 0.75f, 1f);
    }
    public void HeaderButton_Color_05()
    {
        pipe_button.GetComponent<Image>().color = new Color(1f, 0.5f, 0.5f, 1f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, 0.5f, 0.5f, 1f);
    }
    public void HeaderButton_Color_025()
    {
        pipe_button.GetComponent<Image>().color = new Color(1f, 0.25f, 0.25f, 1f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, 0.25f, 0.25f, 1f);
    }
    public void HeaderButton_Color_0()
    {
        pipe_button.GetComponent<Image>().color = new Color(1f, 0f, 0f, 1f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, 0f, 0f, 1f);
    }
    /// <summary>
    /// Blink_Pipe_Full_0 and Blink_Pipe_Full_1 switch the pipe buttons between fully transparent
    /// red and opaque red.
    /// </summary>
    public void Blink_Pipe_Full_0()
    {
        pipe_button.GetComponent<Image>().color = new Color(1f, 0f, 0f, 0f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, 0f, 0f, 0f);
    }
    public void Blink_Pipe_Full_1()
    {
        pipe_button.GetComponent<Image>().color = new Color(1f, 0f, 0f, 1f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, 0f, 0f, 1f);
    }
    /// <summary>
    /// Sets both pipe buttons back to white and stops both blink invokes; clearing invokeOnce lets
    /// the next Blink_Pipe start the loop again.
    /// </summary>
    public void Pipe_Empty()
    {
        pipe_button.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        CancelInvoke("Blink_Pipe_Full_0");
        CancelInvoke("Blink_Pipe_Full_1");
        invokeOnce = false;
    }
    /// <summary>
    /// Starts two repeating calls with a one-second period, offset by half a second. The buttons
    /// vanish at 0, 1 and 2 s and reappear at 0.5, 1.5 and 2.5 s. Because of invokeOnce, further
    /// calls do nothing until Pipe_Empty stops the loop, and the tank-full banner shows only once
    /// per loop.
    /// </summary>
    public void Blink_Pipe()
    {
        if(!invokeOnce)
        {
            InvokeRepeating("Blink_Pipe_Full_0", 0f, 1f);
            InvokeRepeating("Blink_Pipe_Full_1", 0.5f, 1f);
            invokeOnce = true;
            StartCoroutine(TankIsFull_UI());
        }       
    }
    public void CheckPipeStatus()
    {
    }
    /// <summary>
    /// Shows the tank-full banner for one second with a warning sound. The finger hint at the pipe
    /// is requested only while the PointFingerPipe_Done key is absent.
    /// </summary>
    IEnumerator TankIsFull_UI()
    {        
        tankFull_UI.SetActive(true);
        if (!PlayerPrefs.HasKey("PointFingerPipe_Done"))
        {
            mapManager.Instance.PointAt_Finger_Pipe();
        }
        mapManager.Instance.AudioMap_Warning();
        yield return new WaitForSeconds(1f);
        tankFull_UI.SetActive(false);
    }
    public void Harvest_tutorial()
    {
        // Skipped for cars 1, 3 and 8, the same numbers that get header and pipe buttons in
        // FunctionSelector.
        if(carNumber != 1 && carNumber != 3 && carNumber != 8) // 8 == class
        {
            StartCoroutine(Harvest_tutorial_UI());
        }
    }
    public void CornOnWheat()
    {
        StartCoroutine(CornOnWheat_UI());
    }
    public void BizonOnCorn()
    {
        StartCoroutine(BizonOnCorn_UI());
    }
    public void WaterField()
    {
        StartCoroutine(Water_Field_UI());
    }
    /// <summary>
    /// If another message that shares showOnce is already up, the coroutine ends at once and this
    /// message is lost. Otherwise the message stays up for six seconds, then the flag is freed.
    /// </summary>
    IEnumerator Harvest_tutorial_UI()
    {
        if(!showOnce)
        {
            showOnce = true;
            harvest_tut_UI.SetActive(true);
            yield return new WaitForSeconds(6f);
            harvest_tut_UI.SetActive(false);
            showOnce = false;
        }
    }
    IEnumerator Water_Field_UI()
    {
        if (!showOnce)
        {
            showOnce = true;
            waterField_UI.SetActive(true);
            yield return new WaitForSeconds(6f);
            waterField_UI.SetActive(false);
            showOnce = false;
        }
    }
    IEnumerator CornOnWheat_UI()
    {
        if (!showOnce)
        {
            showOnce = true;
            wheatWarning_UI.SetActive(true);
            yield return new WaitForSeconds(6f);
            wheatWarning_UI.SetActive(false);
            showOnce = false;
        }
    }
    IEnumerator BizonOnCorn_UI()
    {
        if (!showOnce)
        {
            showOnce = true;
            cornWarning_UI.SetActive(true);
            yield return new WaitForSeconds(6f);
            cornWarning_UI.SetActive(false);
            showOnce = false;
        }
    }


    public void Sell_Crops()
    {
        StartCoroutine(Sell_Crops_UI());
    }
    /// <summary>
    /// The sell messages have their own flags, so a crop message and a hay message can show
    /// together. After six seconds the map animator plays map_on just before the message hides.
    /// </summary>
    IEnumerator Sell_Crops_UI()
    {
        if (!showOnceCrops)
        {
            showOnceCrops = true;
            sellCrops_UI.SetActive(true);
            yield return new WaitForSeconds(6f);
            _animator_map.Play("map_on");
            sellCrops_UI.SetActive(false);
            showOnceCrops = false;
        }
    }


    public void Sell_Hay()
    {
        StartCoroutine(Sell_Hay_UI());
    }
    IEnumerator Sell_Hay_UI()
    {
        if (!showOnceHay)
        {
            showOnceHay = true;
            sellHay_UI.SetActive(true);
            yield return new WaitForSeconds(6f);
            _animator_map.Play("map_on");
            sellHay_UI.SetActive(false);
            showOnceHay = false;
        }
    }

    public void AnimalLover_Cow()
    {
        // Once the AnimalLover_Badge key exists in PlayerPrefs, this message never starts again.
        if(!PlayerPrefs.HasKey("AnimalLover_Badge"))
        {
            StartCoroutine(AnimalLover_Cow_UI());
        }
    }
    IEnumerator AnimalLover_Cow_UI()
    {
        if (!showOnceAnimalLoverCow)
        {
            showOnceAnimalLoverCow = true;
            animalLover_UI.SetActive(true);
            yield return new WaitForSeconds(6f);
            animalLover_UI.SetActive(false);
            showOnceAnimalLoverCow = false;
        }
    }

    public void AnimalLover_Badge()
    {
        StartCoroutine(AnimalLoverBadge_UI());
    }
    /// <summary>
    /// The badge message stays up for eight seconds instead of the six used by the other messages.
    /// </summary>
    IEnumerator AnimalLoverBadge_UI()
    {
        if (!showOnceAnimalLover)
        {
            showOnceAnimalLover = true;
            AnimalLover_Badge_UI.SetActive(true);
            yield return new WaitForSeconds(8f);
            AnimalLover_Badge_UI.SetActive(false);
            showOnceAnimalLover = false;
        }
    }
}
