/*
 * Drives a spinning enemy that drifts toward world -Z, fires purple bullets in five socket
 * directions on a timer, and takes damage from trigger contacts. It returns itself to the object
 * pool when its life runs out or it drifts past z -50. Awake caches the audio and scene managers
 * and the starting life, which Start then restores. On death, the coin drop is handed to a
 * coroutine on the scene manager.
 */
using UnityEngine;

public class scriptFlowerEyes : MonoBehaviour {

public Transform flowerSocketA;
public Transform flowerSocketB;
public Transform flowerSocketC;
public Transform flowerSocketD;
public Transform flowerSocketE;
public GameObject aniBulletGO;
public GameObject prplBlt;
private GameObject Spawner;
private int life = 15;
private int storeLifeValue;
private float nextFire;
private scriptSceneManager scriptSM;
private AudioManager audioMngr;
private Transform tr;
private float nextLightningDamage;
private int LTDamage = 6;			//lightning damage

private float unSpwnTimer;

void Awake()
{
Spawner=GameObject.Find("AudioActorManager");
audioMngr=(AudioManager)Spawner.GetComponent(typeof(AudioManager));

Spawner=GameObject.Find("PrefabSceneManager");
scriptSM=(scriptSceneManager)Spawner.GetComponent(typeof(scriptSceneManager));	

storeLifeValue = life;
tr = transform;
// Per-hit lightning damage is the stored "LT" value plus 6, so a stored 2 gives 8.
LTDamage = PlayerPrefs.GetInt("LT") + 6;
}
	
void Start()
{
nextFire=Time.time+2.0f;  
life = storeLifeValue;
}
	
void Update ()
{
tr.Translate(new Vector3(0, 0, -5) * Time.deltaTime, Space.World);
tr.Rotate(new Vector3(0,25, 0) * Time.deltaTime, Space.Self);


// The first volley comes 2 seconds after Start and the rest follow every 0.7 seconds. Each volley
// spawns five bullets at the center, one along each socket's rotation, so the spread follows the
// sockets and turns with the body's spin.
if(Time.time>nextFire){
audioMngr.soundNumber=5;

Spawner = (GameObject)ObjectPoolManager.CreatePooled(prplBlt, tr.position, flowerSocketA.rotation);					
Spawner = (GameObject)ObjectPoolManager.CreatePooled(prplBlt, tr.position, flowerSocketB.rotation);					
Spawner = (GameObject)ObjectPoolManager.CreatePooled(prplBlt, tr.position, flowerSocketC.rotation);
Spawner = (GameObject)ObjectPoolManager.CreatePooled(prplBlt, tr.position, flowerSocketD.rotation);
Spawner = (GameObject)ObjectPoolManager.CreatePooled(prplBlt, tr.position, flowerSocketE.rotation);

nextFire = Time.time+0.7f;	
}


if(life<=0){

scriptSM.StartCoroutine(scriptSM.Coins(4,2,1, tr.position)); //Coins(Type, How many, Power, position)

tr.position=new Vector3(tr.position.x, 150 ,tr.position.z);

ObjectPoolManager.DestroyPooled(gameObject);
}


// The distance check runs at most every 2 seconds; unSpwnTimer starts at 0, so the first frame
// checks at once.
if(Time.time>unSpwnTimer){	//kill enemies that go to far away

if(tr.position.z < -50 )
{ObjectPoolManager.DestroyPooled(gameObject);}


unSpwnTimer=Time.time+2.0f;
}

}
	
void OnTriggerEnter(Collider other) {
if(other.gameObject.layer == 8){life-=3;}
if(other.gameObject.layer == 9){life-=1;}
}

void OnTriggerStay(Collider other){	
// While the enemy stays in a layer-13 trigger, damage repeats at most every 0.2 seconds, so an
// LTDamage of 8 costs up to 40 life per second.
if(other.gameObject.layer == 13 && Time.time>nextLightningDamage){
Spawner = (GameObject)ObjectPoolManager.CreatePooled(aniBulletGO, new Vector3(tr.position.x, tr.position.y+4, tr.position.z), Quaternion.identity); //Amimation		
life-=LTDamage;
nextLightningDamage=Time.time+0.2f;		
}	//end of lightning damage
}
}
