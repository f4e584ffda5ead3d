using System.Collections.Generic;
using UnityEngine;

public class PlayerScript : MonoBehaviour
{
	private readonly List<eUpgrade> _upgrades = new List<eUpgrade>();
	private float _chargeSeconds = -1f;
	private bool _charged;
	private bool _wasHeld;

	public Huddle Huddler {get;set;}
	public Hex CurrentHex {get;set;}

	/// <summary>
	/// The state a released special move asks for; null until one does.
	/// </summary>
	public string State {get;set;}

	public void EnableUpgrade(eUpgrade upgrade)
	{
		if(!_upgrades.Contains(upgrade))
		{
			_upgrades.Add(upgrade);
		}
	}

	public PlayerSaveData Save()
	{
		return new PlayerSaveData { Upgrades = new List<eUpgrade>(_upgrades) };
	}

	void Update()
	{
		MainScript main = MainScript.Main;
		bool held = main.Controller.L1Held;
		if(main.States.Top is StatePlay)
		{
			UpdateSpecialMove(main.Controller, held);
		}
		_wasHeld = held;
	}

	/// <summary>
	/// A press of L1 starts the charge; release, or holding it to AutoTriggerDelay, lets the move go,
	/// and only a charged move changes the state.
	/// </summary>
	private void UpdateSpecialMove(Controller controller, bool held)
	{
		ISpecialMove move = GetComponent<ISpecialMove>();
		if(_chargeSeconds < 0f)
		{
			if(!held || _wasHeld)
			{
				return;
			}
			_chargeSeconds = 0f;
			_charged = false;
			move.OnStart();
		}
		if(move.IsChargeCancelled(controller))
		{
			_chargeSeconds = -1f;
			move.OnStop();
			return;
		}
		if(held)
		{
			_chargeSeconds += Time.deltaTime;
			move.OnCharging(_chargeSeconds);
			if(!_charged && _chargeSeconds >= move.ChargeTime)
			{
				_charged = true;
				move.OnCharged();
			}
		}
		if(!held || _chargeSeconds >= move.AutoTriggerDelay)
		{
			_chargeSeconds = -1f;
			move.OnStop();
			if(_charged)
			{
				State = move.StateToChangeTo;
			}
		}
	}
}
