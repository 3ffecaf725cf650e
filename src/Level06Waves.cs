/*
 * Runs a scripted enemy-wave level from a per-second counter. Update raises timer once a second
 * while the level is not paused, and a chain of timer checks spawns enemy prefabs through
 * ObjectPoolManager at fixed x offsets along one spawn line. An opening dialog pauses the counter
 * until dialogEnd is set elsewhere; then the waves run, a boss script is enabled, and once the
 * boss's life reaches zero a closing dialog plays and the saved LVL preference is raised to 7.
 * Awake finds the player and scene manager by name, and Start and Update rely on those lookups.
 * The onoffSwitch flag, flipped by every step, makes each step fire once even though Update sees
 * the same timer value over many frames.
 */
using UnityEngine;

[System.Serializable]
public class Level06Waves : MonoBehaviour {
    
    public GameObject sceneManager;
    public Transform alienDirection; // spawn rotation
    private int howManyWaves = 3;
    public GameObject player;
    public HUD HUD;
    public DialogSTSP06 dialog;
    /// <summary>
    /// Read every frame: 1 resumes play after the opening dialog, 2 resumes after the closing
    /// dialog, and both branches then set it to 3 so they run only once; 0 or 3 do nothing.
    /// </summary>
    public int dialogEnd; //STSP on level starting dialog
    public scriptBossa bossa;
    /// <summary>
    /// While true, timer stops advancing, so no timed step can fire; it is set by the two dialog
    /// steps and cleared only by the dialogEnd branches.
    /// </summary>
    private bool paused = false;
    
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
    /// Time.time at which the next tick of timer is due; it starts at 0, so the first Update ticks
    /// timer to 1 at once.
    /// </summary>
    private float oneSecond;
    /// <summary>
    /// Whole seconds of unpaused play, though the dialog and boss steps also jump it straight to 6,
    /// 5000 and 5005.
    /// </summary>
    private int timer;
    private bool waveAstroidsA;
    private float astroidPlusNextEnemy;
    private int astroidChainSpawn;
    /// <summary>
    /// Alternates between steps: each step requires the value the previous step left and flips it,
    /// so a step runs once and the next one can still match.
    /// </summary>
    private bool onoffSwitch;
    
    private scriptSceneManager scriptSM;
    private scriptPlayer scriptP;
    
    /// <summary>
    /// Depth of the spawn line; Start scales it by camera height so spawns stay at the same place
    /// on screen.
    /// </summary>
    private float spawnZ = 30;
    private GameObject spawner; // for waves
    
	/// <summary>
	/// Looks up PrefabSceneManager and FeistyHamsterBase by name; if either is absent from the
	/// scene, Find gives null and the GetComponent calls here throw.
	/// </summary>
	void Awake () {
        sceneManager = GameObject.Find("PrefabSceneManager");
        player = GameObject.Find("FeistyHamsterBase");
        scriptP = (scriptPlayer)player.GetComponent(typeof(scriptPlayer));
        scriptSM = (scriptSceneManager)sceneManager.GetComponent(typeof(scriptSceneManager));
	}
	
    /// <summary>
    /// Runs after every Awake, so scriptP is already set when controls are frozen for the opening
    /// dialog.
    /// </summary>
    void Start () {
        scriptP.playerControl = false; // on level start with dialog, halt controls
        // Scales linearly with camera height: a camera y of 41.80861 keeps spawnZ at 30, and a
        // camera y of about 20.9 gives about 15.
        spawnZ = (spawnZ * Camera.main.transform.position.y) / 41.80861f;
	}
	
