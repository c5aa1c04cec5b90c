/*
 * Sets the Y scale of entering objects with the crop tags to 5, keeping X and Z. Objects tagged
 * "klos_siew" are made visible and retagged.
 */
using UnityEngine;

public class wateringController : MonoBehaviour
{
	private MeshRenderer _meshrenderer;

	public void OnTriggerEnter(Collider collision)
	{
		if (collision.gameObject.tag == "koszenie" || collision.gameObject.tag == "koszenie_corn")
		{
			Transform crop = collision.gameObject.GetComponent<Transform>();
			crop.transform.localScale = new Vector3(crop.transform.localScale.x, 5f, crop.transform.localScale.z);
		}
		if (collision.gameObject.tag == "klos_siew")
		{
			_meshrenderer = collision.gameObject.GetComponent<MeshRenderer>();
			_meshrenderer.enabled = true;
			// The scale check has already run for this call, so the retagged object is scaled only
			// when it enters again.
			collision.gameObject.tag = "koszenie";
		}
	}
}
