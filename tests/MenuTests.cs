using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void FreshStartWritesTheNewSaveAndOpensTheLevelSelect()
	{
		using (Game game = new Game("scriptSplashScreen")) {
			// Escape on the idle title and a cancel of the quit box go back to the idle title.
			game.Run("wait 6", "key Escape", "press ELight", "press Start", "wait 3");
			Assert.Equal(new[] { "pref MUTE = 50", "pref INPUT = 0.3", "pref MONEY = 0", "pref FILTER = 0", "pref SS = 0", "pref MM = 0", "pref ARMR = 3", "pref LT = 0", "pref LVL = 1", "pref BUTTON = 1" }, game.Lines.FindAll(l => l.StartsWith("pref")));
			Assert.Equal("scene LevelSelect", game.Lines.FindLast(l => l.StartsWith("scene")));
			Assert.DoesNotContain(game.Lines, l => l.StartsWith("exception"));
		}
	}

	[Fact]
	public void LevelSelectStaysOnTheLastUnlockedLevelAndStartsTheChosenOne()
	{
		using (Game game = new Game("LevelSelect", "LVL=3", "MONEY=50", "BLT=2", "SS=1")) {
			game.Run("axis Horizontal 1", "wait 0.1", "axis Horizontal 0", "wait 0.1", "axis Horizontal -1", "wait 0.1", "axis Horizontal 0", "press SlowHalf", "wait 0.5");
			Assert.Contains("text MoneyTxt: 50", game.Lines);
			Assert.DoesNotContain(game.Lines, l => l.StartsWith("exception"));
			// The level chosen before the fade is the one that loads.
			game.Run("axis Horizontal -1", "wait 1.5");
			Assert.Equal(3, game.Pref("LT"));
			Assert.Contains("scene Level2", game.Lines);
			Assert.Null(game.Find<Music>());
		}
	}
}
