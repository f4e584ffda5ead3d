// Stand-in for X-Weapon Trails' weapon trail: it hides its object or starts fading out.
using UnityEngine;

public class XWeaponTrail : MonoBehaviour
{
	public bool IsFading {get;set;}

	public void Deactivate()
	{
		gameObject.SetActive(false);
	}

	public void StopSmoothly()
	{
		IsFading = true;
	}
}
