/*
 * Aims a turret at the player and fires once per second, but only while the game runs at normal
 * time scale and the turret is at or below a scaled height. It loses life from triggers, using the
 * same rules as the boss. On death it lowers bossA.turretsLeft, which speeds up the boss's extra
 * fire, and then disables itself.
 */
using System;
using UnityEngine;

[Serializable]
public class scriptBossaTurret : MonoBehaviour
{

	public GameObject player;
	public GameObject aniBulletGO;
	public GameObject prplBlt;
	public Transform turretLookatPlayer;
	public Transform turretShootingSocket;
	public float vertMax;
	public scriptBossa bossA;

	private AudioManager audioMngr;
	private GameObject Spawner;
	private int life;
	private float nextFire;
	private int storeLifeValue;
	private Transform tr;
	private float nextLightningDamage;
	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	private int LTDamage;

	public scriptBossaTurret()
	{
		vertMax = 25;
		life = 25;
		LTDamage = 6;

	}

	void Awake()
	{
		Spawner = GameObject.Find("AudioActorManager");
		audioMngr = Spawner.GetComponent(typeof(AudioManager)) as AudioManager;

		Spawner = GameObject.Find("PrefabSceneManager");
		scriptSM = Spawner.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;

		// GameObject.Find returns null when no object has that name, and the GetComponent call on
		// it would then throw.
		player = GameObject.Find("FeistyHamsterBase");
		scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
		storeLifeValue = life;
		tr = transform;
		vertMax = vertMax * Camera.main.transform.position.y / 41.80861f;

		LTDamage = PlayerPrefs.GetInt("LT") + 6;

	}

	void Update()
	{

		// Nothing runs unless Time.timeScale is exactly 1, so a slowed or paused game stops aiming
		// and firing.
		if (Time.timeScale == 1){
			if (tr.position.z <= vertMax){

				turretLookatPlayer.LookAt(player.transform);

				// Turns at most 0.5 degrees per frame toward the helper transform that faces the
				// player.
				tr.rotation = Quaternion.RotateTowards(tr.rotation, turretLookatPlayer.rotation, 0.5f);

				if (Time.time >= nextFire){
					animation.Play();

					Spawner = (GameObject) ObjectPoolManager.CreatePooled(prplBlt, turretShootingSocket.position, turretShootingSocket.rotation);

					audioMngr.soundNumber = 7;
					nextFire = Time.time + 1;
				}
			}

			// Death
			if (life <= 0){
				animation.Stop();
				scriptSM.StartCoroutine(scriptSM.Coins(5, 3, 1, tr.position));
				// Moving the turret away and disabling its collider and this script keeps the
				// decrement to one per turret.
				bossA.turretsLeft = bossA.turretsLeft - 1;
				tr.position = new Vector3(tr.position.x, -250, tr.position.z);
				collider.enabled = false;
				enabled = false;
			}
			else if (bossA.life == 0) enabled = false;
		}
	}

	void OnTriggerEnter(Collider other)
	{

		if (other.gameObject.layer == 8) life -= 3;
		if (other.gameObject.layer == 9) life -= 1;
		
	}

	void OnTriggerStay(Collider other)
	{
		// Follows the boss's rule of one layer 13 hit per 0.2 s, with damage of the stored "LT"
		// value plus 6.
		if (other.gameObject.layer == 13 && Time.time > nextLightningDamage){
			GameObject go = (GameObject) ObjectPoolManager.CreatePooled(aniBulletGO, tr.position + new Vector3(0, 4, 0), Quaternion.identity);

			life -= LTDamage;

			nextLightningDamage = Time.time + 0.2f;
		}
	}
}
