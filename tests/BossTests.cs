/*
 * Kills stage bosses through the host and checks what follows: the stage counter, the score, the
 * banner, the end-game text and name prompt, and when the next wave or the final boss's helpers
 * appear.
 */
using UnityEngine;
using Xunit;

public class BossTests
{
	[Theory]
	[InlineData("semiUFO1", 2, "STAGE 2", "Diabay2Opera")]
	[InlineData("semiUFO13", 3, "STAGE 3", "Quaivat1Opera")]
	[InlineData("semiUFO2", 4, "STAGE 4", "Qv1Bonus")]
	[InlineData("semiUFO23", 5, "FINAL STAGE", "Diabay1Opera")]
	public void KillingAStageBossStartsTheNextStage(string name, int stage, string banner, string firstWave)
	{
		Play.StartGame();
		// Each name must be a public field of the live RandomEnemy; its value is the boss prefab.
		GameObject prefab = (GameObject)typeof(RandomEnemy).GetField(name).GetValue(Play.Enemies);
		GameObject boss = Play.Spawn(prefab, 0f, 15f);
		boss.GetComponent<SemiUFO>().hp = 3;
		// Screen x 360 is the middle of the 720-pixel screen, in line with the boss spawned at x
		// 0.
		Play.Run("touch 360 200 1.6");
		Assert.True(boss == null);
		Assert.Equal(stage, RandomEnemy.a);
		Assert.Equal(500, OperaSystem.score);
		Play.Run("wait 3");
		Assert.Contains(banner, Play.Texts());
		// Three seconds after the kill the banner is up but its first wave is not; that wave
		// arrives by 6.2 s.
		Assert.Equal(0, Play.Count(firstWave));
		Play.Run("wait 3.2");
		Assert.True(Play.Count(firstWave) > 0);
	}

	[Theory]
	[InlineData("dbomb")]
	[InlineData("d3")]
	public void TheFinalBossKilledByABombOrALaserShowsTheCongratulationThenTheSavePrompt(string weapon)
	{
		Play.StartGame();
		Play.Spawn(Play.Enemies.finalUFO, 0f, 17f);
		Play.Run("wait 1");
		FinalUFO.hp = 1;
		Vector3 at = Play.Live<FinalUFO>().transform.position;
		Play.Spawn(weapon == "dbomb" ? Play.Dbomb : Play.Live<Player>().dan3, at.x, at.y);
		Play.Run("wait 0.1");
		Assert.Null(Play.Live<FinalUFO>());
		Assert.Equal(6, RandomEnemy.a);
		Play.Run("wait 4.5");
		Assert.Contains("CONGRATULATION", Play.Texts());
		Assert.Null(Play.Live<NamePlayer>());
		Play.Run("wait 4");
		Assert.NotNull(Play.Live<NamePlayer>());
	}

	[Fact]
	public void TheFinalBossUnder240HpSendsAShieldCarrierThenSaucers()
	{
		Play.StartGame();
		Play.Spawn(Play.Enemies.finalUFO, 0f, 17f);
		Play.Run("wait 1");
		FinalUFO.hp = 239;
		Play.Run("wait 0.1");
		Assert.Equal(1, Play.Count("Diabay2Bonus"));
		Assert.Equal(0, Play.Count("Diabay2Opera"));
		// The saucers follow the carrier only after about another 1.3 s.
		Play.Run("wait 1.3");
		Assert.Equal(1, Play.Count("Diabay2Opera"));
	}
}
