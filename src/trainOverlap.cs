/*
 * On trigger entry, destroys this object if the other collider is tagged tram, and destroys the
 * other object if it is tagged police.
 */
using UnityEngine;

public class trainOverlap : MonoBehaviour {

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name != "road" && other.gameObject.tag != "bike" && other.gameObject.tag == "tram")
        {
            Destroy(gameObject);
        }

        if (other.gameObject.name != "road" && other.gameObject.tag != "bike" && other.gameObject.tag == "police")
        {
			if (other.gameObject != null)
            {
	          Destroy(other.gameObject);
			}
        }
    }
}
