/*
 * Runs the dialog box for a level as a per-frame state machine: scripted conversations chosen by
 * whichDialog, short warning popups chosen by hurt, the speaker's name and portrait, the bubble
 * icon, and alpha fades. Update reads integer codes that other code or the editor sets (hurt,
 * whosTalking, talkOrExclam, whichDialog with dialogIndex). It acts on each code once, then parks
 * it on a value that matches no branch (9, 6 or 0), so the action is not repeated next frame. A
 * click raises dialogIndex and sets hasClicked, and the matching conversation step uses that up to
 * load the next line. Ending a conversation writes its number to levelManager.dialogEnd and clears
 * pausable.inDialog.
 */
using UnityEngine;

[System.Serializable]
public class DialogSTSP10 : MonoBehaviour {
	
	public Level10Waves 	levelManager;
	public int whichDialog;		//set in the editor to show a dialog
	public int talkOrExclam;	//sets whether the bubble is talk, exclaim, or tap to continue
	public GUIText guiDialogText; 
	public GUIText guiNames;
	
	/// <summary>
	/// Codes 1 to 4 and 6 each show a fixed warning and then become 9. At 9 the code waits for
	/// waitASec, then closes the box and returns to 0.
	/// </summary>
	public int hurt;
	
	public bool fadeInAll;
	
	//icons and emoticons
	public Renderer dialogAlpha;
	public Transform skullCursor;
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	public Transform tapSwitch;
	public Transform think;
	/// <summary>
	/// Sela's expression: 1 to 4 raise one of the four faces and 0 hides them all. It is read only
	/// when whosTalking is 2 and is reset to 0 right after.
	/// </summary>
	int sela;
	public Transform selaHappy;
	public Transform selaShock;
	public Transform selaTroll;
	public Transform selaYAAAR;
	
	public Animation selavatar;
	public Animation bottetar;
	public Animation bunnytar;
	
	public AudioClip next;
	
	bool talkIsOpaque = true;
	bool guinameIsOpaque = true;
	bool guiTextIsOpaque = true;
	public bool closeAll = false;
	
	/// <summary>
	/// 1 is Botte, 2 is Sela, 3 is Bada and 8 is the cleanup after a conversation ends. Once
	/// applied, the value becomes 9, or 0 after 8. The opening step of each conversation fires only
	/// on 0.
	/// </summary>
	int whosTalking;
	int dialogIndex;
	
	public scriptPause pausable;
	
	bool hasClicked = false;
	Transform tr;
	/// <summary>
	/// A Time.time deadline shared by the warning popups and the click delay; clicks are ignored
	/// until it passes. For example, hurt 2 at t=10 sets it to 12.
	/// </summary>
	float waitASec;
	
	public void Awake () {
		tr = transform;
	}
	
