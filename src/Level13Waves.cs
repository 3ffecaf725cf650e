/*
 * Runs a level's timeline from a whole-second counter in Update. The timeline is an opening HUD
 * fade and dialog, then timed enemy and asteroid waves pulled from ObjectPoolManager, then a
 * closing dialog. A final step raises the saved "LVL" progress to 14 and clears the scene
 * manager's boss kill count. Start and Update rely on the scripts Awake looks up, and Unity calls
 * Awake first. The counter holds while a dialog is open until another component writes 1 or 2 to
 * dialogEnd. An on/off flag that each timed branch flips keeps a step from firing again in later
 * frames of the same second.
 */
using UnityEngine;

[System.Serializable]

public class Level13Waves : MonoBehaviour {

	//keep track of objects
	public GameObject sceneManager;
	/// <summary>
	/// Every spawn in Update takes its rotation from this transform, so all pooled objects come out
	/// facing the same way.
	/// </summary>
	public Transform alienDirection;
	/// <summary>
	/// Overwritten in Awake by a scene search on a fixed name, as is sceneManager above, so any
	/// object assigned in the Inspector is replaced.
	/// </summary>
	public GameObject player;
	/// <summary>
	/// Update sets inGame false and fadeIn true before each dialog. It sets inGame true again when
	/// dialogEnd reports that the dialog closed.
	/// </summary>
	public HUD HUD;
	/// <summary>
	/// Update opens a dialog here by setting talkOrExclam and whichDialog to the same number, 1 at
	/// the start and 2 near the end, and then setting fadeInAll.
	/// </summary>
	public DialogSTSP13 dialog;
	
	/// <summary>
	/// Written from outside this class to end a dialog wait. A value of 1 resumes the counter where
	/// it held and is cleared back to 0. A value of 2 resumes it at 90 and is turned into 3, which
	/// Update ignores, so the jump happens once. Other values change nothing.
	/// </summary>
	public int dialogEnd;
	
	/// <summary>
	/// Prefabs handed to ObjectPoolManager.CreatePooled. The timed branches in Update decide which
	/// of them appear, where and when.
	/// </summary>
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
	
	
	//Variables for timing actions

	private bool paused = false;
	
	/// <summary>
	/// Game time, in seconds, at which the counter may next tick. It starts at 0, so the very first
	/// Update ticks the counter to 1.
	/// </summary>
	private float oneSecond;
	
	/// <summary>
	/// Whole-second counter that every step in Update is keyed on. It grows by one per tick, except
	/// where Update sets it to 6 after the first dialog opens and to 90 when dialogEnd is 2.
	/// </summary>
	private int timer = 0;
	private int howManyWaves = 3;
	
	
	private bool waveAstroidsA;
	
	
	private float astroidPlusNextEnemy;
	private int astroidChainSpawn;
	/// <summary>
	/// Flipped by every timed branch in Update. Steps alternate between needing it false and
	/// needing it true, so a step that has run no longer matches on the later frames of the same
	/// second. A skipped step leaves the flag in the wrong state for the step after it.
	/// </summary>
	private bool onoffSwitch = false;
	
	/// <summary>
	/// Cached in Awake. Its bossKillCount is reset at the final step.
	/// </summary>
	private scriptSceneManager scriptSM;
	/// <summary>
	/// Cached in Awake. Update turns its playerControl off around each dialog and back on when
	/// dialogEnd reports the dialog closed.
	/// </summary>
	private scriptPlayer scriptP;
	
	/// <summary>
	/// Depth, along z, of the line where waves appear. Some spawns add 1 to 8 to it to stagger
	/// objects behind that line.
	/// </summary>
	private float spawnZ = 30;
	
	
	/// <summary>
	/// Holds the object returned by the latest CreatePooled call. Each spawn overwrites it.
	/// </summary>
	private GameObject spawner;
	
	/// <summary>
	/// Caches the scene manager and player scripts found by fixed object names. GameObject.Find
	/// returns null for a missing name, and the GetComponent call on it then throws, so both
	/// objects must exist in the scene.
	/// </summary>
	public void Awake () {
		sceneManager = GameObject.Find ("PrefabSceneManager");
		player = GameObject.Find ("FeistyHamsterBase");
		
		scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
		scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
	}

	/// <summary>
	/// Takes control away from the player until dialogEnd is next written. It also scales spawnZ
	/// once, so later changes to the camera height do not move the spawn line.
	/// </summary>
	public void Start () {
		scriptP.playerControl = false;
		// Scales the starting 30 by camera height over 41.80861. With the camera at y = 41.80861
		// it stays 30, and at twice that height it becomes 60, so a higher camera pushes the spawn
		// line further out.
		spawnZ = spawnZ * Camera.main.transform.position.y/41.80861f;
	}
	
