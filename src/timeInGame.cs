/*
 * Records the seconds since level load once a second, and on destroy adds that time, rounded to
 * whole minutes, to a saved total.
 */
using UnityEngine;

public class timeInGame : MonoBehaviour
{
    float secondsPlayed;
    int timeInGameInt, timeInGameIntRounded, sumTime;
    


    void Start ()
    {
         secondsPlayed = Time.timeSinceLevelLoad;
        InvokeRepeating("SecondsTimer",1,1);
    }

    void SecondsTimer()
    {
        secondsPlayed = Time.timeSinceLevelLoad;
    }

    void OnDestroy()
    {
       
        // 100 seconds gives 1.67 and adds 2; anything under 30 seconds adds nothing.
        timeInGameInt = Mathf.RoundToInt(secondsPlayed / 60f);
        sumTime = PlayerPrefs.GetInt("Time_InGame") + timeInGameInt;
        PlayerPrefs.SetInt("Time_InGame", sumTime);
                
    }
}
