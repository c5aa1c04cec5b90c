/*
 * Removes objects that enter the trigger. Objects tagged koszenie are destroyed at once. Objects
 * tagged Street that are not on layer 18 are destroyed after 0.25 s, with an explosion effect and
 * sound. touchedObject holds only the latest hit, which the helpers read right after it is set.
 */
using UnityEngine;

public class plugTriger : MonoBehaviour {
    GameObject touchedObject;
    public GameObject explo_particle;
    public AudioSource _asource_plug;
    public AudioClip explo;

    public void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "koszenie")
        {
            touchedObject = collision.gameObject;

            DestroyElement();

        }

        if (collision.gameObject.tag == "Street" && collision.gameObject.layer!=18)
        {
            touchedObject = collision.gameObject;

            DestroyElement_Street();

        }
    }

    void DestroyElement()
    {
        Destroy(touchedObject);
    }

    void DestroyElement_Street() {
        // Switching the object off first makes SetActive(true) enable it afresh, even if it is
        // still active from the last hit.
        explo_particle.SetActive(false);
        explo_particle.SetActive(true);
        _asource_plug.PlayOneShot(explo);

        Destroy(touchedObject, 0.25f);
    }
}
