/*
 * Runs a timed level script. Update counts whole seconds of unpaused play and, at fixed second
 * marks, fades the HUD, opens two dialogs and spawns batches of pooled objects in rows in front of
 * the camera. Awake caches the player and scene-manager scripts, then Start blocks player control
 * and scales the spawn depth from the camera height. The public dialogEnd field is set from
 * outside; Update reacts to values 1 and 2 once each by resuming play. Each spawn step fires only
 * while timer holds its value and onoffSwitch holds the expected state, and the step then flips
 * the switch.
 */
using UnityEngine;
using System;

[Serializable]
public class Level08Waves : MonoBehaviour {
	//HUD
	public GameObject sceneManager;
	public Transform alienDirection;
	public GameObject player;
	public HUD HUD;
	public DialogSTSP08 dialog;
	/// <summary>
	/// Update acts only on 1 and 2 and then sets the field to 3, so each reaction runs a single
	/// time; 0 and 3 are ignored.
	/// </summary>
	public int dialogEnd;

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

	//Private Vars
	//------------------------------------
	private bool paused;
	/// <summary>
	/// Time.time at which the next tick is due; it starts at 0, so the first unpaused frame ticks
	/// at once and timer becomes 1.
	/// </summary>
	private float oneSecond;
	/// <summary>
	/// Counted seconds, checked for exact equality against the schedule in Update; the dialog steps
	/// jump it to 6 and to 5005, so values in between are skipped entirely.
	/// </summary>
	private int timer;
	private int howManyWaves;
	private bool waveAstroidsA;
	private float astroidPlusNextEnemy;
	private int astroidChainSpawn;
	/// <summary>
	/// Each schedule step needs a given state of this switch and flips it. Timer keeps the same
	/// value for about a second of frames, so the flip lets a batch spawn on the first of those
	/// frames only. For example, at 8 the switch is false, the leaves spawn and it turns true;
	/// later frames at 8 fail the test, and the step at 10 needs true. A new step has to keep this
	/// alternation.
	/// </summary>
	private bool onoffSwitch;
	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;

	//HUD
	private float spawnZ;

	//GameObjectPooling
	private GameObject spawner;

	//-------------------------------------

