/*
 * Destroys every direct child of this object, and with them their own children. Destroy is
 * deferred to the end of the frame, so looping over the children while destroying them works.
 */
using UnityEngine;

public class childDestroyer : MonoBehaviour
{

    public void Destroy_Childs()
    {

        foreach (Transform child in transform)
        {
            GameObject.Destroy(child.gameObject);
        }

    }



}
