/*
 * Plays a crash sound on every collision and, in any scene other than A_MainMap, drives scrape
 * effects from barrier contacts. Entering contact with a barieraPrawa or barieraLewa object above
 * speed 30 turns on that side's particle object and starts scratchSound, while a slower entry or
 * leaving the barrier turns them off. isCollidingScratch tracks whether a scrape is active. Other
 * scripts reach the component through the static Instance and can stop the sound or particles
 * directly.
 */
using UnityEngine;

public class VehicleDamage : MonoBehaviour
{
    public AudioSource crashSound;
    public AudioSource scratchSound;
    public GameObject particleRight;
    public GameObject particleLeft;

    string LvlName;

    public bool isCollidingScratch = false;
    /// <summary>
    /// Set in Awake, so the most recently awakened VehicleDamage replaces any earlier one.
    /// </summary>
    public static VehicleDamage Instance;
    private void Awake()
    {
        Instance = this;
    }

    private void Start()
    {
        LvlName = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
    }

    public void OnCollisionEnter(Collision collision)
    {
        // The guard keeps rapid repeat hits from restarting the clip from its beginning.
        if (!crashSound.isPlaying)
        {
            crashSound.Play();
        }

        if (LvlName != "A_MainMap" && collision.gameObject.tag == "barieraPrawa")
        {
            // Speed is checked only when contact begins, so a car that touches slowly and then
            // speeds up along the barrier gets no sparks until a new contact starts.
            if (VehicleControl.Instance.speed > 30)
            {
                isCollidingScratch = true;
                particleRight.SetActive(true);
                PlayScratchSound();
            }
            else
            {
                isCollidingScratch = false;
                particleRight.SetActive(false);
                StopScratchSound();
            }
        }
        else if (LvlName != "A_MainMap" && collision.gameObject.tag == "barieraLewa")
        {
            if (VehicleControl.Instance.speed > 30)
            {
                isCollidingScratch = true;
                particleLeft.SetActive(true);
                PlayScratchSound();
            }
            else
            {
                isCollidingScratch = false;
                particleLeft.SetActive(false);
                StopScratchSound();
            }
        }
    }

    public void OnCollisionExit(Collision collision)
    {
        if (LvlName != "A_MainMap" && collision.gameObject.tag == "barieraPrawa")
        {
            isCollidingScratch = false;
            particleRight.SetActive(false);
            StopScratchSound();
        }
        else if (LvlName != "A_MainMap" && collision.gameObject.tag == "barieraLewa")
        {
            isCollidingScratch = false;
            particleLeft.SetActive(false);
            StopScratchSound();
        }
    }
    private void PlayScratchSound()
    {
        if (!scratchSound.isPlaying)
        {
            scratchSound.Play();
        }
    }
    public void StopScratchSound()
    {
        // Both stop methods do nothing on A_MainMap, which matches the scene check in the
        // collision handlers.
        if (LvlName != "A_MainMap")
        {
            scratchSound.Stop();
        }
    }
    public void StopScratchParticle()
    {
        if (LvlName != "A_MainMap")
        {
            isCollidingScratch = false;
            particleLeft.SetActive(false);
            particleRight.SetActive(false);
        }
    }
}
