/*
 * Puts a chase scene into its wrecked state: Awake stores the component in Instance so other
 * scripts can call CarDestroy2, which restyles the car, starts fire and sound, halts both vehicles
 * and swaps the idle people for the chasing group.
 */
using UnityEngine;


public class policeChase2 : MonoBehaviour {
	public Renderer rend2;
	public Material carBodyMatDestroyed2;
	public GameObject fireExplosions2;
	public AudioSource audioSource2;
	public GameObject policeCar2, busCar2;
	public GameObject peopleChase2;  
	public GameObject radarringOff2;
	public GameObject people1_2, people2_2, people3_2;
	public static policeChase2 Instance;
	// Use this for initialization
	void Awake () {
		// Each Awake overwrites Instance, so with several copies the last one to wake is the one
		// other scripts reach.
		Instance = this;	
	}

	#region Public Functions
	public void CarDestroy2()
	{
		rend2.sharedMaterial = carBodyMatDestroyed2;
		fireExplosions2.SetActive (true);
		audioSource2.Play ();
		policeCar2.GetComponent<CarPath>().StopCarPath ();
		busCar2.GetComponent<CarPath>().StopCarPath ();
		policeCar2.GetComponent<CarPath>().enabled = false;
		busCar2.GetComponent<CarPath>().enabled = false;
		people1_2.SetActive (false);
		people2_2.SetActive (false);
		people3_2.SetActive (false);
		peopleChase2.SetActive (true);
		radarringOff2.SetActive (false);
	}
	#endregion

}
