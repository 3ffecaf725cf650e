/*
 * Runs the first level as a timed sequence inside Update. A counter ticks once per second while
 * not paused. Chained checks on that counter open dialogs, start an asteroid wave, enable the
 * nest, and finally save progress and finish the level. Finished dialogs report back through the
 * public dialogEnd field, which unpauses play and sometimes jumps the timer forward. The
 * onoffSwitch flag makes each timed step run once, even though the timer holds the same value for
 * many frames. The wave block spawns pooled asteroids one per step along a fixed 20-step pattern.
 */
using UnityEngine;

[System.Serializable]
public class Level01Waves : MonoBehaviour
{

    public GameObject sceneManager;
    public Transform alienDirection;
    public AstroidNest astroidNest;
	
	public GameObject player;

    #region Reference to HUD
    public HUD HUD;
    public DialogSTSP01 dialog;
    /// <summary>
    /// Written from outside to report a finished dialog and read back in Update. 1 resumes play, 2
    /// resumes at timer 90 and 3 ends the level. The wave block sets 5 after its last chain, and
    /// the fight sequence consumes it. Each handler resets it to 0.
    /// </summary>
    public int dialogEnd;

    /// <summary>
    /// While true the one-second timer stops, so the sequence holds on a dialog until dialogEnd
    /// resumes it.
    /// </summary>
    private bool paused;
    #endregion

    /// <summary>
    /// Camera and exit stage. 1 and 2 ease the camera up and back, 3 moves the player out, and 4
    /// flags the level finished and moves to 5, which does nothing more. This class itself only
    /// sets 3, 4 and 5.
    /// </summary>
    public int lerpCam;
    /// <summary>
    /// Number of times the 20-step asteroid pattern repeats before the wave ends; decremented at
    /// the end of each pass.
    /// </summary>
    public int howManyWaves = 5;

    #region Shooting
    public GameObject shockWave;
    #endregion

    public GameObject astroidAGO;
    public GameObject astroidBGO;
    public GameObject astroidCGO;
    public GameObject astroidDGO;
    public GameObject astroidEGO;
    public GameObject astroidFGO;
    public GameObject astroidGGO;
    #region Time
    /// <summary>
    /// Time.time at which timer next increments.
    /// </summary>
    private float oneSecond;
    /// <summary>
    /// Whole seconds counted while not paused; the fight sequence also jumps it to 6, 80, 90 and
    /// 500.
    /// </summary>
    private int timer;
    #endregion

    #region Switch
    private bool waveAstroidsA;
    /// <summary>
    /// Alternates from step to step, so each step needs the state the previous one left and fires
    /// only once, not on every frame of that second.
    /// </summary>
    private bool onoffSwitch;
    #endregion

    #region Spawn Enemies
    /// <summary>
    /// Delay before the first asteroid after the wave starts.
    /// </summary>
    private float nextEnemy = 0.8f;
    private float gamePlusNextEnemy;
    private float astroidPlusNextEnemy;

    /// <summary>
    /// Index 0 to 19 into the spawn pattern; wraps to 0 at the end of each pass.
    /// </summary>
    private int astroidChainSpawn;
    #endregion


    #region Reference to the other Scripts 
    private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;

	#endregion

	/// <summary>
	/// Z at which asteroids spawn; rescaled in Start by camera height.
	/// </summary>
	private float spawnZ = 30;
	private GameObject spawner;

    /// <summary>
    /// Looks objects up by exact name, so the scene must contain both with those names.
    /// </summary>
    public virtual void Awake()
    {
        sceneManager = GameObject.Find("PrefabSceneManager");
        player = GameObject.Find("FeistyHamsterBase");
        scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;

        scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
    }

    public virtual void Start()
    {
        // Player input stays off until the first dialog finishes and dialogEnd becomes 1.
        scriptP.playerControl = false;

		// Scales spawn distance with camera height relative to 41.80861, the height stage 2 eases
		// back to. At that height spawnZ stays 30; at twice that height it becomes 60.
		spawnZ = spawnZ * Camera.main.transform.position.y / 41.80861f;
    }

