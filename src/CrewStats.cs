using UnityEngine;

public class CrewStats : MonoBehaviour
{
	public eCrewType Archetype;

	/// <summary>
	/// One avatar an archetype, in the order of eCrewType.
	/// </summary>
	public GameObject[] Avatars;

	public void RefreshAvatar()
	{
		for(int i = 0; i < Avatars.Length; i++)
		{
			Avatars[i].SetActive(i == (int)Archetype);
		}
	}
}
