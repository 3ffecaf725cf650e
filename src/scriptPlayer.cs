/*
 * Runs the player ship: it reads upgrade levels and input sensitivity from PlayerPrefs in Awake,
 * then each Update moves and banks the ship, switches weapons, fires pooled projectiles, drains
 * and refills the lightning bar, and handles the damage blink. A small integer state machine in
 * selectedWeapon ties these together: 0 and 1 are the two projectile weapons, 2 and 3 are the
 * lightning weapon entered from 0 or 1, and 4 is the state after the bar runs dry. OnTriggerEnter
 * only raises playerDamaged, and Update turns that flag into a timed invincibility blink. When
 * lives reach zero, DestroyPlayer disables this component, so Update stops running.
 */
using System;
using UnityEngine;

[Serializable]
public class scriptPlayer : MonoBehaviour
{
    /// <summary>
    /// While false, Update stops all input, forces invincibility, levels the ship and pulls it back
    /// toward (0, 0, -5).
    /// </summary>
    public bool playerControl;
    /// <summary>
    /// Half-width and half-depth of the area the ship is clamped to each frame, rescaled in Awake
    /// by the main camera's height.
    /// </summary>
    public float horMax;
    public float vertMax;
    public AudioClip sfxBullet;
    public AudioClip sfxSpreadShot;
    public AudioClip sfxEnergyBall;
    public AudioClip sfxweaponSwitch;
    public AudioClip sfxOverHeat;
    public GameObject sceneManager;
    public Transform socketProjectileA;
    public Transform socketProjectileB;
    public Transform socketSSLA;
    public Transform socketSSLB;
    public Transform socketSSLC;
    public Transform socketSSRA;
    public Transform socketSSRB;
    public Transform socketSSRC;
    /// <summary>
    /// Kept in the range 0 to 1 and written to the bar object's x scale each frame; the lightning
    /// weapon drains it and the other states refill it.
    /// </summary>
    public float lightningBarLevel;
    public ParticleSystem lightnings;
    public SphereCollider lightningsCollider;
    public GameObject lightningBar;
    public GameObject xplsion;
    public int lives;
    
    private bool invincible;
    private GameObject bullet;
    private GameObject SSBullet;
    /// <summary>
    /// Used as a one-shot request: 1 pauses audio and control, 2 resumes them, and Update resets it
    /// to 0 in the same frame it acts.
    /// </summary>
    public int paused;
    
    /// <summary>
    /// 0 and 1 are the projectile weapons, 2 and 3 are the lightning weapon entered from 0 and from
    /// 1, and 4 marks that the bar ran empty.
    /// </summary>
    private int selectedWeapon;
    private bool selectWeaponOk;
    private int weaponALevel;
    private int weaponBLevel;
    /// <summary>
    /// Counts banking steps of bankingSpeed degrees, negative for one direction and positive for
    /// the other, so the roll can be undone one step at a time.
    /// </summary>
    private int bankingLimiter;
    private int bankingSpeed;
    /// <summary>
    /// Time.time values before which firing or another weapon switch is ignored.
    /// </summary>
    private float nextFire;
    private float nextWpnChange;
    private float weaponARate;
    private float weaponBRate;
    private scriptSceneManager scriptSM;
    private Transform tr;
    private bool playerDamaged;
    private int LTLevel;
    /// <summary>
    /// Absolute end time of the current damage blink; 0 means no blink has started yet.
    /// </summary>
    private float gamePlusBlinkTime;
    private float blinkTime;
    /// <summary>
    /// Absolute time of the next visibility toggle during the blink; 0 means none is scheduled.
    /// </summary>
    private float gamePlusNextBlink;
    private float nextBlink;
    private int butWeapAX;
    private int butWeapAY;
    private int butWeapAw;
    private int butWeapAh;
    private GameObject CreateBullet;
    private float inputSensitivity;
    private bool toggleRB;
    /// <summary>
    /// Multiplies the per-frame movement; the Rb button toggles it between 200 and 100.
    /// </summary>
    private int doubleSpeed;
    
