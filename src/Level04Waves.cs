/*
 * Runs one level as a timed script of HUD fades, dialogs and pooled enemy spawns. A counter
 * advances once per game second while not paused. A single if/else chain in Update matches the
 * counter against fixed second marks, and each match spawns a row of enemies across x at depth
 * spawnZ or opens a dialog. Awake must run first so that Start and Update have the player and
 * scene-manager scripts. Dialogs pause the counter, and play resumes only when dialogEnd is set
 * from outside. The final step raises the saved LVL value and clears bossKillCount.
 */
using UnityEngine;

public class Level04Waves : MonoBehaviour 
{
	public GameObject sceneManager;
	public Transform alienDirection;
	public GameObject player;
	public HUD HUD; //assign HUD
	public DialogSTSP04 dialog; //assign DialogRook
	/// <summary>
	/// Public signal read every frame: 1 resumes play as it stands, and 2 also jumps the counter to
	/// 90 so the end step at 91 comes next. Either value is rewritten to 3 so it acts only once.
	/// </summary>
	public int dialogEnd;
	/// <summary>
	/// While true the counter stops. The dialog steps at 4 and 76 set it, and only the dialogEnd
	/// blocks clear it.
	/// </summary>
	private bool paused;
	
	/// <summary>
	/// Game time at which the next tick is due. It starts at 0, so the first frame ticks at once
	/// and the counter reads 1.
	/// </summary>
	private float oneSecond;
	/// <summary>
	/// Counter matched exactly by the step chain in Update. It moves by one per tick except for the
	/// jumps to 6, 60 and 90, so a step placed at 5 or at 77 to 89 is reached only when counting
	/// past it.
	/// </summary>
	private int timer;
	/// <summary>
	/// Prefabs passed to the pool; the steps in Update spawn versGO, alienGO, fishGO, astroidAGO,
	/// scarabGO, flowerIGO and horneyGO.
	/// </summary>
	public GameObject alienGO, antsGO, astroidAGO, astroidBGO, astroidCGO, astroidDGO, astroidEGO, astroidFGO,
		astroidGGO, bunnyBGO, bunnyGGO, bunnyPGO, fishGO, flowerIGO, horneyGO, scarabGO, versGO;
	private int howManyWaves = 3;

	private bool waveAstroidsA;
	private float astroidPlusNextEnemy;
	private int astroidChainSpawn;

	/// <summary>
	/// Flips at every step, and each step tests for the value the previous step left. An added or
	/// removed step must keep the false/true alternation, or that step and every later one will
	/// never match.
	/// </summary>
	private bool onoffSwitch;

	private scriptSceneManager scriptSM; //get the script
	private scriptPlayer scriptP; //get the script
	
	/// <summary>
	/// Depth given to every spawn; Start rescales it by camera height.
	/// </summary>
	private float spawnZ = 30;
	

	private GameObject spawner;
	
