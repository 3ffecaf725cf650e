/*
 * Runs a level as a fixed script keyed to whole seconds. Awake looks up the scene manager and
 * player by object name, and Start locks player input and scales the spawn depth to the camera
 * height. Update then counts seconds and runs the step whose second matches the count. Steps open
 * dialogs, pull enemies from the object pool in rows at depth spawnZ facing alienDirection, and at
 * the end record level progress. The count stops while a dialog is up, and resumes once dialogEnd
 * is set, either carrying on or jumping ahead.
 */
using UnityEngine;
[System.Serializable]
public class Level03Waves : MonoBehaviour {

    public GameObject sceneManager;
	public Transform alienDirection;
    public GameObject player;
    public HUD HUD;
    /// <summary>
    /// Driven only by setting its fields; whichDialog picks the dialog, 1 near the start of the
    /// level and 2 near the end.
    /// </summary>
    public DialogSTSP03 dialog;
    /// <summary>
    /// Checked every frame: 1 resumes the count where it stopped, and 2 resumes it and jumps it to
    /// 90. Both are then replaced by 3 so the resume runs only once, and any other value does
    /// nothing here.
    /// </summary>
    public int dialogEnd;

    // Enemies
    public GameObject alienGO, antsGO, astroidAGO, astroidBGO, astroidCGO, astroidDGO, astroidEGO, astroidFGO, astroidGGO, bunnyBGO,
    bunnyGGO, bunnyPGO, fishGO, flowerIGO, horneyGO, scarabGO, versGO;

    // Sets up the Waves
    private bool paused = false;
    /// <summary>
    /// Time.time at which the next second will be counted.
    /// </summary>
    private float oneSecond = 0.0f;
    /// <summary>
    /// Seconds counted while not paused; each step matches one exact value of it, and two steps
    /// overwrite it.
    /// </summary>
    private int timer = 0;
    private int howManyWaves = 3;
    private bool waveAstroidsA = false;
    private float astroidPlusNextEnemy = 0.0f;
    private int astroidChainSpawn = 0;
    /// <summary>
    /// Flipped by every step, so steps must alternate between expecting false and expecting true. A
    /// step then runs on the first frame of its second and not on the rest of that second's frames.
    /// Adding or removing a step must keep the alternation, or every later step waits for a state
    /// that never comes.
    /// </summary>
    private bool onoffSwitch = false;

    // setup any level
    private scriptSceneManager scriptSM;
    private scriptPlayer scriptP;
    /// <summary>
    /// Depth of the spawn row, scaled once in Start.
    /// </summary>
    private float spawnZ = 30;

    /// <summary>
    /// Holds only the instance from the latest pooled spawn.
    /// </summary>
    private GameObject spawner;

    /// <summary>
    /// Finds objects by name, so the scene must contain PrefabSceneManager and FeistyHamsterBase
    /// carrying these components, or GetComponent is called on null and throws.
    /// </summary>
    public virtual void  Awake (){
       sceneManager = GameObject.Find("PrefabSceneManager");
	   player = GameObject.Find("FeistyHamsterBase");
	   scriptP =  player.GetComponent((typeof(scriptPlayer))) as scriptPlayer;
       scriptSM =  sceneManager.GetComponent((typeof(scriptSceneManager))) as scriptSceneManager;
    }

    public virtual void  Start (){

        // Input stays off until the first dialog ends and dialogEnd hands control back.
        scriptP.playerControl = false;

        // Keeps the spawn depth in proportion to camera height: at height 41.80861 spawnZ stays
        // 30, and at half that height it becomes 15.
        spawnZ = spawnZ * Camera.main.transform.position.y / 41.80861f;
   }

