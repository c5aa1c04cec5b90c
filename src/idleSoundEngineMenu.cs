/*
 * Provides a slot for the menu's idle engine AudioSource and defines no behaviour.
 */
using UnityEngine;

public class idleSoundEngineMenu : MonoBehaviour
{
	private float Pitch;
	public AudioSource idleEngineMenu;
}
