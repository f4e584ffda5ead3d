/*
 * Checks pausing, the debug warp screen and sailing on: pausing stops time and clouds and shows
 * the pause screen, the warp screen steps through zones and warps there, and sailing moves the
 * journey on and opens the island chooser.
 */
using UnityEngine;
using Xunit;

public class PauseTests
{
	[Fact]
	public void PauseStopsTimeAndResumeRestartsIt()
	{
		MainScript main = Play.Start(eStartUp.SkipToFirstIsland);
		// The first frame after Start ignores P; later, P pauses, a second P keeps the pause, and
		// Escape resumes.
		Play.Frames(1, "P");
		Assert.Contains("top=play paused=False", Scene.Status);
		float clouds = main.CloudProjector.transform.eulerAngles.y;
		Play.Frames(1);
		// Clouds turn while time runs and stay still at time scale 0.
		Assert.True(main.CloudProjector.transform.eulerAngles.y > clouds);

		Play.Frames(1, "P");
		Play.Frames(1);
		Play.Frames(1, "P");
		Assert.Contains("top=pause paused=True", Scene.Status);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(main.Menus.ScreenPause.gameObject.activeSelf);
		clouds = main.CloudProjector.transform.eulerAngles.y;
		Play.Frames(1);
		Assert.Equal(clouds, main.CloudProjector.transform.eulerAngles.y);

		Play.Frames(1, "Escape");
		Assert.Contains("top=play paused=False", Scene.Status);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(main.Menus.ScreenPause.gameObject.activeSelf);

		main.PreventPause = true;
		Play.Frames(1, "P");
		Assert.Contains("top=play paused=False", Scene.Status);
		main.PreventPause = false;

		// Pausing over the map hides the navbar, and Space leaves the pause.
		main.States.Push(new StateMap());
		Play.Frames(1);
		Play.Frames(1, "P");
		Assert.Contains("top=pause paused=True", Scene.Status);
		Assert.False(main.Menus.Navbar.gameObject.activeSelf);
		Play.Frames(1, "Space");
		Assert.Contains("top=play paused=False", Scene.Status);

		// In a full start the start menu is on top and P does not pause.
		Play.Start(eStartUp.Full);
		Play.Frames(1, "P");
		Assert.Contains("top=start paused=False", Scene.Status);
	}

	[Fact]
	public void WarpScreenWarpsToTheChosenZone()
	{
		MainScript main = Play.Start(eStartUp.SkipToFirstIsland);
		Play.Frames(1);
		Play.Frames(1, "Alpha1");
		Play.Frames(1, "Alpha1", "Escape");
		Assert.Contains("top=warp paused=True", Scene.Status);
		Assert.True(main.Menus.ScreenWarp.gameObject.activeSelf);
		// Space backs out to the pause, whose screen shows again a frame later.
		Play.Frames(1, "Space");
		Assert.Contains("top=pause paused=True", Scene.Status);
		Assert.False(main.Menus.ScreenWarp.gameObject.activeSelf);
		Play.Frames(1);
		Assert.True(main.Menus.ScreenPause.gameObject.activeSelf);

		Play.Frames(1, "Escape");
		Play.Frames(1, "Alpha1");
		Play.Frames(1, "Alpha1", "Escape");
		// The blank frame makes the second DownArrow a new press, so the zone moves two places
		// from Jungle, to Snow.
		Play.Frames(1, "DownArrow");
		Play.Frames(1);
		Play.Frames(1, "DownArrow");
		Play.Frames(1, "Return");
		// Warping resumes time, gives the machete, hides both screens, and generates the island
		// for a frame before play.
		Assert.Contains("top=generate paused=False lang=EN_US zone=Snow position=0", Scene.Status);
		Assert.Equal(1f, Time.timeScale);
		Assert.Contains(eUpgrade.Player_Machete, main.PlayerScript.Save().Upgrades);
		Assert.False(main.Menus.ScreenWarp.gameObject.activeSelf || main.Menus.ScreenPause.gameObject.activeSelf);
		Play.Frames(1);
		Assert.Contains("top=play paused=False lang=EN_US zone=Snow position=0 island=Snow/0", Scene.Status);
	}

	[Fact]
	public void SailingOnChoosesTheNextIsland()
	{
		MainScript main = Play.Start(eStartUp.SkipToFirstIsland);
		Play.Frames(1);
		// From play, WarpNext pushes the sail state, which on the next frame raises the position
		// from 1 to 2 and opens the chooser; over the chooser it changes nothing.
		main.WarpNext();
		Assert.Contains("top=sail ", Scene.Status);
		Play.Frames(1);
		Assert.Contains("top=choose_island paused=False lang=EN_US zone=Jungle position=2", Scene.Status);
		Assert.True(main.ChooseIslandSettings.Screen.activeSelf);

		main.WarpNext();
		Assert.Contains("top=choose_island ", Scene.Status);
		Play.Frames(1, "Return");
		Play.Frames(1);
		Assert.Contains("top=play paused=False lang=EN_US zone=Jungle position=2 island=Jungle/2", Scene.Status);
	}
}
