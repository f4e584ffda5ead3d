using UnityEngine;

public class HUD : MonoBehaviour
{
	public float Opacity;
	public DayNightUIScript DayNightUI;

	/// <summary>
	/// The player's bar first, then the crew's.
	/// </summary>
	public GameObject[] StatusBars;

	public void SetDefaultStatusBars()
	{
		for(int i = 0; i < StatusBars.Length; i++)
		{
			StatusBars[i].SetActive(i == 0);
		}
	}
}
