// The prefab catalogue: one table that serves the scenes' prefab fields and Resources.Load. Each
// name gives the script that the prefab carries, its layer (8 twin-gun bullets, 9 spread shot,
// 10 player, 11 coins, 12 enemies and their bullets, 13 lightning), its collider and its parts,
// from what the scripts read of it. Textures are blank placeholders.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Prefabs
{
	class Entry
	{
		public Type script;
		public int layer;
		public float radius;
		public Action<GameObject> setup;
	}

	static readonly Dictionary<string, Entry> table = new Dictionary<string, Entry>();
	static readonly Dictionary<string, UnityEngine.Object> made = new Dictionary<string, UnityEngine.Object>();

	static void Add(string names, Type script, int layer = 0, float radius = 0, Action<GameObject> setup = null)
	{
		foreach (string name in names.Split(' '))
			table[name] = new Entry { script = script, layer = layer, radius = radius, setup = setup };
	}

	/// <summary>A sprite sheet of 8 by 8 frames of 64 pixels, played at 30 frames a second.</summary>
	static Action<GameObject> Sprite<T>(int frames = 8) where T : MonoBehaviour
	{
		return go => {
			T script = go.GetComponent<T>();
			Set(script, "spriteDimensions", new spriteDetails { frameWidth = 64, frameHeight = 64, columns = 8, frameCount = frames });
			Set(script, "framesPerSecond", 30f);
			Set(script, "textureSize", new Vector2(512, 512));
		};
	}

	static void Set(Component script, string field, object value)
	{
		script.GetType().GetField(field).SetValue(script, value);
	}

	/// <summary>A part of a prefab: a child at that place, turned by yaw degrees about y, with the given components.</summary>
	static GameObject Part(GameObject parent, string name, Vector3 at, float yaw = 0, params Type[] types)
	{
		GameObject go = Scenes.Make(name, types);
		go.transform.parent = parent.transform;
		go.transform.localPosition = at;
		go.transform.localRotation = Quaternion.Euler(0, yaw, 0);
		return go;
	}

	/// <summary>A part that is hit on its own: an enemy script on layer 12 with its sphere.</summary>
	static T Hittable<T>(GameObject parent, string name, Vector3 at, float radius) where T : MonoBehaviour
	{
		GameObject go = Part(parent, name, at, 0, typeof(T), typeof(SphereCollider));
		go.layer = 12;
		go.GetComponent<SphereCollider>().radius = radius;
		return go.GetComponent<T>();
	}

	/// <summary>A point the enemy looks at the player from, in front of it, where its shots start.</summary>
	static Transform Eye(GameObject parent, string name, float ahead = 2)
	{
		return Part(parent, name, new Vector3(0, 0, ahead)).transform;
	}

	/// <summary>Five pivots at the enemy's centre, 72 degrees apart: the flowers' star of shots.</summary>
	static Transform[] Star(GameObject parent)
	{
		return Enumerable.Range(0, 5).Select(i => Part(parent, "flowerSocket" + (char)('A' + i), Vector3.zero, 72 * i).transform).ToArray();
	}

	static Prefabs()
	{
		// Sprite sheets: the explosion plays four rows once; coins spin in one row for as long as
		// they live, so they do not end with the row.
		Add("aniBulletGO", typeof(aniBullet), setup: Sprite<aniBullet>());
		Add("xplsion Xplsion Explsn", typeof(scriptExplosionSprite), setup: Sprite<scriptExplosionSprite>(32));
		Add("shockWave", typeof(scriptShockWave), setup: Sprite<scriptShockWave>());
		int[] coinValues = { 1, 3, 6 };
		string[] coins = { "copperGO", "silverGO", "goldGO" };
		for (int i = 0; i < coins.Length; i++) {
			int value = coinValues[i];
			Add(coins[i], typeof(scriptCoins), 11, 1, go => {
				Sprite<scriptCoins>()(go);
				go.GetComponent<scriptCoins>().coinValue = value;
				go.GetComponent<scriptCoins>().oneShot = false;
			});
		}
		for (int i = 0; i < 8; i++) {
			Add("BLT" + i, typeof(bullet), 8, 0.5f);
			Add("SS" + i, typeof(SSBullet), 9, 0.5f);
		}
		Add("alienBlt alBullets", typeof(alienBullet), 12, 0.5f);
		Add("prplBlt", typeof(scriptPurpleBullet), 12, 0.5f);
		Add("ToxW", typeof(scriptToxicWaste), 12, 1.5f);
		Add("sploMark", typeof(scriptSploMark));

		// Enemies fly in the ship's plane (y 0), so a sphere of about their size is their hit
		// area. Those that stand on the ground below (eggs at y -20, craters down to y -10) reach
		// up to the plane as a tall collider would.
		Add("alienGO smalAlien", typeof(scriptAlien), 12, 2.5f, go => go.GetComponent<scriptAlien>().alienLookatPlayer = Eye(go, "alienLookatPlayer"));
		// The two big bosses wait with their centre at z 65, beyond the top of the screen (z 25);
		// their bodies reach down into it, so their sphere does.
		Add("alienBigGO AlienBig", typeof(scriptAlienBig), 12, 46);
		Add("antsGO AntsGO antGO", typeof(scriptAnts), 12, 1.5f, go => go.GetComponent<scriptAnts>().antsLookAt = Eye(go, "antsLookAt", 1));
		string[] astroids = { "astroidAGO", "astroidBGO", "astroidCGO", "astroidDGO", "astroidEGO", "astroidFGO", "astroidGGO" };
		for (int i = 0; i < astroids.Length; i++) {
			int room = i;
			// The room picks the coins; the later rocks are the bigger ones.
			Add(astroids[i], typeof(scriptAstroids), 12, 2 + room * 0.3f, go => go.GetComponent<scriptAstroids>().poolRoomNumber = room);
		}
		Add("bunnyBGO rabbitB", typeof(scriptSpaceRabbit), 12, 2, go => go.GetComponent<scriptSpaceRabbit>().spaceRabbitLookatPlayer = Eye(go, "spaceRabbitLookatPlayer"));
		Add("bunnyGGO rabbitG", typeof(scriptSpaceRabbitG), 12, 2);
		Add("bunnyPGO BunnyP", typeof(scriptBunnyP), 12, 46, go => go.GetComponent<scriptBunnyP>().lookAt = Eye(go, "lookAt", 6));
		Add("craterGO", typeof(scriptCrater), 12, 11);
		Add("craterPicGO", typeof(scriptCrater), 12, 11, go => go.GetComponent<scriptCrater>().whichUse = true);
		Add("eggGO", typeof(scriptEggs), 12, 21);
		Add("fishGO", typeof(scriptFish), 12, 2, go => {
			scriptFish fish = go.GetComponent<scriptFish>();
			fish.fishLookatPlayer = Eye(go, "fishLookatPlayer");
			fish.fishLookatPlayerA = Part(fish.fishLookatPlayer.gameObject, "fishLookatPlayerA", Vector3.zero, -20).transform;
			fish.fishLookatPlayerB = Part(fish.fishLookatPlayer.gameObject, "fishLookatPlayerB", Vector3.zero, 20).transform;
		});
		Add("flowerIGO", typeof(scriptFlowerEyes), 12, 3, go => {
			scriptFlowerEyes flower = go.GetComponent<scriptFlowerEyes>();
			Transform[] star = Star(go);
			flower.flowerSocketA = star[0];
			flower.flowerSocketB = star[1];
			flower.flowerSocketC = star[2];
			flower.flowerSocketD = star[3];
			flower.flowerSocketE = star[4];
		});
		Add("horneyGO", typeof(scriptHorney), 12, 4);
		Add("leafBig", typeof(scriptLeafs), 12, 5);
		Add("leafMid", typeof(scriptLeafs), 12, 3.5f);
		Add("leafSmall", typeof(scriptLeafs), 12, 2.5f);
		// The mine drifts down until its detector, wider than the mine and on no hurting layer,
		// feels the ship; then it homes in.
		Add("mineGO mines", typeof(scriptMine), 12, 1.5f, go => {
			GameObject detector = Part(go, "mineDetector", Vector3.zero, 0, typeof(scriptMineDetector), typeof(SphereCollider));
			detector.GetComponent<SphereCollider>().radius = 8;
			detector.GetComponent<scriptMineDetector>().mine = go.GetComponent<scriptMine>();
		});
		// The stalk walks on the ground (y -20); the cap that is shot stands up in the ship's plane.
		Add("mushL mushR", typeof(scriptMush), setup: go => Hittable<scriptmmush>(go, "mushroom", new Vector3(0, 20, 0), 3));
		Add("pic", typeof(scriptPic), 12, 3);
		Add("scarabGO", typeof(scriptScarab), 12, 2.5f, go => go.GetComponent<scriptScarab>().scarabLookatP = Eye(go, "scarabLookatP"));
		Add("tentacleGO", typeof(scriptTentacle), 12, 3, go => {
			scriptTentacle tentacle = go.GetComponent<scriptTentacle>();
			tentacle.fishLookatPlayer = Eye(go, "fishLookatPlayer", 3);
			tentacle.fishLookatPlayerA = Part(tentacle.fishLookatPlayer.gameObject, "fishLookatPlayerA", Vector3.zero, -20).transform;
			tentacle.fishLookatPlayerB = Part(tentacle.fishLookatPlayer.gameObject, "fishLookatPlayerB", Vector3.zero, 20).transform;
		});
		// The socle scrolls with the ground and carries the turret that is shot and its canon.
		Add("turret", typeof(scriptTurretSocle), setup: go => {
			scriptTurretSocle socle = go.GetComponent<scriptTurretSocle>();
			scriptTurret turret = Hittable<scriptTurret>(go, "turretGO", Vector3.zero, 2.5f);
			turret.turretLookatPlayer = Eye(turret.gameObject, "turretLookatPlayer");
			socle.turretGO = turret.gameObject;
			socle.canonGO = Part(turret.gameObject, "canonGO", new Vector3(0, 0, 1));
		});
		Add("versGO", typeof(scriptVers), 12, 1.5f, go => go.GetComponent<scriptVers>().versLookat = Eye(go, "versLookat", 1));

		// Bosses that a level scene holds, with their parts; their scripts wait disabled until the
		// level's waves enable them. Their sockets face down the screen (yaw 180).
		Add("bossa", typeof(scriptBossa), 12, 8, go => {
			scriptBossa bossa = go.GetComponent<scriptBossa>();
			bossa.bulletSocketA = Part(go, "bulletSocketA", new Vector3(-4, 0, -6), 170).transform;
			bossa.bulletSocketB = Part(go, "bulletSocketB", new Vector3(0, 0, -7), 180).transform;
			bossa.bulletSocketC = Part(go, "bulletSocketC", new Vector3(4, 0, -6), 190).transform;
			bossa.bossLegs = Part(go, "bossLegs", Vector3.zero, 0, typeof(scriptBossaLegs)).GetComponent<scriptBossaLegs>();
			bossa.bossLegs.bossToParent = go.transform;
			Vector3[] at = { new Vector3(-10, 0, -2), new Vector3(-6, 0, 3), new Vector3(6, 0, 3), new Vector3(10, 0, -2) };
			for (int i = 0; i < bossa.turretsLeft; i++) {
				scriptBossaTurret turret = Hittable<scriptBossaTurret>(go, "bossTurret" + i, at[i], 2);
				turret.bossA = bossa;
				turret.turretLookatPlayer = Eye(turret.gameObject, "turretLookatPlayer");
				turret.turretShootingSocket = Part(turret.gameObject, "turretShootingSocket", new Vector3(0, 0, 2)).transform;
			}
		});
		Add("BossB", typeof(scriptBossB), 12, 8, go => {
			scriptBossB boss = go.GetComponent<scriptBossB>();
			boss.bulletSocketA = Part(go, "bulletSocketA", new Vector3(0, 0, -6), 180).transform;
			scriptFlowerEyesBoss[] flowers = Enumerable.Range(0, 6).Select(i => {
				scriptFlowerEyesBoss flower = Hittable<scriptFlowerEyesBoss>(go, "flower" + (char)('A' + i), Quaternion.Euler(0, 60 * i, 0) * new Vector3(0, 0, 11), 2.5f);
				Transform[] star = Star(flower.gameObject);
				flower.flowerSocketA = star[0];
				flower.flowerSocketB = star[1];
				flower.flowerSocketC = star[2];
				flower.flowerSocketD = star[3];
				flower.flowerSocketE = star[4];
				flower.enabled = false;
				return flower;
			}).ToArray();
			boss.flowerA = flowers[0];
			boss.flowerB = flowers[1];
			boss.flowerC = flowers[2];
			boss.flowerD = flowers[3];
			boss.flowerE = flowers[4];
			boss.flowerF = flowers[5];
		});
		Add("AlienBoss", typeof(scriptAlienBoss), 12, 10, go => {
			scriptAlienBoss boss = go.GetComponent<scriptAlienBoss>();
			float[] xs = { -20, -13, 13, 20 };
			for (int i = 0; i < boss.bossGun; i++) {
				scriptAlienBossGun gun = Hittable<scriptAlienBossGun>(go, "bossGun" + i, new Vector3(xs[i], 0, -2), 3);
				gun.alienBossScript = boss;
				gun.slotA = Part(gun.gameObject, "slotA", new Vector3(-1, 0, -3), 170).transform;
				gun.slotB = Part(gun.gameObject, "slotB", new Vector3(1, 0, -3), 190).transform;
				gun.slotC = Part(gun.gameObject, "slotC", new Vector3(0, 0, -3), 180).transform;
			}
		});
		Add("astroidNest", typeof(AstroidNest), 12, 10, go => {
			AstroidNest nest = go.GetComponent<AstroidNest>();
			nest.left = Part(go, "left", new Vector3(-5, 0, 0)).transform;
			nest.right = Part(go, "right", new Vector3(5, 0, 0)).transform;
		});
	}

	public static bool Has(string name) { return table.ContainsKey(name) || name.StartsWith("ExplosionSprite"); }

	/// <summary>The prefab or resource of that name, made once; null for a name the game never made.</summary>
	public static UnityEngine.Object Get(string name)
	{
		UnityEngine.Object found;
		if (made.TryGetValue(name, out found))
			return found;
		Entry entry;
		if (name.StartsWith("ExplosionSprite"))
			return made[name] = new Texture2D { name = name };
		if (!table.TryGetValue(name, out entry))
			return null;
		bool wasAssets = Engine.MakingAssets;
		Engine.MakingAssets = true;
		GameObject go = Scenes.Make(name, entry.radius > 0 ? new[] { entry.script, typeof(SphereCollider) } : new[] { entry.script });
		made[name] = go;
		go.layer = entry.layer;
		if (entry.radius > 0)
			go.GetComponent<SphereCollider>().radius = entry.radius;
		if (entry.setup != null)
			entry.setup(go);
		Scenes.Fill(go, true);
		Engine.MakingAssets = wasAssets;
		return go;
	}
}
