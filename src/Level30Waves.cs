/*
 * A Unity component that runs a level as a timed script, using a counter that rises once a second.
 * The counter drives these steps in order: a HUD fade-in, an opening dialog, enabling the boss,
 * and a closing dialog after bossIsDead is set. The counter stops while paused, and the dialog
 * resumes play by setting dialogEnd. onoffSwitch flips at each step so that no step fires twice.
 */
using UnityEngine;

[System.Serializable]
public class Level30Waves: MonoBehaviour {
	
	public GameObject sceneManager;

	public Transform alienDirection;
	public GameObject player;
	public HUD HUD;
	public DialogSTSP30 dialog;
	public int dialogEnd;

	public scriptAlienBoss AlienBoss;
	public bool bossIsDead;
	
	private bool paused;
	/// <summary>
	/// Game time at which the counter next advances.
	/// </summary>
	private float oneSecond;
	private int timer;

	private int howManyWaves = 3;

	private bool waveAstroidsA;


	private float astroidPlusNextEnemy;
	private int astroidChainSpawn;		//For Astroids within the enemy waves.
	private bool onoffSwitch;		//For timed events.
	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	private float spawnZ = 30;		//SpawnZ Value
	
	private GameObject spawner;
	
	public void Awake()  {	
		sceneManager = GameObject.Find("PrefabSceneManager") as GameObject;
		player = GameObject.Find("FeistyHamsterBase") as GameObject;
		scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
		scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
		
		
	}

	public void Start ()  {
		scriptP.playerControl = false;
		
		// For example, a camera at height 83.62 roughly doubles spawnZ from 30 to about 60.
		spawnZ = spawnZ * Camera.main.transform.position.y/41.80861f;		//Used to streatch the spawn distance when "zooming" out
	
	}
	
	public void Update ()  {
		// While paused the counter stalls, so the timed steps wait for the dialog to end.
		if (Time.time >= oneSecond && !paused) {
			timer++;
			oneSecond = Time.time + 1;
			print(timer);
		}
		
		
		//Dialog
		if (dialogEnd == 1) {
			// A dialogEnd of 1 ends the opening dialog and gives control back to the player.
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;
		}else if (dialogEnd == 2) {
			// A dialogEnd of 2 resumes the counter and resets boss kills, but does not restore
			// player control.
			paused = false;
			scriptSM.bossKillCount = 0;
			HUD.inGame = true;
			dialogEnd = 0;
		}
		
		//After x amount of time events happen	
		if (timer == 2 && !onoffSwitch) {	
			HUD.inGame = false;
			HUD.fadeIn = true;
			onoffSwitch = true;
		}else if (timer == 4 && onoffSwitch == true) {
			scriptP.playerControl = false;
			
			dialog.talkOrExclam = 1;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;
			
			// Jumping to 6 skips the 4 check, so the counter reaches 8 two seconds after the
			// dialog unpauses.
			timer = 6;
			paused = true;

			
			onoffSwitch = false;
		}else if (timer == 8 && !onoffSwitch) {
		    AlienBoss.enabled = true;
			onoffSwitch = true;
		}else if (bossIsDead == true && onoffSwitch == true) {
			// Jumping to 9000 shows the closing dialog eight seconds after the boss dies.
			timer = 9000;
			onoffSwitch = false;
		}else if (timer == 9008) {
			scriptP.playerControl = false;
			HUD.inGame = false;
			HUD.fadeIn = true;
			
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 2;
			dialog.fadeInAll = true;
			
			paused = true;
			
			onoffSwitch = true;
		}	
	}
		
}
