/*
 * Holds keyboard bindings as Unity KeyCode fields with built-in defaults, and can overwrite them
 * from a YAML file in the persistent data folder. AttemptToLoadSettings builds the file path. If
 * the file exists, it reads it, deserializes it into the nested KeyboardSettingsInFileMac holder
 * and hands that to ApplySettings, which turns each string into a KeyCode through EnumHelper. If
 * the file is missing, it writes out the text of MainScript.Main.KeyboardSettingsMac and leaves
 * the defaults in place for that call. The dpad, movement and rotation bindings are static, so
 * loading through any instance changes them everywhere.
 */
using YamlDotNet.Serialization;
using System.IO;
using UnityEngine;
using System;

public class SchemeKeyboard 
{
	/// <summary>
	/// Unlike the gamepad schemes, this class does not implement IControlScheme, and it binds
	/// KeyCode values rather than input names.
	/// </summary>
	public const string Id = "Keyboard";

	/// <summary>
	/// Instance bindings keep these defaults until a settings file is read. Some defaults share a
	/// key: Return is both MenuAccept and L1Alt, and Escape is both DeclineAlt2 and Options.
	/// </summary>
	public KeyCode Accept = KeyCode.E;
	public KeyCode Square = KeyCode.RightControl;
	public KeyCode SquareAlt = KeyCode.LeftAlt;
	public KeyCode Triangle = KeyCode.Q;
	public KeyCode Decline = KeyCode.Space;
	public KeyCode DeclineAlt = KeyCode.Backspace;
	/// <summary>
	/// Neither ApplySettings overload assigns DeclineAlt2, so it stays Escape whatever the file
	/// says.
	/// </summary>
	public KeyCode DeclineAlt2 = KeyCode.Escape;
	public KeyCode MenuAccept = KeyCode.Return;
	public KeyCode MenuAcceptAlt = KeyCode.KeypadEnter;
	/// <summary>
	/// Static, unlike the bindings above: one copy is shared by the whole program, and
	/// ApplySettings writes to it through whichever instance loads the file.
	/// </summary>
	public static KeyCode DpadUp = KeyCode.UpArrow;
	public static KeyCode DpadDown = KeyCode.DownArrow;
	public static KeyCode DpadLeft = KeyCode.LeftArrow;
	public static KeyCode DpadRight = KeyCode.RightArrow;
	public static KeyCode MoveUp = KeyCode.W;
	public static KeyCode MoveDown = KeyCode.S;
	public static KeyCode MoveLeft = KeyCode.A;
	public static KeyCode MoveRight = KeyCode.D;
	public static KeyCode RotateLeft = KeyCode.K;
	public static KeyCode RotateRight = KeyCode.L;
	public KeyCode Options = KeyCode.Escape;
	public KeyCode Touchpad = KeyCode.Tab;
	public KeyCode L1 = KeyCode.KeypadEnter;
	public KeyCode L1Alt = KeyCode.Return;
	public KeyCode R1 = KeyCode.Alpha1;
	public KeyCode L2 = KeyCode.RightShift;
	public KeyCode R2 = KeyCode.LeftShift;
	public KeyCode R3 = KeyCode.M;
	public KeyCode L3 = KeyCode.N;

	public string FriendlyName
	{
		get { return "The Keyboard"; }
	}

	/// <summary>
	/// This fixed name is joined onto Application.persistentDataPath, and it is both the file read
	/// and the file written when absent.
	/// </summary>
	public string SettingsFileName
	{
		get
		{
			return "keyboard_settings_mac.yaml";
		}
	}

