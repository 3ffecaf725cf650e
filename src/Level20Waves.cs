/*
 * Runs a fixed, second-by-second script for one level. A counter that advances once per real
 * second triggers, in turn, the opening fade, a first dialog, a run of pooled enemy and scenery
 * spawns, a closing dialog and a saved level unlock. The spawns are placed relative to a depth
 * that is scaled by the camera height. Awake resolves the player and the scene manager by object
 * name, Start locks out the player and rescales the spawn depth, and Update does all the rest on
 * every frame. The counter stops while a dialog is open, and the public dialogEnd value, which
 * Update reads and clears, is what restarts it. Every scheduled step must find a shared boolean in
 * the state it expects and then flip it, so a step fires once rather than on every frame of its
 * second.
 */
using UnityEngine;

		
[System.Serializable]
public  class  Level20Waves  : MonoBehaviour{

	/// <summary>
	/// Whatever is assigned in the Inspector is replaced in Awake by the scene object named
	/// PrefabSceneManager. It is only used there, to fetch scriptSM.
	/// </summary>
	public GameObject sceneManager;

	public  Transform alienDirection ;

   /// <summary>
   /// Replaced in Awake by the scene object named FeistyHamsterBase, whose scriptPlayer component
   /// becomes scriptP.
   /// </summary>
   public GameObject player ;
    
	/// <summary>
	/// Must be assigned in the Inspector. Update clears inGame and sets fadeIn when the opening
	/// step (second 2) and the closing step (second 78) run. It sets inGame again whenever
	/// dialogEnd is 1, 2 or 3.
	/// </summary>
	public HUD HUD;
			
	/// <summary>
	/// Must be assigned in the Inspector, and Update only writes to it. At second 4 it requests
	/// whichDialog 1 with talkOrExclam 1. At second 78 it clears hurt and closeAll and requests
	/// whichDialog 2 with talkOrExclam 2. In both cases it finishes by setting fadeInAll.
	/// </summary>
	public DialogSTSP20 dialog;
	/// <summary>
	/// Resume signal, polled every frame by Update and reset to 0 once handled, so each write is
	/// acted on a single time. A value of 1 unpauses and returns control to the player. A value of
	/// 2 does the same but also jumps the counter to 90, so the unlock step at 91 runs on the next
	/// frame. A value of 3 unpauses and zeroes the scene manager's bossKillCount without restoring
	/// player control. Any other value stays in place and is ignored.
	/// </summary>
	public int dialogEnd ;
		
	public GameObject alienGO ;
   
	public GameObject alienBigGO ;
    
	/// <summary>
	/// Spawned in rows of 15 at seconds 8, 10, 12 and 22, which makes 60 in all.
	/// </summary>
	public GameObject antsGO ;
    
	/// <summary>
	/// Spawned as a pair at x = -45 and x = 45, raised to y = 6.9, together with the ant rows at
	/// seconds 8, 12 and 22.
	/// </summary>
	public GameObject craterGO ;
	
	/// <summary>
	/// Spawned as a pair at second 30. Both are pitched 307 degrees; the one at x = -15 is yawed
	/// 270 and the one at x = 15 is yawed 90.
	/// </summary>
	public GameObject craterPicGO ;

	/// <summary>
	/// Spawned only by the F-key check in Update, at x = 0 on the spawn line and with the rotation
	/// of alienDirection.
	/// </summary>
	public GameObject mineGO ;
    
	public GameObject bunnyBGO ;

	public GameObject bunnyGGO ;
    
	public GameObject bunnyPGO ;
    
	/// <summary>
	/// Spawned in rows of 15 at second 26 and then every second from 35 through 44. That is eleven
	/// rows, or 165 objects in all.
	/// </summary>
	public GameObject fishGO ;
    
	/// <summary>
	/// Spawned as a pair at x = -40 and x = 40 at second 30.
	/// </summary>
	public GameObject flowerIGO ;
    
	public GameObject horneyGO ;
    
	public GameObject leafSmall ;
    
	public GameObject leafMid ;
    
	public GameObject leafBig ;
    
	/// <summary>
	/// Spawned five across at second 18, then as an angled pair from the edges at second 53, then
	/// as an inner pair at second 55.
	/// </summary>
	public GameObject scarabGO ;
   
