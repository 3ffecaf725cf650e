/*
 * Moves a 120-life enemy toward world -Z at 10 units per second and returns it to the pool once z
 * passes the camera-scaled -50. Trigger contacts drain its life. At zero it drops coins, leaves a
 * sploMark one unit above its position, shakes the camera with 0.15 and despawns.
 */
using UnityEngine;

public class scriptPic : MonoBehaviour {
public GameObject aniBulletGO;
public GameObject sploMark;
private GameObject Spawner;
private scriptSceneManager scriptSM;
    private int life = 120;
private int speed = 10;
private float nextLightningDamage;
private Transform tr;
private float vertMax = -50;  
private int storeLifeValue;
private int LTDamage= 6;			//lightning damage
void Awake(){

Spawner=GameObject.Find("PrefabSceneManager");
scriptSM=(scriptSceneManager)Spawner.GetComponent(typeof(scriptSceneManager));	

storeLifeValue = life;
tr = transform;
vertMax = vertMax*Camera.main.transform.position.y/41.80861f;
LTDamage = PlayerPrefs.GetInt("LT") + 6;
}

void Start(){life = storeLifeValue;}

void Update ()
{
    
if(tr.position.z > vertMax)
tr.Translate(Vector3.back * speed * Time.deltaTime, Space.World);
else
ObjectPoolManager.DestroyPooled(gameObject);

if(life<=0){

scriptSM.StartCoroutine(scriptSM.Coins(3,3,2, tr.position)); //Coins(Type, How many, Power, position)

Spawner = (GameObject)ObjectPoolManager.CreatePooled(sploMark, tr.position + new Vector3(0,1,0), tr.rotation);	//toxic blood
Camera.main.SendMessage("Shake",0.15f);

tr.position=new Vector3(tr.position.x,150,tr.position.z);  
ObjectPoolManager.DestroyPooled(gameObject);
}


}
    
void OnTriggerEnter(Collider other) {
if(other.gameObject.layer == 8){life-=3;}
if(other.gameObject.layer == 9){life-=1;}
}

void OnTriggerStay(Collider other){
if(other.gameObject.layer == 13 && Time.time>nextLightningDamage){
Spawner = (GameObject)ObjectPoolManager.CreatePooled(aniBulletGO, tr.position + new Vector3(0,4,-6), Quaternion.identity); //Amimation 		
life-=LTDamage;
nextLightningDamage=Time.time+0.2f;		
}	//end of lightning damage
}
}
