/*
 * Plays an explosion flipbook on a quad by rewriting its mesh UVs at framesPerSecond. On frame 0
 * it asks the AudioManager on the AudioActorManager object to play its explosion sound. After the
 * last frame, a oneShot instance is released to ObjectPoolManager; otherwise it loops back to
 * frame 0.
 */
using UnityEngine;

public class scriptExplosionSprite : MonoBehaviour {
	public GameObject audioMngrGO;
	private AudioManager audioMngr;
	
	public spriteDetails spriteDetails;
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
		audioMngrGO = GameObject.Find("AudioActorManager");
		// Needs an object named AudioActorManager that carries an AudioManager component.
		audioMngr = (AudioManager) audioMngrGO.GetComponent(typeof(AudioManager));
	}
	
	public void Start () {
		mesh = ((MeshFilter)GetComponent(typeof(MeshFilter))).mesh;
		// LateUpdate spaces frames by this interval, measured against Time.time.
		timeBetweenFrames = 1.0f / framesPerSecond;
		framesPerCol = spriteDimensions.frameCount / spriteDimensions.columns;
		
		currentFrame = 0;
		framesPerCol = 0;
	}
	
	public void UpdateSprite () {
		Vector2[] uv = new Vector2[4];
		Vector2 uvMin = new Vector2();
		Vector2 uvMax = new Vector2();
		
		if (currentFrame == 0)
			audioMngr.soundNumber = 10;
		
		int col = 0;
		int row = 0;
		
		// For example, frame 6 with 4 columns gives col 2 and row 1.
		col = currentFrame % spriteDimensions.columns;
		row = currentFrame / spriteDimensions.columns;

		uvMin.x = spriteDimensions.frameWidth * col;
		uvMin.y = spriteDimensions.frameHeight * row;
			
		uvMax.x = spriteDimensions.frameWidth * (col + 1);
		uvMax.y = spriteDimensions.frameHeight * (row+ 1);
		
		// Flips y because pixel rows count from the top. For example, on a 512-high sheet with
		// 128-px frames, row 0 maps to v 0.75–1.0.
		uv[0] = new Vector2(uvMin.x / textureSize.x, ((textureSize.y - uvMax.y) / textureSize.y));
		uv[1] = new Vector2(uvMin.x / textureSize.x, ((textureSize.y - uvMin.y) / textureSize.y));
		uv[2] = new Vector2(uvMax.x / textureSize.x, ((textureSize.y - uvMin.y) / textureSize.y));
		uv[3] = new Vector2(uvMax.x / textureSize.x, ((textureSize.y - uvMax.y) / textureSize.y));
		
		mesh.uv = uv;
		
		currentFrame++;
		// When frameCount is reached, the instance is either released to the pool or wrapped back
		// to frame 0.
		if (currentFrame >= spriteDimensions.frameCount)
			if (oneShot)
				ObjectPoolManager.DestroyPooled(transform.gameObject);
			else
				currentFrame = 0;
	}
	
	public void LateUpdate () {
		// Drawing happens in LateUpdate, after all Update calls, including the AudioManager Update
		// that handles requests.
		if (Time.time > nextFrame) {
			nextFrame = Time.time + timeBetweenFrames;
			UpdateSprite();
		}
	}
	
}
