/*
 * Sizes a background GUI texture to the screen height at a 1830:640 shape, centred on its
 * position.
 */
using UnityEngine;

public class BGscreenResAdapt : MonoBehaviour {

	public void Awake () {
		guiTexture.pixelInset = new Rect(Screen.height * 1830/640/2 * -1, Screen.height/2 * -1, Screen.height * 1830/640, Screen.height);
	}
}
