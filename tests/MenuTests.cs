/*
 * Checks the menu through the host. Loading hands over to the menu in one frame. Play and Quit
 * respond only once the menu has slid in and act about half a second after the click. Escape quits
 * at once. The high-score table shows a saved file, or placeholders when the file cannot be read.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void LoadingOpensTheMenuOnTheNextFrame()
	{
		Play.Start();
		Assert.Equal("loading", Engine.scene);
		// 0.016 s rounds to one frame, which is all the loading scene needs.
		Play.Run("wait 0.016");
		Assert.Equal("menu", Engine.scene);
		Assert.Equal("scene loading\nscene menu\n", Play.output.ToString());
	}

	[Fact]
	public void PlayOpensTheGameHalfASecondAfterAClickOnceItHasSlidIn()
	{
		Play.Start();
		Play.Run("wait 0.1", "click Play", "wait 1");
		// At 0.1 s the button cannot take a click yet; once it can, the scene changes between 0.45
		// and 0.55 s after the click.
		Assert.Contains("nothing to click: Play", Play.output.ToString());
		Assert.Equal("menu", Engine.scene);
		Play.Run("click Play", "wait 0.45");
		Assert.Equal("menu", Engine.scene);
		Play.Run("wait 0.1");
		Assert.Equal("unity", Engine.scene);
	}

	[Fact]
	public void QuitAndBackQuitTheGame()
	{
		Play.Start();
		Play.Run("wait 1", "click Quit", "wait 0.45");
		Assert.False(Engine.quit);
		Play.Run("wait 0.1");
		Assert.True(Engine.quit);

		Play.Start();
		Play.Run("wait 0.1", "press Escape");
		Assert.True(Engine.quit);
		Assert.EndsWith("quit\n", Play.output.ToString());
	}

	[Fact]
	public void TheTableShowsTheSavedFileOrDefaultsWhenItIsBroken()
	{
		Play.Start(Play.Table(120, 45, 7, "Ann", "Bo", "Cy"));
		Play.Run("wait 0.1");
		Assert.Equal(new[] { "HIGH SCORES", "Ann", "00120", "Bo", "00045", "Cy", "00007" }, Play.Texts());

		// Three bytes are too few to read as a table, so the placeholders show.
		Play.Start(new byte[] { 1, 2, 3 });
		Play.Run("wait 0.1");
		Assert.Equal(new[] { "HIGH SCORES", "_ _ _", "00000", "_ _ _", "00000", "_ _ _", "00000" }, Play.Texts());
	}
}