    /// <summary>
    /// Default values for the component; Awake then replaces several of them (sensitivity, lives,
    /// fire rates, bounds) from PlayerPrefs and the camera height.
    /// </summary>
    public scriptPlayer()
    {
        horMax = 34;
        vertMax = 22;
        lightningBarLevel = 1f;
        lives = 4;
        bankingSpeed = 2;
        weaponARate = 0.3f;
        weaponBRate = 0.3f;
        blinkTime = 3;
        nextBlink = 0.05f;
        inputSensitivity = 0.3f;
        doubleSpeed = 200;
    }

    public virtual void Awake()
    {
        inputSensitivity = PlayerPrefs.GetFloat("INPUT");
        // Sensitivity is scaled in proportion to the main camera's height, so a higher camera
        // gives faster movement in world units.
        inputSensitivity = inputSensitivity * Camera.main.transform.position.y / 41.80861f;
        InitButtons();
        weaponALevel = PlayerPrefs.GetInt("BLT");
        weaponBLevel = PlayerPrefs.GetInt("SS");
        // Projectile prefabs are loaded by name from Resources, built from a prefix and the stored
        // upgrade level, so each level needs a matching prefab.
        this.bullet = (GameObject) Resources.Load("BLT" + weaponALevel, typeof(GameObject));
        this.SSBullet = (GameObject) Resources.Load("SS" + weaponBLevel, typeof(GameObject));
        sceneManager = GameObject.Find("PrefabSceneManager");
        lightningBar = GameObject.Find("LightningBar");
        scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
        tr = transform;
        // Starting lives come from the stored armour value, which replaces the default of 4 set in
        // the constructor.
        lives = PlayerPrefs.GetInt("ARMR");
        LTLevel = PlayerPrefs.GetInt("LT");
        // Each lightning level grows the effect: with LT = 2, start size rises by 10, the collider
        // radius by 2 and the effect's z position by 2.
        lightnings.startSize = lightnings.startSize + LTLevel * 5;
        lightningsCollider.radius = lightningsCollider.radius + LTLevel;
        float lightningsZ = lightnings.transform.position.z + LTLevel;
        Vector3 lightningsPosition = lightnings.transform.position;
        lightningsPosition.z = lightningsZ;
        lightnings.transform.position = lightningsPosition;
        // Higher weapon A levels lower the delay between shots; any level outside 0 to 7 keeps the
        // constructor's 0.3 seconds.
        if (weaponALevel == 0)
            weaponARate = 0.3f;
        else if (weaponALevel == 1)
            weaponARate = 0.2f;
        else if (weaponALevel == 2)
            weaponARate = 0.16f;
        else if (weaponALevel == 3)
            weaponARate = 0.12f;
        else if (weaponALevel == 4)
        {
            // From level 4 the two muzzle sockets are placed farther apart on x, widening the gap
            // between the twin streams as the level rises.
            Vector3 socketA = socketProjectileA.position;
            socketA.x = -2.5f;
            socketProjectileA.position = socketA;
            Vector3 socketB = socketProjectileB.position;
            socketB.x = 2.5f;
            socketProjectileB.position = socketB;
            weaponARate = 0.1f;
        }
        else if (weaponALevel == 5)
        {
            Vector3 socketA = socketProjectileA.position;
            socketA.x = -3f;
            socketProjectileA.position = socketA;
            Vector3 socketB = socketProjectileB.position;
            socketB.x = 3f;
            socketProjectileB.position = socketB;
            weaponARate = 0.08f;
        }
        else if (weaponALevel == 6)
        {
            Vector3 socketA = socketProjectileA.position;
            socketA.x = -3.3f;
            socketProjectileA.position = socketA;
            Vector3 socketB = socketProjectileB.position;
            socketB.x = 3.3f;
            socketProjectileB.position = socketB;
            weaponARate = 0.06f;
        }
        else if (weaponALevel == 7)
        {
            Vector3 socketA = socketProjectileA.position;
            socketA.x = -3.5f;
            socketProjectileA.position = socketA;
            Vector3 socketB = socketProjectileB.position;
            socketB.x = 3.5f;
            socketProjectileB.position = socketB;
            weaponARate = 0.04f;
        }
        // Same delay table for the spread shot, with no socket changes.
        if (weaponBLevel == 0)
            weaponBRate = 0.3f;
        else if (weaponBLevel == 1)
            weaponBRate = 0.2f;
        else if (weaponBLevel == 2)
            weaponBRate = 0.16f;
        else if (weaponBLevel == 3)
            weaponBRate = 0.12f;
        else if (weaponBLevel == 4)
            weaponBRate = 0.1f;
        else if (weaponBLevel == 5)
            weaponBRate = 0.08f;
        else if (weaponBLevel == 6)
            weaponBRate = 0.06f;
        else if (weaponBLevel == 7)
            weaponBRate = 0.04f;
        // Movement bounds scale with camera height like the sensitivity, so the play area follows
        // what the camera shows.
        horMax = horMax * Camera.main.transform.position.y / 41.80861f;
        vertMax = vertMax * Camera.main.transform.position.y / 41.80861f;
    }

