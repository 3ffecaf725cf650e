/*
 * While flashesForASec is set, flashes this GUI texture to full alpha twice, 0.25 s apart. It
 * fades at 3 alpha per second in between, then clears the flag.
 */
using UnityEngine;

public class scriptFlash : MonoBehaviour {
	public bool flashesForASec;
	private float aSec;
	private int howManyTime = 2;
	
	public void Update () {
		if (flashesForASec == true) {
			if (Time.time > aSec && howManyTime > 0) {
				guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, 1.0f);
				howManyTime--;
				aSec = Time.time + .25f;
			}
			
			if (guiTexture.color.a > 0) {
				guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, guiTexture.color.a - 3 * Time.deltaTime);
			}
			
			else {
				// Restoring the count lets a later request flash twice again.
				howManyTime = 2;
				flashesForASec = false;
			}
		}
	
	}
}
