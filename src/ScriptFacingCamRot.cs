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
    this.iniRot = ((Component)this).transform.rotation;
  }

  public virtual void LateUpdate()
  {
    ((Component)this).transform.rotation = this.iniRot;
  }

  public virtual void Main()
  {
  }
}
