using UnityEngine;

/// <summary>
/// A traffic vehicle on the road: it drives along its forward direction at its own speed, and keeps
/// its distance from the player when the world is shifted back for float precision (instantFinder).
/// </summary>
public class MoveObject : MonoBehaviour
{
	/// <summary>Units per second along the vehicle's forward direction.</summary>
	public float speed = 10f;

	private float behindPlayer;
	private Transform transformCache;

	void Awake()
	{
		transformCache = transform;
	}

	void Update()
	{
		transformCache.Translate(Vector3.forward * speed * Time.deltaTime);
		behindPlayer = transformCache.position.x - VehicleControl.Instance.playerPosXstatic;
	}

	/// <summary>
	/// Sets x to the last offset from the player, as the barriers and buildings do for theirs.
	/// </summary>
	public void ResetPos_FloatingPrecision_Cars()
	{
		transformCache.position = new Vector3(behindPlayer, transformCache.position.y, transformCache.position.z);
	}
}
