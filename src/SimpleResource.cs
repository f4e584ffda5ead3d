using UnityEngine;

public class SimpleResource : MonoBehaviour
{
	public eResource ResourceType;

	/// <summary>
	/// Upwards, with random sideways parts within the spread.
	/// </summary>
	public static Vector3 CalcEjectDir(Vector3 position, float spread)
	{
		return Vector3.up + new Vector3(Random.Range(-spread, spread), 0f, Random.Range(-spread, spread));
	}
}
