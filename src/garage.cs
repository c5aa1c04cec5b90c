/*
 * Controller of the Garage scene (the menu): shows its panels and buttons when the timers, the
 * starter-pack offer, the GDPR prompt and Remote Config ask for them, writes the timer labels,
 * recalculates the KG prices of the vehicles and plays the thunder of the menu's weather.
 */
using UnityEngine;
using UnityEngine.UI;
using Firebase.Analytics;

public class garage : MonoBehaviour
{
    public GameObject GDPR_Panel;
    public GameObject StarterPack_Panel;
    public GameObject StarterPack_Button;
    public GameObject StarterPack_Offer;
    public GameObject StarterPack_Offer_50Percent;
    public GameObject unlockPowerEngine_Button;
    public Text timerAds_Text;
    public Text timerAds_SP_Text;

    /// <summary>The vehicles of the menu with their KG prices, and one price label each.</summary>
    public Car[] cars;
    public Text[] carPrice_Texts;
    /// <summary>Share of each KG price kept by the "less KG" and "less KG v2" remote-config variants.</summary>
    public float lessKgShare = 0.75f;
    public float lessKgV2Share = 0.5f;

    public AudioSource audioSource;
    public AudioClip thunder;

    public static garage Instance;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        if (PlayerPrefs.HasKey("OnceShown_SP"))
        {
            Button_SP();
        }
    }

    public void Open_GDPR_Panel()
    {
        GDPR_Panel.SetActive(true);
    }

    public void Open_StarterPack_Panel()
    {
        StarterPack_Panel.SetActive(true);
    }

    /// <summary>The button stays up while the offer's countdown runs, and goes once it has run out or ads are bought.</summary>
    public void Button_SP()
    {
        StarterPack_Button.SetActive(!PlayerPrefs.HasKey("Timer_Finished_SP") && !PlayerPrefs.HasKey("UADS"));
    }

    public void Firebase_SP_Shown()
    {
        if (firebase_init_bfr.isFirebaseInit)
        {
            FirebaseAnalytics.LogEvent("starterpack_shown");
        }
    }

    public void TimerAdsText()
    {
        timerAds_Text.text = countdownTimerAds.Instance.livesTimerAds;
    }

    public void TimerAdsText_SP()
    {
        timerAds_SP_Text.text = countdownTimerAds.Instance.livesTimerAds_SP;
    }

    public void unlockPowerEngine_buttonReady()
    {
        unlockPowerEngine_Button.SetActive(true);
    }

    public void Set_StarterPackFor50Percent()
    {
        StarterPack_Offer.SetActive(false);
        StarterPack_Offer_50Percent.SetActive(true);
    }

    public void Recalculate_Kgs_RC()
    {
        Recalculate_Kgs(lessKgShare);
    }

    public void Recalculate_v2_Kgs_RC()
    {
        Recalculate_Kgs(lessKgV2Share);
    }

    void Recalculate_Kgs(float share)
    {
        for (int i = 0; i < cars.Length; i++)
        {
            if (i < carPrice_Texts.Length)
            {
                carPrice_Texts[i].text = Mathf.RoundToInt(cars[i].carPrice * share) + " KG";
            }
        }
    }

    public void Audio_Thunder()
    {
        audioSource.PlayOneShot(thunder);
    }
}
