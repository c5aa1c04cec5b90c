using UnityEngine;

/// <summary>
/// The beach building with a car riding on its roof. The roof's trigger (unparenterRoof) lets the
/// car go when the player comes by.
/// </summary>
public class beachBuilding : MonoBehaviour
{
	/// <summary>The car parented to the building's roof.</summary>
	public Transform car;

	public static beachBuilding Instance;

	void Awake()
	{
		Instance = this;
	}

	public void UnparentCar()
	{
		car.parent = null;
	}
}
