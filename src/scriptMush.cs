/*
 * Moves along its local forward axis at 10 units per second, only while timeScale is exactly 1,
 * and returns to the pool once z reaches the camera-scaled -50.
 */
using UnityEngine;

public class scriptMush : MonoBehaviour {
    private int speed = 10;    
private Transform tr;
private float vertMax = -50;   

void Awake()
{
tr = transform;
vertMax = vertMax*Camera.main.transform.position.y/41.80861f;
}

void Update (){
if(Time.timeScale==1){

if(tr.position.z > vertMax)
tr.Translate(Vector3.forward * speed * Time.deltaTime);
else    
    ObjectPoolManager.DestroyPooled(gameObject);
}   
}
}