	/// <summary>
	/// Spawned three at a time at seconds 48 and 60.
	/// </summary>
	public GameObject tentacleGO ;
    
	public GameObject turret ;
	
	public GameObject versGO ;
	
    	
	/// <summary>
	/// While this is true the counter does not advance, which freezes the whole schedule. It is set
	/// at seconds 4 and 78 and cleared by any handled dialogEnd value.
	/// </summary>
	bool paused   ;
	/// <summary>
	/// The Time.time at or after which the counter may next advance. It starts at 0, so the first
	/// unpaused frame advances the counter to 1 at once. It is not moved while paused, so the first
	/// frame after unpausing also advances at once.
	/// </summary>
	float oneSecond   ;
	/// <summary>
	/// Schedule position in whole seconds. Besides the once-a-second increment, it is rewritten in
	/// two places. It is set to 6 at second 4, so 5 never occurs, and to 90 when dialogEnd is 2.
	/// </summary>
	int timer   ;
	
	int howManyWaves = 3  ;
	bool waveAstroidsA   ;
	float astroidPlusNextEnemy   ;
	int astroidChainSpawn   ;
	/// <summary>
	/// Alternation guard for the schedule. Update runs many frames per second, so each step checks
	/// this flag and flips it, and the remaining frames of that second no longer match. The steps
	/// alternate between expecting false and true, from false at second 2 through false at second
	/// 91. A step that finds the other value is skipped for its whole second and leaves the flag
	/// unchanged. Any step added or removed must therefore keep the alternation intact.
	/// </summary>
	bool onoffSwitch   ;
	
	/// <summary>
	/// Found in Awake. Update zeroes its bossKillCount when dialogEnd is 3 and at second 91.
	/// </summary>
	scriptSceneManager scriptSM ;
    
	/// <summary>
	/// Found in Awake. Its playerControl is turned off in Start and at seconds 4 and 78, and turned
	/// back on when dialogEnd is 1 or 2.
	/// </summary>
	scriptPlayer scriptP ;
    
	scriptAlienBig alienBig ;
	
	/// <summary>
	/// Depth of the spawn line; every spawn position is this value plus a fixed offset. Start
	/// rescales it once from the camera height, so the 30 here holds only for a camera at y =
	/// 41.80861.
	/// </summary>
	float spawnZ = 30 ;
	/// <summary>
	/// Every CreatePooled call in Update overwrites this, so it refers only to the most recently
	/// created object.
	/// </summary>
	GameObject spawner ;
    



	/// <summary>
	/// Resolves references by object name before any Start runs. The scene must hold objects named
	/// PrefabSceneManager and FeistyHamsterBase carrying scriptSceneManager and scriptPlayer. If a
	/// lookup finds nothing, the GetComponent call that follows it throws, and the references after
	/// it stay unset.
	/// </summary>
	public virtual void Awake (){

		// GameObject.Find matches active objects only, so a scene manager that is inactive at this
		// point is not found.
		sceneManager =  GameObject.Find ("PrefabSceneManager");
	
		player = GameObject.Find ("FeistyHamsterBase") ;

		// Start and Update dereference scriptP and scriptSM without checks, so both components
		// must be present on the objects found.
		scriptP = player.GetComponent ( typeof ( scriptPlayer ) ) as scriptPlayer ;
		
		scriptSM = sceneManager.GetComponent ( typeof ( scriptSceneManager ) ) as scriptSceneManager ;
	}
	
	/// <summary>
	/// Locks the player out before the schedule begins. Control comes back only through dialogEnd 1
	/// or 2.
	/// </summary>
	public virtual void Start (){
		scriptP.playerControl = false ;
		
		// Scales the spawn depth in proportion to the camera's height and relies on Camera.main
		// existing. For example, with the camera at y = 41.80861 the line stays at 30, and at y =
		// 20.904305 it becomes 15. The per-object offsets such as +28 are added on top unscaled.
		spawnZ = spawnZ * Camera.main.transform.position.y / 41.80861f ;
	}
	
