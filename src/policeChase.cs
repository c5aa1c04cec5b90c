/*
 * Runs the police chase wreck. CarDestroy swaps the car's material to the destroyed one, starts
 * fire and sound, stops and disables both cars' CarPath, and swaps the bystanders for the chasing
 * group.
 */
using UnityEngine;

public class policeChase : MonoBehaviour 
{
	public Renderer rend; 
	public Material carBodyMatDestroyed;
	public GameObject fireExplosions;
	public AudioSource audioSource;
	public GameObject policeCar;
	public GameObject busCar;
	public GameObject peopleChase;
	public GameObject radarringOff;

	public GameObject people1;
	public GameObject people2;
	public GameObject people3;


	/// <summary>
	/// Holds the last policeChase to run Awake, so other scripts can call CarDestroy.
	/// </summary>
	public static policeChase Instance;

	void Awake()
	{
		Instance = this;
	}

	public void CarDestroy()
	{
		// Assigning sharedMaterial avoids creating a separate material copy for this renderer.
		rend.sharedMaterial = carBodyMatDestroyed;
		fireExplosions.SetActive (true);
		audioSource.Play ();
		// StopCarPath is called while each CarPath is still enabled. Disabling the component
		// afterwards stops Unity from calling its per-frame callbacks.
		policeCar.GetComponent<CarPath> ().StopCarPath ();
		busCar.GetComponent<CarPath> ().StopCarPath ();
		policeCar.GetComponent<CarPath> ().enabled = false;
		busCar.GetComponent<CarPath> ().enabled = false;

		people1.SetActive (false);
		people2.SetActive (false);
		people3.SetActive (false);
		peopleChase.SetActive (true);
		radarringOff.SetActive (false);
	}


}
