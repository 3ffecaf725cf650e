/*
 * A pooled homing enemy speeds up while turning toward the object named FeistyHamsterBase, turning
 * at most 5 degrees per frame. After 4 s it bursts, spawning ToxW and an explosion. If life hits
 * zero first, it drops coins instead. Either way it is lifted to y 150 before going back to the
 * pool. Start restores speed and life from values captured in Awake, and sets the burst deadline.
 */
using UnityEngine;

[System.Serializable]
public class scriptAnts : MonoBehaviour {

	public Transform antsLookAt;
	public GameObject aniBulletGO;
	public GameObject ToxW;
	private int life = 1;
	public GameObject Explsn;
	private float speed = 15;
	GameObject Spawner;
	private GameObject player;
	private int storeLifeValue;
	private Transform tr;
	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	private float nextLightningDamage; 
	private float suicide;
	private int LTDamage = 6;

	public void Awake () {
		tr=gameObject.transform;
		Spawner = GameObject.Find("PrefabSceneManager");
		scriptSM = Spawner.GetComponent (typeof(scriptSceneManager))as scriptSceneManager;
		player = GameObject.Find("FeistyHamsterBase");
		scriptP = (scriptPlayer)player.GetComponent(typeof (scriptPlayer));
		// Life at Awake, kept so Start can restore it.
		storeLifeValue = life;
		LTDamage = PlayerPrefs.GetInt("LT")+6;
	}
	public void Start () {
		suicide = Time.time+4;
		speed = 15;
		life = storeLifeValue;
	}
	public void Update () {
		// Nothing moves or dies unless timeScale is exactly 1, so paused or slowed time freezes
		// the ant.
		if (Time.timeScale == 1)
		{
			// Speed grows per frame, not per second. At 60 fps that adds 6 units per second each
			// second.
			speed+=0.1f;
			tr.Translate (new Vector3(0,0,1) * speed * Time.deltaTime);
			// The child antsLookAt points straight at the player, and the body then turns toward
			// it by at most 5 degrees per frame.
			antsLookAt.LookAt(player.transform);
			tr.rotation =Quaternion.RotateTowards(tr.rotation, antsLookAt.rotation, 5f); 
			// The timeout is tested before life, so an ant that times out and dies in the same
			// frame bursts and drops no coins.
			if (Time.time > suicide)
			{
				Spawner = ObjectPoolManager.CreatePooled(ToxW, tr.position, Quaternion.identity) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(Explsn, tr.position, Quaternion.identity) as GameObject;
				int hiddenHeight = 150;
				Vector3 hiddenPosition = tr.position;
				// Parked at y 150 before being pooled.
				hiddenPosition.y = hiddenHeight;
				tr.position = hiddenPosition;
				ObjectPoolManager.DestroyPooled(tr.gameObject);
			}
			else
			if (life <= 0)
			{
				scriptSM.StartCoroutine(scriptSM.Coins(4, 0, 0, tr.position));
				int deadHeight = 150;
				Vector3 deadPosition = tr.position;
				deadPosition.y = deadHeight;
				tr.position = deadPosition;
				ObjectPoolManager.DestroyPooled(tr.gameObject);
			}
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
				// With life 1, any damage kills the ant. The hit effect spawns 4 units above it.
				GameObject newBullet = ObjectPoolManager.CreatePooled(aniBulletGO, tr.position + new Vector3(0,4,0), Quaternion.identity) as GameObject;
				life-=LTDamage;	
	            nextLightningDamage = Time.time +0.2f; 
			}
		}
	}
}
