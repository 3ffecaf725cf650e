/*
 * Plays a sprite-sheet animation by rewriting the mesh's four UVs at framesPerSecond. At the end
 * of the sequence it either returns the object to the pool or loops. It follows the same scheme as
 * aniBullet but reads frames 7 rows down the sheet and plays no sound.
 */
using System;
using UnityEngine;

[Serializable]
public class scriptShockWave : MonoBehaviour
{
  public spriteDetails spriteDimensions;
  public float framesPerSecond;
  public bool oneShot;
  public Vector2 textureSize;
  private Mesh mesh;
  private float nextFrame;
  private float timeBetweenFrames;
  private int currentFrame;
  private int framesPerCol;
  private Transform tr;

  public scriptShockWave()
  {
    this.oneShot = true;
  }

  public virtual void Awake()
  {
    this.tr = this.transform;
  }

  public virtual void Start()
  {
    this.mesh = ((MeshFilter)this.GetComponent(typeof(MeshFilter))).mesh;
    // For example, a framesPerSecond of 20 gives 0.05 s between frames.
    this.timeBetweenFrames = 1f/this.framesPerSecond;
    this.framesPerCol = this.spriteDimensions.frameCount/this.spriteDimensions.columns;
    this.currentFrame = 0;
    this.framesPerCol = 0;
  }

  public virtual void UpdateSprite()
  {
    Vector2[] uv = new Vector2[4];
    Vector2 uvMin = new Vector2();
    Vector2 uvMax = new Vector2();
    int col = 0;
    int row = 0;
    // With 5 columns, frame 7 maps to col 2, row 1.
    col = this.currentFrame%this.spriteDimensions.columns;
    row = this.currentFrame/this.spriteDimensions.columns;
    uvMin.x = this.spriteDimensions.frameWidth*col;
    // The 7-row shift puts frame 7 above between pixel rows frameHeight*8 and frameHeight*9.
    uvMin.y = this.spriteDimensions.frameHeight*(row + 7);
    uvMax.x = this.spriteDimensions.frameWidth*(col + 1);
    uvMax.y = this.spriteDimensions.frameHeight*(row + 8);
    // Subtracting from textureSize.y turns top-counted pixel rows into bottom-up V coordinates.
    // The corners go in the order 0 bottom-left, 1 top-left, 2 bottom-right, 3 top-right.
    uv[0] = new Vector2(uvMin.x/this.textureSize.x, (this.textureSize.y - uvMax.y)/this.textureSize.y);
    uv[1] = new Vector2(uvMin.x/this.textureSize.x, (this.textureSize.y - uvMin.y)/this.textureSize.y);
    uv[3] = new Vector2(uvMax.x/this.textureSize.x, (this.textureSize.y - uvMin.y)/this.textureSize.y);
    uv[2] = new Vector2(uvMax.x/this.textureSize.x, (this.textureSize.y - uvMax.y)/this.textureSize.y);
    this.mesh.uv = uv;
    this.currentFrame++;
    // oneShot returns the object to the pool after the last frame; otherwise playback wraps to
    // frame 0.
    if (this.currentFrame >= this.spriteDimensions.frameCount) if (this.oneShot) ObjectPoolManager.DestroyPooled(this.transform.gameObject); else this.currentFrame = 0;
  }

  public virtual void LateUpdate()
  {
    // Each call advances one frame at most, so playback never runs faster than the render rate.
    if (!(Time.time <= this.nextFrame))
    {
      this.nextFrame = Time.time + this.timeBetweenFrames;
      this.UpdateSprite();
    }
  }

  public virtual void Main()
  {
  }
}
