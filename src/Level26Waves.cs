/*
 * Runs a scripted level on a one-second clock: Update counts whole seconds into timer, and one
 * else-if chain matches exact timer values to open dialogs, spawn fixed enemy formations through
 * ObjectPoolManager.CreatePooled, enable the boss and react to its defeat. Each scheduled step
 * also needs onoffSwitch to hold a given value, and then flips it, so the step fires on a single
 * frame even though timer keeps the same value for about a second. The dialog object reports back
 * by writing dialogEnd, which Update reads to restart the clock and restore the HUD or player
 * control. Awake must find the player and scene manager before Start and Update use them, and
 * spawnZ is fixed once in Start from the main camera's height.
 */
using UnityEngine;

[System.Serializable]
public class Level26Waves : MonoBehaviour
{
    /// <summary>
    /// Awake replaces this with a scene lookup by name, so a value set in the Inspector is
    /// overwritten. Only its scriptSceneManager component is used afterwards.
    /// </summary>
    public GameObject sceneManager;
    public Transform alienDirection;
    /// <summary>
    /// Also replaced in Awake by a lookup by name. Only its scriptPlayer component is read, and its
    /// playerControl flag is switched off and on around the dialogs.
    /// </summary>
    public GameObject player;
    /// <summary>
    /// Set in the Inspector. Update turns inGame off and sets fadeIn at timer 2 and at the final
    /// step, and turns inGame back on when either dialog result arrives.
    /// </summary>
    public HUD HUD;
    /// <summary>
    /// Dialog driver set in the Inspector. The schedule picks whichDialog 1 at timer 4 and 2 at the
    /// final step, sets talkOrExclam to 2 both times, and starts the dialog by setting fadeInAll.
    /// </summary>
    public DialogSTSP26 dialog;
    /// <summary>
    /// Written from outside and polled every frame. A value of 1 resumes play after the first
    /// dialog, 2 ends the level after the second, and any other value does nothing. Update sets it
    /// back to 0 once handled, so each signal is acted on a single time.
    /// </summary>
    public int dialogEnd;
    /// <summary>
    /// Boss component that the schedule enables at timer 68. Its life field is polled from timer 70
    /// on to detect the kill.
    /// </summary>
    public scriptBunnyP BunnyP;
    public GameObject alienGO;
    public GameObject alienBigGO;
    /// <summary>
    /// The ants, egg, bunnyB, bunnyG, fish, flowerI, scarab and tentacle prefabs below are the ones
    /// the schedule passes to ObjectPoolManager.CreatePooled.
    /// </summary>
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
    public int lerpCam;
    /// <summary>
    /// While true, the one-second clock does not advance, so timer keeps the value it had when a
    /// dialog opened. It is set at timer 4 and at the final step, and cleared by dialogEnd 1 or 2.
    /// </summary>
    private bool paused = false;
    /// <summary>
    /// Time.time at which the next tick is due. Starting at 0 makes the first tick happen on the
    /// first Update. It is not moved forward while paused, so after unpausing the very next frame
    /// ticks at once instead of waiting a full second.
    /// </summary>
    private float oneSecond = 0;
    /// <summary>
    /// Seconds counted while not paused, with two jumps: the first dialog sets it to 6, and the
    /// boss kill sets it to 5000. Every schedule step compares against an exact value, so a value
    /// that is jumped over never fires its step.
    /// </summary>
    private int timer = 0;
    private int howManyWaves = 3;
    private bool waveAstroidsA = false;
    private float astroidPlusNextEnemy = 0;
    private int astroidChainSpawn = 0;
    /// <summary>
    /// Guard that keeps each step from repeating. Each step names the value it expects and leaves
    /// the opposite one. Without it, a step would re-run on every frame of the same second and
    /// spawn its formation dozens of times. It starts false, which matches the first step at timer
    /// 2.
    /// </summary>
    private bool onoffSwitch = false;
    /// <summary>
    /// Cached in Awake. bossKillCount on it is set to 0 when the second dialog ends.
    /// </summary>
    private scriptSceneManager scriptSM;
    /// <summary>
    /// Cached in Awake. Its playerControl flag gates player input: it is cleared in Start, at timer
    /// 4 and at the final step, and set again only by dialogEnd 1.
    /// </summary>
    private scriptPlayer scriptP;
    /// <summary>
    /// Base spawn depth, rescaled once in Start. Every spawn position below adds an offset to it on
    /// the z axis.
    /// </summary>
    private float spawnZ = 30;
    private GameObject spawner;


