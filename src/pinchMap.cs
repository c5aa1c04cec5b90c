/*
 * Shows the pinch hint object for two seconds through a coroutine, and records in PlayerPrefs that
 * the hint was shown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class pinchMap : MonoBehaviour {

    public GameObject pinchObject;
    public static pinchMap Instance;

    private void Awake()
    {
        Instance = this;
    }

    public void Pinch_Show()
    {
        StartCoroutine(PinchShow());
    }

    IEnumerator PinchShow()
    {
        // The key is written before the wait, so it stays set even if the coroutine never
        // finishes.
        PlayerPrefs.SetString("Pinch_Done","pido");
        pinchObject.SetActive(true);
        yield return new WaitForSeconds(2f);
        pinchObject.SetActive(false);
    }
}
