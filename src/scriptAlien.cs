using UnityEngine;

[System.Serializable]
public class scriptAlien : MonoBehaviour
{
    // used in editor...
    public Transform alienLookatPlayer; // used to make the alien look at player before shooting.
    public GameObject alienBlt; // Alien's spawn bullet prefab.
    public GameObject aniBulletGO; // ani-bullet prefab game object reference used to spawn prefab.
    
    private GameObject Spawner;
    private AudioManager audioMngr;
    
    /// <summary>
    /// Start copies this value back in each time the alien is reused, so damage taken in one life
    /// never carries over to the next.
    /// </summary>
    private int life = 4; // how many hits alien can take b4 death.
    private float alienSpeed = 25.0f; // how fast alien will go if (on Update).
    
    private float orientation; // used when rotating the object, gets the orientation of the gameObject when another function changes it to another gameObject.
    private GameObject player; // player gameobject, used to find laser magnituted with distance from player and alien.
    
    private int stopAlien = 0; // used to toggle stopping and alien and rotating it.
    private float goTime = 1.0f;
    private float gamePlusGoTime = 1.0f; // used with timer.
    private float gamePlusStopTime; // used with timer.
    private Quaternion stockRot; // stores rotation.
    
    private int storeLifeValue; // makes copy of life value, for use with a new start when alien is recycled.
    
    private Transform tr; // Game object's transform.
    private scriptSceneManager scriptSM; // Script which controls the scene.
    
    /// <summary>
    /// Lightning damage repeats every 0.2 seconds while the alien stays inside the trap.
    /// </summary>
    private float nextLightningDamage; // used to create a timer for the alien's death from lightning trap... allows time for the hamster to be able to collision into alien.
    private float vertMax = 10.0f; // used to stop Alien before it goes too close to the screen.
    private int LTDamage = 6; // Lightning trap does 6 damage normally...this can be upgraded at shop for more...this is used for the upgrade...
    
    private float ZLimit; // Top vertical limit of the screen space plus a buffer.
    private float XLimit; // Horizontal limits of screen space plus a buffer.
    private float unSpwnTimer; // Timer for next unspawn, used to avoid calling it every update cycle.

    public virtual void Awake () {
        
        tr = transform; // Caches gameobject's transform for later use.
        // Gets attached components and game objects.
        Spawner = GameObject.Find("AudioActorManager");
        audioMngr = Spawner.GetComponent(typeof(AudioManager)) as AudioManager;
        Spawner = GameObject.Find("PrefabSceneManager");
        scriptSM = Spawner.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
        player = GameObject.Find("FeistyHamsterBase");
        
        storeLifeValue = life; // gets a copy of life value...so thats its safe from changes in the other functions.
        
        // Scaled by camera height like the limits, so it is 10 at a camera y of 41.80861.
        vertMax = vertMax * (Camera.main.transform.position.y) / 41.80861f; // 10 plus buffer...
        ZLimit = (25 * Camera.main.transform.position.y) / 41.80861f; // 25 plus buffer... 
        XLimit = (41 * Camera.main.transform.position.y) / 41.80861f; // 41 plus buffer...
        
        // The stored "LT" value is added to a base of 6, so a missing key gives 6 damage and a
        // stored 4 gives 10.
        LTDamage = PlayerPrefs.GetInt("LT") + 6; // gets LT upgraded of 6  (normal) and 2 is added per level of upgrade (done at the shop).
    }     
    
    /// <summary>
    /// Start resets the go timer and life whenever a pooled alien starts again; it assumes the pool
    /// re-triggers Start on reuse.
    /// </summary>
    public virtual void Start () {
        
        // gets the time now for the new alien for the object recycle...into a variable for use in other function.
        gamePlusGoTime = (Time.time + goTime);
        life = storeLifeValue;     // puts the stored value back in the life varaible to start new alien
    }
    
