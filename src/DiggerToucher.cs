/*
 * Lets a digger hold one item at a time. Touching an object tagged snopek or canLiftUp parents it
 * to this transform and freezes its physics, and ReleaseDigger drops it again. The release button
 * in featuresGUIController is shown on pickup and hidden on release.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class diggerToucher : MonoBehaviour
{
    public static diggerToucher Instance;
    private bool isTouched;
    private GameObject touchedObject;

    private void Awake()
    {
        Instance = this;
    }
    public void OnCollisionEnter(Collision collision)
    {
        if(collision.gameObject.tag == "snopek" || collision.gameObject.tag == "canLiftUp")
        {
            if(!isTouched)
            {
                isTouched = true;
                collision.transform.parent = this.transform;
                collision.gameObject.GetComponent<Rigidbody>().isKinematic = true;
                touchedObject = collision.gameObject;
                featuresGUIController.Instance.ShowButton_Release();
            }
        }
    }
    public void ReleaseDigger()
    {
        if(isTouched)
        {
            touchedObject.transform.parent = null;
            touchedObject.GetComponent<Rigidbody>().isKinematic = false;
            featuresGUIController.Instance.HideButton_Release();
            // isTouched stays true for one more second after the drop, so the falling item
            // touching the digger again at once is not picked back up.
            StartCoroutine(WaitMoment());
        }
    }
    IEnumerator WaitMoment()
    {
        yield return new WaitForSeconds(1f);
        isTouched = false;
    }
}
