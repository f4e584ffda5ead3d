/*
 * Supplies IControlScheme names for the Xbox 360 controller, using numeric strings for the face
 * and shoulder buttons and named inputs for the rest. Unlike SchemePS4, SchemePS4True,
 * SchemeLogitechF710 and SchemeLogitechRumble, it reads the dpad as four buttons: IsDpadAnAxis is
 * false, and DpadUp to DpadRight return R1, L2, R2 and Share. Several names come from other
 * controls, for instance L2 reads FifthAxis and L3 reads R3.
 */
using UnityEngine;

public class SchemeXbox360 : IControlScheme
{
	public const string Id = "Controller (XBOX 360 For Windows)";
	/// <summary>
	/// The face buttons return numeric strings, passed on as given: Accept 16, Decline 17, Square
	/// 18, Triangle 19.
	/// </summary>
	public string Accept {
		get{ 
			return "16";
		}
	}
	public string Square {
		get {
			return "18";
		}
	}
	public string Triangle {
		get {
			return "19";
		}
	}
	public string Decline {
		get {
			return "17";
		}
	}
	public string Options {
		get {
			return "Options";
		}
	}
	public string Share {
		get {
			return "L3";
		}
	}
	public string L1 {
		get{ 
			return "13";
		}
	}
	public string R1 {
		get {
			return "14";
		}
	}
	public string R3 {
		get {
			return "PS";
		}
	}
	public string L3 {
		get {
			return "R3";
		}
	}
	public string Touchpad {
		get {
			return "L3";
		}
	}
	public string LeftStickX {
		get {
			return "LeftStickX";
		}
	}
	public string LeftStickY {
		get {
			return "LeftStickY";
		}
	}
	public string RightStickX {
		get {
			return "RightStickX";
		}
	}
	public string RightStickY {
		get {
			return "ForthAxis";
		}
	}
	public string DPadY {
		get {
			return "DpadX";
		}
	}
	/// <summary>
	/// DPadX and R2 both return RightStickY, so a single input name backs both controls.
	/// </summary>
	public string DPadX {
		get {
			return "RightStickY";
		}
	}
	public string L2 {
		get {
			return "FifthAxis";
		}
	}
	public string R2 {
		get {
			return "RightStickY";
		}
	}
	#region IControlScheme implementation
	public float LeftStickXModifier {
		get {
			return 1;
		}
	}
	public float LeftStickYModifier {
		get {
			return 1;
		}
	}
	public float RightStickYModifier {
		get {
			return -1;
		}
	}
	public float RightStickXModifier {
		get {
			return 1;
		}
	}
	public eAxisOrButton L2AsAxis {
		get {
			return eAxisOrButton.HalfAxisPlus;
		}
	}
	public eAxisOrButton R2AsAxis {
		get {
			return eAxisOrButton.HalfAxisMinus;
		}
	}
	public float DpadXModifier {
		get {
			return 1;
		}
	}
	public float DpadYModifier {
		get {
			return -1;
		}
	}
	public string DpadUp {
		get {
			return "R1";
		}
	}
	public string DpadDown {
		get {
			return "L2";
		}
	}
	public string DpadLeft {
		get {
			return "R2";
		}
	}
	public string DpadRight {
		get {
			return "Share";
		}
	}
	public bool IsDpadAnAxis {
		get {
			return false;
		}
	}
	#endregion
	public string FriendlyName
	{
		get
		{
			return "Xbox360 Controller"; 
		}
	}
}
