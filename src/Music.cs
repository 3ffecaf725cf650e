/*
 * Keeps one music player alive across scene loads. The first instance persists and later copies
 * destroy their object. It plays an intro clip, then a looping clip.
 */
using UnityEngine;
using System.Collections;

public class Music : MonoBehaviour {
	private static Music instance;
	
	public AudioClip startingSound;
	public AudioClip loopingSound;
	
	public static Music GetInstance() { return instance; }
	
	public void Awake() {
		if (instance != null && instance != this) {
			Destroy(this.gameObject);
		}
		else {
			instance = this;
			DontDestroyOnLoad(transform.gameObject);
		}
	}

	public void Start () {
		audio.clip = startingSound;
		audio.Play();
		StartCoroutine(PlayQueued(loopingSound,true));
	}
	
	public IEnumerator PlayQueued (AudioClip next, bool loop) {
		// Waits out the rest of the current clip, so the loop begins as the intro ends.
		yield return new WaitForSeconds(audio.clip.length - audio.time);
		audio.clip = next;
		audio.loop = loop;
		audio.Play();
	}
	
}
