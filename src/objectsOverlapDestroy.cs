/*
 * On a trigger overlap, ignores anything named "road" or tagged "bike". It destroys this object
 * when the other is tagged "bridge", destroys the other object when it is tagged "tram", and
 * leaves every other overlap alone.
 */
using UnityEngine;

public class objectsOverlapDestroy : MonoBehaviour 
{
	void OnTriggerEnter (Collider other) 
	{
		if (other.gameObject.name != "road" && (other.gameObject.tag != "bike"))
		{
			if (other.gameObject.tag == "bridge") 
			{
				Destroy (this.gameObject);
			} 

			else if (other.gameObject.tag == "tram") 
			{
				if (other.gameObject != null) 
				{
					Destroy (other.gameObject);
				}
			}

		}
	}
}
