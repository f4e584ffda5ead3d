/*
 * Trigger shows the start menu and its separate backing object together.
 */
using UnityEngine;

public class StartMenu : MonoBehaviour
{
	public GameObject Backing;

	public void Trigger()
	{
		gameObject.SetActive(true);
		Backing.SetActive(true);
	}
}
