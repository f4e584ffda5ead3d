// Stand-in for the engine's input: the host sets each frame's held keys, entries and axes.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		private static HashSet<KeyCode> _keys = new HashSet<KeyCode>();
		private static HashSet<KeyCode> _lastKeys = new HashSet<KeyCode>();
		private static HashSet<string> _buttons = new HashSet<string>();
		private static HashSet<string> _lastButtons = new HashSet<string>();
		private static Dictionary<string, float> _axes = new Dictionary<string, float>();
		private static string[] _joystickNames = new string[0];

		/// <summary>
		/// Keys and entries held now and not in the last frame count as gone down this frame.
		/// </summary>
		public static void SetFrame(IEnumerable<KeyCode> keys, IEnumerable<string> buttons, Dictionary<string, float> axes)
		{
			_lastKeys = _keys;
			_keys = new HashSet<KeyCode>(keys);
			_lastButtons = _buttons;
			_buttons = new HashSet<string>(buttons);
			_axes = axes;
		}

		public static void SetJoystickNames(params string[] names)
		{
			_joystickNames = names;
		}

		public static bool GetKey(KeyCode key)
		{
			return _keys.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return _keys.Contains(key) && !_lastKeys.Contains(key);
		}

		public static bool GetButton(string buttonName)
		{
			return _buttons.Contains(buttonName);
		}

		public static bool GetButtonDown(string buttonName)
		{
			return _buttons.Contains(buttonName) && !_lastButtons.Contains(buttonName);
		}

		public static float GetAxis(string axisName)
		{
			float value;
			return _axes.TryGetValue(axisName, out value) ? value : 0f;
		}

		public static string[] GetJoystickNames()
		{
			return _joystickNames;
		}
	}
}
