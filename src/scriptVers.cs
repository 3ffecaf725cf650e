/*
 * Runs a pooled enemy that flies forward, turns toward the player and fires every two seconds,
 * taking damage from trigger contacts chosen by layer. Awake caches the managers and the base
 * life, and Start arms the fire timer and counters. Update ends the enemy either after its fourth
 * shot or when life runs out. Each path pays coins through the scene manager and starts the Death
 * coroutine, which fires a ring of shots, restores life and hands the object back to the pool.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class scriptVers : MonoBehaviour
{
	public Transform versLookat;
	public GameObject aniBulletGO;
	public GameObject alienBlt;
	private GameObject Spawner;
	public GameObject prplBlt;
	private int life = 2;
	private float speed = 10;
	private GameObject player;
	private int storeLifeValue;
	private Transform tr;
	private AudioManager audioMngr;
	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	private float nextLightningDamage;
	private float vertMax = 10;
	private float nextFire;
	private int suicide = 4;
	private int LTDamage = 6;
	private bool stopFunction;



	public virtual void  Awake ()
	{
		Spawner = GameObject.Find("AudioActorManager");
		audioMngr = Spawner.GetComponent(typeof(AudioManager)) as AudioManager;

		Spawner = GameObject.Find ("PrefabSceneManager");
		scriptSM = Spawner.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
	

		player = GameObject.Find("FeistyHamsterBase");
		scriptP = (scriptPlayer)player.GetComponent(typeof(scriptPlayer));

		storeLifeValue = life;
		// Scales by camera height over 41.80861, so a camera at that height keeps 10 and one twice
		// as high gives 20.
		vertMax = vertMax * Camera.main.transform.position.y / 41.80861f;

		tr = transform;
		// GetInt returns 0 for a missing key, which gives the base damage of 6.
		LTDamage = PlayerPrefs.GetInt("LT")+6;

	}
	
	public virtual void  Start ()
	{
		life = storeLifeValue;
		nextFire = Time.time + 2;
		suicide = 4;
		stopFunction = false;
	}
	
	public virtual void  Update ()
	{
		// Any timescale other than exactly 1, including a pause at 0, freezes movement, aiming,
		// firing and the death checks.
		if (Time.timeScale == 1)
		{
			tr.Translate (new Vector3(0,0,1) * speed * Time.deltaTime);

			versLookat.LookAt (player.transform);
			// Turns at most 1 degree per frame, so the turn rate depends on frame rate.
			tr.rotation = Quaternion.RotateTowards(tr.rotation, versLookat.rotation, 1);

			if(Time.time > nextFire)
			{	

				audioMngr.soundNumber = 5;
				Spawner = ObjectPoolManager.CreatePooled (alienBlt,versLookat.position, tr.rotation) as GameObject;
				suicide--;

				nextFire = Time.time + 2;
			}
			// Shots come at Start plus 2, 4, 6 and 8 s, so the fourth shot ends the enemy with no
			// coins. This check comes before life, so it wins when both hold in the same frame,
			// and stopFunction keeps Death from starting twice.
			if (suicide <= 0 && stopFunction == false) {
			
				scriptSM.StartCoroutine_Auto (scriptSM.Coins (0, 0, 0, tr.position));
				StartCoroutine_Auto (Death ());
				stopFunction =true;
			}
	
			else if(life <= 0 && stopFunction == false) {
			
				scriptSM.StartCoroutine_Auto (scriptSM.Coins (4, 0, 0, tr.position));
				StartCoroutine_Auto (Death ());
				stopFunction = true;
			}

		}
	}

	public virtual IEnumerator Death ()
	{

				// Fires four shots at 72-degree steps, one per frame, then lifts the object to y
				// 150 and restores its life before pooling.
				Spawner = ObjectPoolManager.CreatePooled(prplBlt, tr.position, Quaternion.Euler(0,72,0)) as GameObject;
				yield return null;
				Spawner = ObjectPoolManager.CreatePooled (prplBlt, tr.position, Quaternion.Euler(0,144,0)) as GameObject;
				yield return null;
				Spawner = ObjectPoolManager.CreatePooled (prplBlt, tr.position, Quaternion.Euler(0,216,0)) as GameObject;
				yield return null;
				Spawner = ObjectPoolManager.CreatePooled (prplBlt, tr.position, Quaternion.Euler(0,288,0)) as GameObject;
				yield return null;
				var a = 150;
				var b = tr.position;
				b.y = a;
				tr.position = b;

				life = storeLifeValue;


		ObjectPoolManager.DestroyPooled (tr.gameObject);

	}
	
	public virtual void  OnTriggerEnter ( Collider other  )
	{
		if (other.gameObject.layer == 8)
	    {
			life = life - 3;
		}
		
		if (other.gameObject.layer == 9)
		{
			life = life - 1;
		}

	}
	public virtual void  OnTriggerStay ( Collider other  )
	{

		if (other.gameObject.layer == 13)
		{
			if (Time.time > nextLightningDamage)
			{	
				var lightningBolt = ObjectPoolManager.CreatePooled (aniBulletGO, tr.position + new Vector3(0,4,0),Quaternion.identity);
					life = life - LTDamage;
				nextLightningDamage = Time.time + .2f;


			}

		}

	}
	
	public virtual void  Main (){}
}
