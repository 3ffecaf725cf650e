/*
 * Plays a scene's music: an optional intro clip, then a looping clip that starts when the intro
 * finishes.
 */
using UnityEngine;
using System.Collections;

public class MusicGame : MonoBehaviour {
	public AudioClip startingSound;
	public AudioClip loopingSound;

	public void Start () {
		if (startingSound != null) {
			audio.clip = startingSound;
			audio.Play();
			StartCoroutine(PlayQueued(loopingSound,true));
		}
		else {
			audio.clip = loopingSound;
			audio.loop = true;
			audio.Play ();
		}
	}
	
	public IEnumerator PlayQueued (AudioClip next, bool loop) {
		// The remaining time is the clip length minus the current playback position.
		yield return new WaitForSeconds(audio.clip.length - audio.time);
		audio.clip = next;
		audio.loop = loop;
		audio.Play();
	}
}