	/// <summary>
	/// Each frame, first advances the clock, then handles a finished dialog, then checks the wave
	/// steps; only one step of the else-if chain can run per frame.
	/// </summary>
	void Update () {
        // Ticks at most once per frame, so a long frame still adds only one second to timer.
        if (Time.time >= oneSecond && paused == false) { // next level wave
            timer += 1;
            // Set from the current frame's time, so the next tick comes at least one second later;
            // while paused oneSecond stays behind, so timer ticks on the first unpaused frame (6
            // becomes 7 right after the opening dialog).
            oneSecond = Time.time + 1f; // wait relative ot Time that is passed in real time (Time.time)
            print (timer);
        }
        
        // The opening dialog finished: restart the clock, show the HUD and give control back to
        // the player.
        if (dialogEnd == 1 ){ // stsp dialog 1
            paused = false; // continue level waves
            HUD.inGame = true; // reappear scores etc
            scriptP.playerControl = true; // after dialog, resume controls
            dialogEnd = 3;
        }
        else if (dialogEnd == 2 ){ //when dialog replays after boss is killed
            // This path leaves playerControl as the closing step set it and only clears the boss
            // kill count.
            paused = false;
            HUD.inGame = true;
            scriptSM.bossKillCount = 0; // reset boss kill count
            dialogEnd = 3; // 3 for always do nothing
        }
        
        // -------------------------------------------------------------------------------------------------
        
        if ( timer == 2 && onoffSwitch == false ){ //disappear HUD
            // Hides the in-game HUD two seconds in and starts its fade.
            HUD.inGame = false;
            HUD.fadeIn = true;
            onoffSwitch = true;
        }
        
        else if ( timer == 4 && onoffSwitch == true){ //init level
            // Freezes the player and opens dialog 1 in talk mode (talkOrExclam 1).
            scriptP.playerControl = false;
            dialog.talkOrExclam = 1;
            dialog.whichDialog = 1;
            dialog.fadeInAll = true;
            // Jumping to 6 means that after the pause ends the next tick gives 7, and one second
            // later the first ant wave at 8.
            timer = 6;
            // The clock now waits until dialogEnd is set to 1.
            paused = true;
            onoffSwitch = false;
        }
        
        else if (timer == 8 && onoffSwitch == false){
            // Seven ants along the spawn line at x = -45, -20, -10, 0, 10, 20 and 45, all with
            // alienDirection's rotation; spawner keeps only the last result.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 45, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 0, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-45, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            // Leaves true so the step at 9, which needs true, can match next.
            onoffSwitch = true;                        
        }
        else if (timer == 9 && onoffSwitch == true){
            // Same seven-ant row again, one second after the first.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 45, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 0, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-45, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = false;
        }
        else if (timer == 10 && onoffSwitch == false){
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 45, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 0, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-45, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            // Third ant row, this time with two fish at x = -15 and 15 among the ants.
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( 15, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = true;
        }
        // virus
        else if (timer == 15 && onoffSwitch == true){
            // After a gap from 10 to 15 with no spawns, a mixed group: two aliens at 0 and -38 and
            // a scarab at 38.
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(  0, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-38, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3( 38, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = false;
        }
        else if (timer == 16 && onoffSwitch == false){
            // Aliens at the sides and a flower in the middle at x = 0.
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(  0, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = true;
        }
        else if (timer == 17 && onoffSwitch == true){
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 40, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 30, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = false;
        }
        else if (timer == 18 && onoffSwitch == false){
            // Aliens on the right and fish on the left, at x = -25 and -19.
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 38, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 25, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-19, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = true;
        }
        else if (timer == 19 && onoffSwitch == true){
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 15, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(  5, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = false;
        }
        // virus
        else if (timer == 22 && onoffSwitch == false){
            // Six aliens in two groups of three, at x from -38 to -20 and from 20 to 38, leaving
            // the middle open.
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-38, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 30, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 38, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = true;
        }
        else if (timer == 26 && onoffSwitch == true){
            // Three fish on the left beside four ants at the outer positions -40, -30, 30 and 40.
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-19, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-12, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 40, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 30, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = false;
        }
        else if (timer == 27 && onoffSwitch == false){
            // Fish at 12, 19 and 25, matching the left-side fish from the step at 26.
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( 25, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( 19, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( 12, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = true;
        }
        else if (timer == 28 && onoffSwitch == true){
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(  0, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( 10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = false;
        }
        else if (timer == 29 && onoffSwitch == false){
            // Five aliens packed 5 units apart around the centre.
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( -5, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(  0, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(  5, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = true;
        }
        else if (timer == 30 && onoffSwitch == true){
            // A single vers enemy at the centre.
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(  0, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = false;
        }
        // bugs
        else if (timer == 31 && onoffSwitch == false){
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(  5, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( 15, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3( 10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = true;
        }
        else if (timer == 32 && onoffSwitch == true){
            // Two aliens and three vers all on the left half, at x between -45 and -7.
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-22, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3( -7, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-45, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = false;
        }
        else if (timer == 34 && onoffSwitch == false){
            // Nine spawns across the whole line: five ants from -40 to 0 and four vers from 10 to
            // 40.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled( antsGO, new Vector3(  0, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 10, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 30, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3( 40, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = true;
        }
        else if (timer == 36 && onoffSwitch == true){
            // Two horney enemies at x = -20 and 20, followed by a gap until 47.
            spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3( 20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = false;
        }
        else if (timer == 47 && onoffSwitch == false){
            // A lone scarab in the centre.
            spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3( 0, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = true;
        }
        else if (timer == 50 && onoffSwitch == true){
            // Flowers at the far edges, x = -40 and 40.
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-40, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3( 40, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = false;
        }
        else if ( timer == 61 && onoffSwitch == false){
            // A horney in the centre with fish at -17 and 17, then fish wider apart at -22 and 22
            // one second later.
            spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(  0, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-17, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( 17, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = true;
        }
        else if ( timer == 62 && onoffSwitch == true){
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-22, 0, spawnZ), alienDirection.rotation ) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3( 22, 0, spawnZ), alienDirection.rotation ) as GameObject;
            onoffSwitch = false;
            
        }
        else if ( timer == 68 && onoffSwitch == false){
            // Starts the boss by enabling its component; its life value is checked from timer 70
            // on.
            bossa.enabled = true; // enable scriptBossA
            onoffSwitch = true;
        }
        else if ( timer > 69 && bossa.life <= 0 && onoffSwitch == true){
            // Moves the clock far past every wave step; the closing step then runs three ticks
            // later, at 5003.
            timer = 5000;
            onoffSwitch = false;
        }
        else if ( timer == 5003 && onoffSwitch == false){
            
            // GetInt returns 0 when LVL has never been saved, so the value is set to 7 then; a
            // saved value of 7 or more is kept.
            if ( PlayerPrefs.GetInt("LVL") < 7 ) PlayerPrefs.SetInt("LVL", 7); // highest level
            
            // base level stuff
            scriptP.playerControl = false;
            HUD.inGame = false;
            HUD.fadeIn = true;
            
            // SpaceTrooper stuff
            dialog.hurt = 0;
            dialog.closeAll = false;
            dialog.talkOrExclam = 2;
            dialog.whichDialog = 2;
            dialog.fadeInAll = true;
            
            // Stops the clock until dialogEnd becomes 2.
            paused = true;
            // 5005 is past 5003, so this step cannot run again; after the closing dialog the clock
            // keeps counting but no step matches.
            timer = 5005;
        }
    } // void Update
} // class