    public virtual void Update()
    {
		// oneSecond starts at 0, so the first increment happens on the first unpaused frame.
		if (Time.time >= oneSecond && !paused) {
			timer++;
			oneSecond = Time.time + 1.0f;
		}
		

		if (lerpCam == 1) {
			// Lerping by Time.deltaTime moves a fraction of the remaining distance each frame,
			// easing toward y 120, z 20 with no fixed arrival time.
			Camera.main.transform.position = new Vector3 (0, Mathf.Lerp (Camera.main.transform.position.y, 120, Time.deltaTime), Mathf.Lerp (Camera.main.transform.position.z, 20, Time.deltaTime));
		} else if (lerpCam == 2) {
			// Moves to stage 3 only once z compares exactly equal to 0.
			if (Camera.main.transform.position.z != 0) {
				Camera.main.transform.position = new Vector3 (0, Mathf.Lerp (Camera.main.transform.position.y, 41.80861f, Time.deltaTime), Mathf.Lerp (Camera.main.transform.position.z, 0, Time.deltaTime));
			} else {
				lerpCam = 3;
			}
		}


		if (lerpCam == 3) {
			// Disables the player's own script so only this block moves it, sliding it toward
			// negative z at 20 units per second.
			scriptP.enabled = false;
			float temp = player.transform.position.z - 20 * Time.deltaTime;
			Vector3 temppos = player.transform.position;
			temppos.z = temp;
			player.transform.position = temppos;
		} else if (lerpCam == 4) {
			// Runs for one frame only, because lerpCam moves straight to 5.
			scriptSM.levelFinish = true;
			lerpCam = 5;
		}


		if (dialogEnd == 1) {
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;
		} else if (dialogEnd == 2) {
			paused = false;
			// Skips ahead so the next tick reaches 91 and the nest is enabled.
			timer = 90;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;
		} else if (dialogEnd == 3) {
			paused = false;
			// Pushes the timer past every fight step so none of them fires again.
			timer = 500;
			// Raises saved progress to 2 without lowering a higher value.
			if (PlayerPrefs.GetInt ("LVL") < 2)
				PlayerPrefs.SetInt ("LVL", 2);
			lerpCam = 4;
			HUD.inGame = true;
			dialogEnd = 0;
		}


        //Fight 
		if (timer == 2 && !onoffSwitch) {
			HUD.fadeIn = true;
			onoffSwitch = true;
		} else if (timer == 4 && onoffSwitch == true) {
			dialog.talkOrExclam = 1;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;
			// Jumps to 6 and pauses. After dialogEnd 1 resumes play, the timer reaches 7 and the
			// sequence continues.
			timer = 6;
			paused = true;
    		onoffSwitch = false;
		} else if (timer == 7 && !onoffSwitch) {
			onoffSwitch = true;
		} else if (timer == 9 && onoffSwitch == true) {
			dialog.talkOrExclam = 5;
            dialog.fadeInAll = true;
			onoffSwitch = false;
		} else if (timer == 12 && onoffSwitch == true) {
            dialog.closeAll = true;
			dialog.bottetar.Play("BotteOut");
			onoffSwitch = false;
		} else if (timer == 11 && !onoffSwitch) {
			// First asteroid comes nextEnemy (0.8) seconds after the wave starts.
			astroidPlusNextEnemy = Time.timeSinceLevelLoad + nextEnemy;
			waveAstroidsA = true;
			onoffSwitch = true;
		} else if (timer > 14 && !waveAstroidsA && !onoffSwitch && dialogEnd == 5) {
			timer = 80;
			dialogEnd = 0;
        	onoffSwitch = true;
		} else if (timer == 86 && onoffSwitch == true) {
			scriptP.playerControl = false;
			HUD.inGame = false;
			HUD.fadeIn = true;
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
            dialog.whichDialog = 2;
            dialog.fadeInAll = true;
			// Pauses until dialogEnd 2 sets the timer to 90.
			paused = true;
			onoffSwitch = false;
		} else if (timer == 91 && !onoffSwitch) {
			astroidNest.enabled = true;
			onoffSwitch = true;
		} else if (timer == 93 && onoffSwitch == true) {
            dialog.hurt = 6;
            onoffSwitch = false;
		} else if (timer > 93 && !onoffSwitch && astroidNest.isDead == true) {
            scriptP.playerControl = false;
			HUD.inGame = false;
			HUD.fadeIn = true;
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
            dialog.whichDialog = 3;
            dialog.fadeInAll = true;
			paused = true;
            // The switch stays on so this step does not repeat while the timer stays above 93.
            onoffSwitch = true;
		}


        #region First Level Of Astroids
        if (waveAstroidsA == true)
            if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 0)
            {
				// Each step spawns one pooled asteroid at a fixed x and sets the delay before the
				// next one, here 0.8 seconds. The else-if chain allows at most one spawn per
				// frame.
				spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-13, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.8f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 1)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(6, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.6f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 2)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidBGO, new Vector3(16, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.4f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 3)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-20, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.5f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 4)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(-10, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.7f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 5)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(14, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.6f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 6)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidBGO, new Vector3(-2, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.4f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 7)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-24, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.2f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 8)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidDGO, new Vector3(25, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.4f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 9)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(-13, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.8f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 10)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidEGO, new Vector3(-26, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.6f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 11)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidBGO, new Vector3(16, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.4f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 12)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(3, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.5f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 13)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidFGO, new Vector3(10, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.7f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 14)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidAGO, new Vector3(23, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.8f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 15)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidGGO, new Vector3(14, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.6f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 16)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidBGO, new Vector3(-13, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.4f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 17)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidCGO, new Vector3(-21, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.2f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 18)
            {
				spawner = ObjectPoolManager.CreatePooled(astroidBGO, new Vector3(25, 0, spawnZ), Quaternion.identity) as GameObject;
                astroidPlusNextEnemy = Time.timeSinceLevelLoad + 0.4f;
                astroidChainSpawn = astroidChainSpawn + 1;
            }
            else if (Time.timeSinceLevelLoad > astroidPlusNextEnemy && astroidChainSpawn == 19)
            {
				// This last step sets no new delay, so when passes remain, step 0 fires on the
				// following frame. With the default of 5, the 20-asteroid pattern runs five times,
				// 100 asteroids in all, before dialogEnd 5 hands control back to the fight
				// sequence.
				spawner = ObjectPoolManager.CreatePooled(astroidEGO, new Vector3(-18, 0, spawnZ), Quaternion.identity) as GameObject;
                howManyWaves--;
                if (howManyWaves <= 0)
                {
                    astroidChainSpawn = 0;
                    dialogEnd = 5;
                    waveAstroidsA = false;
                }
                else
                    astroidChainSpawn = 0;
            }
        #endregion
    }
}
