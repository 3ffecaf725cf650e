/*
 * Moves a pooled object toward negative world z at a fixed speed and pools it once past a depth
 * limit scaled by camera height. If whichUse is false, it spawns pooled ants once a second while z
 * is still above -20; if true, it replays its animation every 2.3 seconds. Trigger callbacks lower
 * life. At zero it drops coins, shakes the camera and is lifted to y 150 before pooling.
 */
using UnityEngine;

public class scriptCrater : MonoBehaviour
{	

	public float speed = -9.52f;
	public GameObject AntsGO;
	public GameObject aniBulletGO;
	
	scriptSceneManager scriptSM;
	Transform tr;
	int life = 160;
	
	float nextLightningDamage;
	
	GameObject Spawner;
	float waitASec;
	float vertMax = -43.5f;
	public bool whichUse;
	int LTDamage = 6;
	
	void Awake () 
	{
		tr = transform;
		
		Spawner = GameObject.Find ("PrefabSceneManager");
		scriptSM = (scriptSceneManager)Spawner.GetComponent (typeof(scriptSceneManager));
		
		vertMax = vertMax*Camera.main.transform.position.y/41.80861f;
		LTDamage = PlayerPrefs.GetInt ("LT") + 6;
	}
	void Start () 
	{
		// Overrides the 160 initializer, so the working starting life is 120.
		life = 120;
	}
	
	void Update () 
	{
		
		const bool animator = true;
		
		if(tr.position.z > vertMax)tr.Translate(Vector3.forward * speed * Time.deltaTime, Space.World);
		else ObjectPoolManager.DestroyPooled (this.gameObject);
		
		if(!whichUse)
		{
			if(tr.position.z > -20 && Time.time > waitASec)
			{
				Spawner = ObjectPoolManager.CreatePooled(AntsGO,tr.position, Quaternion.identity) as GameObject;
				waitASec = Time.time + 1;
			}
		}else if(whichUse == animator)
		{
			if(Time.time > waitASec)
			{
				animation.Play();
				waitASec = Time.time + 2.3f;
			}
		
		}
				
		if(life <= 0)
		{  						  	//amt   range  	scrap 	//values
			scriptSM.StartCoroutine(scriptSM.Coins(0, 4,		2,			tr.position));
			Camera.main.SendMessage("Shake", 0.15f);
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
				// The lightning effect appears at a fixed offset from this object, not at the
				// other collider.
				GameObject Crater = ObjectPoolManager.CreatePooled(aniBulletGO, tr.position + new Vector3(0, 4, -6), Quaternion.identity) as GameObject;
				life -= LTDamage;
				nextLightningDamage = Time.time + 0.2f;
			}
		}
	}
}
