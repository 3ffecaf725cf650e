/*
 * Runs a boss enemy that descends to a set height, turns on six attached flower components, then
 * loops between side-to-side strafing and three timed bullet-fan attacks in the order A, B, C, A.
 * Awake finds the audio, scene-manager, player and flash objects by name and scales the movement
 * limits by camera height. Update is a flag-driven state machine timed by nextAttack. Trigger
 * callbacks lower life, which Update checks each frame to speed the boss up below 400 or to run
 * the death sequence at zero.
 */
using UnityEngine;

[System.Serializable]

public class scriptBossB : MonoBehaviour
{

    /// <summary>
    /// Origin point for every bullet fired by the three attacks.
    /// </summary>
    public Transform bulletSocketA;
    /// <summary>
    /// The six flower components are switched on together the first time the boss reaches vertMax;
    /// nothing in this class switches them off again.
    /// </summary>
    public scriptFlowerEyesBoss flowerA;
    public scriptFlowerEyesBoss flowerB;
    public scriptFlowerEyesBoss flowerC;
    public scriptFlowerEyesBoss flowerD;
    public scriptFlowerEyesBoss flowerE;
    public scriptFlowerEyesBoss flowerF;
    /// <summary>
    /// Prefab spawned at the contact point each time lightning damage is applied in OnTriggerStay.
    /// </summary>
    public GameObject aniBulletGO;
    public GameObject xplsion;
    /// <summary>
    /// Projectile prefab for all attacks; each is taken from the pool and aimed only by its Y
    /// rotation, with 180 as the centre of every fan.
    /// </summary>
    public GameObject alienBlt;

    /// <summary>
    /// Scratch reference reused for the Find lookups in Awake and for each CreatePooled result; no
    /// value in it is read later.
    /// </summary>
    GameObject Spawner;
    /// <summary>
    /// Half-width of the strafe in local x; Awake rescales it, so at the reference camera height it
    /// stays 12.5 and the boss sweeps between -12.5 and +12.5.
    /// </summary>
    float lateralMoveMax = 12.5f;
    float attackAVertMax = -13.8f;
    /// <summary>
    /// Multiplier for descent and strafe speed only; it becomes 3 once life drops below 400, and
    /// attack timing does not use it.
    /// </summary>
    float bossSpeed = 1f;
    public int life = 900;
    /// <summary>
    /// World z the boss descends to before it starts fighting.
    /// </summary>
    float vertMax = 13;
    /// <summary>
    /// State flags: idle means strafing, and the attack branches in Update each require exactly one
    /// attack flag set and idle false.
    /// </summary>
    bool idle;
    bool attackA;
    bool attackB;
    bool attackC;
    float vertMove;
    bool vertMoveMax;
    /// <summary>
    /// Current local x the boss is placed at; horMoveMax true means it is moving toward the
    /// negative limit.
    /// </summary>
    float horMove;
    bool horMoveMax;
    /// <summary>
    /// Base period in seconds: 5 s of strafing between attacks, /5 gives a 1 s lead-in, /20 gives
    /// 0.25 s between volleys in attacks A and B, and /25 gives 0.2 s in attack C.
    /// </summary>
    float nextAttackRate = 5f;
    /// <summary>
    /// Time.time at which the next strafe-to-attack switch or next volley is due.
    /// </summary>
    float nextAttack;
    float nextSubAttack;
    /// <summary>
    /// Selects the next attack: 0 is A, 1 is B, 2 is C; each attack sets the following one when it
    /// ends.
    /// </summary>
    int whichAttack;
    /// <summary>
    /// Counts the volleys fired in the current attack and is reset to 0 when the attack ends.
    /// </summary>
    int attackDone;
    int subAttackDone;
    scriptSceneManager scriptSM;
    AudioManager audioMngr;
    scriptPlayer scriptP;
    scriptFlash flash;
    Transform tr;
    /// <summary>
    /// Shared cooldown for all layer-13 contacts, so overlapping several at once still applies
    /// damage only once per 0.2 s.
    /// </summary>
    float nextLightningDamage;
    /// <summary>
    /// Base lightning damage; Awake adds the stored "LT" value, and PlayerPrefs.GetInt returns 0
    /// for a missing key, leaving 6.
    /// </summary>
    int LTDamage = 6;

