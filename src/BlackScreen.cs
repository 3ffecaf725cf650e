/*
 * Draws a full-screen fade texture whose alpha moves toward clear or opaque each GUI pass. It also
 * letterboxes the main camera to a 1.5 aspect.
 */
using UnityEngine;

public class BlackScreen: MonoBehaviour {
	public Texture2D fadeOutTexture;
	public float fadeSpeed = .3f;
	public int drawDepth = -1000;
	
	private float alpha = 1.0f;
	private int fadeDir = -1;
	
	public void OnGUI () {
		// fadeDir -1 lowers alpha and 3 raises it three times as fast. At speed 0.3 a fade-in
		// takes about 3.3 s and a fade-out about 1.1 s.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;
		alpha = Mathf.Clamp01(alpha);
		
		GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, alpha);
		GUI.depth = drawDepth;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture);
	}
	
	public void fadeIn() {
		fadeDir = -1;
	}
	
	public void fadeOut() {
		fadeDir = 3;
	}
	
	public void Awake () {
		// A value below 1 means the screen is wider than 1.5, so it pillarboxes. For example, at
		// 16:9 this is 1.5/1.778≈0.84, giving viewport x 0.08 and width 0.84.
		float targetaspect = 1.5f / Camera.main.aspect;

		if (targetaspect < 1.0f) {
			Camera.main.rect = new Rect((1.0f - targetaspect) / 2.0f, 0, targetaspect, 1.0f);
		}
		else {
			targetaspect = 1f / targetaspect;
			Camera.main.rect = new Rect(0, (1.0f - targetaspect) / 2.0f, 1.0f, targetaspect);
		}
	}
}
