/*
 * At start, asks the garage to open the GDPR panel for as long as GDPR_Accept is not stored.
 */
using UnityEngine;
using UnityEngine.UI;

public class gdpr_script : MonoBehaviour
{
    void Start()
    {
        if (!PlayerPrefs.HasKey("GDPR_Accept"))
        {
            garage.Instance.Open_GDPR_Panel();
        }
    }
}
