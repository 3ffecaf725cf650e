/*
 * Shakes this object around the position it had at Awake. It adds random jitter whose size drops
 * by a fixed step each frame, then snaps back to the origin.
 */
using UnityEngine;

public class scriptCamShake : MonoBehaviour {
	private Vector3 originPosition;
	private Quaternion originRotation;
	
	private float shake_decay;
	private float shake_intensity;
	private bool shake = false;
	
	private Transform tr;
	
	public void Awake () {
		tr = transform;
		originPosition = transform.position;
	}
	
	public void Update () {
		if (shake == true) {
			if (shake_intensity > 0) {
				tr.position = originPosition + Random.insideUnitSphere * shake_intensity;
				// Decay is per frame, not per second. With decay 0.2, intensity 4 lasts 20 frames.
				shake_intensity -= shake_decay;
			}
			else if (tr.position != originPosition) {
				tr.position = originPosition;
				shake = false;
			}
		}
	}
	
	public void Shake(float decay) {
		shake = true;
		shake_intensity = 4;
		shake_decay = decay;
	}
}
