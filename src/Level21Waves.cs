using System;
using UnityEngine;

[Serializable]
public class Level21Waves : MonoBehaviour
{
	public GameObject sceneManager; 			// Assigning for Prefab
	public Transform alienDirection; 			// Assigning for Prefab
	public GameObject player; 					// Assigning for Prefab
	public HUD HUD; 							// Assigning for Prefab
	public DialogSTSP21 dialog; 					// Assigning for Prefab
	public int dialogEnd; 						// Assigning for Prefab
	public GameObject alienGO;					// Assigning the Prefab PlanetAlien in Inspector
	public GameObject alienBigGO;				// Assigning the Prefab NpcAlienMama in Inspector
	public GameObject antsGO;					// Assigning the Prefab Ants in Inspector
	public GameObject craterGO;					// Assigning the Prefab Crater in Inspector
	public GameObject craterPicGO;				// Assigning the Prefab Crater in Inspector
	public GameObject mineGO;					// Assigning the Prefab Mines in Inspector
	public GameObject bunnyBGO;					// Assigning the Prefab GiantBunnyBlue in Inspector
	public GameObject bunnyGGO;					// Assigning the Prefab GiantBunnyGreen in Inspector
	public GameObject bunnyPGO;					// Assigning the Prefab GiantBunnyPink in Inspector
	public GameObject fishGO;					// Assigning the Prefab Fish in Inspector
	public GameObject flowerIGO;				// Assigning the Prefab Flowers in Inspector
	public GameObject horneyGO;				// Assigning the Prefab Horney in Inspector
	public GameObject leafSmall;				// Assigning the Prefab Leaf1 in Inspector
	public GameObject leafMid;					// Assigning the Prefab Leaf2 in Inspector
	public GameObject leafBig;					// Assigning the Prefab Leaf3 in Inspector
	public GameObject scarabGO;				// Assigning the Prefab Scarab in Inspector
 	public GameObject tentacleGO;				// Assigning the Prefab DancingTentacle in Inspector
 	public GameObject turret;					// Assigning the Prefab FlowerTurret in Inspector
	public GameObject versGO;					// Assigning the Prefab Vers in Inspector
	
	private bool paused = false;
	/// <summary>
	/// Holds the Time.time at which the next timer step becomes due. Zero means the first frame
	/// counts at once.
	/// </summary>
	private float oneSecond = 0;				// Every Second +1 in Update
 	/// <summary>
 	/// Seconds counted since the level started, excluding paused time. The steps below are keyed to
 	/// exact values of this counter.
 	/// </summary>
 	private int timer = 0;						// Step Number. Use Debug.Log and print to display in Console for every second
 	private int howManyWaves = 3;
 	private bool waveAstroidsA = false;
	private float astroidPlusNextEnemy;			
	private int astroidChainSpawn = 0;			
	
	private bool onoffSwitch = false;				// Function: Switch On-Off
 	private scriptSceneManager scriptSM;		// Referenced Script. ("Action Area-scriptSceneManager")
 	private scriptPlayer scriptP;				// Referenced Script. ("FeistyHamsterBase-scriptPlayer")
 	private scriptAlienBig alienBig;			// Referenced Script.
	private float spawnZ = 30;					// Spawn position Z-axis
	/// <summary>
	/// Every spawn call overwrites this field, so after any step it holds only the last object
	/// spawned.
	/// </summary>
	private GameObject spawner;					// Name for every Gameobject spawned in this script
	
	// ----------------------------------------------------------------
	// ----------------------- Looking for References -----------------------
 	public virtual void  Awake () 
	{	
		// Load other script from other GameObjects : "Variablename = (Script)GameObject.GetComponent(typeof(Script));"
		sceneManager = GameObject.Find("PrefabSceneManager");
		// GameObject.Find returns null when no active object has this exact name. In that case
		// GetComponent on the next line throws, so the scene must contain "FeistyHamsterBase" and
		// "PrefabSceneManager" under these names.
		player = GameObject.Find("FeistyHamsterBase");
		scriptP = (scriptPlayer)player.GetComponent(typeof(scriptPlayer));
		scriptSM = (scriptSceneManager)sceneManager.GetComponent(typeof(scriptSceneManager));
	}
	
