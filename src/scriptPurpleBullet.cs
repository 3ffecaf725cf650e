/*
 * Flies a bullet along its own forward axis at bulletSpeed. It returns to the pool when it leaves
 * a box centered on the origin or touches a layer-10 collider.
 */
using UnityEngine;

public class scriptPurpleBullet : MonoBehaviour {

	public float bulletSpeed = 25f;
    public GameObject sceneManager;
    public GameObject player;
    public GameObject xplsion;
    private GameObject Xplode;
	Transform tr;
    private scriptSceneManager scriptSM;
    private scriptPlayer scriptP;    
    private float ZLimit;
    private float XLimit;

    private float unSpwnTimer;

	// Use this for initialization
	void Awake () {
	sceneManager = GameObject.Find("PrefabSceneManager");
    player = GameObject.Find("FeistyHamsterBase");             
    scriptSM = (scriptSceneManager)sceneManager.GetComponent(typeof(scriptSceneManager));
    scriptP = (scriptPlayer)player.GetComponent(typeof(scriptPlayer));
        
    tr = transform;
    
    // At the reference camera height the box reaches 25 units on Z and 41 on X on each side of
    // zero, and both grow in proportion to the camera's Y.
    ZLimit = 25*Camera.main.transform.position.y/41.80861f;
    XLimit = 41*Camera.main.transform.position.y/41.80861f;        
    }
    
	
	// Update is called once per frame
	void Update () {

        tr.position = tr.position + tr.forward * bulletSpeed * Time.deltaTime;
        
        // Bounds are checked at most every 2 seconds, so a bullet can travel past them for up to
        // that long before it is pooled.
        if(Time.time>unSpwnTimer){

       if(tr.position.z <= ZLimit *-1
       || tr.position.z >= ZLimit 
       || tr.position.x <= XLimit*-1
       || tr.position.x >= XLimit)
        
	ObjectPoolManager.DestroyPooled(gameObject);



unSpwnTimer=Time.time+2.0f;
}
        
      
    }
    
    void OnTriggerEnter(Collider other){
        
        if(other.gameObject.layer==10) ObjectPoolManager.DestroyPooled(gameObject);
    }
}
