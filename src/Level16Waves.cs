/*
 * Runs a level's scripted timeline from a whole-second counter. On every frame, Update first
 * advances the counter while play is not paused. It then acts on any resume code left in
 * dialogEnd, and finally runs at most one step of a long else-if chain keyed on the counter's
 * value. Steps spawn enemies and hazards through ObjectPoolManager along a row set by spawnZ, open
 * dialog boxes that pause the counter, spawn a boss, and finish the level once the boss's life
 * reaches zero. A dialog component is expected to write 1, 2 or 3 back into dialogEnd to resume
 * play, and onoffSwitch alternates from step to step so that each step fires once in the second it
 * is keyed to.
 */
using UnityEngine;

/// <summary>
/// All state lives in fields and is advanced only from Update, so the level's script is driven by
/// the frame loop and by dialogEnd changes made from outside.
/// </summary>
public class Level16Waves : MonoBehaviour 
{
	
	/// <summary>
	/// Overwritten in Awake by a name lookup, so any Inspector value is replaced; it is used only
	/// to fetch its scriptSceneManager.
	/// </summary>
	public GameObject sceneManager;
	
	/// <summary>
	/// Only its rotation is read; it orients the asteroids, most flower spawns and the boss.
	/// </summary>
	public Transform alienDirection;
	
	/// <summary>
	/// Overwritten in Awake by a name lookup, like sceneManager, and used only to fetch
	/// scriptPlayer.
	/// </summary>
	public GameObject player;
	/// <summary>
	/// Nothing here looks it up, so it must be assigned in the Inspector; its inGame and fadeIn
	/// flags are set whenever a dialog opens or play resumes.
	/// </summary>
	public HUD HUD;
	
	/// <summary>
	/// Must be assigned in the Inspector; dialogs are requested by writing its public fields and
	/// then setting fadeInAll.
	/// </summary>
	public DialogSTSP16 dialog;
	/// <summary>
	/// Resume code written from outside when a dialog closes: 1 resumes play, 2 resumes and jumps
	/// the counter to the boss, 3 finishes the level. Update resets it to 0 after acting on one of
	/// these, while any other value matches no branch and is left as it is.
	/// </summary>
	public int dialogEnd = 0;
	
	/// <summary>
	/// Prefabs passed to ObjectPoolManager.CreatePooled; the timeline reads mineGO, scarabGO,
	/// fishGO, flowerIGO, versGO, antsGO, horneyGO, alienBigGO and asteroids A, C, D, F and G.
	/// </summary>
	public GameObject alienGO;
	public GameObject alienBigGO;
	public GameObject antsGO;
	public GameObject astroidAGO;
	public GameObject astroidBGO;
	public GameObject astroidCGO;
	public GameObject astroidDGO;
	public GameObject astroidEGO;
	public GameObject astroidFGO;
	public GameObject astroidGGO;
	public GameObject mineGO;
	public GameObject bunnyBGO;
	public GameObject bunnyGGO;
	public GameObject bunnyPGO;
	public GameObject fishGO;
	public GameObject flowerIGO;
	public GameObject horneyGO;
	public GameObject scarabGO;
	public GameObject versGO;
	
	/// <summary>
	/// Boss script captured by the 91-second step; the ending check tests timer &gt; 91 before
	/// reading its life.
	/// </summary>
	private scriptAlienBig AlienBig;

	/// <summary>
	/// While true the second counter stops; each dialog step sets it and each handled dialogEnd
	/// code clears it.
	/// </summary>
	private bool paused;
	
	/// <summary>
	/// Time.time at which the next tick is due; it starts at 0, so the very first frame ticks the
	/// counter to 1.
	/// </summary>
	private float oneSecond;
	/// <summary>
	/// Whole seconds of unpaused play, and also the key for every timeline step. Steps assign it
	/// directly to 6, 90 and 5000, and none of the values jumped over has a step of its own.
	/// </summary>
	private int timer;
	
	private int howManyWaves = 3; // How many waves you want.
	
	// Astroid variables
	private bool waveAstroidsA; // Alternates Astroids variables

