/*
 * Slides a pooled mark toward negative z at 10 units per second until it passes a camera-scaled
 * limit, then returns it to the pool.
 */
using System;
using UnityEngine;

[Serializable]
public class scriptSploMark : MonoBehaviour
{
  private Transform tr;
  private float vertMax;

  public scriptSploMark()
  {
    this.vertMax = -50;
  }

  public virtual void Awake()
  {
    this.tr = this.transform;
    // A camera y of 41.80861 keeps the limit at -50; a higher camera pushes it further negative.
    this.vertMax = this.vertMax*Camera.main.transform.position.y/41.80861f;
  }

  public virtual void Update()
  {
    // Movement is in world space, so the object's own rotation does not change its direction.
    if (!(this.tr.position.z <= this.vertMax)) this.tr.Translate(new Vector3(0, 0, -1)*10*Time.deltaTime, Space.World); else ObjectPoolManager.DestroyPooled(this.tr.gameObject);
  }

  public virtual void Main()
  {
  }
}
