using UnityEngine;

public class BonusMessage : MonoBehaviour
{
	public float TimeLeft;

	/// <summary>
	/// A shown message counts down and hides itself when its time runs out.
	/// </summary>
	public void ManualUpdate()
	{
		if(!gameObject.activeSelf || TimeLeft <= 0f)
		{
			return;
		}
		TimeLeft -= Time.deltaTime;
		if(TimeLeft <= 0f)
		{
			gameObject.SetActive(false);
		}
	}
}
