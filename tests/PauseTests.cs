/*
 * Starts a level and closes its first dialog. Checks that Start freezes time and the log count and
 * resumes both, and that quitting from the pause menu needs a confirming second press.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PauseTests
{
	static Game AfterTheFirstDialog()
	{
		Game game = new Game("Level2", "ARMR=3", "LVL=2", "INPUT=0.3", "MUTE=50");
		// 4.5 s reaches the first dialog, ELight closes it, and 1 s lets play resume.
		game.Run("wait 4.5", "press ELight", "wait 1");
		return game;
	}

	[Fact]
	public void StartPausesTheLevelAndStartResumesIt()
	{
		using (Game game = AfterTheFirstDialog()) {
			game.Run("press Start");
			Assert.Equal(0, Time.timeScale);
			int counted = game.Lines.Count(l => l.StartsWith("log "));
			game.Run("wait 2");
			// No new log lines while timeScale is 0.
			Assert.Equal(counted, game.Lines.Count(l => l.StartsWith("log ")));
			game.Run("press Start", "wait 1.5");
			Assert.Equal(1, Time.timeScale);
			Assert.Contains("pref MUTE = 50", game.Lines);
			Assert.True(game.Lines.Count(l => l.StartsWith("log ")) > counted);
		}
	}

	[Fact]
	public void QuitAsksToConfirmThenLoadsTheShop()
	{
		using (Game game = AfterTheFirstDialog()) {
			game.Run("press Start", "axis Vertical -1", "wait 0.1", "axis Vertical 0", "wait 0.1", "axis Horizontal 1", "wait 0.1", "axis Horizontal 0");
			game.Run("press SlowHalf", "wait 3");
			// The first press only opens the confirmation, and the shop has not loaded after 3 s.
			Assert.DoesNotContain("scene ScreenShop", game.Lines);
			game.Run("press SlowHalf", "wait 2.5");
			Assert.Contains("scene ScreenShop", game.Lines);
		}
	}
}
