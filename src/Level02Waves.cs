using UnityEngine;

/// <summary>
/// Runs level two as a script keyed to whole seconds: Update counts seconds into timer, and a chain
/// of timer checks opens dialogs, spawns pooled enemies and asteroids along a row at depth spawnZ,
/// and finally records level progress. Dialog steps stop the clock until dialogEnd is set to 1 or
/// 2.
/// </summary>
[System.Serializable]
public class Level02Waves : MonoBehaviour
{
	public GameObject		sceneManager;
	public Transform		alienDirection;
	public GameObject		player;
	public HUD				HUD;
	public DialogSTSP02		dialog;
	/// <summary>
	/// Checked every frame in Update. A value of 1 resumes play where the clock stopped, and 2
	/// resumes play and jumps the clock to the end of the level. Either value is then replaced by
	/// 3, so it is handled only once.
	/// </summary>
	public int				dialogEnd;
	public GameObject		alienGO;
	public GameObject		antsGO;
	public GameObject		astroidAGO;
	public GameObject		astroidBGO;
	public GameObject		astroidCGO;
	public GameObject		astroidDGO;
	public GameObject		astroidEGO;
	public GameObject		astroidFGO;
	public GameObject		astroidGGO;
	public GameObject		bunnyBGO;
	public GameObject		bunnyGGO;
	public GameObject		bunnyPGO;
	public GameObject		fishGO;
	public GameObject		flowerIGO;
	public GameObject		horneyGO;
	public GameObject		scarabGO;
	public GameObject		versGO;

	/// <summary>
	/// While true, the one-second counter stops, which holds the script on a dialog step until
	/// dialogEnd releases it.
	/// </summary>
	private bool			paused			= false;
	/// <summary>
	/// Time.time at which the next tick is due. Because it starts at 0, the first Update ticks
	/// timer to 1 at once.
	/// </summary>
	private float			oneSecond	= 0;
	private int				timer		= 0;
	private int				howManyWaves = 3;
	private float			astroidPlusNextEnemy = 0;
	private int				astroidChainSpawn = 0;
	/// <summary>
	/// Each timer step below needs one value of this flag and then flips it. A step therefore runs
	/// once, even though timer keeps the same value for a whole second of frames. Steps that follow
	/// one another expect alternating values, so a step added between them must keep the
	/// alternation.
	/// </summary>
	private bool			onoffSwitch = false;
	private scriptSceneManager scriptSM;
	private scriptPlayer	scriptP;
	/// <summary>
	/// Depth at which spawned objects appear; Start rescales it by the camera height.
	/// </summary>
	private float			spawnZ	= 30;
	private GameObject		spawner;

	/// <summary>
	/// Both references come from scene objects found by name. If either object is absent,
	/// GetComponent is called on null and throws here. If an object lacks the component, the
	/// as-cast leaves the reference null and Start or Update throws instead.
	/// </summary>
	void Awake()
	{
		sceneManager	= GameObject.Find("PrefabSceneManager");
		player			= GameObject.Find("FeistyHamsterBase");
		scriptP			= player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
		scriptSM		= sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
	}
	
	void Start()
	{
		// Control stays off until the first dialog is released through dialogEnd.
		scriptP.playerControl		= false;
		// Scales the depth linearly with camera height. At y = 41.80861 spawnZ stays 30, and at
		// twice that height it becomes 60.
		spawnZ *= Camera.main.transform.position.y/41.80861f;
	}
	
