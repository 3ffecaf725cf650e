/*
 * Runs a three-phase enemy that glides forward while slowing, then sways side to side firing a
 * burst of ten bullets, then speeds away. state selects the phase, horMove serves as the speed in
 * every phase, and baseX, taken at Start, anchors the sway. Damage, coin drop and pool despawn
 * follow the same pattern as the flower enemies.
 */
using UnityEngine;

public class scriptHorney : MonoBehaviour {

public GameObject aniBulletGO;    
public GameObject alienBlt;
private int life = 160;
private int storeLifeValue;
private float nextFire;
private scriptSceneManager scriptSM;
private Transform tr;
private float nextLightningDamage;
private AudioManager audioMngr;
private GameObject Spawner;
private int state;
private float vertMax=10; 
    private bool horMoveMax;
private float horMove=18;
private float lateralMoveMax=15;
private int howManyTime=10;
private float baseX;
private int LTDamage= 6;			//lightning damage
private float unSpwnTimer;

void Awake()
{
Spawner=GameObject.Find("AudioActorManager");
audioMngr=(AudioManager)Spawner.GetComponent(typeof(AudioManager));	
	
Spawner=GameObject.Find("PrefabSceneManager");
scriptSM=(scriptSceneManager)Spawner.GetComponent(typeof(scriptSceneManager));	

storeLifeValue = life;
tr = transform;
LTDamage = PlayerPrefs.GetInt("LT") + 6;

// Distances scale with camera height against the 41.80861 reference, so a camera at twice that
// height doubles vertMax and the sway range.
vertMax = vertMax*Camera.main.transform.position.y/41.80861f; 
lateralMoveMax=lateralMoveMax*Camera.main.transform.position.y/41.80861f;
}
	
void Start()
{
state=0;
nextFire=Time.time+3.0f;
howManyTime=10;
	horMove=18*Camera.main.transform.position.y/41.80861f;
horMoveMax=false;
baseX=tr.position.x;
life = storeLifeValue;
}
	
void Update ()
{

bool bu=true;
 // In phase 0, speed starts at the scaled 18 and falls by 8 per second. At the reference camera
 // height, the glide along local Z therefore lasts 2.25 seconds before phase 1 begins.
 if(state==0){   
  horMove-=8*Time.deltaTime;    
  if(horMove>0)
  tr.Translate(new Vector3(0,0,horMove)* Time.deltaTime);
  else state=1;  
  
  }else if(state==1){
    
tr.Translate(new Vector3(horMove,0,Mathf.Sin(Time.time*3)*5) * Time.deltaTime, Space.World);      
   
    
 // horMoveMax holds the sway direction: false pushes toward +X until baseX + lateralMoveMax is
 // reached, and true pushes toward -X until baseX - lateralMoveMax.
 if(horMoveMax == false){
   if(tr.position.x<baseX+lateralMoveMax)
   horMove=10*Time.deltaTime;
   
  if(tr.position.x>=baseX+lateralMoveMax)
  horMoveMax= true;
  
  }else if(horMoveMax == bu){
   if(tr.position.x>baseX-lateralMoveMax)
   horMove=-10*Time.deltaTime;
    
  if(tr.position.x<=baseX-lateralMoveMax)
  horMoveMax= false;
   }

// Shots come every 0.5 seconds, spawned 13 units toward -Z. Once ten have been fired, horMove is
// zeroed and phase 2 begins.
if(Time.time>nextFire && howManyTime > 0){

 Spawner = (GameObject)ObjectPoolManager.CreatePooled(alienBlt, tr.position + new Vector3(0, 0, -13), tr.rotation);					
audioMngr.soundNumber=1;  
 howManyTime--;
nextFire=Time.time+0.5f;	
    }else if(howManyTime<=0){
    horMove=0; state=2;      
    }
  
    }else if(state==2){
 horMove+=0.2f*Time.deltaTime;
  // This Translate has no deltaTime factor, so horMove is a distance per frame and the exit keeps
  // speeding up.
  tr.Translate(new Vector3(0,0,horMove)); 	
    }
    

if(life<=0){
scriptSM.StartCoroutine(scriptSM.Coins(6,3,3, tr.position)); //Coins(Type, How many, Power, position)

Camera.main.SendMessage("Shake",0.3f);

tr.position=new Vector3(tr.position.x,150,tr.position.z);   
ObjectPoolManager.DestroyPooled(gameObject);
}


//kill all enemies that go to far away
if(Time.time>unSpwnTimer){
if(tr.position.z<-50 )
ObjectPoolManager.DestroyPooled(gameObject);

unSpwnTimer=Time.time+2.0f;
}

}
	
void OnTriggerEnter(Collider other) {
if(other.gameObject.layer == 8){life-=3;}
if(other.gameObject.layer == 9){life-=1;}
}
	
void OnTriggerStay(Collider other){
if(other.gameObject.layer == 13 && Time.time>nextLightningDamage){
Spawner = (GameObject)ObjectPoolManager.CreatePooled(aniBulletGO, other.transform.position, Quaternion.identity); //Amimation			

life-=LTDamage;
nextLightningDamage=Time.time+0.2f;		
}	//end of lightning damage
}

}
