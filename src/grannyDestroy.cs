/*
 * Handles the first hit by a bike-tagged object. The granny's rigidbody becomes physical, the
 * explosion and its sound play, and her path-following stops. The event is also reported to Google
 * Analytics and through mapManager.
 */
using UnityEngine;

public class grannyDestroy : MonoBehaviour
{
    public GameObject fireExplosions;
    public AudioSource audioSource;
    public AudioClip clipExplo;
    public GameObject GrannyCarPath;

    private bool once;
    public Rigidbody rigidGranny;
    public Animator animatorGranny;

    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "bike")
        {
            // once stops later collisions from repeating the explosion and the reports;
            // Granny_Destroy itself has no such guard when called directly.
            if(!once)
            {
                once = true;
                Granny_Destroy();
            }
        }
    }
    public void Granny_Destroy()
    {
        rigidGranny.isKinematic = false;
        PlayDeathFalling();
        fireExplosions.SetActive(true);
        audioSource.PlayOneShot(clipExplo);
        GrannyCarPath.GetComponent<CarPath>().StopCarPath();
        GrannyCarPath.GetComponent<CarPath>().enabled = false;
        // The screen is logged only when a GoogleAnalyticsV4 instance exists.
        if(GoogleAnalyticsV4.instance)
        {  
            GoogleAnalyticsV4.instance.LogScreen("BFR - Granny Destroy");
        }
        mapManager.Instance.Firebase_Granny();
    }
    public void PlayDeathFalling()
    {
        animatorGranny.CrossFade("idle", 0.1f);
    }
}