	void Update ()
	{
		// The timer advances at most once per frame, so after a long stall it gains one tick, not
		// the seconds lost.
		if (Time.time >= oneSecond && !paused)
		{
			timer++;
			// The next tick is measured from now, not from the previous due time.
			oneSecond = Time.time + 1;
			print(timer);
		}
		
		if (dialogEnd == 1)
		{
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 3;
		}
		else if (dialogEnd == 2)
		{
			paused = false;
			// Setting 90 makes the next tick reach 91 and skip every step in between. Each dialog
			// step leaves onoffSwitch false, which is the value the step at 91 expects.
			timer = 90;

			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 3;
		}
		
		if (timer == 2 && !onoffSwitch)
		{
			// Zeroes only the local y of the selaShock transform and keeps x and z. The HUD then
			// leaves game mode and control is taken away before the dialog opens.
			Vector3 selaDose	= dialog.selaShock.localPosition;
			int reset		= 0;
			selaDose.y	= reset;
			dialog.selaShock.localPosition		= selaDose;
			HUD.inGame			= false;
			HUD.fadeIn			= true;
			scriptP.playerControl = false;
			onoffSwitch			= true;
		}
		else if (timer == 4 && onoffSwitch == true)
		{
			// Opens dialog 1, then sets the timer to 6 and pauses. Play resumes only through
			// dialogEnd, and the next step comes at 9, three ticks after release.
			dialog.talkOrExclam		= 2;
			dialog.whichDialog		= 1;
			dialog.fadeInAll		= true;
			timer			= 6;
			paused			= true;
			onoffSwitch			= false;
		}
		else if (timer == 9 && !onoffSwitch)
		{
			// Shows another dialog state without pausing, so spawning starts two ticks later.
			dialog.talkOrExclam		= 5;
			dialog.fadeInAll		= true;
			onoffSwitch			= true;
		}
		else if (timer == 11 && onoffSwitch == true)
		{
			// Each CreatePooled call takes a prefab, a point on the y = 0 plane with x between -25
			// and 28 and z = spawnZ, and the alienDirection rotation. The spawner field keeps only
			// the last object created.
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(astroidBGO, new Vector3(-8, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= false;
		}
		else if (timer == 12 && !onoffSwitch)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(15, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(fishGO, new Vector3(-13, 0, spawnZ), alienDirection.rotation);
			// Closes the dialog and plays "BotteOut" on bottetar while the spawns continue.
			dialog.closeAll			= true;
			dialog.bottetar.Play("BotteOut");
			onoffSwitch			= true;
		}
		else if (timer == 13 && onoffSwitch == true)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(astroidEGO, new Vector3(13, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(fishGO, new Vector3(-3, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= false;
		}
		else if (timer == 14 && !onoffSwitch)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(fishGO, new Vector3(8, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= true;
		}
		else if (timer == 15 && onoffSwitch == true)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(fishGO, new Vector3(18, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= false;
		}
		else if (timer == 19 && !onoffSwitch)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-18, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-25, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(25, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= true;
		}
		else if (timer == 22 && onoffSwitch == true)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-11, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= false;
		}
		else if (timer == 25 && !onoffSwitch)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(-4, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= true;
		}
		else if (timer == 27 && onoffSwitch == true)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(4, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(17, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(-25, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-14, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= false;
		}
		else if (timer == 30 && !onoffSwitch)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-9, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(5, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(15, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= true;
		}
		else if (timer == 32 && onoffSwitch == true)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(astroidBGO, new Vector3(10, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(-22, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(-7, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= false;
		}
		else if (timer == 34 && !onoffSwitch)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(28, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(-13, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= true;
		}
		else if (timer == 36 && onoffSwitch == true)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-23, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(18, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= false;
		}
		else if (timer == 38 && !onoffSwitch)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(-25, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(25, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= true;
		}
		else if (timer == 39 && onoffSwitch == true)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(25, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= false;
		}
		else if (timer == 40 && !onoffSwitch)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(scarabGO, new Vector3(0, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= true;
		}
		else if (timer == 50 && onoffSwitch == true)
		{
			// No step matches from 41 to 49, so there is a ten-second gap after the scarab at 40.
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(-25, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= false;
		}
		else if (timer == 52 && !onoffSwitch)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(25, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= true;
		}
		else if (timer == 53 && onoffSwitch == true)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(-5, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= false;
		}
		else if (timer == 54 && !onoffSwitch)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(alienGO, new Vector3(5, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= true;
		}
		else if (timer == 58 && onoffSwitch == true)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(fishGO, new Vector3(25, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(horneyGO, new Vector3(0, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= false;
		}
		else if (timer == 65 && !onoffSwitch)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(fishGO, new Vector3(-17, 0, spawnZ), alienDirection.rotation);
			spawner = (GameObject)ObjectPoolManager.CreatePooled(fishGO, new Vector3(17, 0, spawnZ), alienDirection.rotation);
			onoffSwitch			= true;
		}
		else if (timer == 70 && onoffSwitch == true)
		{
			// Second dialog: control and HUD are turned off, hurt and closeAll are cleared, dialog
			// 2 opens and the clock pauses. Release with dialogEnd 2 jumps straight to 91. Release
			// with 1 lets the clock run on from 70 until it reaches 91.
			scriptP.playerControl	= false;
			HUD.inGame				= false;
			HUD.fadeIn 				= true;
			dialog.hurt				= 0;
			dialog.closeAll			= false;
			dialog.talkOrExclam		= 2;
			dialog.whichDialog		= 2;
			dialog.fadeInAll		= true;
			paused					= true;
			onoffSwitch			= false;
		}
		else if (timer == 91 && !onoffSwitch)
		{
			// PlayerPrefs.GetInt returns 0 for an absent key, so a first clear stores 3. A stored
			// value of 3 or more is left unchanged.
			if (PlayerPrefs.GetInt("LVL") < 3) PlayerPrefs.SetInt ("LVL", 3);
			scriptSM.bossKillCount 	= 0;
			// No step matches after this, so the timer keeps counting with no further effect.
			onoffSwitch			= true;
		}
	}
}
