/*
 * Runs a timed level script: Update counts whole seconds of Time.time into timer, and one else-if
 * chain keyed on that count does the scripted steps. The steps are an intro dialog, waves of
 * prefabs placed at fixed offsets from spawnZ, enabling the boss component, and a closing dialog
 * once the boss's life reaches zero. While paused is set, the count stops; it resumes only when
 * dialogEnd is set to 1 or 2, and nothing in this class does that. Awake must run before Start,
 * because Start uses the player script that Awake looks up.
 */
using UnityEngine;


public class Level25Waves : MonoBehaviour 
{
	/// <summary>
	/// Awake overwrites this with a lookup by name, so any object assigned in the inspector is
	/// replaced at load.
	/// </summary>
	public GameObject sceneManager; 
	public Transform alienDirection;   
	
	/// <summary>
	/// This is also replaced in Awake by a lookup by name, so the inspector value does not survive.
	/// </summary>
	public GameObject player; 
	public HUD HUD;
	/// <summary>
	/// This must be assigned in the inspector, since Update writes its fields at timer 4 and 5005
	/// without a null check.
	/// </summary>
	public DialogSTSP25 dialog;  
    /// <summary>
    /// Update reads this every frame: 1 resumes after the intro dialog and gives the player
    /// control, 2 resumes after the closing dialog and records progress. Update resets it to 0
    /// after handling either value, so each value is acted on once per time it is set.
    /// </summary>
    public int dialogEnd;    
    /// <summary>
    /// This component is enabled at timer 68, and its life field is polled from timer 70 on, so it
    /// must be assigned even though it stays disabled until then.
    /// </summary>
    public scriptBossa bossa;
    public GameObject alienGO;
    public GameObject alienBigGO;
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
	public int lerpCam; 
	/// <summary>
	/// While this is true the one-second tick is skipped, so timer holds its value and no scheduled
	/// step past the current one can fire.
	/// </summary>
	private bool paused;  
	/// <summary>
	/// This holds the Time.time at which the next tick is due. It starts at 0, so the very first
	/// Update already advances timer to 1.
	/// </summary>
	private float oneSecond;
	/// <summary>
	/// This counts whole seconds of unpaused play. It is also set directly, to 6 after the intro
	/// dialog starts and to 5000 after the boss dies, which moves the schedule forward.
	/// </summary>
	private int timer;     
	private int howManyWaves;
 	private bool waveAstroidsA;
	private float astroidPlusNextEnemy;    
    private int astroidChainSpawn;
    /// <summary>
    /// Each scheduled step checks this flag and flips it. Update runs many frames within one value
    /// of timer, and the flip stops a step from running again in those frames; the next step waits
    /// for the opposite value.
    /// </summary>
    private bool onoffSwitch;
	private scriptSceneManager scriptSM; 
  	private scriptPlayer scriptP;  
	/// <summary>
	/// This is the base depth for every spawn position. Start rescales it by camera height, and
	/// each placement adds its own offset.
	/// </summary>
	private float spawnZ;	
  	/// <summary>
  	/// Each placement call overwrites this, so after a wave it refers only to the last object
  	/// created in that wave.
  	/// </summary>
  	private GameObject spawner;		   
 

