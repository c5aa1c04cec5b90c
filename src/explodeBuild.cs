/*
 * Puts a building into its destroyed state in one call: StartExplosions activates five particle
 * objects, plays the audio, gives four renderers destroyedMat and shows the firetruck. Instance
 * holds the copy that woke last.
 */
using UnityEngine;


public class explodeBuild : MonoBehaviour 
{
	public GameObject particle1;
	public GameObject particle2;
	public GameObject particle3;
	public GameObject particle4;
	public GameObject particle5;
	public AudioSource asorc;
	public Renderer render1;
	public Renderer render2;
	public Renderer render3;
	public Renderer render4;
	public GameObject firetruck;
	public Material destroyedMat;
	public static explodeBuild Instance;

	private void Awake()
	{
		Instance = this;
	}
	

	public void StartExplosions()
	{
		particle1.SetActive(true);
		particle2.SetActive(true);
		particle3.SetActive(true);
		particle4.SetActive(true);
		particle5.SetActive(true);
		asorc.Play();
		// Assigning sharedMaterial sets the asset itself rather than a per-renderer copy.
		render1.sharedMaterial = destroyedMat;
		render2.sharedMaterial = destroyedMat;
		render3.sharedMaterial = destroyedMat;
		render4.sharedMaterial = destroyedMat;
		firetruck.SetActive(true);
	}

}
