/*
 * Runs the level 20 dialog box for Botte, Sela and Bada: one Update pass walks fixed blocks in
 * order: hurt warnings, closing fade, speaker layout, fade-in, bubble choice, input, then the
 * scripted talks. Integer fields act as commands: other blocks or outside code set a value, the
 * matching block applies it once and most then park the field on a value no branch matches (9 or
 * 6). A talk picked by whichDialog moves through dialogIndex, with input setting hasClicked and
 * the script block using it up. Ending a talk writes its number to levelManager.dialogEnd and
 * clears pausable.inDialog.
 */
using UnityEngine;

[System.Serializable]
public class DialogSTSP20 : MonoBehaviour {
	
	///////////////// BOTTE DIALOG //////////////////////
	
	public Level20Waves levelManager;
	/// <summary>
	/// Talk to play, 0 for none; only 1 and 2 have script blocks here, but any nonzero value turns
	/// on the skip and advance input.
	/// </summary>
	public int whichDialog;
	
	/// <summary>
	/// Bubble command: 0 hides every bubble and the tap icon, 1 talk, 2 big exclam, 3 exclam, 4
	/// think, 5 tap-to-open; after one use it becomes 6, which matches no branch, so the layout
	/// stays until the next command.
	/// </summary>
	public int talkOrExclam = 0;
	
	public GUIText guiDialogText;
	public GUIText guiNames;
	/// <summary>
	/// Warning command: 1, 2, 3, 4 and 6 show a message in the name text for 2, 2, 2, 3 and 6
	/// seconds; 9 waits for that time to pass, then closes the box and returns to 0.
	/// </summary>
	public int hurt = 0;
	public bool fadeInAll = false;
	/// <summary>
	/// These three flags are false while their element is fading in; fadeInAll clears them and the
	/// fade blocks set them back once alpha reaches 1.
	/// </summary>
	bool talkIsOpaque = true;
	bool guinameIsOpaque = true;
	bool guiTextIsOpaque = true;
	public Renderer dialogAlpha;
	
	public Transform skullCursor;
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	public Transform tapSwitch;
	public Transform think;
	
	////////////////////////////////////////////////////
	
	
	int whosTalking = 0;
	
	/// <summary>
	/// Portrait to show on the next Sela line: 1 happy, 2 shock, 3 troll, 4 YAAAR, 0 none; it is
	/// reset to 0 once used.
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
	/// Number of advance presses in the current talk; hasClicked stays true from a press until a
	/// script step handles it.
	/// </summary>
	int dialogIndex = 0;
	bool hasClicked = false;
	
	public AudioClip next;
	
	public bool closeAll = false;
	
	Transform tr;
	/// <summary>
	/// Time before which input is ignored and a warning stays up; both uses share this one field.
	/// </summary>
	float waitASec = 0;
	
	public scriptPause pausable;
	
	
	/// <summary>
	/// Color and Vector3 are structs, so each helper edits a copy and assigns it back; changing the
	/// returned copy alone would not reach the object.
	/// </summary>
	static void SetAlpha(Material material, float alpha){
		Color color = material.color;
		color.a = alpha;
		material.color = color;
	}
	
	static void SetLocalY(Transform target, float y){
		Vector3 position = target.localPosition;
		position.y = y;
		target.localPosition = position;
	}
	
	static void SetScaleX(Transform target, float x){
		Vector3 scale = target.localScale;
		scale.x = x;
		target.localScale = scale;
	}
	
	static void SetPositionX(Transform target, float x){
		Vector3 position = target.position;
		position.x = x;
		target.position = position;
	}
	
