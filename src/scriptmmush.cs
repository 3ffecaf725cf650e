/*
 * Runs an enemy with 35 life. When destroyed, it pays coins, shakes the camera and hides at local
 * y 150 with its collider off, then after 10 s returns to its starting height with full life. The
 * ready flag separates the alive state from this waiting state, so each step happens once per
 * cycle.
 */
using System;
using UnityEngine;

[Serializable]
public class scriptmmush : MonoBehaviour
{
	public GameObject aniBulletGO;
	private GameObject Spawner;
	private scriptSceneManager scriptSM;
	private float posY;
	private int life = 35;
	private float nextLightningDamage;
	private Transform tr;
	private int storeLifeValue;
	private float timer;
	private bool ready = true;
	private int LTDamage = 6;

	public virtual void  Awake ()
	{	
		Spawner = GameObject.Find ("PrefabSceneManager");
		scriptSM = Spawner.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;

		storeLifeValue = life;

		tr = transform;
		posY = tr.localPosition.y;
		LTDamage = PlayerPrefs.GetInt("LT")+6;
	}
	
	public virtual void  Update ()
	{

	    if (ready == true && life <= 0)
		{
			scriptSM.StartCoroutine_Auto(scriptSM.Coins(3, 2, 1, tr.position));
			Camera.main.SendMessage("Shake", 0.3f);
			var a = 150;
			var b = tr.localPosition;
				b.y = a;
				tr.localPosition = b;
				timer = Time.time +10;
				ready = false;
			collider.enabled = false;

		}

		else if(ready == false)
		{
			if(Time.time > timer)
			{
				var a = posY;
				var b = tr.localPosition;
				b.y = a;

				tr.localPosition = b;

				life = storeLifeValue;

				collider.enabled = true;
				ready = true;

			}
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
			if (Time.time > nextLightningDamage)
			{	
				var lightningBolt = ObjectPoolManager.CreatePooled (aniBulletGO, tr.position + new Vector3(0,4,0),Quaternion.identity);
				// At the base 6 per 0.2 s, continuous lightning contact drains the 35 life in 6
				// hits, about 1 s.
				life = life - LTDamage;
				nextLightningDamage = Time.time + .2f;
				
				
			}
			
		}
		
	}

	public virtual void  Main (){}
}
