/*
 * Runs level 7 as a fixed script driven by a whole-second counter that Update advances while not
 * paused. Each timer value triggers one step: fading in the HUD, opening a dialog and pausing,
 * spawning a batch of pooled enemies and scenery in front of the player, or ending the stage.
 * Steps alternate on the onoffSwitch flag, so each step fires in only one frame even though Update
 * runs many times per second. Dialog steps pause the counter, and play resumes only when dialogEnd
 * is set to 1 or 2; this class never assigns those values itself. The last step records level
 * progress in PlayerPrefs, opens the closing dialog and moves the timer past every step.
 */
using UnityEngine;

[System.Serializable]

public class Level07Waves : MonoBehaviour
{
	// GAMEOBJECTS
	public GameObject sceneManager;
	/// <summary>
	/// Rotation handed to most spawned objects. Only the two lone bunnies at timers 12 and 13 use
	/// their own fixed angles instead.
	/// </summary>
	public Transform alienDirection;
	public GameObject player;
	public HUD HUD;
	public DialogSTSP07 dialog;
	/// <summary>
	/// Read every frame by Update. Value 1 resumes play after the opening dialog, and value 2
	/// resumes after the closing dialog and clears the boss kill count. Either one is then set to 3
	/// so that it acts only once.
	/// </summary>
	public int dialogEnd;
	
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
	/// While true the timer stops counting, which holds the script at its current step until
	/// dialogEnd releases it.
	/// </summary>
	private bool paused;
	private float oneSecond; // stores the timestamp to adjust timer in real seconds
	/// <summary>
	/// Counts whole seconds of Time.time. Because oneSecond starts at 0, the first Update already
	/// raises it to 1. Every step compares against it with ==, so a value that is skipped or
	/// overwritten is never handled.
	/// </summary>
	private int timer;

	private int howManyWaves = 3;
	private bool waveAstroidsA;
	private float astroidPlusNextEnemy;
	private int astroidChainSpawn;
	/// <summary>
	/// Each step checks a specific value of this flag and flips it, and the steps alternate false,
	/// true, false and so on up to timer 64. A new step must take the polarity its place in the
	/// sequence requires. For example, a step at 16 that requires false would never fire, because
	/// the step at 14 leaves the flag true.
	/// </summary>
	private bool onoffSwitch; // goes back and forth after we know its been initited.

	// accessing other scripts
	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;

	/// <summary>
	/// Base distance ahead on z where objects appear. Start rescales it, and most spawns add an
	/// offset of 10 to 70 so that items arrive staggered.
	/// </summary>
	private float spawnZ = 30;
	/// <summary>
	/// Overwritten by every spawn call, so it holds only the object created last.
	/// </summary>
	private GameObject spawner;

	// -- default behaviours -- //

	public void Awake()
	{
		// objects
		sceneManager = GameObject.Find("PrefabSceneManager");
		// Both objects are looked up by exact scene name. The script references below depend on
		// these lookups succeeding before Start uses scriptP.
		player = GameObject.Find("FeistyHamsterBase");
		
		// script connection
		scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
		// scriptSM is used only when the closing dialog releases the stage, to clear the boss kill
		// count.
		scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
		
	}

	public void Start()
	{
		// disables player control
		scriptP.playerControl = false;

		// Scales the spawn distance in proportion to the camera height. A camera y equal to the
		// divisor keeps spawnZ at 30, and twice that height gives 60. This runs once, so a later
		// camera move has no effect.
		spawnZ *= Camera.main.transform.position.y/41.80861f;
	}

