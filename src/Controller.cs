using UnityEngine;

/// <summary>
/// Reads the keyboard and the engaged gamepad together: each read is true from either. Also runs
/// the pad's rumble.
/// </summary>
public class Controller
{
	public enum eVibrationPreset {Low, Medium, High}

	private static readonly float[] _presetStrength = {0.25f, 0.5f, 1f};

	private float _dpadY;
	private float _dpadYLast;
	private float _vibrationStrength;
	private float _vibrationDuration;
	private float _vibrationFadeOut;
	private float _vibrationTime;

	public SchemeKeyboard Keyboard {get;set;}

	/// <summary>
	/// The engaged gamepad, or null for the keyboard only.
	/// </summary>
	public IControlScheme Scheme {get;set;}

	public void Init()
	{
		Keyboard = new SchemeKeyboard();
	}

	/// <summary>
	/// Engages the scheme of the first joystick whose name is a scheme's Id, and samples the dpad
	/// axis for this frame.
	/// </summary>
	public void CheckForGamepadEngage()
	{
		Scheme = null;
		foreach(string joystickName in Input.GetJoystickNames())
		{
			switch(joystickName)
			{
				case SchemePS4.Id: Scheme = new SchemePS4(); break;
				case SchemePS4True.Id: Scheme = new SchemePS4True(); break;
				case SchemeXbox360.Id: Scheme = new SchemeXbox360(); break;
				case SchemeLogitechF710.Id: Scheme = new SchemeLogitechF710(); break;
				case SchemeLogitechRumble.Id: Scheme = new SchemeLogitechRumble(); break;
			}
			if(Scheme != null)
			{
				break;
			}
		}
		_dpadYLast = _dpadY;
		_dpadY = Scheme != null && Scheme.IsDpadAnAxis ? Input.GetAxis(Scheme.DPadY) * Scheme.DpadYModifier : 0f;
	}

	public bool OptionsPressed
	{
		get { return Input.GetKeyDown(Keyboard.Options) || (Scheme != null && Input.GetButtonDown(Scheme.Options)); }
	}

	public bool OptionsHeld
	{
		get { return Input.GetKey(Keyboard.Options) || (Scheme != null && Input.GetButton(Scheme.Options)); }
	}

	public bool R1Held
	{
		get { return Input.GetKey(Keyboard.R1) || (Scheme != null && Input.GetButton(Scheme.R1)); }
	}

	public bool L1Held
	{
		get { return Input.GetKey(Keyboard.L1) || Input.GetKey(Keyboard.L1Alt) || (Scheme != null && Input.GetButton(Scheme.L1)); }
	}

	public bool AcceptPressed
	{
		get { return Input.GetKeyDown(Keyboard.MenuAccept) || Input.GetKeyDown(Keyboard.MenuAcceptAlt) || (Scheme != null && Input.GetButtonDown(Scheme.Accept)); }
	}

	public bool DeclinePressed
	{
		get { return Input.GetKeyDown(Keyboard.Decline) || Input.GetKeyDown(Keyboard.DeclineAlt) || Input.GetKeyDown(Keyboard.DeclineAlt2) || (Scheme != null && Input.GetButtonDown(Scheme.Decline)); }
	}

	public bool DpadUpPressed
	{
		get { return Input.GetKeyDown(SchemeKeyboard.DpadUp) || PadDpadPressed(true); }
	}

	public bool DpadDownPressed
	{
		get { return Input.GetKeyDown(SchemeKeyboard.DpadDown) || PadDpadPressed(false); }
	}

	/// <summary>
	/// An axis dpad counts as pressed in the frame it crosses half way.
	/// </summary>
	private bool PadDpadPressed(bool up)
	{
		if(Scheme == null)
		{
			return false;
		}
		if(!Scheme.IsDpadAnAxis)
		{
			return Input.GetButtonDown(up ? Scheme.DpadUp : Scheme.DpadDown);
		}
		float sign = up ? 1f : -1f;
		return _dpadY * sign > 0.5f && _dpadYLast * sign <= 0.5f;
	}

	/// <summary>
	/// The motor strength now: what a pad's rumble call would get.
	/// </summary>
	public float Vibration
	{
		get
		{
			if(_vibrationTime < _vibrationDuration)
			{
				return _vibrationStrength;
			}
			float fading = _vibrationTime - _vibrationDuration;
			return fading < _vibrationFadeOut ? _vibrationStrength * (1f - fading / _vibrationFadeOut) : 0f;
		}
	}

	/// <summary>
	/// Full strength for duration, then fading to nothing over fadeOut.
	/// </summary>
	public void Vibrate(float duration, float fadeOut, eVibrationPreset preset)
	{
		_vibrationStrength = _presetStrength[(int)preset];
		_vibrationDuration = duration;
		_vibrationFadeOut = fadeOut;
		_vibrationTime = 0f;
	}

	public void VibratePulse(eVibrationPreset preset)
	{
		Vibrate(0.2f, 0f, preset);
	}

	public void UpdateVibration(float dt)
	{
		_vibrationTime += dt;
	}
}