    public virtual void Start()
    {
        selectedWeapon = 0;
        invincible = false;
        // All six arm swap clips play at five times normal speed, which keeps weapon changes
        // short.
        animation["BulletArmsOut"].speed = 5f;
        animation["BulletArmsIn"].speed = 5f;
        animation["EnergyBallOut"].speed = 5f;
        animation["EnergyBallIn"].speed = 5f;
        animation["SpreadShotOut"].speed = 5f;
        animation["SpreadShotIn"].speed = 5f;
    }

    public virtual void Update()
    {
        float horizontal;
        float vertical;
        // The bar is redrawn before anything else, so it shows the level left by the previous
        // frame.
        Vector3 barScale = lightningBar.transform.localScale;
        barScale.x = lightningBarLevel;
        lightningBar.transform.localScale = barScale;
        if (paused == 1)
        {
            // A pause request stops the audio and hands control away, and control stays off until
            // a resume request.
            audio.Pause();
            playerControl = false;
            paused = 0;
        }
        else
        {
            if (paused == 2)
            {
                audio.Play();
                // Sensitivity is read again on resume, so a value changed while paused takes
                // effect right away.
                inputSensitivity = PlayerPrefs.GetFloat("INPUT");
                inputSensitivity = inputSensitivity * Camera.main.transform.position.y
                                   / 41.80861f;
                playerControl = true;
                paused = 0;
            }
        }
        // The ship is clamped using the position left by last frame's movement, so this frame's
        // translation can pass the bound until the next clamp.
        float clampedX = Mathf.Clamp(tr.position.x, -horMax, horMax);
        Vector3 position = tr.position;
        position.x = clampedX;
        tr.position = position;
        float clampedZ = Mathf.Clamp(tr.position.z, -vertMax, vertMax);
        position = tr.position;
        position.z = clampedZ;
        tr.position = position;
        Mathf.Clamp(bankingLimiter, -15, 15);
        // Clamping here keeps the drain and refill below within 0 to 1 for the checks that follow.
        lightningBarLevel = Mathf.Clamp01(lightningBarLevel);
        if (playerControl)
        {
            // Outside the lightning states the bar refills at 0.01 per second, so an empty bar
            // takes about 100 seconds to fill.
            if (selectedWeapon != 2 && selectedWeapon != 3)
            {
                if (!(lightningBarLevel >= 1))
                {
                    lightningBarLevel += 0.01f * Time.deltaTime;
                    // In state 4 the first refill step lifts the bar above 0, so the ship leaves
                    // the overheated state and goes back to weapon 0 on the next frame the bar
                    // starts refilling.
                    if (selectedWeapon == 4)
                    {
                        if (!(lightningBarLevel <= 0))
                        {
                            audio.clip = sfxweaponSwitch;
                            audio.loop = false;
                            audio.Play();
                            animation.Play("EnergyBallOut");
                            animation.PlayQueued("BulletArmsIn");
                            selectedWeapon = 0;
                        }
                    }
                }
            }
            // Once a lightning state empties the bar, the overheat sound plays, the scene manager
            // gets message 1, and the state moves to 4.
            if (selectedWeapon == 2 || selectedWeapon == 3)
            {
                if (!(lightningBarLevel > 0))
                {
                    audio.clip = sfxOverHeat;
                    audio.loop = false;
                    audio.Play();
                    scriptSM.playerMessage = 1;
                    selectedWeapon = 4;
                }
            }
            // Movement per frame is axis times sensitivity times frame time. With axis 1,
            // sensitivity 0.3, a 0.02 second frame and doubleSpeed 200, the ship moves 1.2 units.
            horizontal = Input.GetAxis("Horizontal") * inputSensitivity * Time.deltaTime;
            vertical = Input.GetAxis("Vertical") * inputSensitivity * Time.deltaTime;
            // Any D-pad input replaces the analogue stick values for this frame.
            if (Input.GetAxis("DPadH") != 0 || Input.GetAxis("DPadV") != 0)
            {
                horizontal = Input.GetAxis("DPadH") * inputSensitivity * Time.deltaTime;
                vertical = Input.GetAxis("DPadV") * inputSensitivity * Time.deltaTime;
            }
            // Each press of Rb flips the speed factor between 200 and 100, so movement runs at
            // full or half speed.
            if (Input.GetButtonDown("Rb"))
            {
                if (!toggleRB)
                {
                    doubleSpeed = 100;
                    toggleRB = true;
                }
                else
                {
                    doubleSpeed = 200;
                    toggleRB = false;
                }
            }
            tr.Translate(horizontal * doubleSpeed, 0f, vertical * doubleSpeed, Space.World);
            // Moving one way rolls the ship a step of bankingSpeed degrees per frame while the
            // counter is at least -15. Starting from 0 that allows 16 steps, or 32 degrees at the
            // default speed of 2.
            if (!(horizontal >= 0))
            {
                if (bankingLimiter >= -15)
                {
                    tr.Rotate(0f, 0f, bankingSpeed);
                    bankingLimiter--;
                }
            }
            else
            {
                if (!(horizontal <= 0))
                {
                    if (bankingLimiter <= 15)
                    {
                        tr.Rotate(0f, 0f, -bankingSpeed);
                        bankingLimiter++;
                    }
                }
                else
                {
                    // With no horizontal input, the ship rolls one step per frame back toward
                    // level until the counter is 0.
                    if (horizontal == 0)
                    {
                        if (bankingLimiter < 0)
                        {
                            tr.Rotate(0f, 0f, -bankingSpeed);
                            bankingLimiter++;
                        }
                        if (bankingLimiter > 0)
                        {
                            tr.Rotate(0f, 0f, bankingSpeed);
                            bankingLimiter--;
                        }
                    }
                }
            }
            // The switch sound plays on every release, but the weapon only changes once the 0.5
            // second switch cooldown has passed. This button toggles between weapons 0 and 1 and
            // leaves lightning states for the projectile weapon they came from.
            if (Input.GetButtonUp("WSwitch") || Input.GetButtonUp("ELight"))
            {
                audio.clip = sfxweaponSwitch;
                audio.Play();
                if (!(Time.time <= nextWpnChange))
                {
                    if (selectedWeapon == 0)
                    {
                        animation.Play("BulletArmsOut");
                        animation.PlayQueued("SpreadShotIn");
                        selectedWeapon = 1;
                    }
                    else
                    {
                        if (selectedWeapon == 1)
                        {
                            animation.Play("SpreadShotOut");
                            animation.PlayQueued("BulletArmsIn");
                            selectedWeapon = 0;
                        }
                        else
                        {
                            if (selectedWeapon == 2 || selectedWeapon == 4)
                            {
                                animation.Play("EnergyBallOut");
                                animation.PlayQueued("BulletArmsIn");
                                selectedWeapon = 0;
                            }
                            else
                            {
                                if (selectedWeapon == 3)
                                {
                                    animation.Play("EnergyBallOut");
                                    animation.PlayQueued("SpreadShotIn");
                                    selectedWeapon = 1;
                                }
                            }
                        }
                    }
                    nextWpnChange = Time.time + 0.5f;
                }
                // Firing is blocked for 0.3 seconds after any switch release, even when the switch
                // itself was refused.
                nextFire = Time.time + 0.3f;
            }
            else if (Input.GetButtonUp("Lb"))
            {
                audio.clip = sfxweaponSwitch;
                audio.Play();
                // Lb enters lightning only when the bar is above 0.1, so a nearly empty bar cannot
                // be selected. Pressing it while in lightning leaves lightning the same way as the
                // other switch button.
                if (!(Time.time <= nextWpnChange) && !(lightningBarLevel <= 0.1f))
                {
                    if (selectedWeapon == 0)
                    {
                        animation.Play("BulletArmsOut");
                        animation.PlayQueued("EnergyBallIn");
                        selectedWeapon = 2;
                    }
                    else
                    {
                        if (selectedWeapon == 1)
                        {
                            animation.Play("SpreadShotOut");
                            animation.PlayQueued("EnergyBallIn");
                            selectedWeapon = 3;
                        }
                        else
                        {
                            if (selectedWeapon == 2 || selectedWeapon == 4)
                            {
                                animation.Play("EnergyBallOut");
                                animation.PlayQueued("BulletArmsIn");
                                selectedWeapon = 0;
                            }
                            else
                            {
                                if (selectedWeapon == 3)
                                {
                                    animation.Play("EnergyBallOut");
                                    animation.PlayQueued("SpreadShotIn");
                                    selectedWeapon = 1;
                                }
                            }
                        }
                    }
                    nextWpnChange = Time.time + 0.5f;
                }
                nextFire = Time.time + 0.3f;
            }
            // After the cooldown, projectile weapons fire only while SlowHalf is held, and each
            // shot resets the cooldown to the weapon's rate. At level 7 (0.04 s) that is 25 shots
            // per second.
            if (!(Time.time <= nextFire))
            {
                if (Input.GetButton("SlowHalf"))
                {
                    // Weapon 0 fires one pooled bullet from each of the two muzzle sockets per
                    // shot.
                    if (selectedWeapon == 0)
                    {
                        audio.clip = sfxBullet;
                        audio.Play();
                        animation.Play("BulletArmsShot");
                        nextFire = Time.time + weaponARate;
                        CreateBullet = ObjectPoolManager.CreatePooled(
                            bullet,
                            socketProjectileA.position,
                            socketProjectileA.rotation) as GameObject;
                        CreateBullet = ObjectPoolManager.CreatePooled(
                            bullet,
                            socketProjectileB.position,
                            socketProjectileB.rotation) as GameObject;
                    }
                    else
                    {
                        // The spread shot fires six pooled bullets per shot, three from the left
                        // sockets and three from the right.
                        if (selectedWeapon == 1)
                        {
                            audio.clip = sfxSpreadShot;
                            audio.Play();
                            nextFire = Time.time + weaponBRate;
                            CreateBullet = ObjectPoolManager.CreatePooled(
                                SSBullet,
                                socketSSLA.position,
                                socketSSLA.rotation) as GameObject;
                            CreateBullet = ObjectPoolManager.CreatePooled(
                                SSBullet,
                                socketSSLB.position,
                                socketSSLB.rotation) as GameObject;
                            CreateBullet = ObjectPoolManager.CreatePooled(
                                SSBullet,
                                socketSSLC.position,
                                socketSSLC.rotation) as GameObject;
                            CreateBullet = ObjectPoolManager.CreatePooled(
                                SSBullet,
                                socketSSRA.position,
                                socketSSRA.rotation) as GameObject;
                            CreateBullet = ObjectPoolManager.CreatePooled(
                                SSBullet,
                                socketSSRB.position,
                                socketSSRB.rotation) as GameObject;
                            CreateBullet = ObjectPoolManager.CreatePooled(
                                SSBullet,
                                socketSSRC.position,
                                socketSSRC.rotation) as GameObject;
                        }
                    }
                }
                // The lightning branch sits outside the SlowHalf check, so while a lightning state
                // is selected it runs every frame after the cooldown and drains the bar at 0.07
                // per second. A full bar lasts about 14 seconds.
                if (selectedWeapon == 2 || selectedWeapon == 3)
                {
                    if (!(lightningBarLevel <= 0))
                    {
                        // The looping clip is only assigned when it differs from the current one,
                        // so the loop is not restarted every frame.
                        if (audio.clip != sfxEnergyBall)
                        {
                            audio.clip = sfxEnergyBall;
                            audio.loop = true;
                            audio.Play();
                        }
                        // The emission is switched on in one frame and the damage collider in a
                        // later one, so the collider never turns on before the visuals.
                        if (!lightnings.enableEmission)
                            lightnings.enableEmission = true;
                        else
                        {
                            if (!lightningsCollider.enabled)
                                lightningsCollider.enabled = true;
                        }
                        lightningBarLevel -= 0.07f * Time.deltaTime;
                    }
                }
            }
            // In any non-lightning state the effect, its collider and the audio loop are turned
            // off once; the emission flag keeps this from repeating every frame.
            if (selectedWeapon < 2 || selectedWeapon == 4)
            {
                if (lightnings.enableEmission)
                {
                    audio.loop = false;
                    lightnings.enableEmission = false;
                    lightningsCollider.enabled = false;
                }
            }
            // After a hit, the ship stays invincible for blinkTime (3 s) and toggles its renderer
            // every nextBlink (0.05 s). Zero in either timer means it has not been set yet, so the
            // first frame of a hit starts both timers.
            if (lives != 0 && playerDamaged)
            {
                if (!invincible)
                    invincible = true;
                if (gamePlusBlinkTime == 0)
                    gamePlusBlinkTime = Time.time + blinkTime;
                if (!(Time.time >= gamePlusBlinkTime) && gamePlusBlinkTime != 0)
                {
                    if (gamePlusNextBlink == 0)
                        gamePlusNextBlink = Time.time + nextBlink;
                    if (!(Time.time <= gamePlusNextBlink) && gamePlusNextBlink != 0)
                    {
                        if (!tr.renderer.enabled)
                            tr.renderer.enabled = true;
                        else
                            tr.renderer.enabled = false;
                        gamePlusNextBlink = Time.time + nextBlink;
                    }
                }
                else
                {
                    // When the blink ends, the ship is shown again and both timers reset to 0, so
                    // the next hit starts a fresh blink.
                    if (!(Time.time <= gamePlusBlinkTime) && gamePlusBlinkTime != 0)
                    {
                        tr.renderer.enabled = true;
                        playerDamaged = false;
                        gamePlusBlinkTime = 0;
                        gamePlusNextBlink = 0;
                        invincible = false;
                    }
                }
            }
            else
            {
                // With lives left and no active hit, invincibility from a control-less period is
                // cleared here.
                if (lives != 0 && !playerDamaged)
                {
                    if (invincible)
                        invincible = false;
                }
                else
                {
                    // With no lives left, DestroyPlayer disables this component, so this check
                    // runs at most once.
                    if (lives == 0)
                        DestroyPlayer();
                }
            }
        }
        else
        {
            // Without control, audio stops and invincibility is forced on, so nothing can hurt the
            // ship while it is being repositioned.
            audio.Stop();
            if (!invincible)
                invincible = true;
            // The roll is undone one step per frame, as when horizontal input is zero.
            if (bankingLimiter != 0)
            {
                if (bankingLimiter < 0)
                {
                    tr.Rotate(0f, 0f, -bankingSpeed);
                    bankingLimiter++;
                }
                if (bankingLimiter > 0)
                {
                    tr.Rotate(0f, 0f, bankingSpeed);
                    bankingLimiter--;
                }
            }
            // A lightning weapon is dropped back to weapon 0 with the same sound and arm animation
            // as a normal switch.
            if (selectedWeapon == 2 || selectedWeapon == 3)
            {
                if (lightnings.enableEmission)
                {
                    audio.loop = false;
                    lightnings.enableEmission = false;
                    lightningsCollider.enabled = false;
                }
                audio.clip = sfxweaponSwitch;
                audio.Play();
                animation.Play("EnergyBallOut");
                animation.PlayQueued("BulletArmsIn");
                selectedWeapon = 0;
            }
            // Lerp moves the ship a fraction of the remaining distance each frame (about 2% at a
            // 0.02 second frame), so it slows as it nears (0, 0, -5).
            if (tr.position != new Vector3(0, 0, -5))
                tr.position = Vector3.Lerp(
                    tr.position,
                    new Vector3(0, 0, -5),
                    Time.deltaTime);
        }
    }

