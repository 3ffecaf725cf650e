/*
 * Runs a fixed, second-by-second enemy schedule for one level. Update counts whole seconds into
 * timer, and a long else-if chain fires one block at chosen seconds: spawning pooled prefabs in
 * rows ahead of the player, opening dialogs and finally saving level progress. Awake must run
 * first, because it caches the player and scene-manager components that Start and Update use. The
 * count stops whenever paused is set, which happens each time a dialog opens. The public dialogEnd
 * value brings play back: 1 resumes the waves and 2 jumps the timer to the closing step.
 */
using UnityEngine;
using System;

[Serializable]
public class Level14Waves : MonoBehaviour 
{
	/// <summary>
	/// Overwritten in Awake by a scene lookup by name, so a value assigned in the Inspector does
	/// not survive.
	/// </summary>
	public GameObject sceneManager;
	/// <summary>
	/// Every spawn copies this transform's rotation, so turning it turns every enemy placed by this
	/// script; its position is never read.
	/// </summary>
	public Transform alienDirection;
	/// <summary>
	/// Also overwritten in Awake by a name lookup, like sceneManager.
	/// </summary>
	public GameObject player;
	/// <summary>
	/// Its inGame and fadeIn flags are switched around each dialog: inGame goes false while a fade
	/// or dialog is shown, and back to true when dialogEnd resumes play.
	/// </summary>
	public HUD HUD;
	/// <summary>
	/// Told which dialog to show (whichDialog 1 at the start, 2 at the end) and when to fade in;
	/// nothing here looks it up, so it must be assigned in the Inspector.
	/// </summary>
	public DialogSTSP14 dialog;
	/// <summary>
	/// Written from outside this class and polled every frame. A value of 1 resumes play after the
	/// opening dialog; 2 resumes play after the closing one and jumps the timer. Both are consumed
	/// (set to 0 or 3) so their resume code runs once, and any other value is ignored.
	/// </summary>
	public int dialogEnd;
	public GameObject alienGO;
	public GameObject antsGO;
	public GameObject astroidAGO;
	public GameObject astroidBGO;
	public GameObject astroidCGO;
	public GameObject astroidDGO;
	public GameObject astroidEGO;
	public GameObject astroidFGO;
	public GameObject astroidGGO;
	public GameObject bunnyBGO;
	public GameObject bunnyGGO;
	public GameObject bunnyPGO;
	public GameObject fishGO;
	public GameObject flowerIGO;
	public GameObject horneyGO;
	public GameObject scarabGO;
	public GameObject versGO;
	/// <summary>
	/// While true, the second counter freezes, which holds the schedule at its current step until
	/// dialogEnd clears it.
	/// </summary>
	private bool paused;
	/// <summary>
	/// Game time at which the next tick is due; it starts at 0, so the first Update already ticks
	/// timer to 1.
	/// </summary>
	private float oneSecond;
	/// <summary>
	/// Whole seconds of unpaused play, except where the schedule writes it directly (to 6 and to
	/// 90), which skips the seconds in between.
	/// </summary>
	private int timer;
	private int howManyWaves = 3;
	

	private bool waveAstroidsA;
	private float astroidPlusNextEnemy;
	private int astroidChainSpawn;
	/// <summary>
	/// Flips with each fired block, and every branch requires the value left by the one before it.
	/// So a block runs once even though Update sees the same timer value for many frames, and only
	/// after its predecessor has run.
	/// </summary>
	private bool onoffSwitch;
	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	/// <summary>
	/// Base depth of the spawn line; rescaled once in Start, then used unchanged with small
	/// per-enemy depth offsets added on top.
	/// </summary>
	private float spawnZ = 30;	
	/// <summary>
	/// Holds the most recent object returned by CreatePooled; each spawn call overwrites it.
	/// </summary>
	private GameObject spawner;

	public virtual void  Awake ()
	{
		// Both objects must exist under these exact names when the scene loads, because the
		// component lookups below use the results directly.
		sceneManager = GameObject.Find("PrefabSceneManager");
		player = GameObject.Find("FeistyHamsterBase");
		// Caching the components in Awake means they are ready before Start and the first Update,
		// which both use scriptP straight away.
		scriptP = (scriptPlayer) player.GetComponent (typeof(scriptPlayer));
		scriptSM = (scriptSceneManager) sceneManager.GetComponent(typeof(scriptSceneManager));
	}
	
	public virtual void  Start ()
	{
		// Player input stays off through the opening fade and dialog; it returns only when
		// dialogEnd is set to 1.
		scriptP.playerControl = false;
		// Scales the spawn depth in proportion to camera height. At a height of 41.80861, spawnZ
		// stays 30; at twice that height, it becomes 60. Camera.main must exist when Start runs.
		spawnZ = spawnZ * Camera.main.transform.position.y / 41.80861f;
		
	}
	