    /// <summary>
    /// Unity calls every Awake before any Start, so scriptP and scriptSM are ready when Start first
    /// uses scriptP. GameObject.Find searches active objects by exact name and returns null when
    /// none matches, in which case the GetComponent call on the next line throws.
    /// </summary>
    void Awake()
    {
        sceneManager = GameObject.Find("PrefabSceneManager");
        player = GameObject.Find("FeistyHamsterBase");
        // The "as" cast yields null, not an exception, when the object has no scriptPlayer
        // component. The failure then shows up later, at the first use of scriptP.
        scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
        scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
    }

    /// <summary>
    /// Locks player input from the first frame. It stays locked through the first dialog until that
    /// dialog sets dialogEnd to 1.
    /// </summary>
    void Start()
    {
        scriptP.playerControl = false;
        // Scales the base depth linearly with the camera height: spawnZ = 30 * y / 41.80861. A
        // camera at y 41.80861 keeps 30, one at y 62.7 gives about 45, and one at y 20.9 gives
        // about 15. Because Start runs once, later camera moves do not change spawn depth.
        spawnZ = spawnZ * Camera.main.transform.position.y / 41.80861f;
    }

    /// <summary>
    /// Each frame advances the clock, handles a dialog result, and then runs at most one step of
    /// the else-if schedule. In the frame where dialogEnd unpauses, the clock has already been
    /// checked while still paused, so the next tick happens on the following frame.
    /// </summary>
    void Update()
    {

        // Ticks at most once per frame. Because oneSecond is taken from the current Time.time
        // rather than added to, a slow frame pushes later ticks back instead of catching up, and a
        // frame longer than a second still adds only 1.
        if (Time.time >= oneSecond)
        {
            if (!paused)
            {
                timer++;
                oneSecond = Time.time + 1;
                // Writes each new timer value to the Unity console.
                print(timer);
            }

        }

        // Result of the first dialog. It restarts the clock, shows the in-game HUD and gives input
        // back to the player, which Start and the timer-4 step took away.
        if (dialogEnd == 1)
        {
            paused = false;
            HUD.inGame = true;
            scriptP.playerControl = true;
            dialogEnd = 0;
        }
        else if (dialogEnd == 2)
        {
            // Result of the second dialog. The clock restarts and the HUD comes back, but
            // playerControl, cleared at the final step, is not set again in this branch.
            paused = false;

            // Records level 27 in saved progress. The comparison keeps a higher stored value from
            // being lowered: a stored 30 stays 30, and a stored 26 becomes 27. A missing key reads
            // as 0 and so becomes 27.
            if (PlayerPrefs.GetInt("LVL") < 27) PlayerPrefs.SetInt("LVL", 27);
            // Clears the scene manager's boss counter after the boss has been beaten.
            scriptSM.bossKillCount = 0;
            HUD.inGame = true;
            // Consumed here so the save and the counter reset above run once per signal, not on
            // every later frame.
            dialogEnd = 0;

        }

        // First step, two seconds in: the in-game HUD is turned off and its fade starts. It is the
        // only step that expects false while timer is 2, so nothing else can fire first.
        if (timer == 2 && onoffSwitch == false)
        {
            HUD.inGame = false;
            HUD.fadeIn = true;
            onoffSwitch = true;
        }

        else if (timer == 4 && onoffSwitch == true)
        {
            // Takes input away and opens the first dialog. The three dialog fields are set in the
            // same frame, just before the clock is frozen below.
            scriptP.playerControl = false;
            dialog.talkOrExclam = 2;
            dialog.whichDialog = 1;
            dialog.fadeInAll = true;
            // Jumping to 6 skips value 5. After dialogEnd 1 unpauses, the next frame ticks to 7,
            // and a second later the tentacle step at 8 fires. The first wave therefore arrives
            // about one second after play resumes.
            timer = 6;
            // Freezes the clock until dialogEnd 1. onoffSwitch is left false, which is the value
            // the tentacle step expects.
            paused = true;
            onoffSwitch = false;
        }

        else if (timer == 8 && onoffSwitch == false)
        {
            // Four tentacles in one row at depth spawnZ + 10, at x -50, 50, -10 and 10. Yaw 180
            // turns each prefab half a turn about the vertical axis, so its forward axis points
            // down -Z. The scarab, egg, ants, fish, flowerI and bunnyB spawns below use the same
            // yaw.
            spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-50f, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(50f, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;

            spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-10f, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(10f, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = true;
        }
        else if (timer == 13 && onoffSwitch == true)
        {
            // Four scarabs five seconds after the tentacles, on the same depth row, at x -40, 40,
            // -20 and 20.
            spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-40, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(40, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;

            spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-20, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(20, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = false;
        }

        else if (timer == 15 && onoffSwitch == false)
        {
            // Twenty-two eggs at height -20, spread across x from -65 to 61 and in depth from
            // spawnZ + 10 to spawnZ + 150. They are staggered rather than lined up, with no two
            // sharing a depth offset.
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(61, -20, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-24, -20, spawnZ + 40), Quaternion.Euler(0f, 180f, 0)) as GameObject;

            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(28, -20, spawnZ + 30), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(56.6f, -20, spawnZ + 42), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-46, -20, spawnZ + 48), Quaternion.Euler(0f, 180f, 0)) as GameObject;

            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(38.5f, -20, spawnZ + 50.7f), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-65, -20, spawnZ + 55), Quaternion.Euler(0f, 180f, 0)) as GameObject;

            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-29.6f, -20, spawnZ + 60.45f), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(18, -20, spawnZ + 63.4f), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(57.9f, -20, spawnZ + 68), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-49.7f, -20, spawnZ + 75.6f), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(36.8f, -20, spawnZ + 79.3f), Quaternion.Euler(0f, 180f, 0)) as GameObject;

            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-19.7f, -20, spawnZ + 83.4f), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-44.8f, -20, spawnZ + 86f), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(57, -20, spawnZ + 88.3f), Quaternion.Euler(0f, 180f, 0)) as GameObject;


            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-5, -20, spawnZ + 95), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(24.3f, -20, spawnZ + 100.8f), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-57.3f, -20, spawnZ + 110.6f), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(48.3f, -20, spawnZ + 120f), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-57.3f, -20, spawnZ + 130.6f), Quaternion.Euler(0f, 180f, 0)) as GameObject;

            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-26.6f, -20, spawnZ + 140f), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-42.4f, -20, spawnZ + 150f), Quaternion.Euler(0f, 180f, 0)) as GameObject;


            onoffSwitch = true;
        }

        else if (timer == 16 && onoffSwitch == true)
        {
            // Fifteen ants at x -40 to 40 in steps of 5 (no -5 or 5), each with a fixed depth
            // offset from 0 to 28 so the row is staggered. The same formation repeats unchanged at
            // timers 17, 19, 20, 22, 23, 25, 26, 28 and 29, ten ant waves in all.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = false;
        }

        else if (timer == 17 && onoffSwitch == false)
        {
            // Second ants wave, one second after the first. The waves come in pairs one second
            // apart, with two seconds between pairs: 16-17, 19-20, 22-23, 25-26 and 28-29.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = true;
        }

        else if (timer == 19 && onoffSwitch == true)
        {
            // Expects true because the wave at 17 left it true; the expected values alternate down
            // the chain. If a step is removed or reordered, the step right after it is skipped,
            // because it waits for the value the removed step used to leave.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = false;
        }

        else if (timer == 20 && onoffSwitch == false)
        {
            // Second wave of the third pair. It leaves onoffSwitch true for the step at 22.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = true;
        }

        else if (timer == 22 && onoffSwitch == true)
        {
            // Timer 21 has no step, so the value left at 20 carries over unchanged to this check.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = false;
        }

        else if (timer == 23 && onoffSwitch == false)
        {
            // Each ant wave puts fifteen more instances into the scene, so the ten waves add 150
            // ants between timers 16 and 29.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = true;
        }

        else if (timer == 25 && onoffSwitch == true)
        {
            // First wave of the fourth pair. It expects the true that the wave at 23 left.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = false;
        }

        else if (timer == 26 && onoffSwitch == false)
        {
            // Second wave of the fourth pair, one second after the first.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = true;
        }

        else if (timer == 28 && onoffSwitch == true)
        {
            // First wave of the last pair, three seconds after the wave at 26 because timer 27 has
            // no step.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = false;
        }

        else if (timer == 29 && onoffSwitch == false)
        {
            // Last ants wave. It leaves onoffSwitch true, which the bunny step at 35 expects, so
            // timers 30 to 34 pass with no spawns.
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = true;
        }

        else if (timer == 35 && onoffSwitch == true)
        {
            // Eleven bunnies in a single row at depth spawnZ, at x -50 to 50 every 10: nine bunnyB
            // and two bunnyG at x -30 and 30. The bunnyG pair uses yaw 160 and -160, mirrored 20
            // degrees either side of the 180 used for the rest.
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyGGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0f, 160f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;

            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyGGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0f, -160f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = false;
        }

        else if (timer == 40 && onoffSwitch == false)
        {

            // Fifteen fish laid out on the same x and depth offsets as the ants formation. The
            // layout repeats at timer 42.
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = true;
        }

        else if (timer == 42 && onoffSwitch == true)
        {
            // Second fish wave, two seconds after the first, with the identical layout.
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = false;
        }

        else if (timer == 45 && onoffSwitch == false)
        {

            // Same layout again, but six slots get flowerI (x -40, -25, -10, 10, 25 and 40) and
            // the other nine get fish.
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = true;
        }

        else if (timer == 50 && onoffSwitch == true)
        {
            // Same layout with a different mix: flowerI at x -30, -20, 0, 20 and 30, and fish in
            // the remaining ten slots.
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-35, 0, spawnZ + 4), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-30, 0, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-25, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-20, 0, spawnZ + 20), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-15, 0, spawnZ + 12), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(-10, 0, spawnZ + 8), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(0, 0, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(10, 0, spawnZ + 14), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(15, 0, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(20, 0, spawnZ + 22), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(25, 0, spawnZ + 2), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(30, 0, spawnZ + 16), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(35, 0, spawnZ + 24), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(fishGO, new Vector3(40, 0, spawnZ + 6), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = false;
        }

        else if (timer == 55 && onoffSwitch == false)
        {

            // Ten eggs at height -20, spread across x from -50 to 48 and in depth from spawnZ + 10
            // to spawnZ + 72. This is a shorter, sparser field than the one at timer 15.
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-20, -20, spawnZ + 10), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(15, -20, spawnZ + 13), Quaternion.Euler(0f, 180f, 0)) as GameObject;

            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-30, -20, spawnZ + 18), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(43, -20, spawnZ + 26), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-2, -20, spawnZ + 31), Quaternion.Euler(0f, 180f, 0)) as GameObject;

            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(25, -20, spawnZ + 46), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-50, -20, spawnZ + 53), Quaternion.Euler(0f, 180f, 0)) as GameObject;

            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(6, -20, spawnZ + 60), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-28, -20, spawnZ + 68), Quaternion.Euler(0f, 180f, 0)) as GameObject;

            spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(48, -20, spawnZ + 72), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = true;
        }

        else if (timer == 56 && onoffSwitch == true)
        {
            // Repeats the bunny row from timer 35 one second after the eggs: nine bunnyB and two
            // bunnyG, with the bunnyG pair again at x -30 and 30 and yaw 160 and -160.
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-10, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-20, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyGGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0f, 160f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-40, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(-50, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;

            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(0, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(10, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(20, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyGGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0f, -160f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(40, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            spawner = ObjectPoolManager.CreatePooled(bunnyBGO, new Vector3(50, 0, spawnZ), Quaternion.Euler(0f, 180f, 0)) as GameObject;
            onoffSwitch = false;
        }

        else if (timer == 68 && onoffSwitch == false)
        {

            //boss final
            BunnyP.enabled = true;
            // Leaving the switch true arms the boss-defeat branch below, which also requires true.
            // The else-if order means that branch is only reached at timer 70 or later.
            onoffSwitch = true;
        }

        else if (timer > 69 && BunnyP.life <= 0 && onoffSwitch == true)
        {
            // Evaluated on every frame from timer 70 on, while the switch is still true from timer
            // 68. A life of zero or less counts as the kill. Timer jumps to 5000 and the clock
            // then ticks 5001 to 5005, giving five seconds before the final step.
            timer = 5000;
            // Flipping to false stops this branch from setting timer back to 5000 on the following
            // frames. False is also the value the final step at 5005 expects.
            onoffSwitch = false;
        }

        else if (timer == 5005 && onoffSwitch == false)
        {
            // Final step: takes input from the player, hides the in-game HUD and starts its fade,
            // then sets up dialog 2. hurt is set to 0 and closeAll is cleared before the dialog is
            // started.
            scriptP.playerControl = false;
            HUD.inGame = false;
            HUD.fadeIn = true;
            dialog.hurt = 0;
            dialog.closeAll = false;
            dialog.talkOrExclam = 2;
            dialog.whichDialog = 2;

            // Starts the second dialog with the fields set above. Its reply is expected as
            // dialogEnd 2, which saves progress and restarts the clock.
            dialog.fadeInAll = true;
            // Freezes timer at 5005 while the second dialog is open. Since oneSecond is not moved
            // forward, the clock resumes on the first frame after dialogEnd 2.
            paused = true;
            onoffSwitch = true;
        }



    }
}
