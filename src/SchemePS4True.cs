/*
 * Maps IControlScheme controls onto input names for the Id True PS4 Controller, differing from
 * SchemePS4 in most names. The face buttons shift: Accept reads Square, Square reads Circle, and
 * Decline reads X. Several controls read inputs named after other controls, such as L2 from DpadY,
 * R3 from Options, and Touchpad from L2.
 */
using UnityEngine;

public class SchemePS4True : IControlScheme
{
	public const string Id = "True PS4 Controller";
	public string Accept
	{
		get { return "Square"; }
	}
	public string Square
	{
		get { return "Circle"; }
	}
	public string Decline
	{
		get { return "X"; }
	}
	public string Triangle
	{
		get { return "Triangle"; }
	}
	public string Options
	{
		get { return "R2"; }
	}
	public string Share
	{
		get { return "--"; }
	}
	public string LeftStickX
	{
		get{ return "LeftStickX";	}
	}
	public string LeftStickY
	{
		get { return "LeftStickY"; }
	}
	public string RightStickX
	{
		get { return "ForthAxis"; }
	}
	public string RightStickY
	{
		get { return "FifthAxis"; }
	}
	public string DPadX
	{
		get { return "RightStickY"; }
	}
	public string DPadY
	{
		get { return "DpadX"; }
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
		get{ return "DpadY";}
	}
	public string R2
	{
		get{ return "RightStickX";}
	}
	public string R3
	{
		get { return "Options";}
	}
	public string L3
	{
		get { return "Share";}
	}
	public string Touchpad
	{
		get { return "L2"; }
	}
	#region IControlScheme implementation
	/// <summary>
	/// The triggers are reported as HalfAxisPlus and HalfAxisMinus rather than Button, the same
	/// pair SchemeXbox360 uses.
	/// </summary>
	public eAxisOrButton L2AsAxis
	{
		get { return eAxisOrButton.HalfAxisPlus; }
	}
	public eAxisOrButton R2AsAxis
	{
		get { return eAxisOrButton.HalfAxisMinus; }
	}
	public float LeftStickXModifier
	{
		get { return 1; }
	}
	public float LeftStickYModifier
	{
		get { return 1; }
	}
	public float RightStickYModifier
	{
		get { return 1; }
	}
	public float RightStickXModifier
	{
		get { return 1; }
	}
	/// <summary>
	/// Only the dpad axes are inverted; the four stick modifiers all stay 1.
	/// </summary>
	public float DpadXModifier
	{
		get { return -1; }
	}
	public float DpadYModifier
	{
		get { return -1; }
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
	public string FriendlyName
	{
		get
		{
			return "PlayStation 4 Controller on PS4 HW"; 
		}
	}	
}
