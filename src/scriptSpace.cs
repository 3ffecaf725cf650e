/*
 * Rotates the object slowly about its local x axis at 2 degrees per second.
 */
using System;
using UnityEngine;

[Serializable]
public class scriptSpace : MonoBehaviour
{
  private Transform tr;

  public scriptSpace()
  {
  }

  public virtual void Awake()
  {
    this.tr = this.transform;
  }

  public virtual void Update()
  {
    // At this rate, a full turn takes 180 seconds.
    this.tr.Rotate(new Vector3(2*Time.deltaTime, 0, 0), Space.Self);
  }

  public virtual void Main()
  {
  }
}
