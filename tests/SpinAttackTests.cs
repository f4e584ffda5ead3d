/*
 * Tests the player's spin attack by holding KeypadEnter for a counted number of frames on the
 * first island. A charged release spins. An early release does nothing. A long hold spins without
 * any release. On a Full start's menu the same input never spins.
 */
using Xunit;

public class SpinAttackTests
{
	/// <summary>
	/// Runs one frame so that the player object exists before its SpinAttackData is fetched.
	/// </summary>
	private static SpinAttackData StartOnIsland()
	{
		Play.Start(eStartUp.SkipToFirstIsland);
		Play.Frames(1);
		return MainScript.Main.PlayerObject.GetComponent<SpinAttackData>();
	}

	[Fact]
	public void AChargedReleaseSpins()
	{
		SpinAttackData spin = StartOnIsland();
		Assert.False(spin.WeaponTrail.gameObject.activeSelf || spin.ParticleSystemCharging[0].isPlaying);
		// After nine held frames the attack is charged: the charging particles have stopped and
		// the charged ones emit.
		Play.Frames(9, "KeypadEnter");
		Assert.True(spin.ParticleSystemCharged[0].isPlaying && spin.ParticleSystemCharged[0].enableEmission);
		Assert.False(spin.ParticleSystemCharging[0].isPlaying);
		Play.Frames(1);
		Assert.Contains("player=spin_attack ", Scene.Status);
		Assert.False(spin.ParticleSystemCharged[0].enableEmission);
		Assert.True(spin.WeaponTrail.IsFading);
	}

	[Fact]
	public void AnEarlyReleaseDoesNothingAndAFullHoldTriggersByItself()
	{
		SpinAttackData spin = StartOnIsland();
		Play.Frames(3, "KeypadEnter");
		Assert.True(spin.ParticleSystemCharging[0].isPlaying);
		Play.Frames(1);
		Assert.Contains("player= ", Scene.Status);
		Assert.False(spin.ParticleSystemCharged[0].isPlaying);
		Assert.True(spin.WeaponTrail.IsFading);

		spin = StartOnIsland();
		// 49 held frames do not yet trigger the spin; by 60 held frames in total it spins with no
		// release.
		Play.Frames(49, "KeypadEnter");
		Assert.Contains("player= ", Scene.Status);
		Play.Frames(11, "KeypadEnter");
		Assert.Contains("player=spin_attack ", Scene.Status);
		Assert.False(spin.ParticleSystemCharged[0].enableEmission);

		Play.Start(eStartUp.Full);
		// On the start menu the same hold and release never reaches the player.
		Play.Frames(9, "KeypadEnter");
		Play.Frames(1);
		Assert.Contains("player= ", Scene.Status);
	}
}
