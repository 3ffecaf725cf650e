/*
 * Runs a timed, scripted enemy schedule for one level. A counter goes up once per real second
 * while it is not paused, and Update compares it with a fixed list of seconds; at each listed
 * second it places a set of pooled prefabs or hands over to a dialogue. Awake finds the player and
 * scene manager objects by name, Start turns off player control and scales the spawn depth by the
 * camera height, and Update drives everything after that. Opening a dialogue pauses the counter;
 * whatever closes the dialogue reports back by writing 1, 2 or 3 into dialogEnd, which Update
 * reads, acts on and clears. A boolean that flips at every scheduled step makes each step fire
 * once, even though the counter holds the same value for many frames; the last step raises the
 * saved level progress and resets the scene manager's boss kill count.
 */
using UnityEngine;

[System.Serializable]

public class Level24Waves : MonoBehaviour {

	/// <summary>
	/// Replaced in Awake by a lookup by name, so any value set in the Inspector does not last. The
	/// scene must contain an object with that name that carries a scriptSceneManager component,
	/// because Awake reads that component from it right away.
	/// </summary>
	public GameObject sceneManager;
	public Transform alienDirection;
	
	/// <summary>
	/// Also replaced in Awake by a lookup by name. Only its scriptPlayer component is used, through
	/// the playerControl flag that this class turns off and on around dialogues.
	/// </summary>
	public GameObject player;
	/// <summary>
	/// Assigned in the Inspector. Its inGame flag is set false when the opening fade and the second
	/// dialogue begin, and set true again when dialogEnd reports any result; fadeIn is only ever
	/// set true here.
	/// </summary>
	public HUD HUD;
	/// <summary>
	/// Assigned in the Inspector. Update opens dialogue 1 at second 4 and dialogue 2 at second 76
	/// by writing its fields, and then waits for the outcome to arrive through dialogEnd.
	/// </summary>
	public DialogSTSP24 dialog;
	/// <summary>
	/// Written from outside to report how a dialogue closed. 1 resumes the schedule where it
	/// stopped, 2 resumes and jumps to the final step, and 3 resumes and zeroes the boss kill
	/// count. Update resets it to 0 after acting on it; any other value matches no branch and is
	/// left as it is.
	/// </summary>
	public int dialogEnd;
	
	public GameObject alienGO;
	public GameObject alienBigGO;
	/// <summary>
	/// Prefabs passed to ObjectPoolManager.CreatePooled by the schedule. Each prefab that a wave
	/// uses must be assigned before that wave's second arrives, or that call receives no prefab.
	/// </summary>
	public GameObject antsGO;
	public GameObject eggGO;
	public GameObject mineGO;
	public GameObject bunnyBGO;
	public GameObject bunnyGGO;
	public GameObject bunnyPGO;
	public GameObject fishGO;
	public GameObject flowerIGO;
	public GameObject horneyGO;
	public GameObject scarabGO;
	public GameObject tentacleGO;
	public GameObject turret;
	public GameObject versGO;

	/// <summary>
	/// Time.time at which the next counter tick is due. It starts at 0, so the very first Update
	/// ticks at once and timer reads 1 after the first frame.
	/// </summary>
	private float oneSecond;
	/// <summary>
	/// Whole seconds of unpaused play counted by Update. It is also written directly: it is set to
	/// 6 when the first dialogue opens and to 90 when dialogEnd is 2. Every scheduled step tests it
	/// for one exact value, so a step whose second is skipped never runs.
	/// </summary>
	private int timer;
	public int lerpCam;
	/// <summary>
	/// True while a dialogue is open. It stops only the counter, not the rest of Update, so
	/// dialogEnd is still checked on every paused frame.
	/// </summary>
	private bool paused;
	
	private int howManyWaves = 3;
	private bool waveAstroidsA;
	private float astroidPlusNextEnemy;
	private int astroidChainSpawn;
	
