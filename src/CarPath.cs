using UnityEngine;

/// <summary>
/// Drives a scripted vehicle (the police cars, the buses, the granny, the train) along its
/// waypoints, one after the other, at its speed as game time passes, facing the waypoint it drives
/// to; after the last one it drives on to the first again. StopCarPath halts it where it is (the
/// wreck and the granny's end then disable it). The train stands disabled in the scene until its
/// ride enables it; TrainStart_CarPath and TrainStop_CarPath set it going and halt it.
/// </summary>
public class CarPath : MonoBehaviour
{
    /// <summary>Points in the scene, outside the vehicle, so that they stay where they are.</summary>
    public Transform[] waypoints;
    /// <summary>km/h, as VehicleControl's speed.</summary>
    public float speed = 30f;

    private int currentWaypoint;
    private bool stopped;

    private void Update()
    {
        if (stopped)
        {
            return;
        }
        Vector3 target = waypoints[currentWaypoint].position;
        transform.position = Vector3.MoveTowards(transform.position, target, speed / 3.6f * Time.deltaTime);
        if (transform.position == target)
        {
            currentWaypoint = (currentWaypoint + 1) % waypoints.Length;
        }
        else
        {
            transform.rotation = Quaternion.LookRotation(target - transform.position);
        }
    }

    public void StopCarPath()
    {
        stopped = true;
    }

    public void TrainStart_CarPath()
    {
        stopped = false;
    }

    public void TrainStop_CarPath()
    {
        stopped = true;
    }
}
