/*
 * Crawls a pooled object forward along its own axis at 9 units per second and pools it once its z
 * falls to a depth limit scaled by camera height. Trigger callbacks lower life. At zero it drops
 * coins, releases four pooled versGO 20 units above, shakes the camera hard and is lifted to y 150
 * before pooling.
 */
using UnityEngine;

public class scriptEggs : MonoBehaviour
{	

	public GameObject aniBulletGO;
	public GameObject versGO;
	scriptSceneManager scriptSM;
	
	int life = 15;

	float nextLightningDamage;
	Transform tr;
	float vertMax = -50;
	
	int storeLifeValue;
	int LTDamage = 6;
	GameObject Spawner;
	void Awake () 
	{
		Spawner = GameObject.Find ("PrefabSceneManager");
		scriptSM = (scriptSceneManager)Spawner.GetComponent (typeof(scriptSceneManager));
		
		// Captures the initial life of 15 so Start can restore it.
		storeLifeValue = life;
		tr = transform;
		
		vertMax = vertMax*Camera.main.transform.position.y/41.80861f;
		LTDamage = PlayerPrefs.GetInt ("LT") + 6;
	}
	
	void Start () 
	{
		life = storeLifeValue;
	}
	
	void Update () 
	{
		//crawl into the scene real slow
		if(tr.position.z > vertMax)tr.Translate(Vector3.forward * 9 * Time.deltaTime);
		else ObjectPoolManager.DestroyPooled (this.gameObject);
		
		if(life <= 0)
		{  						  	//amt   range  	scrap 	//values
			scriptSM.StartCoroutine(scriptSM.Coins(3, 4,		1,			tr.position + new Vector3(0,20,0)));
			// Four spawns form a cross one unit from the centre, with headings 0, 60, 180 and 250
			// degrees.
			Spawner = ObjectPoolManager.CreatePooled(versGO,tr.position + new Vector3(0,20,1), Quaternion.Euler(0,0,0)) as GameObject;
			Spawner = ObjectPoolManager.CreatePooled(versGO,tr.position + new Vector3(1,20,0), Quaternion.Euler(0,60,0)) as GameObject;
			Spawner = ObjectPoolManager.CreatePooled(versGO,tr.position + new Vector3(0,20,-1), Quaternion.Euler(0,180,0)) as GameObject;
			Spawner = ObjectPoolManager.CreatePooled(versGO,tr.position + new Vector3(-1,20,0), Quaternion.Euler(0,250,0)) as GameObject;
			
			//some shake camera y ~
			Camera.main.SendMessage("Shake", 0.8f);
			tr.position = new Vector3(tr.position.x,150,tr.position.z);
			ObjectPoolManager.DestroyPooled (this.gameObject);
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
				// Ticks at most every 0.2 seconds while the overlap lasts, placing the effect 4 up
				// and 4 back from this object.
				GameObject Crater = ObjectPoolManager.CreatePooled(aniBulletGO, tr.position + new Vector3(0, 4, -4), Quaternion.identity) as GameObject;
				life -= LTDamage;
				nextLightningDamage = Time.time + 0.2f;
			}
		}
	}
}
