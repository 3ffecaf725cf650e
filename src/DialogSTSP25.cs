/*
 * Runs a speech panel with talking-head portraits and scripted lines. Each frame, Update works
 * through these steps in order: hurt notices, fade-out, speaker switch, fade-in, box selection,
 * input, and the scripted lines for the active dialog. The steps pass work to each other through
 * integer codes (hurt, whosTalking, talkOrExclam, whichDialog, dialogIndex). A step acts on a code
 * and then parks it at a resting value (9, 6 or 0), so the work happens only once. While a dialog
 * runs it sets pausable.inDialog; when it ends it writes its number to levelManager.dialogEnd and
 * clears inDialog.
 */
using UnityEngine;

[System.Serializable] public class DialogSTSP25 : MonoBehaviour{

public Level25Waves levelManager;

public int whichDialog;
public int talkOrExclam = 0;
public GUIText guiDialogText;
public GUIText guiNames;

/// <summary>
/// Codes 1, 2, 3, 4 and 6 each show their notice for a single frame and then become 9. At 9 the
/// notice waits for waitASec, then closes the panel and resets to 0. Any other value does nothing.
/// </summary>
public int hurt; //0 == no hurt, 1 == light damage, 2 == heavy damage, 3 == one life left, 4 == overheat, 6 == Canon

bool talkIsOpaque = true;
bool guinameIsOpaque = true;
bool guiTextIsOpaque = true;
public bool fadeInAll;
public Renderer dialogAlpha;

public Transform skullCursor;
public Transform bigExclam;
public Transform exclam;
public Transform talk;
public Transform tapSwitch;
public Transform think;

/// <summary>
/// Picks which of the four Sela portraits is raised to local y 0 when Sela speaks; 0 leaves every
/// portrait at y 15. It is reset to 0 after each use, so each Sela line must set it again.
/// </summary>
int sela = 0;
public Transform selaHappy;
public Transform selaShock;
public Transform selaTroll;
public Transform selaYAAAR;

public Animation selavatar;
public Animation bottetar;
public Animation bunnytar;

/// <summary>
/// Codes 1 to 3 are applied once and then parked at 9, so the name and flip are not reapplied every
/// frame. Code 8 ends at 0, and 0 is what allows a dialog's opening line to start.
/// </summary>
int whosTalking = 0; //0 == Closed Both Talking Heads, 1 == Botte Talking, 2 == Sela Talking, 3 == Bada talking, 8 == Close Both of the Talking Heads, 9 == default state of speech
public AudioClip next;
/// <summary>
/// Counts SlowHalf presses within the current dialog; each scripted step is keyed to one value.
/// </summary>
int dialogIndex = 0;
public bool closeAll;

public scriptPause pausable;

/// <summary>
/// Latches a SlowHalf press until the scripted step for the new dialogIndex consumes it and clears
/// it. While it is true, input is not read at all.
/// </summary>
bool hasClicked = false;

Transform tr;
public void Awake (){
    tr = transform;
}

/// <summary>
/// An absolute Time.time deadline shared by the hurt notices and the input debounce. For example,
/// an overheat notice raised at time 10 closes once Time.time passes 13.
/// </summary>
float waitASec = 0f;

/// <summary>
/// Color, like Vector3 in the helpers below, is a value type, so the property is copied, edited and
/// assigned back; changing the copy alone would not affect the object.
/// </summary>
void SetAlpha (Material mat, float alpha){
	Color color = mat.color;
	color.a = alpha;
	mat.color = color;
}

void SetLocalY (Transform target, float y){
	Vector3 position = target.localPosition;
	position.y = y;
	target.localPosition = position;
}

void SetLocalScaleX (Transform target, float x){
	Vector3 scale = target.localScale;
	scale.x = x;
	target.localScale = scale;
}

void SetPositionX (Transform target, float x){
	Vector3 position = target.position;
	position.x = x;
	target.position = position;
}

public void Update (){
	
	// Setting code 3 makes the box-selection step later in this same frame show the exclam box.
	if(hurt == 1){
		talkOrExclam = 3;
		bottetar.Play("BotteIn");
		SetAlpha(guiNames.material, 1);
		SetAlpha(dialogAlpha.material, 1);
		guiNames.text = "OW!";
		waitASec = Time.time + 2;
		hurt = 9;
	}
	if(hurt == 2){
		talkOrExclam = 3;
		bottetar.Play("BotteIn");
		SetAlpha(guiNames.material, 1);
		SetAlpha(dialogAlpha.material, 1);
		guiNames.text = "OUCH!!\n2 LIVES LEFT!";
		waitASec = Time.time + 2;
		hurt = 9;
	}
	if(hurt == 3){
		talkOrExclam = 3;
		bottetar.Play("BotteIn");
		talkIsOpaque = true;
		SetAlpha(guiNames.material, 1);
		SetAlpha(dialogAlpha.material, 1);
		guiNames.text = "DANGER!!\n1 LIFE LEFT!";
		waitASec = Time.time + 2;
		hurt = 9;
	}
	if(hurt == 4){
		talkOrExclam = 3;
		bottetar.Play("BotteIn");
		talkIsOpaque = true;
		SetAlpha(guiNames.material, 1);
		SetAlpha(dialogAlpha.material, 1);
		guiNames.text = "OVERHEAT!!";
		waitASec = Time.time + 3;
		hurt = 9;
	}
	if(hurt == 6){
		talkOrExclam = 3;
		bottetar.Play("BotteIn");
		talkIsOpaque = true;
		SetAlpha(guiNames.material, 1);
		SetAlpha(dialogAlpha.material, 1);
		guiNames.text = "USE THE\nLIGHTNING CANON!";
		waitASec = Time.time + 6;
		hurt = 9;
	}
	if(hurt == 9){
		// Once the deadline passes, Botte leaves and the shared fade-out starts.
		if(Time.time > waitASec){
			waitASec = 0f;
			bottetar.Play("BotteOut");
			closeAll = true;
			hurt = 0;
		}
	}
	if(closeAll == true){
		// Only the box alpha is tested, but all three alphas drop by deltaTime each frame.
		// Starting from 1 at 60 fps, this takes about 60 frames. It finishes by setting
		// talkOrExclam to 0, which moves every box to y -190.
		if(dialogAlpha.material.color.a > 0){
			SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1 * Time.deltaTime);
			SetAlpha(guiNames.material, guiNames.material.color.a - 1 * Time.deltaTime);
			SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1 * Time.deltaTime);

		}else{
			talkOrExclam = 0;
			closeAll = false;
		}
	}

	//This is the text Switch.

	if(whosTalking == 8){ 

		// Code 8 clears the name, lowers all Sela portraits to y 15, and restores the left-side
		// layout, then returns to 0.
		guiNames.text = "";

		SetLocalY(selaHappy, 15);
		SetLocalY(selaShock, 15);
		SetLocalY(selaTroll, 15);
		SetLocalY(selaYAAAR, 15);

		SetLocalScaleX(tr, -1);

		SetPositionX(guiNames.transform, 0.292f);

		whosTalking = 0;

	}else{

		if(whosTalking == 1){

			guiNames.text = "BOTTE";

			SetLocalScaleX(tr, -1);

			SetPositionX(guiNames.transform, 0.292f);

			whosTalking = 9;

		}else{

			if(whosTalking == 2){
				
				guiNames.text = "SELA";
				
				if (sela == 0){
					SetLocalY(selaHappy, 15);
					SetLocalY(selaShock, 15);
					SetLocalY(selaTroll, 15);
					SetLocalY(selaYAAAR, 15);
				}
				if (sela == 1){
					SetLocalY(selaHappy, 0);
					SetLocalY(selaShock, 15);
					SetLocalY(selaTroll, 15);
					SetLocalY(selaYAAAR, 15);
				}
				if (sela == 2){
					SetLocalY(selaHappy, 15);
					SetLocalY(selaShock, 0);
					SetLocalY(selaTroll, 15);
					SetLocalY(selaYAAAR, 15);
				}
				if (sela == 3){
					SetLocalY(selaHappy, 15);
					SetLocalY(selaShock, 15);
					SetLocalY(selaTroll, 0);
					SetLocalY(selaYAAAR, 15);
				}
				if (sela == 4){
					SetLocalY(selaHappy, 15);
					SetLocalY(selaShock, 15);
					SetLocalY(selaTroll, 15);
					SetLocalY(selaYAAAR, 0);
				}

				// Sela's side mirrors the panel (scale x 1) and moves the name to x 0.71. Botte
				// and Bada use scale -1 and x 0.292.
				SetLocalScaleX(tr, 1);

				SetPositionX(guiNames.transform, 0.71f);

				sela = 0;
				whosTalking = 9;

			}else{
				if(whosTalking == 3){
					
					guiNames.text = "BADA";
					
					SetLocalScaleX(tr, -1);

					SetPositionX(guiNames.transform, 0.292f);

					whosTalking = 9;
					
				}
			}
		}
	}

	//This is for fading in the texts and the dialog box when you click to speak.

	if(fadeInAll == true && closeAll == false){

		// Zeroes the three alphas and clears their flags, so the three blocks below each raise one
		// alpha by deltaTime per frame until it reaches 1. All of these blocks are skipped while
		// closeAll is true, so fade-in and fade-out never run on the same material at once.
		SetAlpha(guiDialogText.material, 0);
		SetAlpha(guiNames.material, 0);
		SetAlpha(dialogAlpha.material, 0);

		guiTextIsOpaque = false;
		guinameIsOpaque = false;
		talkIsOpaque = false;
		
		fadeInAll = false;
	
	}

	//This is for fading in the text texts.

	if(guiTextIsOpaque == false && closeAll == false){ 
		// For example, at 50 fps the alpha rises 0.02 per frame and reaches 1 after about 50
		// frames; the flag is then set and the block stops.
		if(guiDialogText.material.color.a < 1){
			SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1 * Time.deltaTime);
		}else{
			guiTextIsOpaque = true;
		}
	}

	//This is for fading in the text boxes.

	if(guinameIsOpaque == false && closeAll == false){
		if(guiNames.material.color.a < 1){
			SetAlpha(guiNames.material, guiNames.material.color.a + 1 * Time.deltaTime);
		}else{
			guinameIsOpaque = true;
		}
	}

	//This is for fading in the textboxes.

	if(talkIsOpaque == false && closeAll == false){
		if(dialogAlpha.material.color.a < 1){
			SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
		}else{
			talkIsOpaque = true;
		}
	}
	
	//This lets you flip the dialog box between being the talk, exclaim, or think dialog boxes.

	if(talkOrExclam == 1){
		// Code 1 shows talk, 2 big exclam, 3 exclam and 4 think, by placing that box at local y 0
		// and the others at -190. Code 5 also brings Botte in and shows tapSwitch with the box
		// alpha at 0. Code 0 hides every box, including tapSwitch. Each branch parks the code at
		// 6, so the placement is done once.
		SetLocalY(talk, 0);
		SetLocalY(bigExclam, -190);
		SetLocalY(exclam, -190);
		SetLocalY(think, -190);
		talkOrExclam = 6;
	}else{
		if(talkOrExclam == 2){
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, 0);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			talkOrExclam = 6;
		}else{
			if(talkOrExclam == 3){
				SetLocalY(talk, -190);
				SetLocalY(bigExclam, -190);
				SetLocalY(exclam, 0);
				SetLocalY(think, -190);
				talkOrExclam = 6;
			}else{
				if(talkOrExclam == 4){
					SetLocalY(talk, -190);
					SetLocalY(bigExclam, -190);
					SetLocalY(exclam, -190);
					SetLocalY(think, 0);
					talkOrExclam = 6;
				}else{
					if(talkOrExclam == 5){
						bottetar.Play("BotteIn");
						SetLocalY(talk, -190);
						SetLocalY(bigExclam, -190);
						SetLocalY(exclam, -190);
						SetLocalY(tapSwitch, 0);
						SetLocalY(think, -190);
						SetAlpha(dialogAlpha.material, 0);
						talkOrExclam = 6;
					}else{
						if(talkOrExclam == 0){
							SetLocalY(talk, -190);
							SetLocalY(bigExclam, -190);
							SetLocalY(exclam, -190);
							SetLocalY(think, -190);
							SetLocalY(tapSwitch, -190);
							talkOrExclam = 6;
						}						
					}
				}
			}
		}
	}

	//This is the code for when you click to change the dialog box
	if(whichDialog != 0 && hasClicked == false){
		// Input is locked for 1 s after a dialog opens and for 0.2 s after each advance.
		if(Time.time > waitASec){
			if(Input.GetButtonUp("ELight")){
				// Releasing ELight ends the dialog at once from any step and reports the current
				// whichDialog to levelManager.dialogEnd.
				guiDialogText.text = "";
				bottetar.Play("BotteOut");
				selavatar.Play("SelaOut");
				levelManager.dialogEnd = whichDialog;
				whichDialog = 0;
				whosTalking = 8;
				dialogIndex = 0;
				closeAll = true;
				pausable.inDialog = false;
				hasClicked = false;


			}else{
				if(Input.GetButtonDown("SlowHalf")){
					// The advance sound starts only when nothing is playing, so fast presses do
					// not restart it.
					if(!audio.isPlaying){
						audio.clip = next;
						audio.Play();
					}
					waitASec = Time.time + 0.2f;
					dialogIndex += 1;
					// Blanks the panel so that the next scripted step can fade it back in with
					// fadeInAll.
					SetAlpha(guiDialogText.material, 0);
					SetAlpha(dialogAlpha.material, 0);
					SetAlpha(guiNames.material, 0);
					hasClicked = true;
				}
			}
		}
	}

	if(whichDialog == 1){
		// The dialog opens only when whosTalking is 0, that is, once the last close has finished.
		// Setting it to 2 lets the speaker switch show Sela on the next frame.
		if(dialogIndex == 0 && whosTalking == 0){
			if(!pausable.inDialog){
				pausable.inDialog = true;
			}
			waitASec = Time.time + 1;
			selavatar.Play("SelaIn");
			bottetar.Play("BotteIn");
			sela = 1;
			guiDialogText.text = "\nHAHAHAHA!! So many coins!";
			whosTalking = 2;
		}
		if(dialogIndex == 1){
			if(hasClicked == true){
				fadeInAll = true;
				talkOrExclam = 1;
				// Botte becomes the speaker; his name and layout are applied on the next frame's
				// speaker switch.
				whosTalking = 1;
				guiDialogText.text = "\nAaawwww... So much hard work!";
				talkOrExclam = 2;
				hasClicked = false;
			}
		}
		// The last press runs the same shutdown as the ELight release, but reports a fixed 1.
		if(dialogIndex == 2){
			if(hasClicked == true){
				guiDialogText.text = "";
				bottetar.Play("BotteOut");
				selavatar.Play("SelaOut");
				whichDialog = 0;
				whosTalking = 8;
				dialogIndex = 0;
				closeAll = true;
				levelManager.dialogEnd = 1;
				hasClicked = false;
				pausable.inDialog = false;
			}
		}
	}
	// Lines alternate between Sela and Botte over indices 0 to 3. Index 4 closes the dialog and
	// reports 2.
	if(whichDialog == 2){
		if(dialogIndex == 0){
			if(whosTalking == 0){
				if(!pausable.inDialog){
					pausable.inDialog = true;
				}
				waitASec = Time.time + 1;
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				guiDialogText.text = "\nAAAAANNNNNNND ANOOOOOOOTHER\nVICTORYYYYYYYYYYYYYY!!";
				sela = 4;
				whosTalking = 2;
			}
		}else{
			if(dialogIndex == 1){
				if(hasClicked == true){
					fadeInAll = true;
					talkOrExclam = 1;
					whosTalking = 1;
					guiDialogText.text = "\nYou might be the only human\nable to TIRE a robot!";
					hasClicked = false;
				}
			}else{
				if(dialogIndex == 2){
					if(hasClicked == true){
						fadeInAll = true;
						// Sela's happy portrait is chosen here, because the value was reset after
						// her opening line.
						sela = 1;
						whosTalking = 2;
						guiDialogText.text = "\nHAHAHAHAHAHA!! AM SO AWESOME!! ";
						hasClicked = false;
					}
				}else{
					if(dialogIndex == 3){
						if(hasClicked == true){
							fadeInAll = true;
							talkOrExclam = 1;
							whosTalking = 1;
							guiDialogText.text = "\n*sigh*";
							hasClicked = false;
						}
					}else{
						if(dialogIndex == 4){
							if(hasClicked == true){
								guiDialogText.text = "";
								bottetar.Play("BotteOut");
								selavatar.Play("SelaOut");
								whichDialog = 0;
								whosTalking = 8;
								dialogIndex = 0;
								closeAll = true;
								levelManager.dialogEnd = 2;
								hasClicked = false;
								pausable.inDialog = false;
							}
						}
					}
				}
			}
		}
	}	

}//End of Update
}//End of DialogSTSP25
