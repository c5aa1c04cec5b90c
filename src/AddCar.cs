/*
 * Keeps a single car in the scene, chosen by the index saved under the "selectedCar" PlayerPrefs
 * key. On Start it activates the bikeObj entry at that index and destroys the other eight entries,
 * so only the chosen car remains for the rest of the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddCar : MonoBehaviour
{

    /// <summary>
    /// Cars indexed by the saved selection value. Every branch touches indices 0 through 8, so the
    /// array needs at least nine entries or Start throws IndexOutOfRangeException.
    /// </summary>
    public GameObject[] bikeObj;

    // Use this for initialization
    void Start()
    {
        // When the key has never been saved, GetInt returns 0, so the first car is kept. A value
        // outside 0 to 8 matches no branch, and every object is left as placed in the scene.
        int pos = PlayerPrefs.GetInt("selectedCar");

        // Each branch follows one pattern: activate the chosen entry, then destroy every other
        // index. Branches test 1, 0, 5, 3, 4, 2, 6, 7, 8 in that order, but each value is
        // distinct, so the order has no effect.
        if (pos == 1)
        {
            bikeObj[pos].SetActive(true);
            // For pos 1, indices 0 and 2 through 8 are destroyed, and they stay gone until the
            // scene reloads.
            Destroy(bikeObj[0]);
            Destroy(bikeObj[2]);
            Destroy(bikeObj[3]);
            Destroy(bikeObj[4]);
            Destroy(bikeObj[5]);
            Destroy(bikeObj[6]);
            Destroy(bikeObj[7]);
            Destroy(bikeObj[8]);
        }

        else if (pos == 0)
        {
            bikeObj[pos].SetActive(true);
            Destroy(bikeObj[1]);
            Destroy(bikeObj[2]);
            Destroy(bikeObj[3]);
            Destroy(bikeObj[4]);
            Destroy(bikeObj[5]);
            Destroy(bikeObj[6]);
            Destroy(bikeObj[7]);
            Destroy(bikeObj[8]);
        }

        else if (pos == 5)
        {
            bikeObj[pos].SetActive(true);
            Destroy(bikeObj[0]);
            Destroy(bikeObj[1]);
            Destroy(bikeObj[2]);
            Destroy(bikeObj[3]);
            Destroy(bikeObj[4]);
            Destroy(bikeObj[6]);
            Destroy(bikeObj[7]);
            Destroy(bikeObj[8]);
        }

        else if (pos == 3)
        {
            bikeObj[pos].SetActive(true);
            Destroy(bikeObj[0]);
            Destroy(bikeObj[1]);
            Destroy(bikeObj[2]);
            Destroy(bikeObj[4]);
            Destroy(bikeObj[5]);
            Destroy(bikeObj[6]);
            Destroy(bikeObj[7]);
            Destroy(bikeObj[8]);
        }

        else if (pos == 4)
        {
            bikeObj[pos].SetActive(true);
            Destroy(bikeObj[0]);
            Destroy(bikeObj[1]);
            Destroy(bikeObj[2]);
            Destroy(bikeObj[3]);
            Destroy(bikeObj[5]);
            Destroy(bikeObj[6]);
            Destroy(bikeObj[7]);
            Destroy(bikeObj[8]);
        }
        else if (pos == 2)
        {
            bikeObj[pos].SetActive(true);
            Destroy(bikeObj[0]);
            Destroy(bikeObj[1]);
            Destroy(bikeObj[3]);
            Destroy(bikeObj[4]);
            Destroy(bikeObj[5]);
            Destroy(bikeObj[6]);
            Destroy(bikeObj[7]);
            Destroy(bikeObj[8]);
        }

        else if (pos == 6)
        {
            bikeObj[pos].SetActive(true);
            Destroy(bikeObj[0]);
            Destroy(bikeObj[1]);
            Destroy(bikeObj[2]);
            Destroy(bikeObj[3]);
            Destroy(bikeObj[4]);
            Destroy(bikeObj[5]);
            Destroy(bikeObj[7]);
            Destroy(bikeObj[8]);
        }

        else if (pos == 7)
        {
            bikeObj[pos].SetActive(true);
            Destroy(bikeObj[0]);
            Destroy(bikeObj[1]);
            Destroy(bikeObj[2]);
            Destroy(bikeObj[3]);
            Destroy(bikeObj[4]);
            Destroy(bikeObj[5]);
            Destroy(bikeObj[6]);
            Destroy(bikeObj[8]);
        }

        else if (pos == 8)
        {
            // For pos 8, the last slot is kept and indices 0 through 7 are removed.
            bikeObj[pos].SetActive(true);
            Destroy(bikeObj[0]);
            Destroy(bikeObj[1]);
            Destroy(bikeObj[2]);
            Destroy(bikeObj[3]);
            Destroy(bikeObj[4]);
            Destroy(bikeObj[5]);
            Destroy(bikeObj[6]);
            Destroy(bikeObj[7]);
        }
    }
}
