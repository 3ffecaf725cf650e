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
    // A framesPerSecond of zero gives an infinite interval, so the first frame shows and no later
    // one ever does.
    this.timeBetweenFrames = 1f/this.framesPerSecond;
    this.framesPerCol = this.spriteDimensions.frameCount/this.spriteDimensions.columns;
    this.currentFrame = 0;
    this.framesPerCol = 0;
  }

  public virtual void UpdateSprite()
  {
    Vector2[] vector2Array = new Vector2[4];
    Vector2 vector2;
    vector2 = default(Vector2);
    Vector2 vector22;
    vector22 = default(Vector2);
    int num;
    num = default(int);
    int num2;
    num2 = default(int);
    // Frames run left to right along a row: with 4 columns, frame 5 is column 1 of row 1.
    num = this.currentFrame%this.spriteDimensions.columns;
    num2 = this.currentFrame/this.spriteDimensions.columns;
    vector2.x = (float)this.spriteDimensions.frameWidth*(float)num;
    // Rows are taken 7 to 8 frame heights down from the top of the texture, so this sheet's frames
    // start below other art.
    vector2.y = (float)this.spriteDimensions.frameHeight*(float)(num2 + 7);
    vector22.x = (float)this.spriteDimensions.frameWidth*(float)(num + 1);
    vector22.y = (float)this.spriteDimensions.frameHeight*(float)(num2 + 8);
    // UVs are flipped from top-down pixel rows to bottom-up texture space; corners 0 to 3 go
    // bottom-left, top-left, bottom-right, top-right to match the quad's vertex order.
    vector2Array[0] = new Vector2(vector2.x/this.textureSize.x, (this.textureSize.y - vector22.y)/this.textureSize.y);
    vector2Array[1] = new Vector2(vector2.x/this.textureSize.x, (this.textureSize.y - vector2.y)/this.textureSize.y);
    vector2Array[3] = new Vector2(vector22.x/this.textureSize.x, (this.textureSize.y - vector2.y)/this.textureSize.y);
    vector2Array[2] = new Vector2(vector22.x/this.textureSize.x, (this.textureSize.y - vector22.y)/this.textureSize.y);
    this.mesh.uv = vector2Array;
    this.currentFrame++;
    // A one-shot animation returns to the pool after its last frame; otherwise it loops from frame
    // 0.
    if (this.currentFrame >= this.spriteDimensions.frameCount) if (this.oneShot) ObjectPoolManager.DestroyPooled(((Component)((Component)this).transform).gameObject); else this.currentFrame = 0;
  }

  public virtual void LateUpdate()
  {
    // Time-based stepping keeps the frame rate independent of the render rate; at most one frame
    // advances per render.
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
