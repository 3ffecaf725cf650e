/*
 * Runs a level's scripted timeline as a tick counter that advances once per second in Update. Each
 * time the counter reaches a set value, one block fires pooled spawns, dialog changes or HUD
 * changes. Awake finds the player and scene manager by object name, Start scales the base spawn
 * depth to the camera height, and Update does the rest. The counter stops while paused is set and
 * resumes when the public dialogEnd field is set to 1 or 2 from outside this class. The flag
 * onoffSwitch alternates between consecutive blocks, so each block runs once even though Update
 * runs many frames at the same tick.
 */
using UnityEngine;

[System.Serializable]
public class Level10Waves : MonoBehaviour {
   

/// <summary>
/// sceneManager and player are public, but Awake replaces whatever is assigned here with objects
/// found by name.
/// </summary>
public GameObject sceneManager;
	public Transform alienDirection;
	public GameObject player;
	public HUD HUD;
	/// <summary>
	/// The dialog is driven only through its public fields: this class picks which dialog and style
	/// to show, then sets fadeInAll to start it.
	/// </summary>
	public DialogSTSP10 dialog;
	/// <summary>
	/// Handshake read every frame: 1 resumes play after the opening dialog and 2 closes the level
	/// after the final dialog. Both branches set it to 3 so each runs only once. Nothing in this
	/// class sets it to 1 or 2.
	/// </summary>
	public int dialogEnd  = 0;
	
	/// <summary>
	/// Prefabs passed to ObjectPoolManager.CreatePooled. Every spawn below uses one of them at y =
	/// 0, except the two mushroom prefabs at y = -20.
	/// </summary>
	public GameObject alienGO;
	public GameObject antsGO;
	public GameObject bunnyBGO;
	public GameObject bunnyGGO;
	public GameObject bunnyPGO;
	public GameObject fishGO;
	public GameObject flowerIGO;
	public GameObject horneyGO;
	public GameObject leafSmall;
	public GameObject leafMid;
	public GameObject leafBig;
	public GameObject mushL;
	public GameObject mushR;
	public GameObject pic;
	public GameObject scarabGO;
	public GameObject turret;
	public GameObject versGO;
	/// <summary>
	/// The boss component is enabled at tick 68, and its life field is then polled to detect the
	/// kill.
	/// </summary>
	public scriptBossa bossa;
	
	/// <summary>
	/// While true the tick counter does not advance, which holds the timeline on an open dialog.
	/// </summary>
	bool paused = false;
	/// <summary>
	/// Time.time at which the next tick is due. Because it starts at 0, the first Update ticks at
	/// once and timer reaches 1 on the first frame.
	/// </summary>
	float oneSecond;
	/// <summary>
	/// Counts seconds of unpaused play. It is also set directly to 6, 5000 and 5005 to jump over
	/// ranges of ticks.
	/// </summary>
	int timer = 0;
	int howManyWaves = 3;
	bool waveAstroidsA;

	float astroidPlusNextEnemy;
	int astroidChainSpawn;
	/// <summary>
	/// Each block requires one value of this flag and sets the other, and the next block in time
	/// requires that new value. If two consecutive blocks required the same value, the second could
	/// never fire.
	/// </summary>
	bool onoffSwitch = false;

	scriptSceneManager scriptSM;
	scriptPlayer scriptP;
	/// <summary>
	/// Base depth for every spawn, rescaled once in Start. Each spawn adds its own fixed z offset
	/// to it.
	/// </summary>
	float spawnZ = 30;
	
	
	GameObject spawner;
	
	
	public virtual void Awake () {
	
		// GameObject.Find returns null when no active object has that name, and the GetComponent
		// calls below would then throw. Both objects must therefore exist in the scene when this
		// Awake runs.
		sceneManager = GameObject.Find("PrefabSceneManager");
		player = GameObject.Find("FeistyHamsterBase");
		scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
		scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
		
	}
	
