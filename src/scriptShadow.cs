/*
 * Places a shadow once at a fixed offset from a ship, then parents it to the ship so it follows
 * from then on.
 */
using System;
using UnityEngine;

[Serializable]
public class scriptShadow : MonoBehaviour
{
  public Transform ship;
  private Transform tr;

  public scriptShadow()
  {
  }

  public virtual void Awake()
  {
    this.tr = this.transform;
  }

  public virtual void Start()
  {
    // x and z are offset by -3 from the ship, while the shadow keeps its own y. A ship at x 10, z
    // 20 puts the shadow at x 7, z 17.
    float num = this.ship.position.x - 3;
    Vector3 position = this.tr.position;
    Vector3 vector3 = position;
    float num3;
    vector3.x = (num3 = num);
    this.tr.position = (position = vector3);
    float num4 = this.ship.position.z - 3;
    Vector3 vector4 = this.tr.position;
    Vector3 vector5 = vector4;
    float num6;
    vector5.z = (num6 = num4);
    this.tr.position = (vector4 = vector5);
    // Parenting comes after positioning, so the offset is kept as the ship moves.
    this.tr.parent = this.ship;
  }

  public virtual void Main()
  {
  }
}
