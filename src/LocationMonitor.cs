using UnityEngine;

public class LocationMonitor : MonoBehaviour
{
	/// <summary>
	/// Sets the player's CurrentHex to the active Hex nearest the player.
	/// </summary>
	public void ManualUpdate()
	{
		PlayerScript player = MainScript.Main.PlayerScript;
		float nearest = float.MaxValue;
		foreach(Hex hex in FindObjectsOfType<Hex>())
		{
			Vector3 offset = hex.transform.position - player.transform.position;
			float distance = offset.x * offset.x + offset.y * offset.y + offset.z * offset.z;
			if(distance < nearest)
			{
				nearest = distance;
				player.CurrentHex = hex;
			}
		}
	}
}
