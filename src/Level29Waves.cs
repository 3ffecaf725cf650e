/*
 * Runs level 29 as a sequence driven by a clock. Update counts whole seconds into timer, and at
 * fixed second values it fades in the HUD, opens a dialog or spawns a fixed formation of eggs,
 * tentacles or aliens from the object pool, set out along the Z axis. Awake finds the player and
 * the scene manager by object name. Start runs after Awake and uses the cached player script to
 * lock control, then scales the spawn depth to the camera height. Starting a dialog pauses the
 * clock. dialogEnd, written from outside this class, resumes it: 1 after the opening dialog, and 2
 * after the closing one, which also stores level progress in PlayerPrefs.
 */
using UnityEngine;

/// <summary>
/// level29 waves.
/// </summary>

[System.Serializable]
public class Level29Waves: MonoBehaviour {
	
	/// <summary>
	/// Awake overwrites this with a lookup of the scene object named PrefabSceneManager, so any
	/// Inspector value is replaced. Only its scriptSceneManager component is used afterwards.
	/// </summary>
	public GameObject sceneManager; 
	/// <summary>
	/// Only its rotation is read, as the facing given to every alien spawned in the steps from
	/// second 40 to 47.
	/// </summary>
	public Transform alienDirection;
	/// <summary>
	/// Awake also replaces this, with the object named FeistyHamsterBase, and caches that object's
	/// scriptPlayer component in scriptP.
	/// </summary>
	public GameObject player;
	public HUD HUD; //the HUD object, which displays all the information at the top of the screen like level, directions to the dialog, and powerup option.
	public DialogSTSP29 dialog; //inside there's dialog, talkOrExlam, whichDialog, and fadeInAll
	
	/// <summary>
	/// Update reads and clears this every frame. 1 resumes the clock and gives control back to the
	/// player; 2 resumes the clock and records level completion. Any other nonzero value is ignored
	/// and stays set. Nothing in this class writes 1 or 2, so after a dialog step pauses the clock,
	/// it stays paused until outside code sets this.
	/// </summary>
	public int dialogEnd;
	public scriptBossB BossB;
	
	//Enemies
	public GameObject alienGO;
	public GameObject alienBigGO;
	public GameObject antsGO;
	public GameObject eggGO;
	public GameObject mineGO;
	public GameObject bunnyBGO;
	public GameObject bunnyGGO;
	public GameObject fishGO;
	public GameObject flowerIGO;
	public GameObject horneyGO;
	public GameObject scarabGO;
	public GameObject tentacleGO;
	public GameObject turret;
	public GameObject versGO;
	
	//public variables
	public int lerpCam;
	/// <summary>
	/// While true, the seconds counter stops advancing. Both dialog steps set it, and either
	/// dialogEnd branch clears it.
	/// </summary>
	private bool paused;
	/// <summary>
	/// Game time at which timer next advances. It starts at 0, so the very first Update raises
	/// timer to 1 at once rather than after a second.
	/// </summary>
	private float oneSecond;
	/// <summary>
	/// Whole seconds counted while unpaused. Each wave step matches one exact value of this count,
	/// and only the timer 4 step writes it directly.
	/// </summary>
	private int timer;
	private int howManyWaves=3;
	private bool waveAstroidsA;
	private float astroidPlusNextEnemy;
	private int astroidChainSpawn;
	/// <summary>
	/// Alternating gate for the wave steps. Each step needs a given value and flips it, so a step
	/// fires on only the first of the many frames that share its second, and the next step in the
	/// chain expects the opposite value. Adding or removing a step means keeping that alternation;
	/// otherwise every later step stops matching.
	/// </summary>
	private bool onoffSwitch;
	/// <summary>
	/// Component caches filled in Awake, so later frames reach the scene manager and player scripts
	/// through these instead of looking them up again.
	/// </summary>
	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	/// <summary>
	/// Base depth for every spawn, rescaled once in Start. The eggs, the tentacles and the last
	/// alien row add fixed offsets to it.
	/// </summary>
	private float spawnZ=30.0f;
	private GameObject spawner;
	
	//Awake function, gets called when the level loads
    public void Awake()
	{
		// Both lookups need objects with exactly these names in the scene. GameObject.Find returns
		// null otherwise, and the GetComponent calls below then throw. Awake runs before Start,
		// which relies on scriptP being set here.
		sceneManager = GameObject.Find("PrefabSceneManager");
		player = GameObject.Find("FeistyHamsterBase");
		// The as cast leaves scriptP null if the player has no scriptPlayer component, and later
		// writes to playerControl would then throw.
		scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
		scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
	}

	//Start Function, gets called the first time the object is loaded before the first frame update
	public void Start () {		
		// Player input stays locked through the HUD fade-in and the opening dialog; the dialogEnd
		// == 1 branch turns it back on.
		scriptP.playerControl=false;	
		// Scales the spawn depth by the camera height relative to a fixed reference value. With
		// the camera at y = 41.80861, spawnZ stays 30; at twice that height it becomes 60.
		// Camera.main must exist when Start runs.
		spawnZ=spawnZ*Camera.main.transform.position.y/41.80861f; 
	}
	
