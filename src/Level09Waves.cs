/*
 * Runs this level as a script timed in seconds. Update counts whole seconds into timer, and each
 * fixed count runs one step: hiding the HUD, opening a dialog, spawning pooled enemies and scenery
 * in rows ahead of spawnZ, or enabling the boss. onoffSwitch must flip between consecutive steps,
 * so each step fires on only one frame. paused freezes the count while a dialog is open, and the
 * public dialogEnd field resumes play after the dialog closes. Awake caches the player and
 * scene-manager components that Start and Update use.
 */
using UnityEngine;

[System.Serializable]
public class Level09Waves : MonoBehaviour
{
	/// <summary>
	/// Overwritten in Awake by a lookup by name, so a value set in the Inspector is not kept.
	/// </summary>
	public GameObject sceneManager;
	public Transform alienDirection;
	/// <summary>
	/// Also replaced in Awake; only its scriptPlayer component is used, through scriptP.
	/// </summary>
	public GameObject player;
	public HUD HUD;
	public DialogSTSP09 dialog;
	/// <summary>
	/// Read every frame: 1 resumes play after the first dialog, 2 resumes after the closing one,
	/// and both branches set it to 3 so they run once. Any other value does nothing.
	/// </summary>
	public int dialogEnd;

	/// <summary>
	/// These prefabs are passed to ObjectPoolManager.CreatePooled with fixed offsets, and every
	/// instance takes alienDirection's rotation.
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
	/// Enabled at second 68; its life field is then polled each frame to detect the end of the
	/// fight.
	/// </summary>
	public scriptBossa bossa;
	
	/// <summary>
	/// While true, the second counter in Update stops advancing; dialog steps set it and the
	/// dialogEnd branches clear it.
	/// </summary>
	bool paused;
	/// <summary>
	/// Time.time at which the next second is counted; it starts at 0, so the first frame counts
	/// second 1.
	/// </summary>
	float oneSecond;
	/// <summary>
	/// Both a seconds counter and the script position; steps jump it ahead (to 6, 5000, 5005) to
	/// hold or skip ranges.
	/// </summary>
	int timer;
	
	int howManyWaves = 3;
	bool waveAstroidsA;
	float astroidPlusNextEnemy;
	int astroidChainSpawn;
	/// <summary>
	/// Each step requires the value the previous step left and then flips it. Example: at second 8
	/// it is false, the wave spawns and it becomes true, so later frames of second 8 fail the
	/// check.
	/// </summary>
	bool onoffSwitch;
	scriptSceneManager scriptSM;
	scriptPlayer scriptP;
	/// <summary>
	/// Base depth of the spawn rows; offsets like spawnZ + 20 are added to it after Start rescales
	/// it.
	/// </summary>
	float spawnZ = 30;
	/// <summary>
	/// Holds only the latest pooled instance, since each call overwrites it.
	/// </summary>
	GameObject spawner;
	
	void Awake()
	{
		// Both objects must exist under these names when Awake runs; GameObject.Find returns null
		// otherwise, and the GetComponent calls below would then throw.
		sceneManager = GameObject.Find("PrefabSceneManager");
		player = GameObject.Find("FeistyHamsterBase");
		scriptP = player.GetComponent (typeof(scriptPlayer)) as scriptPlayer;
		scriptSM = sceneManager.GetComponent (typeof(scriptSceneManager)) as scriptSceneManager;
	}
	
	void Start () 
	{
		// Control stays off through the opening until dialogEnd reaches 1.
		scriptP.playerControl = false;
		// Scales the depth by camera height against that reference height. Example: a camera y
		// equal to the reference keeps 30, and twice the reference gives 60.
		spawnZ = spawnZ * Camera.main.transform.position.y / 41.80861f;
	}
	
	void Update ()
	{
		// Does nothing until the second is due. When paused, oneSecond is not advanced, so the
		// first unpaused frame counts a second at once.
		if(Time.time < oneSecond)
		{
		}
		else if(paused==false)
		{
			timer++;
			oneSecond = Time.time + 1;
			// Logs every counted second to the Unity console.
			print (timer);
		}
		
		// Runs after the opening dialog: it restarts the counter, shows the HUD and gives control
		// back. Setting 3 keeps it from repeating.
		if(dialogEnd == 1)
		{
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 3;
		}
		else if(dialogEnd == 2)
		{
			// Runs after the closing dialog; player control is not restored here, and later
			// seconds match no step.
			paused = false;
			HUD.inGame = true;
			
			// Only raises the saved level, never lowers it. PlayerPrefs.GetInt returns 0 for a
			// missing key, so a new save gets 10.
			if(PlayerPrefs.GetInt("LVL") < 10)
				PlayerPrefs.SetInt("LVL", 10);
			scriptSM.bossKillCount = 0;
			dialogEnd = 3;
		}
		
		 // Steps form one if/else chain, so at most one runs per frame. At second 2 the HUD hides
		 // and fades in.
		 if(timer == 2 && onoffSwitch==false)	////////STARTS /////////////
		{
			HUD.inGame = false;
			HUD.fadeIn = true;
			onoffSwitch = true;
		}
		else if(timer == 4 && onoffSwitch==true)
		{
			// At second 4 the opening dialog is shown and the count is held at 6. Resetting the
			// switch to false matches the check at second 8, which comes two counted seconds after
			// the resume.
			scriptP.playerControl =  false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;

			timer = 6;
			paused = true;
			onoffSwitch = false;
		}
		
		else if(timer==8 && onoffSwitch==false)//////////////////////////WAVE 1///////////
		{
		// First wave at second 8: leaves on the right (positive x), pic objects on the left, at
		// depths from spawnZ + 15 to + 66.6.
		spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(24, 0, spawnZ + 15), alienDirection.rotation) as GameObject; 
			
		spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(46, 0, spawnZ + 20), alienDirection.rotation) as GameObject; 
			
		spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(56, 0, spawnZ + 33), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(39, 0, spawnZ + 35), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(pic, new Vector3(-54, 0, spawnZ + 28), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(pic, new Vector3(-25.5f, 0, spawnZ + 38), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(pic, new Vector3(-40, 0, spawnZ + 44), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(pic, new Vector3(-60, 0, spawnZ + 47.5f), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(pic, new Vector3(-10.5f, 0, spawnZ + 48.4f), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(pic, new Vector3(-27.3f, 0, spawnZ + 61), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(pic, new Vector3(-47, 0, spawnZ + 66.6f), alienDirection.rotation) as GameObject;
			
		onoffSwitch = true;
		}
		else if(timer==15 && onoffSwitch==true)
		{
		// Second 15: a denser leaf field, mostly on the right, with one small leaf on the left.
		spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(46.3f, 0, spawnZ + 20), alienDirection.rotation) as GameObject; 
			
		spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(9.7f, 0, spawnZ + 31), alienDirection.rotation) as GameObject; 
			
		spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(59, 0, spawnZ + 33.5f), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-43, 0, spawnZ + 37.6f), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(37.9f, 0, spawnZ + 38), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-7.5f, 0, spawnZ + 46.8f), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(57.5f, 0, spawnZ + 49.5f), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(22, 0, spawnZ + 58.5f), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(45.8f, 0, spawnZ + 67), alienDirection.rotation) as GameObject;
			
		onoffSwitch = false;
		}
		else if(timer==16 && onoffSwitch==false)
		{
		// Second 16: three aliens on the right, each a unit deeper than the last (+3, +4, +5).
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(30, 0, spawnZ + 3), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(38, 0, spawnZ + 4), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(45, 0, spawnZ + 5), alienDirection.rotation) as GameObject;	
			
