/*
 * Sets up whichever one of nine vehicles the player picked, using the same index 0 to 8 across
 * several parallel Inspector arrays. Start reads the stored choice, calls the matching Car_ method
 * and logs the start to GoogleAnalyticsV4 and Firebase Analytics. Each Car_ method at once
 * activates only the chosen index's citizen and sound objects, plus its front and back lights in
 * night or rain, and for three vehicles picks one header and pipe component. It then starts a
 * coroutine that, 0.5 seconds later, enables only that index's VehicleControl and makes only its
 * Rigidbody non-kinematic. Every array must therefore hold the same vehicle at the same slot.
 */
using System.Collections;
using UnityEngine;
using Firebase.Analytics;

public class AddCarSimulator : MonoBehaviour
{
    public GameObject[] carObj;
    /// <summary>
    /// One entry per vehicle, indexed 0 to 8 like the other per-vehicle arrays; each Car_ method
    /// reads all nine slots, so fewer than nine entries throws IndexOutOfRangeException.
    /// </summary>
    public GameObject[] citizenObj;
    /// <summary>
    /// The chosen index is set non-kinematic so physics moves it; the other eight are set
    /// kinematic. This happens only in the delayed coroutines, not in Awake or Start.
    /// </summary>
    public Rigidbody[] rigidbodyObj;
    /// <summary>
    /// Toggled like citizenObj, so exactly one sound object is active per vehicle index after any
    /// Car_ method runs.
    /// </summary>
    public GameObject[] soundsObj;
    /// <summary>
    /// Only the selected index is enabled, 0.5 seconds after selection. Until then these components
    /// keep whatever enabled state the scene gave them.
    /// </summary>
    public VehicleControl[] vehicleControlObj;
    /// <summary>
    /// Written only when the Weather_Night or Weather_Rain key exists. In any other weather these
    /// objects keep their scene state, whichever vehicle is chosen.
    /// </summary>
    public GameObject[] lightsFrontObj;
    /// <summary>
    /// Handled the same way as lightsFrontObj: same index and same weather condition.
    /// </summary>
    public GameObject[] lightsBackObj;
    /// <summary>
    /// Holds three entries, used by only three vehicles: slot 0 by Car_Bizon, slot 1 by
    /// Car_CornHarv and slot 2 by Car_Class. The other six Car_ methods leave these components as
    /// they were.
    /// </summary>
    public headerController[] headerObj;
    /// <summary>
    /// Uses the same three-slot mapping as headerObj, and the same three methods write both arrays.
    /// </summary>
    public pipeController[] pipeObj;

    /// <summary>
    /// Set to the latest AddCarSimulator to run Awake, so other scripts can call the public Car_
    /// methods without a reference; with more than one in a scene, the last to wake wins.
    /// </summary>
    public static AddCarSimulator Instance;
    /// <summary>
    /// Assigns Instance in Awake rather than Start so it is already set when other objects' Start
    /// methods run.
    /// </summary>
    private void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Runs once when the scene starts: picks the vehicle setup from the saved selection, then
    /// sends the two analytics events for that choice.
    /// </summary>
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 when the key is missing, so a player with no saved choice
        // gets the index-0 vehicle (Car_Ursus).
        int selectedCar = PlayerPrefs.GetInt("selectedCar");
        // Each branch maps a stored integer to one Car_ method and one pair of analytics names. A
        // value below 0 or above 8 matches no branch, so nothing is activated and nothing is
        // logged.
        if (selectedCar == 0)
        {
            // Vehicle setup runs before logging, so the analytics calls cannot delay or block the
            // activation of the objects.
            Car_Ursus();

            // Logs only when an instance is present; otherwise the screen name is skipped and
            // setup carries on.
            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Ursus");
            }

