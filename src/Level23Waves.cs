/*
 * Runs a fixed, time-driven script for one level. A counter advanced about once per second in
 * Update indexes a long else-if chain that opens a dialog, spawns pooled enemy waves at set
 * positions, opens a closing dialog and finally records level progress. Awake finds the scene
 * manager and player by object name, and Start turns off player control and rescales the spawn
 * depth from the main camera's height. While a dialog is open the counter is frozen by paused. A
 * nonzero dialogEnd resumes it, and its value decides whether control returns, the counter jumps
 * ahead, or the boss kill count is cleared. A boolean toggled from step to step keeps most steps
 * to a single frame, even though the counter holds each value for a whole second.
 */
using System;
using UnityEngine;

[Serializable]
public class Level23Waves : MonoBehaviour
{
	/// <summary>
	/// Replaced in Awake by a lookup of the object named PrefabSceneManager, so a value set in the
	/// inspector is not kept.
	/// </summary>
	public GameObject sceneManager;
	public Transform alienDirection;

	/// <summary>
	/// Replaced in Awake by a lookup of the object named FeistyHamsterBase, the same way as
	/// sceneManager.
	/// </summary>
	public GameObject player;
	/// <summary>
	/// Must be assigned in the inspector; the schedule writes inGame and fadeIn on it to switch the
	/// HUD in and out of play.
	/// </summary>
	public HUD HUD;
	/// <summary>
	/// Must be assigned in the inspector; the schedule picks a dialog through whichDialog and
	/// starts it with fadeInAll.
	/// </summary>
	public DialogSTSP23 dialog;
	/// <summary>
	/// Polled every frame. A value of 1 resumes play and gives back control. A value of 2 does the
	/// same and also moves timer to 90. A value of 3 resumes play and clears scriptSM.bossKillCount
	/// without giving back control. Each handled value is reset to 0 so it acts once; any other
	/// value is left as it is and ignored. Nothing in this class sets it to a nonzero value.
	/// </summary>
	public int dialogEnd;

	/// <summary>
	/// eggGO, tentacleGO, alienGO, antsGO and fishGO are the prefabs the schedule in Update passes
	/// to ObjectPoolManager.CreatePooled.
	/// </summary>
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
	/// True while a dialog is open. It stops timer from advancing, and with it the whole schedule,
	/// since every step keys on an exact timer value.
	/// </summary>
	private bool paused;
	/// <summary>
	/// The Time.time at which timer may next advance. It starts at 0, so the first Update moves
	/// timer to 1 at once. It is not moved while paused, so on the first frame after a dialog ends
	/// Time.time is already past it and timer advances immediately rather than a second later.
	/// </summary>
	private float oneSecond = 0;
	/// <summary>
	/// Advances by one per tick and is set directly to 6 and to 90 at two points; every scheduled
	/// step matches one exact value of it.
	/// </summary>
	private int timer = 0;
	private int howManyWaves = 3;
	private bool waveAstroidsA = false;
	private float astroidPlusNextEnemy = 0;
	private int astroidChainSpawn = 0;
	/// <summary>
	/// The expected values alternate false, true, false along the chain, except that the steps at
	/// 20 and 21 both expect true. A step added in between must keep this alternation, because
	/// whatever value it leaves is what the next step tests.
	/// </summary>
	private bool onoffSwitch;

	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	/// <summary>
	/// Base depth for every spawn, 30 until Start rescales it; each spawn z is this plus a fixed
	/// offset.
	/// </summary>
	private float spawnZ = 30;
	private GameObject spawner;


	/// <summary>
	/// If either named object is missing, GameObject.Find returns null and the GetComponent call on
	/// it throws, so both objects must exist in the scene.
	/// </summary>
	public virtual void Awake()
	{
		sceneManager = (GameObject)GameObject.Find("PrefabSceneManager");
		player = (GameObject)GameObject.Find("FeistyHamsterBase");
		scriptP = (scriptPlayer)player.GetComponent(typeof(scriptPlayer));
		scriptSM = (scriptSceneManager)sceneManager.GetComponent(typeof(scriptSceneManager));
	}

	/// <summary>
	/// Control stays off from here until dialog 1 ends and dialogEnd hands it back.
	/// </summary>
	public virtual void Start()
	{
		scriptP.playerControl = false;
		// Scales by camera height relative to 41.80861. At that height spawnZ stays 30, at
		// 83.61722 it becomes 60, and at 20.904305 it becomes 15. This runs once, so later camera
		// moves do not change it.
		spawnZ = spawnZ * Camera.main.transform.position.y / 41.80861F;
	}