		onoffSwitch = true;
		}
		
		
		else if(timer==22 && onoffSwitch==true)
		{
		// Second 22 mirrors second 16 to the left by negating x.
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-30, 0, spawnZ + 3), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-38, 0, spawnZ + 4), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-45, 0, spawnZ + 5), alienDirection.rotation) as GameObject;	

		
		onoffSwitch = false;
		}
		else if(timer==24 && onoffSwitch==false)
		{
		// Second 24: a row of ten across x from -40 to 40, with depth rising toward both edges
		// (spawnZ at x 0, spawnZ + 5 at ±40), forming a V, plus one leaf ahead.
		spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-33, 0, spawnZ + 20), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-40, 0, spawnZ + 5), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ + 4), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-20, 0, spawnZ + 3), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ + 2), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ + 2), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(20, 0, spawnZ + 3), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30, 0, spawnZ + 4), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(40, 0, spawnZ + 5), alienDirection.rotation) as GameObject;
			
		onoffSwitch = true;
		}
		else if(timer==26 && onoffSwitch==true)
		{
		// Second 26 repeats the V with a different mix of prefabs.
		spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(22, 0, spawnZ + 20), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-40, 0, spawnZ + 5), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ + 4), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-20, 0, spawnZ + 3), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ + 2), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10, 0, spawnZ + 2), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(20, 0, spawnZ + 3), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30, 0, spawnZ + 4), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(40, 0, spawnZ + 5), alienDirection.rotation) as GameObject;
			
		onoffSwitch = false;
		}
		else if(timer==28 && onoffSwitch==false)
		{
		// Second 28 reuses the depths of the second-15 leaf field with new x positions.
		spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(3, 0, spawnZ + 20), alienDirection.rotation) as GameObject; 
			
		spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(9.7f, 0, spawnZ + 31), alienDirection.rotation) as GameObject; 
			
		spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(34, 0, spawnZ + 33.5f), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-34, 0, spawnZ + 37.6f), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(55, 0, spawnZ + 38), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-8, 0, spawnZ + 46.8f), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(21, 0, spawnZ + 49.5f), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-22, 0, spawnZ + 58.5f), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(40, 0, spawnZ + 67), alienDirection.rotation) as GameObject;
			
		onoffSwitch = true;
		}
		
		
		else if(timer==30 && onoffSwitch==true)
		{
		// Second 30: one scarab on the left.
		spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-20, 0, spawnZ + 15), alienDirection.rotation) as GameObject;
			
		onoffSwitch = false;
		}
		
		
		else if(timer==35 && onoffSwitch==false)////////////// 35, -,38
		{
		// Second 35: this object is placed 20 units below the plane the others use (y is -20).
		spawner = ObjectPoolManager.CreatePooled(mushL, new Vector3(-35, -20, spawnZ + 25), alienDirection.rotation) as GameObject;
			
		onoffSwitch = true;
		}
		else if(timer==38 && onoffSwitch==true)////////////// 35,-, 38
		{
		// Second 38: one horneyGO in the center with a fish on each side 10 units deeper.
		spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(35, 0, spawnZ + 20), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(horneyGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20, 0, spawnZ + 10), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20, 0, spawnZ + 10), alienDirection.rotation) as GameObject;
			
		onoffSwitch = false;
		}
		else if(timer==40 && onoffSwitch==false)/////////////////40, -,43
		{
		// Second 40: another object below the plane and two flowers on the left at the base depth.
		spawner = ObjectPoolManager.CreatePooled(mushL, new Vector3(20, -20, spawnZ + 25), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-22, 0, spawnZ), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-37, 0, spawnZ), alienDirection.rotation) as GameObject;
			
		onoffSwitch = true;
		}
		else if(timer==43 && onoffSwitch==true)////////////// 40,-, 43
		{
		// Second 43: two fish on the left at the base depth.
		spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(-3, 0, spawnZ + 20), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation) as GameObject;
			
		onoffSwitch = false;
		}
		else if(timer==47 && onoffSwitch==false)////////////// 47, -,50
		{
		// Second 47: two flowers on the right and a big leaf on the left.
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-33, 0, spawnZ + 20), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(45, 0, spawnZ), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(17, 0, spawnZ), alienDirection.rotation) as GameObject;
			
		onoffSwitch = true;
		}
		else if(timer==50 && onoffSwitch==true)///////////// 47, -,50
		{
		// Second 50: a full leaf field spread over both sides.
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(15, 0, spawnZ + 20), alienDirection.rotation) as GameObject; 
			
		spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(-10, 0, spawnZ + 20), alienDirection.rotation) as GameObject; 
			
		spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(20, 0, spawnZ + 31), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(leafMid, new Vector3(-16, 0, spawnZ + 33.5f), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(-45, 0, spawnZ + 37.6f), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(2, 0, spawnZ + 38), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-30, 0, spawnZ + 46.8f), alienDirection.rotation) as GameObject; 
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(35, 0, spawnZ + 49.5f), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(leafSmall, new Vector3(30, 0, spawnZ + 58.5f), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-45, 0, spawnZ + 67), alienDirection.rotation) as GameObject;
		
		onoffSwitch = false;
		}

		else if(timer==58 && onoffSwitch==false)////////////// 58,-,63
		{
		// Second 58: nine ants in the same V as second 24, without its center gap.
		spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 5), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ + 4), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ + 3), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ + 2), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ + 2), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ + 3), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ + 4), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 5), alienDirection.rotation) as GameObject;
			
		onoffSwitch = true;
		}
		else if(timer==63 && onoffSwitch==true)////////////// 58,-,63
		{
		// Second 63: the same V of nine fish behind two big leaves.
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(15, 0, spawnZ + 20), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(leafBig, new Vector3(-24, 0, spawnZ + 30), alienDirection.rotation) as GameObject;

		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40, 0, spawnZ + 5), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ + 4), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20, 0, spawnZ + 3), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ + 2), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10, 0, spawnZ + 2), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20, 0, spawnZ + 3), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30, 0, spawnZ + 4), alienDirection.rotation) as GameObject;
		
		spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40, 0, spawnZ + 5), alienDirection.rotation) as GameObject;
			
		onoffSwitch = false;
		}

		
	
		else if(timer==68 && onoffSwitch==false)////////////// 68
		{
			// Second 68 starts the boss; the switch becomes true for the end check below.
			bossa.enabled = true;
			onoffSwitch = true;
		}
		else if(timer>69 && bossa.life<=0 && onoffSwitch==true)////////////// 5000
		{
			timer = 5000;
			onoffSwitch = false;
		}
		else if(timer==5003 && onoffSwitch==false)////////////// 5003
		{
			// Three seconds after the boss falls (5003), control and the HUD go off and the
			// closing dialog opens.
			scriptP.playerControl = false;
			HUD.inGame = false;
			HUD.fadeIn = true;
			
			// Resets these dialog fields before the closing dialog is opened.
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 2;
			dialog.fadeInAll = true;
			paused = true;
			
			// Paused at 5005, which no step matches, so nothing more happens until dialogEnd
			// becomes 2.
			timer = 5005;
		}
	}
}
