/// <summary>
/// A gamepad's mapping of logical controls to input entry names.
/// </summary>
public interface IControlScheme
{
	string Accept {get;}
	string Square {get;}
	string Decline {get;}
	string Triangle {get;}
	string Options {get;}
	string Share {get;}
	string LeftStickX {get;}
	string LeftStickY {get;}
	string RightStickX {get;}
	string RightStickY {get;}
	string DPadX {get;}
	string DPadY {get;}
	string L1 {get;}
	string R1 {get;}
	string L2 {get;}
	string R2 {get;}
	string R3 {get;}
	string L3 {get;}
	string Touchpad {get;}
	/// <summary>
	/// Whether L2 is read as a button or as one half of an axis.
	/// </summary>
	eAxisOrButton L2AsAxis {get;}
	eAxisOrButton R2AsAxis {get;}
	/// <summary>
	/// Multipliers applied to axis readings; Controller multiplies the DPadY reading by
	/// DpadYModifier, so a value of -1 flips a reversed axis.
	/// </summary>
	float LeftStickXModifier {get;}
	float LeftStickYModifier {get;}
	float RightStickYModifier {get;}
	float RightStickXModifier {get;}
	float DpadXModifier {get;}
	float DpadYModifier {get;}
	/// <summary>
	/// Button names read only when IsDpadAnAxis is false; otherwise Controller reads DPadY and
	/// counts crossing 0.5 as a press.
	/// </summary>
	string DpadUp {get;}
	string DpadDown {get;}
	string DpadLeft {get;}
	string DpadRight {get;}
	bool IsDpadAnAxis {get;}
	string FriendlyName {get;}
}
