/*
 * Carries a turret base along world z at speed, -9 by default, until it passes vertMax, which is
 * scaled by camera height. Then it passes turretGO, canonGO and itself to
 * ObjectPoolManager.DestroyPooled in the same frame.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class scriptTurretSocle : MonoBehaviour {
	
	public float speed = -9;
	
	public GameObject turretGO;
	public GameObject canonGO;
	
	private Transform tr;
	
	private float vertMax = -43.5f;
	
	public virtual void  Awake (){
		tr = transform;
		// With camera y at 41.80861 the limit stays -43.5; a higher camera pushes it further
		// negative.
		vertMax *= Camera.main.transform.position.y/41.80861f;
	}
	
	public virtual void  Update (){
		//Destroy this object once it travels below the camera
		if (tr.position.z > vertMax){
			
			tr.Translate(new Vector3(0,0,1) * speed * Time.deltaTime, Space.World);
		}
		
		else{
			ObjectPoolManager.DestroyPooled(turretGO);
			ObjectPoolManager.DestroyPooled(canonGO);
			ObjectPoolManager.DestroyPooled(gameObject);
		}
	}
}
