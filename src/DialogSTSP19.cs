/*
 * Drives a dialog box overlay each frame through integer state codes. hurt shows a timed warning,
 * whosTalking sets the speaker name, side and face, talkOrExclam picks which icon is raised, and
 * whichDialog with dialogIndex steps through a scripted conversation. Other scripts start things
 * by writing the public fields. Update turns each code into transform and alpha changes, then
 * parks it on an idle value (6 or 9) so that work runs once. Finishing a conversation writes its
 * number to levelManager.dialogEnd and clears pausable.inDialog.
 */
using System;
using UnityEngine;

[Serializable]
public class DialogSTSP19 : MonoBehaviour
{

	public Level19Waves levelManager;
	
	/// <summary>
	/// Selects the conversation played in Update; 1 and 2 have scripts here, and any nonzero value
	/// also enables the skip and advance buttons. It is reset to 0 when a conversation ends.
	/// </summary>
	public int whichDialog = 0;
	/// <summary>
	/// Icon selector: 0 lowers every icon including tapSwitch, 1 to 4 raise talk, bigExclam, exclam
	/// or think alone, and 5 raises tapSwitch; each is consumed by setting it to 6.
	/// </summary>
	public int talkOrExclam = 0;
	
	public GUIText guiDialogText;
	public GUIText guiNames;
	/// <summary>
	/// Warning code: 1, 2, 3, 4 and 6 show a message for 2, 2, 2, 3 or 6 seconds, 9 means waiting
	/// on that timer, and 0 is idle.
	/// </summary>
	public int hurt;
	
	/////////////// DIALOGBOX ANIMATION SETTINGS
	public bool fadeInAll;
	public Renderer dialogAlpha;
		
	public Transform skullCursor;
	
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	public Transform tapSwitch;
	public Transform think;
	
	/// <summary>
	/// Face for the next SELA turn, where 1 to 4 raise happy, shock, troll or YAAAR; it is cleared
	/// to 0 once applied.
	/// </summary>
	private int sela = 0;
	public Transform selaHappy;
	public Transform selaShock;
	public Transform selaTroll;
	public Transform selaYAAAR;
	
	public Animation selavatar;
	public Animation bottetar;
	public Animation bunnytar;
	/////////////// DIALOGBOX ANIMATION SETTINGS
	
	
	public AudioClip next;
	public bool closeAll;
	
	public scriptPause pausable;
	
	private bool talkIsOpaque = true;
	private bool guinameIsOpaque = true;
	private bool guiTextIsOpaque = true;
	
	/// <summary>
	/// 1 is BOTTE, 2 SELA, 3 BADA and 8 clears the speaker; 9 marks the change as applied, and 0
	/// lets a script's first step start.
	/// </summary>
	private int whosTalking = 0;
	
	private int dialogIndex = 0;
	/// <summary>
	/// Set by an advance press and cleared by the step that consumes it or by a skip, so each press
	/// moves the script one step.
	/// </summary>
	private bool hasClicked=false;

	private Transform tr;
	
	public void Awake()
	{
		tr = transform;
	}

	/// <summary>
	/// Color and Vector3 are structs in Unity, so this helper and the three below edit a copy and
	/// assign it back.
	/// </summary>
	private static void SetAlpha(Material mat, float alpha)
	{
		Color c = mat.color;
		c.a = alpha;
		mat.color = c;
	}

	private static void SetLocalY(Transform t, float y)
	{
		Vector3 p = t.localPosition;
		p.y = y;
		t.localPosition = p;
	}

	private static void SetLocalScaleX(Transform t, float x)
	{
		Vector3 s = t.localScale;
		s.x = x;
		t.localScale = s;
	}

	private static void SetPositionX(Transform t, float x)
	{
		Vector3 p = t.position;
		p.x = x;
		t.position = p;
	}

	// Update is called once per frame
	private float waitASec;
	
	
	
