using UnityEngine;

public class Hex : MonoBehaviour
{
	public bool Visited {get;set;}

	/// <summary>
	/// Called while the player stands on this hex.
	/// </summary>
	public void ManualUpdate()
	{
		Visited = true;
	}
}
