/*
 * When the object starts, begins the explosion particles and sound and records a time two seconds
 * later.
 */
using UnityEngine;

public class scriptExplosion : MonoBehaviour {
	public AudioSource audioMngr;
	public ParticleSystem explosionParticles;
	private float timer;
	
	public void Start () {
		explosionParticles.Play();
		audioMngr.Play();
		timer = Time.time + 2;
	}
	
	public void Update () {
		if (Time.time > timer) {
		}
	}
}
