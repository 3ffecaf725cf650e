/*
 * Plays whole levels from scripted input. Runs are repeatable where Random is seeded. Checks that
 * a won level raises the saved level before the shop loads, that an open dialog stops the counted
 * log lines, and that losing all lives keeps the level.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
	/// <summary>The ship at the bottom, swept left and right, firing in bursts; each burst's
	/// press also moves an open dialog on by a line.</summary>
	static string[] Play(float seconds)
	{
		// The stick is held down for the whole run, keeping the ship at the bottom.
		List<string> commands = new List<string> { "axis Vertical -1" };
		// For 46 seconds, 46 / 0.6 ≈ 76.7, so bursts i = 0..76 run: 77 × 0.6 = 46.2 s of play.
		for (int i = 0; i < seconds / 0.6f; i++) {
			// The stick changes every third burst (1.8 s), alternating: i = 0 gives 0.5, i = 3
			// gives -0.5, i = 6 gives 0.5 again.
			if (i % 3 == 0)
				commands.Add("axis Horizontal " + (i % 6 == 0 ? "0.5" : "-0.5"));
			commands.AddRange(new[] { "hold SlowHalf", "wait 0.5", "release SlowHalf", "wait 0.1" });
		}
		return commands.ToArray();
	}

	[Fact]
	public void LevelRunsFromItsStartToTheShopAndRaisesTheLevel()
	{
		// A fixed seed keeps the waves, and so the asserted lines, the same on every run.
		Random.InitState(28);
		using (Game game = new Game("Level28", "ARMR=60", "BLT=7", "LVL=28", "MONEY=5", "INPUT=0.3", "MUTE=50")) {
			game.Run(Play(46));
			Assert.Contains("log 40", game.Lines);
			Assert.Contains(game.Lines, l => l.StartsWith("text guiDialogText: \\n"));
			int shop = game.Lines.IndexOf("scene ScreenShop");
			// The raised level must be saved before the shop scene loads.
			Assert.True(shop > game.Lines.IndexOf("pref LVL = 29"));
			Assert.StartsWith("pref MONEY = ", game.Lines[shop - 1]);
			Assert.Equal(29, game.Pref("LVL"));
			Assert.DoesNotContain(game.Lines, l => l.StartsWith("exception"));
		}
	}

	[Fact]
	public void AnOpenDialogHoldsTheCountUntilItIsClosed()
	{
		using (Game game = new Game("Level2", "ARMR=3", "LVL=2", "INPUT=0.3", "MUTE=50")) {
			game.Run("wait 8");
			// After 8 s with the first dialog still open, the count has stopped at 4.
			Assert.Equal("log 4", game.Lines.Last(l => l.StartsWith("log ")));
			game.Run("press ELight", "wait 1.5");
			Assert.Contains("log 7", game.Lines);
			game.Run("wait 6.5");
			Assert.Contains("log 13", game.Lines);
			Assert.Contains(Engine.Objects, o => o.activeInHierarchy && o.name == "astroidEGO(Clone)");
		}
	}

	[Fact]
	public void LosingEveryLifeEndsTheLevelWithoutRaisingIt()
	{
		Random.InitState(2);
		using (Game game = new Game("Level2", "ARMR=3", "LVL=2", "MONEY=40", "INPUT=0.3", "MUTE=50")) {
			game.Run("wait 4.5", "press ELight", "wait 1");
			GameObject ship = GameObject.Find("FeistyHamsterBase");
			// Each 3.5 s wait outlasts the invincible blink after a hit, so each bullet costs a
			// life.
			for (int hit = 0; hit < 3; hit++) {
				PlayerTests.Spawn("alienBlt", ship.transform.position);
				game.Run("wait 3.5");
			}
			Assert.Equal(0, game.Find<scriptSceneManager>().lives);
			game.Run("wait 4");
			// Money is saved unchanged at 40 when the level is lost.
			Assert.Contains("pref MONEY = 40", game.Lines);
			Assert.Contains("scene ScreenShop", game.Lines);
			Assert.Equal(2, game.Pref("LVL"));
		}
	}
}
