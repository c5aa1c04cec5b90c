/*
 * Each frame, unless userCrash is set, keeps this object's x at the player's x plus 10 and leaves
 * y and z alone.
 */
using UnityEngine;

public class moveroad : MonoBehaviour 
{
	public GameObject playerObj;
	Vector3 playerPos;

	public bool userCrash;

	public static moveroad Instance;


	Transform transformCache;

	void Awake()
	{
		Instance = this;
		// The Transform is cached once so Update does not look it up every frame.
		transformCache = transform;
	}

		

	void Update () 
	{
		if(!userCrash) //if user didnt crash
		{
			Vector3 newpositionRoad = transformCache.position;
			newpositionRoad.x = VehicleControl.Instance.playerPosXstatic + 10f;
			transformCache.position = newpositionRoad;
		}
	}
}
