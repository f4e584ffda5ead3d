/*
 * Test helper that boots the game with a chosen joystick, keyboard settings file and system
 * language, then advances it one frame at a time. Test parallelization is turned off for the whole
 * assembly because each Start replaces the static MainScript.Main and the shared Input state.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game through the host's Scene, in a new persistent folder, and runs its frames.
/// </summary>
static class Play
{
	public static MainScript Start(eStartUp startUp, string joystick = null, string keyboardSettings = null, SystemLanguage systemLanguage = SystemLanguage.Unknown)
	{
		// Each call gets a new temp folder, so saves and settings from one test never reach the
		// next.
		string folder = Directory.CreateTempSubdirectory().FullName;
		if(keyboardSettings != null)
		{
			File.WriteAllText(Path.Combine(folder, "keyboard_settings_mac.yaml"), keyboardSettings);
		}
		Input.SetJoystickNames(joystick == null ? new string[0] : new[] { joystick });
		// Clears held keys before the build so the first frame sees no input left over from a
		// previous test.
		Input.SetFrame(new KeyCode[0], new string[0], new Dictionary<string, float>());
		Application.systemLanguage = systemLanguage;
		Scene.Build(startUp, folder);
		return MainScript.Main;
	}

	/// <summary>
	/// Every one of the count frames gets the same input names, which makes them keys held
	/// throughout; a count of 0 runs no frame.
	/// </summary>
	public static void Frames(int count, params string[] input)
	{
		for(int i = 0; i < count; i++)
		{
			Scene.Frame(input);
		}
	}
}