	/// <summary>
	/// Call this before reading the bindings if the file's values should apply. A missing file is
	/// written but not read in the same call, so the bindings stay at their defaults until a later
	/// call finds it.
	/// </summary>
	public void AttemptToLoadSettings()
	{
		var path = Path.Combine(Application.persistentDataPath,SettingsFileName);
		if (File.Exists(path)) 
		{
			Debug.Log ("PATH EXISTS "+path);
			try {
				var text = File.ReadAllText (path);
				TextReader reader = new StringReader(text);

				// A Deserializer built with no naming convention needs YAML keys that match the
				// holder's property names exactly, such as interact or menu_back. An unknown key
				// makes YamlDotNet throw, which lands in the catch below, and an omitted key
				// leaves that property null.
				var deserializer = new Deserializer ();

				KeyboardSettingsInFileMac inputFile = deserializer.Deserialize<KeyboardSettingsInFileMac> (reader);

				ApplySettings (inputFile);
			}
			catch(Exception e)
			{
				Debug.Log (e.Message);
			}
		} 
		else 
		{	
			// The write sits outside the try, so an I/O error here propagates to the caller
			// instead of being logged.
			Debug.Log("Writing to "+path);
			File.WriteAllText(path,MainScript.Main.KeyboardSettingsMac.text);
		}
	}
	/// <summary>
	/// Passes each YAML string to EnumHelper.ToEnum together with the binding's current value. Keys
	/// map by gameplay name, not field name: interact sets Accept, attack Square, roll Decline,
	/// menu_back DeclineAlt, pause Options, map Touchpad, spin_attack L1, crew_menu R1, dash_attack
	/// L2, sprint R2, breadcrumbs L3 and reset_camera R3.
	/// </summary>
	void ApplySettings(KeyboardSettingsInFileMac output)
	{
		Accept = EnumHelper.ToEnum<KeyCode> (output.interact, Accept);
		Square = EnumHelper.ToEnum<KeyCode> (output.attack, Square);
		SquareAlt = EnumHelper.ToEnum<KeyCode> (output.attack_alt, SquareAlt);
		Triangle = EnumHelper.ToEnum<KeyCode> (output.order_crew, Triangle);
		Decline = EnumHelper.ToEnum<KeyCode> (output.roll, Decline);
		DeclineAlt = EnumHelper.ToEnum<KeyCode> (output.menu_back, DeclineAlt);
		MenuAccept = EnumHelper.ToEnum<KeyCode> (output.menu_accept, MenuAccept);
		MenuAcceptAlt = EnumHelper.ToEnum<KeyCode> (output.menu_accept_alt, MenuAcceptAlt);
		DpadUp = EnumHelper.ToEnum<KeyCode> (output.dpad_up, DpadUp);	
		DpadDown = EnumHelper.ToEnum<KeyCode> (output.dpad_down, DpadDown);
		DpadLeft = EnumHelper.ToEnum<KeyCode> (output.dpad_left, DpadLeft);
		DpadRight = EnumHelper.ToEnum<KeyCode> (output.dpad_right, DpadRight);
		MoveUp = EnumHelper.ToEnum<KeyCode> (output.move_up, MoveUp);
		MoveDown = EnumHelper.ToEnum<KeyCode> (output.move_down, MoveDown);
		MoveLeft = EnumHelper.ToEnum<KeyCode> (output.move_left, MoveLeft);
		MoveRight = EnumHelper.ToEnum<KeyCode> (output.move_right, MoveRight);
		RotateLeft = EnumHelper.ToEnum<KeyCode> (output.rotate_left, RotateLeft);
		RotateRight = EnumHelper.ToEnum<KeyCode> (output.rotate_right, RotateRight);
		Options = EnumHelper.ToEnum<KeyCode> (output.pause, Options);
		Touchpad = EnumHelper.ToEnum<KeyCode> (output.map, Touchpad);
		L1 = EnumHelper.ToEnum<KeyCode> (output.spin_attack, L1);
		L1Alt = EnumHelper.ToEnum<KeyCode> (output.spin_attack_alt, L1Alt);
		R1 = EnumHelper.ToEnum<KeyCode> (output.crew_menu, R1);
		L2 = EnumHelper.ToEnum<KeyCode> (output.dash_attack, L2);
		R2 = EnumHelper.ToEnum<KeyCode> (output.sprint, R2);
		L3 = EnumHelper.ToEnum<KeyCode> (output.breadcrumbs, L3);
		R3 = EnumHelper.ToEnum<KeyCode> (output.reset_camera, R3);
	}

