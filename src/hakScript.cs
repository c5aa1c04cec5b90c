/*
 * Routes a hitch trigger to the matching attach script. For objects tagged hak, the exact object
 * name (PLUG, Trailer_3, PRASA or CYSTERNA) picks which singleton's trigger method runs, and any
 * other name does nothing.
 */
using UnityEngine;

public class hakScript : MonoBehaviour
{
    public void OnTriggerEnter(Collider collision)
    {
        if(collision.gameObject.tag == "hak")
        {
            if(collision.gameObject.name == "PLUG")
            {
                attachVehicle_plug.Instance.Trigger_Plug();
            }
            else if (collision.gameObject.name == "Trailer_3")
            {
                attachVehicle_przyczepa.Instance.Trigger_Przyczepa();
            }
            else if (collision.gameObject.name == "PRASA")
            {
                attachVehicle.Instance.Trigger_Prasa();
            }
            else if (collision.gameObject.name == "CYSTERNA")
            {
                attachVehicle_cysterna.Instance.Trigger_Cysterna();
            }
        }
    }
}
