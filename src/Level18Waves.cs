/*
 * Runs a fixed, second-by-second script of spawns and dialogs that ends by raising the saved "LVL"
 * progress value to 19. Update counts a one-second clock, and a long else-if chain keyed on that
 * clock does one of three things at set second values: it spawns pooled enemies and props, opens a
 * dialog, or records the unlock. Awake finds the scene manager and player by object name. Start
 * removes player control and scales the spawn depth to the camera height. Both run before the
 * first Update. The clock stops while a dialog is open and restarts when dialogEnd is set to a
 * handled code, which Update reads and clears.
 */
using UnityEngine;

[System.Serializable]
public class Level18Waves : MonoBehaviour {

	/// <summary>
	/// Overwritten in Awake by a lookup by object name, so any value assigned in the Inspector is
	/// replaced.
	/// </summary>
	public GameObject sceneManager;
	public Transform alienDirection;
	/// <summary>
	/// Overwritten in Awake by a lookup by object name, like sceneManager.
	/// </summary>
	public GameObject player;
	public HUD HUD;
	/// <summary>
	/// Its fields are set at timer 4 to open the opening dialog and at timer 75 to open the closing
	/// one.
	/// </summary>
	public DialogSTSP18 dialog;
	/// <summary>
	/// Resume code read and reset to 0 at the top of Update. 1 resumes after the opening dialog. 2
	/// resumes and jumps the clock to 90. 3 resumes and resets the scene manager's boss kill count,
	/// but does not give control back to the player. Any other nonzero value matches no branch,
	/// stays set and resumes nothing.
	/// </summary>
	public int dialogEnd;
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
	public GameObject leafSmall;
	public GameObject leafMid;
	public GameObject leafBig;
	public GameObject scarabGO;
	public GameObject tentacleGO;
	public GameObject turret;
	public GameObject versGO;
	