	public virtual void  Update ()
	{	
		//Seconds used in script
		if(Time.time >= oneSecond && !paused)
		{
			// One tick per elapsed second. oneSecond is set from the current time rather than
			// increased by 1, so a long frame gives no catch-up ticks. After a pause, the old
			// oneSecond is already past, so the first unpaused frame ticks at once.
			timer += 1;
			oneSecond = Time.time + 1;
			// Writes the new count to the console each second.
			print(timer);
		}
		
		// Runs after the opening dialog: restores the HUD and input, then clears dialogEnd to 0 so
		// later frames skip this block.
		if(dialogEnd == 1)
		{
			paused = false;
			HUD.inGame = true;						
			scriptP.playerControl = true;
			dialogEnd = 0;
		}
		
		else if(dialogEnd == 2)
		{
		 	paused = false;
			// Jumping to 90 means the next tick makes timer 91 and fires the final block. Because
			// oneSecond went stale during the pause, that tick comes on the very next frame.
			timer = 90;
			HUD.inGame = true;						
			scriptP.playerControl = true;
			// 3 matches neither resume branch, so this one runs once and the first branch cannot
			// fire afterwards either.
			dialogEnd = 3;
		}
		//the spawning write-up
		
		if(timer == 2 && !onoffSwitch)
		{
			// Second 2 hides the in-game HUD and starts the fade before the opening dialog. Being
			// one else-if chain, at most one block can fire per frame.
			HUD.inGame = false;
		 	HUD.fadeIn = true;
			onoffSwitch = true;
		}
		else if(timer == 4 && onoffSwitch == true)
		{
			// Second 4 opens dialog 1 and pauses the count. timer is set to 6 so that after
			// dialogEnd resumes play, the stale oneSecond ticks it to 7 on the first frame and to
			// 8 one second later, when the first scarabs appear.
			scriptP.playerControl = false;										
			dialog.talkOrExclam = 1;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;
			timer = 6;
			paused = true;
			onoffSwitch = false;
		}	
		else if(timer == 8 && !onoffSwitch)
		{
			// Spawns sit at y 0 on the spawnZ line, here mirrored at x -10 and +10; the returned
			// object is kept only in spawner.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-10,0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(10,0,spawnZ),alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		}
		else if(timer == 9 && onoffSwitch == true)
		{
			// Second 9 brings a symmetric row of six from x -25 to 25, each prefab paired with its
			// mirror.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-25,0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-20,0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-15,0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(15,0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(20,0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(25,0,spawnZ),alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		else if(timer == 15 && !onoffSwitch)
		{
			// Second 15 starts the asteroid rain: five rocks from x -50 to 50 with depth offsets
			// of 0 to 8, so they do not arrive as one flat row.
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ + 6),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-35,0,spawnZ + 8),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ + 3),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ),alienDirection.rotation) as GameObject;
			
			// Nine ants cover x -40 to 40 in steps of 10, all on the base line with no depth
			// offset.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0,spawnZ),alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		}
		else if(timer == 16 && onoffSwitch == true)
		{
			// Seconds 16, 18 and 20 use the same six x slots for asteroids; from 18 on, the depth
			// offsets are a little larger.
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ + 1),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ + 8),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ + 7),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ + 3),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ + 5),alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		else if(timer == 17 && !onoffSwitch)
		{
			// Same five-rock layout as second 15, except the second rock moves from x -35 to -30,
			// again followed by the nine-ant wall.
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ + 6),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30,0,spawnZ + 8),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ + 3),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ),alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0,spawnZ),alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		}
		else if(timer == 18 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ + 2),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ + 10),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ + 9),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ + 5),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ + 7),alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		else if(timer == 19 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ + 6),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30,0,spawnZ + 8),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ + 3),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ),alienDirection.rotation) as GameObject;
			
			// Second 19 replaces the ant wall with a single scarab at x -25.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-25, 0,spawnZ),alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		}
		else if(timer == 20 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ + 2),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ + 10),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ + 9),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ + 5),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ + 7),alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		else if(timer == 21 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ + 6),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30,0,spawnZ + 8),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ + 3),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ),alienDirection.rotation) as GameObject;
			
			// Second 21 puts the lone scarab on the opposite side, at x 25.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(25, 0,spawnZ),alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		}
		else if(timer == 23 && onoffSwitch == true)
		{
			// From second 23, the gaps grow to two or three seconds and one flowerIGO joins each
			// asteroid set, at a different x each time: 16, then -14, 24 and -32.
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(16, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ + 2),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ + 10),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ + 9),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ + 5),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ + 7),alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		else if(timer == 25 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-14, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ + 6),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30,0,spawnZ + 8),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ + 3),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ),alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(25, 0,spawnZ),alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		}
		else if(timer == 28 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(24, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ + 2),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ + 10),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ + 9),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ + 5),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ + 7),alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		else if(timer == 30 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-32, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ + 6),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30,0,spawnZ + 8),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ + 3),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ),alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(25, 0,spawnZ),alienDirection.rotation) as GameObject;
			
			// Second 30 stacks a flower, five rocks, a scarab and the nine-ant wall, sixteen
			// spawns in one block.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0,spawnZ),alienDirection.rotation) as GameObject;
			
			onoffSwitch = true;
		}
		else if(timer == 35 && onoffSwitch == true)
		{
			// Seconds 35 and 37 each send a single horneyGO, on alternating sides at x 16 and then
			// -22.
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(16, 0,spawnZ),alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		else if(timer == 37 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(-22, 0,spawnZ),alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		}
		else if(timer == 40 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ + 2),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ + 10),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ + 9),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ + 5),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ + 7),alienDirection.rotation) as GameObject;
			
			// From 40 to 48, horneyGO spawns alternate at x 28 and -32, pushed 2 deeper in the
			// first pair and 5 in the second, mixed in with asteroid sets at 40 and 45.
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(28, 0,spawnZ + 2),alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		else if(timer == 42 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(-32, 0,spawnZ + 2),alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		}
		else if(timer == 45 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ + 6),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30,0,spawnZ + 8),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ + 3),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ),alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(28, 0,spawnZ + 5),alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		else if(timer == 48 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(-32, 0,spawnZ + 5),alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		}
		else if(timer == 50 && onoffSwitch == true)
		{
			// Second 50 sends five fishGO in an arc: the centre one is 3 deeper, the ±25 pair 2
			// deeper and the outer pair on the base line.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40, 0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0,spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0,spawnZ + 3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25, 0,spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40, 0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		else if(timer == 53 && !onoffSwitch)
		{
			// Six versGO at x ±10, ±25 and ±40, with only the inner pair 2 deeper.
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10,0,spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10,0,spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(25,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		}
		else if(timer == 56 && onoffSwitch == true)
		{
			// Second 56 sends an alienGO arc whose centre is deepest (offset 4), falling to 0 at x
			// ±50.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-50,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-35,0,spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0,0,spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(35,0,spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(50,0,spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		else if(timer == 59 && !onoffSwitch)
		{
			// Second 59 reverses that shape: the offsets are 2 at x ±10, 5 at ±25 and 4 at ±40, so
			// the inner pair is nearest.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-25,0,spawnZ + 5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40,0,spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10,0,spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10,0,spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40,0,spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(25,0,spawnZ + 5), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		}
		else if(timer == 63 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ + 2),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ + 10),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ + 9),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ + 5),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ + 7),alienDirection.rotation) as GameObject;
			
			// Eight aliens on the base line at x ±5, ±25, ±35 and ±45, leaving nothing between 5
			// and 25 on either side.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(25, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(5, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(35, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(45, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-25, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-5, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-35, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-45, 0,spawnZ),alienDirection.rotation) as GameObject;
			
			onoffSwitch = false;
		}
		else if(timer == 65 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-32, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ + 6),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30,0,spawnZ + 8),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ + 3),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ + 4),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ),alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(25, 0,spawnZ),alienDirection.rotation) as GameObject;
			
			// Second 65 is the last spawn block: rocks, a flower, a scarab and a nine-wide alien
			// wall from x -40 to 40. No branch matches seconds 66 to 75, so nothing spawns until
			// 76.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0,spawnZ),alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0,spawnZ),alienDirection.rotation) as GameObject;
			
			onoffSwitch = true;
		}
		else if(timer == 76 && onoffSwitch == true)
		{
			// Second 76 ends the waves: input off, HUD faded, and dialog 2 opened with hurt reset
			// to 0 and closeAll cleared. paused then holds timer at 76; the block cannot repeat
			// because onoffSwitch is now false, and play moves on only when dialogEnd becomes 2.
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
		else if(timer == 91 && !onoffSwitch)
		{
			// Second 91 is reached only through the dialogEnd 2 jump. The saved LVL is raised to
			// 15 but never lowered: a stored 12 becomes 15 and a stored 20 stays 20. A missing key
			// reads as 0, so it is written as 15.
			if(PlayerPrefs.GetInt("LVL") < 15) { PlayerPrefs.SetInt("LVL", 15); }
			// Resets the scene manager's bossKillCount to 0 as this level closes.
			scriptSM.bossKillCount = 0;
			// No branch matches any later timer value, so the script goes idle while timer keeps
			// counting.
			onoffSwitch = true;
		}
	}
}
