/// <summary>
/// Runs level five as a fixed timeline. Update counts whole seconds and runs a chain of steps on
/// exact second values: fading in the HUD, opening dialogs, and spawning enemy formations from
/// ObjectPoolManager along a row at depth spawnZ. Awake finds the player and scene manager by name,
/// and Start locks player control and scales spawnZ to the camera height. The counter freezes while
/// a dialog is open, and outside code resumes it by writing 1 or 2 into dialogEnd. The last step
/// stores level six as reached in PlayerPrefs and clears the scene manager's boss kill count.
/// </summary>
[System.Serializable]
public class Level05Waves : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject sceneManager;
	public UnityEngine.Transform alienDirection;
	public UnityEngine.GameObject player;
	public HUD HUD;
	public DialogSTSP05 dialog;

	/// <summary>
	/// Handshake read by Update. A value of 1 resumes the timeline where it paused. A value of 2
	/// resumes and moves the counter to 90, so the closing step runs one second later. Update then
	/// sets 3, so each value takes effect once; any other value does nothing.
	/// </summary>
	public int dialogEnd;

	public UnityEngine.GameObject alienGO;
	public UnityEngine.GameObject antsGO;
	public UnityEngine.GameObject astroidAGO;
	public UnityEngine.GameObject astroidBGO;
	public UnityEngine.GameObject astroidCGO;
	public UnityEngine.GameObject astroidDGO;
	public UnityEngine.GameObject astroidEGO;
	public UnityEngine.GameObject astroidFGO;
	public UnityEngine.GameObject astroidGGO;
	public UnityEngine.GameObject bunnyBGO;
	public UnityEngine.GameObject bunnyGGO;
	public UnityEngine.GameObject bunnyPGO;
	public UnityEngine.GameObject fishGO;
	public UnityEngine.GameObject flowerIGO;
	public UnityEngine.GameObject horneyGO;
	public UnityEngine.GameObject scarabGO;
	public UnityEngine.GameObject versGO;
	/// <summary>
	/// While true the second counter stops, which holds the chain on a dialog step until dialogEnd
	/// releases it.
	/// </summary>
	private bool paused;
	/// <summary>
	/// Time.time at which timer next ticks. Starting at 0 makes the very first Update tick timer to
	/// 1.
	/// </summary>
	private float oneSecond;
	/// <summary>
	/// Whole seconds counted while unpaused. Each step fires only on one exact value, so any code
	/// that jumps the counter past a value skips that step.
	/// </summary>
	private int timer;
	private int howManyWaves = 3;
	
	private bool waveAstroidsA;
	private float astroidPlusNextEnemy;
	private int astroidChainSpawn;
	/// <summary>
	/// Each step requires the opposite of the value the previous step left, then flips it. This way
	/// a step fires on only one frame of its second, although Update runs many frames per second. A
	/// new step must keep this alternation, or it will fire on every frame of its second or never
	/// fire.
	/// </summary>
	private bool onoffSwitch;
	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	/// <summary>
	/// Depth at which every wave appears; Start rescales it before any spawn happens.
	/// </summary>
	private float spawnZ = 30;
	private UnityEngine.GameObject spawner;

	public virtual void  Awake (){
		
		// GameObject.Find returns null when no object has that name, and the GetComponent calls
		// below would then throw.
		sceneManager = UnityEngine.GameObject.Find("PrefabSceneManager");	
		player = UnityEngine.GameObject.Find("FeistyHamsterBase");
		// Awake runs before Start, so scriptP is ready when Start clears playerControl.
		scriptP = (scriptPlayer)player.GetComponent(typeof(scriptPlayer));	
		scriptSM = (scriptSceneManager)sceneManager.GetComponent(typeof(scriptSceneManager));	

	}

	public virtual void  Start (){
		
		// Control stays off through the opening fade and the first dialog, until dialogEnd turns
		// it back on.
		scriptP.playerControl = false;
		// Scales the depth by camera height. At a camera y of 41.80861 it stays 30, and at twice
		// that height it becomes about 60, so depth keeps the same ratio to camera height.
		spawnZ *= UnityEngine.Camera.main.transform.position.y / 41.80861f;
	}


	public virtual void  Update (){
		
		// Ticks at most once per frame, so a long frame adds one second, not several. oneSecond is
		// reset from the current time rather than advanced by one.
		if ( (UnityEngine.Time.time >= oneSecond) && ! paused) 
		{
			timer++;
			oneSecond = UnityEngine.Time.time + 1;
		}
		
		// Setting dialogEnd to 3 in the same frame keeps this resume from repeating on later
		// frames.
		if(dialogEnd == 1)
		{
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 3;
		}
		
		else if(dialogEnd == 2)
		{
			paused = false;
			// Setting 90 makes the next tick reach 91, the closing step. If the first dialog
			// returns 2, every wave from second 8 to 68 is skipped.
			timer = 90;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 3;
		}
		
		// Because of else-if, at most one step runs per frame. Example: at second 2 with the flag
		// false, the HUD fades in and the flag becomes true, so later frames of second 2 fail the
		// test. Second 3 matches nothing.
		if(timer == 2 && !onoffSwitch)
		{
			HUD.inGame = false;
			HUD.fadeIn = true;
			onoffSwitch = true;
		} 

		else if(timer == 4 && onoffSwitch == true) 
		{
			// First dialog. The timer is forced to 6 and paused, so it holds at 6 until released,
			// then counts 7 and 8, and the first vers wave appears at 8.
			scriptP.playerControl = false;
			dialog.talkOrExclam = 1;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;			
			timer = 6;
			paused = true;
			onoffSwitch = false;
		}
		
		//spawn some vers
		else if(timer == 8 && !onoffSwitch) 
		{ 	
			// Every spawn varies only x, with y at 0 and z at spawnZ, and faces along
			// alienDirection's rotation. spawner keeps only the last object created.
			spawner = ObjectPoolManager.CreatePooled(versGO, new UnityEngine.Vector3(45, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new UnityEngine.Vector3(0, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new UnityEngine.Vector3(-45, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	

			onoffSwitch = true;
		}
		
		else if(timer == 9 && onoffSwitch == true) 
		{ 
			// Second burst fills the gaps at ±25 between the first burst's 0 and ±45; second 10
			// adds ±10 and ±30.
			spawner = ObjectPoolManager.CreatePooled(versGO, new UnityEngine.Vector3(-25, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new UnityEngine.Vector3(25, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			
			onoffSwitch = false;
		}
		
		else if(timer == 10 && !onoffSwitch) 
		{ 	
			spawner = ObjectPoolManager.CreatePooled(versGO, new UnityEngine.Vector3(-10, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new UnityEngine.Vector3(10, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new UnityEngine.Vector3(-30, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(versGO, new UnityEngine.Vector3(30, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	

			onoffSwitch = true;
		}		
		
		else if(timer == 15 && onoffSwitch == true) 
		{			
			// Seconds 15 to 19 place two aliens per second at scattered x positions, on
			// alternating flag values.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(-38, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(-30, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	

			onoffSwitch = false;
		}
		
		else if(timer == 16 && !onoffSwitch) 
		{ 					
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(-20, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(10, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			
			onoffSwitch = true;
		}
		
		else if(timer == 17 && onoffSwitch == true) 
		{ 	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(20, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(30, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	

			onoffSwitch = false;
		}
		
		else if(timer == 18 && !onoffSwitch) 
		{ 	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(38, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(25, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	

			onoffSwitch = true;
		}		
		
		else if(timer == 19 && onoffSwitch == true) 
		{ 		
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(15, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(5, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	

			onoffSwitch = false;
		}
		
		
		//now a line of 6
		else if(timer == 22 && !onoffSwitch) 
		{ 					
			// Six aliens at ±20, ±30 and ±38, leaving an open lane between -20 and 20.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(-38, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(-30, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(-20, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(20, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(30, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(38, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	

			onoffSwitch = true;
		}
		
		else if(timer == 26 && onoffSwitch == true) 
		{ 				
			// Seconds 26 to 28 send fish in three bursts: a left group, its mirror on the right,
			// then a centre group at -10, 0 and 10.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(-25, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(-19, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(-12, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			
			onoffSwitch = false;
		}
		
		else if(timer == 27 && !onoffSwitch) 
		{ 	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(25, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(19, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(12, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			
			onoffSwitch = true;
		}
		
		else if(timer == 28 && onoffSwitch == true) 
		{ 	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(-10, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(0, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(10, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			
			onoffSwitch = false;
		}
		
		else if(timer == 29 && !onoffSwitch) 
		{ 		
			// Five aliens packed 5 apart from -10 to 10, followed by a single vers at centre at
			// second 30.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(-10, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(-5, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(0, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(5, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(10, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			onoffSwitch = true;
		}
		
		else if(timer == 30 && onoffSwitch == true) 
		{ 	
			spawner = ObjectPoolManager.CreatePooled(versGO, new UnityEngine.Vector3(0, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			
			onoffSwitch = false;
		}
	
		else if(timer == 31 && !onoffSwitch) 
		{ 
			// Seconds 31 and 32 scatter pairs of aliens, first right of centre and then left.
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(5, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(15, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			
			onoffSwitch = true;
		}
		
		else if(timer == 32 && onoffSwitch == true) 
		{ 	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(-22, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(alienGO, new UnityEngine.Vector3(-7, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			
			onoffSwitch = false;
		}
		
		else if(timer == 34 && !onoffSwitch) 
		{ 	
			// Nine fish spaced 10 apart, from -40 to 40, spanning the full width used by the other
			// waves.
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(-40, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(-30, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(-20, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(-10, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(0, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(10, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(20, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(30, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(40, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			onoffSwitch = true;
		}	
		
		
		//spawn a hornet
		else if(timer == 36 && onoffSwitch == true) 
		{ 				
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new UnityEngine.Vector3(0, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			
			onoffSwitch = false;
		}		
		
		//spawn a scarab
		else if(timer == 47 && !onoffSwitch) 
		{ 	
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new UnityEngine.Vector3(0, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			onoffSwitch = true;
		}	
		
		//spawn some flowers
		else if(timer == 50 && onoffSwitch == true) 
		{ 	
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new UnityEngine.Vector3(-40, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(flowerIGO, new UnityEngine.Vector3(40, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;
			onoffSwitch = false;
		}	
		
		
		else if(timer == 61 && !onoffSwitch) 
		{ 					
			// One horney at centre, flanked by fish at ±17. Second 62 adds fish at ±22, and second
			// 68 adds fish at ±14.
			spawner = ObjectPoolManager.CreatePooled(horneyGO, new UnityEngine.Vector3(0, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(-17, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(17, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	

			onoffSwitch = true;
		}
		
		else if(timer == 62 && onoffSwitch == true) 
		{ 	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(-22, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(22, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			onoffSwitch = false;
		}
		//extra line of fish
		else if(timer == 68 && !onoffSwitch) 
		{ 	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(-14, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			spawner = ObjectPoolManager.CreatePooled(fishGO, new UnityEngine.Vector3(14, 0, spawnZ), alienDirection.rotation) as UnityEngine.GameObject;	
			onoffSwitch = true;
		}
		
		//boss dialog
		else if(timer == 76 && onoffSwitch == true) 
		{ 
			// Boss dialog. It pauses the same way as the first dialog but leaves timer at 76. With
			// dialogEnd 1 the count resumes from 76 and reaches 91 fifteen seconds later. With 2
			// it jumps to 90 and reaches 91 one second later.
			scriptP.playerControl = false;
			
			HUD.inGame = false;
			HUD.fadeIn = true;

			// Sets hurt to 0 and closeAll to false before fading the dialog in; the first dialog
			// step does not touch these fields.
			dialog.hurt = 0;
			dialog.closeAll = false;			
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 2;
			dialog.fadeInAll = true;
			paused = true;
			onoffSwitch = false;
		}
		
		else if(timer == 91 && !onoffSwitch) 
		{ 
			// Raises stored LVL to 6 only when it is lower, so higher saved progress is kept.
			// GetInt returns 0 for a missing key, so the first clear writes 6.
			if(UnityEngine.PlayerPrefs.GetInt("LVL") < 6) UnityEngine.PlayerPrefs.SetInt("LVL",6);
				
			// After this the flag stays true and no step matches later values, so timer keeps
			// counting with nothing more happening.
			scriptSM.bossKillCount = 0;			
			onoffSwitch = true;
		}
	}

	public virtual void  Main (){}
}
