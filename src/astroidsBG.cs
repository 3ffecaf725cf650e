using UnityEngine;

[System.Serializable]
public class astroidsBG : MonoBehaviour
{
    public float astroidTransSpeed = 6.0f;
    public float astroidRotSpeed = 20.0f;
    
    public float vertMin = -32.0f; // How far object moves before unspawning.
    private float unSpwnTimer = 0.0f; // Timer for next unspawn, used to avoid calling it every update cycle.
    
    
    public virtual void Update () {  
        
        // moves the asteroids...
        transform.Translate (Vector3.back * astroidTransSpeed * Time.deltaTime, Space.World);
        // The spin axis (2,1,3) is scaled by astroidRotSpeed, so each axis turns at a different
        // rate and the tumble looks irregular.
        transform.Rotate(new Vector3(2, 1, 3) * astroidRotSpeed * Time.deltaTime, Space.Self);
        
        // The wrap check runs at most every 2 seconds, so an asteroid can drift about 12 units
        // below vertMin at the default speed before it wraps.
        if(Time.time > unSpwnTimer) {
            if(transform.position.z <= vertMin) {
                
                float Zpos = 32;
                transform.position = new Vector3 (transform.position.x,transform.position.y,Zpos);
                
                // The int overload of Random.Range excludes the max, so Xpos is a whole number
                // from -29 to 28.
                int Xpos = Random.Range(-29,29);
                transform.position = new Vector3 (Xpos,transform.position.y,transform.position.z);
                
            }
            unSpwnTimer = Time.time + 2.0f;
        }               
    }
}