	private float astroidPlusNextEnemy;	//set the time for the next enemy spawn.
	private int astroidChainSpawn;		//How many groups of enemies before wave ends.
	/// <summary>
	/// Gate that flips with each step. A step fires only when timer matches and the switch holds
	/// the value the previous step left, and the step then flips it, so later frames within the
	/// same second cannot repeat it. Example: the 8-second step needs false and sets true, and the
	/// 12-second step then needs true.
	/// </summary>
	private bool onoffSwitch;
	
	// Scrips and variables for those scripts
	private scriptSceneManager scriptSM;
	/// <summary>
	/// Resolved in Awake; Start and the dialog handling toggle its playerControl flag.
	/// </summary>
	private scriptPlayer scriptP;
	private scriptAlienBig alienBig;
	
	// Spawn Z position
	private float spawnZ = 30;
	
	/// <summary>
	/// Holds only the latest pooled object; its value is read only after the boss spawn, to fetch
	/// the boss script.
	/// </summary>
	private GameObject spawner;
	
	/// <summary>
	/// Awake runs before Start, so both script references are ready for Start and Update.
	/// GameObject.Find returns null when no active object has the given name, and the GetComponent
	/// calls below would then throw.
	/// </summary>
	void Awake()
	{
		// Looked up by name, so renaming these scene objects breaks the level.
		sceneManager = GameObject.Find("PrefabSceneManager");
		player = GameObject.Find("FeistyHamsterBase");
		
		// The `as` casts give null if the component is absent, which would surface later as an
		// error in Start or Update.
		scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
		scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
	}
	
	/// <summary>
	/// Play begins without player control; in this class it is restored only by dialogEnd codes 1
	/// and 2.
	/// </summary>
	void Start () 
	{
	
		// Player control set to false
		scriptP.playerControl = false;
		
		// Scales the base row of 30 by the main camera's height divided by 41.80861. Example: a
		// camera at y = 41.80861 keeps 30, and one at y = 62.7 gives about 45. The per-spawn
		// offsets such as +28 are added unscaled, and Camera.main is null if no camera carries the
		// MainCamera tag.
		spawnZ = spawnZ * Camera.main.transform.position.y / 41.80861f;
	
	}
	
