/*
 * Drives a pooled coin. It drifts in a random diagonal direction, and while attracted it moves
 * toward the player. On touching layer 10 it adds its value to the scene manager's money, and it
 * returns to ObjectPoolManager on pickup or when it leaves the screen. It also animates its quad
 * by rewriting mesh UVs from a sprite-sheet grid described by spriteDetails in pixels.
 * scriptMoneyMagnet sets attracted.
 */
using UnityEngine;

/// <summary>
/// Serializable so the sprite-sheet sizes can be edited in the Inspector. Frame sizes are in
/// texture pixels.
/// </summary>
[System.Serializable]
public class spriteDetails {
	public int frameWidth;
	public int frameHeight;
	public int columns;
	public int frameCount;
}

public class scriptCoins : MonoBehaviour {
	public GameObject audioMngrGO;
	public GameObject shockWave;
	
	private GameObject Spawner;
	public GameObject sceneManager;
	public GameObject player;
	
	public int coinValue = 1;
	public bool attracted = false;
	
	/// <summary>
	/// Half-extents of the visible area in world units for a camera at height 37. Awake rescales
	/// them to the real camera height.
	/// </summary>
	private float horMax = 34; 
	private float vertMax = 22;
	
	private int magnetPower = 1;
	private int MMlvl;
	private float x;
	private float z;
	
	private scriptSceneManager scriptSM;
	private scriptPlayer scriptP;
	
	private Transform tr;
	
	public spriteDetails spriteDimensions;
	public float framesPerSecond;
	public bool oneShot = true;
	public Vector2 textureSize;
	
	private Mesh mesh;
	
	private float nextFrame;
	private float timeBetweenFrames;
	private int currentFrame;
	private int framesPerCol;
	
	public void Awake () {
		audioMngrGO = GameObject.Find("AudioCoinManager");
		sceneManager = GameObject.Find("PrefabSceneManager");
		player = GameObject.Find("FeistyHamsterBase");
		// Requires objects named AudioCoinManager, PrefabSceneManager and FeistyHamsterBase in the
		// scene; GetComponent is called on whatever Find returns.
		scriptSM = (scriptSceneManager) sceneManager.GetComponent(typeof(scriptSceneManager));
		scriptP = (scriptPlayer) player.GetComponent(typeof(scriptPlayer));
		
		tr = transform;
		
		// For example, with the camera at y 74, horMax becomes 68 and vertMax 44. Update gives the
		// top edge an extra 15 units.
		horMax = horMax * Camera.main.transform.position.y / 37;
		vertMax = vertMax * Camera.main.transform.position.y / 37;
		
		MMlvl = PlayerPrefs.GetInt("MM");
		// Attraction speed in units per second: MM level 0 gives 10 and level 4 gives 50.
		magnetPower = (MMlvl+1) * 10;
	}
	
	public void Start () {
		x = Random.value;
		z = Random.value;
		
		// Picks a sign for each axis with even odds, then a magnitude. Integer Random.Range
		// excludes its maximum, so speeds are 1 to 3 or -4 to -2.
		if (x < .5f)
 			x = Random.Range (1, 4);
 		else
 			x = Random.Range (-4, -1);

		if (z < .5f)
 			z = Random.Range (1, 4);
 		else
 			z = Random.Range (-4, -1);
 		
 		attracted = false;
 		
 		mesh = ((MeshFilter)GetComponent(typeof(MeshFilter))).mesh;
		// A framesPerSecond of 0 gives an infinite interval, so only the first frame is shown.
		timeBetweenFrames = 1.0f / framesPerSecond;
		framesPerCol = spriteDimensions.frameCount / spriteDimensions.columns;
	}
	
	public void Update () {
		if (attracted == false) {
			tr.Translate(x * Time.deltaTime, 0, z * Time.deltaTime, Space.World);
		}
		
		else if (attracted == true) {
			// MoveTowards stops at the player's position and never passes it.
			tr.position = Vector3.MoveTowards(tr.position, player.transform.position, magnetPower * Time.deltaTime);
		}
		
		//destroying a coin when out of the screen:
		if (tr.position.x < -horMax || tr.position.x > horMax || tr.position.z < -vertMax || tr.position.z > vertMax + 15)
				ObjectPoolManager.DestroyPooled(tr.gameObject);
	}
	
	public void OnTriggerEnter (Collider other) {
		// Collection plays the shared pickup sound, credits money, spawns a shockwave at the
		// coin's spot and then releases the coin to the pool.
		if (other.gameObject.layer == 10) {

			audioMngrGO.audio.Play();
			scriptSM.money += coinValue;
			Spawner = ObjectPoolManager.CreatePooled(shockWave, tr.position, tr.rotation) as GameObject;
			ObjectPoolManager.DestroyPooled(tr.gameObject);
         }
	}
	
	/// <summary>
	/// Turns currentFrame into a column and row of the grid, then writes the quad's four corner
	/// UVs. The coin value picks which band of rows to read.
	/// </summary>
	public void UpdateSprite () {
		Vector2[] uv = new Vector2[4];
		Vector2 uvMin = new Vector2();
		Vector2 uvMax = new Vector2();
		
		int col = 0;
		int row = 0;
		
		col = currentFrame % spriteDimensions.columns;
		row = currentFrame / spriteDimensions.columns;
		
		uvMin.x = spriteDimensions.frameWidth * (col);
		
		// Value 1 reads from row 0, value 3 from row+3 and value 6 from row+4, and any other value
		// leaves y at 0. For example, frame 5 with 4 columns is col 1, row 1, so a 3-coin spans
		// pixel rows 4h to 5h.
		if (coinValue == 1) 
			uvMin.y = spriteDimensions.frameHeight * (row);
		
		else if (coinValue == 3)
			uvMin.y = spriteDimensions.frameHeight * (row + 3);
		
		else if (coinValue == 6)
			uvMin.y = spriteDimensions.frameHeight * (row + 4);
			
		uvMax.x = spriteDimensions.frameWidth * (col + 1);
		
		if (coinValue == 1) 
			uvMax.y = spriteDimensions.frameHeight * (row + 1);
			
		else if (coinValue == 3)
			uvMax.y = spriteDimensions.frameHeight * (row + 4);
		
		else if (coinValue == 6)
			uvMax.y = spriteDimensions.frameHeight * (row + 5);
		
		// Pixel rows count from the top of the sheet, so y is flipped by subtracting from
		// textureSize.y before dividing.
		uv[0] = new Vector2(uvMin.x / textureSize.x, ((textureSize.y - uvMax.y) / textureSize.y));
		uv[1] = new Vector2(uvMin.x / textureSize.x, ((textureSize.y - uvMin.y) / textureSize.y));
		uv[2] = new Vector2(uvMax.x / textureSize.x, ((textureSize.y - uvMin.y) / textureSize.y));
		uv[3] = new Vector2(uvMax.x / textureSize.x, ((textureSize.y - uvMax.y) / textureSize.y));
		
		mesh.uv = uv;
		
		// After the last frame, a oneShot coin is released to the pool; otherwise the animation
		// wraps to frame 0.
		currentFrame++;
		if (currentFrame >= spriteDimensions.frameCount)
			if (oneShot)
				ObjectPoolManager.DestroyPooled(transform.gameObject);
			else
				currentFrame = 0;
	}
	
	public void LateUpdate () {
		// nextFrame starts at 0, so the first frame is drawn on the first LateUpdate. After that,
		// at most one sprite frame advances per rendered frame.
		if (Time.time > nextFrame) {
			nextFrame = Time.time + timeBetweenFrames;
			UpdateSprite();
		}
	}
	
	
}
