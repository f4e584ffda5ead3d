/// <summary>
/// A charged move: PlayerScript starts it, reports the charge, and stops it on release.
/// </summary>
public interface ISpecialMove
{
	int StaminaCost {get;}
	float ChargeMoveSpeed {get;}
	float ChargeTime {get;}
	float AutoTriggerDelay {get;}
	string StateToChangeTo {get;}
	void OnStart();
	void OnCharging(float t);
	void OnCharged();
	void OnStop();
	bool IsChargeCancelled(Controller controller);
}