    /// <summary>
    /// Hides the ship and turns off its collider and the lightning effect, destroys the scene
    /// objects named Shadow and MoneyMagnet, then disables this component.
    /// </summary>
    public virtual void DestroyPlayer()
    {
        audio.loop = false;
        lightnings.enableEmission = false;
        lightningsCollider.enabled = false;
        Destroy(GameObject.Find("Shadow"));
        Destroy(GameObject.Find("MoneyMagnet"));
        collider.enabled = false;
        tr.renderer.enabled = false;
        this.enabled = false;
    }

    /// <summary>
    /// Works out a weapon button rectangle from screen size for the two stored layouts; any other
    /// stored value leaves the fields unchanged.
    /// </summary>
    public virtual void InitButtons()
    {
        if (PlayerPrefs.GetInt("BUTTON") == 1)
        {
            // Layout 1 places the button at the right quarter of the screen. On a 1280 by 720
            // screen this gives x = 960, y = 450, width 320 and height 288.
            butWeapAX = (int) (Screen.width / 1.33333f);
            butWeapAY = (int) (Screen.height / 1.6f);
            butWeapAw = Screen.width / 4;
            butWeapAh = (int) (Screen.height / 2.5f);
        }
        else
        {
            if (PlayerPrefs.GetInt("BUTTON") == 0)
            {
                // Layout 0 uses the same right quarter but as a strip at the top, one sixth of the
                // screen high, which is 120 pixels on a 720-pixel screen.
                butWeapAX = (int) (Screen.width / 1.33333f);
                butWeapAY = 0;
                butWeapAw = Screen.width / 4;
                butWeapAh = Screen.height / 6;
            }
        }
    }

    /// <summary>
    /// Hits count only when the ship is not invincible and the other object is on layer 12, so
    /// repeated contacts during the blink are ignored.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other)
    {
        if (!invincible)
        {
            if (other.gameObject.layer == 12)
            {
                // The scene manager is always told about the hit, but the blink only starts while
                // lives are above zero. The explosion comes from the object pool.
                scriptSM.hurt = true;
                if (lives > 0)
                    playerDamaged = true;
                GameObject explosion = ObjectPoolManager.CreatePooled(
                    xplsion,
                    tr.position,
                    Quaternion.identity) as GameObject;
            }
        }
    }
}
