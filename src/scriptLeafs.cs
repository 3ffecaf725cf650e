using UnityEngine;

/// <summary>
/// Moves along world back until it passes vertMax, then returns to the pool; on death it leaves
/// a mark below itself.
/// </summary>
public class scriptLeafs : MonoBehaviour {
public GameObject aniBulletGO;
public GameObject sploMark;
private scriptSceneManager scriptSM;
    private int life = 60;
private int speed = 10;
private float nextLightningDamage;
private Transform tr;
private float vertMax = -50; 
private int storeLifeValue;
private int LTDamage= 6;			//lightning damage
private GameObject Spawner;

void Awake()
{Spawner=GameObject.Find("PrefabSceneManager");
scriptSM=(scriptSceneManager)Spawner.GetComponent(typeof(scriptSceneManager));	

storeLifeValue = life;
tr = transform;
// With the camera at 41.80861 the limit is z = -50; it scales with camera height.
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

scriptSM.StartCoroutine(scriptSM.Coins(4,2,1, tr.position)); //Coins(Type, How many, Power, position)

// Dropped 18 units below so the mark lies beneath the enemy.
Spawner = (GameObject)ObjectPoolManager.CreatePooled(sploMark, tr.position + new Vector3(0,-18,0), Quaternion.identity);	//toxic
        Camera.main.SendMessage("Shake",0.3f);
        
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
Spawner = (GameObject)ObjectPoolManager.CreatePooled(aniBulletGO, tr.position + new Vector3(0,4,-4), Quaternion.identity); //Amimation 

life-=LTDamage;
nextLightningDamage=Time.time+0.2f;     
}   //end of lightning damage
}
}
