using UnityEngine;

[System.Serializable]
public class alienBullet : MonoBehaviour
{
    public float bulletSpeed = 20.0f;
    public GameObject sceneManager;
    public GameObject player;
    public GameObject xplsion; // Particle system gameobject for explosion.
    
    // private reference
    private scriptSceneManager scriptSM;
    private scriptPlayer scriptP;
    private Transform tr; // Game object's transform.
    
    // local variables
    private float unSpwnTimer = 0.0f; // Timer for next unspawn, used to avoid calling it every update cycle.
    private float ZLimit; // Top vertical limit of the screen space plus a buffer.
    private float XLimit; // Horizontal limits of screen space plus a buffer.
    
    /// <summary>
    /// Awake needs scene objects named "PrefabSceneManager" and "FeistyHamsterBase" to exist,
    /// otherwise GetComponent is called on null and throws.
    /// </summary>
    public virtual void Awake () {
        
        tr = transform; // Caches gameobject's transform for later use.
        // Gets attached components and game objects.
        sceneManager = GameObject.Find("PrefabSceneManager");
        player = GameObject.Find("FeistyHamsterBase");
        scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
        scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
        
        // created using the average z distance buffer zone needed over a 41.8 camera y axis...
        // might not adjust to other camera angles very well..will have to test.
        ZLimit = (25 * Camera.main.transform.position.y) / 41.80861f; // 25 plus buffer... 
        // Both limits scale with camera height, so at a camera y of 41.80861 they are exactly 25
        // and 41; a camera twice as high doubles them.
        XLimit = (41 * Camera.main.transform.position.y) / 41.80861f; // 41 plus buffer...
    }
    
    /// <summary>
    /// The bounds check runs at most once every 2 seconds, so a bullet can travel up to 2 *
    /// bulletSpeed (40 units at the default) past a limit before it is recycled.
    /// </summary>
    public virtual void Update () {  

        // Translate orders setting bullet speed and delta time..no other way to do it.
        tr.Translate(new Vector3(0, 0, Time.deltaTime * bulletSpeed));
        
        // Unspawn timer..used to target objects which have moved away from the screen and unspawn them.
        if(Time.time > unSpwnTimer) {
        
            // if location of bullet goes right off screen or to the edge of the spawning location and beyond, unspawn game object.
            if (tr.position.z <= ZLimit * -1 || tr.position.z >= ZLimit || 
                tr.position.x <= XLimit * -1 || tr.position.x >= XLimit) {
                // The timer is reset below even after recycling, so a reused bullet may wait up to
                // 2 seconds before its next bounds check.
                ObjectPoolManager.DestroyPooled (gameObject); // Recycles bullet game object...respawns it if needed.
            }
            // resets timer for this object in 2 seconds.
            unSpwnTimer = Time.time + 2.0f;
        }
    }
    
     

    // Detects collisions with colliders when used with rigidbody, make sure collisions are done on player layer.
    public virtual void OnTriggerEnter (Collider other) {
        // if collider collided with gameObject on layer #10
        if(other.gameObject.layer == 10) {
            
            // Any trigger hit on layer 10 recycles the bullet; hits on other layers are ignored
            // and the bullet keeps flying.
            ObjectPoolManager.DestroyPooled (gameObject); // Recycles bullet game object if there is a collision...respawns it if needed.
            
        }
    }
}