    /// <summary>
    /// stopAlien is a state machine: 0 means advance, 1 means stop and turn toward the player for 1
    /// second, 2 means fire once, then weave away.
    /// </summary>
    public virtual void Update () {
        
        // if time scale == 1 (which means we are using game time and not paused)...
        if(Time.timeScale == 1) {
            // will move alien gameObject if it isnt the set value away from the player.
            if(stopAlien == 0) {
                if(tr.position.z > vertMax) {
                    tr.Translate(Vector3.forward * alienSpeed * Time.deltaTime);
                }
            }
            
            // stockRot is saved before turning so the alien can turn back to its original heading
            // after firing.
            if(stopAlien == 0 && (Time.time > gamePlusGoTime)) {
                stockRot = tr.rotation;                 // Stores culrrent rotation so we can go back to it. 
                gamePlusStopTime = Time.time + 1;
                stopAlien = 1;
            }
            
            if(stopAlien == 1 && (Time.time < gamePlusStopTime)) {
                // Slowly rotate towards where we need to look.
                alienLookatPlayer.LookAt(player.transform);
                // Turns at most 3 degrees per frame, so the total turn depends on frame rate.
                tr.rotation = Quaternion.RotateTowards(tr.rotation, alienLookatPlayer.rotation,3);
            }
            
            // An exact equality with gamePlusStopTime matches neither branch for that frame, which
            // only delays firing by one frame.
            if(stopAlien == 1 && (Time.time > gamePlusStopTime)) {
                // Slowly rotate towards where we need to look  (go back) after shooting bullet.
                tr.rotation = Quaternion.RotateTowards(tr.rotation, stockRot ,3);
                
                // Create the bullet.
                Spawner = ObjectPoolManager.CreatePooled (alienBlt,alienLookatPlayer.position, tr.rotation) as GameObject; // spawns bullet.
                // The bullet spawns at the look-at transform's position, facing the alien's
                // current heading.
                audioMngr.soundNumber = 1; // spawns bullet sound...will use the bullet that the alien uses and change the particle system VFX.
                gamePlusGoTime = Time.time + 0.1f; //  this next speed up timer.
                stopAlien = 2;
            }
            
            if(stopAlien == 2 && (Time.time < gamePlusGoTime)) {
                // Slowly rotate towards where we need to look  (go back) after shooting bullet.
                tr.rotation = Quaternion.RotateTowards(tr.rotation, stockRot ,6);
            }
            
            if(stopAlien == 2 && (Time.time > gamePlusGoTime)) {
                tr.Translate(Vector3.forward * alienSpeed * Time.deltaTime);
                // The heading oscillates by sin(10t) * 350 degrees per second, which gives the
                // weaving path.
                tr.Rotate(new Vector3(0,Mathf.Sin(Time.time * 10) * 5 * 70 * Time.deltaTime,0));
            }
            
            // Scoring and recycling   ***** PICKUP SCORE DROP ********
            if(life <= 0) {
                scriptSM.StartCoroutine(scriptSM.Coins(4,2,0,tr.position)); // Makes another prefab active for a certain time and then deactivates itself.
                stopAlien = 0; // Turns flag back to 0, stops rotated and moves alien again.
                // The dead alien is moved to y = 150 before it is recycled, presumably to get it
                // out of view. The coin drop above already captured the old position.
                tr.position = new Vector3(tr.position.x,150,tr.position.z);
                ObjectPoolManager.DestroyPooled (gameObject); // Recycles alien game object...respawns it if needed.
            }
            
            // clean-up..destroying alien if it goes off screen.
            // Unspawn timer..used to target objects which have moved away from the screen and unspawn them.
            if(Time.time > unSpwnTimer) {
            
                // if location of alien goes right off screen or to the edge of the spawning location and beyond, unspawn game object.
                if (tr.position.z <= ZLimit * -1 || 
                    tr.position.x <= XLimit * -1 || tr.position.x >= XLimit) {
                    // Unlike the bullet, there is no upper z check, because aliens enter from the
                    // top and must not be recycled on arrival.
                    stopAlien = 0;
                    ObjectPoolManager.DestroyPooled (gameObject); // Recycles alien game object...respawns it if needed.
                }
                // resets timer for this object in 2 seconds.
                unSpwnTimer = Time.time + 2.0f;
            }
        }
    }
    
    // Detects collisions with colliders when used with rigidbody, make sure collisions are done on player layer.
    // Hamster laser bullet is at layer 8, fireLT aniBullets are at layer 9...tag collision detection for script to detect difference between blue\red lazer and lightning trap.
    public virtual void OnTriggerEnter (Collider other) {
        // if collider collided with gameObject on layer #8 expensive...but I wont have many collisions for this.
        if(other.gameObject.layer == 8) {
            // Layer 8 and layer 9 hits are checked separately, so one collider can only match one
            // of them.
            life -= 3; // lose 3 lives lives.(3 times 3rd level blast power shot)
        }
        // if collider collided with gameObject on layer #9
        if(other.gameObject.layer == 9) {
            life -= 1; // lose 1 lives lives.
        }
    }
    
    // Detects collisions with colliders when used with rigidbody, make sure collisions are done on player layer.
    // Hamster laser bullet is at layer 8, fireLT aniBullets are at layer 9...tag collision detection for script to detect difference between blue\red lazer and lightning trap.
    public virtual void OnTriggerStay (Collider other) {
        // if collider collided with gameObject on layer #13
        if(other.gameObject.layer == 13) {
            // OnTriggerStay fires every physics step, and this gate limits lightning damage to one
            // hit per 0.2 seconds.
            if(Time.time > nextLightningDamage) {
                GameObject aniLT = ObjectPoolManager.CreatePooled (aniBulletGO, tr.position + new Vector3(0,4,0), Quaternion.identity) as GameObject; // spawns Lightning trap ani bullet.
                life -= LTDamage; // lose X lives.
                nextLightningDamage = Time.time + 0.2f;      
            }
        }
    }
}
