/*
 * At Start, logs the position of every active GameObject found on the Default layer (layer 0).
 */
using UnityEngine;

public class overlapChecker : MonoBehaviour 
{
	GameObject streetlight; 

	void Start () 
	{
		GameObject[] allObjects = FindObjectsOfType(typeof(GameObject)) as GameObject[];
		foreach (GameObject gameObject in allObjects) 
		{
			if (gameObject.layer == 0) // 0: Default
			{
				Debug.Log (gameObject.transform.position);
			}
		}
	}

}