	public Level08Waves(){
		howManyWaves = 3;

		//HUD
		spawnZ = 30;
	}
	/// <summary>
	/// Awake runs before Start, so scriptP is already cached when Start clears playerControl. Both
	/// objects are looked up by exact name, and if either is missing GetComponent is called on null
	/// and throws.
	/// </summary>
	public void Awake(){
		sceneManager = GameObject.Find ("PrefabSceneManager");
		player = GameObject.Find("FeistyHamsterBase");;
		scriptP = (scriptPlayer) player.GetComponent (typeof(scriptPlayer));
		scriptSM = (scriptSceneManager)sceneManager.GetComponent(typeof(scriptSceneManager));
	}
	/// <summary>
	/// Control stays off until the first dialog ends with dialogEnd 1. The next line scales spawnZ
	/// by the camera height over a fixed divisor: a camera at exactly that height keeps 30, and one
	/// twice as high gives 60.
	/// </summary>
	public void Start () {
		scriptP.playerControl = false;

		//HUD
		spawnZ = spawnZ * Camera.main.transform.position.y / 41.80861f;
	}
	public void Update () {
		// While paused, oneSecond is not moved on, so the first unpaused frame ticks at once
		// instead of waiting a full second.
		if (Time.time >= oneSecond && !paused) {
			timer++;
			oneSecond = Time.time + 1;
			// Logs every tick to the console.
			print (timer);
		}

		// End of the first dialog: the clock restarts, the HUD returns to in-game mode and the
		// player gets control.
		if (dialogEnd == 1) {
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 3;
		} else if (dialogEnd == 2) {
			// End of the closing dialog. The clock resumes, but timer is past every step by now,
			// and player control is not given back here.
			paused = false;
			HUD.inGame = true;
			// The saved level only ever rises: 9 is written only when the stored value is lower,
			// and GetInt returns 0 for a missing key, so a first save also writes 9.
			if (PlayerPrefs.GetInt ("LVL") < 9) {
				PlayerPrefs.SetInt ("LVL", 9);
			}
			scriptSM.bossKillCount = 0;
			dialogEnd = 3;
		}

		//------------------------------
		if (timer == 2 && !onoffSwitch) {
			HUD.inGame = false;
			HUD.fadeIn = true;
			onoffSwitch = true;
		} else if (timer == 4 && onoffSwitch == true) {
			// At second 4 player control is removed, dialog 1 opens and the clock pauses.
			scriptP.playerControl = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;
			// Timer waits at 6 until dialogEnd 1 unpauses it. The next two ticks give 7 and then
			// 8, and the switch is reset to false so the step at 8 matches.
			timer = 6;
			paused = true;
			onoffSwitch = false;
			}
		else if (timer == 8 && !onoffSwitch) {
			// Every spawn here uses alienDirection's rotation and places items by x across the
			// field and by spawnZ plus an offset in depth. The spawner field is overwritten by
			// each call and the returned object is not used again.
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (-15, 0, spawnZ + 20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafBig, new Vector3 (40, 0, spawnZ + 15), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafMid, new Vector3 (20, 0, spawnZ + 20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (-42, 0, spawnZ + 25), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafBig, new Vector3 (-30, 0, spawnZ + 30), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		} else if (timer == 10 && onoffSwitch == true) {
			spawner = ObjectPoolManager.CreatePooled (leafMid, new Vector3 (35, 0, spawnZ + 10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (-5, 0, spawnZ + 18), alienDirection.rotation) as GameObject;
			// Here and at 62, flowerIGO is placed exactly at spawnZ, like most enemy spawns, while
			// leaves use positive depth offsets.
			spawner = ObjectPoolManager.CreatePooled (flowerIGO, new Vector3 (20, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		} else if (timer == 13 && !onoffSwitch) {
			spawner = ObjectPoolManager.CreatePooled (leafMid, new Vector3 (-38, 0, spawnZ + 10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (-20, 0, spawnZ + 18), alienDirection.rotation) as GameObject;
			// Four versGO in a diagonal that steps x and z by 2 each (x 5 to 11, offset 0 to 6),
			// plus one more at x 15, offset 4.
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (5, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (7, 0, spawnZ + 2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (9, 0, spawnZ + 4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (11, 0, spawnZ + 6), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (15, 0, spawnZ + 4), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		} else if (timer == 14 && onoffSwitch == true) {
			// A single bunnyBGO at x 20, the same x as the flower from the step at 10.
			spawner = ObjectPoolManager.CreatePooled (bunnyBGO, new Vector3 (20, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		} else if (timer == 18 && !onoffSwitch) {
			// Nine fish in a V spread from x -40 to 40 in steps of 10. The depth offset is 0 at
			// the centre and grows to 5 at the ends: ±10 gives 2, ±20 gives 3, ±30 gives 4 and ±40
			// gives 5.
			spawner = ObjectPoolManager.CreatePooled (fishGO, new Vector3 (-40, 0, spawnZ+5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (fishGO, new Vector3 (-30, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (fishGO, new Vector3 (-20, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (fishGO, new Vector3 (-10, 0, spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (fishGO, new Vector3 (0, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (fishGO, new Vector3 (10, 0, spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (fishGO, new Vector3 (20, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (fishGO, new Vector3 (30, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (fishGO, new Vector3 (40, 0, spawnZ+5), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		} else if (timer == 19 && onoffSwitch == true) {
			// The mushroom is spawned at y -20; every other object in this schedule uses y 0, and
			// mushR at 57 uses -20 too.
			spawner = ObjectPoolManager.CreatePooled (mushL, new Vector3 (-32, -20, spawnZ + 25), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafBig, new Vector3 (40, 0, spawnZ + 15), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafMid, new Vector3 (20, 0, spawnZ + 20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (35, 0, spawnZ + 37), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafBig, new Vector3 (26, 0, spawnZ + 30), alienDirection.rotation) as GameObject;
			// Repeats the V from second 18 with nine versGO, spawned in the same second as the
			// leaves and mushroom.
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (-40, 0, spawnZ+5), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (-30, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (-20, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (-10, 0, spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (0, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (10, 0, spawnZ+2), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (20, 0, spawnZ+3), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (30, 0, spawnZ+4), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (40, 0, spawnZ+5), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		} else if (timer == 21 && !onoffSwitch) {
			// At second 21 one scarabGO is spawned at the centre, x 0.
			spawner = ObjectPoolManager.CreatePooled (scarabGO, new Vector3 (0, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		} else if (timer == 26 && onoffSwitch == true) {
			// Two rows of five pics at x -45, -25, 0, 25 and 45, the first row at offset 10 and
			// the second at offset 30.
			spawner = ObjectPoolManager.CreatePooled (pic, new Vector3 (-45, 0, spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (pic, new Vector3 (-25, 0, spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (pic, new Vector3 (0, 0, spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (pic, new Vector3 (25, 0, spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (pic, new Vector3 (45, 0, spawnZ+10), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (pic, new Vector3 (-45, 0, spawnZ+30), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (pic, new Vector3 (-25, 0, spawnZ+30), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (pic, new Vector3 (0, 0, spawnZ+30), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (pic, new Vector3 (25, 0, spawnZ+30), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (pic, new Vector3 (45, 0, spawnZ+30), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		} else if (timer == 30 && !onoffSwitch) {
			// Eight leaves, four on each side of x 0, at offsets from 15 to 30.
			spawner = ObjectPoolManager.CreatePooled (leafBig, new Vector3 (40, 0, spawnZ + 15), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (20, 0, spawnZ + 20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafMid, new Vector3 (35, 0, spawnZ + 25), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafBig, new Vector3 (26, 0, spawnZ + 30), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (-40, 0, spawnZ + 15), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafMid, new Vector3 (-20, 0, spawnZ + 20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafBig, new Vector3 (-35, 0, spawnZ + 25), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (-26, 0, spawnZ + 30), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		} else if (timer == 40 && onoffSwitch == true) {
			// A row of five bunnyGGO on the same x slots as the pic grid, all at depth spawnZ.
			spawner = ObjectPoolManager.CreatePooled (bunnyGGO, new Vector3 (-45, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (bunnyGGO, new Vector3 (-25, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (bunnyGGO, new Vector3 (0, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (bunnyGGO, new Vector3 (25, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (bunnyGGO, new Vector3 (45, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		} else if (timer == 43 && !onoffSwitch) {
			// Five aliens at depth spawnZ, mixed with three leaves placed deeper.
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (40, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (20, 0, spawnZ + 20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (35, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (26, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (-40, 0, spawnZ + 15), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (-20, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafBig, new Vector3 (-35, 0, spawnZ + 25), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (-26, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		} else if (timer == 47 && onoffSwitch == true) {
			// The row from second 40 again, this time with bunnyBGO.
			spawner = ObjectPoolManager.CreatePooled (bunnyBGO, new Vector3 (-45, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (bunnyBGO, new Vector3 (-25, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (bunnyBGO, new Vector3 (0, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (bunnyBGO, new Vector3 (25, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (bunnyBGO, new Vector3 (45, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		} else if (timer == 50 && !onoffSwitch) {
			// One pic and three leaves at offsets between 17 and 27.
			spawner = ObjectPoolManager.CreatePooled (pic, new Vector3 (40, 0, spawnZ + 20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (-7, 0, spawnZ + 17), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafBig, new Vector3 (-40, 0, spawnZ + 23), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (-20, 0, spawnZ + 27), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		} else if (timer == 55 && onoffSwitch == true) {
			// A full row of five aliens on the standard x slots.
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (-45, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (-25, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (0, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (25, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (45, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		} else if (timer == 57 && !onoffSwitch) {
			// A fish with mushR at y -20 and two leaves.
			spawner = ObjectPoolManager.CreatePooled (fishGO, new Vector3 (40, 0, spawnZ + 20), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (mushR, new Vector3 (-30, -20, spawnZ + 30), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafBig, new Vector3 (40, 0, spawnZ + 23), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (-20, 0, spawnZ + 27), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		} else if (timer == 60 && onoffSwitch == true) {
			// The bunnyGGO here gets a fixed yaw of -145 degrees instead of alienDirection's
			// rotation. The step at 63 mirrors this batch in x, with yaw +145 at x -40.
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (-45, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (-25, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (bunnyGGO, new Vector3 (40, 0, spawnZ), Quaternion.Euler(0, -145, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (25, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (bunnyBGO, new Vector3 (45, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		} else if (timer == 62 && !onoffSwitch) {
			// One leaf and three flowers at x 40, 0 and -40.
			spawner = ObjectPoolManager.CreatePooled (leafSmall, new Vector3 (-20, 0, spawnZ + 27), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (flowerIGO, new Vector3 (40, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (flowerIGO, new Vector3 (0, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (flowerIGO, new Vector3 (-40, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = true;
		} else if (timer == 63 && onoffSwitch == true) {
			// Mirror image of the batch at second 60: each x is negated and the bunnyGGO yaw is
			// flipped.
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (45, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (versGO, new Vector3 (25, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (bunnyGGO, new Vector3 (-40, 0, spawnZ), Quaternion.Euler(0, 145, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (alienGO, new Vector3 (-25, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled (bunnyBGO, new Vector3 (-45, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		} else if (timer == 79 && !onoffSwitch) {
			// At second 79 control is removed, the HUD fade starts, the dialog fields are reset
			// and dialog 2 opens. Setting timer to 5005 means no step can match again, so the
			// switch does not need to flip. Play resumes through dialogEnd 2.
			scriptP.playerControl = false;
			HUD.inGame = false;
			HUD.fadeIn = true;
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 2;
			dialog.fadeInAll = true;
			paused = true;
			timer = 5005;
		}
			//-----------------------------------
	}
}