	public void Awake(){
		tr = transform;
	}
	public void Update () {
		// A warning forces the small exclam bubble and shows the box and name text at once, with
		// no fade.
		if(hurt == 1){
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OW!";
			waitASec = Time.time + 2;
			hurt = 9;
			
		} else if(hurt == 2){
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OUCH!!\n2 LIVES LEFT!";
			waitASec = Time.time + 2;
			hurt = 9;
		}
		else if(hurt == 3){
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "DANGER!!\n1 LIFE LEFT!";
			waitASec = Time.time + 2;
			hurt = 9;
		}
		else if(hurt == 4){
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OVERHEAT!!";
			waitASec = Time.time + 3;
			hurt = 9;
		}
		else if(hurt == 6){
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "USE THE\nLIGHTNING CANON!";
			waitASec = Time.time + 6;
			hurt = 9;
		}
		else if(hurt == 9 && !(Time.time <= waitASec)){
			waitASec = 0;
			bottetar.Play("BotteOut");
			closeAll = true;
			hurt = 0;
		}
		
		// Lowers all three alphas by 1 per second, so a full box closes in about a second; once
		// the box alpha is 0 or below, every bubble is hidden. Fade-ins are held back while this
		// runs.
		if(closeAll == true){
			if(dialogAlpha.material.color.a > 0){
					SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1 * Time.deltaTime);
					SetAlpha(guiNames.material, guiNames.material.color.a - 1 * Time.deltaTime);
					SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1 * Time.deltaTime);
			} else {
				talkOrExclam = 0;
				closeAll = false;
			}
		}
		
		// 8 clears the name and hides the portraits, then sets 0, which lets a talk's first step
		// run again; 9 means the layout is already applied.
		if(whosTalking == 8){ // noone
			guiNames.text = "";
			
			SetLocalY(selaHappy, 15);
			SetLocalY(selaShock, 15);
			SetLocalY(selaTroll, 15);
			SetLocalY(selaYAAAR, 15);
			
			// Flipping this object's x scale mirrors the box: -1 with the name at x 0.292 for
			// Botte and Bada, 1 with the name at 0.71 for Sela.
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 0;
			
		}
		else if(whosTalking == 1){ // botte
			guiNames.text = "BOTTE";
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 9;
		}
		else if(whosTalking == 2){ // sela
			guiNames.text = "SELA";
			if(sela == 0){
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if(sela == 1){
				SetLocalY(selaHappy, 0);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if(sela == 2){
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 0);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if(sela == 3){
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 0);
				SetLocalY(selaYAAAR, 15);
			}
			else if(sela == 4){
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 0);
			}
			
			SetScaleX(tr, 1);
			SetPositionX(guiNames.transform, 0.71f);
			sela = 0;
			whosTalking = 9;
		}
		else if(whosTalking == 3){ // bada
			guiNames.text = "BADA";
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 9;
		}
		
		// Sets all alphas to 0 and marks them as fading; the next blocks add deltaTime each frame,
		// so at 60 fps each step is about 1/60 and the full fade takes about a second.
		if(fadeInAll == true && closeAll == false){
			SetAlpha(guiDialogText.material, 0);
			SetAlpha(guiNames.material, 0);
			SetAlpha(dialogAlpha.material, 0);
			guiTextIsOpaque = false;
			guinameIsOpaque = false;
			talkIsOpaque = false;
			fadeInAll = false;
		}
		
		
		
		if(!guiTextIsOpaque && closeAll == false){
			if(guiDialogText.material.color.a < 1){
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1 * Time.deltaTime);
			} else {
				guiTextIsOpaque = true;
			}
		}
		if(!guinameIsOpaque && closeAll == false){
			if(guiNames.material.color.a < 1){
				SetAlpha(guiNames.material, guiNames.material.color.a + 1 * Time.deltaTime);
			} else {
				guinameIsOpaque = true;
			}
		}
		if(!talkIsOpaque && closeAll == false){
			if(dialogAlpha.material.color.a < 1){
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
			} else {
				talkIsOpaque = true;
			}
		}
		
		
		
		
		// Moves the chosen bubble to y 0 and parks the others at -190.
		if(talkOrExclam == 1){
			///////////// if talk //////////////
			SetLocalY(talk, 0);
			
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 2){
			///////////// if big exclam //////////////	
			SetLocalY(talk, -190);
			
			SetLocalY(bigExclam, 0);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 3){
			///////////// if exclam //////////////	
			SetLocalY(talk, -190);
			
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, 0);
			SetLocalY(think, -190);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 4){
			///////////// if think //////////////	
			SetLocalY(talk, -190);
			
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, 0);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 5){
			///////////// if tap to open//////////////
			bottetar.Play("BotteIn");
			SetLocalY(talk, -190);
			
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(tapSwitch, 0);
			
			SetLocalY(think, -190);
			
			// Tap mode plays Botte's entry but leaves the box alpha at 0.
			SetAlpha(dialogAlpha.material, 0);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 0){
			SetLocalY(talk, -190);
			
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			
			SetLocalY(tapSwitch, -190);
			
			talkOrExclam = 6;
		}
		
		
		
		
		// Input counts only while a talk runs, after the last press has been handled and after
		// waitASec.
		if(whichDialog != 0 && hasClicked == false && !(Time.time <= waitASec)){
			
			// Skipping ends the talk at once, writing whichDialog to dialogEnd before setting it
			// to 0.
			if(Input.GetButtonUp("ELight") == true){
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
			}
			
			else if(Input.GetButtonDown("SlowHalf") == true){
				
				// The next sound is not restarted if a clip is still playing.
				if(audio.isPlaying == false){
					audio.clip = next;
					audio.Play();
				}
				
				// A press blocks input for 0.2 s, hides the box and text until a script step fades
				// them back in, and raises hasClicked for that step.
				waitASec = Time.time + 0.2f;
				dialogIndex += 1;
				SetAlpha(guiDialogText.material, 0);
				SetAlpha(dialogAlpha.material, 0);
				SetAlpha(guiNames.material, 0);
				hasClicked = true;
			}
		}
		
		
		
		
		
		// ------------ DIALOG 1 ------------------------
		if(whichDialog == 1){
			
			// The whosTalking == 0 check lets this step run once, because it sets whosTalking to 1
			// and the layout block then sets it to 9; input is blocked for 1 s.
			if(dialogIndex == 0 && whosTalking == 0){
				
				if(!pausable.inDialog)pausable.inDialog = true;
				
				waitASec = Time.time + 1;
				
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				
				guiDialogText.text = "\nWhat's the meaning of life?";
				
			    whosTalking = 1;
			}
			// Both bubble values are set in the same frame, so only 2, the big exclam, is applied;
			// sela 4 shows the YAAAR portrait.
			if(dialogIndex == 1 && hasClicked == true){
				fadeInAll = true;
				talkOrExclam = 1;
				sela = 4;
				whosTalking = 2;
				guiDialogText.text = "\nSCAVENGE!! HAVE FUN!! GET RIIIIIIICH!!";

				talkOrExclam = 2;
				
				hasClicked = false;
			}
			// A second press ends talk 1, doing the same work as a skip.
			if(dialogIndex == 2 && hasClicked == true){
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
		
		
		
		if(whichDialog == 2){
			if(dialogIndex == 0){
				
				// Talk 2 opens on Sela with the happy portrait.
				if(whosTalking == 0){
					
					if(!pausable.inDialog)pausable.inDialog = true;
					
					waitASec = Time.time + 1;
					
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					
				guiDialogText.text = "\nHAHAHAHAHAHAHAHAHA!! YEAAAAHHHH!!";

					sela = 1;
					
					whosTalking = 2;
				}
				
				
			} else if(dialogIndex == 1 && hasClicked == true){
					
				// Botte's reply fades back in with the talk bubble.
				fadeInAll = true;
					
				talkOrExclam = 1;
				whosTalking = 1;
					
				
				guiDialogText.text = "\nMy depression level keeps on rising...";
				
				hasClicked = false;
				
			} else if(dialogIndex == 2 && hasClicked == true){
					
				guiDialogText.text = "";
					bottetar.Play("BotteOut");
				selavatar.Play("SelaOut");
					whichDialog = 0;
				whosTalking = 8;
					dialogIndex = 0;
				closeAll = true;
				// This ending clears pausable.inDialog, as the end of talk 1 and a skip
				// both do.
				levelManager.dialogEnd = 2;
				hasClicked = false;
				pausable.inDialog = false;
			}
		}
	}
	
	public void Main () {}
}
