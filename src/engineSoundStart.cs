/*
 * Turns on the startup sound object as soon as the scene starts, then turns on the engine sound
 * object half a second later, so the engine loop follows the startup sound.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class engineSoundStart : MonoBehaviour
{
    public GameObject engine_sounds;
    public GameObject startupSound;
    void Start()
    {
        startupSound.SetActive(true);
        startupSound.GetComponent<AudioSource>().playOnAwake = false;
        StartCoroutine(WaitForRestSounds());
    }
    IEnumerator WaitForRestSounds()
    {
        yield return new WaitForSeconds(0.5f);
        EngineSounds();
    }
    void EngineSounds()
    {
        engine_sounds.SetActive(true);
    }
}
