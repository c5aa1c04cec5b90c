/*
 * Spins a coin about its vertical axis; when an object tagged "bike" enters its trigger, it awards
 * coins once and destroys itself.
 */
using UnityEngine;

public class coinScript : MonoBehaviour {

	bool doOnce = false;
	
	// Update is called once per frame
	void Update () {
		gameObject.transform.Rotate(Vector3.up * Time.deltaTime * 75f);
	}
	private void OnTriggerEnter(Collider other) {
		if(other.gameObject.tag == "bike" && doOnce==false){
			doOnce = true;
			Manager.Instance.AddPoints_Coins();	
			Destroy(this.gameObject);	
			
		}
	}
}
