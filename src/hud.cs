/*
 * Fades this renderer's material while in game. It dims toward 0.2 alpha once the named player
 * object's z passes a threshold, and returns toward full alpha otherwise. fadeIn separately ramps
 * alpha up to 1.
 */
using UnityEngine;

public class HUD: MonoBehaviour {
	public bool inGame = true;
	public bool fadeIn = false;
	
	private GameObject feistyHamster;
	private int zb = 14;
	
	public void Awake () {
		feistyHamster = GameObject.Find("FeistyHamsterBase");
		
		// Scales the threshold with the camera height, and the cast truncates. At camera y
		// 41.80861 it stays 14; at y 30 it becomes 10.
		zb = (int) (zb * Camera.main.transform.position.y / 41.80861f);
	}
	
	public void Update () {
		if (inGame == true) {
			if (feistyHamster.transform.position.z > zb) {
				// Fades out at 1 alpha per second but recovers at only 0.7 per second.
				if (renderer.material.color.a > .2f) {
					renderer.material.color = new Color(renderer.material.color.r, renderer.material.color.g, renderer.material.color.b, renderer.material.color.a - Time.deltaTime);
				}
			}
			else {
				if (renderer.material.color.a < 1) {
					renderer.material.color = new Color(renderer.material.color.r, renderer.material.color.g, renderer.material.color.b, renderer.material.color.a + .7f * Time.deltaTime);
				}
			}
		}
		
		if (fadeIn == true) {
			if (renderer.material.color.a < 1) {
				renderer.material.color = new Color(renderer.material.color.r, renderer.material.color.g, renderer.material.color.b, renderer.material.color.a + 1.0f * Time.deltaTime);
			}
			else {
				// Clears itself once alpha reaches 1, so setting fadeIn is a one-time request.
				fadeIn = false;
			}
		}
	}
}
