/*
 * Moves a hazard toward negative world z at 8 units per second while it spins about its local y
 * axis. Every 2 seconds it checks its position and passes itself to
 * ObjectPoolManager.DestroyPooled once it is below z -50. OnEnable runs on every activation, so
 * each activation picks a new spin rate.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.SocialPlatforms;

[Serializable]
public class scriptToxicWaste : MonoBehaviour {
	
	public GameObject sceneManager;
	public GameObject player;
	
	public GameObject xplsion;
	
	
	private scriptSceneManager scriptSM;
	
	private scriptPlayer scriptP;
	
	private Transform tr;
	
	private float nextLightningDamage;
	
	private float toxicWasteSpeed = 8;
	private float toxicWasteRotSpeed = 20;
	
	private int rot;

	private float unSpwnTimer;
	
	public virtual void  Awake (){
			sceneManager = GameObject.Find ("PrefabSceneManager");
			player = GameObject.Find ("FeistyHamsterBase");
		
			scriptSM = (scriptSceneManager)sceneManager.GetComponent(typeof(scriptSceneManager));
			scriptP = (scriptPlayer)player.GetComponent(typeof(scriptPlayer));
		
			tr = transform;
	}
	
	public virtual void  OnEnable (){
		// With ints, Random.Range excludes the upper bound, so rot is 1 or 2, giving 20 or 40
		// degrees per second.
		rot =  UnityEngine.Random.Range(1, 3);
	}
	
	public virtual void  Update (){

			
			tr.Translate(new Vector3(0,0,-1) * toxicWasteSpeed * Time.deltaTime, Space.World);
			
			tr.Rotate(new Vector3(0,rot,0) * toxicWasteRotSpeed *  Time.deltaTime, Space.Self);
			
			if (Time.time > unSpwnTimer)
			{
				if(tr.position.z < -50)
					ObjectPoolManager.DestroyPooled(gameObject);
		
				unSpwnTimer = Time.time + 2;
			}
	}
}
