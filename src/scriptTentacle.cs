/*
 * Controls a large enemy that keeps turning toward the player and fires three bullets every 1.2
 * seconds: one along its own rotation and one along each of two helper transforms. goDown acts as
 * the speed for three states: a slowing advance along its facing, a sideways drift in a random
 * direction while goDown climbs to 30, and then a backward move that keeps speeding up. Start
 * scales the advance by camera height and sets a 20-second lifetime. When that runs out the enemy
 * is lifted and pooled whatever its state, and zero life does the same after spawning coins.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class scriptTentacle : MonoBehaviour {
	
	public Transform fishLookatPlayer;
	
	public Transform fishLookatPlayerA;
	public Transform fishLookatPlayerB;
	
	public GameObject aniBulletGO;
	public GameObject prplBlt;
	
	private GameObject Spawner;
	private GameObject player;
	
	private AudioManager audioMngr;
	
	private int life = 130;
	private float goDown = 80f;
	private int storeGoDownValue;
	
	private int storeLifeValue;

	private scriptSceneManager scriptSM;
	
	private scriptPlayer scriptP;
	
	private Transform tr;
	
	private float nextLightningDamage;
	
	private int LTDamage = 6;
	
	private int state;
	
	private float unSpwnTimer;
	
	private float fireRate = 1.2f;
	
	
	private float LorR;
	
	
	public virtual void  Awake (){
		
		Spawner = GameObject.Find ("AudioActorManager");
		this.audioMngr = (AudioManager)Spawner.GetComponent(typeof(AudioManager));
		
		Spawner = GameObject.Find ("PrefabSceneManager");
		this.scriptSM = (scriptSceneManager)Spawner.GetComponent(typeof(scriptSceneManager));
		
		player = GameObject.Find ("FeistyHamsterBase");
	
		scriptP = (scriptPlayer)Spawner.GetComponent(typeof(scriptPlayer));
		
		storeLifeValue = life;
		// 80 converts exactly; Start reads this copy and scales it again each time it runs.
		storeGoDownValue = (int)goDown;
		
		tr = transform;
		
		LTDamage += PlayerPrefs.GetInt("LT");
	}
	
	public virtual void  Start (){
		goDown = storeGoDownValue;
		life = storeLifeValue;
		
		// With camera y at 41.80861 goDown stays 80; with camera y at about 20.9 it becomes about
		// 40.
		goDown = goDown * Camera.main.transform.position.y/41.80861f;
		
		state = 0;
		unSpwnTimer = Time.time + 20;
		life = storeLifeValue;
		LorR = UnityEngine.Random.value;
	}
	
	public virtual void  Update (){
		
		fishLookatPlayer.LookAt(player.transform);
		
		tr.rotation = Quaternion.RotateTowards(tr.rotation, fishLookatPlayer.rotation, 2);
		
		// After the first volley fireRate holds the time of the next volley. Its starting value of
		// 1.2 means firing begins once Time.time passes 1.2.
		if (Time.time > fireRate){
			audioMngr.soundNumber = 5;
			Spawner =  (GameObject)ObjectPoolManager.CreatePooled(prplBlt, fishLookatPlayer.position, tr.rotation);
			
			Spawner =  (GameObject)ObjectPoolManager.CreatePooled(prplBlt, fishLookatPlayer.position, fishLookatPlayerA.rotation);
			
			Spawner =  (GameObject)ObjectPoolManager.CreatePooled(prplBlt, fishLookatPlayer.position, fishLookatPlayerB.rotation);
			
			fireRate = Time.time + 1.2f;
		}
		
		if (state == 0){
			if(goDown > 0){
				// goDown drops by 90 per second and is used at half as a speed. From 80 the
				// advance lasts about 0.89 seconds and covers about 40*0.89*0.5 ≈ 17.8 units.
				goDown -= 90*Time.deltaTime;
				tr.Translate (new Vector3 (0,0,goDown*0.5f * Time.deltaTime), Space.Self);
			}
			else
				state=1;
		}
		else if (state == 1){
			// goDown enters this state at zero or just below and rises by 3 per second, so the
			// drift lasts about 10 seconds. A LorR above 0.5 moves toward positive local x.
			if (goDown < 30){
				goDown += 3 * Time.deltaTime;
				
				if(LorR > .5f)
					tr.Translate (new Vector3 (goDown*0.3f * Time.deltaTime,0,0), Space.Self);
				else
					tr.Translate (new Vector3 (-goDown*0.3f * Time.deltaTime,0,0), Space.Self);
			}
			else{
				goDown = 0;
				state=2;
			}
		}	
		
		else if (state == 2){
			// The backward speed grows by 30 per second along negative local z, with no end state.
			goDown += 30* Time.deltaTime;
				tr.Translate (new Vector3 (0,0,-goDown*0.5f * Time.deltaTime));
		}

		if(life <= 0){
			scriptSM.StartCoroutine (scriptSM.Coins (2,6,2, tr.position));
			
			Vector3 pos = tr.position;
			pos.y = 150;
			tr.position = pos;
			
			ObjectPoolManager.DestroyPooled(gameObject);
		}
		
		// unSpwnTimer is set only in Start, so this is a single deadline 20 seconds after Start,
		// not a repeating check.
		if (Time.time > unSpwnTimer)
		{
			Vector3 pos = tr.position;
			pos.y = 150;
			tr.position = pos;
			
			ObjectPoolManager.DestroyPooled(gameObject);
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
		        GameObject aniBlt =  (GameObject)ObjectPoolManager.CreatePooled(aniBulletGO, tr.position + new Vector3(0,4,0), Quaternion.identity);
				life -= LTDamage;
				nextLightningDamage = Time.time + 0.2f;
		    }
		}
	}
}
