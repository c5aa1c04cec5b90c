/*
 * Tracks how far a barrier's x lies from the player and replaces the barrier when that distance
 * grows too large. Each frame, Update measures behindPlayer as the barrier's x minus
 * VehicleControl's static player x. Above 245, it asks EnvironmentSpawner for a new barrier and
 * destroys this one.
 */
using UnityEngine;

public class moveBariera : MonoBehaviour {
    Vector3 startPos;
    float behindPlayer;
    Transform transformCache;
    bool doOnce = false;
    public static moveBariera Instance;

    private void Awake()
    {
        Instance = this;
        transformCache = transform;
    }

    public void ResetPos_FloatingPrecision_Bariera()
    {
        startPos = transformCache.position;
        // The sum cancels the current x, leaving x equal to behindPlayer from the last Update. For
        // example, a barrier at 300 and a player at 100 give x = 200, the same offset from a
        // player at x 0.
        transformCache.position = startPos + new Vector3(-transformCache.position.x + behindPlayer, 0f, 0f);
    }

    void Update () {
        behindPlayer = transformCache.position.x - VehicleControl.Instance.playerPosXstatic;
        if (behindPlayer > 245f && doOnce == false) {
            // Destroy takes effect at the end of the frame, so this flag keeps the spawn to a
            // single call.
            doOnce = true;

            EnvironmentSpawner.Instance.SpawnBariera();

            Destroy(gameObject);
        }
       
    }
}
