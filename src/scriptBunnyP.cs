/*
 * Drives a boss through a looping, timer-driven attack cycle in Update, using the integer state
 * and the shared chainSpawn counter. It glides in once and turns toward the player object. It then
 * charges, snaps back to a fixed start pose and releases three volleys of pooled rabbits,
 * alternating between two rabbit prefabs each cycle. A second turn and charge is followed by four
 * fans of pooled bullets, and the cycle then restarts at the sniff step. Trigger callbacks lower
 * life, and Update turns zero or less life into coins, explosions, a camera shake, a flash and
 * destruction.
 */
using UnityEngine;

public class scriptBunnyP : MonoBehaviour
{
	public AnimationClip sniff;
	public AnimationClip hatch;
	public AnimationClip LRLR;
	public int life = 800;

	public GameObject rabbitB;
	public GameObject rabbitG;
	public GameObject alBullets;
	public GameObject aniBulletGO;
	public GameObject xplsion;
	/// <summary>
	/// Aimed straight at the player each frame so the body can rotate toward it at a capped rate.
	/// </summary>
	public Transform lookAt;
	
	GameObject player;
	scriptSceneManager scriptSM;
	
	scriptFlash flash;
	
	/// <summary>
	/// Current step of the cycle, 0 to 12; state 0 runs only once because the cycle loops back to
	/// 1.
	/// </summary>
	int state = 0;
	Transform tr;
	float speed = 20;
	float timer;
	
	/// <summary>
	/// Counts volleys in state 6 (0 to 3) and state 12 (0 to 4); each state resets it to 0 on
	/// leaving, so the next spawn step starts at its first volley.
	/// </summary>
	int chainSpawn;
	
	
	GameObject Spawner;
	
	float storeSpeedValue;
	int storeSpawnValue;
	/// <summary>
	/// False spawns rabbitB and true spawns rabbitG; it flips after each full state 6, so the
	/// minion type alternates every cycle.
	/// </summary>
	bool BorG;
		
