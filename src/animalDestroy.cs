/*
 * Destroys an animal the first time it touches a collider tagged Grass, barieraLewa or
 * barieraPrawa, and reports the hit to the shared animalsRelease counter before removing it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class animalDestroy : MonoBehaviour
{
    bool doOnce = false;

    public void OnCollisionEnter(Collision collision)
    {



        if (collision.gameObject.tag == "Grass" || collision.gameObject.tag == "barieraLewa" || collision.gameObject.tag == "barieraPrawa")
        {
            // Destroy only takes effect at the end of the frame, so doOnce stops a second contact
            // in the meantime from being counted again.
            if (!doOnce)
            {
                doOnce = true;
                animalsRelease.Instance.CountAnimals();

                Destroy(gameObject);
            }
        }
    }
}
