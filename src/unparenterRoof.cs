/*
 * Calls beachBuilding.Instance.UnparentCar the first time a collider tagged bike enters and
 * ignores later entries.
 */
using UnityEngine;

public class unparenterRoof : MonoBehaviour {

    private bool onceTrig;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "bike" && onceTrig == false)
        {
            onceTrig = true;
            beachBuilding.Instance.UnparentCar();
        }
    }
}