	void Awake () 
	{
		Spawner = GameObject.Find ("PrefabSceneManager");
		scriptSM = (scriptSceneManager)Spawner.GetComponent (typeof(scriptSceneManager));
		
		Spawner = GameObject.Find ("PrefabFlash");
		flash = (scriptFlash)Spawner.GetComponent (typeof(scriptFlash));
		
		player = GameObject.Find ("FeistyHamsterBase");
		
		// Glide speed scales with camera height: at y 41.80861 it is 20, and at y 60 it is about
		// 28.7. Decelerating at 8 per second, the glide then lasts 3.6 seconds instead of 2.5.
		storeSpeedValue = 20*Camera.main.transform.position.y/41.80861f;
		
		// A camera height of exactly 60 gives spawn depth z 70; any other height gives z 90.
		if(Camera.main.transform.position.y == 60)storeSpawnValue = 70;
		else storeSpawnValue = 90;
		
		// Lightning damage is the stored LT level plus 6; a missing key reads as 0, giving 6.
		LTDamage = PlayerPrefs.GetInt ("LT") + 6;
	}
	void Start () 
	{
		tr = transform;
		// Awake has already filled storeSpeedValue, so Start only copies it and moves to the spawn
		// depth, keeping x and y.
		speed = storeSpeedValue;
		tr.position = new Vector3(tr.position.x,tr.position.y,storeSpawnValue);
	}
	float nextLightningDamage;
	int LTDamage = 6;
	void Update () 
	{

		if(state == 0)//approach
		{
			if(speed > 0)
			{
				// Slows by 8 units per second along the boss's own forward axis; the glide ends
				// once speed is no longer positive.
				speed -=  8* Time.deltaTime;
				tr.Translate(new Vector3(0,0, speed*Time.deltaTime));
			}else state = 1;
		}else if(state == 1){
			// One-frame setup step that starts the 1.4 second turning window and the sniff clip.
			timer = Time.time + 1.4f;
			animation.clip = sniff;
			animation.Play ();
			state = 2;
		}else if(state == 2)//sniff
		{
			if(Time.time < timer)
			{
				lookAt.LookAt(player.transform);
				// Turns at most 2 degrees per frame, so the facing reached depends on how many
				// frames fit in 1.4 seconds.
				tr.rotation = Quaternion.RotateTowards(tr.rotation, lookAt.rotation, 2);
			}else 
			{
				timer = Time.time + 3;
				state = 3;
			}

		}else if(state == 3)//charge forward
		{
			// Accelerates by 34 units per second for the 3 seconds set at the end of state 2,
			// along whatever heading the turn reached.
			speed +=  34* Time.deltaTime;
			tr.Translate(new Vector3(0,0, speed*Time.deltaTime));
			
			if(Time.time > timer)
			{
				// Snaps to x 0, y 0 at the spawn depth, facing 180 degrees, with speed restored,
				// so every glide back starts from the same pose.
				tr.position = new Vector3(0,0,storeSpawnValue);
				tr.rotation = Quaternion.Euler(0,180,0);
				speed = storeSpeedValue;
				state = 4;
			}
		}else if(state == 4)//glide back
		{
			if(speed > 0)
			{
				speed -=  8* Time.deltaTime;
				tr.Translate(new Vector3(0,0, speed*Time.deltaTime));
			}else state = 5;	
		}else if(state == 5)//hatch animation pre
		{
			timer = Time.time + 0.3f;
			animation.clip = hatch;
			animation.Play ();
			state = 6;
		}else if(state == 6)//hatch animation snawnie spawnies
		{
			// Each volley waits for the previous timer: volleys come 0.3 seconds apart, then a 2
			// second pause before the state ends.
			if(chainSpawn == 0 && Time.time > timer)//set 1 / 3
			{	
				timer = Time.time + 0.3f;
				if(!BorG)
				{
					// rabbitB volleys place three minions that spread wider each time (3, 5, then
					// 7 units sideways, with wider headings). rabbitG volleys place two at the
					// centre, mirrored at plus and minus 130, 150, then 170 degrees.
					Spawner = ObjectPoolManager.CreatePooled(rabbitB, tr.position + new Vector3(-3, 0,0), Quaternion.Euler(0,200,0)) as GameObject;
					Spawner = ObjectPoolManager.CreatePooled(rabbitB,tr.position, Quaternion.Euler(0,190,0)) as GameObject;
					Spawner = ObjectPoolManager.CreatePooled(rabbitB, tr.position + new Vector3(3, 0,0), Quaternion.Euler(0,160,0)) as GameObject;
				}else
				{
					Spawner = ObjectPoolManager.CreatePooled(rabbitG, tr.position, Quaternion.Euler(0,130,0)) as GameObject;
					Spawner = ObjectPoolManager.CreatePooled(rabbitG, tr.position, Quaternion.Euler(0,-130,0)) as GameObject;
				}
				chainSpawn = 1;
			}else if(chainSpawn == 1 && Time.time > timer)//set 2 / 3
			{
				timer = Time.time + 0.3f;
				if(!BorG)
				{
					Spawner = ObjectPoolManager.CreatePooled(rabbitB, tr.position + new Vector3(-5, 0,0), Quaternion.Euler(0,210,0)) as GameObject;
					Spawner = ObjectPoolManager.CreatePooled(rabbitB,tr.position, Quaternion.Euler(0,170,0)) as GameObject;
					Spawner = ObjectPoolManager.CreatePooled(rabbitB, tr.position + new Vector3(5, 0,0), Quaternion.Euler(0,140,0)) as GameObject;
				}else
				{
					Spawner = ObjectPoolManager.CreatePooled(rabbitG, tr.position, Quaternion.Euler(0,150,0)) as GameObject;
					Spawner = ObjectPoolManager.CreatePooled(rabbitG, tr.position, Quaternion.Euler(0,-150,0)) as GameObject;
				}
				chainSpawn = 2;

			}else if(chainSpawn == 2 && Time.time > timer)//set 3 / 3
			{
				timer = Time.time + 2;
				if(!BorG)
				{
					Spawner = ObjectPoolManager.CreatePooled(rabbitB, tr.position + new Vector3(-7, 0,0), Quaternion.Euler(0,230,0)) as GameObject;
					Spawner = ObjectPoolManager.CreatePooled(rabbitB,tr.position, Quaternion.Euler(0,180,0)) as GameObject;
					Spawner = ObjectPoolManager.CreatePooled(rabbitB, tr.position + new Vector3(7, 0,0), Quaternion.Euler(0,120,0)) as GameObject;
				}else
				{
					Spawner = ObjectPoolManager.CreatePooled(rabbitG, tr.position, Quaternion.Euler(0,170,0)) as GameObject;
					Spawner = ObjectPoolManager.CreatePooled(rabbitG, tr.position, Quaternion.Euler(0,-170,0)) as GameObject;
				}
				
				chainSpawn = 3;
			
			}else if(chainSpawn == 3 && Time.time > timer)//complete !! move on to part 2 ~~~
			{
				// Toggles the minion type for the next cycle and clears the counter for state 12.
				if(!BorG)BorG = true;
				else BorG = false;
				chainSpawn = 0;
				state = 7;		
			}
			
		}else if(state == 7)//sniff
		{
			timer = Time.time + 1.4f;
			animation.clip = sniff;
			animation.Play ();
			state = 8;
		}else if(state == 8)//location-ish
		{
			if(Time.time < timer)
			{
				lookAt.LookAt(player.transform);
				tr.rotation = Quaternion.RotateTowards(tr.rotation, lookAt.rotation, 2);
			}else 
			{
				timer = Time.time + 3;
				state = 9;
			}	
		}else if(state == 9)//charge forward
		{
			speed +=  34* Time.deltaTime;
			tr.Translate(new Vector3(0,0, speed*Time.deltaTime));
			
			if(Time.time > timer)
			{
				tr.position = new Vector3(0,0,storeSpawnValue);
				tr.rotation = Quaternion.Euler(0,180,0);
				speed = storeSpeedValue;
				state = 10;
			}


		}else if(state == 10)//glide back
		{
			if(speed > 0)
			{
				speed -=  8* Time.deltaTime;
				tr.Translate(new Vector3(0,0, speed*Time.deltaTime));
			}else state = 11;		
		}else if(state == 11)//left right left right
		{
			timer = Time.time + 0.3f;
			animation.clip = LRLR;
			animation.Play ();
			state = 12;
		}else if(state == 12)//left right left right
		{
			// During the bullet phase the boss keeps tracking the player, at a slower 1 degree per
			// frame.
			lookAt.LookAt(player.transform);
			tr.rotation = Quaternion.RotateTowards(tr.rotation, lookAt.rotation, 1);
			
			if(chainSpawn == 0 && Time.time > timer)//set 1 / 4
			{
				timer = Time.time + 0.4f;
				
				// Each volley is five bullets fanned around 180 degrees. Volleys alternate between
				// a 140 to 220 spread and a 160 to 200 spread, 0.4 seconds apart.
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,180,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,160,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,200,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,140,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,220,0)) as GameObject;
				
				chainSpawn = 1;
			}else if(chainSpawn == 1 && Time.time > timer)//set 2 / 4
			{
				timer = Time.time + 0.4f;
				
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,180,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,170,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,190,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,160,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,200,0)) as GameObject;
				
				chainSpawn = 2;
			}else if(chainSpawn == 2 && Time.time > timer)//set 3 / 4
			{
				timer = Time.time + 0.4f;
				
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,180,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,160,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,200,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,140,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,220,0)) as GameObject;
				
				chainSpawn = 3;
			}else if(chainSpawn == 3 && Time.time > timer)//set 4 / 4
			{
				timer = Time.time + 2;
				
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,180,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,170,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,190,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,160,0)) as GameObject;
				Spawner = ObjectPoolManager.CreatePooled(alBullets,tr.position, Quaternion.Euler(0,200,0)) as GameObject;
				
				chainSpawn = 4;

			}else if(chainSpawn == 4 && Time.time > timer)//complete, start over
			{
				chainSpawn = 0;
				// Returns to state 1, so the entry glide of state 0 is not repeated.
				state = 1;		
			}	
		}
		
		// Checked after the state logic every frame, so death can occur in any state.
		if(life <= 0)
		{  						  	//amt   range  	scrap 	//values
			scriptSM.StartCoroutine(scriptSM.Coins(10, 8,		5,			tr.position+new Vector3(0,0,3)));
			Spawner = ObjectPoolManager.CreatePooled(xplsion,tr.position+new Vector3(1,0,2),Quaternion.identity)as GameObject;
			Spawner = ObjectPoolManager.CreatePooled(xplsion,tr.position+new Vector3(0.7f,0,3),Quaternion.identity) as GameObject;
			Spawner = ObjectPoolManager.CreatePooled(xplsion,tr.position+new Vector3(-1.5f,0,-3),Quaternion.identity) as GameObject;
			Spawner = ObjectPoolManager.CreatePooled(xplsion,tr.position+new Vector3(-0.2f,0,-1),Quaternion.identity) as GameObject;
			
			//some shake camera y ~
			Camera.main.SendMessage("Shake", 0.07f);
			flash.flashesForASec = true;
			// Destroyed outright rather than returned to the pool.
			Destroy ( gameObject);
		}
	}

	void OnTriggerEnter(Collider other) 
	{
		// Entering a layer 8 collider costs 3 life and a layer 9 collider costs 1, once per entry.
		if(other.gameObject.layer == 8) life -= 3;
		if(other.gameObject.layer == 9) life -= 1;
	}
	void OnTriggerStay(Collider other) 
	{
		if(other.gameObject.layer == 13)
		{
			// While a layer 13 collider keeps overlapping, damage ticks at most every 0.2 seconds,
			// with a pooled effect at the other collider's position on each tick.
			if(Time.time > nextLightningDamage)
			{
				GameObject Crater = ObjectPoolManager.CreatePooled(aniBulletGO, other.transform.position, Quaternion.identity) as GameObject;
				life -= LTDamage;
				nextLightningDamage = Time.time + 0.2f;
			}
		}
	}
}
