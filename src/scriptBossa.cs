/*
 * Runs a boss that descends to a resting height, sweeps side to side while idle, and then cycles
 * through three attacks in the fixed order A, B, C. The attacks are a dive and climb, a three-shot
 * volley, and a sweep that drops four pooled objects. Update drives everything through the idle
 * and attack flags, the step counter attackDone and the shared timer nextAttack. A separate shot
 * cycle starts once turretsLeft falls to 1 or below; that field is lowered from outside, as each
 * scriptBossaTurret dies. Trigger callbacks lower life, and the boss explodes and is destroyed
 * once life reaches zero.
 */
using System;
using UnityEngine;

[Serializable]
public class scriptBossa : MonoBehaviour
{

	public float bossSpeed;
	public int life;
	public float lateralMoveMax;
	public float attackAVertMax;

	public Transform bulletSocketA;
	public Transform bulletSocketB;
	public Transform bulletSocketC;
	/// <summary>
	/// World z the boss settles at after its first descent and climbs back to after attack A; Awake
	/// rescales it by camera height.
	/// </summary>
	private float vertMax;
	/// <summary>
	/// At 1 it starts a shot cycle every 5/15 ≈ 0.33 s; at 0 or below the cycle speeds to 5/23 ≈
	/// 0.22 s and the legs are dropped.
	/// </summary>
	public int turretsLeft;
	public scriptBossaLegs bossLegs;

	public GameObject aniBulletGO;
	public GameObject Xplsion;
	public GameObject ToxW;
	public GameObject alienBlt;

	private GameObject Spawner;
	/// <summary>
	/// At most one of idle, attackA, attackB and attackC is meant to be true; Update's branches
	/// test them together to pick the current phase.
	/// </summary>
	private bool idle;
	private bool attackA;
	private bool attackB;
	private bool attackC;
	private bool legsDestroyed;
	private float vertMove;
	private bool vertMoveMax;
	private float horMove;
	private bool horMoveMax;
	private float nextAttackRate;
	private float nextAttack;
	private float nextSubAttack;
	/// <summary>
	/// Attack to start after the next idle: 0 is A, 1 is B, 2 is C; each attack sets the next one
	/// when it finishes.
	/// </summary>
	private int whichAttack;
	/// <summary>
	/// Step counter inside the current attack; it is reset to 0 when the attack ends so the next
	/// attack starts at its first step.
	/// </summary>
	private int attackDone;
	/// <summary>
	/// Step of the extra three-socket shot cycle, looping 0, 1, 2 independently of attackDone.
	/// </summary>
	private int subAttackDone;
	private AudioManager audioMngr;
	private scriptFlash flash;
	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	private Transform tr;
	private float nextLightningDamage;
	private int LTDamage;

	public scriptBossa()
	{
		bossSpeed = 1;
		life = 250;
		lateralMoveMax = 12.5f;
		attackAVertMax = -13.8f;
		turretsLeft = 4;
		vertMax = 13f;
		nextAttackRate = 5;
		LTDamage = 6;
	}

	void Awake()
	{
		Spawner = GameObject.Find("AudioActorManager");
		audioMngr = Spawner.GetComponent(typeof(AudioManager)) as AudioManager;

		Spawner = GameObject.Find("PrefabSceneManager");
		scriptSM = Spawner.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;

		Spawner = GameObject.Find("FeistyHamsterBase");
		scriptP = Spawner.GetComponent(typeof(scriptPlayer)) as scriptPlayer;

		Spawner = GameObject.Find("PrefabFlash");
		flash = Spawner.GetComponent(typeof(scriptFlash)) as scriptFlash;

		tr = transform;

		// PlayerPrefs.GetInt returns 0 for a missing key, so damage is 6 by default; a stored
		// value of 2 gives 8 per hit.
		LTDamage = PlayerPrefs.GetInt("LT") + 6;

		// Scales the limits linearly with camera height: with the camera y at twice the constant,
		// vertMax becomes 26 and lateralMoveMax 25.
		vertMax = vertMax * Camera.main.transform.position.y / 41.80861f;
		lateralMoveMax = lateralMoveMax * Camera.main.transform.position.y / 41.80861f;
		attackAVertMax = attackAVertMax * Camera.main.transform.position.y / 41.80861f;
	}

