/*
 * Drives the shop through presses. Checks that a purchase happens on the second press when the
 * money covers it, is refused otherwise, and is saved on leaving. Checks that the piggy bank adds
 * coins only when the static AppStore.pays flag allows the payment.
 */
using UnityEngine;
using Xunit;

public class ShopTests
{
	[Fact]
	public void TwoPressesBuyWhenTheMoneyIsEnoughAndLeavingSaves()
	{
		using (Game game = new Game("ScreenShop", "MONEY=1000", "BLT=0", "SS=0", "MM=0", "ARMR=3", "MUTE=50")) {
			game.Run("press SlowHalf", "wait 0.1", "press SlowHalf", "wait 0.1");
			// The first two presses bought a gun level for 700: 1000 becomes 300.
			Assert.Contains("text MoneyTxt: 300", game.Lines);
			Assert.Contains(game.Lines, l => l.StartsWith("text Cost1: Level 2") && l.EndsWith(" 1400$"));
			// The next level costs 1400, more than 300, so the second pair of presses is refused.
			// Escape then leaves and saves.
			game.Run("press SlowHalf", "wait 0.1", "press SlowHalf", "wait 0.1", "key Escape", "wait 0.5");
			Assert.Contains("text ShopTxt: You don't have enough money!!", game.Lines);
			Assert.Equal(300, game.Pref("MONEY"));
			Assert.Equal(1, game.Pref("BLT"));
			// The menu scene must be the very last line, after the prefs were written.
			Assert.Equal("scene MainMenu", game.Lines[game.Lines.Count - 1]);
			Assert.DoesNotContain(game.Lines, l => l.StartsWith("exception"));
		}
	}

	[Fact]
	public void PiggyBankAddsNoCoinsUnpaidAndThePackWhenPaid()
	{
		using (Game game = new Game("ScreenShop", "MONEY=100", "BLT=0", "SS=0", "MM=0", "ARMR=3", "MUTE=50")) {
			game.Run("axis Horizontal 1", "wait 0.1", "axis Horizontal 0", "press SlowHalf", "wait 0.5");
			Assert.False(game.Find<IAPServiceRequest>().buyCoins);
			Assert.Equal(100, game.Pref("MONEY"));
			// Unpaid, no pref is written and the money shown never reaches 1100.
			Assert.DoesNotContain(game.Lines, l => l.StartsWith("pref") || l == "text MoneyTxt: 1100");
			AppStore.pays = true;
			game.Run("press SlowHalf", "wait 0.5");
			Assert.Equal(1100, game.Pref("MONEY"));
			Assert.Contains("text MoneyTxt: 1100", game.Lines);
			// One line is from the start and one from the reload after the paid purchase.
			Assert.Equal(2, game.Lines.FindAll(l => l == "scene ScreenShop").Count);
			Assert.DoesNotContain(game.Lines, l => l.StartsWith("exception"));
		}
	}
}
