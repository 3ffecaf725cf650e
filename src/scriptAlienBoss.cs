/*
 * Drives a boss that drifts down the Z axis with a sine wobble until it reaches z 25. It then
 * alternates volleys of three pooled bullets with waves of pooled enemies. Each scriptAlienBossGun
 * lowers the public bossGun field when it dies, and at 0 the waves grow and the pauses between
 * them get shorter. Trigger contacts reduce life, and at zero the boss pays out coins through
 * scriptSceneManager, explodes, sets Level30Waves.bossIsDead and destroys itself. Awake needs
 * objects named PrefabSceneManager and PrefabFlash to exist.
 */
using UnityEngine;

[System.Serializable]
public class scriptAlienBoss : MonoBehaviour {
	/// <summary>
	/// Only the exact value 0 is tested, so the extra flowers and ants appear only once every gun
	/// has brought this down to 0.
	/// </summary>
	public int bossGun = 4;
	private int life = 2700;
	private Transform tr;
	public GameObject alienGO;
	public GameObject antsGO;
	public GameObject bunnyBGO;
	public GameObject bunnyGGO;
	public GameObject flowerIGO;
	public GameObject horneyGO;
	public GameObject scarabGO;
	public GameObject tentacleGO;
	public GameObject versGO;
	public GameObject alienBlt;
	public GameObject aniBulletGO;
	public GameObject xplsion;
	private GameObject spawner;
	/// <summary>
	/// Earliest Time.time at which a staying layer-13 trigger can deal damage again.
	/// </summary>
	private float nextLightningDamage; 
	private int LTDamage = 6;
	private float spawnZ = 30;
	private Level30Waves lvl30wav;
	private scriptFlash flash;
	private scriptSceneManager scriptSM;
	
	public void Awake () {
		// Lightning damage per tick is the stored "LT" value plus 6, so a stored 2 gives 8 life
		// per tick.
		LTDamage = PlayerPrefs.GetInt("LT")+6;
		// spawner is only a scratch reference, reused to look up each scene object and later to
		// hold pooled spawns.
		spawner = GameObject.Find("PrefabSceneManager");
		lvl30wav = spawner.GetComponent(typeof(Level30Waves)) as Level30Waves;
		spawner = GameObject.Find("PrefabFlash");
		flash = spawner.GetComponent(typeof(scriptFlash)) as scriptFlash;
		spawner = GameObject.Find("PrefabSceneManager");
		scriptSM = spawner.GetComponent (typeof(scriptSceneManager))as scriptSceneManager;
	}

	public void Start () {
		tr = transform;
		// Scales the spawn row by camera height. At camera y 41.80861 it stays 30, and at 20.9 it
		// becomes about 15.
		spawnZ = spawnZ * Camera.main.transform.position.y/41.80861f;
	}
	
