using UnityEngine;

/// <summary>
/// Keeps the road's row of barriers going: each barrier piece that falls behind the player
/// (moveBariera) asks for a new one, which is put at the far end of the row, ahead of the player.
/// </summary>
public class EnvironmentSpawner : MonoBehaviour
{
	/// <summary>The barrier piece that is spawned (it carries moveBariera).</summary>
	public GameObject bariera;
	/// <summary>Length of one barrier piece along the road (x).</summary>
	public float barieraLength = 50f;
	/// <summary>The piece at the far end of the row: the next one goes beyond it.</summary>
	public Transform lastBariera;

	public static EnvironmentSpawner Instance;

	void Awake()
	{
		Instance = this;
	}

	public void SpawnBariera()
	{
		// The player drives towards -x, so ahead is the lower x.
		Vector3 pos = lastBariera.position - new Vector3(barieraLength, 0f, 0f);
		lastBariera = Instantiate(bariera, pos, lastBariera.rotation, lastBariera.parent).transform;
	}
}
