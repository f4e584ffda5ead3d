/*
 * Maps the logical controls of IControlScheme onto input names for the Logitech F710, with each
 * getter returning a constant. The property is the logical control and the string is the input
 * read for it, and the two need not agree: LeftStickX reads RightStickY, and DPadX reads
 * LeftStickX. Both triggers count as buttons and the dpad as axes, so DpadUp to DpadRight return
 * empty strings.
 */
using UnityEngine;

public class SchemeLogitechF710 : IControlScheme
{
	public const string Id = "Controller (Wireless Gamepad F710)";

	public string Accept
	{
		get { return "Square"; }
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

	/// <summary>
	/// Share and Options both return R2, the same input name as R2 itself.
	/// </summary>
	public string Share
	{
		get { return "R2"; }
	}
	
	public string Square
	{
		get { return "Circle"; }
	}
	
	public string L1
	{
		get { return "L1";}
	}

	public string R1
	{
		get { return "R1";} 
	}

	public string LeftStickX
	{
		get{ return "RightStickY";	}
	}

	public string LeftStickY
	{
		get { return "SeventhAxis"; }
	}
		
	public string RightStickX
	{
		get { return "ForthAxis"; }
	}

	public string RightStickY
	{
		get { return "FifthAxis"; }
	}

	public string DPadY
	{
		get { return "LeftStickY"; }
	}
		
	public string DPadX
	{
		get { return "LeftStickX"; }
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

	/// <summary>
	/// This is the only negative modifier in this scheme; every other axis keeps a factor of 1.
	/// </summary>
	public float RightStickXModifier
	{
		get { return -1; }
	}

	public float DpadXModifier
	{
		get { return 1; }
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
	
	public string FriendlyName
	{
		get
		{
			return "Logitech F710"; 
		}
	}
}
