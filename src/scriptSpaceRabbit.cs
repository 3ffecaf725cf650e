/*
 * Moves an enemy in dashes: it flies along its own facing until gamePlusGoTime, then pauses until
 * gamePlusStopTime while turning toward the player, and repeats. stopRabbit tells which of the two
 * phases is running, and each change of phase sets sound 8. The first three dashes run at 30, 45
 * and 60 units per second. Update checks life, which the trigger callbacks lower; at zero it
 * spawns coins and passes the enemy to the pool, otherwise it removes the enemy when it leaves a
 * bounding box.
 */
using UnityEngine;
using System;
using Boo.Lang;
using UnityEngine.SocialPlatforms;

[Serializable]
public class scriptSpaceRabbit : MonoBehaviour {
	
		private AudioManager audioMngr;
		private GameObject player;
		
		private GameObject Spawner;
		
		public Transform spaceRabbitLookatPlayer;
		
		public GameObject aniBulletGO;
		
		private int life = 15;
		private float rabbitSpeed = 30;
		
		private bool stopRabbit;
		private float goTime = 0.8f;
		private float gamePlusGoTime = 0.8f;
		
		private float stopTime;
		private float gamePlusStopTime;
		
		private int storeLifeValue;
		private int storeSpeedValue;
		
		private float nextLightningDamage;
		
		private Transform tr;
		
		private scriptSceneManager scriptSM;
		
		private int thrice = 3;
		
		private int LTDamage = 6;
		
		private float unSpwnTimer;
		
		public virtual void  Awake (){
			Spawner = GameObject.Find ("AudioActorManager");
			this.audioMngr = (AudioManager)Spawner.GetComponent(typeof(AudioManager));
			
			Spawner = GameObject.Find ("PrefabSceneManager");
			this.scriptSM = (scriptSceneManager)Spawner.GetComponent(typeof(scriptSceneManager));
		
			player = GameObject.Find ("FeistyHamsterBase");
		
			// Stored as an int for Start to restore; 30 converts exactly.
			storeSpeedValue = (int)rabbitSpeed;
			storeLifeValue = life;
		
			stopTime  = 1;
			
			tr = transform;
			
			LTDamage += PlayerPrefs.GetInt("LT");
		}

		public virtual void  Start (){
			gamePlusGoTime = Time.time + goTime;
			stopRabbit = false;
			thrice = 3;
		
			life = storeLifeValue;
			rabbitSpeed = storeSpeedValue;
		}
		
		public virtual void  Update (){
			if(!stopRabbit
				&& Time.time < gamePlusGoTime){
				
				// Dash phase, with translation along local z, so the rabbit moves wherever the
				// last pause left it facing.
				tr.Translate(new Vector3(0, 0, Time.deltaTime * rabbitSpeed), Space.Self);
			}
			
			else if(!stopRabbit
				&& Time.time > gamePlusGoTime){
				
				audioMngr.soundNumber = 8;
				
				// The pause ends stopTime seconds from now; Awake sets stopTime to 1.
				gamePlusStopTime = Time.time + stopTime;
				
				stopRabbit = true;
			}
			
			//lookateplayer
			else if(stopRabbit == true
				&& Time.time < gamePlusStopTime){
					spaceRabbitLookatPlayer.LookAt(player.transform);
		
					// Turns at most 2 degrees per frame toward the player, but only during the
					// pause.
					tr.rotation = Quaternion.RotateTowards(tr.rotation, spaceRabbitLookatPlayer.rotation, 2);
			}
			
			else if(stopRabbit == true
				&& Time.time > gamePlusStopTime){
				
				audioMngr.soundNumber = 8;
				
				// thrice counts down 3, 2, 1, 0. The first two pauses add 15 each (30 to 45 to
				// 60). From the third pause on, speed stays at 60 and every dash lasts 10 seconds.
				thrice--;
				stopRabbit = false;
				
				gamePlusGoTime = Time.time + goTime;
				
				if (thrice > 0)
					rabbitSpeed += 15;
				else
					gamePlusGoTime = Time.time + 10;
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
				// Checked every 2 seconds. The enemy is pooled once it leaves x -60 to 60 or z -50
				// to 100. Because of the else, the check is skipped on the frame it dies.
				if(tr.position.z < -50 || tr.position.x < -60 || tr.position.x > 60 || tr.position.z  > 100)
					ObjectPoolManager.DestroyPooled(gameObject);
		
				unSpwnTimer = Time.time + 2;
			}
		}
		
		public virtual void  OnTriggerEnter ( Collider other   ){
			if (other.gameObject.layer == 8){
					life -= 3;
			}
			if (other.gameObject.layer == 9){
					life --;
			}
		}
		 
		public virtual void  OnTriggerStay ( Collider other   ){
			if (other.gameObject.layer == 13){
				
					if (Time.time > nextLightningDamage){
						// The lightning effect appears 4 units above the enemy, and damage repeats
						// at most every 0.2 seconds while it stays in the trigger.
						GameObject aniBlt =  (GameObject)ObjectPoolManager.CreatePooled(aniBulletGO, tr.position + new  Vector3(0,4,0), Quaternion.identity);
						life -= LTDamage;
						nextLightningDamage = Time.time + 0.2f;
				}
			}
		}
}
