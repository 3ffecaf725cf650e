// The scenes, built in code: each holds only the objects that the scripts find or are handed,
// named as the scripts name them. What a script's public field needs and the scene does not give
// is filled by Fill: the scene's script of that type, the catalogue's prefab of that name, or a
// blank placeholder named after the field, as missing art is.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	public const float CameraHeight = 41.80861f;

	public static void Build(string name)
	{
		List<GameObject> made = new List<GameObject>();
		Func<string, Type[], GameObject> make = (objectName, types) => {
			GameObject go = Make(objectName, types);
			made.Add(go);
			return go;
		};
		bool level = name.StartsWith("Level") && char.IsDigit(name[name.Length - 1]);
		GameObject cam = make("Main Camera", level ? new[] { typeof(Camera), typeof(BlackScreen), typeof(scriptCamShake) } : new[] { typeof(Camera), typeof(BlackScreen) });
		cam.tag = "MainCamera";
		cam.transform.position = new Vector3(0, CameraHeight, 0);
		cam.transform.rotation = Quaternion.Euler(90, 0, 0);

		if (name == "scriptSplashScreen")
			make("SplashScreen", new[] { typeof(scriptSplashScreen) });
		else if (name == "THEEND")
			make("THEEND", new[] { typeof(THEEND) });
		else if (level)
			BuildLevel(int.Parse(name.Substring(5)), make);
		else {
			make("PrefabGameMusicMenu", new[] { typeof(Music) });
			if (name == "MainMenu")
				make("MainMenu", new[] { typeof(scriptMainMenu) });
			else if (name == "LevelSelect")
				make("LevelSelect", new[] { typeof(scriptLevelSelect) });
			else if (name == "ScreenShop") {
				make("ScreenShop", new[] { typeof(scriptShop) });
				make("IAPGetCoins", new[] { typeof(IAPServiceRequest) });
			}
		}
		foreach (GameObject go in made)
			Fill(go, false);
	}

	static void BuildLevel(int n, Func<string, Type[], GameObject> make)
	{
		Type waves = Type.GetType("Level" + n.ToString("00") + "Waves, Game");
		Type dialog = Type.GetType("DialogSTSP" + n.ToString("00") + ", Game") ?? Type.GetType("dialogSTSP" + n.ToString("00") + ", Game");

		// The level's waves script sits on the scene manager: AstroidNest and scriptAlienBoss look it up there.
		GameObject manager = make("PrefabSceneManager", new[] { typeof(scriptSceneManager), waves });
		manager.GetComponent<scriptSceneManager>().level = n;
		// The money shown on screen, its font picked by the screen height.
		manager.GetComponent<scriptSceneManager>().guiMoney = Child(manager, "guiMoney", typeof(GUIText), typeof(GuiTxtResChanger)).GetComponent<GUIText>();
		// The waves face their spawns down the screen with this direction.
		waves.GetField("alienDirection").SetValue(manager.GetComponent(waves), Child(manager, "alienDirection").transform.Let(t => t.rotation = Quaternion.Euler(0, 180, 0)));

		GameObject player = make("FeistyHamsterBase", new[] { typeof(scriptPlayer) });
		player.layer = 10;
		player.AddComponent<SphereCollider>();
		GameObject lightning = Child(player, "Lightnings", typeof(ParticleSystem), typeof(SphereCollider));
		lightning.layer = 13;
		scriptPlayer scriptP = player.GetComponent<scriptPlayer>();
		scriptP.lightnings = lightning.GetComponent<ParticleSystem>();
		scriptP.lightningsCollider = lightning.GetComponent<SphereCollider>();
		GameObject magnet = Child(player, "MoneyMagnet", typeof(scriptMoneyMagnet), typeof(SphereCollider));
		magnet.GetComponent<scriptMoneyMagnet>().sphereCol = magnet.GetComponent<SphereCollider>();

		make("LightningBar", new[] { typeof(Renderer) });
		make("Shadow", new[] { typeof(scriptShadow) }).GetComponent<scriptShadow>().ship = player.transform;
		make("AudioActorManager", new[] { typeof(AudioManager) });
		make("AudioCoinManager", new[] { typeof(AudioSource) });
		// The flash is clear until a boss or a nest sets it off.
		make("PrefabFlash", new[] { typeof(scriptFlash), typeof(GUITexture) }).GetComponent<GUITexture>().color = new Color(1, 1, 1, 0);
		make("HUD", new[] { typeof(HUD) });
		GameObject pause = make("PauseMenu", new[] { typeof(scriptPause) });
		make("Dialog", new[] { dialog });
		GameObject music = make("MusicGame", new[] { typeof(MusicGame) });
		manager.GetComponent<scriptSceneManager>().levelMusic = music.GetComponent<AudioSource>();
		pause.GetComponent<scriptPause>().music = music.GetComponent<AudioSource>();

		// The backgrounds: the turning space, the scrolling ground, the glow, and the drifting
		// rocks where the level flies through asteroids.
		make("Space", new[] { typeof(scriptSpace) });
		make("Sol", new[] { typeof(scriptSol) });
		make("Glow", new[] { typeof(AlphaGlowing), typeof(scriptFacingCamRot) });
		if (waves.GetField("astroidAGO") != null)
			for (int i = 0; i < 4; i++)
				make("AstroidBG", new[] { typeof(astroidsBG) }).transform.position = new Vector3(-24 + 16 * i, -20, 32 - 16 * i);

		// The bosses that the waves script holds as its own scene objects, their scripts off
		// until the timeline turns them on, waiting above the screen.
		FieldInfo boss = waves.GetFields().FirstOrDefault(f => Bosses.Contains(f.FieldType));
		if (boss != null)
			Boss(boss.FieldType, make);
	}

	static readonly Type[] Bosses = { typeof(AstroidNest), typeof(scriptBossa), typeof(scriptBossB), typeof(scriptBunnyP), typeof(scriptAlienBig), typeof(scriptAlienBoss) };

	static void Boss(Type type, Func<string, Type[], GameObject> make)
	{
		GameObject go;
		if (type == typeof(scriptBunnyP) || type == typeof(scriptAlienBig))
			go = (GameObject)UnityEngine.Object.Instantiate(Prefabs.Get(type == typeof(scriptBunnyP) ? "bunnyPGO" : "alienBigGO"), new Vector3(0, 0, 90), Quaternion.Euler(0, 180, 0));
		else {
			go = make(type == typeof(AstroidNest) ? "AstroidNest" : type.Name.Substring(6), new[] { type, typeof(SphereCollider) });
			go.layer = 12;
			go.GetComponent<SphereCollider>().radius = 8;
			go.transform.position = new Vector3(0, 0, type == typeof(scriptAlienBoss) ? 58 : 45);
			go.transform.rotation = Quaternion.Euler(0, 180, 0);
		}
		((MonoBehaviour)go.GetComponent(type)).enabled = false;
		if (type == typeof(scriptBossa)) {
			scriptBossa bossa = go.GetComponent<scriptBossa>();
			bossa.bossLegs = Child(go, "BossaLegs", typeof(scriptBossaLegs)).GetComponent<scriptBossaLegs>();
			bossa.bossLegs.bossToParent = go.transform;
			for (int i = 0; i < bossa.turretsLeft; i++)
				Part(go, "Turret", typeof(scriptBossaTurret), i, bossa.turretsLeft).GetComponent<scriptBossaTurret>().bossA = bossa;
		}
		else if (type == typeof(scriptBossB)) {
			scriptBossB bossB = go.GetComponent<scriptBossB>();
			foreach (FieldInfo f in typeof(scriptBossB).GetFields().Where(f => f.FieldType == typeof(scriptFlowerEyesBoss))) {
				scriptFlowerEyesBoss flower = Part(go, f.Name, typeof(scriptFlowerEyesBoss), f.Name[6] - 'A', 6).GetComponent<scriptFlowerEyesBoss>();
				flower.enabled = false;
				f.SetValue(bossB, flower);
			}
		}
		else if (type == typeof(scriptAlienBoss)) {
			scriptAlienBoss alienBoss = go.GetComponent<scriptAlienBoss>();
			for (int i = 0; i < alienBoss.bossGun; i++)
				Part(go, "BossGun", typeof(scriptAlienBossGun), i, alienBoss.bossGun).GetComponent<scriptAlienBossGun>().alienBossScript = alienBoss;
		}
	}

	/// <summary>A part of a boss that is shot on its own: a child on the enemy layer, the i-th
	/// of count spread along the boss's width.</summary>
	static GameObject Part(GameObject boss, string name, Type type, int i, int count)
	{
		GameObject go = Child(boss, name, type, typeof(SphereCollider));
		go.layer = 12;
		go.GetComponent<SphereCollider>().radius = 2;
		go.transform.localPosition = new Vector3((i - (count - 1) / 2f) * 8, 0, i % 2 == 0 ? 2 : -2);
		return go;
	}

	static GameObject Child(GameObject parent, string name, params Type[] types)
	{
		GameObject go = Make(name, types);
		go.transform.parent = parent.transform;
		go.transform.localPosition = Vector3.zero;
		return go;
	}

	/// <summary>An object with the given components; a scripted one also gets the blank renderer,
	/// sound, animation and mesh that scripts reach through their shortcuts.</summary>
	public static GameObject Make(string name, params Type[] types)
	{
		GameObject go = new GameObject(name);
		if (types.Any(t => typeof(MonoBehaviour).IsAssignableFrom(t)))
			types = types.Concat(new[] { typeof(Renderer), typeof(AudioSource), typeof(Animation), typeof(MeshFilter) }).ToArray();
		foreach (Type t in types)
			if (go.GetComponent(t) == null)
				go.AddComponent(t);
		return go;
	}

	static IEnumerable<GameObject> Tree(GameObject go)
	{
		return new[] { go }.Concat(go.transform.children.SelectMany(c => Tree(c.gameObject)));
	}

	/// <summary>Gives each unset public field of the object's scripts (and its children's) what
	/// stands for it: in a scene, the scene's script of that type; the catalogue's prefab of the
	/// field's name; else a blank placeholder named after the field, a child where it is a part.</summary>
	public static void Fill(GameObject root, bool prefab)
	{
		foreach (GameObject go in Tree(root).ToArray())
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToArray())
				foreach (FieldInfo f in mb.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
					object value = f.GetValue(mb);
					if (f.DeclaringType.Assembly == typeof(Engine).Assembly || f.FieldType.IsValueType || f.FieldType == typeof(string))
						continue;
					if (value is UnityEngine.Object ? (UnityEngine.Object)value : value != null)
						continue;
					value = Stand(go, f.Name, f.FieldType, prefab);
					if (value != null)
						f.SetValue(mb, value);
				}
	}

	static object Stand(GameObject go, string name, Type type, bool prefab)
	{
		if (typeof(MonoBehaviour).IsAssignableFrom(type))
			return prefab ? null : Engine.Objects.Select(o => o.GetComponent(type)).FirstOrDefault(c => c != null);
		if (type == typeof(GameObject)) {
			if (Prefabs.Has(name))
				return Prefabs.Get(name);
			return Child(go, name);
		}
		if (typeof(Component).IsAssignableFrom(type)) {
			GameObject part = Child(go, name, type == typeof(Transform) ? new Type[0] : new[] { type });
			return type == typeof(Transform) ? part.transform : part.GetComponent(type);
		}
		if (type.IsArray)
			return Array.CreateInstance(type.GetElementType(), 4).Let(a => {
				for (int i = 0; i < a.Length; i++)
					a.SetValue(Stand(go, name + i, type.GetElementType(), prefab), i);
			});
		if (typeof(UnityEngine.Object).IsAssignableFrom(type))
			return ((UnityEngine.Object)Activator.CreateInstance(type)).Let(o => o.name = name);
		return type.GetConstructor(Type.EmptyTypes) == null ? null : Activator.CreateInstance(type);
	}

	static T Let<T>(this T value, Action<T> action)
	{
		action(value);
		return value;
	}
}