    public void Awake()
    {
        // Each named object must exist in the scene, because Find returns null when it does not
        // and the GetComponent call on the next line would then throw.
        Spawner = GameObject.Find("AudioActorManager");
        audioMngr = Spawner.GetComponent(typeof(AudioManager)) as AudioManager;
        Spawner = GameObject.Find("PrefabSceneManager");
        scriptSM = Spawner.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
        Spawner = GameObject.Find("FeistyHamsterBase");
        scriptP = Spawner.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
        Spawner = GameObject.Find("PrefabFlash");
        flash = Spawner.GetComponent(typeof(scriptFlash)) as scriptFlash;
        tr = transform;
        LTDamage += PlayerPrefs.GetInt("LT");
        // Scales the limits by camera height over 41.80861, so a camera at exactly that y leaves
        // them unchanged and one twice as high doubles them.
        vertMax *= Camera.main.transform.position.y / 41.80861f;
        lateralMoveMax *= Camera.main.transform.position.y / 41.80861f;
        attackAVertMax *= Camera.main.transform.position.y / 41.80861f;
    }

    public void Update()
    {

        // Constant bob along local z in every state: the velocity is 5·sin(3t), so the offset
        // swings about ±1.67 units with a period of about 2.1 s.
        tr.Translate(new Vector3(0, 0, Mathf.Sin(Time.time * 3) * 5) * Time.deltaTime);

        //this block moves boss until height max is hit
        if (tr.position.z > vertMax && !attackA && !attackB && !attackC && !idle)
            tr.Translate(new Vector3(0, 0, -12 * bossSpeed * Time.deltaTime), Space.World);
        else if (tr.position.z <= vertMax && !attackA && !attackB && !attackC && !idle)
        {
            // Reached only until idle is first set, because every later state has idle or an
            // attack flag true; it starts the first 5 s strafe window.
            nextAttack = Time.time + nextAttackRate;
            flowerA.enabled = true;
            flowerB.enabled = true;
            flowerC.enabled = true;
            flowerD.enabled = true;
            flowerE.enabled = true;
            flowerF.enabled = true;
            idle = true;
        }

        //this block sidesteps boss until max lateral is hit
        if (idle == true && !attackA && !attackB && !attackC)
        {
            // The x position is written from horMove before horMove is advanced, so the boss
            // trails the computed value by one frame.
            if (Time.time < nextAttack) //to cont side stepping
            {
                // Only local x is overwritten here, so the z bob from the start of Update keeps
                // working during the strafe.
                Vector3 spTemp = tr.localPosition;
                spTemp.x = horMove;
                tr.localPosition = spTemp;
                // horMove moves at 7·bossSpeed units per second; both checks run in the same
                // frame, so reaching a limit reverses direction at once. At speed 1 and a limit of
                // 12.5, the first half-sweep from 0 takes about 1.8 s and a full sweep takes about
                // 3.6 s.
                if (!horMoveMax)
                {
                    if (horMove < lateralMoveMax)
                        horMove += 7 * bossSpeed * Time.deltaTime;
                    if (horMove >= lateralMoveMax)
                        horMoveMax = true;
                }
                if (horMoveMax == true)
                {
                    if (horMove > -lateralMoveMax)
                        horMove -= 7 * bossSpeed * Time.deltaTime;
                    if (horMove <= -lateralMoveMax)
                        horMoveMax = false;
                }
            }
            else if (Time.time >= nextAttack) //to select and go into attack
            {

                // Starting an attack clears idle, so the strafe block stops and the boss holds its
                // x position; the first volley comes 1 s later.
                if (whichAttack == 0)
                {
                    nextAttack = Time.time + (nextAttackRate / 5); //used to delay timing between bullet hell attacks
                    attackA = true;
                }
                if (whichAttack == 1)
                {
                    nextAttack = Time.time + (nextAttackRate / 5); //used to delay timing between bullet hell attacks
                    attackB = true;
                }
                if (whichAttack == 2)
                {
                    nextAttack = Time.time + (nextAttackRate / 5); //used to delay timing between bullet hell attacks
                    attackC = true;
                }
                idle = false;
            }
        }
        else if (!idle && attackA == true && !attackB && !attackC)
        {
            // The volley checks are plain ifs, but each one pushes nextAttack past the current
            // Time.time, so only one volley can fire per frame. Attack A fires 7 bullets from 120
            // to 240 degrees in 20-degree steps, then 9 from 140 to 220 in 10-degree steps, then
            // the 7-bullet fan again.
            if (Time.time >= nextAttack && attackDone == 0)
            {
                // Attacks A and B set the audio manager's soundNumber to 5 for every volley;
                // attack C never sets it.
                audioMngr.soundNumber = 5;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 180, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 160, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 200, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 140, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 220, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 120, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 240, 0)) as GameObject;
                attackDone = 1;
                nextAttack = Time.time + (nextAttackRate / 20);
            }
            if (Time.time >= nextAttack && attackDone == 1)
            {
                audioMngr.soundNumber = 5;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 180, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 170, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 190, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 160, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 200, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 150, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 210, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 140, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 220, 0)) as GameObject;
                attackDone = 2;
                nextAttack = Time.time + (nextAttackRate / 20);
            }
            if (Time.time >= nextAttack && attackDone == 2)
            {
                audioMngr.soundNumber = 5;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 180, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 160, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 200, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 140, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 220, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 120, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 240, 0)) as GameObject;
                attackDone = 3;
                nextAttack = Time.time + (nextAttackRate / 20);
            }
            // 0.25 s after the last volley, attack A hands over to B and strafing resumes for a
            // full 5 s. attackDone is reset so B starts from its first volley.
            if (Time.time >= nextAttack && attackDone == 3)
            {
                attackA = false;
                whichAttack = 1;
                idle = true;
                nextAttack = Time.time + nextAttackRate;
                attackDone = 0;
            }
        }
        else if (!idle && !attackA && attackB == true && !attackC)
        {
            // Attack B fires two wings of 8 bullets at 120–150 and 210–240 degrees, leaving a gap
            // from 160 to 200. It then fills that gap with 9 bullets from 160 to 200 in 5-degree
            // steps, then repeats the wings.
            if (Time.time >= nextAttack && attackDone == 0)
            {
                audioMngr.soundNumber = 5;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 120, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 130, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 140, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 150, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 210, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 220, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 230, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 240, 0)) as GameObject;
                attackDone = 1;
                nextAttack = Time.time + (nextAttackRate / 20);
            }
            if (Time.time >= nextAttack && attackDone == 1)
            {
                audioMngr.soundNumber = 5;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 160, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 165, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 170, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 175, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 180, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 185, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 190, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 195, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 200, 0)) as GameObject;
                attackDone = 2;
                nextAttack = Time.time + (nextAttackRate / 20);
            }
            if (Time.time >= nextAttack && attackDone == 2)
            {
                audioMngr.soundNumber = 5;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 120, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 130, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 140, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 150, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 210, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 220, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 230, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 240, 0)) as GameObject;
                attackDone = 3;
                nextAttack = Time.time + (nextAttackRate / 20);
            }
            // Ends B and queues C, using the same reset as the end of A.
            if (Time.time >= nextAttack && attackDone == 3)
            {
                attackB = false;
                whichAttack = 2;
                idle = true;
                nextAttack = Time.time + nextAttackRate;
                attackDone = 0;
            }
        }
        else if (!idle && !attackA && !attackB && attackC == true)
        {
            // Attack C fires four silent volleys 0.2 s apart. Wings of 8 at 120–150 and 210–240
            // alternate with the 9-bullet 140–220 fan, for 34 bullets in all.
            if (Time.time >= nextAttack && attackDone == 0)
            {
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 120, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 130, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 140, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 150, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 210, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 220, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 230, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 240, 0)) as GameObject;
                attackDone = 1;
                nextAttack = Time.time + (nextAttackRate / 25);
            }
            if (Time.time >= nextAttack && attackDone == 1)
            {
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 180, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 170, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 190, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 160, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 200, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 150, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 210, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 140, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 220, 0)) as GameObject;
                attackDone = 2;
                nextAttack = Time.time + (nextAttackRate / 25);
            }
            if (Time.time >= nextAttack && attackDone == 2)
            {
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 120, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 130, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 140, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 150, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 210, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 220, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 230, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 240, 0)) as GameObject;
                attackDone = 3;
                nextAttack = Time.time + (nextAttackRate / 25);
            }
            if (Time.time >= nextAttack && attackDone == 3)
            {
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 180, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 170, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 190, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 160, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 200, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 150, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 210, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 140, 0)) as GameObject;
                Spawner = ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, Quaternion.Euler(0, 220, 0)) as GameObject;
                attackDone = 4;
                // After the fourth volley the wait grows to 1 s before C ends, so the last fan has
                // time to spread before strafing starts again.
                nextAttack = Time.time + (nextAttackRate / 5);
            }
            if (Time.time >= nextAttack && attackDone == 4)
            {
                // Ends C and sets whichAttack back to 0, so the cycle repeats A, B, C for as long
                // as the boss lives.
                attackC = false;
                whichAttack = 0;
                idle = true;
                nextAttack = Time.time + nextAttackRate;
                attackDone = 0;
            }
        }

        // Checked after movement on every frame, using <= because several hits in one frame can
        // push life below zero.
        if (life <= 0)
        {
            // The coin coroutine is started on the scene manager, so it runs on that object rather
            // than on this component, which is disabled a few lines later.
            scriptSM.StartCoroutine(scriptSM.Coins(10, 5, 5, tr.position));
            // Four explosions are placed at fixed x/z offsets around the boss's position at the
            // moment of death.
            Spawner = ObjectPoolManager.CreatePooled(xplsion, tr.position + new Vector3(1, 0, 2), Quaternion.identity) as GameObject;
            Spawner = ObjectPoolManager.CreatePooled(xplsion, tr.position + new Vector3(0.7f, 0, 3), Quaternion.identity) as GameObject;
            Spawner = ObjectPoolManager.CreatePooled(xplsion, tr.position + new Vector3(-1.5f, 0, -3), Quaternion.identity) as GameObject;
            Spawner = ObjectPoolManager.CreatePooled(xplsion, tr.position + new Vector3(-0.2f, 0, -1), Quaternion.identity) as GameObject;
            Camera.main.SendMessage("Shake", 0.07f);
            flash.flashesForASec = true;
            // The boss is moved to y = 150 rather than destroyed, and disabling this component
            // stops Update; the flowers are left as they are.
            tr.position = new Vector3(tr.position.x, 150, tr.position.z);
            this.enabled = false;
        }
        else if (life < 400)
            bossSpeed = 3;

    }

    /// <summary>
    /// Damage is applied once per entering collider: layer 8 costs 3 life and layer 9 costs 1. A
    /// collider on any other layer does nothing here.
    /// </summary>
    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 8)
            life -= 3;
        if (other.gameObject.layer == 9)
            life--;
    }

    /// <summary>
    /// Layer 13 does continuous damage while it overlaps, at most once every 0.2 s. For example,
    /// with a stored "LT" of 2 each tick removes 8 life, which is 40 per second.
    /// </summary>
    public void OnTriggerStay(Collider other)
    {
        if (other.gameObject.layer == 13)
        {
            if (Time.time > nextLightningDamage)
            {
                GameObject aniBullet = ObjectPoolManager.CreatePooled(aniBulletGO, other.transform.position, Quaternion.identity) as GameObject;
                life -= LTDamage;
                nextLightningDamage = Time.time + 0.2f;
            }
        }
    }

}
