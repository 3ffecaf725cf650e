/*
 * Scrolls the material's main texture horizontally, wrapping the offset from above 1 back to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class scriptSol : MonoBehaviour
{
  public float offset;
  public float speed;

  public scriptSol()
  {
    this.speed = 1;
  }

  public virtual void Update()
  {
    // The offset grows by speed/7 per second, so at speed 1 one wrap takes about 7 seconds.
    this.offset += this.speed*Time.deltaTime*10/70;
    if (!(this.offset <= 1)) this.offset = 0;
    this.renderer.material.mainTextureOffset = new Vector2(this.offset, 0);
  }

  public virtual void Main()
  {
  }
}
