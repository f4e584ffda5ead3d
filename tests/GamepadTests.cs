/*
 * Checks that the joystick name given to Play.Start picks the controller scheme, and that each
 * scheme's buttons and dpad drive the pause and warp screens; an unknown or missing name leaves no
 * scheme.
 */
using Xunit;

public class GamepadTests
{
	/// <summary>
	/// Holding the R1 button for one frame and then pressing Options while it is still held opens
	/// the warp screen over the pause.
	/// </summary>
	private static MainScript OpenWarp(string joystick, string r1, string options)
	{
		MainScript main = Play.Start(eStartUp.SkipToFirstIsland, joystick);
		Play.Frames(1);
		Play.Frames(1, r1);
		Play.Frames(1, r1, options);
		Assert.Contains("top=warp paused=True", Scene.Status);
		return main;
	}

	[Fact]
	public void TheJoystickNameChoosesTheScheme()
	{
		MainScript main = Play.Start(eStartUp.SkipToFirstIsland, SchemePS4.Id);
		Play.Frames(1);
		Play.Frames(1, "Options");
		Assert.Contains("top=pause paused=True", Scene.Status);
		Assert.IsType<SchemePS4>(main.Controller.Scheme);
		Play.Frames(1);
		Play.Frames(1, "Circle");
		Assert.Contains("top=play paused=False", Scene.Status);

		main = Play.Start(eStartUp.SkipToFirstIsland, SchemeLogitechF710.Id);
		Play.Frames(1);
		Play.Frames(1, "R2");
		Assert.Contains("top=pause paused=True", Scene.Status);

		foreach(string joystick in new[] { null, "Some Other Pad" })
		{
			main = Play.Start(eStartUp.SkipToFirstIsland, joystick);
			Play.Frames(1);
			Play.Frames(1, "Options");
			Play.Frames(1, "R2");
			Assert.Contains("top=play paused=False", Scene.Status);
			Assert.Null(main.Controller.Scheme);
		}
	}

	[Fact]
	public void AnAxisDpadCrossesHalfWayAndAButtonDpadIsPressed()
	{
		OpenWarp(SchemePS4.Id, "R1", "Options");
		// The axis at -0.3 does not count, and at -1 it counts once although held for two frames,
		// so the zone moves one step before X accepts.
		Play.Frames(1, "DpadY=-0.3");
		Play.Frames(2, "DpadY=-1");
		Play.Frames(1, "X");
		Play.Frames(1);
		Assert.Contains("top=play paused=False lang=EN_US zone=Atlantis position=0 island=Atlantis/0", Scene.Status);

		OpenWarp(SchemeXbox360.Id, "14", "Options");
		Play.Frames(1, "L2");
		Play.Frames(1, "16");
		Play.Frames(1);
		Assert.Contains("top=play paused=False lang=EN_US zone=Desert position=0 island=Desert/0", Scene.Status);
	}
}
