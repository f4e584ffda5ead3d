/*
 * A Unity component that supplies the spin attack's tuning values and particle effects through
 * ISpecialMove. Awake clears and stops both particle arrays and deactivates the weapon trail.
 * OnStart restarts the charging particles and enables the charged ones without playing them.
 * OnCharged stops the charging particles and plays the charged ones. OnStop turns emission off on
 * both and stops the trail smoothly.
 */
using UnityEngine;

public class SpinAttackData : MonoBehaviour, ISpecialMove {

	public int StaminaCost;
	public ParticleSystem[] ParticleSystemCharging;
	public ParticleSystem[] ParticleSystemCharged;

	public XWeaponTrail WeaponTrail;

	public float TimeToChargeSecs =0.75f;
	public float SwipeTimeMultiplier = 2f;
	public float SwipeAreaMultiplier = 1f;

	public float TimeOutTrigger = 5f;
	public float HoldingChargeWalkSpeed = 5f;

	/// <summary>
	/// Explicit implementation is needed because the public inspector field already uses the name
	/// StaminaCost.
	/// </summary>
	int ISpecialMove.StaminaCost {
		get {
			return StaminaCost;
		}
	}
	float ISpecialMove.ChargeMoveSpeed {
		get {
			return HoldingChargeWalkSpeed;
		}
	}
	void ISpecialMove.OnCharged ()
	{
		for(int i = 0; i < ParticleSystemCharging.Length; i++)
		{
			ParticleSystemCharging[i].Stop();
			Debug.Log("Stopped P system");
		}
		for(int i = 0; i < ParticleSystemCharged.Length; i++)
		{
			ParticleSystemCharged[i].Play();
		}
	}

	float ISpecialMove.ChargeTime {
		get {
			return TimeToChargeSecs;
		}
	}

	void ISpecialMove.OnCharging (float t)
	{
	}

	float ISpecialMove.AutoTriggerDelay {
		get {
			return TimeOutTrigger;
		}
	}

	void ISpecialMove.OnStop ()
	{
		for(int i = 0; i < ParticleSystemCharging.Length; i++)
		{
			// Turning off emission without calling Stop lets particles already emitted finish
			// their lifetime instead of vanishing.
			ParticleSystemCharging[i].enableEmission = false;
		}
		for(int i = 0; i < ParticleSystemCharged.Length; i++)
		{
			ParticleSystemCharged[i].enableEmission = false;
		}

		WeaponTrail.StopSmoothly();
	}

	void ISpecialMove.OnStart ()
	{
		for(int i = 0; i < ParticleSystemCharging.Length; i++)
		{
			ParticleSystemCharging[i].Clear(true);
			ParticleSystemCharging[i].enableEmission = true;
			ParticleSystemCharging[i].Play();
		}
		for(int i = 0; i < ParticleSystemCharged.Length; i++)
		{
			ParticleSystemCharged[i].Clear(true);
			// Charged systems are only activated and enabled here; they start playing when
			// OnCharged runs.
			ParticleSystemCharged[i].gameObject.SetActive(true);
			ParticleSystemCharged[i].enableEmission = true;
		}
	}

	/// <summary>
	/// Returns false for any controller.
	/// </summary>
	bool ISpecialMove.IsChargeCancelled (Controller controller)
	{
		return false;
	}

	public void Awake()
	{
		for(int i = 0; i < ParticleSystemCharging.Length; i++)
		{
			ParticleSystemCharging[i].Clear();
			ParticleSystemCharging[i].Stop();
		}
		for(int i = 0; i < ParticleSystemCharged.Length; i++)
		{
			ParticleSystemCharged[i].Clear();
			ParticleSystemCharged[i].Stop();
		}
		WeaponTrail.Deactivate ();
	}

	public string StateToChangeTo
	{
		get
		{
			return "spin_attack";
		}
	}
}
