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

	static Prefabs()
	{
		Add("aniBulletGO", typeof(aniBullet), setup: Sprite<aniBullet>());
		Add("xplsion Xplsion Explsn", typeof(scriptExplosionSprite), setup: Sprite<scriptExplosionSprite>());
		Add("shockWave", typeof(scriptShockWave), setup: Sprite<scriptShockWave>());
		Add("copperGO", typeof(scriptCoins), 11, 1, go => { Sprite<scriptCoins>()(go); go.GetComponent<scriptCoins>().coinValue = 1; });
		Add("silverGO", typeof(scriptCoins), 11, 1, go => { Sprite<scriptCoins>()(go); go.GetComponent<scriptCoins>().coinValue = 3; });
		Add("goldGO", typeof(scriptCoins), 11, 1, go => { Sprite<scriptCoins>()(go); go.GetComponent<scriptCoins>().coinValue = 6; });
		for (int i = 0; i < 8; i++) {
			Add("BLT" + i, typeof(bullet), 8, 0.5f);
			Add("SS" + i, typeof(SSBullet), 9, 0.5f);
		}
		Add("alienBlt alBullets", typeof(alienBullet), 12, 0.5f);
		Add("prplBlt", typeof(scriptPurpleBullet), 12, 0.5f);
		Add("ToxW", typeof(scriptToxicWaste), 12, 1);
		Add("sploMark", typeof(scriptSploMark));
		Add("alienGO smalAlien", typeof(scriptAlien), 12, 2);
		Add("alienBigGO", typeof(scriptAlienBig), 12, 8);
		Add("antsGO AntsGO antGO", typeof(scriptAnts), 12, 2);
		Add("astroidAGO astroidBGO astroidCGO astroidDGO astroidEGO astroidFGO astroidGGO", typeof(scriptAstroids), 12, 2);
		Add("bunnyBGO rabbitB", typeof(scriptSpaceRabbit), 12, 2);
		Add("bunnyGGO rabbitG", typeof(scriptSpaceRabbitG), 12, 2);
		Add("bunnyPGO", typeof(scriptBunnyP), 12, 8);
		Add("craterGO craterPicGO", typeof(scriptCrater), 12, 3);
		Add("eggGO", typeof(scriptEggs), 12, 2);
		Add("fishGO", typeof(scriptFish), 12, 2);
		Add("flowerIGO", typeof(scriptFlowerEyes), 12, 3);
		Add("horneyGO", typeof(scriptHorney), 12, 2);
		Add("leafBig leafMid leafSmall", typeof(scriptLeafs), 12, 2);
		Add("mineGO mines", typeof(scriptMine), 12, 2);
		Add("mushL mushR", typeof(scriptmmush), 12, 2);
		Add("pic", typeof(scriptPic), 12, 2);
		Add("scarabGO", typeof(scriptScarab), 12, 2);
		Add("tentacleGO", typeof(scriptTentacle), 12, 3);
		Add("turret", typeof(scriptTurretSocle), 12, 2);
		Add("versGO", typeof(scriptVers), 12, 2);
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
