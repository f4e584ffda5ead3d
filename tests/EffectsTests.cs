/*
 * Runs the game frame by frame through Play and checks its effects: screen shakes move the camera
 * within their intensity and rumble the pad, crew and resources appear where asked, and each frame
 * marks the player's hex and counts down the bonus message. Scene.Status is a text line of top
 * state, pause, language, zone, position, island, player and rumble that the tests search.
 */
using System;
using UnityEngine;
using Xunit;

public class EffectsTests
{
	[Fact]
	public void EachShakeMovesTheCameraWithinItsIntensityAndRumbles()
	{
		MainScript main = Play.Start(eStartUp.SkipToFirstIsland);
		Play.Frames(1);
		ScreenShakeSettings s = main.ScreenShakeSettings;
		Transform camera = main.CameraController.IsoCamera.transform;
		Vector3 rest = camera.position;
		(Action shake, float intensity, float duration)[] shakes =
		{
			(main.ContainerDestroyShake, s.ContainerDestroyIntensity, s.ContainerDestroyDuration),
			(main.PlayerJumpLandShake, s.PlayerJumpLandIntensity, s.PlayerJumpLandDuration),
			(main.SmashableDestroyShake, s.SmashableDestroyIntensity, s.SmashableDestroyDuration),
			(main.PlayerLandHitScreenShake, s.PlayerHitsEnemyIntensity, s.PlayerHitsEnemyDuration),
			(main.PlayerDamagedShake, s.PlayerDamagedIntensity, s.PlayerDamagedDuration),
			(main.DoorOpenShake, s.DoorOpenIntensity, s.DoorOpenDuration),
			(main.ExplosionShake, s.ExplodeIntensity, s.ExplodeDuration),
			(main.BulletShootShake, s.BulletIntensity, s.BulletDuration),
			(main.BombDropShake, s.DropBombIntensity, s.DropBombDuration),
		};
		// Each shake is checked against the intensity and duration it reads from
		// ScreenShakeSettings.
		foreach((Action shake, float intensity, float duration) in shakes)
		{
			shake();
			// Checked before any frame runs, so the rumble must start within the shake call
			// itself.
			Assert.True(main.Controller.Vibration > 0f);
			Play.Frames(1);
			Vector3 offset = camera.position - rest;
			Assert.True(Math.Abs(offset.x) <= intensity && Math.Abs(offset.y) <= intensity && Math.Abs(offset.z) <= intensity);
			// Some axis must move, so a shake that leaves the camera still fails.
			Assert.True(offset.x != 0f || offset.y != 0f || offset.z != 0f);
			// A duration of 0.25 gives ceil(2.5) + 1 = 4 frames, after which the camera must be
			// back exactly, with no tolerance.
			Play.Frames((int)Math.Ceiling(duration * 10f) + 1);
			Assert.Equal(rest, camera.position);
		}

		main.PlayerDamagedShake();
		// This rumble holds at 0.25 through one frame and is 0 after the second.
		Assert.Equal(0.25f, main.Controller.Vibration);
		Play.Frames(1);
		Assert.Equal(0.25f, main.Controller.Vibration);
		Play.Frames(1);
		Assert.Equal(0f, main.Controller.Vibration);

		main.DoorOpenShake();
		Play.Frames(9);
		Assert.Equal(0.5f, main.Controller.Vibration, 3);
		Play.Frames(4);
		Assert.Equal(0.2f, main.Controller.Vibration, 3);
		// While paused, Status is expected to show rumble 0.10; after Escape resumes, the rumble
		// must reach 0 within two frames.
		Play.Frames(1, "P");
		Play.Frames(3);
		Assert.Contains("paused=True lang=EN_US zone=Jungle position=1 island=Jungle/1 player= rumble=0.10", Scene.Status);
		Play.Frames(1, "Escape");
		Play.Frames(2);
		Assert.Equal(0f, main.Controller.Vibration);
	}

	[Fact]
	public void CrewAndResourcesAreSpawnedWhereAsked()
	{
		MainScript main = Play.Start(eStartUp.SkipToFirstIsland);
		GameObject parent = new GameObject("Party");
		GameObject crew = main.CreateCrew(eCrewType.Warrior, parent, "Crew 1", new Vector3(1f, 2f, 3f));
		Assert.Same(parent.transform, crew.transform.parent);
		Assert.Equal(new Vector3(1f, 2f, 3f), crew.transform.position);
		Assert.Same(main.NavManager, crew.GetComponent<Brain>().NavManager);
		CrewStats stats = crew.GetComponent<CrewStats>();
		Assert.Equal(eCrewType.Warrior, stats.Archetype);
		Assert.False(stats.Avatars[0].activeSelf);
		Assert.True(stats.Avatars[1].activeSelf && crew.activeSelf);
		// Each crew gets its own avatar objects: a warrior shows avatar 1, a settler avatar 0, and
		// making the settler leaves the warrior's avatars unchanged.
		CrewStats settler = main.CreateCrew(eCrewType.Settler, parent, "Crew 3", Vector3.zero).GetComponent<CrewStats>();
		Assert.True(settler.Avatars[0].activeSelf && !settler.Avatars[1].activeSelf && stats.Avatars[1].activeSelf);
		Assert.NotSame(stats.Avatars[0], settler.Avatars[0]);
		Assert.Null(main.CreateActor(main.PrefabCrewMaster, null, "Crew 2", Vector3.zero).transform.parent);

		main.EjectResource(eResource.Tablet, new Vector3(4f, 0f, 4f));
		// Single also checks that exactly one active SimpleResource exists.
		SimpleResource resource = Assert.Single(UnityEngine.Object.FindObjectsOfType<SimpleResource>());
		Assert.Equal(eResource.Tablet, resource.ResourceType);
		Assert.Equal(new Vector3(4f, 0f, 4f), resource.transform.position);
		Vector3 velocity = resource.GetComponent<Rigidbody>().velocity;
		// The resource is expected to fly up at 0.4 and drift at most 0.2 sideways.
		Assert.Equal(0.4f, velocity.y, 4);
		Assert.True(Math.Abs(velocity.x) <= 0.2f && Math.Abs(velocity.z) <= 0.2f);

		Assert.Equal(new Vector3(5f, 0f, 0f), main.GetPlayerNode().Position);
	}

	[Fact]
	public void EachFrameMarksThePlayersHexAndCountsDownTheBonusMessage()
	{
		MainScript main = Play.Start(eStartUp.SkipToFirstIsland);
		Play.Frames(1);
		Hex first = main.PlayerScript.CurrentHex;
		Assert.Equal(Vector3.zero, first.transform.position);
		Assert.True(first.Visited);
		// At x = 9 the player is expected on the hex centred at x = 10.
		main.PlayerObject.transform.position = new Vector3(9f, 0f, 0f);
		Play.Frames(1);
		Assert.Equal(new Vector3(10f, 0f, 0f), main.PlayerScript.CurrentHex.transform.position);
		Assert.True(main.PlayerScript.CurrentHex.Visited);

		BonusMessage message = main.Menus.BonusMessage;
		message.gameObject.SetActive(true);
		// A TimeLeft of 0.25 must outlast two frames and run out on the third, which hides the
		// message.
		message.TimeLeft = 0.25f;
		Play.Frames(2);
		Assert.True(message.gameObject.activeSelf);
		Play.Frames(1);
		Assert.False(message.gameObject.activeSelf);
	}
}
