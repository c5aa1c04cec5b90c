/*
 * Hides the banner object at startup when PlayerPrefs holds the UADS key, and again whenever
 * ObjectsToDestroy is called; both checks skip a missing banner.
 */
using UnityEngine;

public class destroyObjectsOnPurchase : MonoBehaviour
{
    public GameObject buyButton;
    public GameObject AdmobMIRETRA_Banner;
    public static destroyObjectsOnPurchase Instance;

    public void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        if (PlayerPrefs.HasKey("UADS") && AdmobMIRETRA_Banner != null)
        {
            AdmobMIRETRA_Banner.SetActive(false);
        }
    }

    public void ObjectsToDestroy()
    {
        if (AdmobMIRETRA_Banner != null)
        {
            AdmobMIRETRA_Banner.SetActive(false);
        }
    }
}