	/// <summary>
	/// false means the boss is still entering. Once true, it never returns to false.
	/// </summary>
	private bool state = false;
	private float timer;
	/// <summary>
	/// Volleys left before the next enemy wave.
	/// </summary>
	private int howManyTime = 6;
	public void Update () {
		// The wobble runs every frame in both states, at up to 5 units per second along Z.
		tr.Translate(new Vector3(0,0,Mathf.Sin(Time.time*3)*5 * Time.deltaTime), Space.World);
		if (state == false)
		{
			// The boss moves in at 12 units per second and starts attacking once z is 25 or less.
			if (tr.position.z > 25)
			tr.Translate(new Vector3(0,0,-12 * Time.deltaTime), Space.World);
			else
			{
				howManyTime = 6;
				state = true;
			}
		}
		else
		{
			if (state == true)
			{
				if (howManyTime > 0)
				{
					// timer starts at 0, so the first volley fires as soon as the boss arrives.
					// After that, volleys are 0.3 s apart.
					if (Time.time >timer)
					{
						// Three bullets fan out at 170, 180 and 190 degrees from 40 units in front
						// of the boss along -Z.
						spawner = ObjectPoolManager.CreatePooled(alienBlt, tr.position + new Vector3(0,0,-40), Quaternion.Euler(0,180f,0)) as GameObject;
						spawner = ObjectPoolManager.CreatePooled(alienBlt, tr.position + new Vector3(5,0,-40), Quaternion.Euler(0,170f,0)) as GameObject;
						spawner = ObjectPoolManager.CreatePooled(alienBlt, tr.position + new Vector3(-5,0,-40), Quaternion.Euler(0,190f,0)) as GameObject;
						timer = Time.time +0.3f;
						howManyTime--;
					}
				}
				else
				{
					// This branch runs on the first frame after the last volley, with no timer
					// check, so a wave follows right after each series of volleys.
					if (bossGun == 0)
					{
							spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(48,0,spawnZ), Quaternion.Euler(0,170,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(flowerIGO, new Vector3(-48,0,spawnZ), Quaternion.Euler(0,190,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-60,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-63,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-65,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-68,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-50,0,spawnZ), Quaternion.Euler(0,155,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(50,0,spawnZ), Quaternion.Euler(0,-155,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(68,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(65,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(63,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(60,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
					}
						// left Gun
						spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-55,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
						spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-45,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-60,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-63,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-65,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(-68,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(bunnyGGO, new Vector3(-50,0,spawnZ), Quaternion.Euler(0,155,0)) as GameObject;
						// Right Gun
							spawner = ObjectPoolManager.CreatePooled(bunnyGGO, new Vector3(50,0,spawnZ), Quaternion.Euler(0,-155,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(68,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(versGO, new Vector3(65,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(63,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
							spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(60,0,spawnZ), Quaternion.Euler(0,180,0)) as GameObject;
						spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(45,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
						spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(55,0,spawnZ+10), Quaternion.Euler(0,180,0)) as GameObject;
						// This reloads the volleys and delays them through timer. With every gun
						// gone, 10 volleys follow after 10 s. Otherwise 6 follow after 15 s.
						if (bossGun == 0)
						{
							howManyTime = 10;
							timer = Time.time +10;
						}
						else
						{
							howManyTime = 6;
							timer = Time.time +15;
						}
				}
			}
		}
		// deactivate object
		if (life <= 0)
		{
			// The death check runs after the attack logic each frame, so a killing blow in this
			// frame still allows that frame's spawns.
			scriptSM.StartCoroutine(scriptSM.Coins(0, 0, 80, tr.position));
			scriptSM.StartCoroutine(scriptSM.Coins(0, 0, 80, tr.position+new Vector3(0.7f,0,3)));
			scriptSM.StartCoroutine(scriptSM.Coins(0, 0, 80, tr.position+new Vector3(-1.5f,0,-3)));
			scriptSM.StartCoroutine(scriptSM.Coins(0, 0, 80, tr.position+new Vector3(-0.2f,0,-1)));
			spawner = ObjectPoolManager.CreatePooled(xplsion, tr.position + new Vector3(1,0,2), Quaternion.identity) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(xplsion, tr.position + new Vector3(0.7f,0,3), Quaternion.identity) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(xplsion, tr.position + new Vector3(-1.5f,0,-3), Quaternion.identity) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(xplsion, tr.position + new Vector3(-0.2f,0,-1), Quaternion.identity) as GameObject;
			Camera.main.SendMessage("Shake",0.07f);
			flash.flashesForASec=true;
			lvl30wav.bossIsDead = true;
			// The boss is destroyed outright, not returned to the pool.
			Destroy(gameObject);
		}
	}
	
	public void OnTriggerEnter (Collider other) {
		// A trigger entry from layer 8 costs 3 life, and one from layer 9 costs 1.
		if (other.gameObject.layer == 8)
		life-=3;
		if (other.gameObject.layer == 9)
		life--;
	}
	
		public void OnTriggerStay(Collider other){
		if (other.gameObject.layer == 13)
		{
			// While a layer-13 collider stays inside, damage is applied at most once every 0.2 s,
			// and aniBulletGO is spawned at that collider.
			if (Time.time > nextLightningDamage) 
			{
			    GameObject newBullet = ObjectPoolManager.CreatePooled(aniBulletGO, other.transform.position, Quaternion.identity) as GameObject;
			    life-=LTDamage;	
	            nextLightningDamage = Time.time +0.2f; 
			}
		}
	}
}
