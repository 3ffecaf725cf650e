/*
 * Runs level 11 as a timed script. A whole-second counter advances in Update while play is not
 * paused, and certain counter values either spawn a fixed group of pooled objects or hand control
 * to a dialog. Awake finds the player and scene manager by name, and Start locks player input and
 * scales the spawn depth to the camera height. Update then steps through the sequence. The dialog
 * reports back only through the public dialogEnd field, which is the only way the pauses around
 * the opening and closing dialogs end. A single boolean alternates between steps so each step
 * fires once, even though the counter holds the same value for many frames.
 */
using System;
using UnityEngine;

[Serializable]
public class Level11Waves : MonoBehaviour
{
	/// <summary>
	/// Awake overwrites this with a lookup by object name, so any value set in the inspector is
	/// replaced.
	/// </summary>
	public GameObject sceneManager;
	/// <summary>
	/// Only its rotation is read. Every object spawned by Update is given this orientation.
	/// </summary>
	public Transform alienDirection;
	/// <summary>
	/// Awake overwrites this with a lookup by object name before scriptP is taken from it.
	/// </summary>
	public GameObject player;
	/// <summary>
	/// Update turns inGame off and sets fadeIn when a dialog opens, and turns inGame back on when
	/// dialogEnd reports that the dialog has finished.
	/// </summary>
	public HUD HUD;
	/// <summary>
	/// Update sets talkOrExclam, whichDialog and fadeInAll on it to open dialog 1 at the start and
	/// dialog 2 at the end. Before dialog 2 it also clears hurt and closeAll.
	/// </summary>
	public DialogSTSP11 dialog;
	/// <summary>
	/// Written from outside this class. Update treats 1 as "opening dialog finished" and 2 as
	/// "closing dialog finished", handles each once, and then stores 3 so neither branch runs
	/// again. Any other value is ignored.
	/// </summary>
	public int dialogEnd;
	/// <summary>
	/// Prefabs passed to ObjectPoolManager.CreatePooled. Update spawns alienGO, antsGO, flowerIGO,
	/// the three leaf sizes, scarabGO and versGO.
	/// </summary>
	public GameObject alienGO;
	public GameObject antsGO;
	public GameObject bunnyBGO;
	public GameObject bunnyGGO;
	public GameObject bunnyPGO;
	public GameObject fishGO;
	public GameObject flowerIGO;
	public GameObject horneyGO;
	public GameObject leafSmall;
	public GameObject leafMid;
	public GameObject leafBig;
	public GameObject mushL;
	public GameObject mushR;
	public GameObject pic;
	public GameObject scarabGO;
	public GameObject turret;
	public GameObject versGO;
	/// <summary>
	/// While true, the second counter stops advancing. It is set when a dialog opens and cleared
	/// only by the dialogEnd branches.
	/// </summary>
	private bool paused;
	/// <summary>
	/// Time.time at which the next counter tick is due. It starts at 0, so the very first Update
	/// already ticks the counter to 1.
	/// </summary>
	private float oneSecond;
	/// <summary>
	/// Seconds of unpaused play. Update tests it for exact values, so every step is pinned to one
	/// integer. The opening dialog step moves it from 4 to 6, and the closing step moves it to
	/// 5005.
	/// </summary>
	private int timer;
	private int howManyWaves;
	private bool waveAstroidsA;
	private float astroidPlusNextEnemy;
	private int astroidChainSpawn;
	/// <summary>
	/// Consecutive steps expect opposite values: each step requires the value the previous step
	/// left and then flips it. This stops a step from firing again on later frames of the same
	/// second. It also means a step whose expected value has not been reached is skipped.
	/// </summary>
	private bool onoffSwitch;
	/// <summary>
	/// Taken from the scene manager object in Awake. Update uses it only to reset bossKillCount.
	/// </summary>
	private scriptSceneManager scriptSM;
	/// <summary>
	/// Taken from the player object in Awake. Start and Update switch its playerControl flag.
	/// </summary>
	private scriptPlayer scriptP;
	/// <summary>
	/// Depth (z) of the row where enemies appear. Leaves are placed at this value plus an offset.
	/// It is 30 until Start scales it.
	/// </summary>
	private float spawnZ;
	/// <summary>
	/// Holds the object returned by the latest CreatePooled call. Each spawn call replaces it.
	/// </summary>
	private GameObject spawner;

