/*
 * Controls a turret that does nothing until it is within vertMax on world z. Then it turns slowly
 * toward the player and, every fireRate seconds, plays its animation and fires a bullet along its
 * helper's aim. The shoot flag works as an alive switch. At zero life the turret spawns coins,
 * lifts itself on local y and clears shoot, which stops all firing and makes every damage callback
 * ignore later hits. It never moves or pools itself.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class scriptTurret : MonoBehaviour {
	
	public GameObject player;
	public GameObject sceneManager;
	
	public Transform turretLookatPlayer;
	
	public float fireRate =1.5f;
	
	public GameObject aniBulletGO;
	public GameObject prplBlt;
	
	private float vertMax = 25;
	private GameObject Spawner;
	private int life = 25;
	private float nextFire;
	
	private int storeLifeValue;
	
	private Transform tr;
	
	private float nextLightningDamage;
	
	private scriptSceneManager scriptSM;
	
	private scriptPlayer scriptP;
	
	private AudioManager audioMngr;
	
	private bool shoot = true;
	
	private int LTDamage = 6;
	
	private float unSpwnTimer;
	
	public virtual void  Awake (){
		storeLifeValue = life;
		
		Spawner = GameObject.Find ("AudioActorManager");
		this.audioMngr = (AudioManager)Spawner.GetComponent(typeof(AudioManager));
		
		Spawner = GameObject.Find ("PrefabSceneManager");
		this.scriptSM = (scriptSceneManager)Spawner.GetComponent(typeof(scriptSceneManager));
		
		player = GameObject.Find ("FeistyHamsterBase");
		
		scriptP = (scriptPlayer)player.GetComponent(typeof(scriptPlayer));
		
		tr = transform;
		
		// The threshold of 25 is scaled by camera height; with camera y at 41.80861 it stays 25.
		vertMax *= Camera.main.transform.position.y/41.80861f;
		
		LTDamage += PlayerPrefs.GetInt("LT");
	}
	
	public virtual void  Start (){
	   // The first shot comes a full fireRate after Start.
	   nextFire = Time.time + fireRate;
	   
	   tr.localRotation = Quaternion.identity;
	   
	   life = storeLifeValue;
	}
	
	public virtual void Update () {
		if (Time.timeScale == 1){
			if (tr.position.z <= vertMax
				&& shoot == true){
				
				turretLookatPlayer.LookAt(player.transform);
				
				// Turns at most 0.5 degrees per frame, so a fast-moving player can outrun its aim.
				tr.rotation = Quaternion.RotateTowards(tr.rotation, turretLookatPlayer.rotation, 0.5f);
				
			    if (Time.time >= nextFire){
					animation.Play();
					Spawner =  (GameObject)ObjectPoolManager.CreatePooled(prplBlt, turretLookatPlayer.position, turretLookatPlayer.rotation);
		           	
		           	audioMngr.soundNumber = 7;
		        	
		        	nextFire = Time.time + fireRate; 
			    }
			}
			
			if(life <= 0 && shoot == true){
				scriptSM.StartCoroutine (scriptSM.Coins (5,2,1, tr.position));
				
				// The lift uses local position, so when the turret has a parent the height of 150
				// is measured in the parent's space.
				Vector3 pos = tr.localPosition;
				pos.y = 150;
				tr.localPosition = pos;
				
				// Clearing shoot makes this block run only once, even though life stays at zero or
				// below.
				shoot = false;
			}
		}
	}
	
	public virtual void  OnTriggerEnter ( Collider other   ){
		
		// A layer 8 trigger costs 3 life and a layer 9 trigger costs 1, but only while shoot is
		// still true.
		if (other.gameObject.layer == 8 && shoot == true){
				life -= 3;
		}
		if (other.gameObject.layer == 9 && shoot == true){
				life --;
		}
	}
	 
	public virtual void  OnTriggerStay ( Collider other   ){
		
		if (other.gameObject.layer == 13 && shoot == true){
			
  			// Lightning damage repeats at most every 0.2 seconds while the turret stays in a layer
  			// 13 trigger.
  			if (Time.time > nextLightningDamage){
		        GameObject aniBlt =  (GameObject)ObjectPoolManager.CreatePooled(aniBulletGO, tr.position + new  Vector3(0,4,0), Quaternion.identity);
				life -= LTDamage;
				nextLightningDamage = Time.time + 0.2f;
		    }
		}
	}
}