    /// <summary>
    /// spawnZ is private and not serialized, so the inspector cannot replace this 30 before Start
    /// rescales it.
    /// </summary>
    public Level25Waves ()
    {
        howManyWaves = 3;	
        spawnZ = 30;
	} // Level25Waves
	
	
	public void Awake ()
    {
        // GameObject.Find returns null when no active object has this name. The GetComponent calls
        // below would then throw, so the scene must contain both named objects.
        sceneManager = GameObject.Find("PrefabSceneManager");
 
        player = GameObject.Find("FeistyHamsterBase");

        // With the as cast, a missing scriptPlayer component leaves scriptP null instead of
        // throwing here, but Start and Update would fail on first use.
        scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;  

        scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager; 
	} // Awake
	
	
	public void Start ()
    {
		// The player stays locked from the first frame until the intro dialog reports dialogEnd 1.
		scriptP.playerControl = false;
			 
		// Spawn depth grows in proportion to the main camera's height. At a camera y of 41.80861
		// spawnZ stays 30, and at twice that height it becomes 60, so an egg at spawnZ + 122 moves
		// from z 152 to z 182.
		spawnZ = spawnZ  * Camera.main.transform.position.y/41.80861f;
	} // Start
	
	
	public void Update ()
    {   
		
    	// oneSecond is not advanced while paused. So if a pause has lasted past the due time, the
    	// first unpaused frame ticks at once and later ticks fall one second apart.
    	if (Time.time >= oneSecond && !paused)
		{
			timer ++;
    		oneSecond = Time.time +1;
    		// This writes the new count to the Unity console on every tick.
    		print (timer); 
		} // if

		
		// This check is separate from the schedule chain below, so a resume and a scheduled step
		// can both happen in the same frame.
		if (dialogEnd == 1)
		{
			paused = false; 
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;	
		
		} // if
		
		else if (dialogEnd == 2)
		{
			// Unlike value 1, this path does not restore playerControl, so the player stays locked
			// as the closing step left it.
			paused = false; 
			
			// GetInt returns 0 for a missing key, so a first play stores 26. A stored 20 becomes
			// 26, and a stored 30 is kept, so progress never moves backwards here.
			if (PlayerPrefs.GetInt("LVL") < 26)    PlayerPrefs.SetInt("LVL", 26);
					    
			scriptSM.bossKillCount	= 0;
			HUD.inGame = true; 
			dialogEnd = 0;	
		
		} // if
		
					
		// This is the first scheduled step, two seconds in. It hides the in-game HUD and starts
		// its fade, then arms the timer 4 step by setting the flag.
		if (timer == 2 && !onoffSwitch)
   		{	
			HUD.inGame = false;
			HUD.fadeIn = true;
			onoffSwitch = true;
		
   		} // if
		
		
		else if (timer == 4 && onoffSwitch == true)
   		{
			// The intro dialog starts here. The player is locked, the dialog object gets its
			// selection values, and then fadeInAll is raised.
			scriptP.playerControl = false;
			
			dialog.talkOrExclam = 2;
		    dialog.whichDialog = 1;
			dialog.fadeInAll = true;

			// The count jumps to 6 and freezes. After dialogEnd 1 resumes play, the ticks reach 7
			// and then 8, where the first wave waits with the flag now false.
			timer = 6;
			paused = true;
			onoffSwitch = false;		
		} // if
   	
		
		else if (timer == 8 && !onoffSwitch)						
   		{		
			// Eggs are placed 20 units below the row the other enemies use, all turned 180 degrees
			// about y. Their z offsets run from spawnZ + 10 out to spawnZ + 122, spreading this
			// wave deep into the field.
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(61, -20, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-24, -20, spawnZ +29), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(28, -20, spawnZ +22), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(56.6f, -20, spawnZ +30), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-46, -20, spawnZ +34), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(38.5f, -20, spawnZ +41.7f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-65, -20, spawnZ +43), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-29.6f, -20, spawnZ +47.45f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(18, -20, spawnZ +48.4f), Quaternion.Euler(0, 180, 0)) as GameObject;	
			
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(57.9f, -20, spawnZ +52), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-49.7f, -20, spawnZ +49.6f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(36.8f, -20, spawnZ +62.3f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-19.7f, -20, spawnZ +68.4f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-44.8f, -20, spawnZ +69), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(57, -20, spawnZ +73.3f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-5, -20, spawnZ +84), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(24.3f, -20, spawnZ +87.8f), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-57.3f, -20, spawnZ +93.6f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(48.3f, -20, spawnZ +95), Quaternion.Euler(0, 180, 0)) as GameObject;										
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-57.3f, -20, spawnZ +93.6f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-26.6f, -20, spawnZ +102), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-42.4f, -20, spawnZ +122), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = true;	
		} // if			
			
		else if (timer == 9 && onoffSwitch == true)
   		{
			// This is an eleven-wide row of bunnyBGO at spawnZ, from x -50 to x 50 in steps of 10,
			// one second after the eggs.
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(-10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(-20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(-30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(-40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(-50, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(0, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(50, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			onoffSwitch = false;
        } // if			
			
		else if (timer == 25 && !onoffSwitch)
   		{
			// Four tentacles sit 10 units past the spawn row at x -50, -10, 10 and 50, after a gap
			// in the schedule from timer 10 to 24.
			spawner = ObjectPoolManager.CreatePooled(tentacleGO,new Vector3(-50, 0, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(tentacleGO,new Vector3(50, 0, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(tentacleGO,new Vector3(-10, 0, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(tentacleGO,new Vector3(10, 0, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;				
			onoffSwitch = true;
		} // if


		else if (timer == 27 && onoffSwitch == true)
   		{
			// This is a half row covering x 0 to 50 at spawnZ. It fires only because the tentacle
			// step left the flag true.
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(50, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(0, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;					
			onoffSwitch = false;
  		} // if			
			
		else if (timer == 35 && !onoffSwitch)
   		{
			// Scarabs use the same four positions as the tentacle wave at timer 25.
			spawner = ObjectPoolManager.CreatePooled(scarabGO,new Vector3(-50, 0, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO,new Vector3(50, 0, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO,new Vector3(-10, 0, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO,new Vector3(10, 0, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;				
			onoffSwitch = true;
		} // if
			

		else if (timer == 40 && onoffSwitch == true)
   		{
			// Aliens fill the left side from x -40 to -10 in steps of 5, plus one at x 0. From
			// here to timer 47 alien waves come every second and alternate sides.
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-35, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-15, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(0, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;					
			onoffSwitch = false;
  		} // if
 		

 		else if (timer == 41 && !onoffSwitch)
   		{
			// Four aliens sit 10 units behind the row at x plus or minus 50 and plus or minus 10,
			// between the left and right alien rows.
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-50, 0, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(50, 0, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-10, 0, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(10, 0, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;				
			onoffSwitch = true;
		} // if
			

		else if (timer == 42 && onoffSwitch == true)
   		{
			// This is the right-side counterpart of the timer 40 row, covering x 10 to 40 in steps
			// of 5.
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(15, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(35, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;					
			onoffSwitch = false;
  		} // if
			
			
		else if (timer == 43 && !onoffSwitch)
   		{
			// Fifteen ants follow the alien row spacing: x -40 to -10 and 10 to 40 in steps of 5,
			// plus x 0. Each gets its own z offset between 0 and 28 so they do not arrive as one
			// line.
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(-40, 0, spawnZ +28), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(-35, 0, spawnZ +4), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(-30, 0, spawnZ +18), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(-20, 0, spawnZ +20), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(-15, 0, spawnZ +12), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(-10, 0, spawnZ +8), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(0, 0, spawnZ +26), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(10, 0, spawnZ +14), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(15, 0, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(20, 0, spawnZ +22), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(25, 0, spawnZ +2), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(30, 0, spawnZ +16), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(35, 0, spawnZ +24), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3(40, 0, spawnZ +6), Quaternion.Euler(0, 180, 0)) as GameObject;							
			onoffSwitch = true;
		} // if
			
		else if (timer == 45 && onoffSwitch == true)
   		{
			// From timer 45 to 47 the alien rows alternate left, right and left, one per second,
			// with seven aliens each.
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-35, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-15, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;					
			onoffSwitch = false;
  		} // if
			
 		else if (timer == 46 && !onoffSwitch)
   		{
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(15, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(35, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;					
			onoffSwitch = true;
 		} // if
	
		
		else if (timer == 47 && onoffSwitch == true)
   		{
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-35, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-15, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;					
			onoffSwitch = false;
  		} // if

		else if (timer == 48 && !onoffSwitch)						
   		{
			
			// This is a smaller egg wave. Its positions are a subset of those used at timer 8.
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(61, -20, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-46, -20, spawnZ +34), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(18, -20, spawnZ +48.4f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-49.7f, -20, spawnZ +49.6f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(57, -20, spawnZ +73.3f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-5, -20, spawnZ +84), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(48.3f, -20, spawnZ +95), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-26.6f, -20, spawnZ +102), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-42.4f, -20, spawnZ +122), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = true;	
		} // if

		else if (timer == 49 && onoffSwitch == true)						
   		{
			// Each egg here mirrors one from timer 48 across x = 0 at the same depth. For example,
			// (61, spawnZ + 10) becomes (-61, spawnZ + 10).
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-61, -20, spawnZ +10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(46, -20, spawnZ +34), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-18, -20, spawnZ +48.4f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(49.7f, -20, spawnZ +49.6f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-57, -20, spawnZ +73.3f), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(5, -20, spawnZ +84), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(-48.3f, -20, spawnZ +95), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(26.6f, -20, spawnZ +102), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO,new Vector3(42.4f, -20, spawnZ +122), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = false;	
		} // if										
		

		else if (timer == 50 && !onoffSwitch)
   		{
			// Bunnies fill the right side from x 10 to 40, then after a two-second gap the left
			// side at timer 52.
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(15, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(35, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;					
			onoffSwitch = true;
  		} // if

		
		else if (timer == 52 && onoffSwitch == true)
   		{
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(-40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(-35, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(-30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(-20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(-15, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyBGO,new Vector3(-10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;					
			onoffSwitch = false;
  		} // if

		
 		else if (timer == 55 && !onoffSwitch)
   		{
			// These are the last two alien rows, right side then left side, before a twelve-second
			// lull ending in the boss at timer 68.
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(15, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(35, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;					
			onoffSwitch = true;
  		} // if
			
			
		else if (timer == 56 && onoffSwitch == true)
   		{
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-35, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-15, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3(-10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;					

			onoffSwitch = false;
  		} // if
			

		else if (timer == 68 && !onoffSwitch)
   		{
			// Enabling the component is the only boss action taken here. The flag is left true so
			// the life check below can match.
			bossa.enabled = true;	
						
			onoffSwitch = true;
		} // if
		
		else if (timer > 69 && bossa.life <= 0 && onoffSwitch == true)
   		{
			// This is checked every frame from timer 70 on, because no earlier branch matches
			// those counts. When life falls to zero or below, the count jumps to 5000. For
			// example, a kill at timer 83 sets 5000, and the ticks 5001 to 5005 then give about a
			// five-second gap before the closing step.
			timer = 5000;
			onoffSwitch = false;	
   		} // if
   		 	
			
		else if (timer == 5005 && !onoffSwitch)
   		{
			// The closing dialog locks the player and hides the HUD. It clears the dialog's hurt
			// and closeAll values before choosing dialog 2 and fading in.
			scriptP.playerControl = false;
			HUD.inGame = false;
			HUD.fadeIn = true;
		
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 2;
			dialog.fadeInAll = true;

			// The count freezes here until dialogEnd 2 resumes it, and the flag is left true.
			paused = true;
			onoffSwitch = true;	
		} // if
  	} // Update
  	
  	
//===============================================================================================
} // Level25Waves
