using UnityEngine;

/// <summary>
/// Removes the object one second after it appears.
/// </summary>
public class deleteParticles : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The second argument is the delay in seconds before the object is destroyed.
        Destroy(gameObject, 1);
    }
}
