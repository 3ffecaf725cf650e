/*
 * Runs one level's scripted enemy waves and dialogs from a counter that goes up by one each real
 * second. Update compares the counter against fixed values, and each match spawns a group of enemy
 * prefabs through ObjectPoolManager.CreatePooled, opens a dialog, or enables the boss. Awake looks
 * up the player and scene manager by name, and Start takes input away and scales spawnZ from the
 * camera height. The counter stops while paused is set, and starts again only when something else
 * writes 1 or 2 into dialogEnd. After the boss's life reaches zero, the counter jumps to 5000, the
 * closing dialog opens five ticks later, and dialogEnd 2 saves level progress in PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class Level27Waves : MonoBehaviour
{
	//This script controls the waves that spawn for level 27
	public GameObject sceneManager;

	public Transform alienDirection;
	/// <summary>
	/// Awake also replaces this, with the object named "FeistyHamsterBase", and reads scriptPlayer
	/// from it to toggle player control.
	/// </summary>
	public GameObject player;
	/// <summary>
	/// No code in this class assigns it, so it has to be linked in the Inspector. Update writes
	/// inGame and fadeIn on it at the timer-2 step, at the closing step and in both dialogEnd
	/// branches.
	/// </summary>
	public HUD HUD;
	/// <summary>
	/// Linked in the Inspector. The timer-4 step and the 5005 step open a dialog by setting
	/// talkOrExclam to 2, whichDialog to 1 or 2, and fadeInAll to true. The second step also resets
	/// hurt and closeAll first.
	/// </summary>
	public DialogSTSP27 dialog;
	/// <summary>
	/// Incoming signal that Update checks every frame. The value 1 unpauses and returns control,
	/// the value 2 unpauses and saves progress, and each is cleared to 0 so it takes effect once.
	/// This class only ever writes 0 here, so a nonzero value has to come from other code, and
	/// other values are ignored and left unchanged.
	/// </summary>
	public int dialogEnd;
	/// <summary>
	/// Linked in the Inspector. The timer-68 step enables this component, and after tick 69 its
	/// life value is checked every frame to tell when the fight has ended.
	/// </summary>
	public scriptAlienBig AlienBig;

	/// <summary>
	/// Enemy prefabs that the timed steps in Update pass to ObjectPoolManager.CreatePooled, each
	/// together with a position and a yaw.
	/// </summary>
	public GameObject alienGO;
	public GameObject alienBigGO;
	public GameObject antsGO;
	public GameObject eggGO;
	public GameObject mineGO ;
	public GameObject bunnyBGO ;
	public GameObject bunnyGGO ;
	public GameObject fishGO ;
	public GameObject flowerIGO ;
	public GameObject horneyGO ;
	public GameObject scarabGO ;
	public GameObject tentacleGO ;
	public GameObject turret ;
	public GameObject versGO ;

	public int lerpCam;
	/// <summary>
	/// While true, the per-second tick stops, so timer keeps its value. The two dialog steps set
	/// it, and only the dialogEnd branches clear it, so the wave schedule waits on outside code to
	/// resume.
	/// </summary>
	private bool paused;
	/// <summary>
	/// Time.time at which the next tick is due. It starts at 0, so the first Update ticks at once:
	/// a first frame at Time.time 0.02 makes timer 1 and moves this to 1.02.
	/// </summary>
	private float oneSecond;
	/// <summary>
	/// Counter of elapsed ticks that drives the schedule. The steps test it for exact equality, and
	/// that works because a tick adds exactly 1 per frame at most. The only jumps are the explicit
	/// assignments to 6 and 5000.
	/// </summary>
	private int timer; 
	private int howManyWaves = 3;
	private bool waveAstroidsA;
	
	private float astroidPlusNextEnemy;
	private int astroidChainSpawn;
	/// <summary>
	/// Guard that keeps a step from repeating. Each step requires the opposite of the value the
	/// step before it left, then flips it, so later frames with the same timer value match no
	/// branch. A newly inserted step has to keep this alternation, or it and every step after it
	/// will never fire.
	/// </summary>
	private bool onoffSwitch;
	
	private  scriptSceneManager scriptSM;
	private  scriptPlayer scriptP;
	/// <summary>
	/// Base Z distance for spawning. Start rescales it, and every spawn places enemies at this
	/// value plus a fixed offset.
	/// </summary>
	private float spawnZ = 30;
	private GameObject spawner;
	
	
	public void Awake()
	{
				
		// GameObject.Find returns null when no active object has this name. The GetComponent call
		// below would then throw, so both named objects have to be present and active when this
		// component wakes.
		sceneManager = GameObject.Find("PrefabSceneManager");
		player = GameObject.Find("FeistyHamsterBase") as GameObject;
		// GetComponent with typeof and an "as" cast gives null if the component is missing. Start
		// and Update use scriptP and scriptSM without any null check.
		scriptP = player.GetComponent (typeof(scriptPlayer)) as scriptPlayer;
		scriptSM = sceneManager.GetComponent (typeof(scriptSceneManager)) as scriptSceneManager;
		
		
	}
	void Start()
	{
		// Unity runs Start after the Awake calls of objects loaded with the scene, so scriptP is
		// already cached here. Control stays off until the dialogEnd 1 branch turns it back on.
		scriptP.playerControl = false;
		// Scales the spawn distance in proportion to camera height. A camera at y 41.80861 leaves
		// spawnZ at 30, and one at y 83.61722 doubles it to 60, pushing every spawn row further
		// out.
		spawnZ = spawnZ * (Camera.main.transform.position.y / 41.80861f);
	}
	
	public void Update()
	{
		// Adds one tick at most per frame, so a frame longer than a second makes timer lag behind
		// real time instead of skipping a value. While paused, oneSecond is not advanced, so on
		// resuming the tick usually fires at once: paused with oneSecond 5.0 and resumed at
		// Time.time 20.0 ticks at 20.0, then at 21.0.
		if (Time.time >= oneSecond && !paused)
		{
			timer += 1;
			oneSecond = Time.time + 1;
			// MonoBehaviour.print writes each new timer value to the Unity console.
			print(timer );
		}
			
		// This check sits apart from the spawn chain below, so a resume can run in the same frame
		// as a scheduled step. Clearing the value to 0 makes each signal act once.
		if (dialogEnd == 1)
		{
			// Undoes the timer-4 dialog step: the counter runs again from 6 and the player gets
			// control back, so the tentacle wave at 8 follows about two ticks later.
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;
		}
		else if (dialogEnd == 2)
		{
			paused = false;
			// Only raises the saved value and never lowers it: stored 27 becomes 28, stored 30
			// stays 30, and a missing key reads as 0 and becomes 28.
			if (PlayerPrefs.GetInt("LVL") < 28)
				PlayerPrefs.SetInt("LVL",28);
			// Resets the scene manager's bossKillCount. This branch does not give back player
			// control, so input stays as the closing step left it.
			scriptSM.bossKillCount = 0;
			HUD.inGame = true;
			dialogEnd = 0;
		}
		
		// Two ticks into the level, the HUD leaves its in-game state and starts a fade. The guard
		// becomes true, which the dialog step at 4 requires.
		if (timer == 2 && !onoffSwitch)
		{
			HUD.inGame = false;
			HUD.fadeIn = true;
			onoffSwitch = true;
			
		}	
		else if (timer == 4 && onoffSwitch == true)
		{
			// Takes control away and opens dialog 1. Setting timer to 6 skips 5, and paused holds
			// it at 6 until dialogEnd 1. The guard goes back to false for the step at 8.
			scriptP.playerControl = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;
			timer = 6;
			paused = true;
			onoffSwitch = false;
		}
		else if (timer == 8 && !onoffSwitch)
		{
			 // Four tentacles across the row at x -50, 50, -10 and 10, at spawnZ + 10. A yaw of
			 // 180 makes each one's forward axis point along negative Z.
			 spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-50, 0, spawnZ +10), Quaternion.Euler(0,180,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(50, 0, spawnZ +10), Quaternion.Euler(0,180,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-10, 0, spawnZ +10), Quaternion.Euler(0,180,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(10, 0, spawnZ +10), Quaternion.Euler(0,180,0)) as GameObject;
			
			
			onoffSwitch = true;
		}
		else if (timer == 13 && onoffSwitch == true)
		{
			 // Four scarabs at x ±40 and ±20, set between the tentacle columns, at the same depth
			 // with the same yaw.
			 spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-40, 0, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(40, 0, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-20, 0, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(20, 0, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			
			onoffSwitch = false;
		}
		else if (timer == 15 && !onoffSwitch)
		{
			 // Same four tentacle positions as the tick-8 wave, two ticks after the scarabs.
			 spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-50, 0, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(50, 0, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-10, 0, spawnZ +10), Quaternion.Euler(0,180,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(10, 0, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			
			
			onoffSwitch = true;
		}
		else if (timer == 17 && onoffSwitch == true)
		{
			 // Same scarab row as tick 13. The guard returns to false, which the horned wave at 19
			 // expects.
			 spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-40, 0, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(40, 0, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-20, 0, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(20, 0, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			
			onoffSwitch = false;
		}
		else if (timer == 19 && !onoffSwitch)
		{
			 // The two left spawns (negative x) use yaw 160 and the two right ones use -160. Their
			 // forward vectors are (sin 160, 0, cos 160), about (0.34, 0, -0.94), and its mirror
			 // (-0.34, 0, -0.94), so both pairs head along negative Z while angling toward x = 0.
			 spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(-50, 0, spawnZ + 10), Quaternion.Euler(0,160,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(50, 0, spawnZ + 10), Quaternion.Euler(0,-160,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(-10, 0, spawnZ + 10), Quaternion.Euler(0,160,0)) as GameObject;
			 spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(10, 0, spawnZ + 10), Quaternion.Euler(0,-160,0)) as GameObject;
			
			
			onoffSwitch = true;
		}
		else if (timer == 21 && onoffSwitch == true)
		{
			// Nine eggs at y -20, scattered in x and staggered in depth from spawnZ + 10 to spawnZ
			// + 72, so they enter over a spread of distances rather than as one row. The tick-43
			// step reuses exactly this layout.
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-20, -20, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(15, -20, spawnZ + 13), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(43, -20, spawnZ + 26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-2, -20, spawnZ + 31), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(25, -20, spawnZ + 46), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-50, -20, spawnZ + 53), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(6, -20, spawnZ + 60), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-28, -20, spawnZ + 68), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(48, -20, spawnZ + 72), Quaternion.Euler(0,180,0)) as GameObject;
			
			
			onoffSwitch = false;
		}
		else if (timer == 23 && !onoffSwitch)
		{
			// Row of eleven aliens from x -50 to 50 in steps of 10, all at spawnZ. The ones at x
			// -30 and 30 have yaw 160 and -160, which tilts both toward the centre line, and the
			// rest face straight along negative Z.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,-160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
				

			
			
			onoffSwitch = true;
		}
		else if (timer == 25 && onoffSwitch == true)
		{
			// Same eleven-alien row as tick 23, repeated here and at ticks 26, 28, 29, 31, 32, 34,
			// 36, 37 and 41. The gaps of one or two ticks set the spacing between rows.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,-160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
				

			
			
			onoffSwitch = false;
		}
		else if (timer == 26 && !onoffSwitch)
		{
			// Comes only one tick after the previous row, so the two rows arrive close together.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,-160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
				

			
			onoffSwitch = true;
		}
		else if (timer == 28 && onoffSwitch == true)
		{
			// Row repeat at tick 28. It flips the guard back to false for the step at 29.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,-160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
				
			
			onoffSwitch = false;
		}
		else if (timer == 29 && !onoffSwitch)
		{
			// Row repeat at tick 29, one tick after 28.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,-160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
				

			
			onoffSwitch = true;
		}
		else if (timer == 31 && onoffSwitch == true)
		{
			// Row repeat at tick 31.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,-160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
				

			
			onoffSwitch = false;
		}
		else if (timer == 32 && !onoffSwitch)
		{
			// Row repeat at tick 32, one tick after 31.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,-160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
				

			
			onoffSwitch = true;
		}
		else if (timer == 34 && onoffSwitch == true)
		{
			// Row repeat at tick 34.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,-160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
				

			
			onoffSwitch = false;
		}
		else if (timer == 36 && !onoffSwitch)
		{
			// Row repeat at tick 36.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,-160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
				

			
			onoffSwitch = true;
		}
		else if (timer == 37 && onoffSwitch == true)
		{
			// Row repeat at tick 37, after which there is a three-tick gap before the mixed row at
			// 40.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,-160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
				

			
			onoffSwitch = false;
		}
		else if (timer == 40 && !onoffSwitch)
		{
			// Same eleven x positions and yaws as the alien rows, with scarabs and aliens
			// alternating along the row: scarabs at -50, -30, -10, 10, 30 and 50, aliens at -40,
			// -20, 0, 20 and 40.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,-160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
				

			
			onoffSwitch = true;
		}
		else if (timer == 41 && onoffSwitch == true)
		{
			// Last all-alien row, at tick 41. The guard goes to false for the egg-and-bunny step
			// at 43.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,-160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
				

			
			onoffSwitch = false;
		}
		else if (timer == 43 && !onoffSwitch)
		{
			// Same nine-egg layout as tick 21, spawned in the same frame as the bunnies below.
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-20, -20, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(15, -20, spawnZ + 13), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(43, -20, spawnZ + 26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-2, -20, spawnZ + 31), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(25, -20, spawnZ + 46), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-50, -20, spawnZ + 53), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(6, -20, spawnZ + 60), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-28, -20, spawnZ + 68), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(48, -20, spawnZ + 72), Quaternion.Euler(0,180,0)) as GameObject;

			
			// Fifteen bunnies across x -40 to 40 in steps of 5, with -5 and 5 left out. Their
			// depth offsets between 0 and 28 are mixed so that neighbours do not arrive together.
			// No step follows until tick 60, which leaves a 17-tick gap.
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0,180,0)) as GameObject;

			
			
			onoffSwitch = true;
		}
		else if (timer == 60 && onoffSwitch == true)
		{
			// Flowers fill most of the row. Scarabs stand at the outer ends, x ±50, and a single
			// alien sits at x 0, with the same yaws as the alien rows.
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,-160,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
				

			
			onoffSwitch = false;
		}
		else if (timer == 68 && !onoffSwitch)
		{

			// Enabling the component lets Unity start calling its Update and other per-frame
			// methods, which sets the boss fight going. The guard becomes true, which the defeat
			// check below needs.
			AlienBig.enabled = true;
			onoffSwitch = true;
		}
		else if (timer > 69 && AlienBig.life <= 0 && onoffSwitch == true)
		{
			// Uses "greater than" instead of equality because the fight can last any number of
			// ticks, so the boss's life is tested every frame from tick 70 on. Jumping to 5000
			// puts timer past every earlier step, and the 5005 step below then waits five more
			// ticks.
			timer = 5000;
			onoffSwitch = false;
		}
		else if (timer == 5005 && !onoffSwitch)
		{
			// Closing step: takes control away, fades the HUD out of its in-game state, resets the
			// dialog's hurt and closeAll values and opens dialog 2. Setting paused freezes timer
			// here until dialogEnd 2 arrives.
			scriptP.playerControl = false;
			HUD.inGame = false;
			HUD.fadeIn = true;
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 2;
			dialog.fadeInAll = true;
			paused = true;
			onoffSwitch = true;
		}

	}
	
	public void Main (){}
}
