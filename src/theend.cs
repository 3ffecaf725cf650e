/*
 * Runs a timed ending sequence as a state machine in Update. Each stage waits for timer, sends
 * fadeOut to the main camera, and one second later moves the listed Transforms along z, changes
 * the animation and sends fadeIn. States 0 to 6 advance in order; state 7 has no branch, so the
 * sequence stops there. The final coroutine fades out once more and loads MainMenu. The camera
 * needs a component with fadeIn and fadeOut, such as BlackScreen.
 */
using System.Collections;
using UnityEngine;

public class THEEND : MonoBehaviour {
	public Transform ENDA;
	public Transform ENDB;
	public Transform ENDC;
	public Transform ENDD;
	public Transform HARA;
	public Transform HARB;
	public Transform KRZ;
	public Transform KRY;
	
	private float timer;
	private int state = 0;
	
	public void Start () {
		timer = Time.time + 10;
		animation.Play("Harhar");
	}
	
	public void Update () {
		if (state == 0) {
			if (Time.time > timer) {
				timer = Time.time + 1;
				Camera.main.SendMessage("fadeOut");
				state = 1;
			}
		}
		else if (state == 1) {
			if (Time.time > timer) {
				// This runs one second into the fade-out. ENDA moves to z 10 and ENDB to z 0.
				int i = 10;
				Vector3 v1 = ENDA.position;
					v1.z = i;
				ENDA.position = v1;
				
				int j = 0;
				Vector3 v2 = ENDB.position;
					v2.z = j;
				ENDB.position = v2;
				
				animation.Stop();
				
				int c = 15;
				Vector3 v4 = HARA.position;
					v4.z = c;
				HARA.position = v4;
				
				int s = 15;
				Vector3 v5 = HARB.position;
					v5.z = s;
				HARB.position = v5;
				
				// The holds are 10 s here, 17 s in state 3 and 55 s in state 5. Each is followed
				// by a 1 s fade before the next swap.
				timer = Time.time + 10;
				Camera.main.SendMessage("fadeIn");
				state = 2;
			}
		}
		else if (state == 2) {
			if (Time.time > timer) {
				timer = Time.time + 1;
				Camera.main.SendMessage("fadeOut");
				state = 3;
			}
		}
		else if (state == 3) {
			if (Time.time > timer) {
				int i = 10;
				Vector3 v1 = ENDB.position;
					v1.z = i;
				ENDB.position = v1;
				
				int j = 0;
				Vector3 v2 = ENDC.position;
					v2.z = j;
				ENDC.position = v2;
				
				// BlackOut plays through the ENDC stage. State 5 stops it before starting NOOOO.
				animation.Play("BlackOut");
				
				timer = Time.time + 17;
				Camera.main.SendMessage("fadeIn");
				state = 4;
			}
		}
		else if (state == 4) {
			if (Time.time > timer) {
				timer = Time.time + 1;
				Camera.main.SendMessage("fadeOut");
				state = 5;
			}
		}
		else if (state == 5) {
			if (Time.time > timer) {
				int i = 10;
				Vector3 v1 = ENDC.position;
					v1.z = i;
				ENDC.position = v1;
				
				int j = 0;
				Vector3 v2 = ENDD.position;
					v2.z = j;
				ENDD.position = v2;
				
				animation.Stop();
				
				int c = 15;
				Vector3 v3 = KRZ.position;
					v3.z = c;
				KRZ.position = v3;
				
				int s = 15;
				Vector3 v4 = KRY.position;
					v4.z = s;
				KRY.position = v4;
				
				timer = Time.time + 55;
				Camera.main.SendMessage("fadeIn");
				animation.Play("NOOOO");
				state = 6;
			}
		}
		else if (state == 6) {
			if (Time.time > timer) {
				StartCoroutine(GameOver());
				// Moving to state 7 makes GameOver start only once.
				state = 7;
			}
		}
	}
	
	public IEnumerator GameOver () {
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(1);
		Application.LoadLevel("MainMenu");
	}
}
