/*
 * Checks the keyboard bindings file in the persistent data folder: a missing file is written from
 * the shipped defaults, a valid one rebinds keys, and bad key names, unknown bindings or broken
 * text leave the default bindings in place.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class KeyboardSettingsTests
{
	/// <summary>
	/// Read from the Resources folder in the test's output directory.
	/// </summary>
	private static readonly string Shipped = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", "keyboard_settings_mac.yaml"));

	[Fact]
	public void DefaultsAreWrittenWhenAbsentAndBindingsAppliedWhenPresent()
	{
		MainScript main = Play.Start(eStartUp.SkipToFirstIsland);
		Assert.Equal(Shipped, File.ReadAllText(Path.Combine(Application.persistentDataPath, "keyboard_settings_mac.yaml")));
		Assert.Equal(KeyCode.Escape, main.Controller.Keyboard.Options);

		// With pause on P, Escape no longer pauses, a second P closes the pause, and R held with P
		// opens warp.
		main = Play.Start(eStartUp.SkipToFirstIsland, null, Shipped.Replace("pause: Escape", "pause: P").Replace("crew_menu: Alpha1", "crew_menu: R"));
		Assert.Equal(KeyCode.P, main.Controller.Keyboard.Options);
		Assert.Equal(KeyCode.R, main.Controller.Keyboard.R1);
		Play.Frames(1);
		Play.Frames(1, "Escape");
		Assert.Contains("top=play paused=False", Scene.Status);
		Play.Frames(1, "P");
		Play.Frames(1);
		Play.Frames(1, "P");
		Assert.Contains("top=play paused=False", Scene.Status);
		Play.Frames(1, "R");
		Play.Frames(1, "R", "P");
		Assert.Contains("top=warp paused=True", Scene.Status);
	}

	[Fact]
	public void UnknownKeyNamesAndBrokenFilesKeepTheBindings()
	{
		// Lowercase q is expected to bind Q, while the unknown key name leaves pause on Escape.
		MainScript main = Play.Start(eStartUp.SkipToFirstIsland, null, Shipped.Replace("pause: Escape", "pause: NoSuchKey").Replace("interact: E", "interact: q"));
		Assert.Equal(KeyCode.Escape, main.Controller.Keyboard.Options);
		Assert.Equal(KeyCode.Q, main.Controller.Keyboard.Accept);

		// An unknown binding name or unparsable text drops the whole file, so even the valid
		// pause: P is ignored.
		main = Play.Start(eStartUp.SkipToFirstIsland, null, "pause: P\nno_such_binding: R\n");
		Assert.Equal(KeyCode.Escape, main.Controller.Keyboard.Options);
		main = Play.Start(eStartUp.SkipToFirstIsland, null, "pause: [P\n");
		Assert.Equal(KeyCode.Escape, main.Controller.Keyboard.Options);
		Play.Frames(1);
		Play.Frames(1, "Escape");
		Assert.Contains("top=pause paused=True", Scene.Status);
	}
}
