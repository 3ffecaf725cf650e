/*
 * Runs a level's timed script from a per-second counter advanced in Update. Each whole value of
 * the counter can fire one step. A step may fade the HUD, open a dialog and pause the counter, or
 * spawn a group of pooled enemies and props at a depth scaled to the camera height. Outside code
 * resumes the script by setting dialogEnd. The code reads that value once per frame to unpause and
 * possibly jump the counter. The last step raises the saved "LVL" preference to 18 and zeroes the
 * scene manager's boss kill count.
 */
using UnityEngine;

[System.Serializable]
	public class Level17Waves : MonoBehaviour
	{
		/// <summary>
		/// Any Inspector value is replaced in Awake by a lookup of the scene object named
		/// "PrefabSceneManager".
		/// </summary>
		public GameObject sceneManager;
		/// <summary>
		/// Only its rotation is read, and only by the F-key mine spawn in Update.
		/// </summary>
		public Transform	alienDirection;
		/// <summary>
		/// Replaced in Awake by a lookup of "FeistyHamsterBase"; Start and the dialog steps switch
		/// its scriptPlayer's playerControl.
		/// </summary>
		public GameObject	player;
		public HUD			HUD;
		
		public DialogSTSP17 dialog;		// this is for when intro and generic dialog are on the same prefab; set methods in sheep manager to reset activeDialog
		public int  dialogEnd;			// determined when clearDialog > 0; set in HUD (if dialog.sheepIntro) where if dialogEnd > 0 then timer continues
		private bool  	paused = false;	// when paused scroll/spawn loop is stopped
		private float 	oneSecond;		// when local time = X; acts like a second; local time gets reset when reloading level
		private	int 	timer;			// when timer = X; spawn enemy/etc

		// UNIQUE
		
			// WAVES
		private	int 	howManyWaves = 3;
		private bool 	waveAstroidsA; // is it the 2nd wave? (for after they've been killed off)
		private float 	astroidPlusNextEnemy;
		private int 	astroidChainSpawn;
		/// <summary>
		/// Alternates true/false on every step, and each step requires the opposite value. A step's
		/// timer value lasts about a second, roughly many frames, so this stops the step from
		/// repeating. Example: timer 16 needs true and sets false, then timer 20 needs false and
		/// sets true. Adding or removing a step means keeping this alternation intact down the
		/// chain.
		/// </summary>
		private bool 	onoffSwitch;
		
			// ASTROIDS
		public GameObject alienGO;
		public GameObject alienBigGO;
		public GameObject antsGO;
		public GameObject craterGO;
		public GameObject craterPicGO;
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
		
		// USES ALIEN DIRECTION
		private GameObject	spawner;

		scriptSceneManager 	scriptSM;
		scriptPlayer 		scriptP;
		scriptAlienBig		alienBig;
		/// <summary>
		/// Base forward depth for spawns; Start rescales it, and each spawn adds a fixed offset to
		/// it.
		/// </summary>
		private float 		spawnZ = 30;
		
		
	/// <summary>
	/// GameObject.Find returns null when no object has that name, so both named objects must exist
	/// in the scene or the GetComponent calls below throw.
	/// </summary>
	public void Awake ()
	{
		sceneManager	= GameObject.Find("PrefabSceneManager");
		player			= GameObject.Find("FeistyHamsterBase");
		
		scriptP = player.GetComponent (typeof(scriptPlayer)) as scriptPlayer;
		scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
	}
	
	/// <summary>
	/// Runs after Awake, so scriptP is already resolved here.
	/// </summary>
	public void Start ()
	{
		scriptP.playerControl = false; // initially
		// Scales spawn depth with camera height: a camera y of 41.80861 keeps spawnZ at 30, and
		// twice that height gives 60.
		spawnZ = spawnZ * Camera.main.transform.position.y/41.80861f;
	}
	
	
	
	public void Update ()
	{		
		// Always true; the steps compare onoffSwitch against it, which is the same as testing
		// onoffSwitch itself.
		bool truenfalse	= true;	
		
		// TEMP
		if (Input.GetKeyDown("f"))
				spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;	
		// TEMP

		
		// SETUP
			if (Time.time >= oneSecond && paused == false)
			{
				 // Raises timer by at most 1 per frame, so every value is seen for at least one
				 // frame and no step in the chain is missed. While paused, oneSecond is not moved
				 // forward. On the first frame after unpausing the timer therefore ticks at once
				 // rather than a second later.
				 timer = timer + 1;
				 oneSecond = Time.time + 1;
				 print(timer);
			}
			
			
			// dialogEnd is checked after the tick. On the frame it is seen, paused is still true,
			// so the counter does not move. Every branch clears it back to 0, so each value acts
			// once.
			if (dialogEnd == 1)
			{
				paused = false;
				HUD.inGame = true;
				scriptP.playerControl = true;
				dialogEnd = 0; 
			}
			else if (dialogEnd == 2)
			{ 	
				paused = false;
				// Jumps straight to the end of the script. Because oneSecond is stale after the
				// pause, the next frame makes timer 91, and the unlock step fires at once.
				timer = 90;
				HUD.inGame = true;
				scriptP.playerControl = true;
				dialogEnd = 0; 
			}
			else if (dialogEnd == 3)
			{
				paused = false;
				// Unlike values 1 and 2, this resumes the counter and HUD without giving control
				// back to the player.
				scriptSM.bossKillCount = 0;	
				HUD.inGame = true;
				dialogEnd = 0; 
			}
		
			
		
		// 1 
		if (timer == 2  && !onoffSwitch)
		{	
			// First step, about two seconds in: takes the HUD out of game mode and starts its
			// fade.
			HUD.inGame		= false; 
			HUD.fadeIn 	= true;
			onoffSwitch = true;
		}
		
		// getting ready to go; no dialog; will be paused for a second shortly to start dialog
		else if (timer == 4 && onoffSwitch == truenfalse)
		{
			// DIALOG
			scriptP.playerControl  	= false; 
			// Opens dialog 1, then jumps timer from 4 to 6 and pauses. When dialogEnd 1 arrives,
			// timer ticks to 7 right away and reaches 8 a second later, so value 5 never occurs.
			dialog.talkOrExclam   	= 1;
			dialog.whichDialog		= 1;
			dialog.fadeInAll 		= true;
			
			// PAUSE
			timer	= 6;
			paused	= true; // to not count 1, 2, 3, 4, ... while waiting; paused set to false when clearDialog == true		
			onoffSwitch = false;
		}
		
		// statics
		else if (timer == 8 && !onoffSwitch) 
		{
			// 1st WAVE ASTROIDS
			spawner = ObjectPoolManager.CreatePooled(craterPicGO, new Vector3(-15,-6.5f, spawnZ + 10), Quaternion.Euler(307, 270, 0)) as GameObject;	
			// The four craterPic objects alternate x between -15 and 15, with z offsets 45 apart
			// (10, 55, 100, 145). Their yaw flips between 270 and 90 so each faces the lane's
			// centre.
			spawner = ObjectPoolManager.CreatePooled(craterPicGO, new Vector3(15,-6.5f, spawnZ + 55), Quaternion.Euler(307, 90, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(craterPicGO, new Vector3(-15,-6.5f, spawnZ + 100), Quaternion.Euler(307, 270, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(craterPicGO, new Vector3(15,-6.5f, spawnZ + 145), Quaternion.Euler(307, 90, 0)) as GameObject;	
			
			// Fifteen objects spread across x from -40 to 40, leaving out -5 and 5, all facing yaw
			// 180. Their z offsets use each even number from 0 to 28 exactly once, so no two start
			// at the same depth. The ant steps reuse this exact layout.
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0, 180, 0)) as GameObject;	
						
				
			
			// Sets onoffSwitch so this step stays done while timer is still 8 and the timer-16
			// step can match.
			onoffSwitch = true;
		}
		
		else if (timer == 16  && onoffSwitch == truenfalse)
		{
			// 1 // top right/left corners from behind
			
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-45, 0, spawnZ), Quaternion.Euler(0, 150, 0)) as GameObject;	
			// Mirrors the previous spawn: the same x magnitude with negated yaw, so both angle
			// inward from the outer edges.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(45, 0, spawnZ), Quaternion.Euler(0, -150, 0)) as GameObject;
			
			onoffSwitch = false;
		}
		
		else if (timer == 20 && !onoffSwitch)
		{
			// 2 // then from front
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-45, 0, spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;	
			// Two fish per side: the outer pair at ±45 turn ±160, and the inner pair at ±35 turn
			// ±130, mirrored across x = 0.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ), Quaternion.Euler(0, 130, 0)) as GameObject;	
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(45, 0, spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ), Quaternion.Euler(0, -130, 0)) as GameObject;	
			
			onoffSwitch = true;
		}
		else if (timer == 25 && onoffSwitch == truenfalse)
		{
			// 1 // switch to other side
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-45, 0, spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;	
			// Same ±45 / ±35 positions as before, but the outer slots now get alienGO and the
			// inner fish turn only ±170.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ), Quaternion.Euler(0, 170, 0)) as GameObject;	
			
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(45, 0, spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ), Quaternion.Euler(0, -170, 0)) as GameObject;	
			
			onoffSwitch = false;
		}
		else if (timer == 30 && !onoffSwitch)
		{
			// 2 // switch to the front
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-45, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;	
			// All four fish face straight down the lane at yaw 180, unlike the angled pairs
			// before.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;	
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(45, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;	
			
			// astroids // on homepage/next to small hole to the left/right of staircase (left bits not the walls)
			spawner = ObjectPoolManager.CreatePooled(craterGO, new Vector3(45, 6.9f, spawnZ + 30), Quaternion.identity) as GameObject;	
			// Two crater props: one high at the right edge and one below the lane. They differ
			// from the two at timer 35, which sit on the opposite side.
			spawner = ObjectPoolManager.CreatePooled(craterGO, new Vector3(2, -10, spawnZ + 10), Quaternion.identity) as GameObject;
			
			onoffSwitch = true;
		}
		else if (timer == 35 && onoffSwitch == truenfalse)
		{
			// 1ST WAVE ASTROIDS
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0, 180, 0)) as GameObject;	
			// Repeats the timer-8 fifteen-slot layout with antsGO in place of versGO.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			// astroids // on homepage/next to small hole to the left/right of staircase (left bits not the walls)
			spawner = ObjectPoolManager.CreatePooled(craterGO, new Vector3(-45, 6.9f, spawnZ + 10), Quaternion.identity) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(craterGO, new Vector3(-2, -10, spawnZ + 30), Quaternion.identity) as GameObject;
			
			onoffSwitch = false;
		}
		else if (timer == 40 && !onoffSwitch)
		{
			// 2-below2 // letting them build up right before boss
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ), Quaternion.Euler(0, 170, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ), Quaternion.Euler(0, -170, 0)) as GameObject;	
			
			// astroids // on homepage/next to small hole to the left/right of staircase (left bits not the walls)
			spawner = ObjectPoolManager.CreatePooled(craterGO, new Vector3(40, 6.9f, spawnZ + 10), Quaternion.identity) as GameObject;	
			// Crater positions differ slightly from timer 30 (x 40 and 1 instead of 45 and 2;
			// depths swapped).
			spawner = ObjectPoolManager.CreatePooled(craterGO, new Vector3(1, -10, spawnZ + 30), Quaternion.identity) as GameObject;
			
			onoffSwitch = true;
		}
		else if (timer == 45 && onoffSwitch == truenfalse)
		{
			// 1ST WAVE ASTROIDS
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0, 180, 0)) as GameObject;	
			// The same ant line and crater pair as the timer-35 step, spawned a second time.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0, 180, 0)) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			// astroids // on homepage/next to small hole to the left/right of staircase (left bits not the walls)
			spawner = ObjectPoolManager.CreatePooled(craterGO, new Vector3(-45, 6.9f, spawnZ + 10), Quaternion.identity) as GameObject;	
			spawner = ObjectPoolManager.CreatePooled(craterGO, new Vector3(-2, -10, spawnZ + 30), Quaternion.identity) as GameObject;
			
			onoffSwitch = false;
		}
		else if (timer == 55 && !onoffSwitch)
		{	// 3
			// Three tentacles side by side at x -20, 20 and 0, all at the base depth. After this
			// nothing spawns until the dialog at timer 70.
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;	// 4
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;	// 3
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;	// 3
		
			onoffSwitch = true;
		}
		else if (timer == 70 && onoffSwitch == truenfalse)
		{	// HIDE HUD SET INGAME = FALSE; TURN OFF PLAYERCONTROLS
			// Takes control away, hides the HUD and opens dialog 2 with hurt cleared and closeAll
			// reset. The counter pauses at 70. dialogEnd 2 jumps to 91, while dialogEnd 1 lets it
			// count on from 70 and reach 91 about twenty seconds later. onoffSwitch is left false,
			// so either path matches the final step.
			scriptP.playerControl	= false; 
			HUD.inGame		= false; 
			HUD.fadeIn 	= true;
			
			// DIALOG
			dialog.hurt				= 0;
			dialog.closeAll			= false;
			dialog.talkOrExclam   	= 2;
			dialog.whichDialog		= 2;
			dialog.fadeInAll 		= true;
			
			paused = true; // to not count 1, 2, 3, 4, ... while waiting; paused set to false when clearDialog == true		
			onoffSwitch = false;
		}
		
		else if (timer == 91 && !onoffSwitch)
		{
			// PlayerPrefs.GetInt gives 0 for a missing key, so a fresh save is raised to 18. A
			// saved value already at 18 or above is never lowered.
			if (PlayerPrefs.GetInt ("LVL") < 18)
				PlayerPrefs.SetInt("LVL", 18); // UNLOCK CONDITION: beat Moon.
			
			// Zeroed again here, as in the dialogEnd 3 branch. The switch is set to true
			// afterwards, so nothing in the chain fires after this step.
			scriptSM.bossKillCount = 0;
			
			onoffSwitch = true; 
		}
			
		
	}
}
