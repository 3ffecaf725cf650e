/*
 * Runs a gun mounted on the alien boss. Once it drops below z 43, it fires every 2 s: two pooled
 * bullets from slotA and slotB and an ant from slotC. Trigger contacts reduce life the same way as
 * on the boss. At zero life it pays out coins, shakes the camera, flashes, lowers the linked
 * boss's bossGun by one and destroys itself. alienBossScript and the three slots must be assigned.
 */
using UnityEngine;

[System.Serializable]
public class scriptAlienBossGun : MonoBehaviour {
	public scriptAlienBoss alienBossScript;
	private int life = 900;
	public Transform slotA;
	public Transform slotB;
	public Transform slotC;
	private Transform tr;
	public GameObject alBullets;
	public GameObject aniBulletGO;
	public GameObject antGO;
	private int LTDamage = 6;
	private float spawnZ = 30;
	private GameObject spawner;
	private float nextLightningDamage; 
	private scriptFlash flash;
	private scriptSceneManager scriptSM;
	
	public void Awake () {
		// Lightning damage per tick is the stored "LT" value plus 6.
		LTDamage = PlayerPrefs.GetInt("LT")+6;
		spawner = GameObject.Find("PrefabFlash");
		flash = spawner.GetComponent(typeof(scriptFlash)) as scriptFlash;
		spawner = GameObject.Find("PrefabSceneManager");
		scriptSM = spawner.GetComponent (typeof(scriptSceneManager))as scriptSceneManager;
	}
	
	public void Start () {
		tr = transform;
		spawnZ = spawnZ * Camera.main.transform.position.y/41.80861f;
	}
	
	private int state = 0;
	private float timer;
	public void Update () {
		if (state == 0)
		{
			// state 0 waits for the gun to be carried below z 43. state 1 then lasts for the rest
			// of its life.
			if (tr.position.z < 43)
			state = 1;
		}
		else
		if (state == 1)
		{
			// timer starts at 0, so the first salvo fires on the frame the gun arms.
			if (Time.time > timer)
			{
				spawner = ObjectPoolManager.CreatePooled(alBullets, slotA.position, slotA.rotation) as GameObject;
				spawner = ObjectPoolManager.CreatePooled(alBullets, slotB.position, slotB.rotation) as GameObject;
				spawner = ObjectPoolManager.CreatePooled(antGO, slotC.position, slotC.rotation) as GameObject;
				timer = Time.time +2;
			}
		}
		// deactivate object
		if (life <= 0)
		{
			scriptSM.StartCoroutine(scriptSM.Coins(0, 15, 40, tr.position));
			scriptSM.StartCoroutine(scriptSM.Coins(0, 15, 40, tr.position+new Vector3(0,0,-3)));
			scriptSM.StartCoroutine(scriptSM.Coins(0, 15, 40, tr.position+new Vector3(-1,0,-3)));
			scriptSM.StartCoroutine(scriptSM.Coins(0, 15, 40, tr.position+new Vector3(1.2f,0,3)));
			Camera.main.SendMessage("Shake",0.07f);
			flash.flashesForASec = true;
			// Once this count reaches 0, the boss switches to its larger waves and shorter pauses.
			alienBossScript.bossGun = alienBossScript.bossGun -1;
			Destroy(gameObject);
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
			// Lightning damage is throttled to one tick per 0.2 s while the layer-13 collider
			// stays inside.
			if (Time.time > nextLightningDamage) 
			{
			    GameObject newBullet = ObjectPoolManager.CreatePooled(aniBulletGO, other.transform.position, Quaternion.identity) as GameObject;
			    life-=LTDamage;	
	            nextLightningDamage = Time.time +0.2f; 
			}
		}
	}	
}