	/// <summary>
	/// Each frame advances the clock, applies any dialog result, then tests the schedule. Because
	/// the steps form one else-if chain, at most one of them runs per frame, and none runs while
	/// timer sits between listed values.
	/// </summary>
	public virtual void Update()
	{
		// Adds exactly one per passing test, not the elapsed seconds, so a long frame never makes
		// timer skip a value the steps below wait for.
		if (Time.time >= oneSecond && !paused)
		{
			timer++;
			oneSecond = Time.time + 1;
			// Writes the new timer value to the Unity console on each advance.
			print(timer);
		}

		// Handled after the clock test, so on the frame play resumes timer does not move yet; it
		// advances on the next frame because oneSecond is stale.
		if (dialogEnd == 1)
		{
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;
		}
		else if (dialogEnd == 2)
		{
			// Moves timer to 90 so the next advance lands on 91, the step that records progress.
			// For example, after the closing dialog timer is frozen at 64; dialogEnd becomes 2,
			// timer is set to 90, and on the next frame the stale oneSecond lets it reach 91 at
			// once.
			paused = false;
			timer = 90;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;
		}
		else if (dialogEnd == 3)
		{
			// Unlike the other two cases, this one leaves scriptP.playerControl and timer as they
			// are.
			paused = false;
			scriptSM.bossKillCount = 0;
			HUD.inGame = true;
			dialogEnd = 0;
		}

		//WARNING
		if (timer == 2 && !onoffSwitch)
		{
			// On the second tick the HUD leaves game mode and starts fading. The switch goes true
			// so the step at 4 can follow.
			HUD.inGame = false;
			HUD.fadeIn = true;
			onoffSwitch = true;
		}
		else if (timer == 4 && onoffSwitch == true)
		{
			// Opens dialog 1 and freezes the schedule; control is already off from Start, and this
			// keeps it off.
			scriptP.playerControl = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;
			// Jumps timer from 4 to 6 before pausing, so after play resumes the next two advances
			// give 7 and then 8, where the eggs spawn.
			timer = 6;
			paused = true;
			onoffSwitch = false;
		}
		//EGGS
		else if (timer == 8 && !onoffSwitch)
		{
			// Ten eggs at y -20, spread over x from -50 to 48 and z offsets from 10 to 72 beyond
			// spawnZ. Every spawn uses Quaternion.Euler(0, 180, 0), a half turn about the vertical
			// axis, so its forward points along world -Z. spawner only ever holds the object from
			// the latest call.
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-20, -20, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(15, -20, spawnZ+13), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-30, -20, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(43, -20, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-2, -20, spawnZ+31), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(25, -20, spawnZ+46), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-50, -20, spawnZ+53), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(6, -20, spawnZ+60), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-28, -20, spawnZ+68), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(48, -20, spawnZ+72), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = true;
		}

		//TENTACLES
		else if (timer == 9 && onoffSwitch == true)
		{
			// Two tentacles mirrored at x -20 and 20, ten units beyond spawnZ, one tick after the
			// eggs.
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-20, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(20, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = false;	
		}


		//ALIEN FRONT WAVE 1

		else if (timer == 15 && !onoffSwitch)
		{
		// Left half of the alien line: two aliens per tick, x from -55 to -10 in steps of 5 over
		// ticks 15 to 19, all at depth spawnZ, ten in total.
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-55, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		onoffSwitch = true;
		}
		else if (timer == 16 && onoffSwitch == true)
		{
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-45, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		onoffSwitch = false;
		}
		else if (timer == 17 && !onoffSwitch)
		{
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-35, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		onoffSwitch = true;
		}
		else if (timer == 18 && onoffSwitch == true)
		{
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		onoffSwitch = false;
		}
		else if (timer == 19 && !onoffSwitch)
		{
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-15, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		onoffSwitch = true;
		}
		else if (timer == 20 && onoffSwitch == true)
		{
		// The right half starts at 55 and walks inward to 10 over ticks 20 to 24, mirroring the
		// left. This step leaves the switch true, and the step at 21 tests for true, so the chain
		// continues from here.
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(55, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		onoffSwitch = true;
		}
		else if (timer == 21 && onoffSwitch == true)
		{
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(45, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		onoffSwitch = false;
		}
		else if (timer == 22 && !onoffSwitch)
		{
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(35, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		onoffSwitch = true;
		}
		else if (timer == 23 && onoffSwitch == true)
		{
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		onoffSwitch = false;
		}
		else if (timer == 24 && !onoffSwitch)
		{
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(15, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
		onoffSwitch = true;
		}

		//EGG WAVE 2

		else if (timer == 27 && onoffSwitch == true)
		{
			// The same ten egg positions as the first egg wave, except the last two, which sit at
			// z offsets 62 and 64 instead of 68 and 72.
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-20, -20, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(15, -20, spawnZ+13), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-30, -20, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(43, -20, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-2, -20, spawnZ+31), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(25, -20, spawnZ+46), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-50, -20, spawnZ+53), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(6, -20, spawnZ+60), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-28, -20, spawnZ+62), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(48, -20, spawnZ+64), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = false;
		}
		
		//EMPTY TIME
		
		//ANTS WAVE 3
		else if (timer == 30 && !onoffSwitch)
		{
			// Fifteen ants across x from -40 to 40, staggered in depth by offsets from 0 to 28.
			// The fish bursts below reuse this exact layout.
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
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
		
		//TENTACLES short flip switch
		else if (timer == 37 && onoffSwitch == true)
		{
			// A second tentacle pair at x -50 and 50, wider than the pair at tick 9, seven ticks
			// after the ants.
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-50, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(50, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = false;
		}
		
		//FISH WAVE 1
		else if (timer == 46 && !onoffSwitch)
		{
			// Fish arrive in bursts of fifteen every two ticks from 46 to 58: seven bursts and 105
			// fish in all. The switch flips on every burst, so the odd ticks between them match no
			// step.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = true;
		}
		//FISH WAVE 1 two seconds later
		else if (timer == 48 && onoffSwitch == true)
		{
			// Repeats the burst at 46 at the same positions and returns the switch to false for
			// the burst at 50.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = false;
		}
		//FISH WAVE 2
		else if (timer == 50 && !onoffSwitch)
		{
			// Third burst, at the same fifteen positions.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = true;
		}
		//FISH WAVE 2 two seconds later
		else if (timer == 52 && onoffSwitch == true)
		{
			// Fourth burst; the switch goes back to false for tick 54.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = false;
		}
		//FISH WAVE 3
		else if (timer == 54 && !onoffSwitch)
		{
			// Fifth burst.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = true;
		}
		//FISH WAVE 3 two seconds later
		else if (timer == 56 && onoffSwitch == true)
		{
			// Sixth burst; it sets the switch false, which the last burst at 58 expects.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = false;
		}
		//FISH WAVE 4
		else if (timer == 58 && !onoffSwitch)
		{
			// Last fish burst. It leaves the switch true, which the closing step at 64 expects,
			// with five empty ticks before it.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40, 0, spawnZ+28), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ+4), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ+18), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20, 0, spawnZ+20), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15, 0, spawnZ+12), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ+8), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0, spawnZ+26), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10, 0, spawnZ+14), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15, 0, spawnZ+10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20, 0, spawnZ+22), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25, 0, spawnZ+2), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30, 0, spawnZ+16), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ+24), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40, 0, spawnZ+6), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = true;
		}
		//END OF WAVES DIALOG
		else if (timer == 64 && onoffSwitch == true)
		{
			// Closing sequence: control is turned off, the HUD fades out of game mode, and dialog
			// 2 opens.
			scriptP.playerControl = false;
			HUD.inGame = false;
			HUD.fadeIn = true;
			// hurt and closeAll are reset on the dialog before it fades in; the opening dialog at
			// tick 4 did not set them.
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 2;
			dialog.fadeInAll = true;
			// Freezes timer at 64 until dialogEnd is set. With 2 it jumps to 90 and reaches 91 on
			// the next frame. With 1 it counts on from 64 and reaches 91 after 27 more advances.
			// With 3 it also counts on, but control stays off.
			paused = true;
			onoffSwitch = false;
		}
		else if (timer == 91 && !onoffSwitch)
		{
			// GetInt returns 0 when the key is absent, so a first run stores 24. The value only
			// rises here: a stored 20 becomes 24, and a stored 30 is left alone.
			if (PlayerPrefs.GetInt("LVL") < 24) PlayerPrefs.SetInt("LVL", 24);
			// Cleared here as well as in the dialogEnd == 3 case.
			scriptSM.bossKillCount = 0;
			// No later step exists, so after this the schedule is finished, though timer keeps
			// counting.
			onoffSwitch = true;
		}
	}
}
