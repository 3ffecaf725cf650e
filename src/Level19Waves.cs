/*
 * Runs a scripted, timed sequence for one level. A counter goes up by one each second while the
 * scene is unpaused, and a long else-if chain fires one step at each chosen counter value: most
 * steps spawn groups of pooled objects at fixed offsets ahead of the player, and two steps open a
 * dialog and pause the counter. Awake finds the scene manager and player by name and caches their
 * scripts. Start takes control away from the player and scales the spawn distance by camera
 * height. Setting dialogEnd to 1, 2 or 3 from outside resumes the counter, and the last step
 * raises the saved level number in PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class Level19Waves : MonoBehaviour
{       
    /// <summary>
    /// Awake replaces this with a lookup by name, so a value set in the Inspector does not last
    /// past Awake.
    /// </summary>
    public GameObject    sceneManager;             //drop in pre-fab level manager
    /// <summary>
    /// Only the rotation is read, and only by the F-key test spawn in Update.
    /// </summary>
    public Transform     alienDirection;           //which way the alien faces when he spawns/flies in
    /// <summary>
    /// Awake also replaces this by name lookup, and the object found must carry a scriptPlayer for
    /// Start and Update to work.
    /// </summary>
    public GameObject    player;                   //drop in pre-fab evsalin
    /// <summary>
    /// Nothing here looks this up, so it must be assigned in the Inspector. Update writes inGame
    /// and fadeIn on it at the start of the level, at the timer 78 step and whenever dialogEnd is
    /// handled.
    /// </summary>
    public HUD           HUD;                      //drop in pre-fab main camera
    /// <summary>
    /// Must be assigned in the Inspector. Update opens a dialog through it twice: at timer 4 with
    /// talkOrExclam and whichDialog set to 1, and at timer 78 with both set to 2.
    /// </summary>
    public DialogSTSP19  dialog;                   //drop in pre-fab dialogSTSP
    /// <summary>
    /// Update acts only on 1, 2 or 3 and sets it back to 0 right after, so each value is handled in
    /// one frame only. Any other value is never reset and has no effect. For example, writing 2
    /// while the counter is held at 78 unpauses, sets the timer to 90, and the next tick lands on
    /// 91, the final step.
    /// </summary>
    public int           dialogEnd = 0;             //Don't put a number in here, leave it at zero!

    /// <summary>
    /// These prefabs are passed to ObjectPoolManager.CreatePooled by the wave steps in Update. A
    /// prefab must be assigned in the Inspector before the step that spawns it is reached.
    /// </summary>
    public GameObject    alienGO;                  //small alien
    public GameObject    alienBigGO;               //boss alien
    public GameObject    antsGO;                   //spearhand ants
    public GameObject    craterGO;                 //giant crater
    public GameObject    craterPicGO;              //crater picture
    public GameObject    mineGO;                   //landmines
    public GameObject    bunnyBGO;                 //blue bunnies
    public GameObject    bunnyGGO;                 //grey bunnies
    public GameObject    bunnyPGO;                 //pink bunnies       
    public GameObject    fishGO;                   //star fishes
    public GameObject    flowerIGO;                //Impatiens flowers
    public GameObject    horneyGO;                 //drilling bugs
    public GameObject    leafSmall;                //small fan leaf
    public GameObject    leafMid;                  //medium fan leaf
    public GameObject    leafBig;                  //big fan leaf
    public GameObject    scarabGO;                 //scarabs rootbeed
    public GameObject    tentacleGO;               //star tentacles
    public GameObject    turret;                   //spearhand ant turret
    public GameObject    versGO;                   //vers the prophet

    /// <summary>
    /// While true, the tick block in Update is skipped, so the timer holds its value and no later
    /// step can fire. Only the two dialog steps set it, and only dialogEnd 1, 2 or 3 clears it.
    /// </summary>
    private bool         paused;          //pauses the screen
    /// <summary>
    /// This is the Time.time at which the next tick is due. It starts at 0, so the first Update
    /// ticks the timer to 1 at once. It is not moved while paused, so the first unpaused frame
    /// ticks at once as well.
    /// </summary>
    private float        oneSecond;       //time to change timer from one second to another
    private int          timer;           //this wave timer times when waves should occur
    private int          howManyWaves = 3;    //how many waves need to happen before you fight the boss
    private bool         waveAstroidsA;   //planets, suns and asteroids wave
    private float        astroidPlusNextEnemy; //defines when to spawn next enemy between astroids
    private int          astroidChainSpawn;    //this is if an enemy spawns between an asteroid chain
    /// <summary>
    /// Starts false, which is what the first step at timer 2 needs. The timer keeps one value for
    /// about a second, across many frames. Without this flag, the step for that value would run
    /// again on every one of those frames and spawn its group many times over.
    /// </summary>
    private bool         onoffSwitch;          //This turns something for once
   
    /// <summary>
    /// Set in Awake from the scene manager object. Only bossKillCount is written through it, on
    /// dialogEnd 3 and at timer 91.
    /// </summary>
    private scriptSceneManager scriptSM;
    /// <summary>
    /// Set in Awake and used to turn playerControl off in Start and on dialog steps, and on again
    /// for dialogEnd 1 or 2.
    /// </summary>
    private scriptPlayer       scriptP;
    private scriptAlienBig     alienBig;

    /// <summary>
    /// Base distance along z, scaled once in Start. Every wave spawn uses spawnZ plus a fixed
    /// offset, so changing the camera height moves all waves together.
    /// </summary>
    private float              spawnZ = 30.0f;
    /// <summary>
    /// Receives each object returned by CreatePooled, cast with as, so it holds null if the
    /// returned object is not a GameObject. Each spawn call replaces the previous reference, so
    /// after a step only the last object of that step is held.
    /// </summary>
    private GameObject         spawner;         //spawn objects random in waves   

    /// <summary>
    /// GameObject.Find returns null when no active object has the given name, and calling
    /// GetComponent on that null throws. If the object exists but lacks the component, the as cast
    /// gives null and the failure appears later, in Start or Update. Unity runs Awake before Start,
    /// so scriptP is ready when Start uses it.
    /// </summary>
    void Awake()
    {
		//finds all our stuff
        sceneManager        = GameObject.Find("PrefabSceneManager");               
        // Both names must match the scene objects exactly, and the objects must be active when
        // Awake runs.
        player              = GameObject.Find("FeistyHamsterBase");                      

    //gets reference to script on player.
        scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
        // Found through the field just assigned above, so a scene manager that is missing or
        // renamed makes this line throw.
        scriptSM  = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
    }

    /// <summary>
    /// Turns player control off until dialogEnd 1 or 2 turns it on. Then spawnZ is scaled by camera
    /// height over 41.80861. A main camera at y 41.80861 leaves spawnZ at 30, and at y 62.712915 it
    /// becomes 45. Camera.main needs a camera tagged MainCamera, or this line throws.
    /// </summary>
    void Start()
    {
    //set up this scene when we start level.
        scriptP.playerControl     =   false;

    //set up spawn distance to player
        spawnZ *= Camera.main.transform.position.y / 41.80861f;       
    }

    /// <summary>
    /// Each frame runs in a fixed order: the F-key test spawn (a mine at x 0, z spawnZ, ignoring
    /// timer and pause), then the tick, then dialogEnd handling, then the wave chain. Because the
    /// tick is checked before dialogEnd clears paused, the frame that unpauses does not tick, and
    /// the following frame does.
    /// </summary>
    public void Update()
    {
    //use for testing
        if (Input.GetKeyDown("f"))
        spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;

        // The steps below alternate between needing the switch true and needing it false.
        // Each step flips it, so the next step can fire and this one cannot fire again. A new step
        // must keep this alternation, or it and its neighbour will be skipped or will repeat.
  
    //timer
        if(Time.time >= oneSecond && !paused)
        {
            // Trace after the first dialog: the timer is held at 6. In the frame after dialogEnd 1
            // clears paused, Time.time is already past oneSecond, so the timer becomes 7. One
            // second later it becomes 8, and the crater step fires.
            timer++;
            // The next deadline is counted from this frame's time, not from the old deadline, so
            // lateness adds up. A deadline of 10.0 reached in a frame at 10.03 gives the next one
            // at 11.03.
            oneSecond = Time.time + 1;
            // MonoBehaviour.print writes the new timer value to the console once per tick.
            print(timer);
        }

    //end of dialog - this unpauses the scene. But you need to set up exactly what should happen.
        if (dialogEnd == 1)
        {
            // Resumes from whatever value the timer was held at, without moving it. If this is
            // used after the timer 78 dialog instead of 2, ticks run 79 to 90 with no step
            // matching, and the final step fires at 91, about thirteen seconds later.
            paused = false;
            HUD.inGame = true;
            scriptP.playerControl = true;
            // Resetting here makes the branch run once. Otherwise it would force HUD and player
            // state back on every frame.
            dialogEnd = 0;
        } 
        
        else if(dialogEnd == 2)
        {
            // Unlike case 1, this skips ahead: the timer is set to 90, and the same frame's wave
            // chain finds no step at 90. The next tick gives 91 and the final step.
            paused = false;
            timer = 90;
            HUD.inGame = true;
            scriptP.playerControl = true;
            dialogEnd = 0;
        }

        else if(dialogEnd == 3)
        {
            // Unpauses and zeroes the scene manager's bossKillCount, but leaves the timer alone
            // and does not turn playerControl back on, which Start and both dialog steps turn off.
            paused = false;
            scriptSM.bossKillCount = 0;
            HUD.inGame = true;
            dialogEnd = 0;
        }

    //Waves
    //start of level
        if (timer == 2 && !onoffSwitch)
        {
            // First step, at timer 2. It runs with the switch still at its initial false, sets the
            // HUD fade flags and flips the switch so that timer 4 can match.
            HUD.inGame  =   false;
            HUD.fadeIn  =   true;
            onoffSwitch = true;
        }

        else if (timer  == 4 && onoffSwitch == true)
        {
            // Opens the first dialog and takes control from the player. The timer is then set to 6
            // and paused, so it stays at 6 until dialogEnd is set. Neither 5 nor 6 has a step, so
            // the jump changes only how soon after resuming the next step at 8 comes.
            scriptP.playerControl = false;
            dialog.talkOrExclam = 1;
            dialog.whichDialog = 1;
            dialog.fadeInAll = true;
            // With paused also set, the next tick after resuming gives 7, and timer 8 follows one
            // second later.
            timer           = 6;
            paused          = true;
            onoffSwitch     = false;
        }

    //First story wave part 1 - during exclamation points
        else if (timer  == 8 && !onoffSwitch)
        {   
            // Three crater pictures are placed 6.5 below the ground line, alternating between x
            // -15 and x 15 at spawnZ+15, +40 and +65. The left ones use y rotation 270 and the
            // right one 90, so the two sides are mirror images, all tilted 307 degrees on x.
            spawner = ObjectPoolManager.CreatePooled(craterPicGO, new Vector3(-15, -6.5f, spawnZ+15), Quaternion.Euler(307,270,0)) as GameObject; 
            spawner = ObjectPoolManager.CreatePooled(craterPicGO, new Vector3(15, -6.5f, spawnZ+40), Quaternion.Euler(307,90,0)) as GameObject; 
            spawner = ObjectPoolManager.CreatePooled(craterPicGO, new Vector3(-15, -6.5f, spawnZ+65), Quaternion.Euler(307,270,0)) as GameObject; 
            onoffSwitch     = true;
        }

        else if(timer == 10 && onoffSwitch == true) //spear ants
            {
                // Ant formation used by every ant step: 15 ants at x -40 to 40 in steps of 5,
                // leaving out -5 and 5. Each has a different even z offset from 0 to 28 past
                // spawnZ, so they do not sit in one row. Euler(0,180,0) turns their forward axis
                // to negative z.
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;  
                onoffSwitch = false;                
            }
            else if(timer == 12 && !onoffSwitch)
            {
                // Same 15-ant formation, two ticks after the step at 10. This step needs the
                // switch false, which the step at 10 set.
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;    
                onoffSwitch = true;              
            }
            else if(timer == 14 && onoffSwitch == true) //spear ants
            {
                // Third repeat of the ant formation, at timer 14, with the switch true from the
                // step at 12.
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;   
                onoffSwitch = false;              
            }
            else if(timer == 16 && !onoffSwitch)
            {
                // Fourth repeat, at timer 16, with the switch false from the step at 14.
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;     
                onoffSwitch = true;            
            }
            else if(timer == 18 && onoffSwitch == true) //spear ants
            {
                // Fifth ant repeat, at timer 18. It is followed on the same tick by two flowers.
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;  
                // The two flowers sit in the outer columns at x -40 and 40, exactly at spawnZ. The
                // ants in those columns are at spawnZ+28 and spawnZ+6, so no two share a position.
                spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                onoffSwitch = false;                
            }
            else if(timer == 20 && !onoffSwitch)
            {
                // Last ant repeat of the first run, at timer 20, after which vers groups take
                // over.
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;    
                onoffSwitch = true;              
            }
            else if(timer == 22 && onoffSwitch == true) //vers the prophet
            {
                // Vers groups reuse the 15 positions of the ant formation. The gaps between the
                // four vers steps widen from 3 to 5 to 5 ticks (22, 25, 30, 35).
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;    
                onoffSwitch = false;                
            }
            else if(timer == 25 && !onoffSwitch)
            {
                // Second vers group, at timer 25, with the switch false from the step at 22.
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;    
                onoffSwitch = true;               
            }
            else if(timer == 30 && onoffSwitch == true) //vers the prophet
            {
                // Third vers group, at timer 30.
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;   
                onoffSwitch = false;              
            }
            else if(timer == 35 && !onoffSwitch)
            {
                // Fourth and last vers group, at timer 35. It leaves the switch true for the
                // tentacle step.
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;    
                onoffSwitch = true;              
            }
            else if(timer == 42 && onoffSwitch == true) //star tentacles
            {
                // Only two tentacles, at the outer columns x -40 and 40 at spawnZ, after a
                // seven-tick gap.
                spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                onoffSwitch = false;                
            }

            else if(timer == 50 && !onoffSwitch)
            {
                // A single row at spawnZ of nine objects 10 apart from x -40 to 40, alternating
                // scarab and flower. The scarabs fall on -40, -20, 0, 20 and 40.
                spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                // A second set of crater pictures, further ahead (spawnZ+115, +125, +135) and
                // closer together than the set at timer 8. The same left, right, left layout and
                // rotations are used.
                spawner = ObjectPoolManager.CreatePooled(craterPicGO, new Vector3(-15, -6.5f, spawnZ+115), Quaternion.Euler(307,270,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(craterPicGO, new Vector3(15, -6.5f, spawnZ+125), Quaternion.Euler(307,90,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(craterPicGO, new Vector3(-15, -6.5f, spawnZ+135), Quaternion.Euler(307,270,0)) as GameObject; 
                onoffSwitch = true;              
            }  

            else if(timer == 68 && onoffSwitch == true)
            {
                // After an eighteen-tick gap, the ant formation returns twice, at 68 and 70. This
                // first one needs the switch true from the step at 50.
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;  
                onoffSwitch = false;                
            }
            else if(timer == 70 && !onoffSwitch)
            {
                // Second ant group of this pair. It sets the switch back to true, which the dialog
                // step at 78 needs.
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0,180,0)) as GameObject; 
                spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0,180,0)) as GameObject;  
                onoffSwitch = true;              
            }

            else if(timer == 78 && onoffSwitch == true) //start of exclamation dialog point
            {
                // Opens the second dialog with the same pattern as timer 4, plus the HUD fade and
                // dialog.hurt and closeAll reset. Unlike that step, the timer is not moved: it is
                // held at 78 until dialogEnd is set.
                scriptP.playerControl       =   false;
                HUD.inGame                  =   false;
                HUD.fadeIn                  =   true;    
                dialog.hurt                 =   0;
                dialog.closeAll             =   false;
                dialog.talkOrExclam         =   2;
               dialog.whichDialog           =   2;
                dialog.fadeInAll            =   true;
                // From here, dialogEnd 2 jumps to 90 so that 91 comes on the next tick, while
                // dialogEnd 1 would leave twelve empty ticks first.
                paused                      =   true;
                onoffSwitch                 =   false;
            }

            else if(timer == 91 && !onoffSwitch) //this is the exclamation screen.
            {
                // Only raises the saved value: PlayerPrefs.GetInt returns 0 for a missing key, so
                // a first clear stores 20. A stored 23 is left at 23.
                if (PlayerPrefs.GetInt ("LVL") < 20) PlayerPrefs.SetInt ("LVL", 20);
                // Zeroed here and also on dialogEnd 3. It is a field of the scene manager script.
                scriptSM.bossKillCount  =   0;   //turns off boss switch.
                // No step in the chain has a timer value above 91, so after this step nothing more
                // spawns. Update then only ticks, answers dialogEnd and handles the F-key test
                // spawn.
                onoffSwitch             =   true;
            }   

    }
     

}
