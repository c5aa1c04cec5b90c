/*
 * Shifts a separator object up by the screen height minus the ad banner height and a further
 * twentieth of that height. It is shown only when a banner has loaded and can be hidden at any
 * time.
 */
using UnityEngine;

public class smartBannerSeparator : MonoBehaviour 
{
    public GameObject separator;
    
    private Vector3 separatorPos;
    
//        SINGLETON
    public static smartBannerSeparator Instance;

    private void Awake()
    {
        Instance = this;
    }

    private void Start () 
    {
        SB_separator();
    }
    
    public void SB_separator()
    {
            if (MIRETRA_GMA_Connector.admobBannerHeight != 0)
            {
                float bH = MIRETRA_GMA_Connector.admobBannerHeight;
                // Example: a 1920-pixel screen with a 100-pixel banner gives 5 here and an upward
                // offset of 1815. The offset is added to the separator's current position, not set
                // absolutely.
                float bH_5p = bH / 20f;
                                  
                 separator.transform.position = separator.transform.position + new Vector3(0,(Screen.height - bH -bH_5p),0);
            }
    }

    public void Separator_OFF()
    {
         separator.SetActive(false);
    }

    public void Separator_ON()
    {
         if (MIRETRA_GMA_Connector.isBannerLoaded)  separator.SetActive(true);
    }
}
