/*
 * Opens the Skup panel through mapManager when an object tagged bike enters this trigger.
 * Open_Skup is public, so it can also be called directly.
 */
using UnityEngine;

public class skupController : MonoBehaviour {

    public void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "bike") {
            Open_Skup();
        }
    }

    public void Open_Skup() {
        mapManager.Instance.Open_Skup_Panel();
    }
}
