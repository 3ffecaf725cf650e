/*
 * Runs a large enemy as a state machine stepped once per frame in Update. It glides in and slows
 * to a stop, then loops through a fixed cycle: pause, charge forward on a weaving path, get
 * teleported back to its spawn depth, release three timed waves of enemies (mixed enemies and mine
 * rows alternate each cycle), charge again, return, and fire four fanned volleys. The integer
 * state picks the phase, while timer and chainSpawn are shared by every phase, so each phase must
 * set timer before the next one reads it and must reset chainSpawn to 0 when it ends. Awake sizes
 * speed and spawn depth from the camera height, and Start applies them. Trigger callbacks lower
 * life by collider layer, and the end of each Update turns life at or below zero into coins,
 * explosions, a camera shake, a flash and destruction.
 */
using System;
using UnityEngine;

[Serializable]
public class scriptAlienBig : MonoBehaviour
{
    /// <summary>
    /// Clip assigned and played in state 11, just before the bullet volleys begin.
    /// </summary>
    public AnimationClip shoot;
    /// <summary>
    /// Clip assigned and played in state 5, just before the enemy waves begin; the death branch at
    /// the end of Update does not play it.
    /// </summary>
    public AnimationClip explode;
    /// <summary>
    /// Hit points. The constructor's 800 is only a default, because Unity replaces it with any
    /// value serialized on the prefab. Trigger callbacks lower it, and Update ends the object once
    /// it reaches zero or less.
    /// </summary>
    public int life;
    /// <summary>
    /// Pooled prefab for one of the three enemy kinds that the mixed waves use (BorG false),
    /// spawned at x of ±35 or ±45.
    /// </summary>
    public GameObject scarabGO;
    public GameObject fishGO;
    public GameObject smalAlien;
    /// <summary>
    /// Pooled prefab laid out in rows across spawnZ in the waves where BorG is true.
    /// </summary>
    public GameObject mines;
    /// <summary>
    /// Pooled prefab fired in fans from the object's current position during state 12.
    /// </summary>
    public GameObject alBullets;
    /// <summary>
    /// Pooled prefab spawned at the position of the overlapping layer-13 collider each time
    /// lightning damage is applied.
    /// </summary>
    public GameObject aniBulletGO;
    /// <summary>
    /// Pooled prefab placed four times around the object when it dies.
    /// </summary>
    public GameObject xplsion;
    private GameObject player;
    private scriptSceneManager scriptSM;
    private scriptFlash flash;
    /// <summary>
    /// Phase code read by Update. 0 is the first approach and runs only once, because the loop
    /// re-enters at 1. The values 1 to 6 and 8 to 12 are the ones assigned.
    /// </summary>
    private int state;
    private Transform tr;
    private float speed;
    /// <summary>
    /// Absolute deadline in Time.time seconds. Phases wait with the test !(Time.time &lt;= timer),
    /// which means they act on the first frame strictly after the deadline.
    /// </summary>
    private float timer;
    /// <summary>
    /// Step counter inside state 6 (0 to 3) and state 12 (0 to 4). Each phase sets it back to 0
    /// when it finishes, so the next phase starts at its first step.
    /// </summary>
    private int chainSpawn;
    private GameObject Spawner;
    /// <summary>
    /// Approach speed in units per second, computed once in Awake and truncated to an int. It is
    /// restored into speed before each deceleration phase.
    /// </summary>
    private int storeSpeedValue;
    /// <summary>
    /// World z that the object is placed at in Start and teleported back to after each charge.
    /// </summary>
    private int storeSpawnValue;
    /// <summary>
    /// Wave kind for the current cycle: false spawns mixed enemies and true spawns mine rows. It
    /// flips once at the end of each wave phase, so the kinds alternate from one loop to the next.
    /// </summary>
    private bool BorG;
    /// <summary>
    /// Time.time before which lightning contact deals no further damage. It rate-limits
    /// OnTriggerStay.
    /// </summary>
    private float nextLightningDamage;
    /// <summary>
    /// Damage per lightning tick. Awake overwrites it with the stored "LT" preference plus 6.
    /// </summary>
    private int LTDamage;
    /// <summary>
    /// Z coordinate where wave enemies and mines appear. Start scales it once by camera height.
    /// </summary>
    private float spawnZ;

