/*
 * Plays sound effects on request. Other scripts set soundNumber, and the next Update maps it to a
 * clip, resets it to zero and plays this object's audio source.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour {
	public int soundNumber = 0;
	
	public AudioClip alien;
	public AudioClip fart;
	public AudioClip gaussCanon;
	public AudioClip impact;
	public AudioClip turretShoot;
	public AudioClip whatwhat;
	public AudioClip explosion;
	public AudioClip lvlUp;
	
	public void Update () {
		// Zero means no request. The field is cleared before Play, so each request sounds once.
		if (soundNumber != 0) {
			if (soundNumber == 1) {
				audio.clip = alien;
				soundNumber = 0;
			}
			else if (soundNumber == 2) {
				// Values 2 and 3 assign no clip, so Play repeats whichever clip the source last
				// held.
				soundNumber = 0;
			}
			else if (soundNumber == 3) {
				soundNumber = 0;
			}
			else if (soundNumber == 4) {
				audio.clip = fart;
				soundNumber = 0;
			}
			else if (soundNumber == 5) {
				audio.clip = gaussCanon;
				soundNumber = 0;
			}
			else if (soundNumber == 6) {
				audio.clip = impact;
				soundNumber = 0;
			}
			else if (soundNumber == 7) {
				audio.clip = turretShoot;
				soundNumber = 0;
			}
			else if (soundNumber == 8) {
				audio.clip = whatwhat;
				soundNumber = 0;
			}
			else if (soundNumber == 9) {
				audio.clip = lvlUp;
				soundNumber = 0;
			}

			else if (soundNumber == 10) {
				audio.clip = explosion;
				soundNumber = 0;
			}

			// Play restarts the source from the start, which cuts off any sound still playing.
			audio.Play();
		}
	}
	
}
