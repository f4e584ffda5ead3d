using UnityEngine;

/// <summary>
/// Trophies belong to a console platform's service, which this program does not have here.
/// </summary>
public class TrophyManager
{
	public void Init()
	{
		Debug.Log("No trophy service is present; trophies are not tracked.");
	}

	public void Update()
	{
	}
}
