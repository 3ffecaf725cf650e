/*
 * Drives an enemy that keeps turning toward the player object and runs a numbered state machine in
 * Update. The states are a decelerating forward flight, a burst of five shots, a sideways drift in
 * a random direction, a second burst of five, and then a retreat that keeps speeding up. Awake
 * scales the movement values by the camera's height, and Start restores life and speed from the
 * copies Awake saved. The trigger callbacks only lower life. Update checks life, and at zero it
 * asks the scene manager for coins, moves the enemy up and passes it to
 * ObjectPoolManager.DestroyPooled.
 */
using UnityEngine;
using System;
using Boo.Lang;
using UnityEngine.SocialPlatforms;

[Serializable]
public class scriptScarab : MonoBehaviour {
	public GameObject player;
	
	public Transform scarabLookatP;
	
	public GameObject aniBulletGO;
	public GameObject prplBlt;
	
	private GameObject Spawner;
	private int life = 50;
	
	private int storeLifeValue;
	private int storeSpeedValue;
	
	private float nextFire;
	
	private AudioManager audioMngr;
	
	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	
	private Transform tr;
	
	private float nextLightningDamage;
	
	private int state;
	private float horMax = 31;
	private float verMax = 18;
	private float speed = 18;
	private int howManyShot = 5;
	
	private int LTDamage = 6;
	
	private float unSpwnTimer;
	
	
	public virtual void  Awake (){
		Spawner = GameObject.Find ("AudioActorManager");
		this.audioMngr = (AudioManager)Spawner.GetComponent(typeof(AudioManager));
		
		Spawner = GameObject.Find ("PrefabSceneManager");
		this.scriptSM = (scriptSceneManager)Spawner.GetComponent(typeof(scriptSceneManager));
		
		player = GameObject.Find ("FeistyHamsterBase");
		
		// Copied so that Start can restore the starting life.
		storeLifeValue = life;
		
		tr = transform;
		
		// Lightning damage is 6 plus the saved "LT" preference; PlayerPrefs.GetInt returns 0 when
		// the key is unset, which leaves 6.
		LTDamage += PlayerPrefs.GetInt("LT");
		
		horMax *= Camera.main.transform.position.y/41.80861f;
		verMax *= Camera.main.transform.position.y/41.80861f;
		
		// The cast to int drops the fraction. With camera y at 41.80861 this stores 18; with
		// camera y at 30 it gives 18*30/41.80861 ≈ 12.92, stored as 12.
		storeSpeedValue = (int)(speed * Camera.main.transform.position.y/41.80861f);
	}
	
	public virtual void  Start (){
		state = 0;
		howManyShot = 5;
		life = storeLifeValue;
		speed = storeSpeedValue;
	}
	
	public virtual void  Update (){
		// All movement, firing and life checks stop while timeScale is anything other than exactly
		// 1.
		if(Time.timeScale == 1){
			
			scarabLookatP.LookAt(player.transform);
		
			// Turns at most 1 degree per frame toward the helper's look-at rotation, so the turn
			// rate depends on frame rate.
			tr.rotation = Quaternion.RotateTowards(tr.rotation, scarabLookatP.rotation, 1);
			
			//1st state - the ship should fly up
			if(state == 0){
				
				// Speed falls by 8 per second; starting from 18 it reaches zero after about 2.25
				// seconds, and state 1 begins.
				if (speed > 0){
					speed -= 8* Time.deltaTime;
             		tr.Translate (new Vector3 (0,0,speed * Time.deltaTime));
				}
				else 
					state=1;
			//2nd state - the ship should shoot from one point
			}
			else if(state == 1){
		 
			    // Fires at most one bullet every 0.2 seconds, because nextFire is moved ahead
			    // after each shot, until five have gone.
			    if (Time.time > nextFire && howManyShot >0){
					Spawner =  (GameObject)ObjectPoolManager.CreatePooled(prplBlt, scarabLookatP.position, tr.rotation);
	           		audioMngr.soundNumber = 5;
	        		nextFire = Time.time + .2f;
			        howManyShot--;
			    }
			    
			    //3rd state	- to move left and right	
			    else if (howManyShot <= 0){
			    	// nextFire is reused here to hold a random value from 0 to 1 that picks the
			    	// drift direction in state 2.
			    	nextFire = UnityEngine.Random.value;
			    	speed = 17;
			    	state=2;
			    }
			}
			else if (state == 2){
				// Drift speed starts at 17 and falls by 8 per second, so the sideways move lasts
				// about 2.1 seconds. A stored value of 0.5 or less moves toward negative world x.
				speed -= 8* Time.deltaTime;
             	if(speed > 0){
             		if(nextFire <= 0.5f)
	             		tr.Translate (new Vector3 (-speed * Time.deltaTime,0,0), Space.World);
	             	else
	             		tr.Translate (new Vector3 (speed * Time.deltaTime,0,0), Space.World);	
             	}
				else{
			    	// Setting nextFire to 0 lets the first shot of the second burst fire on the
			    	// next frame.
			    	nextFire = 0;
			    	howManyShot = 5;
			    	state=3;
			    }
			//4th state - shoot more bullets like in the 2nd state
			}
			else if (state == 3){
		 
			    if (Time.time > nextFire && howManyShot >0){
					Spawner =  (GameObject)ObjectPoolManager.CreatePooled(prplBlt, scarabLookatP.position, tr.rotation);
	           		audioMngr.soundNumber = 5;
	        		nextFire = Time.time + .2f;
			        howManyShot--;
			    }
			    
			    else if (howManyShot <= 0){
					speed =0;
					state=4;
			    }
			//5th - go backwards to disappear	
			}
			else if (state == 4){
			    // Speed grows more negative every frame and is used directly as the per-frame
			    // distance, so the move toward negative world z keeps accelerating.
			    speed -= .2f* Time.deltaTime;
				tr.Translate (new Vector3 (0,0,speed), Space.World);
			}
			
			if(life <= 0){
				scriptSM.StartCoroutine (scriptSM.Coins (5,3,1, tr.position));
				
				Vector3 pos = tr.position;
				pos.y = 150;
				tr.position = pos;
				
				ObjectPoolManager.DestroyPooled(gameObject);
			}
			
			// The despawn check runs only once every 2 seconds and removes the enemy once it is
			// below z -50.
			if (Time.time > unSpwnTimer)
			{
				if(tr.position.z < -50)
					ObjectPoolManager.DestroyPooled(gameObject);
		
				unSpwnTimer = Time.time + 2;
			}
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
			
	  		// While it stays inside a layer 13 trigger, the enemy takes LTDamage at most every 0.2
	  		// seconds, and an effect appears at the other collider's position.
	  		if (Time.time > nextLightningDamage){
		        GameObject aniBlt =  (GameObject)ObjectPoolManager.CreatePooled(aniBulletGO, other.transform.position, Quaternion.identity);
				life -= LTDamage;
				nextLightningDamage = Time.time + 0.2f;
		    }
		}
	}
}