	/// <summary>
	/// Defaults are set when the object is constructed, before Awake runs.
	/// </summary>
	public Level11Waves()
	{
		this.howManyWaves = 3;
		// Start scales every spawn row from this base value of 30.
		this.spawnZ = 30;
	}

	/// <summary>
	/// Resolves references by object name. If either object is absent, Find yields null and the
	/// GetComponent call that follows throws, so the scene must contain both.
	/// </summary>
	public virtual void Awake()
	{
		this.sceneManager = GameObject.Find("PrefabSceneManager");
		this.player = GameObject.Find("FeistyHamsterBase");
		// Must run before Start uses scriptP. Unity finishes Awake before calling Start, which
		// guarantees this.
		this.scriptP = (scriptPlayer)this.player.GetComponent(typeof(scriptPlayer));
		this.scriptSM = (scriptSceneManager)this.sceneManager.GetComponent(typeof(scriptSceneManager));
	}

	/// <summary>
	/// Runs once, after Awake, before the first Update.
	/// </summary>
	public virtual void Start()
	{
		// Input stays off through the opening fade and dialog. It returns only when dialogEnd
		// becomes 1.
		this.scriptP.playerControl = false;
		// Scales the spawn depth in proportion to camera height. A camera at y 41.80861 keeps
		// spawnZ at 30, while a camera at y 62.7 gives 30 × 62.7 / 41.80861 ≈ 45. Start runs once,
		// so the scaling is applied only once.
		this.spawnZ = this.spawnZ * Camera.main.transform.position.y / 41.80861f;
	}