	/// <summary>
	/// Looks up the player and scene manager by object name and reads their scripts straight away,
	/// so both objects must exist in the scene when this runs.
	/// </summary>
	void Awake()
	{
		sceneManager = GameObject.Find("PrefabSceneManager");
		player = GameObject.Find("FeistyHamsterBase");
		
		scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;	//get the script on the player
		scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;	//get the script on the scene manager
		
	}
	
	
	void Start()
	{

		// Player input stays off until a dialogEnd signal hands control back.
		scriptP.playerControl = false;
		// Scales depth in proportion to camera height: with the camera at y = 41.80861, spawnZ
		// stays 30, and at twice that height it becomes 60.
		spawnZ = spawnZ*Camera.main.transform.position.y/41.80861f;

	}

	
	void Update ()
	{
		// Compared with onoffSwitch in the steps that need it to be true.
		bool huh=true;
		// Pressing F jumps the counter to 60 and clears the switch. The next tick then reaches 61,
		// whose step expects the switch false. While paused there is no tick, so the jump waits.
		if(Input.GetKeyDown("f"))
		{
			timer = 60;
			onoffSwitch = false;
		}

		//Setup spawn pattern timer:
		//Time for each wave to spawn
		//After when the time is from each wave gets turn off and on
		if(Time.time >= oneSecond && !paused)
		{
			// oneSecond is pushed one second past the current time, so the counter ticks once per
			// game second whatever the frame rate.
			timer++;
			oneSecond = Time.time + 1;	//1 second
			// Logs each new counter value.
			print(timer);
			
		}

		// Resumes after the opening dialog. The counter continues from 6 toward the first spawn at
		// 8.
		if(dialogEnd == 1)
		{
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 3;
		}

		if(dialogEnd == 2)
		{
			paused = false;
			// Jumping to 90 makes the next tick hit the step at 91. That step needs the switch
			// false, which the step at 76 leaves.
			timer = 90;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 3;
		}
		
		// The steps form one else-if chain, so at most one fires per frame. The counter holds each
		// value for a full second, and the switch flip stops a step from repeating on later
		// frames.
		if(timer == 2 && onoffSwitch == false)
		{
			// Hides the in-game HUD and starts its fade two seconds before the opening dialog.
			HUD.inGame = false;
			HUD.fadeIn = true;
			onoffSwitch = true;
		}
		
		
		else if(timer == 4 && onoffSwitch == huh)
		{
			// Takes control from the player while the first dialog fades in.
			scriptP.playerControl = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;
			// Skipping to 6 and pausing holds the counter until dialogEnd is set, so 5 is never
			// reached.
			timer = 6;
			paused = true;
			onoffSwitch = false;
			
			
		}
		
		
		
		//1 V spawn
		else if(timer == 8 && onoffSwitch == false)
		{
			// Each spawn asks ObjectPoolManager.CreatePooled for an instance of the prefab at the
			// given x, y 0 and depth spawnZ, facing alienDirection. spawner keeps only the latest
			// result.
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(25,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(35,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = true;
		}
		
		
		
		else if(timer == 9 && onoffSwitch == huh)
		{
			// Mirrors the previous step on the negative side of x.
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(-35,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = false;
			
			
			
		}
		
		else if(timer == 10&& onoffSwitch == false)
		{
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(2,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = true;
		}
		
		
		//2 V spawn
		else if(timer == 12 && onoffSwitch == huh)
		{
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(-10,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(10,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = false;
		}
		
		else if(timer == 13&& onoffSwitch == false)
		{
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(-17,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(17,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = true;
		}
		
		
		//3 V spawn
		else if(timer == 14 && onoffSwitch == huh)
		{
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(-28,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(0,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(28,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = false;
		}
		
		
		
		//1 A spawn //sideway ations
		else if(timer == 19 && onoffSwitch == false)
		{
			// Six aliens in two groups of three, at x -38 to -20 and 20 to 38, leaving the centre
			// open.
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(-38,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(-30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(-20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(38,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = true;
		}
		
		

		else if(timer == 20 && onoffSwitch == huh)
		{
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(-19,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(-12,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = false;
		}
		
		else if(timer == 21 && onoffSwitch == false)
		{
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(25,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(19,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(12,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		}
		
		//2 A spawn
		else if(timer == 22 && onoffSwitch == huh)
		{
			// Pairs one alien with the astroidAGO prefab; no other step spawns astroidAGO.
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(-5,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, 
			                                         new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		
		else if(timer == 25 && onoffSwitch == false)
		{
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(5,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = true;
		}
		
		//3 A spawn
		
		else if(timer == 28 && onoffSwitch == huh)
		{
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(4,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(17,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		
		else if(timer == 30 && onoffSwitch == false)
		{
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(5,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(15,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = true;
		}
		
		else if(timer == 32 && onoffSwitch == huh)
		{
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(-22,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(-7,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = false;
		}
		
		else if(timer == 34 && onoffSwitch == false)
		{
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(-30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(30,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = true;
		}
		
		else if(timer == 36 && onoffSwitch == huh)
		{
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(15,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(-20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(25,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = false;
		}
		
		else if(timer == 38 && onoffSwitch == false)
		{
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(-10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, 
			                                         new Vector3(25,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = true;
		}
		
		
		//4 V spawn
		else if(timer == 39 && onoffSwitch == huh)
		{
			// The widest row in the script: nine spawns from x = -48 to 48.
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(-48,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(-40,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(-22,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(-14,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(6,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(14,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(22,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(40,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, 
			                                         new Vector3(48,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = false;
		}
		
		else if(timer == 47 && onoffSwitch == false)
		{
			// Single scarab at the centre; the next step waits three seconds.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, 
			                                         new Vector3(00,0,spawnZ), alienDirection.rotation) as GameObject;

			onoffSwitch = true;
		}
		
		else if(timer == 50 && onoffSwitch == huh)
		{
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, 
			                                         new Vector3(-40,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, 
			                                         new Vector3(0,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, 
			                                         new Vector3(40,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = false;
		}
		
		
		
		else if(timer == 61 && onoffSwitch == false)
		{
			// The F key jump leads straight to this step.
			spawner = ObjectPoolManager.CreatePooled(horneyGO, 
			                                         new Vector3(00,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(-17,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(17,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = true;

		}
		
		
		else if(timer == 62 && onoffSwitch == huh)
		{
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(-22,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(22,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch = false;
			
		}
		
		
		
		
		
		else if(timer == 68 && onoffSwitch == false)
		{
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(-14,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, 
			                                         new Vector3(14,0,spawnZ), alienDirection.rotation) as GameObject;

			onoffSwitch = true;
		}
		


		//on/off with the VB of the next level
		else if(timer == 76 && onoffSwitch == huh)
		{
			// Closing sequence: control and HUD off, and the second dialog opened with hurt and
			// closeAll reset. The counter stays paused until dialogEnd is set: 2 jumps to 91, and
			// 1 resumes counting and reaches 91 after 15 ticks.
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
		
		
		//reset
		else if(timer == 91 && onoffSwitch == false)
		{
			// Raises the saved LVL value to at least 5 and never lowers it: a stored 3 becomes 5
			// and a stored 7 stays 7. A missing key reads as 0 and becomes 5.
			if (PlayerPrefs.GetInt("LVL") < 5)
				PlayerPrefs.SetInt("LVL", 5);
			
			// Clears the scene manager's bossKillCount. The switch is left true and no later step
			// exists, so the counter keeps ticking with nothing more to run.
			scriptSM.bossKillCount = 0;
			
			onoffSwitch = true;
		}

	}
}