	void Update()
	{

		// Logica Behind
		//Als hij tussen twee punten heen en weer moet bewegen, kan ik 'm dus gewoon omlaag/omhoog laten schuiven totdat ie wat zover neergekomen is - en dan weer omlaag.

		tr.Translate(new Vector3(0, 0, Mathf.Sin(Time.time * 3) * 5) * Time.deltaTime);

		//Between Attacks

		if (tr.position.z > vertMax && !attackA && !attackB && !attackC && !idle)
		{
			// Descends at 7 × bossSpeed units per second in world z until it reaches vertMax.
			tr.Translate(new Vector3(0, 0, -7) * bossSpeed * Time.deltaTime, Space.World);
		} else if (tr.position.z <= vertMax && !attackA && !attackB && !attackC && !idle){
			// Start Idle Time
			tr.Translate(Vector3.zero, Space.World);
			// Idle lasts nextAttackRate seconds (5 by default) from the moment the boss reaches
			// vertMax.
			nextAttack = Time.time + nextAttackRate;
			idle = true;

		}

		if (idle == true && !attackA && !attackB && !attackC){

			if (Time.time < nextAttack){
				// Ping-pongs horMove between ±lateralMoveMax at 7 × bossSpeed per second;
				// horMoveMax records the current direction.
				tr.localPosition = new Vector3(horMove, tr.localPosition.y, tr.localPosition.z);

				if (horMoveMax == false){
					if (horMove < lateralMoveMax) horMove += 7 * bossSpeed * Time.deltaTime;
					if (horMove >= lateralMoveMax) horMoveMax = true;
				}

				if (horMoveMax == true){
					if (horMove > -lateralMoveMax) horMove -= 7 * bossSpeed * Time.deltaTime;
					if (horMove <= -lateralMoveMax) horMoveMax = false;
				}

			} else if (Time.time >= nextAttack){
				// Get Ready to Attack
				idle = false;
				// Each attack waits a further nextAttackRate / 5 (1 s by default) before its first
				// step.
				if (whichAttack == 0){
					nextAttack = Time.time + (nextAttackRate / 5);
					attackA = true;
				}
				if (whichAttack == 1){
					nextAttack = Time.time + (nextAttackRate / 5);
					attackB = true;
				}
				if (whichAttack == 2){
					nextAttack = Time.time + (nextAttackRate / 5);
					attackC = true;
				}
			}

		} else if (idle == false && attackA == true && !attackB && !attackC) {

			if (Time.time >= nextAttack){

				// Get Ready to Attack
				if (tr.position.z > attackAVertMax && attackDone == 0){
					// Dives at 27 × bossSpeed per second until z reaches attackAVertMax, then
					// climbs back at 8 × bossSpeed per second.
					tr.position = new Vector3(tr.position.x, tr.position.y, tr.position.z - (27 * bossSpeed * Time.deltaTime));
				}
	
				// Booya
				if (tr.position.z <= attackAVertMax && attackDone == 0) attackDone = 1;
	
				// Move up

				if (tr.position.z < vertMax && attackDone == 1){
					tr.position = new Vector3(tr.position.x, tr.position.y, tr.position.z + (8 * bossSpeed * Time.deltaTime));
				}

				// Back at vertMax, attack A ends and hands over to attack B after another full
				// idle.
				if (tr.position.z >= vertMax && attackDone == 1){
					attackA = false;
					whichAttack = 1;
					idle = true;
					nextAttack = Time.time + nextAttackRate;
					attackDone = 0;
				}

			}

		} else if (idle == false && attackA == false && attackB == true && !attackC) {

			// Fires one shot from each socket A, B and C in turn, 5/20 = 0.25 s apart, then ends
			// 0.25 s after the last shot.
			if (Time.time >= nextAttack && attackDone == 0){

				audioMngr.soundNumber = 5;
				Spawner = (GameObject) ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, bulletSocketA.rotation);

				attackDone = 1;
				nextAttack = Time.time + (nextAttackRate / 20);
				}

			if (Time.time >= nextAttack && attackDone == 1){

				audioMngr.soundNumber = 5;
				Spawner = (GameObject) ObjectPoolManager.CreatePooled(alienBlt, bulletSocketB.position, bulletSocketB.rotation);

				attackDone = 2;
				nextAttack = Time.time + (nextAttackRate / 20);
				}

			if (Time.time >= nextAttack && attackDone == 2){

				audioMngr.soundNumber = 5;
				Spawner = (GameObject) ObjectPoolManager.CreatePooled(alienBlt, bulletSocketC.position, bulletSocketC.rotation);

				attackDone = 3;
				nextAttack = Time.time + (nextAttackRate / 20);
				}

			if (Time.time >= nextAttack && attackDone == 3){

				attackB = false;
				whichAttack = 2;
				idle = true;
				nextAttack = Time.time + nextAttackRate;
				attackDone = 0;

			}


		} else if (idle == false && attackA == false && attackB == false && attackC == true) {

			// Keeps sweeping sideways during attack C, so the four spawns land at different x
			// positions.
			tr.position = new Vector3(horMove, tr.position.y, tr.position.z);

			if (horMove < lateralMoveMax && horMoveMax == false) horMove += 7 * bossSpeed * Time.deltaTime;
			if (horMove >= lateralMoveMax && horMoveMax == false) horMoveMax = true;

			if (horMove > -lateralMoveMax && horMoveMax == true) horMove -= 7 * bossSpeed * Time.deltaTime;
			if (horMove <= -lateralMoveMax && horMoveMax == true) horMoveMax = false;

			// Spawns at socket A one second apart, with the first spawn one second after the
			// attack starts.
			if (Time.time >= nextAttack && attackDone == 0){

				Spawner = (GameObject) ObjectPoolManager.CreatePooled(ToxW, bulletSocketA.position, Quaternion.identity);

				attackDone = 1;
				nextAttack = Time.time + (nextAttackRate / 5);
				}

			if (Time.time >= nextAttack && attackDone == 1){

				Spawner = (GameObject) ObjectPoolManager.CreatePooled(ToxW, bulletSocketA.position, Quaternion.identity);

				attackDone = 2;
				nextAttack = Time.time + (nextAttackRate / 5);
				}

			if (Time.time >= nextAttack && attackDone == 2){

				Spawner = (GameObject) ObjectPoolManager.CreatePooled(ToxW, bulletSocketA.position, Quaternion.identity);

				attackDone = 3;
				nextAttack = Time.time + (nextAttackRate / 5);
				}

			if (Time.time >= nextAttack && attackDone == 3){

				Spawner = (GameObject) ObjectPoolManager.CreatePooled(ToxW, bulletSocketA.position, Quaternion.identity);

				attackDone = 4;
				nextAttack = Time.time + (nextAttackRate / 5);
				}

			if (Time.time >= nextAttack && attackDone == 4){

				attackC = false;
				whichAttack = 0;
				idle = true;
				nextAttack = Time.time + nextAttackRate;
				attackDone = 0;

			}
		}

