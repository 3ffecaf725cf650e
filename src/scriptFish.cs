/*
 * Moves a pooled enemy forward at a decaying speed, fires three pooled shots once, then backs away
 * at a growing speed. goDown serves as both speed and phase. It falls by 50 per second, and while
 * positive the fish moves forward at half its value. Once it reaches zero, the shots fire and
 * retreat begins, with goDown rising again to drive the backward motion. A life of 1 means any
 * damage ends it, and a check every 2 seconds pools it once it has backed to z 100 or beyond.
 */
using UnityEngine;

public class scriptFish : MonoBehaviour
{	
	public Transform fishLookatPlayer;
	public Transform fishLookatPlayerA;
	public Transform fishLookatPlayerB;

	int life = 1;
	float goDown = 80f;
	public GameObject aniBulletGO;

	public GameObject prplBlt;
	
	GameObject Spawner;
	
	AudioManager audioMngr;
	
	
	int storeGoDownValue;
	int storeLifeValue;
	
	scriptSceneManager scriptSM;
	scriptPlayer scriptP;
	Transform tr;
	
	float nextLightningDamage;
	int LTDamage = 6;
	bool retreat;
	
	float unSpwnTimer;
	
	void Awake () 
	{
		Spawner = GameObject.Find ("AudioActorManager");
		audioMngr = (AudioManager)Spawner.GetComponent (typeof(AudioManager));
		
		Spawner = GameObject.Find ("PrefabSceneManager");
		scriptSM = (scriptSceneManager)Spawner.GetComponent (typeof(scriptSceneManager));
		
		Spawner = GameObject.Find ("FeistyHamsterBase");
		scriptP = (scriptPlayer)Spawner.GetComponent (typeof(scriptPlayer));
		
		storeLifeValue = life;
		// Start restores this value and rescales it by camera height each time it runs.
		storeGoDownValue = (int)goDown;
		tr = transform;
		
		LTDamage = PlayerPrefs.GetInt ("LT") + 6;
	}
	
	void Start () 
	{
		goDown = storeGoDownValue;
		life = storeLifeValue;
		
		// At camera y 41.80861 goDown stays 80, so it reaches zero after 1.6 seconds, covering
		// about 32 units forward.
		goDown = goDown*Camera.main.transform.position.y/41.80861f;
		retreat = false;
		life = storeLifeValue;
		
	}
	
	void Update () 
	{
		const bool hrm = true;
		
		if(!retreat)
		{
			goDown -= 50 * Time.deltaTime;
			if(goDown > 0)
			{
				tr.Translate(new Vector3(0,0,(goDown*0.5f)*Time.deltaTime));
			}else
			{
				audioMngr.soundNumber = 5;
				// All three shots start at the same point but take the headings of the body and
				// the two helper transforms.
				Spawner = ObjectPoolManager.CreatePooled(prplBlt, fishLookatPlayer.position, tr.rotation) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(prplBlt, fishLookatPlayer.position, fishLookatPlayerA.rotation) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(prplBlt, fishLookatPlayer.position, fishLookatPlayerB.rotation) as GameObject;
				retreat = true;
			}
			
		}else if(retreat == hrm)
		{
			goDown += 50 * Time.deltaTime;
			
  			tr.Translate(new Vector3(0,0, -(goDown*0.5f)*Time.deltaTime));
		
		}
		
		if(life <= 0)
		{  						  	//amt   range  	scrap 	//values
			scriptSM.StartCoroutine(scriptSM.Coins(4, 3,		0,			tr.position));
			tr.position = new Vector3(tr.position.x,150,tr.position.z);
			ObjectPoolManager.DestroyPooled (this.gameObject);
		}
		
		if(Time.time > unSpwnTimer)
		{
			if(tr.position.z >= 100)
			{
				tr.position = new Vector3(tr.position.x,150,tr.position.z);
				ObjectPoolManager.DestroyPooled (this.gameObject);
			}
			// unSpwnTimer starts at 0, so the first check runs on the first frame and then every 2
			// seconds.
			unSpwnTimer = Time.time + 2;
		}
		
	
	}
	
	void OnTriggerEnter(Collider other) 
	{
		if(other.gameObject.layer == 8) life -= 3;
		if(other.gameObject.layer == 9) life -= 1;
	}
	void OnTriggerStay(Collider other) 
	{
		if(other.gameObject.layer == 13)
		{
			if(Time.time > nextLightningDamage)
			{
				GameObject Crater = ObjectPoolManager.CreatePooled(aniBulletGO, tr.position + new Vector3(0, 4, 0), Quaternion.identity) as GameObject;
				life -= LTDamage;
				nextLightningDamage = Time.time + 0.2f;
			}
		}
	}
}
