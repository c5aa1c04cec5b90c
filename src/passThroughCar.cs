/*
 * Lifts this object 5 units up once it has stayed in contact with a layer 8 object not tagged
 * canLiftUp for one second. Leaving contact with layer 8 cancels the pending lift.
 */
using UnityEngine;

public class passThroughCar : MonoBehaviour {

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.layer == 8 && other.gameObject.tag != "canLiftUp") {
            Invoke("JumpMoto", 1f);
        }
    }

    void OnCollisionExit(Collision other)
    {
        if (other.gameObject.layer == 8)
        {
            // CancelInvoke with no name drops every pending Invoke on this behaviour, including
            // JumpMoto.
            CancelInvoke();
        }
    }

    void JumpMoto()
    {
        transform.position = transform.position + new Vector3(0, 5, 0);
    }
}