	/// <summary>
	/// Order inside a frame matters: tick, then the dialogEnd handling, then one timeline step, so
	/// a resume and a step can happen in the same frame.
	/// </summary>
	void Update () 
	{
		// The amount of time passed, 1 second = 1 timer
		if(Time.time >= oneSecond && paused == false){
			// oneSecond is not advanced while paused, so the first unpaused frame after a dialog
			// ticks at once. Example: the 4-second step sets timer to 6 and pauses; on resume the
			// next frame makes it 7, and one second later 8 fires the mine step.
			timer = timer + 1;
			oneSecond = Time.time + 1;
			// Writes every tick to the Unity console.
			print(timer);
		}
		
		// Dialog box ending
		if(dialogEnd == 1){
			// Code 1 is the resume path after the first dialog: the timeline carries on from
			// wherever the counter stands.
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;
		}
		else if(dialogEnd == 2){
			paused = false;
			// Code 2 sets the counter to 90 so the next tick lands on 91, the boss step, and
			// nothing between 76 and 90 would fire anyway.
			timer = 90;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;
			
		}
		else if(dialogEnd == 3){
			// Code 3 ends the level: it unpauses and restores the HUD, but it does not give back
			// player control.
			paused = false;
			
			// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save is raised to 17 too,
			// while a save already at 17 or above is left alone.
			if(PlayerPrefs.GetInt("LVL") < 17)
				PlayerPrefs.SetInt("LVL", 17);
			
			// Resets the scene manager's boss kill count so it starts from zero afterwards.
			scriptSM.bossKillCount = 0;
			HUD.inGame = true;		
			// The counter keeps ticking past 5010 after this, but no step matches: the ending
			// check needs timer below 5000, and the 5010 step needs the switch false while it is
			// left true.
			dialogEnd = 0;		
		}
		
		// 2 seconds in
		if(timer == 2 && onoffSwitch == false){
			// First step, at 2 seconds, matches because onoffSwitch starts false; it sets the
			// HUD's inGame flag to false and starts its fade.
			HUD.inGame = false;
			HUD.fadeIn = true;
			
			onoffSwitch = true;
		}
		// 4 seconds in
		else if(timer == 4 && onoffSwitch == true){
			// At 4 seconds the first dialog opens with player control taken away; this step needs
			// the switch true left by the 2-second step.
			scriptP.playerControl = false;
			
			dialog.talkOrExclam = 1;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;
			
			// The counter jumps to 6 while paused, so counting resumes from 6 once dialogEnd is
			// set.
			timer = 6;
			
			// The pause holds the timeline here until outside code writes dialogEnd.
			paused = true;
			onoffSwitch = false;
		}
		
		// 8 seconds in
		else if(timer == 8 && onoffSwitch == false){
			
			// Mine field of 15 mines spread across x from -40 to 40, each pushed back by its own z
			// offset between 0 and 28, so the rows are staggered in depth; all are yawed 180
			// degrees.
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(-40.0f, 0.0f, spawnZ + 28), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(-35.0f, 0.0f, spawnZ + 4), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(-30.0f, 0.0f, spawnZ + 18), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(-25.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(-20.0f, 0.0f, spawnZ + 20), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(-15.0f, 0.0f, spawnZ + 12), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(-10.0f, 0.0f, spawnZ + 8), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3( 0.0f, 0.0f, spawnZ + 26), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(10.0f, 0.0f, spawnZ + 14), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(15.0f, 0.0f, spawnZ + 10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(20.0f, 0.0f, spawnZ + 22), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(25.0f, 0.0f, spawnZ + 2), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(30.0f, 0.0f, spawnZ + 16), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(35.0f, 0.0f, spawnZ + 24), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(40.0f, 0.0f, spawnZ + 6), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			// Flank pairs: the left side at x -45 and -35 yawed 160, the right side mirrored at 45
			// and 35 yawed -160.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-45.0f, 0.0f, spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35.0f, 0.0f, spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(45.0f, 0.0f, spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35.0f, 0.0f, spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = true;
		}
		
		// 12 seconds in
		else if(timer == 12 && onoffSwitch == true){
			// 12 seconds: the flank slots are all fish, in the same mirrored layout as the
			// 8-second flanks.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-45.0f, 0.0f, spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35.0f, 0.0f, spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(45.0f, 0.0f, spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35.0f, 0.0f, spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = false;		
		}
		
		// 15 seconds in
		else if(timer == 15 && onoffSwitch == false){
			// 15 seconds: each flank gets a fish on its outer slot and a scarab on its inner slot.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-45.0f, 0.0f, spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-35.0f, 0.0f, spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(45.0f, 0.0f, spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(35.0f, 0.0f, spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = true;		
		}	
		
		// 20 seconds in
		else if(timer == 20 && onoffSwitch == true){
			// 20 seconds repeats the all-fish layout from 12 seconds.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-45.0f, 0.0f, spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35.0f, 0.0f, spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(45.0f, 0.0f, spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35.0f, 0.0f, spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = false;		
		}	
		
		// 23 seconds in
		else if(timer == 23 && onoffSwitch == false){
			// 23 seconds repeats the fish-and-scarab layout from 15 seconds.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-45.0f, 0.0f, spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-35.0f, 0.0f, spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(45.0f, 0.0f, spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(35.0f, 0.0f, spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = true;		
		}
		
		// 26 seconds in
		else if(timer == 26 && onoffSwitch == true){
			// Two flower enemies at x ±30, plus a set of five asteroids at x -50, -30, 0, 35 and
			// 50. This same five-asteroid set recurs at 30, 35, 39, 43, 47 and 58 seconds, and all
			// of it follows alienDirection's rotation.
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-30.0f, 0.0f, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(30.0f, 0.0f, spawnZ), alienDirection.rotation) as GameObject;
			
			// Small z offsets from 0 to 8 keep the asteroids from sharing one line.
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50.0f, 0.0f, spawnZ + 6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30.0f, 0.0f, spawnZ + 8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 0.0f, 0.0f, spawnZ + 3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3( 35.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3( 50.0f, 0.0f, spawnZ), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = false;		
		}
		
		// 27 seconds in
		else if(timer == 27 && onoffSwitch == false){
			// 27 seconds: fish pair closer in at x ±20 with a steeper 130 degree yaw, mirrored.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 130, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, -130, 0)) as GameObject;
			
			// Second asteroid set of six, at x -40, -25, -10, 10, 25 and 40. It recurs at 32, 37,
			// 41, 45, 49 and 60 seconds, alternating with the five-asteroid set from 26 seconds.
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25.0f, 0.0f, spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10.0f, 0.0f, spawnZ + 10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3( 10.0f, 0.0f, spawnZ + 9), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3( 40.0f, 0.0f, spawnZ + 5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 25.0f, 0.0f, spawnZ + 7), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = true;			
		}
		
		// 30 seconds in
		else if(timer == 30 && onoffSwitch == true){
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-30.0f, 0.0f, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(30.0f, 0.0f, spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50.0f, 0.0f, spawnZ + 6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30.0f, 0.0f, spawnZ + 8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 0.0f, 0.0f, spawnZ + 3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3( 35.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3( 50.0f, 0.0f, spawnZ), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = false;		
		}
		
		// 32 seconds in
		else if(timer == 32 && onoffSwitch == false){
			// 32 seconds: a row of four vers enemies at x ±10 and ±20, all yawed 180.
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25.0f, 0.0f, spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10.0f, 0.0f, spawnZ + 10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3( 10.0f, 0.0f, spawnZ + 9), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3( 40.0f, 0.0f, spawnZ + 5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 25.0f, 0.0f, spawnZ + 7), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = true;				
		}
		
		// 35 seconds in
		else if(timer == 35 && onoffSwitch == true){
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-30.0f, 0.0f, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(30.0f, 0.0f, spawnZ), alienDirection.rotation) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50.0f, 0.0f, spawnZ + 6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30.0f, 0.0f, spawnZ + 8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 0.0f, 0.0f, spawnZ + 3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3( 35.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3( 50.0f, 0.0f, spawnZ), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = false;		
		}

		// 37 seconds in
		else if(timer == 37 && onoffSwitch == false){
			// 37 seconds: a row of six ants at x ±10, ±20 and ±30, alongside the six-asteroid set.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25.0f, 0.0f, spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10.0f, 0.0f, spawnZ + 10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3( 10.0f, 0.0f, spawnZ + 9), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3( 40.0f, 0.0f, spawnZ + 5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 25.0f, 0.0f, spawnZ + 7), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = true;				
		}	
		
		// 39 seconds in
		else if(timer == 39 && onoffSwitch == true){
			// 39 seconds: six vers in the same x slots as the ant row, alongside the five-asteroid
			// set.
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( -30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50.0f, 0.0f, spawnZ + 6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30.0f, 0.0f, spawnZ + 8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 0.0f, 0.0f, spawnZ + 3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3( 35.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3( 50.0f, 0.0f, spawnZ), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = false;	
		}
		
		// 41 seconds in
		else if(timer == 41 && onoffSwitch == false){
			// 41 seconds repeats the 37-second ant row and asteroid set.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25.0f, 0.0f, spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10.0f, 0.0f, spawnZ + 10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3( 10.0f, 0.0f, spawnZ + 9), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3( 40.0f, 0.0f, spawnZ + 5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 25.0f, 0.0f, spawnZ + 7), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = true;				
		}
		
		// 43 seconds in
		else if(timer == 43 && onoffSwitch == true){
			// 43 seconds repeats the 39-second vers row and asteroid set.
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( -30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50.0f, 0.0f, spawnZ + 6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30.0f, 0.0f, spawnZ + 8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 0.0f, 0.0f, spawnZ + 3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3( 35.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3( 50.0f, 0.0f, spawnZ), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = false;	
		}	
			
		// 45 seconds in
		else if(timer == 45 && onoffSwitch == false){
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			// 45 seconds: the outer two slots of the ant row hold horney enemies instead.
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3( -30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3( 30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25.0f, 0.0f, spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10.0f, 0.0f, spawnZ + 10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3( 10.0f, 0.0f, spawnZ + 9), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3( 40.0f, 0.0f, spawnZ + 5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 25.0f, 0.0f, spawnZ + 7), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = true;
		}
		
		// 47 seconds in
		else if(timer == 47 && onoffSwitch == true){
			// 47 seconds repeats the six-vers row with the five-asteroid set.
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( -30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50.0f, 0.0f, spawnZ + 6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30.0f, 0.0f, spawnZ + 8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 0.0f, 0.0f, spawnZ + 3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3( 35.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3( 50.0f, 0.0f, spawnZ), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = false;					
		}
		
		// 49 seconds in
		else if(timer == 49 && onoffSwitch == false){
			// 49 seconds repeats the full six-ant row with the six-asteroid set.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25.0f, 0.0f, spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10.0f, 0.0f, spawnZ + 10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3( 10.0f, 0.0f, spawnZ + 9), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3( 40.0f, 0.0f, spawnZ + 5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 25.0f, 0.0f, spawnZ + 7), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = true;				
		}
		
		// 51 seconds in
		else if(timer == 51 && onoffSwitch == true){
			// 51 seconds: two flowers at x ±20 with a fixed 180 degree yaw, unlike the earlier
			// flowers that took alienDirection's rotation.
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = false;				
		}
		
		// 55 seconds in
		else if(timer == 55 && onoffSwitch == false){
			// 55 seconds: a scarab at each far edge, x ±40.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-40.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(40.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = true;				
		}
		
		// 58 seconds in
		else if(timer == 58 && onoffSwitch == true){
			// 58 seconds: a six-ant row with the five-asteroid set.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(-50.0f, 0.0f, spawnZ + 6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-30.0f, 0.0f, spawnZ + 8), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 0.0f, 0.0f, spawnZ + 3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3( 35.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3( 50.0f, 0.0f, spawnZ), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = false;	
		}	
			
		// 60 seconds in
		else if(timer == 60 && onoffSwitch == false){
			// 60 seconds: a six-ant row with the six-asteroid set.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( -30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 30.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(-25.0f, 0.0f, spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-40.0f, 0.0f, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-10.0f, 0.0f, spawnZ + 10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3( 10.0f, 0.0f, spawnZ + 9), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3( 40.0f, 0.0f, spawnZ + 5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3( 25.0f, 0.0f, spawnZ + 7), alienDirection.rotation) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = true;				
		}
		
		// 62 seconds in
		else if(timer == 62 && onoffSwitch == true){
			// 62 and 64 seconds each send a scarab pair at x ±20; after 64 no step fires until 75.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = false;				
		}
		
		// 64 seconds in
		else if(timer == 64 && onoffSwitch == false){
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(20.0f, 0.0f, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			// on off switch to controll this list
			onoffSwitch = true;				
		}

		// 75 seconds in
		else if(timer == 75 && onoffSwitch == true){
			// At 75 seconds the second dialog opens; unlike the 4-second step the counter is not
			// moved here, and code 2 in dialogEnd makes the jump to 90 instead.
			scriptP.playerControl = false;
			
			HUD.inGame = false;
			HUD.fadeIn = true;
			
			// Dialog fields are reset before showing dialog 2, presumably because an earlier
			// dialog could have left them changed.
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 2;
			dialog.fadeInAll = true;
			
			// Pauses and leaves the switch false, which is what the 91-second boss step requires.
			paused = true;
			onoffSwitch = false;
		}
		
		// 91 seconds in
		else if(timer == 91 && onoffSwitch == false){
			// The boss spawns at a fixed z of 70, not scaled by spawnZ like the other spawns.
			spawner = ObjectPoolManager.CreatePooled(alienBigGO, new Vector3(0.0f, 0.0f, 70.0f), alienDirection.rotation) as GameObject;
			// Reads the boss script from the pooled object; the ending check below polls its life
			// each frame.
			AlienBig = spawner.GetComponent(typeof(scriptAlienBig)) as scriptAlienBig;
			onoffSwitch = true;
		}
		
		//Ending the stage
		else if(timer > 91 && timer < 5000 && AlienBig.life <= 0 && onoffSwitch == true){
			// Once the boss's life reaches zero, the counter jumps to 5000, leaving ten ticks
			// before the 5010 step; no step is keyed in between.
			timer = 5000;
			// False is what the 5010 step requires.
			onoffSwitch = false;
		}
		
		//Boss defeated dialog
		else if(timer == 5010 && onoffSwitch == false){
			// At 5010 the closing dialog opens, with control removed and the HUD faded as before.
			scriptP.playerControl = false;
			
			HUD.inGame = false;
			HUD.fadeIn = true;
			
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 3;
			dialog.fadeInAll = true;
			
			// Pausing holds the counter until outside code writes dialogEnd 3.
			paused = true;
			// Leaving the switch true means neither this step nor the ending check can match
			// again.
			onoffSwitch = true;
		}
	}
}