	public void Update(){
		
		//if you're hurt
		if(hurt == 1){
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
		    SetAlpha(guiNames.material, 1);
            guiNames.text = "OW!";
			waitASec = Time.time + 2;
			hurt = 9;
		}else if(hurt == 2){
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
            guiNames.text = "OUCH!!\n2 LIVES LEFT!";
			waitASec = Time.time + 2;
			hurt = 9;
		}else if(hurt == 3){
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
            guiNames.text = "DANGER!!\n1 LIFE LEFT!";
			waitASec = Time.time + 2;
			hurt = 9;
		}else if(hurt == 4){
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
            guiNames.text = "OUT OF JUICE!!";
			waitASec = Time.time + 3;
			hurt = 9;
		}else if(hurt == 6){
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "USE THE\nLIGHTNING CANON!";
			waitASec = Time.time + 6;
			hurt = 9;
		}else if(hurt == 9 && Time.time > waitASec){
			waitASec = 0;
			bottetar.Play("BotteOut");
			closeAll = true;
			hurt = 0;
		}
		
		//fade out dialog boxes
		if(closeAll == true){
			// Only the bubble's alpha decides when the fade ends; all three drop by 1 per second,
			// so a fully opaque box is gone in about a second. Setting talkOrExclam to 0 hides the
			// icons in the icon block later in the same frame.
			if(dialogAlpha.material.color.a > 0){
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1 * Time.deltaTime);
				SetAlpha(guiNames.material, guiNames.material.color.a - 1 * Time.deltaTime);
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1 * Time.deltaTime);
			}else{
				talkOrExclam = 0;
				closeAll = false;
			}
		}
		
		//sets what happens when people are talking
		if(whosTalking == 8){
			guiNames.text = "";
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			// A scale of -1 mirrors this object toward the left speaker, and the name moves to the
			// left side; Sela uses 1 and the right side.
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, .292f);
			whosTalking = 0;
		}else if(whosTalking == 1){
			guiNames.text = "BOTTE";
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, .292f);
			whosTalking = 9;
		}else if(whosTalking == 2){
			guiNames.text = "SELA";
			if (sela == 0){
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}else if(sela == 1){
				SetLocalY(selaHappy, 0);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}else if(sela == 2){
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 0);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}else if(sela == 3){
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 0);
				SetLocalY(selaYAAAR, 15);
			}else if(sela == 4){
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 0);
			}
			SetLocalScaleX(tr, 1);
			SetPositionX(guiNames.transform, .71f);
			// Reset so that a later Sela line that sets no expression shows no face.
			sela = 0;
			whosTalking = 9;
		}else if(whosTalking == 3){
			guiNames.text = "BADA";
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, .292f);
			whosTalking = 9;
		}
		
		
		
		//fade in dialogue upon starting the dialog
		if(fadeInAll == true && !closeAll){			
			SetAlpha(guiDialogText.material, 0);
			
			SetAlpha(guiNames.material, 0);
			
			SetAlpha(dialogAlpha.material, 0);
			guiTextIsOpaque = false;
			guinameIsOpaque = false;
			talkIsOpaque = false;
			fadeInAll = false;
		}

		if(guiTextIsOpaque == false && !closeAll){
			if(guiDialogText.material.color.a < 1){
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1 * Time.deltaTime);
			}else{
				guiTextIsOpaque = true;
			}
		}
		
		if(guinameIsOpaque == false && !closeAll){
			if(guiNames.material.color.a < 1){
				SetAlpha(guiNames.material, guiNames.material.color.a + 1 * Time.deltaTime);
			}else{
				guinameIsOpaque = true;
			}
		}
		
		if(talkIsOpaque == false && !closeAll){
			if(dialogAlpha.material.color.a < 1){
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
			}else{
				talkIsOpaque = true;
			}
		}
		
		//assign what icons to turn on and off for talk bubble	
		if(talkOrExclam == 1){
			SetLocalY(talk, 0);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			talkOrExclam = 6;
		}else if(talkOrExclam == 2){
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, 0);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			talkOrExclam = 6;
		}else if(talkOrExclam == 3){
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, 0);
			SetLocalY(think, -190);
			talkOrExclam = 6;
		}else if(talkOrExclam == 4){
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, 0);
			talkOrExclam = 6;
		}else if(talkOrExclam == 5){
			bottetar.Play("BotteIn");
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(tapSwitch, 0);
			SetLocalY(think, -190);
			SetAlpha(dialogAlpha.material, 0);
			talkOrExclam = 6;
		}else if (talkOrExclam == 0){
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			SetLocalY(tapSwitch, -190);
			talkOrExclam = 6;
		}
		
		//clicking through the dialogs
		if(whichDialog != 0 && !hasClicked && Time.time > waitASec){
			// The skip button ends the conversation at once and reports the current whichDialog as
			// finished, just like reaching its last line.
			if(Input.GetButtonUp("ELight")){
				//escapes dialog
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
			}else if(Input.GetButtonDown("SlowHalf")){
				if (!audio.isPlaying){
					audio.clip = next;
					audio.Play();
				}
				waitASec = Time.time + 0.2f;
				dialogIndex +=1;
				SetAlpha(guiDialogText.material, 0f);
				SetAlpha(dialogAlpha.material, 0f);
				SetAlpha(guiNames.material, 0f);
				hasClicked = true;
			}
		}
		
		//#1 opening dialog
		if(whichDialog == 1){
			// The first line needs no click: it fires when whosTalking is 0 and, by changing
			// whosTalking, fires only once. The one-second wait stops an early click from skipping
			// it.
			if(dialogIndex == 0){
				if(whosTalking == 0){
					if(!pausable.inDialog){
						pausable.inDialog = true;
					}
					waitASec = Time.time + 1f;
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					guiDialogText.text = "\nFar far away on a distant planet...";
					whosTalking = 1;
				}				
			}else if(dialogIndex == 1 && hasClicked == true){
				fadeInAll = true;
				sela = 4;
				whosTalking = 2;
				guiDialogText.text = "\nSela the fearsome space pirate...";
				talkOrExclam = 2;
				hasClicked = false;
			}else if(dialogIndex == 2 && hasClicked == true){
				fadeInAll = true;
				whosTalking = 1;
				guiDialogText.text = "\nAnd his awesome genius robot...";
				talkOrExclam = 1;
				hasClicked = false;
			}else if(dialogIndex == 3 && hasClicked == true){
				fadeInAll = true;
				sela = 4;
				whosTalking = 2;
				guiDialogText.text = "\nLet me write that book about myself!\nYou just keep shooting at aliens!";
				talkOrExclam = 2;
				hasClicked = false;
			}else if(dialogIndex == 4 && hasClicked == true){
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
		
		//#2 closing dialog
		if(whichDialog == 2){
			if(dialogIndex == 0){
				if(whosTalking == 0){
					if(!pausable.inDialog){
						pausable.inDialog = true;
					}
					waitASec = Time.time + 1f;
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					guiDialogText.text = "\n...and so the legendary space pirate Sela\nsaved humanity from vicious Aliens.";
					sela = 1;
					whosTalking = 2;
				}				
			}else if(dialogIndex == 1 && hasClicked == true){
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nAlright... and what about me?!";
				hasClicked = false;
			}else if(dialogIndex == 2 && hasClicked == true){
				fadeInAll = true;
				sela = 4;
				whosTalking = 2;
				guiDialogText.text = "\nOh yeah! ...And Botte was here too.\nWith tears of joy to\nwitness all of it!";
				hasClicked = false;
			}else if(dialogIndex == 3 && hasClicked == true){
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
	
	/// <summary>
	/// Material.color returns a copy, so the color is changed and then assigned back; the three
	/// helpers below do the same for vectors.
	/// </summary>
	static void SetAlpha(Material mat, float alpha){
		Color c = mat.color;
		c.a = alpha;
		mat.color = c;
	}
	
	static void SetLocalY(Transform t, float y){
		Vector3 p = t.localPosition;
		p.y = y;
		t.localPosition = p;
	}
	
	static void SetLocalScaleX(Transform t, float x){
		Vector3 s = t.localScale;
		s.x = x;
		t.localScale = s;
	}
	
	/// <summary>
	/// Sets the world x, not the local x like the other helpers.
	/// </summary>
	static void SetPositionX(Transform t, float x){
		Vector3 p = t.position;
		p.x = x;
		t.position = p;
	}

}
