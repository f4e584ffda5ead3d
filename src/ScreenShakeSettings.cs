/*
 * Serializable pairs of shake intensity and duration for each game event, matching the two
 * arguments of IsoCamera.Shake.
 */
using System;

[Serializable]
public class ScreenShakeSettings
{
	/// <summary>
	/// Intensity is the largest offset IsoCamera applies on each axis; duration is in seconds,
	/// counted down by Time.deltaTime.
	/// </summary>
	public float ContainerDestroyIntensity = 0.3f;
	public float ContainerDestroyDuration = 0.3f;
	public float PlayerJumpLandIntensity = 0.2f;
	public float PlayerJumpLandDuration = 0.2f;
	public float SmashableDestroyIntensity = 0.2f;
	public float SmashableDestroyDuration = 0.2f;
	public float PlayerHitsEnemyIntensity = 0.1f;
	public float PlayerHitsEnemyDuration = 0.15f;
	public float PlayerDamagedIntensity = 0.3f;
	public float PlayerDamagedDuration = 0.2f;
	public float DoorOpenIntensity = 0.2f;
	public float DoorOpenDuration = 1f;
	public float ExplodeIntensity = 0.5f;
	public float ExplodeDuration = 0.5f;
	public float BulletIntensity = 0.1f;
	public float BulletDuration = 0.15f;
	public float DropBombIntensity = 0.4f;
	public float DropBombDuration = 0.3f;
}