            //for new google analytics  4
            if (firebase_init_bfr.isFirebaseInit)
            {
                // Sent only after firebase_init_bfr has marked Firebase as initialised, so no
                // event is sent before that point.
                FirebaseAnalytics.LogEvent("gamemode_farm_start_ursus");

            }
        }
        else if (selectedCar == 1)
        {
            // Index 1 is also the first of the three vehicles that set a header and pipe
            // component, slot 0 of each.
            Car_Bizon();
            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Bizon");
            }

            //for new google analytics  4
            if (firebase_init_bfr.isFirebaseInit)
            {
                FirebaseAnalytics.LogEvent("gamemode_farm_start_bizon");

            }

        }
        else if (selectedCar == 2)
        {
            // Index 2: like Ursus, it changes no header or pipe component.
            Car_Pickup();
            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Pickup");
            }

            //for new google analytics  4
            if (firebase_init_bfr.isFirebaseInit)
            {
                FirebaseAnalytics.LogEvent("gamemode_farm_start_pickup");

            }
        }
        else if (selectedCar == 3)
        {
            // Index 3 sets header and pipe slot 1 inside Car_CornHarv. Its analytics names use a
            // different label from the method name, and they are kept exactly as written so
            // reports stay consistent.
            Car_CornHarv();
            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_NewCorny");
            }

            //for new google analytics  4
            if (firebase_init_bfr.isFirebaseInit)
            {
                FirebaseAnalytics.LogEvent("gamemode_farm_start_newcorny");

            }
        }
        else if (selectedCar == 4)
        {
            // Index 4. The screen name and the Firebase event name are spelled differently; each
            // is sent exactly as written.
            Car_Backhoe();
            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Backohe");
            }

            //for new google analytics  4
            if (firebase_init_bfr.isFirebaseInit)
            {
                FirebaseAnalytics.LogEvent("gamemode_farm_start_backhoe");

            }
        }
        else if (selectedCar == 5)
        {
            // Index 5, logged under the analytics names shown rather than the method name.
            Car_JD();
            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_JohnMoose");
            }

            //for new google analytics  4
            if (firebase_init_bfr.isFirebaseInit)
            {
                FirebaseAnalytics.LogEvent("gamemode_farm_start_johnmoose");

            }
        }
        else if (selectedCar == 6)
        {
            // Index 6, logged under the names shown.
            Car_Modern();
            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Devastator");
            }

            //for new google analytics  4
            if (firebase_init_bfr.isFirebaseInit)
            {
                FirebaseAnalytics.LogEvent("gamemode_farm_start_devastator");

            }
        }
        else if (selectedCar == 7)
        {
            // Index 7.
            Car_Cabrio();
            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Cabrio");
            }

            //for new google analytics  4
            if (firebase_init_bfr.isFirebaseInit)
            {
                FirebaseAnalytics.LogEvent("gamemode_farm_start_cabrio");

            }
        }
        else if (selectedCar == 8)
        {
            // Index 8, the last slot of every per-vehicle array and the third vehicle that uses
            // header and pipe components (slot 2).
            Car_Class();
            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Classy");
            }

            //for new google analytics  4
            if (firebase_init_bfr.isFirebaseInit)
            {
                FirebaseAnalytics.LogEvent("gamemode_farm_start_classy");

            }
        }


    }


    /// <summary>
    /// Sets up vehicle index 0. Like every Car_ method it works in two stages: visuals change at
    /// once, control and physics follow 0.5 seconds later in Wait_Ursus. Calling it again starts
    /// another coroutine, and the last coroutine to finish decides the final control and physics
    /// state.
    /// </summary>
    public void Car_Ursus()
    {
        // Turns on the citizen object for slot 0 only. Every slot is written explicitly, so a
        // previously chosen vehicle's object is switched off even if this method is called after
        // another Car_ method.
        citizenObj[0].SetActive(true);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        // Only one sound object stays active, so two vehicles' sounds never play at once.
        soundsObj[0].SetActive(true);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);



        // Started before the lights are set, but its body runs only after the 0.5 second wait. The
        // light changes below therefore always come first.
        StartCoroutine(Wait_Ursus());

        // Checks only that the keys exist, not their stored values. Once either key has been
        // saved, the lights are switched even if it holds 0.
        if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
        {
            // Lights only the chosen vehicle's slot and switches off all the others.
            lightsFrontObj[0].SetActive(true);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            // Same index pattern as the front lights.
            lightsBackObj[0].SetActive(true);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }



    }

    /// <summary>
    /// Sets up index 1. Apart from the usual visuals, lights and delayed control, it also enables
    /// header and pipe slot 0 and disables slots 1 and 2.
    /// </summary>
    public void Car_Bizon()
    {
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(true);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(true);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);


        // Header and pipe components are enabled at once, not after the delay, so for the first
        // 0.5 seconds they are already active while the VehicleControl may still be off.
        headerObj[0].enabled = true;
        headerObj[1].enabled = false;
        headerObj[2].enabled = false;

        // Enabling only slot 0 keeps a single pipe component active for the three vehicles that
        // use them.
        pipeObj[0].enabled = true;       
        pipeObj[1].enabled = false;
        pipeObj[2].enabled = false;


        // Hands control and physics to index 1 after the shared 0.5 second delay.
        StartCoroutine(Wait_Bizon());

        if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
        {
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(true);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(true);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }
    }

    /// <summary>
    /// Sets up index 2. It does not touch headerObj or pipeObj, so those keep their scene state or
    /// whatever an earlier Car_ call left.
    /// </summary>
    public void Car_Pickup()
    {
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(true);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(true);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);



        StartCoroutine(Wait_Pickup());

        if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
        {
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(true);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(true);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }
    }

    /// <summary>
    /// Sets up index 3, including header and pipe slot 1.
    /// </summary>
    public void Car_CornHarv()
    {
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(true);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(true);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);

        // Header slot 1 is tied to this vehicle; slots 0 and 2 are switched off in case Car_Bizon
        // or Car_Class ran earlier.
        headerObj[0].enabled = false;
        headerObj[1].enabled = true;
        headerObj[2].enabled = false;

        
        // The pipe slot follows the header slot, so both arrays must store the components for this
        // vehicle at position 1.
        pipeObj[0].enabled = false;
        pipeObj[1].enabled = true;
        pipeObj[2].enabled = false;



        StartCoroutine(Wait_CornHarv());

        if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
        {
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(true);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(true);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }
    }
    /// <summary>
    /// Sets up index 4 with the same steps as Car_Pickup: no header or pipe changes.
    /// </summary>
    public void Car_Backhoe()
    {
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(true);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(true);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);



        StartCoroutine(Wait_Backhoe());

        if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
        {
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(true);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(true);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }
    }
    /// <summary>
    /// Sets up index 5; no header or pipe changes.
    /// </summary>
    public void Car_JD()
    {
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(true);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(true);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);

        StartCoroutine(Wait_JD());

        if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
        {
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(true);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(true);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }
    }
    /// <summary>
    /// Sets up index 6; no header or pipe changes.
    /// </summary>
    public void Car_Modern()
    {
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(true);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(true);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);


        StartCoroutine(Wait_Modern());

        if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
        {
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(true);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(true);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }
    }

    /// <summary>
    /// Sets up index 7; no header or pipe changes.
    /// </summary>
    public void Car_Cabrio()
    {
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(true);
        citizenObj[8].SetActive(false);

        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(true);
        soundsObj[8].SetActive(false);



        StartCoroutine(Wait_Cabrio());

        if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
        {
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(true);
            lightsFrontObj[8].SetActive(false);

            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(true);
            lightsBackObj[8].SetActive(false);
        }
    }
    /// <summary>
    /// Sets up index 8, the last slot of each nine-entry array, and also header and pipe slot 2,
    /// the last slot of each three-entry array.
    /// </summary>
    public void Car_Class()
    {
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(true);

        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(true);

        // Switches on only header slot 2. That is index 8 in the vehicle arrays but index 2 here,
        // so the two numberings are separate.
        headerObj[0].enabled = false;
        headerObj[1].enabled = false;
        headerObj[2].enabled = true;

        pipeObj[0].enabled = false;
        pipeObj[1].enabled = false;
        pipeObj[2].enabled = true;

        // The coroutine enables VehicleControl 8 and frees Rigidbody 8 after the delay.
        StartCoroutine(Wait_Class());

        if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
        {
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(true);

            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(true);
        }
    }
    /// <summary>
    /// Runs 0.5 seconds after Car_Ursus. WaitForSeconds uses scaled time, so a Time.timeScale of 0
    /// delays this until time runs again. If this object is disabled or destroyed first, the
    /// coroutine stops and control is never handed over.
    /// </summary>
    IEnumerator Wait_Ursus()
    {
        // The visuals have been switched by the time this wait ends; the wait itself does nothing
        // else.
        yield return new WaitForSeconds(0.5f);
        // Enables VehicleControl 0 and disables the other eight, so only one vehicle takes control
        // input.
        vehicleControlObj[0].enabled = true;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        // Only Rigidbody 0 is left non-kinematic. The other eight are made kinematic, so physics
        // forces and collisions cannot move them.
        rigidbodyObj[0].isKinematic = false;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;
    }

    /// <summary>
    /// Same as Wait_Ursus, but for index 1. Control is enabled before the Rigidbody is freed, and
    /// both happen in the same frame.
    /// </summary>
    IEnumerator Wait_Bizon()
    {
        //for bizon
        yield return new WaitForSeconds(0.5f);

        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = true;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        // Index 1 becomes the only dynamic body; indices 0 and 2 to 8 are frozen.
        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = false;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;




    }
    /// <summary>
    /// Delayed handover for index 2: the same two loops of writes, with the true or false value at
    /// slot 2.
    /// </summary>
    IEnumerator Wait_Pickup()
    {
        yield return new WaitForSeconds(0.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = true;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = false;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;
    }
    /// <summary>
    /// Delayed handover for index 3. The header and pipe slot 1 set in Car_CornHarv stay as they
    /// are here.
    /// </summary>
    IEnumerator Wait_CornHarv()
    {
        //for NewCorny
        yield return new WaitForSeconds(0.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = true;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = false;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;
    }
    /// <summary>
    /// Delayed handover for index 4.
    /// </summary>
    IEnumerator Wait_Backhoe()
    {
        yield return new WaitForSeconds(0.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = true;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = false;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;
    }
    /// <summary>
    /// Delayed handover for index 5.
    /// </summary>
    IEnumerator Wait_JD()
    {
        yield return new WaitForSeconds(0.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = true;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = false;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;
    }
    /// <summary>
    /// Delayed handover for index 6.
    /// </summary>
    IEnumerator Wait_Modern()
    {
        yield return new WaitForSeconds(0.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = true;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = false;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;
    }
    /// <summary>
    /// Delayed handover for index 7.
    /// </summary>
    IEnumerator Wait_Cabrio()
    {
        yield return new WaitForSeconds(0.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = true;
        vehicleControlObj[8].enabled = false;

        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = false;
        rigidbodyObj[8].isKinematic = true;
    }
    /// <summary>
    /// Delayed handover for index 8, the last element of both arrays. If either array has fewer
    /// than nine entries, this coroutine throws at its first out-of-range write, after the wait.
    /// </summary>
    IEnumerator Wait_Class()
    {
        yield return new WaitForSeconds(0.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = true;

        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        // The selected Rigidbody is freed last, after all the others have been made kinematic,
        // which completes the handover for index 8.
        rigidbodyObj[8].isKinematic = false;
    }
}
