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
		player.AddComponent<SphereCollider>().radius = 2.5f;
		// The cannon's ball sits ahead of the ship, off until the player arms it.
		GameObject lightning = Child(player, "Lightnings", typeof(ParticleSystem), typeof(SphereCollider));
		lightning.layer = 13;
		lightning.transform.localPosition = new Vector3(0, 0, 7);
		scriptPlayer scriptP = player.GetComponent<scriptPlayer>();
		scriptP.lightnings = lightning.GetComponent<ParticleSystem>();
		scriptP.lightnings.enableEmission = false;
		scriptP.lightningsCollider = lightning.GetComponent<SphereCollider>();
		scriptP.lightningsCollider.radius = 5;
		scriptP.lightningsCollider.enabled = false;
		// The twin guns' muzzles, and the spread shot's six fanned out to each side.
		Func<string, float, float, Transform> socket = (socketName, x, yaw) => {
			Transform t = Child(player, socketName).transform;
			t.localPosition = new Vector3(x, 0, 2);
			t.localRotation = Quaternion.Euler(0, yaw, 0);
			return t;
		};
		scriptP.socketProjectileA = socket("socketProjectileA", -2, 0);
		scriptP.socketProjectileB = socket("socketProjectileB", 2, 0);
		scriptP.socketSSLA = socket("socketSSLA", -1, -8);
		scriptP.socketSSLB = socket("socketSSLB", -1.5f, -20);
		scriptP.socketSSLC = socket("socketSSLC", -2, -32);
		scriptP.socketSSRA = socket("socketSSRA", 1, 8);
		scriptP.socketSSRB = socket("socketSSRB", 1.5f, 20);
		scriptP.socketSSRC = socket("socketSSRC", 2, 32);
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

		// The boss or nest that the waves script holds as its own scene object: the catalogue's,
		// its script off until the timeline turns it on, waiting above the screen.
		FieldInfo boss = waves.GetFields().FirstOrDefault(f => Bosses.ContainsKey(f.FieldType));
		if (boss != null) {
			float z = boss.FieldType == typeof(scriptAlienBoss) ? 58 : boss.FieldType == typeof(scriptBunnyP) || boss.FieldType == typeof(scriptAlienBig) ? 90 : 45;
			GameObject go = (GameObject)UnityEngine.Object.Instantiate(Prefabs.Get(Bosses[boss.FieldType]), new Vector3(0, 0, z), Quaternion.Euler(0, 180, 0));
			((MonoBehaviour)go.GetComponent(boss.FieldType)).enabled = false;
			Fill(go, false);
		}
	}

	static readonly Dictionary<Type, string> Bosses = new Dictionary<Type, string> {
		{ typeof(AstroidNest), "astroidNest" }, { typeof(scriptBossa), "bossa" }, { typeof(scriptBossB), "BossB" },
		{ typeof(scriptBunnyP), "bunnyPGO" }, { typeof(scriptAlienBig), "alienBigGO" }, { typeof(scriptAlienBoss), "AlienBoss" } };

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
