/*
 * Runs an in-level dialog box each frame from integer codes that other components set: hurt
 * triggers short warning pop-ups, whichDialog runs a scripted conversation, and whosTalking and
 * talkOrExclam choose the speaker layout and balloon icon. Update reads these codes in a fixed
 * order, acts on each once, then moves it to an idle value (9, 0 or 6) so the work is not repeated
 * next frame. Fades step material alpha by Time.deltaTime, and closeAll fades out while holding
 * back fade-ins. waitASec is a shared timestamp used both by hurt pop-ups and by input gating.
 * Ending a conversation writes its number to levelManager.dialogEnd and clears pausable.inDialog.
 */
using UnityEngine;

[System.Serializable]
public class DialogSTSP23:MonoBehaviour{
	
	public Level23Waves levelManager;
	
	public int whichDialog;
	public int talkOrExclam;
	public GUIText guiDialogText;
	public GUIText guiNames;
	public int hurt;
	
	public bool fadeInAll;
	bool talkIsOpaque=(true);
	bool guinameIsOpaque=(true);
	bool guiTextIsOpaque=(true);
	
	int whosTalking;
	
	public Renderer dialogAlpha;
	
	public Transform skullCursor;
	
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	public Transform tapSwitch;
	public Transform think;

	int sela;
	public Transform selaHappy;
	public Transform selaShock;
	public Transform selaTroll;
	public Transform selaYAAAR;
	
	public Animation selavatar;
	public Animation bottetar;
	public Animation bunnytar;
	
	int dialogIndex;
	
	public AudioClip next;
	
	bool hasClicked;
	
	Transform tr;
	
	float waitASec;
	
	public bool closeAll;
	
	public scriptPause pausable;
	
	/// <summary>
	/// Color and Vector3 are structs returned by copy, so these helpers change one component of a
	/// copy and assign the whole value back; writing mat.color.a directly would not compile.
	/// </summary>
	static void SetAlpha(Material mat, float a){
		Color c=mat.color;
		c.a=a;
		mat.color=c;
	}
	
	static void SetLocalY(Transform t, float y){
		Vector3 p=t.localPosition;
		p.y=y;
		t.localPosition=p;
	}
	
	static void SetLocalScaleX(Transform t, float x){
		Vector3 s=t.localScale;
		s.x=x;
		t.localScale=s;
	}
	
	static void SetPositionX(Transform t, float x){
		Vector3 p=t.position;
		p.x=x;
		t.position=p;
	}
	
	void Awake (){
		tr=transform;
	}
	
