/*
 * Checks through Scene.Status that each eStartUp mode reaches its expected top state, zone and
 * island. It also checks that Reset destroys MainScript and rebuilds it on the next frame while
 * keeping the static TrophyManager and DesktopRes. A second test presses Return twice to go from
 * the start menu through island choice into play.
 */
using UnityEngine;
using Xunit;

public class StartUpTests
{
	[Fact]
	public void EachStartUpReachesItsState()
	{
		MainScript main = Play.Start(eStartUp.Full);
		Assert.Contains("top=start ", Scene.Status);
		Assert.True(main.Menus.StartMenu.gameObject.activeSelf && main.Menus.StartMenu.Backing.activeSelf);

		main = Play.Start(eStartUp.IslandChoose);
		Assert.Contains("top=choose_island paused=False lang=EN_US zone=Jungle position=1 island=none", Scene.Status);
		Assert.True(main.ChooseIslandSettings.Screen.activeSelf);

		main = Play.Start(eStartUp.SkipToFirstIslandDesert);
		// Island generation has finished after the first frame.
		Play.Frames(1);
		Assert.Contains("top=play paused=False lang=EN_US zone=Desert position=1 island=Desert/1", Scene.Status);
		Assert.True(main.GenerationFinished);
		Assert.False(main.Menus.StartMenu.Backing.activeSelf || main.Menus.ScreenCharacterSelect.BackingScenery.gameObject.activeSelf);

		Play.Start(eStartUp.SkipToSwampBoss);
		Play.Frames(1);
		Assert.Contains("island=Swamp/14", Scene.Status);

		main = Play.Start(eStartUp.CombatTest);
		// CombatTest has no Brain objects before its first frame.
		Assert.Empty(Object.FindObjectsOfType<Brain>());
		Play.Frames(1);
		Assert.Contains("top=play paused=False lang=EN_US zone=Jungle position=0 island=Jungle/0", Scene.Status);

		// These are held so the asserts below can show that Reset keeps the same static objects
		// through the rebuild.
		TrophyManager trophies = MainScript.TrophyManager;
		ESResolution desktop = ResolutionResolver.DesktopRes;
		main.Reset();
		Assert.Empty(Object.FindObjectsOfType<MainScript>());
		// One frame after Reset, a new MainScript exists and is back in the same CombatTest state.
		Play.Frames(1);
		Assert.NotSame(main, MainScript.Main);
		Assert.Contains("top=play paused=False lang=EN_US zone=Jungle position=0 island=Jungle/0", Scene.Status);
		Assert.Same(trophies, MainScript.TrophyManager);
		Assert.Same(desktop, ResolutionResolver.DesktopRes);
	}

	[Fact]
	public void FullStartGoesFromTheStartMenuToPlay()
	{
		MainScript main = Play.Start(eStartUp.Full);
		Play.Frames(1, "Return");
		Assert.Contains("top=choose_island paused=False lang=EN_US zone=Jungle position=1 island=none", Scene.Status);
		Assert.False(main.Menus.StartMenu.gameObject.activeSelf || main.Menus.StartMenu.Backing.activeSelf);
		// The HUD is hidden, with opacity 0, on island choice and fully shown, with opacity 1,
		// once play starts.
		Assert.Equal(0f, main.Menus.HUD.Opacity);
		Play.Frames(1);
		Play.Frames(1, "Return");
		Play.Frames(1);
		Assert.Contains("top=play paused=False lang=EN_US zone=Jungle position=1 island=Jungle/1", Scene.Status);
		Assert.Equal(1f, main.Menus.HUD.Opacity);
		Assert.False(main.ChooseIslandSettings.Screen.activeSelf);
	}
}
