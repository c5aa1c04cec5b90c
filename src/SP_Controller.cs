/*
 * On start, shows the starter pack offer at most once. The offer needs no RCONF_SP_OFF, UADS,
 * Timer_Finished_SP or OnceShown_SP key, the City_Unlocked and OldUserPrevent_SP keys set, and a
 * countdownTimerAds instance. When shown, it starts that timer, saves OnceShown_SP and drives the
 * garage panel.
 */
using UnityEngine;

public class SP_Controller : MonoBehaviour {
    // Use this for initialization
    void Start () {
        if (!PlayerPrefs.HasKey("RCONF_SP_OFF") &&
            PlayerPrefs.HasKey("City_Unlocked") &&
            !PlayerPrefs.HasKey("UADS") && !PlayerPrefs.HasKey("Timer_Finished_SP") &&
            !PlayerPrefs.HasKey("OnceShown_SP") && PlayerPrefs.HasKey("OldUserPrevent_SP")
            && countdownTimerAds.Instance != null )
        {
            countdownTimerAds.Instance.StartCounter_StarterPack();
            PlayerPrefs.SetString("OnceShown_SP", "oopen");
            garage.Instance.Open_StarterPack_Panel();
            garage.Instance.Button_SP();
            garage.Instance.Firebase_SP_Shown();
        }
        // This key is written on every start, after the check. The condition needs it to be
        // present already, so a first run never shows the offer.
        PlayerPrefs.SetString("OldUserPrevent_SP", "oopen2");
    }

}