	/// <summary>
	/// Uses the same key-to-binding mapping as the overload above, but for a holder type with no
	/// attack_alt key, so SquareAlt is taken from attack.
	/// </summary>
	void ApplySettings(KeyboardSettingsInFile output)
	{
		Accept = EnumHelper.ToEnum<KeyCode> (output.interact, Accept);
		Square = EnumHelper.ToEnum<KeyCode> (output.attack, Square);
		SquareAlt = EnumHelper.ToEnum<KeyCode> (output.attack,Square);
		Triangle = EnumHelper.ToEnum<KeyCode> (output.order_crew, Triangle);
		Decline = EnumHelper.ToEnum<KeyCode> (output.roll, Decline);
		DeclineAlt = EnumHelper.ToEnum<KeyCode> (output.menu_back, DeclineAlt);
		MenuAccept = EnumHelper.ToEnum<KeyCode> (output.menu_accept, MenuAccept);
		MenuAcceptAlt = EnumHelper.ToEnum<KeyCode> (output.menu_accept_alt, MenuAcceptAlt);
		DpadUp = EnumHelper.ToEnum<KeyCode> (output.dpad_up, DpadUp);
		DpadDown = EnumHelper.ToEnum<KeyCode> (output.dpad_down, DpadDown);
		DpadLeft = EnumHelper.ToEnum<KeyCode> (output.dpad_left, DpadLeft);
		DpadRight = EnumHelper.ToEnum<KeyCode> (output.dpad_right, DpadRight);
		MoveUp = EnumHelper.ToEnum<KeyCode> (output.move_up, MoveUp);
		MoveDown = EnumHelper.ToEnum<KeyCode> (output.move_down, MoveDown);
		MoveLeft = EnumHelper.ToEnum<KeyCode> (output.move_left, MoveLeft);
		MoveRight = EnumHelper.ToEnum<KeyCode> (output.move_right, MoveRight);
		RotateLeft = EnumHelper.ToEnum<KeyCode> (output.rotate_left, RotateLeft);
		RotateRight = EnumHelper.ToEnum<KeyCode> (output.rotate_right, RotateRight);
		Options = EnumHelper.ToEnum<KeyCode> (output.pause, Options);
		Touchpad = EnumHelper.ToEnum<KeyCode> (output.map, Touchpad);
		L1 = EnumHelper.ToEnum<KeyCode> (output.spin_attack, L1);
		L1Alt = EnumHelper.ToEnum<KeyCode> (output.spin_attack_alt, L1Alt);
		R1 = EnumHelper.ToEnum<KeyCode> (output.crew_menu, R1);
		L2 = EnumHelper.ToEnum<KeyCode> (output.dash_attack, L2);
		R2 = EnumHelper.ToEnum<KeyCode> (output.sprint, R2);
		L3 = EnumHelper.ToEnum<KeyCode> (output.breadcrumbs, L3);
		R3 = EnumHelper.ToEnum<KeyCode> (output.reset_camera, R3);
	}
	/// <summary>
	/// A YAML data holder in which every property is a string named after its YAML key; ToString
	/// reports only interact.
	/// </summary>
	class KeyboardSettingsInFile{
		
		public string interact {get;set;}
		public string attack {get;set;}
		public string order_crew{get;set;}
		public string roll {get;set;}
		public string menu_accept {get;set;}
		public string menu_accept_alt {get;set;}
		public string menu_back {get;set;}
		public string dpad_up {get;set;}
		public string dpad_down {get;set;}
		public string dpad_left {get;set;}
		public string dpad_right {get;set;}
		public string move_up {get;set;}
		public string move_down {get;set;}
		public string move_left {get;set;}
		public string move_right {get;set;}
		public string rotate_left {get;set;}
		public string rotate_right {get;set;}
		public string pause {get;set;}
		public string map {get;set;}
		public string spin_attack {get;set;}
		public string spin_attack_alt {get;set;}
		public string crew_menu {get;set;}
		public string dash_attack {get;set;}
		public string sprint {get;set;}
		public string reset_camera {get;set;}
		public string breadcrumbs {get;set;}

		public override string ToString ()
		{
			return string.Format ("Interact is {0}",interact);
		}
	}

	/// <summary>
	/// The holder AttemptToLoadSettings deserializes into; it adds attack_alt, which feeds
	/// SquareAlt.
	/// </summary>
	class KeyboardSettingsInFileMac{

		public string interact {get;set;}
		public string attack {get;set;}
		public string attack_alt {get;set;}
		public string order_crew{get;set;}
		public string roll {get;set;}
		public string menu_accept {get;set;}
		public string menu_accept_alt {get;set;}
		public string menu_back {get;set;}
		public string dpad_up {get;set;}
		public string dpad_down {get;set;}
		public string dpad_left {get;set;}
		public string dpad_right {get;set;}
		public string move_up {get;set;}
		public string move_down {get;set;}
		public string move_left {get;set;}
		public string move_right {get;set;}
		public string rotate_left {get;set;}
		public string rotate_right {get;set;}
		public string pause {get;set;}
		public string map {get;set;}
		public string spin_attack {get;set;}
		public string spin_attack_alt {get;set;}
		public string crew_menu {get;set;}
		public string dash_attack {get;set;}
		public string sprint {get;set;}
		public string reset_camera {get;set;}
		public string breadcrumbs {get;set;}

		public override string ToString ()
		{
			return string.Format ("Interact is {0}",interact);
		}
	}
}
