/*
 * Sets a trigger sphere's radius from the saved MM level, and marks layer-11 coins as attracted
 * while they are inside it.
 */
using UnityEngine;

public class scriptMoneyMagnet : MonoBehaviour {
	
	public SphereCollider sphereCol;
	
	private int MMlvl;
	
	public void Start () {
		MMlvl = PlayerPrefs.GetInt ("MM");
		
		// Levels 0–4 map to radii 10–30 in steps of 5. Any other level keeps the radius set in the
		// scene.
		if (MMlvl == 0)
			sphereCol.radius = 10f;
		else if (MMlvl == 1)
			sphereCol.radius = 15f;
		else if (MMlvl == 2)
			sphereCol.radius = 20f;
		else if (MMlvl == 3)
			sphereCol.radius = 25f;
		else if (MMlvl == 4)
			sphereCol.radius = 30f;
	}
	
	public void OnTriggerEnter (Collider other) {
        // Every object on layer 11 must carry scriptCoins, or the cast result has nothing to set.
        if (other.gameObject.layer == 11) {
            ((scriptCoins) other.gameObject.GetComponent(typeof(scriptCoins))).attracted = true;
        }
    }
    
    public void OnTriggerExit (Collider other) {
        if (other.gameObject.layer == 11) {
            ((scriptCoins) other.gameObject.GetComponent(typeof(scriptCoins))).attracted = false;
        }
    }
}
