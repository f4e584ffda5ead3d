/*
 * Script whose TurnOffImmediate deactivates its own GameObject at once.
 */
using UnityEngine;

public class Navbar : MonoBehaviour
{
	public void TurnOffImmediate()
	{
		gameObject.SetActive(false);
	}
}
