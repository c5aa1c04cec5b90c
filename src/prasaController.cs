/*
 * Turns sloma into snopek bales. Each sloma entering the trigger adds to a count, and on the
 * eighth one Invoke_Release_Snopek spawns a bale, adds 20 to the static hay score and starts the
 * przesuwacz push in Update. The static counter allows eight bales per scene; after that, Sell_Hay
 * is called instead. Start resets both statics.
 */
using UnityEngine;

public class prasaController : MonoBehaviour {
    public static prasaController Instance;
    private GameObject touchedObject;
    private int snopekAmount = 0;
    public static int iterator_hay_performance_counter = 0;
    bool isSnopek = false;
    public GameObject snopekPrefab;
    public Transform snopekTransformPos;
    public Transform snopekParent;
    public Transform przesuwacz;
    public static int ziarno_hay_score;
    public Rigidbody rb;
    float timePush = 0f;
    float valuePush;
    // Use this for initialization
    void Awake()
    {
        Instance = this;
    }

    void Start ()
    {
        ziarno_hay_score = 0;
        iterator_hay_performance_counter = 0;
    }

    public void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "sloma")
        {
            touchedObject = collision.gameObject;

            CountSloma();
            DestroyElement();
        }
    }

    // Update is called once per frame
    void Update () {
        if (isSnopek == true && snopekPrefab != null)
        {
            // Lerp clamps at 1, so z goes from 3.162 to 11 over about 1.33 s at 0.75 per second.
            // On the frame after it reaches 11, the piece snaps back. A bale released mid-push
            // does not restart the motion.
            if (valuePush < 11)
            {
                timePush += 0.75f * Time.deltaTime;
                valuePush = Mathf.Lerp(3.162f, 11f, timePush);
                przesuwacz.localPosition = new Vector3(przesuwacz.localPosition.x, przesuwacz.localPosition.y, valuePush);
            }
            else
            {
                isSnopek = false;
                timePush = 0f;
                valuePush = 3.162f;
                przesuwacz.localPosition = new Vector3(przesuwacz.localPosition.x, przesuwacz.localPosition.y, 3.162f);
            }
        }
    }

    void DestroyElement()
    {
        // DestroyElement runs after CountSloma. A release resets the count to 0, so the eighth
        // sloma is also destroyed. Once the bale cap is hit, the count is no longer reset, so
        // further sloma stay in place.
        if (snopekAmount < 8)
        {
            Destroy(touchedObject, 0.30f);
        }
    }

    void CountSloma()
    {

        snopekAmount++;
 
        // Once the bale cap is reached, the count stays at 8 or more, so every further sloma calls
        // Invoke_Release_Snopek and with it Sell_Hay.
        if (snopekAmount >= 8)
        {
            Invoke_Release_Snopek();

        }
    }

    public void Invoke_Release_Snopek()
    {
        // Eight bales per scene are allowed, each adding 20 to the score, so the score tops out at
        // 160.
        if (iterator_hay_performance_counter < 8)
        {
            iterator_hay_performance_counter++;
            ziarno_hay_score += 20;
            Vector3 pos = snopekTransformPos.transform.position;
            Quaternion myRotation = snopekTransformPos.transform.rotation;
            Instantiate(snopekPrefab, pos, myRotation, snopekParent);
            snopekAmount = 0;
            isSnopek = true;
            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Pipe_Release_Hay");
            }
        }
        else {
            featuresGUIController.Instance.Sell_Hay();
        }

    }
}
