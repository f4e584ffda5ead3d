/*
 * Supplies IControlScheme input names and axis settings for the Logitech Cordless RumblePad 2 as
 * constant getters. Accept, Square, Decline, Triangle and Options use the same names as SchemePS4.
 * The sticks are remapped, with LeftStickX reading FifthAxis and LeftStickY reading RightStickY.
 * Triggers count as buttons and the dpad as axes, so the four single-direction dpad names are
 * empty.
 */
using UnityEngine;

public class SchemeLogitechRumble : IControlScheme
{
	public const string Id = "Logitech Cordless RumblePad 2";

	
	public string Accept
	{
		get { return "X"; }
	}

	public string Square
	{
		get { return "Square"; }
	}

	public string Decline
	{
		get { return "Circle"; }
	}

	public string Triangle
	{
		get { return "Triangle"; }
	}

	public string Options
	{
		get { return "Options"; }
	}

	/// <summary>
	/// Share returns R2, the same input name that R2 returns.
	/// </summary>
	public string Share
	{
		get { return "R2"; }
	}

	public string L1
	{
		get { return "L1";}
	}
	
	public string R1
	{
		get { return "R1";} 
	}
	
	public string L2
	{
		get{ return "L2";}
	}
	
	public string R2
	{
		get{ return "R2";}
	}
	
	public string R3
	{
		get { return "R3";}
	}
	
	public string L3
	{
		get { return "L3";}
	}

	public string Touchpad
	{
		get { return "Touchpad"; }
	}

	#region IControlScheme implementation

	public eAxisOrButton L2AsAxis
	{
		get { return eAxisOrButton.Button; }
	}

	public eAxisOrButton R2AsAxis
	{
		get { return eAxisOrButton.Button; }
	}

	public string LeftStickX
	{
		get { return "FifthAxis"; }
	}

	public string LeftStickY
	{
		get { return "RightStickY"; }
	}

	public string RightStickX
	{
		get { return "RightStickX"; }
	}

	public string RightStickY
	{
		get { return "ForthAxis"; }
	}

	public string DPadY
	{
		get { return "LeftStickY"; }
	}

	public string DPadX
	{
		get { return "LeftStickX"; }
	}
	
	public float LeftStickXModifier
	{
		get { return 1; }
	}

	/// <summary>
	/// Four of the six modifiers here are -1; only LeftStickX and DpadY keep 1.
	/// </summary>
	public float LeftStickYModifier
	{
		get { return -1; }
	}

	public float RightStickYModifier
	{
		get { return -1; }
	}

	public float RightStickXModifier
	{
		get { return -1; }
	}

	public float DpadXModifier
	{
		get { return -1; }
	}

	public float DpadYModifier
	{
		get { return 1; }
	}

	public string DpadUp
	{
		get { return string.Empty; }
	}

	public string DpadDown
	{
		get { return string.Empty; }
	}

	public string DpadLeft
	{
		get { return string.Empty; }
	}

	public string DpadRight
	{
		get { return string.Empty; }
	}

	public bool IsDpadAnAxis
	{
		get { return true; }
	}

	#endregion
	
	/// <summary>
	/// Display text for this scheme, kept separate from the Id constant.
	/// </summary>
	public string FriendlyName
	{
		get
		{
			return "Logitech Rumnle Pad 2"; 
		}
	}
}
