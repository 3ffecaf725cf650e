/*
 * After four seconds, fades the camera out and loads MainMenu one second later.
 */
using System.Collections;
using UnityEngine;

public class scriptSplashScreen : MonoBehaviour {
	private float timer;

	public void Start () {
		timer = Time.time + 4;
	}
	
	public void Update () {
		if (Time.time > timer) {
			// Pushing the timer to MaxValue keeps the coroutine from starting again.
			timer = float.MaxValue;
			StartCoroutine(GameOver());
		}
	}
	
	public IEnumerator GameOver () {
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(1);
		Application.LoadLevel("MainMenu");
	}
}