	public virtual void  Update (){
  
        //what second are we in
        if ((Time.time >= oneSecond) && (!paused))
        {
            timer++;
            oneSecond = Time.time + 1;
            // Logs each counted second.
            print(timer);
        }

        if (dialogEnd == 1) {
            paused = false;
            HUD.inGame = true;
            scriptP.playerControl = true;
            dialogEnd = 3;
        } else if (dialogEnd == 2) {
            paused = false;
            // Jumping to 90 makes the next tick 91, the final step, skipping every spawn in
            // between. Both dialog steps leave onoffSwitch false, which step 91 needs.
            timer = 90;
            HUD.inGame = true;
            scriptP.playerControl = true;
            dialogEnd = 3;
        }


        // Second 2 hides the in-game HUD and starts its fade before the first dialog.
        if (timer == 2 && !onoffSwitch)
		{
            HUD.inGame = false;
            HUD.fadeIn = true;
			onoffSwitch = true;
        }
		else if (timer == 4 && onoffSwitch == true)
        {
            scriptP.playerControl = false;
            dialog.talkOrExclam = 2;
            dialog.whichDialog = 1;
            dialog.fadeInAll = true; 
			// Moving to 6 means the count resumes at 7 after the dialog, so the first spawn comes
			// at 9.
			timer = 6;
            // Stops the count until dialogEnd is set to 1 or 2.
            paused = true;
			onoffSwitch = false;
		}		
		else if (timer == 9 && !onoffSwitch)
		{
			// Each spawn step takes an instance from the pool at the given x, at z = spawnZ,
			// rotated like alienDirection; seconds with no step are rests between waves.
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( 25,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = true;
				
		}
		else if (timer == 10 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( 13,0,spawnZ ), alienDirection.rotation ) as GameObject;
				onoffSwitch = false;
		}
		else if (timer == 11 && !onoffSwitch)
		{		
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( 2,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = true;
			
		}
		else if (timer == 12 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( 8,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = false;
		}
		else if (timer == 13 && !onoffSwitch)
		{		
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( -6,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = true;
			
		}
		else if (timer == 14 && onoffSwitch == true)
		{	
			// Three spawns in the same step appear in the same frame.
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( 14,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( 21,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( 26,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = false;
		}		
		else if (timer == 15 && !onoffSwitch)
		{
			// Three fish enter together from the left side of the row.
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( -25,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( -19,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( -12,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = true;
		}
		else if (timer == 17 && onoffSwitch == true)
		{
            spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( 0,0,spawnZ ), alienDirection.rotation ) as GameObject;
            onoffSwitch = false;
		}
		else if (timer == 19 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( -15,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = true;
		}
		else if (timer == 20 && onoffSwitch == true)
		{
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;
            onoffSwitch = false;
		}
		else if (timer == 21 && !onoffSwitch)
		{
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		}
		else if (timer == 22 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled( flowerIGO, new Vector3( 0,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = false;
		}
		else if (timer == 25 && !onoffSwitch)
		{
			// Several prefab kinds can share one step; each call is independent.
			spawner = ObjectPoolManager.CreatePooled( flowerIGO, new Vector3( 0,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( -20,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = true;
		}
		else if (timer == 28 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( 4,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( 17,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( -25,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = false;
		}
		else if (timer == 30 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( 5,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( 15,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = true;
		}
		else if (timer == 32 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( -22,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( -7,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = false;
		}
		else if (timer == 34 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled( flowerIGO, new Vector3( -20,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( flowerIGO, new Vector3( -10,0,spawnZ ), alienDirection.rotation ) as GameObject;
            onoffSwitch = true;
		}
		else if (timer == 36 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( 12,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( 20,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( 28,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = false;
		}
		else if (timer == 38 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( -25,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( -10,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( 10,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( 25,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = true;
		}
		else if (timer == 39 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled( flowerIGO, new Vector3( 25,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = false;
		}
		else if (timer == 40 && !onoffSwitch)
		{
							
			// A single scarab at the centre of the row.
			spawner = ObjectPoolManager.CreatePooled( scarabGO, new Vector3( 0,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = true;
		}		
		else if (timer == 42 &&  onoffSwitch == true)
		{
			// Asteroid spawns use the same pooled call as the enemies.
			spawner = ObjectPoolManager.CreatePooled( astroidFGO, new Vector3( -25,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = false;
		}		
		else if (timer == 47 && !onoffSwitch)
		{			
			spawner = ObjectPoolManager.CreatePooled( astroidFGO, new Vector3( 13,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( -2,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = true;
		}
		else if (timer == 50 &&  onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( -10,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = false;
		}
		else if (timer == 52 && !onoffSwitch)
		{			
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( 25,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = true;
		}
		else if (timer == 53 &&  onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( -5,0,spawnZ ), alienDirection.rotation ) as GameObject;
			onoffSwitch = false;
		}
		else if (timer == 54 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled( alienGO, new Vector3( 5,0,spawnZ ), alienDirection.rotation ) as GameObject;
			
			// Six placed symmetrically at 11, 19 and 27 on each side, with the alien at 5 the only
			// spawn between them.
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( -27,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( -19,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( -11,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( 11,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( 19,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( versGO, new Vector3( 27,0,spawnZ ), alienDirection.rotation ) as GameObject;
		
			onoffSwitch = true;
			
		}
		else if (timer == 58 &&  onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( 25,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( -25,0,spawnZ ), alienDirection.rotation ) as GameObject;
			
			// Two fish at the edges with the centre taken by another enemy.
			spawner = ObjectPoolManager.CreatePooled( horneyGO, new Vector3( 0,0,spawnZ ), alienDirection.rotation ) as GameObject;
			
			onoffSwitch = false;
		}
		else if (timer == 59 && !onoffSwitch)
		{
			
			// Pairs from here on mirror each other around x = 0, at 17, 22 and 14.
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( 17,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( -17,0,spawnZ ), alienDirection.rotation ) as GameObject;
			
			onoffSwitch = true;
			
		}
		else if (timer == 62 &&  onoffSwitch == true)	
		{
			
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( 22,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( -22,0,spawnZ ), alienDirection.rotation ) as GameObject;
			
			onoffSwitch = false;
		}
		else if (timer == 68 && !onoffSwitch)
		{
			
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( 14,0,spawnZ ), alienDirection.rotation ) as GameObject;
			spawner = ObjectPoolManager.CreatePooled( fishGO, new Vector3( -14,0,spawnZ ), alienDirection.rotation ) as GameObject;
			
			onoffSwitch = true;
		}
		else if (timer == 73 &&  onoffSwitch == true)
		{
            // Opens the second dialog. hurt and closeAll are cleared first, since the dialog
            // object was already used once this level.
            scriptP.playerControl = false;
            HUD.inGame = false;
            HUD.fadeIn = true;
            dialog.hurt = 0;
            dialog.closeAll = false;
            dialog.talkOrExclam = 2;
            dialog.whichDialog = 2;
            dialog.fadeInAll = true;
            // The count stops at 73; a dialogEnd of 1 would carry on from here, and 2 jumps to 90.
            paused = true;
			onoffSwitch = false;
        }
		else if (timer == 91 && !onoffSwitch)
		{	
			// Raises the saved LVL to at least 4 and never lowers it, so a higher value kept from
			// later play survives a replay.
			if(PlayerPrefs.GetInt("LVL") <  4) PlayerPrefs.SetInt("LVL",4); // Get the queue of lvls unlocked signalling lvl selector
			// Clears the scene manager's boss kill count for whatever runs next.
			scriptSM.bossKillCount = 0;
			// No step follows this one, so nothing more runs even though the count keeps going.
			onoffSwitch = true;
		}
}

public virtual void Main (){}
}
