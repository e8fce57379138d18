using UnityEngine;
using Xunit;

public class BossTests
{
	[Fact]
	public void KillingTheStage1BossStartsStage2()
	{
		Play.StartGame();
		GameObject boss = Play.Spawn(Play.Enemies.semiUFO1, 0f, 15f);
		boss.GetComponent<SemiUFO>().hp = 3;
		Play.Run("touch 360 200 1.6");
		Assert.True(boss == null);
		Assert.Equal(2, RandomEnemy.a);
		Assert.Equal(500, OperaSystem.score);
		Play.Run("wait 3");
		Assert.Contains("STAGE 2", Play.Texts());
		Assert.Equal(0, Play.Count<Diabay2Opera>());
		Play.Run("wait 3.2");
		Assert.True(Play.Count<Diabay2Opera>() > 0);
	}

	[Fact]
	public void TheFinalBossKilledByABombShowsTheCongratulationThenTheSavePrompt()
	{
		Play.StartGame();
		Play.Spawn(Play.Enemies.finalUFO, 0f, 17f);
		Play.Run("wait 1");
		FinalUFO.hp = 3;
		Play.Spawn(Play.Dbomb, Play.Live<FinalUFO>().transform.position.x, Play.Live<FinalUFO>().transform.position.y);
		Play.Run("wait 0.1");
		Assert.Null(Play.Live<FinalUFO>());
		Assert.Equal(6, RandomEnemy.a);
		Play.Run("wait 4.5");
		Assert.Contains("CONGRATULATION", Play.Texts());
		Assert.Null(Play.Live<NamePlayer>());
		Play.Run("wait 4");
		Assert.NotNull(Play.Live<NamePlayer>());
	}
}
