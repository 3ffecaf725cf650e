/*
 * Runs a stationary version of the flower enemy that spins in place, fires a five-bullet volley
 * every 1.2 seconds and loses life from trigger contacts. At zero life it drops coins and disables
 * this component instead of returning to the pool. Awake caches the managers and the starting life
 * of 200. OnEnable restores that life and a 2-second first-volley delay each time the component is
 * enabled, including after the disable on death.
 */
using UnityEngine;

public class scriptFlowerEyesBoss : MonoBehaviour {

public Transform flowerSocketA;
public Transform flowerSocketB;
public Transform flowerSocketC;
public Transform flowerSocketD;
public Transform flowerSocketE;
public GameObject aniBulletGO;
public GameObject prplBlt;
private GameObject Spawner;
private int life = 200;
private int storeLifeValue;
private float nextFire;
private AudioManager audioMngr;
private scriptSceneManager scriptSM;
private Transform tr;
private float nextLightningDamage;
private int LTDamage = 6;			//lightning damage

void Awake()
{Spawner=GameObject.Find("AudioActorManager");
audioMngr=(AudioManager)Spawner.GetComponent(typeof(AudioManager));	
	
Spawner=GameObject.Find("PrefabSceneManager");
scriptSM=(scriptSceneManager)Spawner.GetComponent(typeof(scriptSceneManager));	

storeLifeValue = life;
tr = transform;
LTDamage = PlayerPrefs.GetInt("LT") + 6;
}
	
	void OnEnable()
	{
nextFire=Time.time+2.0f;  
life = storeLifeValue;
	}
	
void Update ()
{
// There is no translation, only the spin around its own Y axis at 25 degrees per second.
tr.Rotate(new Vector3(0,25, 0) * Time.deltaTime, Space.Self);

if(Time.time>nextFire){
audioMngr.soundNumber=5;

Spawner = (GameObject)ObjectPoolManager.CreatePooled(prplBlt, tr.position, flowerSocketA.rotation);					
Spawner = (GameObject)ObjectPoolManager.CreatePooled(prplBlt, tr.position, flowerSocketB.rotation);					
Spawner = (GameObject)ObjectPoolManager.CreatePooled(prplBlt, tr.position, flowerSocketC.rotation);
Spawner = (GameObject)ObjectPoolManager.CreatePooled(prplBlt, tr.position, flowerSocketD.rotation);
Spawner = (GameObject)ObjectPoolManager.CreatePooled(prplBlt, tr.position, flowerSocketE.rotation);

nextFire = Time.time+1.2f;	
}


if(life<=0){

scriptSM.StartCoroutine(scriptSM.Coins(5,4,1, tr.position)); //Coins(Type, How many, Power, position)

tr.position=new Vector3(tr.position.x, 150 ,tr.position.z);

	// Disabling stops Update, so the coin drop runs once while the GameObject itself stays active.
	this.enabled=false;
}

}
	
void OnTriggerEnter(Collider other) {
	if(other.gameObject.layer == 8){life-=3;}
	if(other.gameObject.layer == 9){life-=1;}
}
	
void OnTriggerStay(Collider other){
if(other.gameObject.layer == 13 && Time.time>nextLightningDamage){
Spawner = (GameObject)ObjectPoolManager.CreatePooled(aniBulletGO, new Vector3(tr.position.x, tr.position.y+4, tr.position.z), Quaternion.identity); //Amimation		
life-=LTDamage;
nextLightningDamage=Time.time+0.2f;		
}	//end of lightning damage
}	
}
