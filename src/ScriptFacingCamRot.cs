/*
 * Holds the object's world rotation fixed at whatever it was on Start, whatever its parent does.
 */
using System;
using UnityEngine;

[Serializable]
public class scriptFacingCamRot : MonoBehaviour
{
  private Quaternion iniRot;

  public scriptFacingCamRot()
  {
  }

  public virtual void Start()
  {
    this.iniRot = this.transform.rotation;
  }

  public virtual void LateUpdate()
  {
    // This runs in LateUpdate, after Update-phase rotations, so those rotations are undone before
    // rendering.
    this.transform.rotation = this.iniRot;
  }

  public virtual void Main()
  {
  }
}