		// Runs every frame, alongside whichever phase is active.
		if (turretsLeft == 1){
			if (Time.time >= nextSubAttack && subAttackDone == 0){

				audioMngr.soundNumber = 5;
				Spawner = (GameObject) ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, bulletSocketA.rotation);

				subAttackDone = 1;
				nextSubAttack = Time.time + (nextAttackRate / 15);
				}

			if (Time.time >= nextSubAttack && subAttackDone == 1){

				audioMngr.soundNumber = 5;
				Spawner = (GameObject) ObjectPoolManager.CreatePooled(alienBlt, bulletSocketB.position, bulletSocketB.rotation);

				subAttackDone = 2;
				nextSubAttack = Time.time + (nextAttackRate / 15);
				}

			if (Time.time >= nextSubAttack && subAttackDone == 2){

				audioMngr.soundNumber = 5;
				Spawner = (GameObject) ObjectPoolManager.CreatePooled(alienBlt, bulletSocketC.position, bulletSocketC.rotation);

				subAttackDone = 0;
				nextSubAttack = Time.time + (nextAttackRate / 15);
				}
		} else if (turretsLeft <= 0){
			// Same three-socket cycle as above, but with the shorter interval of 5/23.
			if (Time.time >= nextSubAttack && subAttackDone == 0){

				audioMngr.soundNumber = 5;
				Spawner = (GameObject) ObjectPoolManager.CreatePooled(alienBlt, bulletSocketA.position, bulletSocketA.rotation);

				subAttackDone = 1;
				nextSubAttack = Time.time + (nextAttackRate / 23);
				}

			if (Time.time >= nextSubAttack && subAttackDone == 1){

				audioMngr.soundNumber = 5;
				Spawner = (GameObject) ObjectPoolManager.CreatePooled(alienBlt, bulletSocketB.position, bulletSocketB.rotation);

				subAttackDone = 2;
				nextSubAttack = Time.time + (nextAttackRate / 23);
				}

			if (Time.time >= nextSubAttack && subAttackDone == 2){

				audioMngr.soundNumber = 5;
				Spawner = (GameObject) ObjectPoolManager.CreatePooled(alienBlt, bulletSocketC.position, bulletSocketC.rotation);

				subAttackDone = 0;
				nextSubAttack = Time.time + (nextAttackRate / 23);
				}

			// Runs once: it speeds all movement by 2.5× and tells the legs to detach.
			if (legsDestroyed == false){
				bossSpeed = 2.5f;
				bossLegs.isDead = true;
				legsDestroyed = true;
				}
		}

		// Death
		if (life <= 0){
			// Detaches the legs if they are still attached, so they fall away in the same frame
			// the boss dies.
			if (turretsLeft > 0 && legsDestroyed == false){
				bossLegs.isDead = true;
				legsDestroyed = true;
				}

			scriptSM.StartCoroutine(scriptSM.Coins(11, 5, 5, tr.position));
			Spawner = (GameObject) ObjectPoolManager.CreatePooled(Xplsion, tr.position + new Vector3(1, 0, 2), Quaternion.identity);
			Spawner = (GameObject) ObjectPoolManager.CreatePooled(Xplsion, tr.position + new Vector3(0.7f, 0, 3), Quaternion.identity);
			Spawner = (GameObject) ObjectPoolManager.CreatePooled(Xplsion, tr.position + new Vector3(-1.5f, 0, -3), Quaternion.identity);
			Spawner = (GameObject) ObjectPoolManager.CreatePooled(Xplsion, tr.position + new Vector3(-0.2f, 0, -1), Quaternion.identity);
			Camera.main.SendMessage("Shake", 0.07f);
			flash.flashesForASec = true;

			// Destroyed in the same frame life reaches zero, so the death effects play only once.
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	void OnTriggerEnter(Collider other)
	{

		// Each trigger entry from layer 8 costs 3 life and from layer 9 costs 1.
		if (other.gameObject.layer == 8) life -= 3;
		if (other.gameObject.layer == 9) life -= 1;
		
	}

	void OnTriggerStay(Collider other)
	{
		// Damage while inside a layer 13 trigger is limited to one hit per 0.2 s, so at the
		// default 6 it is 30 life per second.
		if (other.gameObject.layer == 13 && Time.time > nextLightningDamage){
			GameObject go = (GameObject) ObjectPoolManager.CreatePooled(aniBulletGO, other.transform.position, Quaternion.identity);

			life -= LTDamage;

			nextLightningDamage = Time.time + 0.2f;
		}
	}
}
