/*
 * Counts stalks cut by a harvester header and drives the tank indicator in featuresGUIController.
 * OnTriggerEnter checks the tag of the entering object and which headerController reference is
 * set. A lowered header with room in its tank counts the stalk and destroys it after half a
 * second; the bizon and class headers also feed the sloma spawner. Each header kind has its own
 * counter and tankFull flag, and each count moves through colour bands until it passes 176 and
 * sets the flag. pipeController reads those flags to unload ziarno, then calls the matching
 * Tank_Empty method to start over.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class koszenieScript : MonoBehaviour {
    /// <summary>
    /// Set in Awake. If several objects carry this script, it points at the one that woke last.
    /// </summary>
    public static koszenieScript Instance;
    private bool isTouched = false;
    private GameObject touchedObject;
    /// <summary>
    /// Stalk counts, one per header kind. Only the matching Tank_Empty method resets a count to
    /// zero.
    /// </summary>
    private int klosAmount=0;
    private int klos_cornAmount=0;
    private int klos_classAmount = 0;
    private string LvlName;
    /// <summary>
    /// Counts calls toward the next sloma spawn. The bizon and class paths share this one counter.
    /// </summary>
    int counter = 0;
    /// <summary>
    /// Set once the matching count passes 176. While a flag is set, OnTriggerEnter stops counting
    /// for that header, and pipeController reads the flag to start unloading.
    /// </summary>
    public bool tankFull = false;
    public bool tankFull_corn = false;
    public bool tankFull_class = false;
    public GameObject slomaPrefab;
    public Transform slomaTransformPos;
    public Transform slomaParent;
    public headerController header_bizon;
    public headerController header_corn;
    public headerController header_class;
    bool shouldPointFinger = false;

    private void Awake()
    {
        Instance = this;
    }
    void Start () {
        LvlName = SceneManager.GetActiveScene().name;
        // This class only reads the key and never writes it, so the hint can fire once per object
        // whenever the key is absent.
        if (!PlayerPrefs.HasKey("PointFingerHeader_Done")) {
            shouldPointFinger = true;
        }
	}
	
	void Update () {
		
	}

    public void OnTriggerEnter(Collider collision)
    {
        // A wheat stalk under a bizon header. The finger hint shows even when the header is
        // raised, but counting needs the header down and the tank not full.
        if (collision.gameObject.tag == "koszenie" && header_bizon != null)
        {
            ShowFinger();
            if (header_bizon.isDown && tankFull == false)
            {
                touchedObject = collision.gameObject;

                CountKlos();
                Invoke_Release_Sloma();
                DestroyElement();
            }
        }
        else if (collision.gameObject.tag == "koszenie" && header_corn != null) {
            // A wheat stalk under a corn header. With only header_corn set, this branch and the
            // matching one below both run, so CornOnWheat is called twice per stalk.
            featuresGUIController.Instance.CornOnWheat();
        }
        if (collision.gameObject.tag == "koszenie" && header_class != null)
        {
            ShowFinger();
            if (header_class.isDown && tankFull_class == false)
            {
                touchedObject = collision.gameObject;

                CountKlos_Class();
                Invoke_Release_Sloma();
                DestroyElement();
            }
        }
        else if (collision.gameObject.tag == "koszenie" && header_corn != null) {
            featuresGUIController.Instance.CornOnWheat();
        }

        // Corn stalks count toward the corn tank only and do not feed the sloma spawner.
        if (collision.gameObject.tag == "koszenie_corn" && header_corn != null)
        {
            ShowFinger();
            if (header_corn.isDown && tankFull_corn == false)
            {
                touchedObject = collision.gameObject;
                CountKlos_Corn();
                DestroyElement();
            }
        }
        else if (collision.gameObject.tag == "koszenie_corn" && header_corn == null) {
            // A corn stalk reached by an object that has no corn header.
            featuresGUIController.Instance.BizonOnCorn();
        }
    }

    void ShowFinger() {
        // The flag is cleared before calling mapManager, so the hint is requested only on the
        // first stalk touched.
        if (shouldPointFinger) {
            shouldPointFinger = false;
            mapManager.Instance.PointAt_Finger_Header();
        }
    }

    void DestroyElement()
    {
        // The stalk is destroyed after half a second. touchedObject is overwritten by the next
        // trigger, but this Destroy is already scheduled by then.
        Destroy(touchedObject, 0.5f);
    }

    void CountKlos()
    {
        // The bands are applied on every stalk, not only when a boundary is crossed. Stalks 1–39
        // change nothing, 40–90 call the 0.75 colour, 91–140 the 0.5 colour and 141–176 the 0.25
        // colour. The 177th stalk sets colour 0, blinks the pipe and sets tankFull, after which
        // OnTriggerEnter no longer calls this method.
        klosAmount++;
 
        if(klosAmount >= 40 && klosAmount <= 90){
            featuresGUIController.Instance.HeaderButton_Color_075();
        }
        else if(klosAmount > 90 && klosAmount <= 140){
            featuresGUIController.Instance.HeaderButton_Color_05();
        }
        else if (klosAmount > 140 && klosAmount <= 176){
            featuresGUIController.Instance.HeaderButton_Color_025();
        }
        else if (klosAmount > 176) {
            featuresGUIController.Instance.HeaderButton_Color_0();
            featuresGUIController.Instance.Blink_Pipe();
            tankFull = true;
        }
    }

    void CountKlos_Corn()
    {
        // Uses the same bands as CountKlos, applied to the corn count.
        klos_cornAmount++;
        Debug.Log("klos_cornAmount countklos " + klos_cornAmount);
        if (klos_cornAmount >= 40 && klos_cornAmount <= 90)
        {
            featuresGUIController.Instance.HeaderButton_Color_075();
        }
        else if (klos_cornAmount > 90 && klos_cornAmount <= 140)
        {
            featuresGUIController.Instance.HeaderButton_Color_05();
        }
        else if (klos_cornAmount > 140 && klos_cornAmount <= 176)
        {
            featuresGUIController.Instance.HeaderButton_Color_025();
        }
        else if (klos_cornAmount > 176)
        {
            featuresGUIController.Instance.HeaderButton_Color_0();
            featuresGUIController.Instance.Blink_Pipe();
            tankFull_corn = true;
        }
    }

    void CountKlos_Class()
    {
        // Uses the same bands as CountKlos, applied to the class count.
        klos_classAmount++;

        if (klos_classAmount >= 40 && klos_classAmount <= 90)
        {
            featuresGUIController.Instance.HeaderButton_Color_075();
        }
        else if (klos_classAmount > 90 && klos_classAmount <= 140)
        {
            featuresGUIController.Instance.HeaderButton_Color_05();
        }
        else if (klos_classAmount > 140 && klos_classAmount <= 176)
        {
            featuresGUIController.Instance.HeaderButton_Color_025();
        }
        else if (klos_classAmount > 176)
        {
            featuresGUIController.Instance.HeaderButton_Color_0();
            featuresGUIController.Instance.Blink_Pipe();
            tankFull_class = true;
        }
    }


    /// <summary>
    /// pipeController calls this after 50 ziarno have dropped for car 1. Clearing the flag and the
    /// count lets OnTriggerEnter count again from zero.
    /// </summary>
    public void Tank_Empty()
    {
        tankFull = false;
        klosAmount = 0;

        featuresGUIController.Instance.Pipe_Empty();
    }

    /// <summary>
    /// pipeController calls this counterpart for car 3, the corn tank.
    /// </summary>
    public void Tank_Empty_Corn()
    {
        tankFull_corn = false;
        klos_cornAmount = 0;

        featuresGUIController.Instance.Pipe_Empty();
    }

    /// <summary>
    /// pipeController calls this counterpart for car 8, the class tank.
    /// </summary>
    public void Tank_Empty_Class()
    {
        tankFull_class = false;
        klos_classAmount = 0;

        featuresGUIController.Instance.Pipe_Empty();
    }

    public void Invoke_Release_Sloma()
    {
        counter++;
        // Every fifth call spawns one sloma at slomaTransformPos under slomaParent, so stalks 5,
        // 10 and 15 each drop one.
        if (counter == 5)
        {
            Vector3 pos = slomaTransformPos.transform.position;
            Quaternion myRotation = slomaTransformPos.transform.rotation;
            Instantiate(slomaPrefab, pos, myRotation, slomaParent);
            counter = 0;
        }
    }

    void Release_Sloma()
    {
        // Reads the static Instance, not this object. On A_MainMap with a full tank, it repeats
        // Invoke_Release_Sloma every 0.25 s, so a sloma drops on every fifth tick, about every
        // 1.25 s.
        if (Instance.tankFull && LvlName == "A_MainMap")
        {
            InvokeRepeating("Invoke_Release_Sloma", 0.000f, 0.250f);
        }
    }

    /// <summary>
    /// Recomputes the indicator from the stored count without adding a stalk. Below 40 it shows the
    /// empty pipe, which the counting methods never do.
    /// </summary>
    public void Status_Pipe_Bizon()
    {
        if (klosAmount < 40)
        {
            featuresGUIController.Instance.Pipe_Empty();
        }
        else if (klosAmount >= 40 && klosAmount <= 90)
        {
            featuresGUIController.Instance.HeaderButton_Color_075();
        }
        else if (klosAmount > 90 && klosAmount <= 140)
        {
            featuresGUIController.Instance.HeaderButton_Color_05();
        }
        else if (klosAmount > 140 && klosAmount <= 176)
        {
            featuresGUIController.Instance.HeaderButton_Color_025();
        }
        else if (klosAmount > 176)
        {
            featuresGUIController.Instance.HeaderButton_Color_0();
            featuresGUIController.Instance.Blink_Pipe();
            tankFull = true;
        }
    }

    /// <summary>
    /// Works like Status_Pipe_Bizon, using the corn count and flag.
    /// </summary>
    public void Status_Pipe_Corn()
    {
        if (klos_cornAmount < 40)
        {
            featuresGUIController.Instance.Pipe_Empty();
        }
        else if (klos_cornAmount >= 40 && klos_cornAmount <= 90)
        {
            featuresGUIController.Instance.HeaderButton_Color_075();
        }
        else if (klos_cornAmount > 90 && klos_cornAmount <= 140)
        {
            featuresGUIController.Instance.HeaderButton_Color_05();
        }
        else if (klos_cornAmount > 140 && klos_cornAmount <= 176)
        {
            featuresGUIController.Instance.HeaderButton_Color_025();
        }
        else if (klos_cornAmount > 176)
        {
            featuresGUIController.Instance.HeaderButton_Color_0();
            featuresGUIController.Instance.Blink_Pipe();
            tankFull_corn = true;
        }
    }

    /// <summary>
    /// Works like Status_Pipe_Bizon, using the class count and flag.
    /// </summary>
    public void Status_Pipe_Class()
    {
        if (klos_classAmount < 40)
        {
            featuresGUIController.Instance.Pipe_Empty();
        }
        else if (klos_classAmount >= 40 && klos_classAmount <= 90)
        {
            featuresGUIController.Instance.HeaderButton_Color_075();
        }
        else if (klos_classAmount > 90 && klos_classAmount <= 140)
        {
            featuresGUIController.Instance.HeaderButton_Color_05();
        }
        else if (klos_classAmount > 140 && klos_classAmount <= 176)
        {
            featuresGUIController.Instance.HeaderButton_Color_025();
        }
        else if (klos_classAmount > 176)
        {
            featuresGUIController.Instance.HeaderButton_Color_0();
            featuresGUIController.Instance.Blink_Pipe();
            tankFull_class = true;
        }
    }
}