	/// <summary>
	/// Each frame: advance the counter, react to a finished dialog, then run at most one step from
	/// the else-if chain that matches the current counter and switch.
	/// </summary>
	public virtual void Update()
	{
		// Always true, so testing onoffSwitch == flag1 is the same as testing onoffSwitch.
		bool flag1 = true;
		// The counter rises by at most one per frame. If a single frame lasts longer than a
		// second, the counter still gains only one, so it can lag behind real time. While paused,
		// oneSecond goes stale, so the first unpaused frame ticks immediately.
		if (!(Time.time < this.oneSecond) && !this.paused)
		{
			this.timer++;
			// The next tick is scheduled from the current time rather than from the previous due
			// time, so small frame delays add up over the level.
			this.oneSecond = Time.time + 1;
			// Logs every tick value to the Unity console.
			print(this.timer);
		}
		// Opening dialog finished: restart the counter and give input back. The counter was parked
		// at 6, so the next tick makes 7 and the first spawn step follows at 8.
		if (this.dialogEnd == 1)
		{
			this.paused = false;
			this.HUD.inGame = true;
			this.scriptP.playerControl = true;
			// Storing 3 stops this branch from running again on the next frame.
			this.dialogEnd = 3;
		}
		else if (this.dialogEnd == 2)
		{
			// Closing dialog finished. The counter resumes from 5005, which matches no step, so
			// nothing more spawns.
			this.paused = false;
			this.HUD.inGame = true;
			// Only raises the stored level, never lowers it. A stored 11, or a missing key (which
			// GetInt reads as 0), becomes 12; a stored 14 stays 14.
			if (PlayerPrefs.GetInt("LVL") < 12)
			{
				PlayerPrefs.SetInt("LVL", 12);
			}
			// Clears the scene manager's bossKillCount.
			this.scriptSM.bossKillCount = 0;
			// Storing 3 keeps the unlock and reset from repeating every frame.
			this.dialogEnd = 3;
		}
		// The counter reaches 1 on the first frame and 2 about one second later. At that point the
		// HUD is hidden and a fade starts.
		if (this.timer == 2 && !this.onoffSwitch)
		{
			this.HUD.inGame = false;
			this.HUD.fadeIn = true;
			this.onoffSwitch = true;
		}
		else if (this.timer == 4 && this.onoffSwitch == flag1)
		{
			// Opens dialog 1. Input goes off again, because the 1 written by dialogEnd only
			// arrives after this dialog closes.
			this.scriptP.playerControl = false;
			this.dialog.talkOrExclam = 2;
			this.dialog.whichDialog = 1;
			this.dialog.fadeInAll = true;
			// Jumping to 6 and pausing means values 4 and 5 never recur. Nothing advances until
			// dialogEnd 1 clears the pause.
			this.timer = 6;
			this.paused = true;
			// Leaves the switch false, which the counter-8 step requires.
			this.onoffSwitch = false;
		}
		else if (this.timer == 8 && !this.onoffSwitch)
		{
			// Places 54 big leaves in two side columns, 27 per side: x from 45 to 60 on the right
			// and from -45 to -60 on the left. They are spaced every 20 units of depth from
			// spawnZ+20 to spawnZ+540. The x pattern 50, 60, 55, 60, 45, 58, 54, 60, 51 repeats
			// three times on each side.
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)50, (float)0, this.spawnZ + 20), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)60, (float)0, this.spawnZ + 40), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)55, (float)0, this.spawnZ + 60), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)60, (float)0, this.spawnZ + 80), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)45, (float)0, this.spawnZ + 100), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)58, (float)0, this.spawnZ + 120), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)54, (float)0, this.spawnZ + 140), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)60, (float)0, this.spawnZ + 160), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)51, (float)0, this.spawnZ + 180), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-50, (float)0, this.spawnZ + 20), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-60, (float)0, this.spawnZ + 40), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-55, (float)0, this.spawnZ + 60), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-60, (float)0, this.spawnZ + 80), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-45, (float)0, this.spawnZ + 100), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-58, (float)0, this.spawnZ + 120), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-54, (float)0, this.spawnZ + 140), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-60, (float)0, this.spawnZ + 160), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-51, (float)0, this.spawnZ + 180), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)50, (float)0, this.spawnZ + 200), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)60, (float)0, this.spawnZ + 220), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)55, (float)0, this.spawnZ + 240), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)60, (float)0, this.spawnZ + 260), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)45, (float)0, this.spawnZ + 280), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)58, (float)0, this.spawnZ + 300), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)54, (float)0, this.spawnZ + 320), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)60, (float)0, this.spawnZ + 340), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)51, (float)0, this.spawnZ + 360), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-50, (float)0, this.spawnZ + 200), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-60, (float)0, this.spawnZ + 220), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-55, (float)0, this.spawnZ + 240), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-60, (float)0, this.spawnZ + 260), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-45, (float)0, this.spawnZ + 280), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-58, (float)0, this.spawnZ + 300), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-54, (float)0, this.spawnZ + 320), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-60, (float)0, this.spawnZ + 340), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-51, (float)0, this.spawnZ + 360), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)50, (float)0, this.spawnZ + 380), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)60, (float)0, this.spawnZ + 400), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)55, (float)0, this.spawnZ + 420), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)60, (float)0, this.spawnZ + 440), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)45, (float)0, this.spawnZ + 460), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)58, (float)0, this.spawnZ + 480), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)54, (float)0, this.spawnZ + 500), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)60, (float)0, this.spawnZ + 520), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)51, (float)0, this.spawnZ + 540), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-50, (float)0, this.spawnZ + 380), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-60, (float)0, this.spawnZ + 400), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-55, (float)0, this.spawnZ + 420), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-60, (float)0, this.spawnZ + 440), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-45, (float)0, this.spawnZ + 460), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-58, (float)0, this.spawnZ + 480), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-54, (float)0, this.spawnZ + 500), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-60, (float)0, this.spawnZ + 520), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-51, (float)0, this.spawnZ + 540), this.alienDirection.rotation) as GameObject;
			// This step spawns no enemies. It sets the switch true, which the counter-10 step
			// requires.
			this.onoffSwitch = true;
		}
		else if (this.timer == 10 && this.onoffSwitch == flag1)
		{
			// First enemy row, all at depth spawnZ: alienGO at x ±20, ±30 and ±40, and antsGO at
			// -10, 0 and 10, giving one object every 10 units from -40 to 40. Three leaves sit 20
			// to 33 units further out.
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)-15, (float)0, this.spawnZ + 20), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)-25, (float)0, this.spawnZ + 33), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)25, (float)0, this.spawnZ + 24), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)40, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)30, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)0, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)-20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)-30, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)-40, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			// Resets the switch for the counter-12 step. Every later step continues this
			// alternation.
			this.onoffSwitch = false;
		}
		else if (this.timer == 12 && !this.onoffSwitch)
		{
			// Four leaves, all on the positive-x side, followed by versGO at x 0, 10, 20 and 40
			// and one antsGO filling x 30.
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)37, (float)0, this.spawnZ + 20), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)10, (float)0, this.spawnZ + 30), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)20, (float)0, this.spawnZ + 40), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)9, (float)0, this.spawnZ + 48), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)30, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)40, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)0, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = true;
		}
		else if (this.timer == 16 && this.onoffSwitch == flag1)
		{
			// Leaves only: two small and three mid-size, with no enemies. This gives a four-second
			// gap before the next spawn step.
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)-15, (float)0, this.spawnZ + 20), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)-38, (float)0, this.spawnZ + 33), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)25, (float)0, this.spawnZ + 24), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)-42, (float)0, this.spawnZ + 40), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)32, (float)0, this.spawnZ + 47), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = false;
		}
		else if (this.timer == 18 && !this.onoffSwitch)
		{
			// Seven leaves of mixed size. Then five alienGO at x -30, -20, 0, 20 and 30, with one
			// scarabGO at x 10 filling the gap between them.
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)-22, (float)0, this.spawnZ + 15), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)4, (float)0, this.spawnZ + 23), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-8, (float)0, this.spawnZ + 45), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-52, (float)0, this.spawnZ + 27), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)-28, (float)0, this.spawnZ + 32), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)34, (float)0, this.spawnZ + 58), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)-15, (float)0, this.spawnZ + 50), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)0, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)-20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)30, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)-30, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.scarabGO, new Vector3((float)10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = true;
		}
		else if (this.timer == 20 && this.onoffSwitch == flag1)
		{
			// Nine antsGO scattered across x from -37 to 35 at depth spawnZ, with four leaves
			// behind them.
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)37, (float)0, this.spawnZ + 20), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)-38, (float)0, this.spawnZ + 33), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)21, (float)0, this.spawnZ + 24), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)-45, (float)0, this.spawnZ + 40), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)4, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)26, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-14, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)35, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-7, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-37, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-34, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)15, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = false;
		}
		else if (this.timer == 25 && !this.onoffSwitch)
		{
			// Same enemy layout as the counter-18 step (five alienGO with scarabGO at x 10), with
			// the leaves rearranged.
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)-40, (float)0, this.spawnZ + 15), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)-32, (float)0, this.spawnZ + 30), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)27, (float)0, this.spawnZ + 23), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-18, (float)0, this.spawnZ + 45), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-5, (float)0, this.spawnZ + 27), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)15, (float)0, this.spawnZ + 32), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)34, (float)0, this.spawnZ + 58), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)25, (float)0, this.spawnZ + 50), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)0, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)-20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)30, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.alienGO, new Vector3((float)-30, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.scarabGO, new Vector3((float)10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = true;
		}
		else if (this.timer == 30 && this.onoffSwitch == flag1)
		{
			// Same nine antsGO positions as the counter-20 step. Only the right mid-size leaf
			// moves, from x 21 to 40, and the first small leaf moves from x 37 to -15.
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)-15, (float)0, this.spawnZ + 20), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)-38, (float)0, this.spawnZ + 33), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)40, (float)0, this.spawnZ + 24), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)-45, (float)0, this.spawnZ + 40), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)4, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)26, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-14, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)35, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-7, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-37, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-34, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)15, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = false;
		}
		else if (this.timer == 35 && !this.onoffSwitch)
		{
			// Same leaves as the counter-25 step, but the five alienGO are replaced by antsGO at
			// the same x values. The scarabGO stays at x 10.
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)-40, (float)0, this.spawnZ + 15), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)-32, (float)0, this.spawnZ + 30), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)27, (float)0, this.spawnZ + 23), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-18, (float)0, this.spawnZ + 45), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafBig, new Vector3((float)-5, (float)0, this.spawnZ + 27), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)15, (float)0, this.spawnZ + 32), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)34, (float)0, this.spawnZ + 58), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)25, (float)0, this.spawnZ + 50), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)0, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)30, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-30, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.scarabGO, new Vector3((float)10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = true;
		}
		else if (this.timer == 40 && this.onoffSwitch == flag1)
		{
			// Spawns exactly the same objects at the same positions as the counter-30 step.
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)-15, (float)0, this.spawnZ + 20), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)-38, (float)0, this.spawnZ + 33), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)40, (float)0, this.spawnZ + 24), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)-45, (float)0, this.spawnZ + 40), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)4, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)26, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-14, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)35, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-7, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-37, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-34, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)15, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = false;
		}
		else if (this.timer == 45 && !this.onoffSwitch)
		{
			// Three flowerIGO at x -20, 0 and 20, with no leaves. The steps at 50, 52 and 56 then
			// alternate between two and three flowerIGO at shifting x positions.
			this.spawner = ObjectPoolManager.CreatePooled(this.flowerIGO, new Vector3((float)20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.flowerIGO, new Vector3((float)0, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.flowerIGO, new Vector3((float)-20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = true;
		}
		else if (this.timer == 50 && this.onoffSwitch == flag1)
		{
			// Two flowerIGO at x ±10, between the positions used in the previous step.
			this.spawner = ObjectPoolManager.CreatePooled(this.flowerIGO, new Vector3((float)-10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.flowerIGO, new Vector3((float)10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = false;
		}
		else if (this.timer == 52 && !this.onoffSwitch)
		{
			// Three flowerIGO spread wider, at x -30, 0 and 30.
			this.spawner = ObjectPoolManager.CreatePooled(this.flowerIGO, new Vector3((float)30, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.flowerIGO, new Vector3((float)0, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.flowerIGO, new Vector3((float)-30, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = true;
		}
		else if (this.timer == 56 && this.onoffSwitch == flag1)
		{
			// Two flowerIGO at x ±20. The next step follows three seconds later.
			this.spawner = ObjectPoolManager.CreatePooled(this.flowerIGO, new Vector3((float)-20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.flowerIGO, new Vector3((float)20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = false;
		}
		else if (this.timer == 59 && !this.onoffSwitch)
		{
			// Repeats the counter-30 ant layout. This step and the next three come only 1, 1 and 4
			// seconds apart, instead of the earlier gaps of two to five seconds.
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)-15, (float)0, this.spawnZ + 20), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafSmall, new Vector3((float)-38, (float)0, this.spawnZ + 33), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)40, (float)0, this.spawnZ + 24), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.leafMid, new Vector3((float)-45, (float)0, this.spawnZ + 40), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)4, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)26, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-14, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)35, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-7, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-37, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)-34, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.antsGO, new Vector3((float)15, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = true;
		}
		else if (this.timer == 60 && this.onoffSwitch == flag1)
		{
			// Four versGO at x ±10 and ±20.
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)-20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)-10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = false;
		}
		else if (this.timer == 61 && !this.onoffSwitch)
		{
			// Two more versGO at x ±10, one second after the previous step put versGO at the same
			// two positions.
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)-10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = true;
		}
		else if (this.timer == 65 && this.onoffSwitch == flag1)
		{
			// Same four versGO as the counter-60 step. This is the last spawn of the level.
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)-20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)20, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)-10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.spawner = ObjectPoolManager.CreatePooled(this.versGO, new Vector3((float)10, (float)0, this.spawnZ), this.alienDirection.rotation) as GameObject;
			this.onoffSwitch = false;
		}
		else if (this.timer == 75 && !this.onoffSwitch)
		{
			// Ten seconds after the last spawn, the sequence ends: input goes off, the HUD is
			// hidden and faded, and dialog 2 is opened. hurt and closeAll are reset before
			// fadeInAll is set.
			this.scriptP.playerControl = false;
			this.HUD.inGame = false;
			this.HUD.fadeIn = true;
			this.dialog.hurt = 0;
			this.dialog.closeAll = false;
			this.dialog.talkOrExclam = 2;
			this.dialog.whichDialog = 2;
			this.dialog.fadeInAll = true;
			this.paused = true;
			// Moving the counter to 5005 puts it past every step value, so no branch matches
			// again, even after dialogEnd 2 resumes the counter. The switch is left false here.
			this.timer = 5005;
		}
	}

	/// <summary>
	/// Empty, and nothing in this class calls it.
	/// </summary>
	public virtual void Main()
	{
	}
}
