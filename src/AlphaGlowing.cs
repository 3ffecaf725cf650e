/*
 * Each frame, cycles the material colour's blue channel between 0.4 and 1.0.
 */
using UnityEngine;

public class AlphaGlowing : MonoBehaviour {
	
	public void Update () {
		var newNumber = .4f + Mathf.PingPong (Time.time, .6f);
		Color col = renderer.material.color;
		col.b = newNumber;
		renderer.material.color = col;
	}
}