	/// <summary>
	/// Each frame first advances the counter, then applies any dialog result, then runs at most one
	/// timed step, since the steps form a single if/else chain.
	/// </summary>
	public void Update () {
		//add to timer every second and print it, if not paused
		if (Time.time >= oneSecond && !paused){
			// Ticks at most once per frame, so a frame longer than a second still adds only one.
			// While paused, both the counter and oneSecond hold. If the pause outlasts oneSecond,
			// the first unpaused frame ticks at once.
			timer++;
			// The next tick is set one second after this frame rather than after the previous
			// target, so late frames push every later step back slightly.
			oneSecond = Time.time + 1;
			
			// Logs the counter to the Unity console on each tick.
			print (timer);
		}
		
		if (dialogEnd ==1){
		// Dialog result 1 resumes from the held value. After the opening dialog that value is 6,
		// so the counter reaches 7 on the next tick and the first wave at 8 about a second later.
		paused =false;
		HUD.inGame =true;
		scriptP.playerControl = true;
		dialogEnd = 0;
		} else if (dialogEnd ==2){
		// Dialog result 2 resumes the counter and jumps it to 90. The next tick then gives 91, so
		// the final step runs without waiting through 77 to 90.
		paused =false;
		timer = 90;
		HUD.inGame =true;
		scriptP.playerControl = true;
		// Set to 3, not 0, so this branch cannot run again; no branch reacts to 3.
		dialogEnd = 3;
		}
		
		// Step 2 fades the HUD in. The next step needs the flag true, which this step sets, and
		// waits until 4.
		if (timer == 2 && !onoffSwitch){
			
			HUD.inGame = false;
			HUD.fadeIn = true;
			
			onoffSwitch =true;
		} else if (timer == 4 && onoffSwitch == true){
			// Step 4 opens the first dialog with player control off. The counter jumps to 6 and
			// pauses in the same frame, so 5 is never reached and the level holds at 6 until
			// dialogEnd is written.
			scriptP.playerControl = false;
			
			dialog.talkOrExclam = 1;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;
			timer = 6;
			paused = true;
			onoffSwitch =false;
		} else if (timer == 8 && !onoffSwitch){
			
			// First wave: a scarab at the centre and four aliens 5 units apart from x = -10 to 10.
			// Like every spawn here, they sit at y = 0 on the spawnZ line.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(0,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-5,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(5,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch =true;
		
		} else if (timer == 9 && onoffSwitch == true){
			
			// Outer alien rows at x = ±15, ±20 and ±25, plus an asteroid at x = 30. Together they
			// flank the inner row from step 8.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-15,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(15,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(25,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(30,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch =false;
		
		} else if (timer == 10 && !onoffSwitch){
			
			// Inner row of five aliens, this time including one at the centre, plus an asteroid
			// far left at x = -43.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-5,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(5,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-43,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch =true;
		
		} else if (timer == 11 && onoffSwitch == true){
			
			// Outer rows again. The asteroid at x = 45 starts 3 units past spawnZ.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-15,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(15,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(25,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(45,0,spawnZ+3), alienDirection.rotation) as GameObject;
			
			onoffSwitch =false;
		
		} else if (timer == 12 && !onoffSwitch){
		
			// Inner four aliens with the centre left open. The asteroid at x = -22 starts 4 units
			// past spawnZ.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-5,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(5,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-22,0,spawnZ+4), alienDirection.rotation) as GameObject;
			
			onoffSwitch =true;
		
		} else if (timer == 13 && onoffSwitch == true){
			
			// Outer six aliens, with no asteroid this time.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-15,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(15,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(25,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch =false;
		
		} else if (timer == 14 && !onoffSwitch){
			
			// Inner row of five aliens with the centre filled.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-5,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(5,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch =true;
		
		} else if (timer == 15 && onoffSwitch == true){
			
			// Last outer alien row. Nothing spawns at 16 to 18.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-15,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(15,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(25,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch =false;
		
		} else if (timer == 19 && !onoffSwitch){
			// Five fish spread across x = -35 to 35, at depth offsets of 0, 3 and 5 past spawnZ.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0,0,spawnZ+5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch =true;
		} else if (timer == 20 && onoffSwitch == true){
			
			// Six fish in a V shape. Depth grows by 2 toward the middle, from spawnZ at x = ±25 to
			// spawnZ + 4 at x = ±15. Nothing spawns at 21 and 22.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20,0,spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15,0,spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15,0,spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20,0,spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch =false;
		} else if (timer == 23 && !onoffSwitch){
			
			// Five mixed asteroids across x = -50 to 50, with depth offsets up to 8. Steps 23 to
			// 33 alternate a layout close to this one with the six-piece layout of step 24.
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ+6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-35,0,spawnZ+8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ), alienDirection.rotation) as GameObject;

			
			
