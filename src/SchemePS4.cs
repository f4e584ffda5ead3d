/*
 * Gives IControlScheme constant input names and axis signs for the controller with the Id below.
 * Accept reads X and Decline reads Circle. Sticks, triggers and shoulder buttons mostly read
 * inputs of the same name, such as L1 to L1 and DPadX to DpadX. RightStickY is the exception and
 * reads ForthAxis. Both triggers are buttons and the dpad is read as axes, so the single-direction
 * dpad names are empty.
 */
using UnityEngine;

public class SchemePS4 : IControlScheme
{
	public const string Id = "Sony Computer Entertainment Wireless Controller";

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
	
	public string Share
	{
		get { return "Share"; }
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
		get { return "RightStickX"; }
	}
	
	public string RightStickY
	{
		get { return "ForthAxis"; }
	}
	
	public string DPadX
	{
		get { return "DpadX"; }
	}
	
	public string DPadY
	{
		get { return "DpadY"; }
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

	public float LeftStickXModifier
	{
		get { return 1; }
	}

	public float LeftStickYModifier
	{
		get { return 1; }
	}

	/// <summary>
	/// RightStickY and both dpad axes are inverted with -1, while the left stick and RightStickX
	/// keep 1.
	/// </summary>
	public float RightStickYModifier
	{
		get { return -1; }
	}

	public float RightStickXModifier
	{
		get { return 1; }
	}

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

	/// <summary>
	/// Returns true while the four single-direction names are empty; SchemeXbox360 instead returns
	/// false and fills them.
	/// </summary>
	public bool IsDpadAnAxis
	{
		get { return true; }
	}

	#endregion
	
	public string FriendlyName
	{
		get
		{
			return "PlayStation 4 Controller"; 
		}
	}
}
