using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayerTests
{
	/// <summary>Level 2 played to its first dialog and that closed with ELight: the ship is the player's
	/// (the waves hand it over on the frame after, and it is hit from the next).</summary>
	public static Game InControl(params string[] prefs)
	{
		Game game = new Game("Level2", new[] { "INPUT=0.3", "ARMR=60" }.Concat(prefs).ToArray());
		game.Run("wait 5", "press ELight", "wait 0.04");
		return game;
	}

	/// <summary>A copy of the catalogue's prefab from the pool, facing down the screen, as the waves spawn them.</summary>
	public static GameObject Spawn(string prefab, Vector3 at)
	{
		return ObjectPoolManager.CreatePooled((GameObject)Prefabs.Get(prefab), at, Quaternion.Euler(0, 180, 0));
	}

	public static int Count<T>() where T : Component
	{
		return Engine.Objects.Count(o => o.activeInHierarchy && o.GetComponent<T>() != null);
	}

	[Fact]
	public void ShipMovesByTheStickAndFiresItsTwinGuns()
	{
		using (Game game = InControl()) {
			Transform ship = game.Find<scriptPlayer>().transform;
			float x = ship.position.x;
			game.Run("axis Horizontal 1", "hold SlowHalf", "wait 0.2");
			// Sensitivity 0.3 times 200: 60 units a second.
			Assert.Equal(12, ship.position.x - x, 2);
			Assert.Equal(2, Engine.Objects.Count(o => o.activeInHierarchy && o.GetComponent<bullet>() != null && o.transform.position.z > ship.position.z));
			Assert.DoesNotContain(game.Lines, l => l.StartsWith("exception"));
		}
	}

	[Fact]
	public void ShipStopsAtItsBoundsAndTheDPadOverridesTheStick()
	{
		using (Game game = InControl()) {
			Transform ship = game.Find<scriptPlayer>().transform;
			// Each frame clamps before it moves, so a held stick leaves the ship one step out.
			game.Run("axis Horizontal 1", "axis Vertical -1", "wait 1.5");
			Assert.Equal(new Vector3(35.2f, 0, -23.2f), ship.position);
			game.Run("axis Horizontal 0", "axis Vertical 0", "wait 0.02");
			Assert.Equal(new Vector3(34, 0, -22), ship.position);
			game.Run("axis Horizontal 1", "axis DPadH -1", "axis DPadV 1", "wait 1.5", "axis DPadH 0", "axis DPadV 0", "axis Horizontal 0", "wait 0.02");
			Assert.Equal(new Vector3(-34, 0, 22), ship.position);
		}
	}

	static int VolleysInASecond(string level)
	{
		using (Game game = InControl(level)) {
			Transform ship = game.Find<scriptPlayer>().transform;
			game.Run("hold SlowHalf");
			int shots = 0;
			for (int frame = 0; frame < 50; frame++) {
				game.Run("wait 0.02");
				// A bullet fired this frame is still at its muzzle, 2 ahead of the ship.
				shots += Engine.Objects.Count(o => o.activeInHierarchy && o.GetComponent<bullet>() != null && Math.Abs(o.transform.position.z - ship.position.z - 2) < 0.01f);
			}
			return shots / 2;
		}
	}

	[Fact]
	public void GunsFireFasterAtHigherLevels()
	{
		// 0.3 s between volleys at level 0, 0.04 s (every third frame) at level 7.
		Assert.InRange(VolleysInASecond("BLT=0"), 3, 4);
		Assert.InRange(VolleysInASecond("BLT=7"), 16, 17);
	}

	[Fact]
	public void LightningDrainsItsBarAndOverheatsBackToTheGuns()
	{
		using (Game game = InControl()) {
			scriptPlayer player = game.Find<scriptPlayer>();
			game.Run("press Lb", "wait 1");
			Assert.True(player.lightningsCollider.enabled);
			game.Run("wait 6");
			// 0.07 a second while it burns, with no recharge meanwhile.
			Assert.InRange(player.lightningBarLevel, 0.5f, 0.56f);
			Assert.Equal(player.lightningBarLevel, GameObject.Find("LightningBar").transform.localScale.x, 2);
			game.Run("wait 8");
			Assert.Contains("text guiNames: OUT OF JUICE!!", game.Lines);
			Assert.False(player.lightningsCollider.enabled);
			Assert.False(player.audio.loop);
			game.Run("hold SlowHalf", "wait 0.1");
			Assert.True(Count<bullet>() > 0);
		}
	}

	[Fact]
	public void AHitCostsOneLifeAndBlinksTheShipInvincibleAndTheLastDestroysIt()
	{
		using (Game game = InControl("ARMR=2")) {
			scriptPlayer player = game.Find<scriptPlayer>();
			scriptSceneManager manager = game.Find<scriptSceneManager>();
			Spawn("alienBlt", player.transform.position);
			Spawn("alienBlt", player.transform.position);
			game.Run("wait 0.1");
			Assert.Equal(1, player.lives);
			Assert.Equal(1, manager.lives);
			Assert.Contains("text guiNames: DANGER!!\\n1 LIFE LEFT!", game.Lines);
			HashSet<bool> shown = new HashSet<bool>();
			for (int frame = 0; frame < 20; frame++) {
				game.Run("wait 0.02");
				shown.Add(player.renderer.enabled);
			}
			Assert.Equal(2, shown.Count);
			Spawn("alienBlt", player.transform.position);
			game.Run("wait 0.1");
			Assert.Equal(1, player.lives);

			game.Run("wait 3");
			Assert.True(player.renderer.enabled);
			Spawn("alienBlt", player.transform.position);
			game.Run("wait 0.1");
			Assert.Equal(0, player.lives);
			Assert.False(player.collider.enabled);
			Assert.Null(GameObject.Find("Shadow"));
			Assert.Null(GameObject.Find("MoneyMagnet"));
			game.Run("wait 4");
			Assert.Contains("scene ScreenShop", game.Lines);
		}
	}
}