    /// <summary>
    /// Unity creates components itself, so these assignments act only as defaults. Awake and Start
    /// later overwrite speed and LTDamage, and Start scales spawnZ.
    /// </summary>
    public scriptAlienBig()
    {
        life = 800;
        speed = 15;
        LTDamage = 6;
        spawnZ = 30;
    }

    public void Awake()
    {
        // Scene objects are looked up by name. GameObject.Find returns null when no object
        // matches, and the GetComponent call on the next line would then throw. Spawner serves
        // only as a temporary holder here and is overwritten later by every pooled spawn.
        Spawner = GameObject.Find("PrefabSceneManager");
        this.scriptSM = Spawner.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
        Spawner = GameObject.Find("PrefabFlash");
        this.flash = Spawner.GetComponent(typeof(scriptFlash)) as scriptFlash;
        this.player = GameObject.Find("FeistyHamsterBase");
        // Scales the approach speed by camera height. For example, a camera y of 60 gives 20 * 60
        // / 41.80861 ≈ 28.70, which truncates to 28.
        this.storeSpeedValue = (int)((20 * Camera.main.transform.position.y) / 41.80861f);
        // Exact float comparison, so only a height of exactly 60 gets depth 70. Any other height,
        // even one close to 60, gets 90.
        if (Camera.main.transform.position.y == 60)
            this.storeSpawnValue = 70;
        else
            this.storeSpawnValue = 90;
        // PlayerPrefs.GetInt returns 0 for a missing key, so without a stored value the lightning
        // damage is 6.
        this.LTDamage = PlayerPrefs.GetInt("LT") + 6;
    }

    /// <summary>
    /// Start runs after Awake and before the first Update, so the values computed in Awake are
    /// ready here and tr is set before Update uses it.
    /// </summary>
    public void Start()
    {
        this.tr = transform;
        this.speed = this.storeSpeedValue;
        // Scales spawn depth the same way as speed, but without truncation. For example, a camera
        // y of 60 gives 30 * 60 / 41.80861 ≈ 43.05.
        this.spawnZ = (this.spawnZ * Camera.main.transform.position.y) / 41.80861f;
        Vector3 _pos = this.tr.position;
        // Only z is replaced. The x and y the object was created with are kept until the first
        // teleport sets them to 0.
        _pos.z = (float)this.storeSpawnValue;
        this.tr.position = _pos;
    }

