/*
 * Lets other scripts hide the GIF canvas through Instance by deactivating its object and disabling
 * the Canvas component.
 */
using UnityEngine;
using UnityEngine.UI;

public class offCanvasGif : MonoBehaviour 
{
	public GameObject canvasGif;
	public Canvas _canvasRenderer;

	public static offCanvasGif Instance;

	void Awake()
	{
		Instance = this;
	}


	public void Switch_off_canvas()
	{
		canvasGif.SetActive (false);
		_canvasRenderer.enabled = false;
	}

}