	public void Update()
	{
	
		// The warning text goes in guiNames rather than guiDialogText, and only the box and name
		// are made opaque.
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
			guiNames.text = "OVERHEAT!!";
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
		
		
		// Each frame lowers the box, name and text alpha by deltaTime, so full opacity clears in
		// about one second (about 0.0167 per frame at 60 fps); alpha may end slightly below 0.
		// Setting talkOrExclam to 0 then lowers all icons on the next pass.
		if(closeAll == true){if(dialogAlpha.material.color.a > 0){
			SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1*Time.deltaTime);
			SetAlpha(guiNames.material, guiNames.material.color.a - 1*Time.deltaTime);
			SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1*Time.deltaTime);
		}else{talkOrExclam = 0;
			closeAll = false;
		}}
		
		
		
		// Clears the name, lowers all four faces and flips back to the BOTTE side; resetting to 0
		// lets a script's index 0 step start again.
		if(whosTalking == 8){
			guiNames.text = "";
			SetLocalY(selaHappy, 15);
			SetLocalY(selaShock, 15);
			SetLocalY(selaTroll, 15);
			SetLocalY(selaYAAAR, 15);
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 0;
		}else if(whosTalking == 1){
			guiNames.text = "BOTTE";
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 9;
		}else if(whosTalking == 2){
			guiNames.text = "SELA";
			// Example: dialog 1 step 1 sets sela 4 and then whosTalking 2, so this pass raises
			// selaYAAAR alone, and sela is cleared below.
			if(sela == 0){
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
			// A positive x scale and name x of 0.71 put SELA on the opposite side from BOTTE and
			// BADA, which use -1 and 0.292.
			SetLocalScaleX(tr, 1);
			SetPositionX(guiNames.transform, 0.71f);
			sela = 0;
			whosTalking = 9;
		}else if(whosTalking == 3){
			guiNames.text = "BADA";
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 9;
		}
		
		// A fade-in request waits while closeAll is fading out. It snaps all three alphas to 0,
		// and the three blocks below raise them by deltaTime until each reaches 1.
		if(fadeInAll == true){if(!closeAll){
			SetAlpha(guiDialogText.material, 0);
			SetAlpha(guiNames.material, 0);
			SetAlpha(dialogAlpha.material, 0);
			guiTextIsOpaque = false;
			guinameIsOpaque = false;
			talkIsOpaque = false;
			fadeInAll = false;
		}}
		
		if(guiTextIsOpaque == false){if(!closeAll){
			if(guiDialogText.material.color.a < 1){
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1*Time.deltaTime);
			}else guiTextIsOpaque = true;
		}}
		
		if(guinameIsOpaque == false){if(!closeAll){
			if(guiNames.material.color.a < 1){
				SetAlpha(guiNames.material, guiNames.material.color.a + 1*Time.deltaTime);
			}else guinameIsOpaque = true;
		}}
		
		if(talkIsOpaque == false){if(!closeAll){
			if(dialogAlpha.material.color.a < 1){
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1*Time.deltaTime);
			}else talkIsOpaque = true;
		}}
		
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
		}else if(talkOrExclam == 0){
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			SetLocalY(tapSwitch, -190);
			talkOrExclam = 6;
		}
		
		// Input only counts while a conversation is open, after waitASec has passed and while no
		// press is pending.
		if(whichDialog != 0){
			
			if(hasClicked == false && Time.time > waitASec){
				// Releasing ELight ends the conversation at once with the same teardown as a final
				// step, reporting whichDialog before zeroing it.
				if(Input.GetButtonUp("ELight")){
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
					// A SlowHalf press plays the next clip unless audio is already playing, blanks
					// the box and holds further input for 0.2 s.
					if(Input.GetButtonDown("SlowHalf")){
						if(!audio.isPlaying){
							audio.clip = next;
							audio.Play();
						}
						waitASec = Time.time + 0.2f;
						dialogIndex++;
						SetAlpha(guiDialogText.material, 0);
						SetAlpha(dialogAlpha.material, 0);
						SetAlpha(guiNames.material, 0);
						hasClicked = true;
					}
				}
			}
		}
		
		
		
		
		// Script steps run after the input block, so a press seen this frame is handled here in
		// the same Update.
		if(whichDialog == 1){

			// The opening step marks the pause state, blocks input for 1 s and plays both entry
			// animations; the whosTalking check keeps it from repeating.
			if(dialogIndex == 0){if(whosTalking == 0){
				if(!pausable.inDialog) pausable.inDialog = true;
				waitASec = Time.time + 1;
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				guiDialogText.text = "\nPoor, poor aliens...\nSomehow, we are the villains!";
				whosTalking = 1;
			}
			}
			if(dialogIndex == 1){if(hasClicked == true){
				fadeInAll = true;
				talkOrExclam = 1;
				sela = 4;
				whosTalking = 2;
				guiDialogText.text = "\nAah come on! this be a game!\nAnnnd a fun one! Naw shuddup\nand get my money!!";
				talkOrExclam = 2;
				hasClicked = false;
			}
			}
			// The last step tears the conversation down: it clears the text, plays the exit
			// animations, resets the indices, starts the close fade and reports 1 to levelManager.
			if(dialogIndex == 2){if(hasClicked == true){
		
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
		if(whichDialog == 2){
			if(dialogIndex == 0){if(whosTalking == 0){
				if(!pausable.inDialog) pausable.inDialog = true;
				waitASec = Time.time + 1;
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				guiDialogText.text = "\nIn how many games can ye be\nthe villain and get rich like that?\nBWAHAHAHAHAHAHAHA!!";
				sela = 1;
				whosTalking = 2;
			}
			}
			if(dialogIndex == 1){if(hasClicked == true){
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nAlright, whatever... Just\nlet me depress in peace!";
				hasClicked = false;
			}
			}
			if(dialogIndex == 2){if(hasClicked == true){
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
