/*
 * Sets the linked mine's attracted flag when a layer-10 collider enters this trigger.
 */
using UnityEngine;

public class scriptMineDetector : MonoBehaviour {
	public scriptMine mine;
	
	
void OnTriggerEnter(Collider other) {
	if(other.gameObject.layer == 10){mine.attracted=true;}
}
}