	/// <summary>
	/// Alternating guard for the schedule. Each step requires the state that the previous step left
	/// and then flips it, so a step cannot run again on the following frames while timer still
	/// holds its value. Example: second 8 needs false and sets true, then second 9 needs true and
	/// sets false. Adding or removing a step shifts the parity that every later step expects.
	/// </summary>
	private bool onoffSwitch;

	/// <summary>
	/// Read once in Awake from the scene manager object and used by Update to reset bossKillCount.
	/// </summary>
	private scriptSceneManager scriptSM;
	/// <summary>
	/// Read once in Awake from the player object; Start and Update switch its playerControl flag.
	/// </summary>
	private scriptPlayer scriptP;
	/// <summary>
	/// Base depth for every spawn position. Each wave places prefabs at spawnZ plus a fixed offset,
	/// so rescaling it in Start moves all waves together.
	/// </summary>
	private float spawnZ = 30;
	private GameObject spawner;
	
	/// <summary>
	/// Runs before Start, so scriptP is already set when Start writes playerControl. The two names
	/// searched for must match objects in the loaded scene.
	/// </summary>
	void Awake()
	{
		sceneManager = GameObject.Find("PrefabSceneManager");
		player = GameObject.Find("FeistyHamsterBase");
		scriptP = player.GetComponent<scriptPlayer>();
		scriptSM = sceneManager.GetComponent<scriptSceneManager>();
	}
	
	/// <summary>
	/// Player input stays off from the first frame until dialogEnd 1 or 2 turns it back on.
	/// </summary>
	void Start()
	{
		scriptP.playerControl = false;
		// Scales the depth in proportion to the main camera's height against 41.80861. With the
		// camera at exactly that height, spawnZ stays 30; at twice that height (83.61722), it
		// becomes 60. This needs a camera tagged MainCamera to exist when Start runs.
		spawnZ = spawnZ*Camera.main.transform.position.y/41.80861f;
	}
	
