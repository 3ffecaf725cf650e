/*
 * Runs a timed script of enemy waves, dialog breaks and a boss fight for one level, driven by a
 * whole-second counter that Update advances whenever the level is not paused. Update first handles
 * any dialog result written into dialogEnd, then checks one chain of time-keyed steps, each of
 * which spawns a pooled group, opens a dialog or starts the boss. The onoffSwitch flag flips on
 * every step, so each step fires only once even though the counter holds the same value for many
 * frames. Dialog steps pause the counter, and play resumes only when dialogEnd is set to 1, 2 or 3
 * from outside this class.
 */
using UnityEngine;

/// <summary>
/// Awake must run before Start, because Start uses the player script that Awake looks up. Every
/// spawn is placed relative to spawnZ, which Start rescales once from the camera height.
/// </summary>
public  class Level22Waves : MonoBehaviour
{
/// <summary>
/// Overwritten in Awake by a scene lookup by name, so any value set in the Inspector is replaced.
/// </summary>
public GameObject sceneManager;

public  Transform alienDirection;	

/// <summary>
/// Also replaced in Awake by a lookup by name; only its scriptPlayer component is used afterwards.
/// </summary>
public GameObject player;	





/// <summary>
/// Its inGame and fadeIn flags are switched off around each dialog and back on when dialogEnd
/// reports that the dialog is done.
/// </summary>
public HUD HUD;
/// <summary>
/// Each dialog step sets talkOrExclam, whichDialog (1, 2 or 3) and fadeInAll on this object to open
/// a dialog.
/// </summary>
public DialogSTSP22 dialog;

/// <summary>
/// A handshake value written from outside: 1 resumes play, 2 resumes play and jumps straight to the
/// boss, 3 finishes the level. Update resets it to 0 after handling it, so each value is acted on
/// once.
/// </summary>
public int dialogEnd;

//the alien we want to spawn!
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

public int lerpCam;

/// <summary>
/// Starts disabled in effect until the step at second 91 enables it; its life dropping to 0 or
/// below is what ends the fight.
/// </summary>
public scriptBossB BossB;




/// <summary>
/// While true, the counter stays frozen; it starts false, so counting begins as soon as the level
/// loads.
/// </summary>
private bool paused;
/// <summary>
/// Time at which the next counter tick is due; it is not moved forward while paused, so the first
/// tick after a pause comes at once.
/// </summary>
private float oneSecond;
/// <summary>
/// Whole seconds of unpaused play, with jumps: 4 becomes 6, dialog result 2 sets 90, and the boss's
/// death sets 5000.
/// </summary>
private int timer;
private int howManyWaves=3;




private bool waveAstroidsA;

private float astroidPlusNextEnemy;

private int astroidChainSpawn;



/// <summary>
/// Alternates on every step of the chain; each step checks a given state and flips it. For example,
/// second 8 needs false and sets true, so on the following frames at second 8 the check fails and
/// the group is not spawned again.
/// </summary>
private bool onoffSwitch;

private scriptSceneManager scriptSM;
private scriptPlayer scriptP;

/// <summary>
/// Base forward distance for spawns, given as 30 for a camera height of 41.80861 and rescaled in
/// Start.
/// </summary>
private float spawnZ=30;
/// <summary>
/// Holds only the object from the most recent pooled spawn; each CreatePooled call overwrites it.
/// </summary>
private GameObject spawner;



/// <summary>
/// Finds both objects by name and caches their scripts; if either name is missing from the scene,
/// Find returns null and the GetComponent call throws.
/// </summary>
void Awake(){

sceneManager=GameObject.Find("PrefabSceneManager");
player= GameObject.Find("FeistyHamsterBase");

scriptP=player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
scriptSM=sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
}

// Use this for initialization
void Start () {

	// Input stays off until the first dialog reports back through dialogEnd.
	scriptP.playerControl=false;

	// Scales spawn distance linearly with camera height: at a height of 41.80861 it stays 30, and
	// at twice that height it becomes 60.
	spawnZ=spawnZ*Camera.main.transform.position.y/41.80861f;


}



// Update is called once per frame
void Update () {
	// Always true, so every comparison with it is the same as checking that onoffSwitch is true.
	bool boolean2=true;

	//each second add another second to the timer
	if(Time.time>=oneSecond){
		if(!paused){
				timer++;
				oneSecond=Time.time+1;
				// Writes the counter to the Unity console on every tick.
				print(timer);
		}
	}

	//stops the game from starting until our level Dialog has finished
	if(dialogEnd==1){
		paused=false;
		HUD.inGame=true;
		scriptP.playerControl=true;

		dialogEnd=0;
	}
	else if(dialogEnd==2){
		paused=false;
		// Jumping to 90 means the very next tick reaches 91 and starts the boss at once. With
		// result 1 instead, the counter would run from 68 through the empty seconds and reach 91
		// after 23 ticks.
		timer=90;
		HUD.inGame=true;
		scriptP.playerControl=true;
		dialogEnd=0;
	}
	else if(dialogEnd==3){
		paused=false;


		// Raises the saved level progress to 23 only if it is lower, so a player who is further
		// ahead keeps their higher value.
		if(PlayerPrefs.GetInt("LVL")<23)
			PlayerPrefs.SetInt("LVL",23);

	// Unlike results 1 and 2, this branch does not give input back to the player.
	scriptSM.bossKillCount=0;
		HUD.inGame=true;
		dialogEnd=0;
	}
	//******************PART ONE**********************

	if(timer==2 && onoffSwitch==false){
		HUD.inGame=false;
		HUD.fadeIn=true;
		onoffSwitch=true;
	}

	else if(timer==4 && onoffSwitch==boolean2){
		// Opens dialog 1, then moves the counter to 6 and freezes it there. Because steps are
		// keyed to exact seconds, seconds 5 and 6 are skipped, and the counter resumes at 7 after
		// dialogEnd is set.
		scriptP.playerControl=false;
		dialog.talkOrExclam=2;
		dialog.whichDialog=1;
		dialog.fadeInAll=true;
		timer=6;
		paused=true;
		onoffSwitch=false;
	}
	else if(timer==8 && onoffSwitch==false){
		// Seven tentacles at x from -20 to 20, each rotated 180 degrees on Y and placed at its own
		// depth beyond spawnZ so they do not arrive together.
		spawner = ObjectPoolManager.CreatePooled(tentacleGO,new Vector3 (-20,0.0f,spawnZ+20),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(tentacleGO,new Vector3 (-15 ,0.0f,spawnZ+12),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(tentacleGO,new Vector3 (-10 ,0.0f,spawnZ+8),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(tentacleGO,new Vector3 (0 ,0.0f,spawnZ+26),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(tentacleGO,new Vector3 (10 ,0.0f,spawnZ+14),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(tentacleGO,new Vector3 (15 ,0.0f,spawnZ+10),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(tentacleGO,new Vector3 (20 ,0.0f,spawnZ+22),Quaternion.Euler(0,180,0)) as GameObject;
		onoffSwitch=true;
	}
	else if(timer==12 && onoffSwitch==boolean2){
		// Fifteen ants spaced 5 apart from x -40 to 40, with depth offsets between 0 and 28 beyond
		// spawnZ; the same layout is reused for the vers groups and for the ants at second 20.
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-40 ,0.0f,spawnZ+28),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-35 ,0.0f,spawnZ+4),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-30 ,0.0f,spawnZ+18),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-25 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-20 ,0.0f,spawnZ+20),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-15,0.0f,spawnZ+12),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-10 ,0.0f,spawnZ+8),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (0 ,0.0f,spawnZ+26),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (10 ,0.0f,spawnZ+14),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (15 ,0.0f,spawnZ+10),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (20 ,0.0f,spawnZ+22),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (25 ,0.0f,spawnZ+2),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (30 ,0.0f,spawnZ+16),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (35 ,0.0f,spawnZ+24),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (40 ,0.0f,spawnZ+6),Quaternion.Euler(0,180,0)) as GameObject;

		onoffSwitch=false;
	}
	else if(timer==15 && onoffSwitch==false){
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-40 ,0.0f,spawnZ+28),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-35 ,0.0f,spawnZ+4),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-30 ,0.0f,spawnZ+18),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-25 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-20 ,0.0f,spawnZ+20),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-15,0.0f,spawnZ+12),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-10 ,0.0f,spawnZ+8),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (0 ,0.0f,spawnZ+26),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (10 ,0.0f,spawnZ+14),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (15 ,0.0f,spawnZ+10),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (20 ,0.0f,spawnZ+22),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (25 ,0.0f,spawnZ+2),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (30 ,0.0f,spawnZ+16),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (35 ,0.0f,spawnZ+24),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (40 ,0.0f,spawnZ+6),Quaternion.Euler(0,180,0)) as GameObject;
		onoffSwitch=true;
	}
	else if(timer==20 && onoffSwitch==boolean2){
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-40 ,0.0f,spawnZ+28),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-35 ,0.0f,spawnZ+4),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-30 ,0.0f,spawnZ+18),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-25 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-20 ,0.0f,spawnZ+20),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-15,0.0f,spawnZ+12),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (-10 ,0.0f,spawnZ+8),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (0 ,0.0f,spawnZ+26),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (10 ,0.0f,spawnZ+14),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (15 ,0.0f,spawnZ+10),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (20 ,0.0f,spawnZ+22),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (25 ,0.0f,spawnZ+2),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (30 ,0.0f,spawnZ+16),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (35 ,0.0f,spawnZ+24),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(antsGO,new Vector3 (40 ,0.0f,spawnZ+6),Quaternion.Euler(0,180,0)) as GameObject;
		onoffSwitch=false;
	}
	else if(timer==25 && onoffSwitch==false){
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-40 ,0.0f,spawnZ+28),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-35 ,0.0f,spawnZ+4),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-30 ,0.0f,spawnZ+18),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-25 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-20 ,0.0f,spawnZ+20),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-15,0.0f,spawnZ+12),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-10 ,0.0f,spawnZ+8),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (0 ,0.0f,spawnZ+26),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (10 ,0.0f,spawnZ+14),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (15 ,0.0f,spawnZ+10),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (20 ,0.0f,spawnZ+22),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (25 ,0.0f,spawnZ+2),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (30 ,0.0f,spawnZ+16),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (35 ,0.0f,spawnZ+24),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (40 ,0.0f,spawnZ+6),Quaternion.Euler(0,180,0)) as GameObject;
		onoffSwitch=true;
	}
	else if(timer==30 && onoffSwitch==boolean2){
		// Three crater pictures sunk to y -6.5 and tilted 307 degrees on X; they alternate between
		// x -15 facing yaw 270 and x 15 facing yaw 90, at growing depths of 15, 40 and 70 beyond
		// spawnZ.
		spawner = ObjectPoolManager.CreatePooled(craterPicGO,new Vector3 (-15 ,-6.5f,spawnZ+15),Quaternion.Euler(307,270,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(craterPicGO,new Vector3 (15 ,-6.5f,spawnZ+40),Quaternion.Euler(307,90,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(craterPicGO,new Vector3 (-15 ,-6.5f,spawnZ+70),Quaternion.Euler(307,270,0)) as GameObject;

		onoffSwitch=false;

	}
	else if(timer==35 && onoffSwitch==false){
		// Five flowers in one row at spawnZ, across x -40 to 40.
		spawner = ObjectPoolManager.CreatePooled(flowerIGO,new Vector3 (-40 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(flowerIGO,new Vector3 (-15 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(flowerIGO,new Vector3 (0 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(flowerIGO,new Vector3 (15 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(flowerIGO,new Vector3 (40 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		onoffSwitch=true;
	}
	else if(timer==45 && onoffSwitch==boolean2){
		// First of four identical mine rows at seconds 45, 47, 49 and 51; each row has five mines
		// 20 apart, and every row flips the switch so the next one can fire.
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (-40 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (-20 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (0 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (20 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (40 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		
		onoffSwitch=false;
	}
	else if(timer==47 && onoffSwitch==false){
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (-40 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (-20 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (0 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (20 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (40 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		
		onoffSwitch=true;
	}
	else if(timer==49 && onoffSwitch==boolean2){
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (-40 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (-20 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (0  ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (20 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (40 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		
		onoffSwitch=false;
	}
	else if(timer==51 && onoffSwitch==false){
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (-40 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (-20 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (0 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (20 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(mineGO,new Vector3 (40 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		
		onoffSwitch=true;

	}

	else if(timer==55 && onoffSwitch==boolean2){
		// Fifteen aliens in a straight row at spawnZ, every 5 units from -40 to 40 but with no
		// aliens at x -5 or 5.
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (-40 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (-35 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (-30 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (-25 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (-20 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (-15 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (-10 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (0 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (10 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (15 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (20 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (25 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (30 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (35 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO,new Vector3 (40 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		onoffSwitch=false;
	}

	else if(timer==60 && onoffSwitch==false){
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-40 ,0.0f,spawnZ+28),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-35 ,0.0f,spawnZ+4),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-30 ,0.0f,spawnZ+18),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-25 ,0.0f,spawnZ),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-20 ,0.0f,spawnZ+20),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-15,0.0f,spawnZ+12),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (-10 ,0.0f,spawnZ+8),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (0 ,0.0f,spawnZ+26),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (10 ,0.0f,spawnZ+14),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (15 ,0.0f,spawnZ+10),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (20 ,0.0f,spawnZ+22),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (25 ,0.0f,spawnZ+2),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (30 ,0.0f,spawnZ+16),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (35 ,0.0f,spawnZ+24),Quaternion.Euler(0,180,0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(versGO,new Vector3 (40 ,0.0f,spawnZ+6),Quaternion.Euler(0,180,0)) as GameObject;
		onoffSwitch=true;
	}
	else if(timer==68 && onoffSwitch==boolean2){
		// Opens dialog 2 and freezes the counter at 68; the boss step at 91 waits on dialogEnd
		// being set to 1 or 2.
		scriptP.playerControl=false;
		HUD.inGame=false;
		HUD.fadeIn=true;
		// Clears hurt and closeAll on the dialog, which the first dialog step does not do, before
		// it fades in.
		dialog.hurt=0;
		dialog.closeAll=false;
		dialog.talkOrExclam=2;
		dialog.whichDialog=2;
		dialog.fadeInAll=true;
		paused=true;
		onoffSwitch=false;

	}
	else if(timer==91 && onoffSwitch==false){
				// Enabling the component starts the boss; the switch is left true so that the
				// death check below can match.
				BossB.enabled=true;
		onoffSwitch=true;
	}
	else if(timer>91 && timer <5000 && BossB.life<=0 && onoffSwitch==boolean2){
	// Jumps the counter to 5000, giving four seconds of ticks before the closing dialog at 5004.
	timer=5000;
	onoffSwitch=false;

	}
	else if(timer==5004 && onoffSwitch==false){
		// Opens dialog 3 and pauses. The switch is left true, and no later step exists, so the
		// chain does nothing more until dialogEnd is set to 3.
		scriptP.playerControl=false;
		HUD.inGame=false;
		HUD.fadeIn=true;
		dialog.hurt=0;
		dialog.closeAll=false;
		dialog.talkOrExclam=2;
		dialog.whichDialog=3;
		dialog.fadeInAll=true;
		paused=true;
		onoffSwitch=true;
	}
}
}