			onoffSwitch =true;
		} else if (timer == 24 && onoffSwitch == true){
			
			// Six-piece asteroid layout, reused unchanged at 26, 28, 30, 33, 65 and 67.
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ+1), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ+8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ+7), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ+5), alienDirection.rotation) as GameObject;
			
			
			onoffSwitch =false;
		
		} else if (timer == 25 && !onoffSwitch){
			
			// Repeats step 23, except that the C asteroid starts at x = -30 instead of -35. The
			// later odd steps use this version.
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ+6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30,0,spawnZ+8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ), alienDirection.rotation) as GameObject;

			
			onoffSwitch =true;
		} else if (timer == 26 && onoffSwitch == true){
			
			// Repeats step 24.
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ+1), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ+8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ+7), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ+5), alienDirection.rotation) as GameObject;
			
			
			onoffSwitch =false;
		} else if (timer == 27 && !onoffSwitch){
			
			// Repeats step 25's asteroids and adds nine vers objects on the spawnZ line, one every
			// 10 units from x = -40 to 40. Steps 29, 32 and 66 repeat this whole set.
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ+6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30,0,spawnZ+8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ), alienDirection.rotation) as GameObject;

			
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40,0,spawnZ), alienDirection.rotation) as GameObject;
			
			
			onoffSwitch =true;
		} else if (timer == 28 && onoffSwitch == true){
			
			// Repeats step 24.
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ+1), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ+8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ+7), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ+5), alienDirection.rotation) as GameObject;
			
			
			onoffSwitch =false;
		} else if (timer == 29 && !onoffSwitch){
			
			// Repeats step 27.
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ+6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30,0,spawnZ+8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ), alienDirection.rotation) as GameObject;

			
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch =true;
		} else if (timer == 30 && onoffSwitch == true){
			
			// Repeats step 24. Nothing happens at 31, so the next step waits until 32.
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ+1), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ+8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ+7), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ+5), alienDirection.rotation) as GameObject;
			
			
			onoffSwitch =false;
		} else if (timer == 32 && !onoffSwitch){
			
			// Repeats step 27.
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ+6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30,0,spawnZ+8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ), alienDirection.rotation) as GameObject;

			
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch =true;
		} else if (timer == 33 && onoffSwitch == true){
			
			// Repeats step 24. Nothing spawns at 34.
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ+1), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ+8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ+7), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ+5), alienDirection.rotation) as GameObject;
			
			
			onoffSwitch =false;
		} else if (timer == 35 && !onoffSwitch){
			
			// Two horney objects at x = ±30. The next step waits ten seconds, until 45.
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(-30,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch =true;
		} else if (timer == 45 && onoffSwitch == true){
			
			// Three flowerI objects on the left, x = -40 to -10, at depth offsets of 0, 4 and 8
			// past spawnZ.
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-40,0,spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-10,0,spawnZ+8), alienDirection.rotation) as GameObject;
			
			
			onoffSwitch =false;
		}  else if (timer == 50 && !onoffSwitch){
			
			// Repeats step 35.
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(-30,0,spawnZ), alienDirection.rotation) as GameObject;
			
			onoffSwitch =true;
		} else if (timer == 55 && onoffSwitch == true){
			
			// Mirror of step 45 on the right: the same depth offsets at x = 25, 40 and 10.
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(40,0,spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(10,0,spawnZ+8), alienDirection.rotation) as GameObject;
			
			
			onoffSwitch =false;
		}  else if (timer == 60 && !onoffSwitch){
			
			// Two scarabs at x = ±30, followed by a five-second gap.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-30,0,spawnZ), alienDirection.rotation) as GameObject;
			
			
			
			onoffSwitch =true;
		} else if (timer == 65 && onoffSwitch == true){
			
			// Repeats step 24.
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ+1), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ+8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ+7), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ+5), alienDirection.rotation) as GameObject;
			
			
			onoffSwitch =false;
		} else if (timer == 66 && !onoffSwitch){
			
			// Repeats step 27.
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50,0,spawnZ+6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30,0,spawnZ+8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(0,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(35,0,spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(50,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40,0,spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40,0,spawnZ), alienDirection.rotation) as GameObject;
			
			
			
			onoffSwitch =true;
		} else if (timer == 67 && onoffSwitch == true){
			
			// Final wave, repeating step 24. Nothing spawns from 68 to 75.
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25,0,spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40,0,spawnZ+1), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10,0,spawnZ+8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(10,0,spawnZ+7), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(40,0,spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(25,0,spawnZ+5), alienDirection.rotation) as GameObject;
			
			
			onoffSwitch =false;
		}  else if (timer == 76 && !onoffSwitch){
			// Step 76 ends the waves. It takes control away, fades the HUD, and opens the second
			// dialog with hurt set to 0 and closeAll cleared before fadeInAll.
			scriptP.playerControl = false;
			
			HUD.inGame = false;
			HUD.fadeIn = true;
			
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 2;
			dialog.fadeInAll = true;
			
			// The counter holds at 76 until dialogEnd is written. The flag is left true so step 91
			// can match. If the dialog reports 1 instead of 2, the counter resumes from 76 and
			// still reaches 91 about fourteen seconds later.
			paused = true;
			onoffSwitch =true;
		} else if (timer == 91 && onoffSwitch == true){
			// GetInt returns 0 for a missing key, so a first save also stores 14. A stored value
			// of 14 or more is left alone, so progress never moves back.
			if(PlayerPrefs.GetInt("LVL") < 14)
				PlayerPrefs.SetInt("LVL", 14);
			
			// Clears the scene manager's boss kill count at level end. This step leaves the switch
			// false, so it runs once.
			scriptSM.bossKillCount = 0;
			
			onoffSwitch =false;
			
		}
	}
	public void Main () {}
}
