/*
 * A pooled asteroid falls along -Z in world space while tumbling. When life reaches zero, it drops
 * coins chosen by poolRoomNumber and is lifted to y 150 and pooled. Every 2 s it also checks
 * whether it has passed vertMin and pools itself if so. Layer-based trigger damage matches the
 * other enemies.
 */
using UnityEngine;

[System.Serializable]
public class scriptAstroids : MonoBehaviour {

	public float astroidTransSpeed = 15f;
	public float astroidRotSpeed = 20f;
	public GameObject sceneManager;
	public int life = 3;
	public GameObject aniBulletGO;
	public int poolRoomNumber;
	private int storeLifeValue;
	private scriptSceneManager scriptSM;
	private Transform tr;
	private float nextLightningDamage;
	private int LTDamage= 6;
	private float vertMin = -32;
	private float unSpwnTimer;
	public void Awake () {
		// Life at Awake, kept so Start can restore it.
		storeLifeValue = life;
		sceneManager = GameObject.Find("PrefabSceneManager");
		scriptSM = sceneManager.GetComponent (typeof(scriptSceneManager))as scriptSceneManager;
		tr = transform;
		// The despawn line scales with camera height: -32 at camera y 41.80861.
		vertMin=vertMin * Camera.main.transform.position.y/41.80861f;
		LTDamage = PlayerPrefs.GetInt("LT")+6;
	}
	public void Start () {
		life = storeLifeValue;
	}
	public void Update () {
		
		tr.Translate(new Vector3(0,0,-1) * astroidTransSpeed * Time.deltaTime, Space.World);
		// The rotation is local, so the tumble does not bend the world-space fall.
		tr.Rotate(new Vector3(2,1,3) * astroidRotSpeed * Time.deltaTime, Space.Self);
		if (life <= 0)
		{
			// poolRoomNumber picks the coin arguments. Values 0 to 2 give (4,0,0) and 3 to 4 give
			// (5,0,0). 5 gives (5,1,0), 6 gives (4,2,0) and above 7 gives (3,3,0). 7 or below 0
			// drops none.
			if (poolRoomNumber == 0 || poolRoomNumber == 1 ||poolRoomNumber == 2)
				scriptSM.StartCoroutine(scriptSM.Coins(4, 0, 0, tr.position));
			else
			if (poolRoomNumber ==3 || poolRoomNumber == 4)
				scriptSM.StartCoroutine(scriptSM.Coins(5, 0, 0, tr.position));
			else
			if (poolRoomNumber ==5)
				scriptSM.StartCoroutine(scriptSM.Coins(5, 1, 0, tr.position));
			else
			if (poolRoomNumber ==6)
				scriptSM.StartCoroutine(scriptSM.Coins(4, 2, 0, tr.position));
			else
			
			if (poolRoomNumber > 7)
				scriptSM.StartCoroutine(scriptSM.Coins(3, 3, 0, tr.position));
			int hiddenHeight = 150;
			Vector3 hiddenPosition = tr.position;
			hiddenPosition.y = hiddenHeight;
			tr.position = hiddenPosition;
			ObjectPoolManager.DestroyPooled(tr.gameObject);
		}
		// unSpwnTimer starts at 0, so the first check runs immediately. Later checks run every 2
		// s.
		if (Time.time > unSpwnTimer)
		{
			if (transform.position.z <= vertMin)
				ObjectPoolManager.DestroyPooled(tr.gameObject);
			unSpwnTimer = Time.time+2;
		}
	}
	public void OnTriggerEnter (Collider other) {
		if (other.gameObject.layer == 8)
		life-=3;
		if (other.gameObject.layer == 9)
		life--;
	}
	public void OnTriggerStay(Collider other){
		if (other.gameObject.layer == 13)
		{
			if (Time.time > nextLightningDamage) 
			{
			   GameObject newBullet = ObjectPoolManager.CreatePooled(aniBulletGO, tr.position + new Vector3(0,4,0), Quaternion.identity) as GameObject;
			   	// Lightning damage is throttled to one tick per 0.2 s, with the hit effect 4 units
			   	// above.
			   	life-=LTDamage;	
				nextLightningDamage = Time.time +0.2f; 
			}
		}
	}
}