	void Update (){
		// Hurt codes 1 to 4 and 6 each show a message for 2, 3 or 6 seconds; other values other
		// than 9 do nothing. For example, hurt=4 at time 10 sets waitASec to 13, and hurt=9 makes
		// the pop-up run only once.
		if (hurt==1){
			talkOrExclam=3;
			bottetar.Play("BotteIn");
			 SetAlpha(dialogAlpha.material,1);
			SetAlpha(guiNames.material,1);
			guiNames.text="OW!";
			   waitASec=Time.time+2f;
			hurt=9;
		}else if (hurt==2){
			talkOrExclam=3;
			bottetar.Play("BotteIn");
			 SetAlpha(dialogAlpha.material,1);
			SetAlpha(guiNames.material,1);
			guiNames.text="OUCH!!\n2 LIVES LEFT!";
				waitASec=Time.time+2f;
			hurt=9;
		}else if (hurt==3){
			talkOrExclam=3;
			bottetar.Play("BotteIn");
			talkIsOpaque=true;
			SetAlpha(dialogAlpha.material,1);
			SetAlpha(guiNames.material,1);
			guiNames.text="DANGER!!\n1 LIFE LEFT!";
				waitASec=Time.time+2f;
			hurt=9;
		}else if (hurt==4){
			talkOrExclam=3;
			bottetar.Play("BotteIn");
			talkIsOpaque=true;
			SetAlpha(dialogAlpha.material,1);
			SetAlpha(guiNames.material,1);
			guiNames.text="OVERHEAT!!";
				waitASec=Time.time+3f;
			hurt=9;
		}else if (hurt==6){
			talkOrExclam=3;
			bottetar.Play("BotteIn");
			talkIsOpaque=true;
			SetAlpha(dialogAlpha.material,1);
			SetAlpha(guiNames.material,1);
			guiNames.text="USE THE\nLIGHTNING CANON!";
				waitASec=Time.time+6f;
			hurt=9;
		}else if (hurt==9 && Time.time>waitASec){
			waitASec=0;
			bottetar.Play("BotteOut");
			closeAll=true;
			hurt=0;
		}
		// Alpha falls by 1 per second, so a fully opaque box closes in about a second. Only the
		// panel's alpha is checked. When it reaches 0, talkOrExclam=0 hides every icon in the
		// block further down.
		if (closeAll){
			if (dialogAlpha.material.color.a>0){
				SetAlpha(dialogAlpha.material,dialogAlpha.material.color.a-1*Time.deltaTime);
				SetAlpha(guiNames.material,guiNames.material.color.a-1*Time.deltaTime);
				SetAlpha(guiDialogText.material,guiDialogText.material.color.a-1*Time.deltaTime);
			}else{
				talkOrExclam=0;
				closeAll=false;
			}
		}
		// Code 8 resets the layout: all Sela faces are raised to y 15 and the panel faces left.
		// Leaving whosTalking at 0 lets a conversation's first step run, because that step checks
		// for 0.
		if (whosTalking==8){
			guiNames.text="";
			SetLocalY(selaHappy,15);
			SetLocalY(selaShock,15);
			SetLocalY(selaTroll,15);
			SetLocalY(selaYAAAR,15);
			SetLocalScaleX(tr,-1);
			SetPositionX(guiNames.transform,0.292f);
			whosTalking=0;
		}else if (whosTalking==1){
			guiNames.text="BOTTE";
			SetLocalScaleX(tr,-1);
			SetPositionX(guiNames.transform,0.292f);
			whosTalking=9;
		}else if (whosTalking==2){
			guiNames.text="SELA";
			if (sela==0){
			SetLocalY(selaHappy,15);
			SetLocalY(selaShock,15);
			SetLocalY(selaTroll,15);
			SetLocalY(selaYAAAR,15);
			}else if (sela==1){
			SetLocalY(selaHappy,0);
			SetLocalY(selaShock,15);
			SetLocalY(selaTroll,15);
			SetLocalY(selaYAAAR,15);
			}else if (sela==2){
			SetLocalY(selaHappy,15);
			SetLocalY(selaShock,0);
			SetLocalY(selaTroll,15);
			SetLocalY(selaYAAAR,15);
			}else if (sela==3){
			SetLocalY(selaHappy,15);
			SetLocalY(selaShock,15);
			SetLocalY(selaTroll,0);
			SetLocalY(selaYAAAR,15);
			}else if (sela==4){
			SetLocalY(selaHappy,15);
			SetLocalY(selaShock,15);
			SetLocalY(selaTroll,15);
			SetLocalY(selaYAAAR,0);
			}
			SetLocalScaleX(tr,1);
			SetPositionX(guiNames.transform,0.71f);
			sela=0;
			whosTalking=9;
		}else if (whosTalking==3){
			guiNames.text="BADA";
			SetLocalScaleX(tr,-1);
			SetPositionX(guiNames.transform,0.292f);
			whosTalking=9;
		}
		// All three alphas snap to 0, and the flags let the blocks below raise each alpha by 1 per
		// second up to 1. This waits while closeAll is still fading out.
		if (fadeInAll){
			if (!closeAll){
			SetAlpha(guiDialogText.material,0);
			SetAlpha(guiNames.material,0);
			SetAlpha(dialogAlpha.material,0);
			guiTextIsOpaque=false;
			guinameIsOpaque=false;
			talkIsOpaque=false;
			fadeInAll=false;
			}
		}
		if (!guiTextIsOpaque){
			if (!closeAll){
			if (guiDialogText.material.color.a<1){
				SetAlpha(guiDialogText.material,guiDialogText.material.color.a+1*Time.deltaTime);
			}else{
				guiTextIsOpaque=true;
			}
			}
		}
		if (!guinameIsOpaque){
			if (!closeAll){
			if (guiNames.material.color.a<1){
				SetAlpha(guiNames.material,guiNames.material.color.a+1*Time.deltaTime);
			}else{
				guinameIsOpaque=true;
			}
			}
		}
		if (!talkIsOpaque){
			if (!closeAll){
			if (dialogAlpha.material.color.a<1){
				SetAlpha(dialogAlpha.material,dialogAlpha.material.color.a+1*Time.deltaTime);
			}else {
				talkIsOpaque=true;
			}
			}
		}
		// Each code lowers one icon to y 0 and sends the others to -190, then idles at 6. Codes 1
		// to 4 leave tapSwitch where it is; 5 shows it and blanks the panel, and 0 hides it.
		if (talkOrExclam==1){
			SetLocalY(talk,0);
			 SetLocalY(bigExclam,-190);
			 SetLocalY(exclam,-190);
			 SetLocalY(think,-190);
			 talkOrExclam=6;
		}else if (talkOrExclam==2){
			SetLocalY(talk,-190);
			 SetLocalY(bigExclam,0);
			 SetLocalY(exclam,-190);
			 SetLocalY(think,-190);
			 talkOrExclam=6;
		}else if (talkOrExclam==3){
			SetLocalY(talk,-190);
			 SetLocalY(bigExclam,-190);
			 SetLocalY(exclam,0);
			 SetLocalY(think,-190);
			 talkOrExclam=6;
		}else if (talkOrExclam==4){
			SetLocalY(talk,-190);
			 SetLocalY(bigExclam,-190);
			 SetLocalY(exclam,-190);
			 SetLocalY(think,0);
			 talkOrExclam=6;
		}else if (talkOrExclam==5){
			bottetar.Play("BotteIn");
			SetLocalY(talk,-190);
			 SetLocalY(bigExclam,-190);
			 SetLocalY(exclam,-190);
			 SetLocalY(tapSwitch,0);
			 SetLocalY(think,-190);
			SetAlpha(dialogAlpha.material,0);	
			 talkOrExclam=6;
		}else if (talkOrExclam==0){
			SetLocalY(talk,-190);
			 SetLocalY(bigExclam,-190);
			 SetLocalY(exclam,-190);
			 SetLocalY(think,-190);
			 SetLocalY(tapSwitch,-190);
			 talkOrExclam=6;
		}
		// Input is only read during a conversation, after waitASec, and while no earlier click is
		// pending. Releasing ELight skips straight to the end and reports the current dialog
		// number. Pressing SlowHalf advances dialogIndex and sets hasClicked, which the
		// conversation step consumes.
		if (whichDialog!=0){
			if (!hasClicked){
				if (Time.time>waitASec){
			if (Input.GetButtonUp("ELight")){
				guiDialogText.text="";
			bottetar.Play("BotteOut");
			
			selavatar.Play("SelaOut");
			
				levelManager.dialogEnd=whichDialog;
				whichDialog=0;
				whosTalking=8;
				dialogIndex=0;
				closeAll=true;
				pausable.inDialog=false;
				hasClicked=false;
			}else if (Input.GetButtonDown("SlowHalf")){
				// The clip is not restarted if it is already playing, so quick advances do not cut
				// it off.
				if (!audio.isPlaying){
					audio.clip=next;
					audio.Play();
				}
				// The 0.2 s delay stops one press from advancing two lines.
				waitASec=Time.time+0.2f;
				dialogIndex+=1;
				SetAlpha(guiDialogText.material,0);
				SetAlpha(dialogAlpha.material,0);
				SetAlpha(guiNames.material,0);
				hasClicked=true;
			}
				}
			}
		}	
		// Step 0 runs only while whosTalking is 0. Setting it to 2 at the end keeps the step from
		// repeating, and the 1 s wait blocks input as the avatars slide in.
		if (whichDialog==1){
			if (dialogIndex==0){
				if (whosTalking==0){
				if (!pausable.inDialog){
					pausable.inDialog=true;
				}
			waitASec=Time.time+1f;
			selavatar.Play("SelaIn");
			bottetar.Play("BotteIn");
			sela=2;			
			guiDialogText.text="\nNow that be an alien nest!!";
			whosTalking=2;
				}
			}
			if (dialogIndex==1){
				if (hasClicked==true){
					fadeInAll=true;
					talkOrExclam=1;
					whosTalking=1;
					guiDialogText.text="\n...it's huge! and full of eggs...";
					// This overrides the 1 set just above within the same frame, so the big
					// exclamation icon is the one shown.
					talkOrExclam=2;
					hasClicked=false;
				}
			}
			// This mirrors the skip path but always reports 1 to the level manager.
			if (dialogIndex==2){
				if (hasClicked==true){
					guiDialogText.text="";
			bottetar.Play("BotteOut");
			
			selavatar.Play("SelaOut");
			
					whichDialog=0;
					whosTalking=8;
					dialogIndex=0;
					closeAll=true;
					levelManager.dialogEnd=1;
					hasClicked=false;
					pausable.inDialog=false;
				}
			}
		}	
		// Same three-step structure as dialog 1, with Sela's fourth expression and Botte replying
		// under the talk icon.
		if (whichDialog==2){
			if (dialogIndex==0){
				if (whosTalking==0){
				if (!pausable.inDialog){
					pausable.inDialog=true;
				}
			waitASec=Time.time+1f;
			selavatar.Play("SelaIn");
			bottetar.Play("BotteIn");
			guiDialogText.text="\nHAHAHAHAHAHA!! That was fun!!";
			sela=4;
			whosTalking=2;
				}
			}
			if (dialogIndex==1){
				if (hasClicked==true){
					fadeInAll=true;
					talkOrExclam=1;
					whosTalking=1;
					guiDialogText.text="\nWe just had critical death risk 283 times\nfor you to feel fun. How depressing.";
					hasClicked=false;
				}
			}
		else if (dialogIndex==2){
				if (hasClicked==true){
					guiDialogText.text="";
			bottetar.Play("BotteOut");
			
			selavatar.Play("SelaOut");
					whichDialog=0;
					whosTalking=8;
					dialogIndex=0;
					closeAll=true;
					// Like dialog 1, this end path clears pausable.inDialog.
					levelManager.dialogEnd=2;
					hasClicked=false;
					pausable.inDialog=false;
				}
			}
		}	
	}
}