	/// <summary>
	/// Each frame does three things in order: tick the counter, act on any dialogue result, then
	/// run at most one scheduled step from the else-if chain.
	/// </summary>
	void Update ()
	{
		// oneSecond is not moved while paused, so it is already in the past when a pause ends. The
		// first tick after resuming therefore comes on the next frame rather than a second later.
		// Each tick sets the next due time from the current Time.time, so a long frame delays
		// later ticks instead of producing two at once.
		if(Time.time >= oneSecond && !paused)//seconds
		{
			timer += 1;
			oneSecond = Time.time + 1;
			// Logs each new counter value to the Unity console, once per tick.
			print (timer);
		}
		
		if(dialogEnd==1)
		{
			// Result 1 resumes counting from where it stopped and gives control back. After the
			// first dialogue the counter goes 6, then 7 on the next frame, then 8 a second later,
			// which is when the egg wave fires.
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;
		}
		else if(dialogEnd==2)
		{
			// Result 2 sets the counter to 90, so the next tick, on the following frame, reaches
			// 91 and runs the final step. Sent after the first dialogue, this skips every wave,
			// because the switch is false there just as the step at 91 requires.
			paused = false;
			timer = 90;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;
		}
		else if(dialogEnd==3)
		{
			// Result 3 resumes counting and zeroes the scene manager's boss kill count. Unlike
			// results 1 and 2, it leaves playerControl as it is.
			paused = false;
			scriptSM.bossKillCount = 0;
			HUD.inGame = true;
			dialogEnd = 0;
		}
		
		// Second 2 is the first step of the chain. It needs the switch false, which is the field's
		// starting value, and it starts the HUD fade with inGame off.
		if(timer==2 && !onoffSwitch)
		{
			HUD.inGame = false;
			HUD.fadeIn = true;
			onoffSwitch = true;
		}
		else if(timer==4 && onoffSwitch==true)
		{
			// Second 4 locks input, opens dialogue 1 and pauses. Jumping the counter from 4 to 6
			// means the resumed count goes 7, 8, so the egg wave comes two ticks after the
			// dialogue closes. The switch is left false, which is what the step at 8 needs.
			scriptP.playerControl = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;
			timer = 6;
			paused = true;
			
			onoffSwitch = false;
		}
		else if(timer==8 && !onoffSwitch)//egg center
		{ 
			// Second 8 places ten eggs at height -20, below the height of 0 used by every other
			// wave, spread in depth from spawnZ+10 to spawnZ+72. Every spawn in this class uses a
			// 180-degree turn about the vertical axis, so each prefab's forward axis points toward
			// negative z.
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-20,-20,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(15,-20,spawnZ+13), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-30,-20,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(43,-20,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-2,-20,spawnZ+31), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(25,-20,spawnZ+46), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-50,-20,spawnZ+53), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(6,-20,spawnZ+60), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-28,-20,spawnZ+68), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(48,-20,spawnZ+72), Quaternion.Euler(0,180,0)) as GameObject;
			onoffSwitch = true;
		}
		else if(timer==9 && onoffSwitch==true)//bunnies
		{ 
			// Second 9 places six bunnyB prefabs in one row at depth spawnZ, at x from -50 to 0 in
			// steps of 10. The row at second 43 mirrors it at x from 0 to 50.
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-10,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-20,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-30,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-40,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-50,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(0,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			onoffSwitch = false;
		}
		else if(timer==10 && !onoffSwitch)//fish
		{ 
			// Second 10 places fifteen fish on a staggered layout. x runs from -40 to 40 in steps
			// of 5, with 10-unit gaps on each side of 0, and each point uses a different even
			// depth offset from 0 to 28. The ant, vers and fifteen-bunny waves repeat this same
			// list of points as separate copies, so editing one copy leaves the others unchanged.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;	
			onoffSwitch = true;
		}
		else if(timer==11 && onoffSwitch==true)
		{ 
			// Second 11 repeats the second-10 fish layout exactly, so two groups of fifteen appear
			// at the same points one tick apart. It sets the switch false, which is the state the
			// tentacle step needs.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;
			
			onoffSwitch = false;
		}
		else if(timer==25 && !onoffSwitch)//tentacles
		{ 
			// After second 11, seconds 12 to 24 match no step, so nothing spawns for thirteen
			// ticks. Second 25 then places four tentacles at depth spawnZ+10, symmetric about x 0
			// at ±10 and ±50.
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-50,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(50,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-10,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(10,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			onoffSwitch = true;
		}
		else if(timer==35 && onoffSwitch==true)//ants
		{ 
			// Second 35 is the first of four ant waves, placed two seconds apart at 35, 37, 39 and
			// 41, each on the fifteen-point layout. Across them the switch needs true, false, true
			// and false in turn; the true here is the value the tentacle step left.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;	
			onoffSwitch = false;
		}
		else if(timer==37 && !onoffSwitch)//ants
		{ 
			// Second 37 is the second ant wave, with the same fifteen points and offsets as the
			// wave at 35.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;
			onoffSwitch = true;
		}
		else if(timer==39 && onoffSwitch==true)//ants
		{ 
			// Second 39 is the third ant wave, identical in layout and two ticks after the
			// previous one.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;	
			onoffSwitch = false;
		}
		else if(timer==41 && !onoffSwitch)//ants
		{ 
			// Second 41 is the last ant wave. It leaves the switch true for the egg step that
			// follows one tick later.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;
			onoffSwitch = true;
		}
		else if(timer==42 && onoffSwitch==true)//eggs
		{ 
			// Second 42 repeats the ten-egg layout from second 8 at height -20, one tick after the
			// last ant wave.
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-20,-20,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(15,-20,spawnZ+13), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-30,-20,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(43,-20,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-2,-20,spawnZ+31), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(25,-20,spawnZ+46), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-50,-20,spawnZ+53), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(6,-20,spawnZ+60), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-28,-20,spawnZ+68), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(48,-20,spawnZ+72), Quaternion.Euler(0,180,0)) as GameObject;
			onoffSwitch = false;
		}
		else if(timer==43 && !onoffSwitch)//bunnies
		{ 
			// Second 43 places six bunnyB prefabs at depth spawnZ, at x 0 to 50, mirroring the row
			// placed at second 9.
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(10,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(20,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(30,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(40,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(50,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(0,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			onoffSwitch = true;
		}
		else if(timer==50 && onoffSwitch==true)//bunnies
		{ 
			// Second 50 uses the fifteen-point layout, with bunnyB at twelve points and bunnyG at
			// three: x -25, 0 and 25 at depth offsets 0, 26 and 2.
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyGGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;	//ground bunny
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyGGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;	//ground bunny
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyGGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;	//ground bunny
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;	
			onoffSwitch = false;
		}
		else if(timer==55 && !onoffSwitch)//fish
		{ 
			// Seconds 55 to 70 alternate fish and vers waves on the fifteen-point layout: fish at
			// 55, 62, 66 and 70, and vers at 58, 64 and 68. The spacing between waves shrinks from
			// 3 and 4 seconds at first to 2 seconds at the end.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;	
			onoffSwitch = true;
		}
		else if(timer==58 && onoffSwitch==true)//wale sharks
		{ 
			// Second 58 is the first vers wave, three ticks after the fish at 55. It needs the
			// switch true, as the fish step left it.
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;	
			onoffSwitch = false;
		}
		else if(timer==62 && !onoffSwitch)//fish
		{ 
			// Second 62 is a fish wave four ticks after the vers wave; it uses the same points as
			// every other fish wave.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;	
			onoffSwitch = true;
		}
		else if(timer==64 && onoffSwitch==true)//wale sharks
		{ 
			// Second 64 is the second vers wave, two ticks after the fish at 62.
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;	
			onoffSwitch = false;
		}
		else if(timer==66 && !onoffSwitch)//fish
		{ 
			// Second 66 is another fish wave on the shared layout. It sets the switch true for the
			// vers step at 68.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;	
			onoffSwitch = true;
		}
		else if(timer==68 && onoffSwitch==true)//wale sharks
		{ 
			// Second 68 is the last vers wave. It leaves the switch false for the final fish wave.
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;	
			onoffSwitch = false;
		}
		else if(timer==70 && !onoffSwitch)//fish
		{ 
			// Second 70 is the last wave of the level. Nothing spawns after it, and the switch is
			// left true for the dialogue step at 76.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40,0,spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35,0,spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30,0,spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20,0,spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15,0,spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10,0,spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0,0,spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10,0,spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20,0,spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25,0,spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30,0,spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35,0,spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40,0,spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;	
			onoffSwitch = true;
		}
		else if(timer==76 && onoffSwitch==true)
		{ 
			// Second 76, six ticks after the last wave, locks input, starts the HUD fade, resets
			// the dialogue's hurt and closeAll fields, opens dialogue 2 and pauses. The switch is
			// left false so that the step at 91 can run however the dialogue closes. Result 2
			// jumps straight there, while result 1 or 3 resumes from 76 and reaches 91 fifteen
			// ticks later.
			scriptP.playerControl = false;
			HUD.inGame = false;
			HUD.fadeIn = true;
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 2;
			dialog.fadeInAll = true;
			paused = true;
			
			onoffSwitch = false;
		}
		else if(timer==91 && !onoffSwitch)
		{ 
			// Raises the saved LVL value to 25 but never lowers it. A stored 24 becomes 25, and so
			// does a missing key, because GetInt then returns 0; a stored 30 stays 30.
			if (PlayerPrefs.GetInt("LVL")<25) PlayerPrefs.SetInt("LVL", 25);
			// Zeroes the scene manager's boss kill count at the same moment the progress is saved.
			scriptSM.bossKillCount = 0;
			// No step comes after this one, so from here on Update keeps ticking and logging the
			// counter but spawns nothing more. Setting the switch true also stops this step from
			// repeating while the counter holds 91.
			onoffSwitch = true;
		}
	}// end of update
}// end of class
