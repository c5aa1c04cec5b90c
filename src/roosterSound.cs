/*
 * Plays the rooster clip on the assigned source one second after start, then every eight seconds.
 * PlayOneShot lets the plays overlap.
 */
using UnityEngine;

public class roosterSound : MonoBehaviour {
    public AudioSource asorce;
    public AudioClip roosters;

    // Use this for initialization
    void Start () {
        InvokeRepeating("SoundStart", 1f, 8f);
    }
	
	void SoundStart () {
        asorce.PlayOneShot(roosters);
    }
}
