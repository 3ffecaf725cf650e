/*
 * Moves a mine toward world -Z until a detector marks it attracted, after which it homes in on the
 * FeistyHamsterBase object at 20 units per second. Trigger damage ends in a coin drop. A layer-10
 * contact instead sets life to the 500 marker, which despawns it with an empty Coins call.
 */
using UnityEngine;

public class scriptMine : MonoBehaviour {

public GameObject sceneManager;
public GameObject aniBulletGO;
public bool attracted;
private int speed=5;
private int life=20;
private int storeLifeValue=40;
private scriptSceneManager scriptSM;
private Transform tr;
private float nextLightningDamage;
private int LTDamage = 6;			//lightning damage
private float vertMin=-32;
private float unSpwnTimer;
private GameObject player;

void Awake(){
// storeLifeValue ends up as 20, the value Start restores.
storeLifeValue = life;

sceneManager=GameObject.Find("PrefabSceneManager");
player = GameObject.Find("FeistyHamsterBase");
scriptSM=(scriptSceneManager)sceneManager.GetComponent(typeof(scriptSceneManager));	

tr = transform;

// The despawn line is -32 at the reference camera height and scales with the camera's Y.
vertMin = vertMin*Camera.main.transform.position.y/41.80861f;
	
	attracted = false;
	LTDamage = PlayerPrefs.GetInt("LT") + 6;
}

void Start(){life = storeLifeValue;}
	
void Update ()
{   bool bz = true;
	
if(attracted == false){
tr.Translate(Vector3.forward * -1 * speed * Time.deltaTime, Space.World);
}else if(attracted==bz){
tr.position = Vector3.MoveTowards(tr.position, player.transform.position,  20 * Time.deltaTime); 
}
	
	

if(life<=0){
scriptSM.StartCoroutine(scriptSM.Coins(0,4,0, tr.position)); //Coins(Type, How many, Power, position)

tr.position=new Vector3(tr.position.x,150,tr.position.z);
ObjectPoolManager.DestroyPooled(gameObject);

}else if(life == 500){
scriptSM.StartCoroutine(scriptSM.Coins(0,0,0, tr.position)); //Coins(Type, How many, Power, position)

tr.position=new Vector3(tr.position.x,150,tr.position.z);
ObjectPoolManager.DestroyPooled(gameObject);

}

		if(Time.time>unSpwnTimer){

if(this.transform.position.z<vertMin )
ObjectPoolManager.DestroyPooled(gameObject);

			unSpwnTimer=Time.time+2.0f;
		}
}

void OnTriggerEnter(Collider other) {
		if(other.gameObject.layer == 8){life-=3;}
		if(other.gameObject.layer == 9){life-=1;}
		if(other.gameObject.layer == 10){life=500;}
}

void OnTriggerStay(Collider other){
if(other.gameObject.layer == 13 && Time.time>nextLightningDamage){
GameObject Spawner = (GameObject)ObjectPoolManager.CreatePooled(aniBulletGO, tr.position + new Vector3(0,4,0), Quaternion.identity); //Amimation 

life-=LTDamage;
nextLightningDamage=Time.time+0.2f;     
}   //end of lightning damage
}

}
