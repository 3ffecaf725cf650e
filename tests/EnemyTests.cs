using System.Linq;
using UnityEngine;
using Xunit;

public class EnemyTests
{
	static GameObject Spawn(string prefab, Vector3 at) { return PlayerTests.Spawn(prefab, at); }

	/// <summary>Bullets of that prefab fired into the target, all in one frame.</summary>
	static void Hit(Game game, Component target, string bullet, int count)
	{
		for (int i = 0; i < count; i++)
			Spawn(bullet, target.transform.position);
		game.Run("wait 0.04");
	}

	[Fact]
	public void ATwinGunBulletKillsAnAlienWhichDropsCoinsAndGoesBackToThePoolWhole()
	{
		using (Game game = PlayerTests.InControl()) {
			Vector3 ahead = game.Find<scriptPlayer>().transform.position + new Vector3(0, 0, 16);
			GameObject alien = Spawn("alienGO", ahead);
			game.Run("hold SlowHalf", "wait 0.2", "release SlowHalf");
			Assert.False(alien.activeSelf);
			game.Run("wait 0.3");
			// Coins(4, 2, 0): four copper (1) and two silver (3).
			scriptCoins[] coins = Engine.Objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<scriptCoins>()).Where(c => c != null).ToArray();
			Assert.Equal(6, coins.Length);
			Assert.Equal(10, coins.Sum(c => c.coinValue));
			// The pool hands the same alien out again, with its life back: it lives on.
			Assert.Same(alien, Spawn("alienGO", ahead));
			game.Run("wait 0.1");
			Assert.True(alien.activeSelf);
			// A leaf scrolls down the screen and goes back to the pool past the bottom.
			GameObject leaf = Spawn("leafMid", new Vector3(-30, 0, -45));
			game.Run("wait 0.6");
			Assert.False(leaf.activeSelf);
			Assert.DoesNotContain(game.Lines, l => l.StartsWith("exception"));
		}
	}

	[Fact]
	public void TwinGunsTakeThreeSpreadShotOneAndLightningSixEveryFifthOfASecond()
	{
		using (Game game = PlayerTests.InControl()) {
			// An asteroid has 3 life.
			GameObject rock = Spawn("astroidAGO", new Vector3(-20, 0, 20));
			Hit(game, rock.transform, "SS0", 2);
			Assert.True(rock.activeSelf);
			Hit(game, rock.transform, "SS0", 1);
			Assert.False(rock.activeSelf);
			rock = Spawn("astroidAGO", new Vector3(20, 0, 20));
			Hit(game, rock.transform, "BLT0", 1);
			Assert.False(rock.activeSelf);

			// A flower of 15 life in the lightning ahead of the ship lasts three ticks.
			scriptPlayer player = game.Find<scriptPlayer>();
			GameObject flower = Spawn("flowerIGO", player.lightnings.transform.position + new Vector3(0, 0, 3));
			game.Run("press Lb");
			while (!player.lightningsCollider.enabled)
				game.Run("wait 0.02");
			game.Run("wait 0.3");
			Assert.True(flower.activeSelf);
			game.Run("wait 0.3");
			Assert.False(flower.activeSelf);
		}
	}

	[Fact]
	public void EachBossTurretKilledCountsTheBossDownOnceAndTheLastDropsItsLegs()
	{
		using (Game game = PlayerTests.InControl()) {
			scriptBossa bossa = ((GameObject)Object.Instantiate(Prefabs.Get("bossa"), new Vector3(0, 0, 40), Quaternion.identity)).GetComponent<scriptBossa>();
			scriptBossaTurret[] turrets = Engine.Objects.Select(o => o.GetComponent<scriptBossaTurret>()).Where(t => t != null && t.bossA == bossa).ToArray();
			// 25 life: nine twin-gun bullets.
			Hit(game, turrets[0], "BLT0", 9);
			game.Run("wait 0.5");
			Assert.Equal(3, bossa.turretsLeft);
			foreach (scriptBossaTurret turret in turrets.Skip(1))
				Hit(game, turret, "BLT0", 9);
			game.Run("wait 0.1");
			Assert.Equal(0, bossa.turretsLeft);
			Assert.True(bossa.bossLegs.isDead);
			Assert.Null(bossa.bossLegs.transform.parent);
		}
	}
}