    /// <summary>
    /// Runs exactly one phase of the cycle per frame and then checks for death. A phase that
    /// changes state hands over on the following frame.
    /// </summary>
    public void Update()
    {
        // Slow spin of 0.1 degrees per second around the local up axis. The rotation assignments
        // after each charge cancel the drift it builds up.
        this.tr.Rotate(Vector3.up * 0.1f * Time.deltaTime);
        if (this.state == 0)
        {
            // Decelerates at 8 units/s² while moving along local +z. Starting at 28, the object
            // stops after 3.5 s and about 28² / (2 * 8) = 49 units. Translate works in local
            // space, so the direction of travel follows the current facing.
            if (!(this.speed <= 0))
            {
                this.speed -= 8 * Time.deltaTime;
                this.tr.Translate(new Vector3(0, 0, this.speed * Time.deltaTime));
            }
            else
            {
                // Speed usually ends slightly below zero here. State 3 starts accelerating from
                // that leftover value, not from the stored approach speed.
                this.state = 1;
            }
        }
        else
        {
            if (this.state == 1)
            {
                // Also the point the cycle returns to after the volleys. Setting the deadline once
                // and moving to state 2 makes the pause last one second.
                this.timer = Time.time + 1;
                this.state = 2;
            }
            else
            {
                if (this.state == 2)
                {
                    // After the one-second pause, the charge lasts three seconds.
                    if (!(Time.time <= this.timer))
                    {
                        this.timer = Time.time + 3;
                        this.state = 3;
                    }
                }
                else
                {
                    if (this.state == 3)
                    {
                        // Accelerates at 34 units/s² along local +z. Starting near 0, three
                        // seconds reach about 102 units/s and cover about 0.5 * 34 * 9 = 153
                        // units.
                        this.speed += 34 * Time.deltaTime;
                        this.tr.Translate(new Vector3(0, 0, (float)1) * this.speed * Time.deltaTime);
                        // The turn rate is sin(7t) * 200 degrees per second, so the heading swings
                        // back and forth by about 200 / 7 ≈ 28.6 degrees. This makes the forward
                        // path weave.
                        this.tr.Rotate(new Vector3(0, Mathf.Sin(Time.time * 7) * 5 * 40 * Time.deltaTime, 0));
                        // When the charge ends, the object is put back regardless of where it got
                        // to.
                        if (!(Time.time <= this.timer))
                        {
                            // Teleports to x 0 at storeSpawnValue depth, facing yaw 180. At that
                            // yaw, local +z points along world −z, so the next approach moves
                            // toward smaller z. Speed is reset so that state 4 repeats the
                            // approach of state 0.
                            this.tr.position = new Vector3(0, 0, (float)this.storeSpawnValue);
                            this.tr.rotation = Quaternion.Euler(0, 180, 0);
                            this.speed = this.storeSpeedValue;
                            this.state = 4;
                        }
                    }
                    else
                    {
                        // Same deceleration as state 0, this time ending in the wave phase instead
                        // of the pause.
                        if (this.state == 4)
                        {
                            if (!(this.speed <= 0))
                            {
                                this.speed -= 8 * Time.deltaTime;
                                this.tr.Translate(new Vector3(0, 0, this.speed * Time.deltaTime));
                            }
                            else
                            {
                                this.state = 5;
                            }
                        }
                        else
                        {
                            if (this.state == 5)
                            {
                                // Gives 0.3 s between starting the clip and the first wave.
                                // Animation.Play uses the clip that was just assigned.
                                this.timer = Time.time + 0.3f;
                                GetComponent<Animation>().clip = this.explode;
                                GetComponent<Animation>().Play();
                                this.state = 6;
                            }
                            else
                            {
                                if (this.state == 6)
                                {
                                    // The waves come at 0.3 s, then after 1 s, then after another
                                    // 1 s. The phase closes 1.5 s after the third wave. Each step
                                    // advances chainSpawn only when its deadline has passed.
                                    if (this.chainSpawn == 0)
                                    {
                                        if (!(Time.time <= this.timer))
                                        {
                                            this.timer = Time.time + 1;
                                            // Each of the three waves checks BorG on its own, but
                                            // BorG changes only at step 3, so all three waves in
                                            // one phase are the same kind.
                                            if (!this.BorG)
                                            {
                                                // Mixed wave 1 puts three small aliens on the left
                                                // at x −20, −30 and −40 facing straight down −z. It
                                                // adds scarab and fish pairs at ±45 and ±35, each
                                                // turned 20 degrees toward the centre: yaw 160 heads
                                                // toward +x and −160 toward −x. Spawner keeps only
                                                // the last reference.
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.smalAlien, new Vector3(-20, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.smalAlien, new Vector3(-30, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.smalAlien, new Vector3(-40, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.scarabGO, new Vector3(-45, 0, this.spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.fishGO, new Vector3(-35, 0, this.spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.scarabGO, new Vector3(45, 0, this.spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.fishGO, new Vector3(35, 0, this.spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
                                            }
                                            else
                                            {
                                                // Mine row of ten at x ±20 to ±40 in steps of 5. It
                                                // leaves the span from −20 to 20 open.
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(-40, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(-35, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(-30, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(-25, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(-20, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(20, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(25, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(30, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(35, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(40, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                            }
                                            // Advances to the next wave only after this one has
                                            // spawned. The deadline set above makes the next wave
                                            // wait one second.
                                            this.chainSpawn = 1;
                                        }
                                    }
                                    else
                                    {
                                        if (this.chainSpawn == 1)
                                        {
                                            if (!(Time.time <= this.timer))
                                            {
                                                this.timer = Time.time + 1;
                                                if (!this.BorG)
                                                {
                                                    // Mixed wave 2 mirrors wave 1: small aliens on the
                                                    // right at x 20, 30 and 40, plus four fish angled
                                                    // inward at ±35 and ±45.
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.smalAlien, new Vector3(20, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.smalAlien, new Vector3(30, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.smalAlien, new Vector3(40, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.fishGO, new Vector3(-45, 0, this.spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.fishGO, new Vector3(-35, 0, this.spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.fishGO, new Vector3(45, 0, this.spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.fishGO, new Vector3(35, 0, this.spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
                                                }
                                                else
                                                {
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(-40, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(-35, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(-30, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(-25, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(-20, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(20, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(25, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(30, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(35, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(40, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                }
                                                this.chainSpawn = 2;
                                            }
                                        }
                                        else
                                        {
                                            if (this.chainSpawn == 2)
                                            {
                                                if (!(Time.time <= this.timer))
                                                {
                                                    // A longer deadline of 1.5 s, which is the wait
                                                    // before step 3 closes the wave phase.
                                                    this.timer = Time.time + 1.5f;
                                                    if (!this.BorG)
                                                    {
                                                        // Mixed wave 3 has four small aliens at x ±25 and
                                                        // ±35, fish at ±45 and scarabs at ±35, and the side
                                                        // pieces are angled inward as before.
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.smalAlien, new Vector3(35, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.smalAlien, new Vector3(25, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.smalAlien, new Vector3(-25, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.smalAlien, new Vector3(-35, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.fishGO, new Vector3(-45, 0, this.spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.scarabGO, new Vector3(-35, 0, this.spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.fishGO, new Vector3(45, 0, this.spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.scarabGO, new Vector3(35, 0, this.spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
                                                    }
                                                    else
                                                    {
                                                        // A sparser mine row of six at x ±20, ±30 and ±40.
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(-40, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(-30, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(-20, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(20, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(30, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.mines, new Vector3(40, 0, this.spawnZ), Quaternion.Euler(0, 180, 0)) as GameObject;
                                                    }
                                                    this.chainSpawn = 3;
                                                }
                                            }
                                            else
                                            {
                                                if (this.chainSpawn == 3)
                                                {
                                                    if (!(Time.time <= this.timer))
                                                    {
                                                        // Flips the wave kind, so the next cycle spawns the
                                                        // other kind.
                                                        if (!this.BorG)
                                                            this.BorG = true;
                                                        else
                                                            this.BorG = false;
                                                        this.chainSpawn = 0;
                                                        // The deadline has already passed when state 8 is
                                                        // first reached. State 8 therefore sets the
                                                        // two-second charge deadline on the very next frame.
                                                        this.state = 8;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Serves as a one-frame handoff that starts the second
                                    // charge's timer.
                                    if (this.state == 8)
                                    {
                                        if (!(Time.time <= this.timer))
                                        {
                                            this.timer = Time.time + 2;
                                            this.state = 9;
                                        }
                                    }
                                    else
                                    {
                                        if (this.state == 9)
                                        {
                                            this.speed += 34 * Time.deltaTime;
                                            this.tr.Translate(new Vector3(0, 0, (float)1) * this.speed * Time.deltaTime);
                                            // A stronger weave: sin(10t) * 350 degrees per second
                                            // swings the heading by about 35 degrees. Over the two
                                            // seconds, speed rises to about 68 and the object
                                            // covers about 68 units.
                                            this.tr.Rotate(new Vector3(0, Mathf.Sin(Time.time * 10) * 5 * 70 * Time.deltaTime, 0));
                                            if (!(Time.time <= this.timer))
                                            {
                                                // Same reset as after the first charge. The approach
                                                // in state 10 then leads into the volleys instead of
                                                // the waves.
                                                this.tr.position = new Vector3(0, 0, (float)this.storeSpawnValue);
                                                this.tr.rotation = Quaternion.Euler(0, 180, 0);
                                                this.speed = this.storeSpeedValue;
                                                this.state = 10;
                                            }
                                        }
                                        else
                                        {
                                            if (this.state == 10)
                                            {
                                                if (!(this.speed <= 0))
                                                {
                                                    this.speed -= 8 * Time.deltaTime;
                                                    this.tr.Translate(new Vector3(0, 0, this.speed * Time.deltaTime));
                                                }
                                                else
                                                {
                                                    this.state = 11;
                                                }
                                            }
                                            else
                                            {
                                                // Starts the shoot clip and gives 0.3 s before the
                                                // first volley.
                                                if (this.state == 11)
                                                {
                                                    this.timer = Time.time + 0.3f;
                                                    GetComponent<Animation>().clip = this.shoot;
                                                    GetComponent<Animation>().Play();
                                                    this.state = 12;
                                                }
                                                else
                                                {
                                                    if (this.state == 12)
                                                    {
                                                        // Fires four volleys of 7, 9, 7 and 9 bullets, 32 in
                                                        // total. The first comes 0.3 s after the clip starts
                                                        // and each of the others 0.4 s after the one before.
                                                        // A final one-second wait follows.
                                                        if (this.chainSpawn == 0)
                                                        {
                                                            if (!(Time.time <= this.timer))
                                                            {
                                                                this.timer = Time.time + 0.4f;
                                                                // A fan of seven bullets at yaws 120 to 240 in steps
                                                                // of 20, centred on 180, which points along world
                                                                // −z. All start at the object's current position,
                                                                // wherever the approach left it.
                                                                this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 180, 0)) as GameObject;
                                                                this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 160, 0)) as GameObject;
                                                                this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 200, 0)) as GameObject;
                                                                this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 140, 0)) as GameObject;
                                                                this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 220, 0)) as GameObject;
                                                                this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 120, 0)) as GameObject;
                                                                this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 240, 0)) as GameObject;
                                                                this.chainSpawn = 1;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (this.chainSpawn == 1)
                                                            {
                                                                if (!(Time.time <= this.timer))
                                                                {
                                                                    this.timer = Time.time + 0.4f;
                                                                    // A fan of nine bullets at yaws 140 to 220 in steps
                                                                    // of 10. It is narrower and denser than the
                                                                    // seven-bullet fans.
                                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 180, 0)) as GameObject;
                                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 170, 0)) as GameObject;
                                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 190, 0)) as GameObject;
                                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 160, 0)) as GameObject;
                                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 200, 0)) as GameObject;
                                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 150, 0)) as GameObject;
                                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 210, 0)) as GameObject;
                                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 140, 0)) as GameObject;
                                                                    this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 220, 0)) as GameObject;
                                                                    this.chainSpawn = 2;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (this.chainSpawn == 2)
                                                                {
                                                                    if (!(Time.time <= this.timer))
                                                                    {
                                                                        this.timer = Time.time + 0.4f;
                                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 180, 0)) as GameObject;
                                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 160, 0)) as GameObject;
                                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 200, 0)) as GameObject;
                                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 140, 0)) as GameObject;
                                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 220, 0)) as GameObject;
                                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 120, 0)) as GameObject;
                                                                        this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 240, 0)) as GameObject;
                                                                        this.chainSpawn = 3;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (this.chainSpawn == 3)
                                                                    {
                                                                        if (!(Time.time <= this.timer))
                                                                        {
                                                                            // Holds one second after the last volley before the
                                                                            // cycle restarts.
                                                                            this.timer = Time.time + 1;
                                                                            this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 180, 0)) as GameObject;
                                                                            this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 170, 0)) as GameObject;
                                                                            this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 190, 0)) as GameObject;
                                                                            this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 160, 0)) as GameObject;
                                                                            this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 200, 0)) as GameObject;
                                                                            this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 150, 0)) as GameObject;
                                                                            this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 210, 0)) as GameObject;
                                                                            this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 140, 0)) as GameObject;
                                                                            this.Spawner = ObjectPoolManager.CreatePooled(this.alBullets, this.tr.position, Quaternion.Euler(0, 220, 0)) as GameObject;
                                                                            this.chainSpawn = 4;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (this.chainSpawn == 4)
                                                                        {
                                                                            if (!(Time.time <= this.timer))
                                                                            {
                                                                                // Returns to state 1, not state 0, so the cycle
                                                                                // restarts at the pause and the first approach never
                                                                                // repeats. Speed is still at or below zero from
                                                                                // state 10 when the next charge starts.
                                                                                this.chainSpawn = 0;
                                                                                this.state = 1;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Runs after the phase logic on every frame. Damage from the trigger callbacks since the
        // last frame is acted on here, whatever phase the object is in.
        if (this.life <= 0)
        {
            // The coroutine runs on the scene manager's component, so destroying this object right
            // after does not stop it. The three numbers and a spawn point 3 units ahead in z are
            // passed through unchanged.
            this.scriptSM.StartCoroutine_Auto(this.scriptSM.Coins(10, 8, 5, this.tr.position + new Vector3(0, 0, (float)3)));
            // Four explosions at fixed offsets from the current position.
            this.Spawner = ObjectPoolManager.CreatePooled(this.xplsion, this.tr.position + new Vector3((float)1, 0, (float)2), Quaternion.identity) as GameObject;
            this.Spawner = ObjectPoolManager.CreatePooled(this.xplsion, this.tr.position + new Vector3(0.7f, 0, (float)3), Quaternion.identity) as GameObject;
            this.Spawner = ObjectPoolManager.CreatePooled(this.xplsion, this.tr.position + new Vector3(-1.5f, 0, (float)-3), Quaternion.identity) as GameObject;
            this.Spawner = ObjectPoolManager.CreatePooled(this.xplsion, this.tr.position + new Vector3(-0.2f, 0, (float)-1), Quaternion.identity) as GameObject;
            // SendMessage requires a receiver by default, so if no component on the main camera
            // has a Shake method, Unity logs an error.
            Camera.main.SendMessage("Shake", 0.07f);
            this.flash.flashesForASec = true;
            // Unity destroys the object at the end of the current frame rather than at once. It is
            // removed outright, not returned to ObjectPoolManager.
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Runs once when another collider starts to overlap this trigger, so a single contact costs
    /// one hit.
    /// </summary>
    public void OnTriggerEnter(Collider other)
    {
        // A layer 8 contact costs 3 life and a layer 9 contact costs 1. Any other layer leaves
        // life unchanged, and reaching zero is dealt with in Update, not here.
        if (other.gameObject.layer == 8)
            this.life -= 3;
        if (other.gameObject.layer == 9)
            this.life--;
    }

    /// <summary>
    /// Unity calls this on every physics step while a collider stays inside the trigger. Only layer
    /// 13 deals damage here.
    /// </summary>
    public void OnTriggerStay(Collider other)
    {
        if (other.gameObject.layer == 13)
        {
            // Damage comes at most once per 0.2 s. With LTDamage 6, continuous contact removes 30
            // life per second, so 800 life lasts about 26.7 s against it alone. The deadline is
            // shared by all overlapping layer-13 colliders, so several together still deal only
            // one tick per interval.
            if (!(Time.time <= this.nextLightningDamage))
            {
                // The effect appears where the lightning collider is, not at this object's
                // position.
                GameObject _go = ObjectPoolManager.CreatePooled(this.aniBulletGO, other.transform.position, Quaternion.identity) as GameObject;
                this.life -= this.LTDamage;
                this.nextLightningDamage = Time.time + 0.2f;
            }
        }
    }
}
