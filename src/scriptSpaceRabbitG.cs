/*
 * Moves an enemy forward at 20 units per second while its yaw swings 25 degrees either side of its
 * starting heading, so it weaves. Every 1.8 seconds it plays sound 4 and drops a ToxW instance
 * offset by +3 on world z. The trigger callbacks lower life. Update checks it: at zero it spawns
 * coins and pools the enemy, otherwise it checks every 2 seconds whether the enemy has passed
 * below z -50.
 */
using UnityEngine;
using System;
using Boo.Lang;
using UnityEngine.SocialPlatforms;

[Serializable]
public class scriptSpaceRabbitG : MonoBehaviour {
	
	public GameObject aniBulletGO;
	public GameObject ToxW;
	
	private GameObject Spawner;
	private int life = 18;
	private float nextLightningDamage;
	
	private float nextFire;
	
	private Transform tr;
	
	private scriptSceneManager scriptSM;
	
	private AudioManager audioMngr;
	
	private scriptPlayer scriptP;
	
	private float yRot;
	
	private int LTDamage = 6;
	
	private float unSpwnTimer;
	
	
	public virtual void  Awake (){
			
			Spawner = GameObject.Find ("AudioActorManager");
			this.audioMngr = (AudioManager)Spawner.GetComponent(typeof(AudioManager));
			
			Spawner = GameObject.Find ("PrefabSceneManager");
			this.scriptSM = (scriptSceneManager)Spawner.GetComponent(typeof(scriptSceneManager));
			
			tr = transform;
			
			LTDamage += PlayerPrefs.GetInt("LT");
			
			
	}
	
	public virtual void  Start (){
		
			life = 18;
			// The base yaw is recorded here so that the swing in Update stays centred on the
			// heading the enemy had when it started.
			yRot = tr.localEulerAngles.y;
		
	}
	
	public virtual void  Update (){
		
			// With no Space argument Translate moves along local z, so the weaving heading bends
			// the path.
			tr.Translate(new Vector3(0,0,20) * Time.deltaTime);
	
			Vector3 euler = tr.localEulerAngles;
			// The swing period is 2π/5 ≈ 1.26 seconds. For example, at Time.time 0.314, Sin(1.57)
			// ≈ 1, so the yaw is the base plus 25.
			euler.y = yRot + Mathf.Sin(Time.time * 5) * 25;
			tr.localEulerAngles = euler;
			
			if (Time.time > nextFire){
				
				audioMngr.soundNumber = 4;
				
				Spawner =  (GameObject)ObjectPoolManager.CreatePooled(ToxW, tr.position + new Vector3(0,0,3), Quaternion.identity);
			
				// The first drop happens on the first frame, since nextFire starts at 0.
				nextFire = Time.time + 1.8f;
			} 
			
			
			if(life <= 0){
				scriptSM.StartCoroutine (scriptSM.Coins (3,2,1, tr.position));
				
				Vector3 pos = tr.position;
				pos.y = 150;
				tr.position = pos;
				
				ObjectPoolManager.DestroyPooled(gameObject);
			}
			else if (Time.time > unSpwnTimer)
			{
				if(tr.position.z < -50)
					ObjectPoolManager.DestroyPooled(gameObject);
		
				unSpwnTimer = Time.time + 2;
			}
			
	}
	
	public virtual void  OnTriggerEnter ( Collider other   ){
		// A layer 8 trigger costs 3 life and a layer 9 trigger costs 1, once for each entry.
		if (other.gameObject.layer == 8){
				life -= 3;
		}
		if (other.gameObject.layer == 9){
				life --;
		}
	}
	
	public virtual void  OnTriggerStay ( Collider other   ){
		if (other.gameObject.layer == 13){
			
	  			// Lightning damage repeats at most every 0.2 seconds while the enemy stays in a
	  			// layer 13 trigger.
	  			if (Time.time > nextLightningDamage){
		        	GameObject aniBlt =  (GameObject)ObjectPoolManager.CreatePooled(aniBulletGO, tr.position + new Vector3(0,4,0), Quaternion.identity);
					life -= LTDamage;
					nextLightningDamage = Time.time + 0.2f;
		    	}
			}
		}
}