	public virtual void Start () 
	{
		// Player control starts off. It is only switched on again when dialogEnd becomes 1 after
		// the first dialog.
		scriptP.playerControl = false;	// Function: Player Control off
		// Scales the spawn depth with camera height so enemies appear at the same place on screen:
		// at the reference height of 41.80861 spawnZ stays 30, and a camera at y = 50 gives 30 *
		// 50 / 41.80861 ≈ 35.88. This runs once, so later camera moves do not change spawnZ.
		spawnZ = spawnZ * Camera.main.transform.position.y / 41.80861f; // 41.80861 is height of camera
	}
	
	public virtual void  Update () 
	{
		// Test to activate a prefab
 		if ( Input.GetKeyDown("f"))
        {
	       // Key "f" spawns one mine in the middle lane at the spawn depth, facing the same way as
	       // alienDirection. It works at any time, independent of the timer or pause.
	       spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(0, 0, spawnZ), alienDirection.rotation);
        }
		
		// Start-Timer
 		if (Time.time >= oneSecond)
		{
			// While paused, oneSecond is not pushed forward. As soon as the pause ends, the
			// condition above is already true and the timer advances on that same frame, not a
			// full second later.
			if (!paused)
			{
				timer++;
				oneSecond = Time.time + 1;
				Debug.Log(timer);	// Use to view in which time in seconds the code is at
			}
		}
		
		// From script DialogSTSP21
		// Dialog Event: Close End
		if (dialogEnd == 1)		// Step 34: After the DialogEnd close, continue the timer
		{
			// Clearing paused lets the timer run again on this frame, because oneSecond was not
			// advanced during the dialog.
			paused = false;
			HUD.inGame = true;		// HUD backBlack fadeIn yes or no
			scriptP.playerControl = true;		// Player is controlled, otherwise player won't move
			dialogEnd = 0;			// Just so we don't activate this later again
		}
		// From script DialogSTSP21
		// Dialog Event: Close End
		else if (dialogEnd == 2)		// Step 34: After the DialogEnd close, continue the timer
		{
			paused = false;
			// Only raises the saved level. A player who already reached a level beyond 22 keeps
			// that progress when replaying this one.
			if (PlayerPrefs.GetInt("LVL") < 22)
			    	PlayerPrefs.SetInt("LVL", 22);
			// Clears the boss count held by scriptSceneManager before leaving the level, so the
			// next level starts counting from zero.
			scriptSM.bossKillCount = 0;		// Puts the number of bosses that needs to be killed back to 0 for bosses
			HUD.inGame = true;		// HUD backBlack fadeIn yes or no
			dialogEnd = 0;			// Just so we don't activate this later again
		}
 		
		// ------------------- "Waves". This code re-use every ? second(s) -----------------
 		// Wave 1
 		
