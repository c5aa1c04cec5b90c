/*
 * A MonoBehaviour with no fields and an empty constructor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class playerPosition : MonoBehaviour 
{
	public playerPosition()
	{

	}

}