	public virtual void Start () {
		// Player input stays off from the first frame until dialogEnd = 1 ends the opening dialog.
		// Start runs after Awake, so scriptP is already set.
		scriptP.playerControl = false;
		
		// The base depth scales linearly with the main camera's height. With the camera at y =
		// 41.80861 it stays 30, and at twice that height it becomes 60. Only this base scales; the
		// x positions and z offsets of each spawn do not.
		spawnZ = spawnZ * Camera.main.transform.position.y/41.80861f;
		
	}
	
	
	public virtual void Update () {
	
	// Ticks at most once per frame, and the next due time counts from now, so late seconds are not
	// made up. While paused, oneSecond is not moved, so the first unpaused frame ticks at once.
	if (Time.time >= oneSecond && !paused){
				timer = timer + 1;
				oneSecond = Time.time + 1;
				print(timer);
			}
			
			if (dialogEnd == 1){ //Calls the next wave
			// Lifts the pause set at tick 4 so the counter moves on from 6, and gives the HUD and
			// player input back.
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 3;
			
			}
			
			else if (dialogEnd == 2){ //Calls the next level
			// Unlike the branch for 1, player control is not restored here; it stays off from the
			// block at tick 5003.
			paused = false;
			HUD.inGame = true;
			// The stored LVL only ever rises: an absent key reads as 0 and becomes 11, while a
			// stored 12 is left as it is.
			if (PlayerPrefs.GetInt("LVL") < 11){
				PlayerPrefs.SetInt("LVL", 11);
			}
			// Clears the scene manager's boss kill count once the level is done.
			scriptSM.bossKillCount = 0;
			dialogEnd = 3;
			}
			
			/**************************************************
			! -
			! - Wave 1
			! -
			***************************************************/
			
			if (timer == 2 && !onoffSwitch){
				// At tick 2 the HUD leaves the in-game state and starts its fade-in ahead of the
				// opening dialog. The switch goes true so the tick 4 block can match.
				HUD.inGame = false;
				HUD.fadeIn = true;
				onoffSwitch = true;
			}
			
			else if (timer == 4 && onoffSwitch == true){
				scriptP.playerControl = false;
				// Opens dialog 1 and freezes the timeline on it.
				dialog.talkOrExclam = 1;
				dialog.whichDialog = 1;
				dialog.fadeInAll = true;
				// Jumping to 6 while paused holds the counter there. Once dialogEnd = 1 lifts the
				// pause, ticks 7 and 8 follow, so the first wave comes about two seconds after the
				// dialog closes. The switch is cleared because tick 8 requires false.
				timer = 6;
				paused = true;
				onoffSwitch = false;
			}
			
			
			else if (timer == 8 && !onoffSwitch){
			// Eight leaves are scattered across the field, plus a row alternating scarab and fish
			// from x = -40 to 40. The row's z offsets are 0 at the centre, 2 at ±10, 3 at ±20, 4
			// at ±30 and 5 at ±40, forming a shallow V with the edges deepest.
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(-37.0f, 0, spawnZ+15), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(50.0f, 0, spawnZ+30), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(4.0f, 0, spawnZ+23), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-8.0f, 0, spawnZ+45), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-52.0f, 0, spawnZ+27), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-28.0f, 0, spawnZ+32), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(34.0f, 0, spawnZ+58), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-15.0f, 0, spawnZ+50), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-40.0f, 0, spawnZ+5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30.0f, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-20.0f, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10.0f, 0, spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10.0f, 0, spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(20.0f, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30.0f, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(40.0f, 0, spawnZ+5), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			}
			
			else if (timer == 15 && onoffSwitch == true){
			// Tick 15 spawns a field of leaves with no enemies, which closes wave 1 and clears the
			// switch for tick 16.
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(46.3f, 0, spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(9.7f, 0, spawnZ+31), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(59.0f, 0, spawnZ+33.5f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-43.0f, 0, spawnZ+37.6f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(37.9f, 0, spawnZ+38), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-7.5f, 0, spawnZ+46.8f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(57.5f, 0, spawnZ+49.5f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(22.0f, 0, spawnZ+58.5f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(45.8f, 0, spawnZ+67), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			}
			
			
			/**************************************************
			! -
			! - Wave 2
			! -
			***************************************************/
			
			
			else if (timer == 16 && !onoffSwitch){
			// Unlike the other spawns, this bunny gets a fixed yaw of 145 degrees rather than
			// alienDirection's rotation. The bunny placed at x = 40 on tick 26 uses -145, the
			// mirror image.
			spawner = ObjectPoolManager.CreatePooled(bunnyGGO, new Vector3(-30.0f, 0, spawnZ+3), Quaternion.Euler(0, 145, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(38.0f, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(45.0f, 0, spawnZ+5), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			}
			
			else if (timer == 22 && onoffSwitch == true){
			// Three ants in a diagonal on the left side, each about 8 units further out and one
			// unit deeper than the last.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30.0f, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-38.0f, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-45.0f, 0, spawnZ+5), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			}
			
			else if (timer == 24 && !onoffSwitch){
			// Two leaves on the left, plus five aliens on the right half of the V layout from x =
			// 0 to 40.
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-33.0f, 0, spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-42.0f, 0, spawnZ+35), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10.0f, 0, spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20.0f, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30.0f, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40.0f, 0, spawnZ+5), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			}
			
			else if (timer == 26 && onoffSwitch == true){
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(22.0f, 0, spawnZ+20), alienDirection.rotation) as GameObject;
			// A full V row from x = -40 to 40 with a bunny at each end, the two turned to opposite
			// yaws.
			spawner = ObjectPoolManager.CreatePooled(bunnyGGO, new Vector3(-40.0f, 0, spawnZ+5), Quaternion.Euler(0, 145, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30.0f, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20.0f, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10.0f, 0, spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10.0f, 0, spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20.0f, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30.0f, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(bunnyGGO, new Vector3(40.0f, 0, spawnZ+5), Quaternion.Euler(0, -145, 0)) as GameObject;
			onoffSwitch = false;
			}
			
			else if (timer == 28 && !onoffSwitch){
			// Leaf field reusing the z offsets of tick 15 with different x positions.
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(3.0f, 0, spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(9.7f, 0, spawnZ+31), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(34.0f, 0, spawnZ+33.5f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-34.0f, 0, spawnZ+37.6f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(55.0f, 0, spawnZ+38), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-8.0f, 0, spawnZ+46.8f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(21.0f, 0, spawnZ+49.5f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-22.0f, 0, spawnZ+58.5f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(40.0f, 0, spawnZ+67), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			}
			
			/**************************************************
			! -
			! - Wave 3
			! -
			***************************************************/
			
			else if (timer == 30 && onoffSwitch == true){
			// Wave 3 opens with a single scarab. From here on, blocks are spaced two to eight
			// seconds apart instead of mostly two.
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-20.0f, 0, spawnZ+15), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			}
			
			else if (timer == 35 && !onoffSwitch){
			// The mushroom prefabs are the only spawns placed below the y = 0 plane.
			spawner = ObjectPoolManager.CreatePooled(mushL, new Vector3(40.0f, -20, spawnZ+25), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			}
			
			else if (timer == 38 && onoffSwitch == true){
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(-35.0f, 0, spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-10.0f, 0, spawnZ+23), alienDirection.rotation) as GameObject;
			// horneyGO sits at the centre with two leaves to its left and a fish on each side 10
			// units deeper.
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20.0f, 0, spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20.0f, 0, spawnZ+10), alienDirection.rotation) as GameObject;
			
			onoffSwitch = false;
			}
			
			else if (timer == 40 && !onoffSwitch){
			// One mushroom on the left, plus two flowerIGO at the base depth on the right.
			spawner = ObjectPoolManager.CreatePooled(mushR, new Vector3(-20.0f, -20, spawnZ+25), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(20.0f, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(50.0f, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			}
			else if (timer == 43 && onoffSwitch == true){
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(-3.0f, 0, spawnZ+20), alienDirection.rotation) as GameObject;
			// Two fish at the base depth beside a leaf, clearing the switch for tick 47.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10.0f, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20.0f, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			}
			
			else if (timer == 47 && !onoffSwitch){
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-33.0f, 0, spawnZ+20), alienDirection.rotation) as GameObject;
			// Two flowerIGO at the base depth on the right, plus a large leaf on the left.
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(45.0f, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(17.0f, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			}
			
			else if (timer == 50 && onoffSwitch == true){
			// A leaf field of ten with the same z offset pattern as ticks 15 and 28, plus one
			// extra at +20.
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(15.0f, 0, spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(-10.0f, 0, spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(20.0f, 0, spawnZ+31), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(-16.0f, 0, spawnZ+33.5f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-45.0f, 0, spawnZ+37.6f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(2.0f, 0, spawnZ+38), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-30.0f, 0, spawnZ+46.8f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(35.0f, 0, spawnZ+49.5f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(30.0f, 0, spawnZ+58.5f), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-45.0f, 0, spawnZ+67), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			}
			
			else if (timer == 58 && !onoffSwitch){
			// A full V row alternating versGO and antsGO from x = -40 to 40.
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40.0f, 0, spawnZ+5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30.0f, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20.0f, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10.0f, 0, spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10.0f, 0, spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20.0f, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30.0f, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40.0f, 0, spawnZ+5), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
			}
			
			else if (timer == 63 && onoffSwitch == true){
			// The last block before the boss spawns two pic objects, four leaves and a complete V
			// row of nine fish.
			spawner = ObjectPoolManager.CreatePooled(pic, new Vector3(48.0f, 0, spawnZ+20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(pic, new Vector3(-30.0f, 0, spawnZ+30), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(18.0f, 0, spawnZ+40), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(35.0f, 0, spawnZ+35), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(24.0f, 0, spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(4.0f, 0, spawnZ+22), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40.0f, 0, spawnZ+5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30.0f, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20.0f, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10.0f, 0, spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10.0f, 0, spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20.0f, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30.0f, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40.0f, 0, spawnZ+5), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
			}
			
			//Boss
			
			else if (timer == 68 && !onoffSwitch){
			 // Turns on the boss component. The switch goes true so that the kill check can match.
			 bossa.enabled = true;
			onoffSwitch = true;
			}
			
			else if (timer > 69 && bossa.life <= 0 && onoffSwitch == true){ //Bossa killed.
			// The kill check needs timer above 69, so the boss's life is first read at tick 70,
			// two ticks after it was enabled. Once it matches, the jump to 5000 puts the counter
			// past every wave block.
			timer = 5000;
			onoffSwitch = false;
			}
			
			/**************************************************
			! -
			! - Finish Level
			! -
			***************************************************/
			
			else if (timer == 5003 && !onoffSwitch){
			// Three ticks after the kill (5000 to 5003), the player loses control and the HUD
			// fades. The dialog's hurt and closeAll fields are set before dialog 2 is started.
			scriptP.playerControl = false;
			HUD.inGame = false;
			HUD.fadeIn = true;
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 2;
			dialog.fadeInAll = true;
			paused = true;
			// Setting 5005 while paused stops this block from matching again. The counter resumes
			// from 5005 once dialogEnd = 2 lifts the pause, and no block matches any later value.
			timer = 5005;
			}
		
	}
	
	
}
