/*
 * Checks two things about coins. Coins dropped beside the ship are pulled in and credited to the
 * money shown and saved. The money magnet's collider radius follows the saved MM level.
 */
using UnityEngine;
using Xunit;

public class CoinTests
{
	[Fact]
	public void CoinsBesideTheShipArePulledInAndAddTheirValuesToTheMoney()
	{
		using (Game game = PlayerTests.InControl("MONEY=100")) {
			scriptSceneManager manager = game.Find<scriptSceneManager>();
			Vector3 beside = game.Find<scriptPlayer>().transform.position + new Vector3(7, 0, 0);
			// Two copper (1), a silver (3) and a gold (6), as an enemy drops them.
			manager.StartCoroutine(manager.Coins(2, 1, 1, beside));
			game.Run("wait 2");
			// 100 saved, plus 2×1 + 1×3 + 1×6 = 11 from the coins.
			Assert.Equal(111, manager.money);
			Assert.Contains("text guiMoney: 111", game.Lines);
			// Every collected coin must be inactive afterwards.
			Assert.Equal(0, PlayerTests.Count<scriptCoins>());
		}
	}

	static float MagnetRadius(string level)
	{
		using (Game game = new Game("Level2", level)) {
			game.Run("wait 0.1");
			return game.Find<scriptMoneyMagnet>().sphereCol.radius;
		}
	}

	[Fact]
	public void MagnetRadiusFollowsTheMagnetLevel()
	{
		// Only the lowest and a higher level are checked.
		Assert.Equal(10, MagnetRadius("MM=0"));
		Assert.Equal(30, MagnetRadius("MM=4"));
	}
}
