/*
 * Plays whole games through the host and checks the ship's movement and fire, kills and scoring,
 * star and shield pickups, game over, pause, and the saved high-score table. Each test starts a
 * fresh run with Play.StartGame or Play.Start, and every assertion depends on how many frames the
 * preceding commands ran.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
	[Fact]
	public void TheShipRisesArrowsMoveItAndFireOneShotPer034sAndATouchDragsIt()
	{
		Play.StartGame();
		Assert.InRange(Play.Ship.transform.position.y, -5f, -4.8f);
		Play.Run("hold RightArrow 0.3");
		// 0.3 s of RightArrow from x 0 ends at x 3, to one decimal, which is 10 units a second.
		Assert.Equal(3f, Play.Ship.transform.position.x, 1);
		// Count sees only shots still live, so it is not a total of shots fired.
		Assert.Equal(1, Play.Count<Dan1>());
		Play.Run("wait 1", "hold UpArrow 1");
		Assert.Equal(3, Play.Count<Dan1>());
		// The touch is at the screen's centre, 360 by 640, and drags the ship to x 0 and y 2.45.
		Play.Run("touch 360 640 1");
		Assert.Equal(0f, Play.Ship.transform.position.x, 1);
		Assert.Equal(2.45f, Play.Ship.transform.position.y, 1);
	}

	[Fact]
	public void HitsKillByTheEnemysHitPointsAddItsScoreAndWavesFollowTheBanner()
	{
		Play.StartGame();
		Play.Spawn(Play.Enemies.diabay1opera.GetComponent<Diabay1Opera>().diabay1, 0f, -1f);
		// The Diabay1 sits just above the ship, so one press and 0.4 s kill it for 10 points and
		// leave one DestroyEx.
		Play.Run("press UpArrow", "wait 0.4");
		Assert.Equal(0, Play.Count<Diabay1>());
		Assert.Equal(10, OperaSystem.score);
		Assert.Equal(1, Play.Count<DestroyEx>());

		Play.Spawn(Play.Enemies.qv1operaRed.GetComponent<Quaivat1Opera>().quaivat1, 0f, -1f);
		// The Quaivat1Red survives two hits and dies on the third, adding 30 to the earlier 10.
		Play.Run("press UpArrow", "wait 0.4", "press UpArrow", "wait 0.4");
		Assert.Equal(1, Play.Count<Quaivat1Red>());
		Play.Run("press UpArrow", "wait 0.4");
		Assert.Equal(0, Play.Count<Quaivat1Red>());
		Assert.Equal(40, OperaSystem.score);

		Play.Run("wait 2.5");
		// After 2.5 s the explosion is gone and the STAGE 1 banner is up; its wave comes within 3
		// more seconds.
		Assert.Equal(0, Play.Count<DestroyEx>());
		Assert.Contains("STAGE 1", Play.Texts());
		Assert.Equal(0, Play.Count<Diabay1Opera>());
		Play.Run("wait 3");
		Assert.True(Play.Count<Diabay1Opera>() > 0);
	}

	// The star is yellow, then white from 1.35 s, then red from 2.55 s: the higher it drops, the later it is caught.
	[Theory]
	[InlineData(-2.5f, 2, "Dan2")]
	[InlineData(0f, 3, "Dan3")]
	[InlineData(2.5f, 4, "Dan4")]
	public void AKilledFormationDropsAStarWhoseColourSetsTheWeaponFor15s(float height, int weapon, string shot)
	{
		Play.StartGame();
		Play.Spawn(Play.Enemies.bnThienthach, 0f, height);
		// The bomb kills the formation at once for 30 points and leaves the star at x 2.
		Play.Spawn(Play.Dbomb, 0f, height);
		Play.Run("wait 0.1");
		Assert.Equal(30, OperaSystem.score);
		Assert.Equal(2f, Play.Live<Star>().transform.position.x);
		// 0.2 s of RightArrow moves the ship to x 2, under the star, and the starting height
		// decides the colour at which the star is caught.
		Play.Run("hold RightArrow 0.2", "wait 3.5");
		Assert.Equal(0, Play.Count<Star>());
		Assert.Equal(weapon, Player.dan1234);
		Play.Run("press UpArrow");
		Assert.Equal(1, Play.Count(shot));
		Play.Run("hold RightArrow 0.6", "wait 15");
		// After 15 s the weapon is back to 1.
		Assert.Equal(1, Player.dan1234);
	}

	[Fact]
	public void AKilledCarrierDropsAShieldOfUpToThreeLayers()
	{
		Play.StartGame();
		for (int i = 1; i <= 4; i++) {
			Play.TakeShield();
			// The fourth shield leaves three layers, as Math.Min(4, 3) is 3.
			Assert.Equal(System.Math.Min(i, 3), Player.intBaove);
		}
	}

	[Fact]
	public void AHitTakesAShieldLayerTheNextEndsTheGameAndTimeStops()
	{
		// Starts with a saved table of 5000, 4000 and 3000.
		Play.StartGame(Play.Table(5000, 4000, 3000, "A", "B", "C"));
		Play.TakeShield();
		Play.Shoot();
		Assert.Equal(0, Player.intBaove);
		// A second hit straight after the first leaves the ship; after 1.2 s the next hit ends the
		// game.
		Play.Shoot();
		Assert.NotNull(Play.Ship);
		Play.Run("wait 1.2");
		Play.Shoot();
		Assert.Null(Play.Ship);
		Assert.Contains("GAME OVER", Play.Texts());
		Play.Run("wait 3");
		Assert.Null(Play.Live<NamePlayer>());
		// Time stops between 3 and 4 s after game over, and going to the menu sets it back to 1.
		Assert.Equal(1f, Time.timeScale);
		Play.Run("wait 1");
		Assert.Equal(0f, Time.timeScale);
		Play.Run("click Menu", "wait 0.1");
		Assert.Equal("menu", Engine.scene);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void EnemiesThatSteerByTheShipFlyOnWithoutAnErrorOnceItIsLost()
	{
		StringWriter errors = new StringWriter();
		// Script exceptions are printed to the error stream by the engine, so an empty capture
		// means no script threw.
		Console.SetError(errors);
		Play.StartGame();
		Play.Spawn(Play.Enemies.finalUFO, 0f, 17f);
		Play.Spawn(Play.Enemies.diabay3opera, 3f, 0f);
		Play.Spawn(Play.Enemies.diabay3Baove, -3f, 0f);
		Play.Shoot();
		Assert.Null(Play.Ship);
		Play.Run("wait 3.5");
		Assert.Equal(0, Play.Count<Diabay3Opera>() + Play.Count<Diabay3Bonus>());
		Assert.Equal("", errors.ToString());
	}

	[Fact]
	public void PauseStopsTimeContinueResumesItExitLoadsTheMenu()
	{
		Play.StartGame();
		Play.Run("click Pause");
		Assert.Equal(0f, Time.timeScale);
		double time = Engine.time;
		Play.Run("hold LeftArrow 1");
		// At timeScale 0 each frame adds 0 to Engine.time, so holding LeftArrow neither advances
		// time nor moves the ship.
		Assert.Equal(time, Engine.time);
		Assert.Equal(0f, Play.Ship.transform.position.x);
		Play.Run("click Continue", "wait 1.1");
		Assert.Equal(1f, Time.timeScale);
		Play.Run("click Pause", "click Exit", "wait 0.1");
		Assert.Equal("menu", Engine.scene);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void SavedScoresRankInTheTopThreeAndTheMenuReadsThemBack()
	{
		Play.Start();
		Play.Run("wait 1.1");
		Finish(30, "type Ann");
		// A game finished without typing a name.
		Finish(-1, "");
		Finish(50, "type Cy");
		Finish(40, "type Dee");
		// The three highest scores, highest first: 50, 40 and 30.
		Assert.Equal(new[] { "HIGH SCORES", "Cy", "00050", "Dee", "00040", "Ann", "00030" }, Play.Texts());
	}

	// One game from the menu: the score set, the ship rammed by a Diabay1 (+10), the prompt answered.
	static void Finish(int score, string typed)
	{
		Play.Run("click Play", "wait 1.2");
		if (score >= 0) {
			// Set 10 below the target because ramming the Diabay1 adds 10.
			OperaSystem.score = score - 10;
		}
		// Spawned at the ship's own height so that it rams the ship.
		Play.Spawn(Play.Enemies.diabay1opera.GetComponent<Diabay1Opera>().diabay1, 0f, Play.Ship.transform.position.y);
		// 4.2 s lets the name prompt come up before typing and saving.
		Play.Run("wait 4.2", typed, "save");
		if (score < 0) {
			// With nothing typed, GameControl.control.b holds 10 and b2 holds "no name".
			Assert.Equal(10, GameControl.control.b);
			Assert.Equal("no name", GameControl.control.b2);
		}
		Play.Run("click Menu", "wait 1.1");
	}
}
