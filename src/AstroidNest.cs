/*
 * Runs a large enemy with 270 life that spins and drifts toward negative world Z, losing life from
 * trigger contacts chosen by layer. Awake caches the scene manager and player scripts, which
 * OnTriggerStay later zeroes. When life reaches zero, Update runs a one-time death sequence
 * guarded by the collider's enabled flag. After that, every frame slides the left and right
 * transforms apart.
 */
using System;
using UnityEngine;

[Serializable]
public class AstroidNest : MonoBehaviour
{
	public GameObject sceneManager;
	public GameObject player;
	public Transform AlienBoss;

	public bool isDead;
	public Transform left;
	public Transform right;

	public scriptFlash flash;
	public GameObject aniBulletGO;
	public GameObject xplsion;
	private GameObject Spawner;


		
	private Transform tr;
	private int life = 270;
	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	private float nextLightningDamage;
	
	
	
	public virtual void  Awake ()
	{
		tr = transform;
		sceneManager = GameObject.Find("PrefabSceneManager");
		player = GameObject.Find("FeistyHamsterBase");
		scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
		scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;

	}
	
	public virtual void  OnEnable ()
	{
		// Re-arms the one-shot death guard in Update. Life is not restored here, so enabling the
		// object with life at or below zero reruns the death block on the next frame.
		collider.enabled = true;
	}
	
	public virtual void  Update ()
	{
		if(life > 0)
		{
			tr.Rotate(new Vector3 (-4, 0, 0) * Time.deltaTime, Space.Self);
			tr.Translate (new Vector3 (0, 0, -3) * Time.deltaTime, Space.World);
		}
		else
		{
			// The collider doubles as a done flag: disabling it at the end of this block keeps the
			// boss move, explosions, shake, flash and dialog reset to a single frame.
			if (collider.enabled == true)
			{
				isDead	= true;
				var Z = 58;
				var pos = AlienBoss.position;
					pos.z = Z;
					AlienBoss.position = pos;
					Spawner = ObjectPoolManager.CreatePooled(xplsion, new Vector3(4,0,2), Quaternion.identity) as GameObject;
					Spawner = ObjectPoolManager.CreatePooled(xplsion, new Vector3(2,0,5), Quaternion.identity) as GameObject; 
					Spawner = ObjectPoolManager.CreatePooled(xplsion, new Vector3(-6,0,-3), Quaternion.identity) as GameObject; 
					Spawner = ObjectPoolManager.CreatePooled(xplsion, new Vector3(-3,0,-1), Quaternion.identity) as GameObject; 
					Camera.main.SendMessage("Shake", 0.07f);
						flash.flashesForASec = true;
						((Level01Waves)sceneManager.GetComponent(typeof(Level01Waves))).dialogEnd = 0;
				collider.enabled = false;
			}

			// Runs every frame after death. For example, at 60 fps each side moves about 0.17
			// units outward per frame.
			left.Translate (new Vector3 (-10, 0, 1) * Time.deltaTime, Space.World);
			right.Translate (new Vector3 (10, 0, 1) * Time.deltaTime, Space.World);
		}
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
			// Caps lightning damage at 6 every 0.2 s, at most 30 per second, so continuous contact
			// alone drains the full 270 in about 9 s.
			if (Time.time > nextLightningDamage)
			{	
						var lightningBolt = ObjectPoolManager.CreatePooled (aniBulletGO, other.transform.position,Quaternion.identity);
						life = life - 6;
						nextLightningDamage = Time.time + .2f;
			}
			
		}
		if (other.gameObject.layer == 10)
		{
						scriptSM.lives = 0;
						scriptP.lives =0;
						Spawner = ObjectPoolManager.CreatePooled(xplsion, tr.position, Quaternion.identity) as GameObject; 

		}

	}
	
	
	public virtual void  Main (){}
}
