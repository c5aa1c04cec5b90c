/*
 * Flashes two flame objects in a loop (2 s on, 3 s off, every 5 s) unless the "HoodEngine_Off" key
 * exists. Cancel_Flames turns them off and cancels every pending Invoke on this component.
 */
using UnityEngine;

public class menuFlamesDodge : MonoBehaviour 
{
	public GameObject flame1;
	public GameObject flame2;

	private bool startFlames;

	public static menuFlamesDodge Instance;


	void Awake()
	{
		Instance = this;
	}

	void Start ()
	{
		if(!PlayerPrefs.HasKey ("HoodEngine_Off"))
		{
			startFlames = true;
			InvokeRepeating ("Flames", 0, 5f);
			InvokeRepeating ("FlamesStop", 2f, 5f);
		}

	}

	void Flames()
	{ 
		flame1.SetActive (true);
		flame2.SetActive (true);
	}

	void FlamesStop()
	{
		flame1.SetActive (false);
		flame2.SetActive (false);
	}


	public void Cancel_Flames()
	{
		FlamesStop ();
		CancelInvoke ();
	}

}
