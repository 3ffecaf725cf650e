/*
 * Moves a pooled bullet along its forward axis every frame. It returns the bullet to the pool once
 * its z passes a limit that scales with the main camera's height. Touching a layer 12 trigger
 * spawns aniBulletGO and returns the bullet at once.
 */
using System;
using UnityEngine;

[Serializable]
public class SSBullet : MonoBehaviour
{
  public float heightLimit;
  public GameObject aniBulletGO;
  private float bulletSpeed;
  private Transform tr;

  public SSBullet()
  {
    this.heightLimit = 25f;
    this.bulletSpeed = 90f;
  }

  public virtual void Awake()
  {
    this.tr = this.transform;
    // The limit scales linearly with the camera's height. A camera y of 41.80861 gives 25, and
    // twice that height gives 50.
    this.heightLimit = 25*Camera.main.transform.position.y/41.80861f;
  }

  public virtual void Start()
  {
    this.collider.enabled = true;
  }

  public virtual void Update()
  {
    this.tr.position = this.tr.position + this.tr.forward*this.bulletSpeed*Time.deltaTime;
    // The collider turns off 3 units short of the limit. With a limit of 25, a bullet past z 22
    // can no longer register hits.
    if ((!(this.tr.position.z <= this.heightLimit - 3) && this.collider.enabled == true)) this.collider.enabled = false;
    if (!(this.tr.position.z < this.heightLimit)) ObjectPoolManager.DestroyPooled(this.tr.gameObject);
  }

  public virtual void OnTriggerEnter(Collider other)
  {
    if (other.gameObject.layer == 12)
    {
      // The effect spawns 6 units above the bullet on y.
      GameObject gameObject = ObjectPoolManager.CreatePooled(this.aniBulletGO, this.tr.position + new Vector3(0, 6, 0), Quaternion.identity) as GameObject;
      ObjectPoolManager.DestroyPooled(this.tr.gameObject);
    }
  }

  public virtual void Main()
  {
  }
}
