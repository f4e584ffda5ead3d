using System;

[Serializable]
public class UserSettings
{
	/// <summary>
	/// Loads the user's key bindings.
	/// </summary>
	public void Load()
	{
		MainScript.Main.Controller.Keyboard.AttemptToLoadSettings();
	}
}