	public void Update()
	{
		

		//-- START OF TIMER --//
		
		if (Time.time >= oneSecond && !paused){
			timer ++;
			// Measured from the current frame rather than the previous deadline, so frame delays
			// add up slowly. After a pause, the deadline has usually already passed, so the first
			// tick comes right away.
			oneSecond = Time.time + 1;
			print(timer);
		}
		
		// -- HACKER B GONE -- //
		
		if (dialogEnd == 1){
			// Releases the opening dialog pause. The timer then resumes from 6, and the first
			// spawn happens at 8.
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 3;
			
		} else if (dialogEnd == 2){ // next level all made
			// Releases the closing pause. It restores the HUD but leaves player control off, and
			// the timer stays at 5005, so no step runs after this.
			paused = false;
			HUD.inGame = true;
			scriptSM.bossKillCount = 0;
			dialogEnd = 3;
			
		}
		
		// -- SPAWN STUFF -- //
		
		if (timer == 2 && onoffSwitch == false){
			// First step, about one second in: hides in-game HUD elements and starts the HUD
			// fade-in.
			HUD.inGame = false;
			HUD.fadeIn = true;
			onoffSwitch = true;
			
		} else if (timer == 4 && onoffSwitch == true){
			// Opens dialog 1 and stops the counter. Jumping to 6 in the same frame means 5 is
			// never reached and no step at 4 can fire again. The wait then lasts as long as the
			// dialog.
			scriptP.playerControl = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;
			timer = 6;
			paused = true;
			onoffSwitch = false;
		}//2
		else if (timer == 8 && onoffSwitch == false){
			// Leaves spawn further out (spawnZ+10 to +30) than the row of four bunnies at spawnZ
			// placed below, spread across x from -40 to -10.
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3( 45,0,spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3( -34,0,spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3( 10,0,spawnZ+30), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3( -40,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3( -30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3( -20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3( -10,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			
		} else if (timer == 10 && onoffSwitch == true){
			
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3( -10,0,spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3( -30,0,spawnZ+25), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 45,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 0,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -45,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -10,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			
		}//4
		else if (timer == 12 && onoffSwitch == false){
			// Single bunny from the left edge turned to 145 degrees. At timer 13 it is mirrored by
			// one from x 40 at -145 degrees.
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3( -40,0,spawnZ), Quaternion.Euler(0, 145, 0)) as GameObject;
			onoffSwitch = true;
			
		} else if (timer == 13 && onoffSwitch == true){
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3( 40,0,spawnZ), Quaternion.Euler(0, -145, 0)) as GameObject;
			onoffSwitch = false;
			
		}//5
		else if (timer == 14 && onoffSwitch == false){
			// Big leaf plus three ants packed at the left edge, 5 units apart.
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3( 25,0,spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -45,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -40,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -35,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			
		}//6
		else if (timer == 20 && onoffSwitch == true){
			// Mushrooms are placed 20 units below the plane that every other object uses, at every
			// spawn in this script.
			spawner = ObjectPoolManager.CreatePooled(mushL, new Vector3( -20,-20,spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3( 28,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3( 10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3( 19,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3( -4,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			
		}//8
		else if (timer == 22 && onoffSwitch == false){
			// Four aliens on the right side in two staggered pairs, the second pair 10 units
			// further out.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 45,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 38,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 32,0,spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 25,0,spawnZ+10), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			
		}//9
		else if (timer == 24 && onoffSwitch == true){
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3( 35,0,spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -10,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			
		}//9-11
		else if (timer == 27 && onoffSwitch == false){
			// A scarab in the centre with a flower on each side at x ±30.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3( 0,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3( 30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3( -30,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			
		}//10
		else if (timer == 29 && onoffSwitch == true){
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3( -4,0,spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3( 37,0,spawnZ+30), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -10,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			
		}//11-13
		else if (timer == 32 && onoffSwitch == false){
			// Two pic objects far out on both sides, with four fish in a symmetric row at ±15 and
			// ±30.
			spawner = ObjectPoolManager.CreatePooled(pic, new Vector3( 48,0,spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(pic, new Vector3( -30,0,spawnZ+30), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( -30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( 30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( 15,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( -15,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			
		}//14-19.5
		else if (timer == 35 && onoffSwitch == true){
			
			// Five versGO in a diagonal line: x steps by 5 from -10 to 10 while z steps by 3, so
			// they arrive one after another.
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( -10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( -5,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 0,0,spawnZ+6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 5,0,spawnZ+9), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 10,0,spawnZ+12), alienDirection.rotation) as GameObject;
			
			onoffSwitch = false;
			
		}//17
		else if (timer == 38 && onoffSwitch == false){
			// A full row of nine at spawnZ, ants on the left half (x -40 to 0) and versGO on the
			// right (10 to 40).
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -40,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 0,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 40,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			
		}//19
		else if (timer == 44 && onoffSwitch == true){
			// Leaves only: two small ones, one mid and one big, mostly on the left side.
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3( -20,0,spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3( -30,0,spawnZ+30), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3( -35,0,spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3( -4,0,spawnZ+15), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			
		}//21
		else if (timer == 47 && onoffSwitch == false){
			// Four fish on the right half, from x 10 to 40.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( 20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( 30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( 40,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( 10,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			
		}//21.5
		else if (timer == 49 && onoffSwitch == true){
			spawner = ObjectPoolManager.CreatePooled(mushL, new Vector3( 30,-20,spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(mushR, new Vector3( -20,-20,spawnZ+40), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			
		}//22
		else if (timer == 51 && onoffSwitch == false){
			// Scarabs at timers 51, 53 and 54 alternate between x -4 and 4, one per step.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3( -4,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			
		} else if (timer == 53 && onoffSwitch == true){
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3( 4,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			
		}//24
		else if (timer == 54 && onoffSwitch == false){
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3( -4,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3( 18,0,spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3( 30,0,spawnZ+24), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3( 24,0,spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3( 4,0,spawnZ+15), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			
		}//27
		else if (timer == 58 && onoffSwitch == true){
			// The pic pair reuses the same positions as at timer 32, this time with a group of
			// leaves.
			spawner = ObjectPoolManager.CreatePooled(pic, new Vector3( 48,0,spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(pic, new Vector3( -30,0,spawnZ+30), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3( 18,0,spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3( 35,0,spawnZ+28), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3( 24,0,spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3( 4,0,spawnZ+15), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			
		}//29
		else if (timer == 60 && onoffSwitch == false){
			// Two mushrooms at different depths below the plane, with another pic on the far
			// right.
			spawner = ObjectPoolManager.CreatePooled(mushL, new Vector3( 10,-20,spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(mushR, new Vector3( -30,-20,spawnZ+40), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(pic, new Vector3( 48,0,spawnZ+17), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			
		}//30
		else if (timer == 64 && onoffSwitch == true){
			
			// Spawned much further out than the rest (spawnZ+50 and +70), so they arrive after the
			// nearer leaves. This is the last spawn, about 18 seconds before the stage ends at 82.
			spawner = ObjectPoolManager.CreatePooled(pic, new Vector3( -45,0,spawnZ+70), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(pic, new Vector3( -4,0,spawnZ+50), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3( 18,0,spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3( -24,0,spawnZ+35), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			
		}else if (timer == 82 && onoffSwitch == false){
			//ends this stage
			if (PlayerPrefs.GetInt("LVL") < 8) PlayerPrefs.SetInt("LVL", 8);
			// Ends the stage. The saved LVL value only rises, so replaying an earlier level never
			// lowers progress.
			scriptP.playerControl = false;
			HUD.inGame = false;
			HUD.fadeIn = true;
			
			// Resets the dialog's state before opening dialog 2, since the same dialog object
			// already ran dialog 1.
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 2;
			dialog.fadeInAll = true;
			
			paused = true; // pause the game
			// Pauses the counter and sets it past every scheduled value, so no step can run again
			// even after dialogEnd 2 unpauses.
			timer = 5005;
			
		}
	}

	public void Main(){
	}

}