	//Update fucntion, gets called once per frame
	public void Update(){
		// Named alias for true, so the switch tests read as on or off.
		const bool On=true;
		//counts seconds
		if(Time.time>=oneSecond && paused==false){
			timer=timer+1;
			oneSecond=Time.time+1;
			// Logs the count to the Unity console once per second.
			print (timer);
		}
		//End both Level Wave dialogs
		if(dialogEnd==1){
			paused=false;
			HUD.inGame=true;
			scriptP.playerControl=true;
			dialogEnd=0;
		}else if(dialogEnd==2){
			paused=false;
			// Only raises the stored LVL value, so further progress is kept: a stored 29 becomes
			// 30 and a stored 31 stays 31. GetInt returns 0 when the key is missing, which also
			// leads to 30.
			if(PlayerPrefs.GetInt("LVL")<30)
					PlayerPrefs.SetInt("LVL", 30); //pass on "LVL" to complete the level
			scriptSM.bossKillCount=0;		
			HUD.inGame=true;
			dialogEnd=0;
		}
		//Level Waves
		if(timer==2 && onoffSwitch==false){		//fade players information on the HUD into the screen			
			HUD.inGame=false;
			HUD.fadeIn=true;
			onoffSwitch=true;	
		}else if(timer==4 && onoffSwitch==On){		//start opening dialog			
			scriptP.playerControl=false;
			dialog.talkOrExclam=1;
			dialog.whichDialog=1;
			dialog.fadeInAll=true;
			timer=6;			
			paused=true;
			onoffSwitch=false;		
		}else if(timer==8 && onoffSwitch==false){		
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-55, -20, spawnZ+ 68), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-45, -20, spawnZ+ 12), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-35, -20, spawnZ+ 35), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-25, -20, spawnZ+ 50), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-15, -20, spawnZ+ 24), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-10, -20, spawnZ+ 50), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-5, -20, spawnZ+ 35), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(0, -20, spawnZ+ 57), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(5, -20, spawnZ+ 20), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(10, -20, spawnZ+ 34), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(15, -20, spawnZ+ 10), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(25, -20, spawnZ+ 48), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(35, -20, spawnZ+ 39), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(45, -20, spawnZ+ 23), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(55, -20, spawnZ+ 14), Quaternion.Euler (0, 180, 0)) as GameObject;
			onoffSwitch=true;
		}else if(timer==17 && onoffSwitch==On){
			spawner=ObjectPoolManager.CreatePooled(tentacleGO, new Vector3 (-40, 0, spawnZ+ 10), Quaternion.Euler (0,180,0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(tentacleGO, new Vector3 (40, 0, spawnZ+ 10), Quaternion.Euler (0,180,0)) as GameObject;
			onoffSwitch=false;
		}else if(timer==22 && onoffSwitch==false){
			spawner=ObjectPoolManager.CreatePooled(tentacleGO, new Vector3 (-40, 0, spawnZ+ 10), Quaternion.Euler (0,180,0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(tentacleGO, new Vector3 (40, 0, spawnZ+ 10), Quaternion.Euler (0,180,0)) as GameObject;
			onoffSwitch=true;
		}else if(timer==26 && onoffSwitch==On){
			spawner=ObjectPoolManager.CreatePooled(tentacleGO, new Vector3 (-40, 0, spawnZ+ 10), Quaternion.Euler (0,180,0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(tentacleGO, new Vector3 (40, 0, spawnZ+ 10), Quaternion.Euler (0,180,0)) as GameObject;;
			onoffSwitch=false;
		}else if(timer==30 && onoffSwitch==false){
			spawner=ObjectPoolManager.CreatePooled(tentacleGO, new Vector3 (-40, 0, spawnZ+ 10), Quaternion.Euler (0,180,0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(tentacleGO, new Vector3 (40, 0, spawnZ+ 10), Quaternion.Euler (0,180,0)) as GameObject;;
			onoffSwitch=true;
		}else if(timer==34 && onoffSwitch==On){
			spawner=ObjectPoolManager.CreatePooled(tentacleGO, new Vector3 (-40, 0, spawnZ+ 10), Quaternion.Euler (0,180,0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(tentacleGO, new Vector3 (40, 0, spawnZ+ 10), Quaternion.Euler (0,180,0)) as GameObject;;
			onoffSwitch=false;
		}else if(timer==37 && onoffSwitch==false){
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-55, -20, spawnZ+ 68), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-45, -20, spawnZ+ 12), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-35, -20, spawnZ+ 35), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-25, -20, spawnZ+ 50), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-15, -20, spawnZ+ 24), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-10, -20, spawnZ+ 50), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-5, -20, spawnZ+ 35), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(0, -20, spawnZ+ 57), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(5, -20, spawnZ+ 20), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(10, -20, spawnZ+ 34), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(15, -20, spawnZ+ 10), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(25, -20, spawnZ+ 48), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(35, -20, spawnZ+ 39), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(45, -20, spawnZ+ 23), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(55, -20, spawnZ+ 14), Quaternion.Euler (0, 180, 0)) as GameObject;
			onoffSwitch=true;	
		}else if(timer==40 && onoffSwitch==On){
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), alienDirection.rotation ) as GameObject;
			onoffSwitch=false;
		}else if(timer==42 && onoffSwitch==false){
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), alienDirection.rotation ) as GameObject;
			onoffSwitch=true;
		}else if(timer==44 && onoffSwitch==On){
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), alienDirection.rotation ) as GameObject;
			onoffSwitch=false;
		}else if(timer==46 && onoffSwitch==false){
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), alienDirection.rotation ) as GameObject;
			onoffSwitch=true;
		}else if(timer==47 && onoffSwitch==On){
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ+5), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ+5), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ+5), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ+5), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ+5), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ+5), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ+5), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ+5), alienDirection.rotation ) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ+5), alienDirection.rotation ) as GameObject;
			onoffSwitch=false;
		}else if(timer==50 && onoffSwitch==false){
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-55, -20, spawnZ+ 68), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-45, -20, spawnZ+ 12), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-35, -20, spawnZ+ 35), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-25, -20, spawnZ+ 50), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-15, -20, spawnZ+ 24), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-10, -20, spawnZ+ 50), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-5, -20, spawnZ+ 35), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(0, -20, spawnZ+ 57), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(5, -20, spawnZ+ 20), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(10, -20, spawnZ+ 34), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(15, -20, spawnZ+ 10), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(25, -20, spawnZ+ 48), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(35, -20, spawnZ+ 39), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(45, -20, spawnZ+ 23), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(55, -20, spawnZ+ 14), Quaternion.Euler (0, 180, 0)) as GameObject;
			onoffSwitch=true;
		}else if(timer==55 && onoffSwitch==On){
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-55, -20, spawnZ+ 68), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-45, -20, spawnZ+ 12), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-35, -20, spawnZ+ 35), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-25, -20, spawnZ+ 50), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-15, -20, spawnZ+ 24), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-10, -20, spawnZ+ 50), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-5, -20, spawnZ+ 35), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(0, -20, spawnZ+ 57), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(5, -20, spawnZ+ 20), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(10, -20, spawnZ+ 34), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(15, -20, spawnZ+ 10), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(25, -20, spawnZ+ 48), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(35, -20, spawnZ+ 39), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(45, -20, spawnZ+ 23), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(55, -20, spawnZ+ 14), Quaternion.Euler (0, 180, 0)) as GameObject;
			onoffSwitch=false;
		}else if(timer==60 && onoffSwitch==false){
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-55, -20, spawnZ+ 68), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-45, -20, spawnZ+ 12), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-35, -20, spawnZ+ 35), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-25, -20, spawnZ+ 50), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-15, -20, spawnZ+ 24), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-10, -20, spawnZ+ 50), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-5, -20, spawnZ+ 35), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(0, -20, spawnZ+ 57), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(5, -20, spawnZ+ 20), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(10, -20, spawnZ+ 34), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(15, -20, spawnZ+ 10), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(25, -20, spawnZ+ 48), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(35, -20, spawnZ+ 39), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(45, -20, spawnZ+ 23), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(55, -20, spawnZ+ 14), Quaternion.Euler (0, 180, 0)) as GameObject;
			onoffSwitch=true;
		}else if(timer==65 && onoffSwitch==On){
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-55, -20, spawnZ+ 68), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-45, -20, spawnZ+ 12), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-35, -20, spawnZ+ 35), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-25, -20, spawnZ+ 50), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-15, -20, spawnZ+ 24), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-10, -20, spawnZ+ 50), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(-5, -20, spawnZ+ 35), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(0, -20, spawnZ+ 57), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(5, -20, spawnZ+ 20), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(10, -20, spawnZ+ 34), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(15, -20, spawnZ+ 10), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(25, -20, spawnZ+ 48), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(35, -20, spawnZ+ 39), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(45, -20, spawnZ+ 23), Quaternion.Euler (0, 180, 0)) as GameObject;
			spawner=ObjectPoolManager.CreatePooled(eggGO, new Vector3(55, -20, spawnZ+ 14), Quaternion.Euler (0, 180, 0)) as GameObject;
			onoffSwitch=false;
		}else if(timer==85 && onoffSwitch==false){
			scriptP.playerControl=false;
			HUD.inGame=false;
			HUD.fadeIn=true;
			dialog.hurt=0;
			dialog.closeAll=false;
			dialog.talkOrExclam=2;
			dialog.whichDialog=2;
			dialog.fadeInAll=true;
			paused=true;
			onoffSwitch=true;
		}
	}//update function
}