	/// <summary>
	/// Runs in a fixed order on each frame. First comes the F-key spawn, then the one-second
	/// counter, then the dialogEnd handler, and finally at most one schedule step from the else-if
	/// chain keyed on the counter. The counter is advanced before dialogEnd is read, so a resume
	/// written during one frame lets the counter move on the following frame.
	/// </summary>
	public virtual void Update (){
		// Always true, so onoffSwitch == test below is the same check as onoffSwitch by itself.
		bool test  = true ; 
		
		// Checked on every frame, whatever the state of paused or the counter, so a mine can also
		// be spawned while a dialog is open.
		if (Input.GetKeyDown ("f") )
			spawner = ObjectPoolManager.CreatePooled ( mineGO, new Vector3 ( 0 , 0 , spawnZ ), alienDirection.rotation ) as GameObject ; 
		
		
		// Advances the schedule by at most one second per frame. A single long frame that spans
		// several seconds still adds only one.
		if ( Time.time >= oneSecond && ! paused )
		{
			timer ++ ;
			// The next target is measured from the current time, not from the previous target.
			// Frame delays therefore push every later step back rather than being caught up.
			oneSecond = Time.time + 1 ;
			// Writes each new counter value to the Unity console.
			print ( timer ) ;
		}
		
		// Resume after the opening dialog. For example, at second 4 the counter was set to 6 and
		// frozen. On the frame dialogEnd becomes 1 the pause lifts, the next frame finds oneSecond
		// already past and ticks to 7, and the first wave follows at 8.
		if (dialogEnd == 1)
		{
			paused = false ;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0 ;
		}
		
		else if (dialogEnd == 2)
		{
			// Skips ahead in a paused schedule. For example, after the second-78 dialog the
			// counter is set to 90. On the next frame the stale oneSecond lets it tick to 91, and
			// the unlock step runs in that same frame, because it expects the flag to be false, as
			// the second-78 step left it.
			paused = false ;
			timer = 90 ;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0 ;
		}
		
		else if (dialogEnd == 3)
		{
			// Unlike 1 and 2, this leaves playerControl as it is and clears the scene manager's
			// boss count. The counter keeps its value and carries on from there.
			paused = false ;
			scriptSM.bossKillCount = 0 ;
			HUD.inGame = true;
			dialogEnd = 0 ;
		}
		
		if ( timer == 2 && !onoffSwitch)
		{
			// Second 2: hands the screen to the HUD fade before the first dialog.
			HUD.inGame = false;
			HUD.fadeIn = true ;
			onoffSwitch = true ;
		}
		
		else if ( timer == 4 && onoffSwitch == test )
		{
			// Second 4: opens the first dialog with the player locked out. The counter is moved to
			// 6 and frozen, so nothing else happens until a dialogEnd value is handled.
			scriptP.playerControl = false ;
			dialog.talkOrExclam = 1 ;
			dialog.whichDialog = 1 ;
			dialog.fadeInAll = true ;
			timer = 6 ;
			paused = true ;
			onoffSwitch = false ;
			
		}
		
		else if ( timer == 8 && !onoffSwitch ) 
		{
			// Second 8: two craters flank the field at x = -45 and x = 45, twenty units apart in
			// depth, spawned just before the first ant row.
			spawner = ObjectPoolManager.CreatePooled ( craterGO, new Vector3 ( -45 , 6.9f , spawnZ+10 ), Quaternion.identity ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( craterGO, new Vector3 ( 45 , 6.9f , spawnZ+30 ), Quaternion.identity ) as GameObject ; 
			
			// A row of 15 spread across x from -40 to 40, each turned 180 degrees about y. The
			// depth offsets are the even numbers 0 to 28, each used once and shuffled across the
			// row, so the row arrives staggered. For example, the object at x = -25 sits on the
			// spawn line itself, and the one at x = -40 is 28 beyond it. Every ant and fish row
			// below reuses these same 15 positions.
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			// Leaves the flag true, which is what the second-10 step expects.
			onoffSwitch = true ;
			

		}
		
		else if ( timer == 10 && onoffSwitch == test )
		{
			// Second 10: a second ant row on the same positions, this time without craters.
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = false ;
		}
		
		else if ( timer == 12 && !onoffSwitch )
		{
		
			// Second 12: craters and a third ant row, a repeat of the second-8 step.
			spawner = ObjectPoolManager.CreatePooled ( craterGO, new Vector3 ( -45 , 6.9f , spawnZ+10 ), Quaternion.identity ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( craterGO, new Vector3 ( 45 , 6.9f , spawnZ+30 ), Quaternion.identity ) as GameObject ; 
			
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = true ;
			

		}
		
		else if ( timer == 18 && onoffSwitch == test )
		{
			// Second 18: five spawned side by side at x = -40, -25, 0, 25 and 40, all on the spawn
			// line itself with no depth stagger.
			spawner = ObjectPoolManager.CreatePooled ( scarabGO, new Vector3 ( -40 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( scarabGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( scarabGO, new Vector3 ( 0 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( scarabGO, new Vector3 ( 25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( scarabGO, new Vector3 ( 40 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = false ;
		}
		
		else if ( timer == 22 && !onoffSwitch )
		{
		
			// Second 22: the crater-and-ant step once more.
			spawner = ObjectPoolManager.CreatePooled ( craterGO, new Vector3 ( -45 , 6.9f , spawnZ+10 ), Quaternion.identity ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( craterGO, new Vector3 ( 45 , 6.9f , spawnZ+30 ), Quaternion.identity ) as GameObject ; 
			
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( antsGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = true ;
			

		}
		
		else if ( timer == 26 && onoffSwitch == test )
		{
			// Second 26: the staggered 15-position row, now made of fishGO.
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = false ;
		}
		
		else if ( timer == 30 && !onoffSwitch )
		{
		
			// Second 30: these two sit lower than the other craters, at y = -6.5, and 45 units
			// apart in depth.
			spawner = ObjectPoolManager.CreatePooled ( craterPicGO , new Vector3 ( -15 , -6.5f , spawnZ+10 ), Quaternion.Euler(307 , 270 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( craterPicGO , new Vector3 ( 15 , -6.5f , spawnZ+55 ), Quaternion.Euler(307 , 90 , 0) ) as GameObject ; 
			
			// Two flowers at the outer edges, both on the spawn line.
			spawner = ObjectPoolManager.CreatePooled ( flowerIGO, new Vector3 ( -40 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( flowerIGO, new Vector3 ( 40 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			
			onoffSwitch = true ;
			
		}
		
		else if ( timer == 35 && onoffSwitch == test )
		{
			// From second 35 through 44 a fish row spawns every second. The flag still flips at
			// each step, so these ten steps expect true, false, true and so on in turn.
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = false ;

		}
		
		else if ( timer == 36 && !onoffSwitch )
		{
		
			// Second 36: the second consecutive fish row.
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;

			onoffSwitch = true ;

		}
		
		else if ( timer == 37 && onoffSwitch == test )
		{
			// Second 37: the third consecutive fish row.
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = false ;

		}
		
		else if ( timer == 38 && !onoffSwitch )
		{
		
			// Second 38: the fourth consecutive fish row.
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = true ;
			

		}
		
		else if ( timer == 39 && onoffSwitch == test )
		{
			// Second 39: the fifth consecutive fish row.
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = false ;

		}
		
		else if ( timer == 40 && !onoffSwitch )
		{
		
			// Second 40: the sixth consecutive fish row, bringing the count since second 35 to 90
			// fish.
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = true ;

		}
		
		else if ( timer == 41 && onoffSwitch == test )
		{
			// Second 41: the seventh consecutive fish row.
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = false ;

		}
		
		else if ( timer == 42 && !onoffSwitch )
		{
		
			// Second 42: the eighth consecutive fish row.
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = true ;

		}
		
		else if ( timer == 43 && onoffSwitch == test )
		{
			// Second 43: the ninth consecutive fish row.
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = false ;

		}
		
		else if ( timer == 44 && !onoffSwitch )
		{
		
			// Second 44: the last fish row. It leaves the flag true, as the tentacle step at 48
			// expects.
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -40 , 0 , spawnZ+28 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -35 , 0 , spawnZ+4 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -30 , 0 , spawnZ+18 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -25 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -20 , 0 , spawnZ+20 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -15 , 0 , spawnZ+12 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( -10 , 0 , spawnZ+8 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 0 , 0 , spawnZ+26 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 10 , 0 , spawnZ+14 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 15 , 0 , spawnZ+10 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 20 , 0 , spawnZ+22 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 25 , 0 , spawnZ+2 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 30 , 0 , spawnZ+16 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 35 , 0 , spawnZ+24 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			spawner = ObjectPoolManager.CreatePooled ( fishGO, new Vector3 ( 40 , 0 , spawnZ+6 ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ;
			
			onoffSwitch = true ;

		}
		
		else if ( timer == 48 && onoffSwitch == test )
		{
			// Second 48: three spawned in a line at x = -20, 0 and 20 on the spawn line.
			spawner = ObjectPoolManager.CreatePooled ( tentacleGO, new Vector3 ( -20 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( tentacleGO, new Vector3 ( 20 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( tentacleGO, new Vector3 ( 0 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 

			onoffSwitch = false ;
		}
		
		else if ( timer == 53 && !onoffSwitch )
		{
			// Second 53: the pair starts at the outer edges and is yawed 150 and -150 degrees
			// instead of 180. Each forward direction still points toward negative z but leans
			// toward the middle of the field. For example, yaw 150 gives a forward of about (0.5,
			// 0, -0.87) for the one at x = -45.
			spawner = ObjectPoolManager.CreatePooled ( scarabGO, new Vector3 ( -45 , 0 , spawnZ ), Quaternion.Euler(0 , 150 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( scarabGO, new Vector3 ( 45 , 0 , spawnZ ), Quaternion.Euler(0 , -150 , 0) ) as GameObject ; 
			onoffSwitch = true ;
		}
		
		else if ( timer == 55 && onoffSwitch == test )
		{
			// Second 55: two more, facing straight back and set closer in at x = -20 and x = 20.
			spawner = ObjectPoolManager.CreatePooled ( scarabGO, new Vector3 ( -20 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( scarabGO, new Vector3 ( 20 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 

			onoffSwitch = false ;
		}
		
		else if ( timer == 60 && !onoffSwitch )
		{
			// Second 60: the tentacle trio again, with the outer two moved to the edges and angled
			// inward like the second-53 pair. Nothing is scheduled from 61 to 77, and the flag
			// stays true throughout.
			spawner = ObjectPoolManager.CreatePooled ( tentacleGO, new Vector3 ( -45 , 0 , spawnZ ), Quaternion.Euler(0 , 150 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( tentacleGO, new Vector3 ( 45 , 0 , spawnZ ), Quaternion.Euler(0 , -150 , 0) ) as GameObject ; 
			spawner = ObjectPoolManager.CreatePooled ( tentacleGO, new Vector3 ( 0 , 0 , spawnZ ), Quaternion.Euler(0 , 180 , 0) ) as GameObject ; 
			
			onoffSwitch = true ;
		}
		
		else if ( timer == 78 && onoffSwitch == test )
		{
			// Second 78: ends play by locking out the player, handing the screen to the HUD fade
			// and opening the second dialog.
			scriptP.playerControl = false ;
			HUD.inGame = false;
			HUD.fadeIn = true ;
			dialog.hurt = 0 ;
			dialog.closeAll = false ;
			dialog.talkOrExclam = 2 ;
			dialog.whichDialog = 2 ;
			dialog.fadeInAll = true ;
			// With paused set and the flag false, only a dialogEnd value moves things on. A value
			// of 1 resumes counting at 79 and reaches the unlock at 91 about twelve seconds later;
			// a value of 2 jumps there on the next frame.
			paused = true ;
			onoffSwitch = false ;
			
		}
		
		else if ( timer == 91 && !onoffSwitch )
		{
		
			// Second 91: raises the saved LVL value to 21 but never lowers it. PlayerPrefs.GetInt
			// returns 0 for a missing key, so a fresh save is set to 21.
			if ( PlayerPrefs.GetInt ( "LVL" ) < 21 )
				PlayerPrefs.SetInt ( "LVL", 21 ) ;
	
			// Cleared here just as dialogEnd 3 does.
			scriptSM.bossKillCount = 0 ;

			// No step follows, so after this the counter keeps ticking with nothing left to
			// trigger.
			onoffSwitch = true ;

		}
		
	}

	public virtual void Main (){}
}