 		// Astroids
 		if (timer == 2 && !onoffSwitch)		// Step 2: Enemy detection: World stops
		{
			// Turning inGame off while fadeIn is set starts the HUD's black fade before the dialog
			// at Step 4.
			HUD.inGame = false;		// HUD backBlack fadeIn yes or no
			HUD.fadeIn = true;		// HUD: Nothing happens until this variable is yes
			onoffSwitch = true;		// Function: Switch On-Off
		}
		// Dialog
		else if (timer == 4 && onoffSwitch == true)  // Step 4: Player control is off, talk with Vers
		{
			scriptP.playerControl = false;	// Function: Player Control off
			dialog.talkOrExclam = 1;		// Talk object
			dialog.whichDialog = 1;			// Select Talk from array: First picks 1 & 2, second round 3 & 4, third 5 & 6 etc.
			dialog.fadeInAll = true;		// FadeIn all objects
			// Jumps the timer to 6 and pauses it, so the dialog holds the wave at this point. Once
			// DialogSTSP21 reports dialogEnd == 1, counting resumes at 7 and Step 8 follows about
			// a second after that. Values 5 and 6 are never reached by counting.
			timer = 6;						// Use when you fulfill more than one 'if' requirement so it will use the newest one only
			paused = true;					// Function: while this is true, timer is not counting
			// Each step checks for one state of onoffSwitch and then flips it. The timer stays at
			// the same value for many frames, and the flip is what stops a step from firing again
			// on every frame of that second. The steps therefore have to keep alternating false
			// and true. If two steps in a row expected the same state, the later one would never
			// run.
			onoffSwitch = false;			// Prepare to on = true in next step
		}
		// Astroid spawn
		else if (timer == 8 && !onoffSwitch)			// Step 8: Spawns Craters in 2 lanes
		{
			// Craters alternate between the left lane (x = -15, yaw 270) and the right lane (x =
			// 15, yaw 90), so each one faces the centre. They are staggered 15 to 130 units beyond
			// spawnZ, so they arrive one after another.
			spawner = (GameObject)ObjectPoolManager.CreatePooled(craterPicGO, 				new Vector3(-15.0f, -6.5f, (spawnZ+15)), Quaternion.Euler(307, 270, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(craterPicGO, 				new Vector3(15.0f, -6.5f, (spawnZ+40)), Quaternion.Euler(307, 90, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(craterPicGO, 				new Vector3(-15.0f, -6.5f, (spawnZ+70)), Quaternion.Euler(307, 270, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(craterPicGO, 				new Vector3(15.0f, -6.5f, (spawnZ+100)), Quaternion.Euler(307, 90, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(craterPicGO, 				new Vector3(-15.0f, -6.5f, (spawnZ+130)), Quaternion.Euler(307, 270, 0));
			// Sets the switch that Step 10 expects. This is also what keeps the five craters from
			// being spawned again on the next frames while timer is still 8.
			onoffSwitch = true;
		}
		else if (timer == 10 && onoffSwitch == true)			// Step 10: Spawns an army of Ants, Fish & Scarab (6ants -> 2fish & 2scarab)
		{
			// Ten units in one row at spawnZ, all at yaw 180 so they face the player. Lane order
			// from left to right is ants, fish, ants, scarab, ants, ants, scarab, ants, fish,
			// ants.
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-20.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));	
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(10.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(scarabGO, new Vector3(20.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(25.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(fishGO, new Vector3(30.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(35.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			onoffSwitch = false;
		}
		else if (timer == 15 && !onoffSwitch)			// Step 15: Spawns an army of Mines going across the screen
		{
			// Fifteen mines spaced 5 apart from x = -40 to 40, with the x = -5 and x = 5 slots
			// left empty. Step 20 repeats the same line.
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-40.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-35.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-30.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-25.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-20.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-15.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-10.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(0.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(10.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(15.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(20.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(25.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(30.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(35.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(40.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			onoffSwitch = true;
		}
		else if (timer == 20 && onoffSwitch == true)			// Step 20: a few more Mines
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-40.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-35.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-30.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-25.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-20.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-15.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(-10.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(0.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(10.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(15.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(20.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(25.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(30.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(35.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(mineGO, new Vector3(40.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			onoffSwitch = false;
		}
		else if (timer == 25 && !onoffSwitch)			// Step 25: A lot of ants
		{
			// Each of the 15 ants gets its own depth offset, all even numbers from 0 to 28 with
			// none repeated, so the wall arrives as a ragged line rather than one row. Steps 55,
			// 65, 67 and 69 reuse this pattern for Vers.
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40.0f, 0, spawnZ+28), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35.0f, 0, spawnZ+4), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30.0f, 0, spawnZ+18), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20.0f, 0, spawnZ+20), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15.0f, 0, spawnZ+12), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10.0f, 0, spawnZ+8), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(0.0f, 0, spawnZ+26), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(10.0f, 0, spawnZ+14), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(15.0f, 0, spawnZ+10), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(20.0f, 0, spawnZ+22), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(25.0f, 0, spawnZ+2), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(30.0f, 0, spawnZ+16), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(35.0f, 0, spawnZ+24), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(antsGO, new Vector3(40.0f, 0, spawnZ+6), Quaternion.Euler(0, 180, 0));
			onoffSwitch = true;
		}
		else if (timer == 30 && onoffSwitch == true)			// Step 30: 2 Horneys (Slingshot Horney)
		{
			// The pair sits 10 units further out than spawnZ, at x = ±15, mirrored around the
			// centre lane.
			spawner = (GameObject)ObjectPoolManager.CreatePooled(horneyGO, new Vector3(-15.0f, 0, spawnZ+10), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(horneyGO, new Vector3(15.0f, 0, spawnZ+10), Quaternion.Euler(0, 180, 0));
			onoffSwitch = false;
		}
		else if (timer == 35 && !onoffSwitch)			// Step 35: Flowers spawning in 5 lines
		{
			// Five flowers in lanes -40, -15, 0, 15 and 40. Step 45 uses the same lanes with a
			// Horney in the middle.
			spawner = (GameObject)ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-40.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-15.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(0.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(15.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(40.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			onoffSwitch = true;
		}
		// Combined wave
		else if (timer == 40 && onoffSwitch == true)			// Step 40: 2 Horneys (Slingshot Horney)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(horneyGO, new Vector3(-15.0f, 0, spawnZ+10), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(horneyGO, new Vector3(15.0f, 0, spawnZ+10), Quaternion.Euler(0, 180, 0));
			onoffSwitch = false;
		}
		else if (timer == 45 && !onoffSwitch)			// Step 45: Flowers and a Horney spawning in 5 lines
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-40.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-15.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			// The middle lane is given to a Horney instead of a flower.
			spawner = (GameObject)ObjectPoolManager.CreatePooled(horneyGO, new Vector3(0.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(15.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(40.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			onoffSwitch = true;
		}
		// Combined wave
		else if (timer == 52 && onoffSwitch == true)			// Step 52: 2 Horneys (Slingshot Horney)
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(horneyGO, new Vector3(-15.0f, 0, spawnZ+10), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(horneyGO, new Vector3(15.0f, 0, spawnZ+10), Quaternion.Euler(0, 180, 0));
			onoffSwitch = false;
		}
		else if (timer == 55 && !onoffSwitch)			// Step 55: Many Vers spawns
		{
			// Steps 65, 67 and 69 spawn this same group, so these waves overlap 2 seconds apart.
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-40.0f, 0, spawnZ+28), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-35.0f, 0, spawnZ+4), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-30.0f, 0, spawnZ+18), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-25.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-20.0f, 0, spawnZ+20), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-15.0f, 0, spawnZ+12), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-10.0f, 0, spawnZ+8), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(0.0f, 0, spawnZ+26), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(10.0f, 0, spawnZ+14), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(15.0f, 0, spawnZ+10), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(20.0f, 0, spawnZ+22), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(25.0f, 0, spawnZ+2), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(30.0f, 0, spawnZ+16), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(35.0f, 0, spawnZ+24), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(40.0f, 0, spawnZ+6), Quaternion.Euler(0, 180, 0));
			onoffSwitch = true;
		}
		else if (timer == 62 && onoffSwitch == true)			// Step 62: More Tentacles
		{
			// Two tentacles mirrored at x = ±15, placed 10 units beyond spawnZ.
			spawner = (GameObject)ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-15.0f, 0, spawnZ+10), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(15.0f, 0, spawnZ+10), Quaternion.Euler(0, 180, 0));
			onoffSwitch = false;
		}
		else if (timer == 65 && !onoffSwitch)			// Step 65: As Step 55
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-40.0f, 0, spawnZ+28), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-35.0f, 0, spawnZ+4), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-30.0f, 0, spawnZ+18), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-25.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-20.0f, 0, spawnZ+20), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-15.0f, 0, spawnZ+12), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-10.0f, 0, spawnZ+8), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(0.0f, 0, spawnZ+26), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(10.0f, 0, spawnZ+14), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(15.0f, 0, spawnZ+10), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(20.0f, 0, spawnZ+22), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(25.0f, 0, spawnZ+2), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(30.0f, 0, spawnZ+16), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(35.0f, 0, spawnZ+24), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(40.0f, 0, spawnZ+6), Quaternion.Euler(0, 180, 0));
			onoffSwitch = true;
		}
		// Combined wave
		else if (timer == 67 && onoffSwitch == true)			// Step 67: More Vers spawns
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-40.0f, 0, spawnZ+28), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-35.0f, 0, spawnZ+4), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-30.0f, 0, spawnZ+18), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-25.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-20.0f, 0, spawnZ+20), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-15.0f, 0, spawnZ+12), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-10.0f, 0, spawnZ+8), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(0.0f, 0, spawnZ+26), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(10.0f, 0, spawnZ+14), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(15.0f, 0, spawnZ+10), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(20.0f, 0, spawnZ+22), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(25.0f, 0, spawnZ+2), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(30.0f, 0, spawnZ+16), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(35.0f, 0, spawnZ+24), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(40.0f, 0, spawnZ+6), Quaternion.Euler(0, 180, 0));
			onoffSwitch = false;
		}
		// Combined wave
		else if (timer == 69 && !onoffSwitch)			// Step 69: More Vers spawns
		{
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-40.0f, 0, spawnZ+28), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-35.0f, 0, spawnZ+4), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-30.0f, 0, spawnZ+18), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-25.0f, 0, spawnZ), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-20.0f, 0, spawnZ+20), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-15.0f, 0, spawnZ+12), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(-10.0f, 0, spawnZ+8), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(0.0f, 0, spawnZ+26), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(10.0f, 0, spawnZ+14), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(15.0f, 0, spawnZ+10), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(20.0f, 0, spawnZ+22), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(25.0f, 0, spawnZ+2), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(30.0f, 0, spawnZ+16), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(35.0f, 0, spawnZ+24), Quaternion.Euler(0, 180, 0));
			spawner = (GameObject)ObjectPoolManager.CreatePooled(versGO, new Vector3(40.0f, 0, spawnZ+6), Quaternion.Euler(0, 180, 0));
			onoffSwitch = true;
		}
		
		// Dialog
		else if (timer == 80 && onoffSwitch == true)  // Step 80: Player control is off, talk with Vers after the attack
		{
			// Closing dialog of the level. After DialogSTSP21 sets dialogEnd to 2, the timer
			// resumes past 80, where no step matches, so no more waves spawn.
			scriptP.playerControl = false;			// Player Control off
			HUD.inGame = false;						// HUD backBlack fadeIn yes or no
			HUD.fadeIn = true;						// HUD: Nothing happens until this variable is yes
			// DialogSTSP21 reads hurt as the starting value for this dialog.
			dialog.hurt = 0;						// Vers Initial Dialog needs this int
			dialog.closeAll = false;				// Still talk, so when talk again we dont need to fade them in again
			dialog.talkOrExclam = 2;				// Talk object
			dialog.whichDialog = 2;					// Select Pain from array: 0a, 0b, 1a, 1b, 2a, 2b etc. pick a or b for every int from 0 to 5 based on this int
			dialog.fadeInAll = true;				// FadeIn all objects
			// The switch is left false and the timer is paused here. The save and level unlock
			// only happen through the dialogEnd == 2 branch.
			paused = true;							// while this is true, timer is not counting
			onoffSwitch = false;					// Prepare to on = true in next step
		}
	}

    /// <summary>
    /// Empty method with no behaviour.
    /// </summary>
    public void Main() {}
}
