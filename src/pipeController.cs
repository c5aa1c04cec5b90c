/*
 * Turns a pipe object about its local Y axis and unloads ziarno from a full harvester tank.
 * PipeOpen and PipeClosed set the isOpen or isClosed state, and Update lerps the angle between 0
 * and 90 degrees over about two seconds using the static t. When an opening finishes,
 * Release_Ziarno checks the selected car and its koszenieScript flag, then schedules
 * Invoke_Release_Ziarno. That method spawns ziarno every 0.25 s until 50 have dropped, empties the
 * tank and adds 200 to a static score. Start resets the static counters, and after four unloads
 * have been started, ticks call Sell_Crops instead.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class pipeController : MonoBehaviour {
    bool isOpen;
    bool isClosed;
    public AudioSource _audioS;
    public AudioClip liftRotatorSound;
    Vector3 rotation;
    float valueDown;
    string LvlName;

    public GameObject ziarnoPrefab;
    public Transform ziarnoTransformPos;
    public Transform ziarnoParent;
    int ziarnoCounter = 0;

    /// <summary>
    /// Counts unloads started in this scene. Invoke_Release_Ziarno stops spawning once the count
    /// reaches 4.
    /// </summary>
    public static int iterator_performance_counter = 0;
    /// <summary>
    /// Turn progress from 0 to 1. Being static, it is shared by every pipeController and reset to 0
    /// at the end of each turn.
    /// </summary>
    static float t = 0;
    /// <summary>
    /// Each finished unload adds 200 to these scores. The class car adds to the wheat score.
    /// </summary>
    public static int ziarno_wheat_score = 0;
    public static int ziarno_corn_score = 0;

    public koszenieScript koszenieScript_bizon;
    public koszenieScript koszenieScript_corn;
    public koszenieScript koszenieScript_class;
    /// <summary>
    /// Starts true so that the first PipeOpen call is accepted.
    /// </summary>
    private bool _pipeClosed=true;

    int carnbr;

    public static pipeController Instance;
    private void Awake()
    {
        Instance = this;
    }

    void Start () {
        LvlName = SceneManager.GetActiveScene().name;
        // Car index from PlayerPrefs. In Release_Ziarno, values 1, 3 and 8 select the bizon, corn
        // and class koszenieScript.
        carnbr = PlayerPrefs.GetInt("selectedCar");
        ziarno_wheat_score = 0;
        ziarno_corn_score = 0;
        iterator_performance_counter = 0;
    }
	
	void Update () {
		if(isOpen ==true)
        {
            _pipeClosed = false;
            // At 0.5 per second, t reaches 1 after about two seconds. The pipe then counts as
            // open, t restarts and an unload is tried once, since _pipeOpen stays true afterwards.
            if (t >= 1f)
            {
                _pipeOpen = true;
                t = 0;
                Release_Ziarno();
            }
            if ( _pipeOpen == false)
            {
                t += 0.5f * Time.deltaTime;
                valueDown = Mathf.Lerp(0f, 90, t);
                transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, valueDown, transform.localEulerAngles.z);
            }
        }

        if (isClosed == true)
        {
            // _pipeOpen is cleared at once, so PipeClosed ignores further calls while closing runs
            // from 90 back to 0.
            _pipeOpen = false;
            if (t >= 1f)
            {
                _pipeClosed = true;
                t = 0;
            }
            if (_pipeClosed == false)
            {
                t += 0.5f * Time.deltaTime;
                valueDown = Mathf.Lerp(90, 0f, t);
                transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, valueDown, transform.localEulerAngles.z);
            }
        }
        
    }

    public void PipeOpen()
    {
        // Ignored until the previous closing has finished, so the sound and the turn start only
        // from the closed state.
        if (_pipeClosed == true)
        {
            isOpen = true;
            isClosed = false;
            _audioS.PlayOneShot(liftRotatorSound);
        }
    }

    public void PipeClosed()
    {
        if (_pipeOpen == true)
        {
            isOpen = false;
            isClosed = true;

            // The object named rura closes without the sound.
            if (gameObject.name != "rura")
            {
                _audioS.PlayOneShot(liftRotatorSound);
            }
        }
    }

    public void PipeClosed_Force()
    {
        // Leaves the pipe in the closing state with t at 0. If _pipeClosed is still false, the
        // next frame sets the angle to 90 and Update then lowers it to 0.
        _pipeOpen = true;
        valueDown = 0f;
        isOpen = false;
        isClosed = false;
        t = 0;

        if (_pipeOpen == true)
        {
            isOpen = false;
            isClosed = true;
        }
    }


    private bool _pipeOpen;

    void Release_Ziarno()
    {
        // Read again on every release, so a changed car selection is used.
        carnbr = PlayerPrefs.GetInt("selectedCar");
        // Only the koszenieScript matching carnbr can pass, so each call schedules at most one
        // unload, and only on A_MainMap.
        if (koszenieScript_bizon != null && koszenieScript_bizon.tankFull==true && LvlName == "A_MainMap" && carnbr == 1)
        {
            InvokeRepeating("Invoke_Release_Ziarno", 0.000f, 0.250f);
            iterator_performance_counter++;
        }

        if (koszenieScript_corn != null && koszenieScript_corn.tankFull_corn == true && LvlName == "A_MainMap" && carnbr == 3)
        {
            InvokeRepeating("Invoke_Release_Ziarno", 0.000f, 0.250f);
            iterator_performance_counter++;
        }

        if (koszenieScript_class != null && koszenieScript_class.tankFull_class == true && LvlName == "A_MainMap" && carnbr == 8)
        {
            InvokeRepeating("Invoke_Release_Ziarno", 0.000f, 0.250f);
            iterator_performance_counter++;
        }
        // Logged on every finished opening, whether or not an unload was scheduled.
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Pipe_Release_Ziarno");
        }
    }

    public void Invoke_Release_Ziarno()
    {
        // Once four unloads have been started, any tick spawns nothing, cancels the repeat and
        // calls Sell_Crops.
        if (iterator_performance_counter < 4)
        {
            Vector3 pos = ziarnoTransformPos.transform.position;
            Quaternion myRotation = ziarnoTransformPos.transform.rotation;
            Instantiate(ziarnoPrefab, pos, myRotation, ziarnoParent);

            ziarnoCounter++;
            // The 50th ziarno lands about 12.25 s after the first. The tank emptied is the one for
            // the current carnbr.
            if (ziarnoCounter >= 50)
            {
                CancelInvoke("Invoke_Release_Ziarno");
                ziarnoCounter = 0;
                if (carnbr == 1)
                {
                    koszenieScript_bizon.Tank_Empty();
                    ziarno_wheat_score += 200;
                }
                else if (carnbr == 3)
                {
                    koszenieScript_corn.Tank_Empty_Corn();
                    ziarno_corn_score += 200;
                }
                else if (carnbr == 8) {
                    koszenieScript_class.Tank_Empty_Class();
                    ziarno_wheat_score += 200;
                }
            }
        }
        else
        {
            CancelInvoke("Invoke_Release_Ziarno");
            featuresGUIController.Instance.Sell_Crops();
        }

    }

}