	/// <summary>
	/// While true the clock does not advance, so no later timeline step can fire. The dialog steps
	/// at timer 4 and 75 set it, and only a dialogEnd code clears it.
	/// </summary>
	private bool paused;
	/// <summary>
	/// Time.time at which the next tick is due. It starts at 0, so the first Update ticks the timer
	/// from 0 to 1 at once.
	/// </summary>
	private float oneSecond;
	/// <summary>
	/// Whole seconds counted by the clock, apart from two jumps: 4 to 6 when the opening dialog
	/// starts, and to 90 on dialogEnd code 2. Each timeline step matches one exact value of it.
	/// </summary>
	private int timer;
	private int howManyWaves = 3;
	private bool waveAstroidsA;
	private float astroidPlusNextEnemy;
	private int astroidChainSpawn;
	/// <summary>
	/// Gate that alternates with every timeline step. Each step requires one value and sets the
	/// other, so a step fires once even though Update runs many frames during its second. Steps
	/// must therefore alternate false/true in timer order. A step whose required value differs from
	/// what the step before it left is skipped for good, so inserting or removing a step means
	/// flipping the parity of every later one.
	/// </summary>
	private bool onoffSwitch;

	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	private scriptAlienBig alienBig;
    /// <summary>
    /// Base spawn depth. Start scales it once, and every spawn position below is an offset from it.
    /// </summary>
    private float spawnZ = 30;
	/// <summary>
	/// Receives the return value of every CreatePooled call. Each spawn overwrites it, so it only
	/// ever holds the most recent object.
	/// </summary>
	private GameObject spawner;
	
	
	/// <summary>
	/// Looks up the scene manager and player objects by their exact names and caches their script
	/// components. Unity runs Awake before Start, so scriptP is ready when Start clears player
	/// control.
	/// </summary>
	public virtual void  Awake (){
	
		sceneManager = GameObject.Find("PrefabSceneManager");
		player = GameObject.Find("FeistyHamsterBase");
		// With the "as" cast, a missing component leaves scriptP null, and the later playerControl
		// writes would then throw.
		scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
		scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
	}
	
	
	/// <summary>
	/// Locks the player out until the opening dialog ends, and fits the spawn line to the current
	/// camera.
	/// </summary>
	public virtual void  Start (){
	
		scriptP.playerControl = false;
		// Scales depth in proportion to camera height. With the camera at y 41.80861 the factor is
		// 1 and spawnZ stays 30; at y 50 it becomes 30 × 50 / 41.80861 ≈ 35.88. Every later offset
		// is added to this scaled value, so the offsets themselves are not scaled.
		spawnZ = spawnZ * UnityEngine.Camera.main.transform.position.y / 41.80861f; //factor for changing the camera position
	}
	
	
	/// <summary>
	/// Each frame runs four stages in a fixed order: the test key, the clock, the dialogEnd
	/// handling, then the timeline chain. The chain is one else-if sequence, so at most one step
	/// runs per frame, and a step only runs when both the timer value and onoffSwitch match.
	/// </summary>
	public virtual void  Update (){

		//TESTING
		if (Input.GetKeyDown ("f")) {
		    // Pressing F spawns a mine at the centre of the spawn line, turned by alienDirection's
		    // rotation. It works at any time, including while paused.
		    spawner = ObjectPoolManager.CreatePooled(mineGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;
		}
		
		//CLOCK
		if (Time.time >= oneSecond  && paused == false){
			timer = timer + 1;
			oneSecond = Time.time + 1;
			// Logs every tick to the console.
			print(timer);
		}
		
		
		////////*************   When the dialog ends
		if (dialogEnd == 1){
			// After the opening dialog the timer sits at 6. It ticks to 7 at once and to 8 one
			// second later, where wave 1 starts.
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;
		}
		else if (dialogEnd == 2){
			paused = false;
			// Jumps past the rest of the clock so that the next tick lands on 91, the unlock step.
			timer = 90;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;
		}
		else if (dialogEnd == 3){
			// Unlike codes 1 and 2, this code leaves scriptP.playerControl as it was.
			paused = false;
			scriptSM.bossKillCount = 0;
			HUD.inGame = true;
			dialogEnd = 0;
		}
		
		
		////////*************   Starting timer
		if (timer == 2 && onoffSwitch == false){
		
			// At second 2 the HUD leaves game mode and starts fading in. Second 3 has no step, so
			// the dialog opens at 4.
			HUD.inGame = false;
			HUD.fadeIn = true;
			onoffSwitch = true;
		}


		////////*************   START DIALOG
		else if (timer == 4 && onoffSwitch == true){
		
			// Opens the first dialog and freezes the clock. Setting the timer to 6 skips 5.
			// Leaving onoffSwitch false matches the false required by wave 1 at 8, two ticks after
			// resuming.
			scriptP.playerControl = false;
			dialog.talkOrExclam = 1;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;
			timer = 6;
			paused = true;
			onoffSwitch = false;
		}
	
		
		////////*************   Wave 1 ALIENS LIGHT
		else if (timer == 8 && onoffSwitch == false){

			// Two mirrored crater pictures: x ±15, y-rotations 270 and 90, placed 10 and 30 units
			// beyond the spawn line, both at height −6.5.
			spawner = ObjectPoolManager.CreatePooled(craterPicGO, new Vector3(-15, -6.5f, spawnZ + 10), Quaternion.Euler(307,270,0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(craterPicGO, new Vector3(15, -6.5f, spawnZ + 30), Quaternion.Euler(307,90,0)) as GameObject;
			
			// A pair of tentacles on the spawn line at x ±20.
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-20, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(20, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			
			onoffSwitch = true;
		}
		else if (timer == 10 && onoffSwitch == true){
		
            // Ant formation of 15: x runs from −40 to 40 in steps of 5 with −5 and 5 left out. The
            // z offsets use each even number from 0 to 28 exactly once, staggering the row in
            // depth. The same layout is repeated at 13, 16, 20, 24 and 28, and with versGO at 32.
            // Each copy is separate, so editing one does not change the others.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
	        spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = false;
		}
		else if (timer == 13 && onoffSwitch == false){
		
            // Second ant formation, three seconds after the first.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
	        spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;
	
			onoffSwitch = true;
		}
		
		else if (timer == 16 && onoffSwitch == true){
		
            // Third ant formation. This step also repeats wave 1's tentacle pair at x ±20.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
	        spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;
		    
            spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-20, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(20, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = false;
		}
		
		else if (timer == 20 && onoffSwitch == false){
		
            // Fourth ant formation plus two craters.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
	        spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;
		    
		    // Craters use the identity rotation, unlike the tilted crater pictures. One sits at x
		    // 40, height 6.9; the other near the centre at height −10, 30 units deep.
		    spawner = ObjectPoolManager.CreatePooled(craterGO, new Vector3(40, 6.9f, spawnZ+10), Quaternion.Euler(0, 0, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(craterGO, new Vector3(1, -10, spawnZ+30), Quaternion.Euler(0, 0, 0)) as GameObject;
            
            onoffSwitch = true;
		}
		
		else if (timer == 24 && onoffSwitch == true){
		
            // Fifth ant formation, four seconds after the fourth.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
	        spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;
		    
            onoffSwitch = false;
		}
		
		else if (timer == 28 && onoffSwitch == false){
		
            // Sixth and last ant formation.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
	        spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;
		    
            onoffSwitch = true;
		}
		
		else if (timer == 32 && onoffSwitch == true){
		
            // The ant layout again, this time with versGO: the same 15 x positions and the same
            // staggered z offsets.
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-25, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
	        spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
		    spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;

            onoffSwitch = false;
		}
		
		
		
		else if (timer == 35 && onoffSwitch == false){
	
	    // 18 leaves cycling small, mid, big. Their x stays within ±12 and their depth runs from
	    // spawnZ+8 to spawnZ+167, a much longer column than the 28-unit ant formation.
	    spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-8, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(12, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(9, 0, spawnZ+44), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(-4, 0, spawnZ+38), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(2, 0, spawnZ+53), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-10, 0, spawnZ+60), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(-1, 0, spawnZ+77), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(11, 0, spawnZ+69), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-8, 0, spawnZ+85), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(9, 0, spawnZ+92), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-3, 0, spawnZ+102), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-12, 0, spawnZ+110), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(10, 0, spawnZ+135), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(2, 0, spawnZ+122), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-10, 0, spawnZ+147), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(-1, 0, spawnZ+157), Quaternion.Euler(0, 180, 0)) as GameObject;
	    spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(11, 0, spawnZ+167), Quaternion.Euler(0, 180, 0)) as GameObject;
		
		 	onoffSwitch = true;
		}
		else if (timer == 40 && onoffSwitch == true){
		
            // Tentacle pair at the outer edges, x ±40, five seconds after the leaves.
            spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-40, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(40, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = false;
		}
		
		else if (timer == 45 && onoffSwitch == false){
		
            // Flower pair at x ±40.
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-40, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(40, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = true;
		}
		
		else if (timer == 50 && onoffSwitch == true){
		
            // Seconds 50 to 55 each spawn one alien pair on the spawn line: six pairs, twelve
            // aliens. The x position alternates between ±42 on even seconds and ±34 on odd ones.
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-42, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(42, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = false;
		}
		
		else if (timer == 51 && onoffSwitch == false){
		
            // Inner pair, x ±34.
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-34, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(34, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = true;
		}
		else if (timer == 52 && onoffSwitch == true){
		
            // Outer pair again, x ±42.
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-42, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(42, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = false;
		}
		
		else if (timer == 53 && onoffSwitch == false){
		
            // Inner pair, x ±34.
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-34, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(34, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = true;
		}
		else if (timer == 54 && onoffSwitch == true){
		
            // Outer pair, x ±42.
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-42, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(42, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = false;
		}
		
		else if (timer == 55 && onoffSwitch == false){
		
            // Last alien pair, x ±34. It leaves onoffSwitch true for the flower step at 58.
            spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-34, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(34, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = true;
		}
		
		
		else if (timer == 58 && onoffSwitch == true){
		
            // Seconds 58 to 61 each spawn one flower pair, moving outward by 10 per second: ±10,
            // ±20, ±30, ±40.
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-10, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(10, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = false;
		}
	
		else if (timer == 59 && onoffSwitch == false){
		
            // Flower pair at x ±20.
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-20, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(20, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = true;
		}
		
		else if (timer == 60 && onoffSwitch == true){
		
            // Flower pair at x ±30.
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-30, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(30, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = false;
		}
	
		else if (timer == 61 && onoffSwitch == false){
		
            // Last spawn step. Nothing is created from 62 to 74.
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-40, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(40, 0, spawnZ+0), Quaternion.Euler(0, 180, 0)) as GameObject;

			onoffSwitch = true;
		}
		
		
		////////*************   END DIALOG
		else if (timer == 75 && onoffSwitch == true){
		
			// Opens the closing dialog. It clears dialog.hurt and closeAll before fading in, then
			// pauses the clock at 75. onoffSwitch is left false to match the unlock step.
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
		
		//// Unlocks next level
		else if (timer == 91 && onoffSwitch == false){
			// With the key absent, GetInt returns 0, so the value is set to 19. A stored value of
			// 19 or more is never lowered.
			if (PlayerPrefs.GetInt("LVL")<19)
			    PlayerPrefs.SetInt("LVL", 19);
			// Clears the scene manager's boss kill count as progress is recorded.
			scriptSM.bossKillCount = 0;
			// No later step requires true, so the timeline ends here. The clock keeps ticking and
			// printing.
			onoffSwitch = true;
		}
	
	}
}
