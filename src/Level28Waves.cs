using UnityEngine;

/// <summary>
/// Level script for level 28. A one-second counter drives a fixed timeline: the opening dialogue,
/// then the waves, then the closing dialogue. Each step fires once, when the counter reaches its
/// number and onoffSwitch has the value that step expects.
/// </summary>
[System.Serializable]
public class Level28Waves : MonoBehaviour
{
	//This script controls the waves that spawn for level 28
	public GameObject sceneManager;

	public Transform alienDirection;
	public GameObject player;
	public HUD HUD;
	public DialogSTSP28 dialog;
	public int dialogEnd;

	public GameObject alienGO;
	public GameObject antsGO;
	public GameObject eggGO;
	public GameObject scarabGO;
	public GameObject tentacleGO;

	private bool paused;
	private float oneSecond;
	private int timer;
	private bool onoffSwitch;

	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	private float spawnZ = 30;
	private GameObject spawner;

	public void Awake()
	{
		sceneManager = GameObject.Find("PrefabSceneManager");
		player = GameObject.Find("FeistyHamsterBase");
		scriptP = player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
		scriptSM = sceneManager.GetComponent(typeof(scriptSceneManager)) as scriptSceneManager;
	}

	public void Start()
	{
		// Input stays off through the opening fade and dialogue, until dialogEnd reaches 1.
		scriptP.playerControl = false;
		// Scales the spawn distance by the camera height, relative to 41.80861.
		spawnZ = spawnZ * (Camera.main.transform.position.y / 41.80861f);
	}

	public void Update()
	{
		// Counts whole seconds of play while no dialogue holds the count.
		if (Time.time >= oneSecond && !paused)
		{
			timer += 1;
			oneSecond = Time.time + 1;
			print(timer);
		}

		// dialogEnd is set by the dialogue when it closes: 1 after the opening, 2 after the closing.
		if (dialogEnd == 1)
		{
			paused = false;
			HUD.inGame = true;
			scriptP.playerControl = true;
			dialogEnd = 0;
		}
		else if (dialogEnd == 2)
		{
			paused = false;
			// Only raises the saved level, never lowers it.
			if (PlayerPrefs.GetInt("LVL") < 29)
				PlayerPrefs.SetInt("LVL", 29);
			// A kill count of 0 tells the scene manager the level is over.
			scriptSM.bossKillCount = 0;
			HUD.inGame = true;
			dialogEnd = 0;
		}

		if (timer == 2 && !onoffSwitch)
		{
			HUD.inGame = false;
			HUD.fadeIn = true;
			onoffSwitch = true;
		}
		else if (timer == 4 && onoffSwitch == true)
		{
			// Opening dialogue. The counter jumps to 6 and holds until the dialogue closes.
			scriptP.playerControl = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 1;
			dialog.fadeInAll = true;
			timer = 6;
			paused = true;
			onoffSwitch = false;
		}
		else if (timer == 8 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-40, 0, spawnZ + 10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(40, 0, spawnZ + 10), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = true;
		}
		else if (timer == 12 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-40, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-20, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(20, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(40, 0, spawnZ), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		else if (timer == 16 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-45, -20, spawnZ + 12), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(-15, -20, spawnZ + 24), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(15, -20, spawnZ + 10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(eggGO, new Vector3(45, -20, spawnZ + 23), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = true;
		}
		else if (timer == 20 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(-30, 0, spawnZ), Quaternion.Euler(0, 160, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(-10, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(10, 0, spawnZ), alienDirection.rotation) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(scarabGO, new Vector3(30, 0, spawnZ), Quaternion.Euler(0, -160, 0)) as GameObject;
			onoffSwitch = false;
		}
		else if (timer == 24 && !onoffSwitch)
		{
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(-40, 0, spawnZ + 28), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(antsGO, new Vector3(40, 0, spawnZ + 28), Quaternion.Euler(0, 180, 0)) as GameObject;
			onoffSwitch = true;
		}
		else if (timer == 28 && onoffSwitch == true)
		{
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(-40, 0, spawnZ + 10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(tentacleGO, new Vector3(40, 0, spawnZ + 10), Quaternion.Euler(0, 180, 0)) as GameObject;
			spawner = ObjectPoolManager.CreatePooled(alienGO, new Vector3(0, 0, spawnZ + 5), alienDirection.rotation) as GameObject;
			onoffSwitch = false;
		}
		else if (timer == 40 && !onoffSwitch)
		{
			// Closing sequence: input off, HUD faded, dialogue 2. When it ends, dialogEnd becomes 2
			// and progress is saved.
			scriptP.playerControl = false;
			HUD.inGame = false;
			HUD.fadeIn = true;
			dialog.hurt = 0;
			dialog.closeAll = false;
			dialog.talkOrExclam = 2;
			dialog.whichDialog = 2;
			dialog.fadeInAll = true;
			paused = true;
			onoffSwitch = true;
		}
	}
}
