/*
 * At startup, picks this GUIText's font and material from the screen height.
 */
using UnityEngine;

public class GuiTxtResChanger : MonoBehaviour {
	public Font[] txtFont;
	public Material[] txtMat;
	
	public void Awake () {
		// Heights 391–559 use index 0, up to 390 use index 1, 801–899 use index 2, and 900 and up
		// use index 3. Heights 560–800 keep the scene defaults.
		if (Screen.height < 560 && Screen.height > 390) {
			guiText.font = txtFont[0];
			guiText.material = txtMat[0];
		}
		if (Screen.height <= 390) {
			guiText.font = txtFont[1];
			guiText.material = txtMat[1];
		}
		if (Screen.height < 900 && Screen.height > 800) {
			guiText.font = txtFont[2];
			guiText.material = txtMat[2];
		}
		if (Screen.height >= 900) {
			guiText.font = txtFont[3];
			guiText.material = txtMat[3];
		}
	}
}
