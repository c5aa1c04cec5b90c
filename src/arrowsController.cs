/*
 * The first time ever that an object tagged bike enters this trigger, it starts the harvest
 * tutorial and turns the arrows off. The Arrows_Done key in PlayerPrefs keeps this from running
 * again on later plays.
 */
using UnityEngine;

public class arrowsController : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "bike")
        {
            if (!PlayerPrefs.HasKey("Arrows_Done"))
            {
                featuresGUIController.Instance.Harvest_tutorial();
                PlayerPrefs.SetString("Arrows_Done", "arrd");
                mapManager.Instance.Arrows_off();

            }
        }

    }
}
