/*
 * Runs a small dialog box with two speakers and short damage warnings, all from a per-frame Update
 * state machine. The integer fields hurt, whosTalking and talkOrExclam act as one-shot commands:
 * each is set to a request value, handled once, then parked at an idle value (9, 9 and 6) so the
 * work does not repeat every frame. whichDialog picks a scripted conversation and dialogIndex
 * steps through it, rising by one per click. When a conversation ends it writes its number to
 * levelManager.dialogEnd and clears pausable.inDialog, while closeAll fades the box out. The
 * speaker, fade and bubble blocks run before the script blocks, so changes a script step makes to
 * them appear one frame later.
 */
using UnityEngine;

[System.Serializable]
public class DialogSTSP28 : MonoBehaviour {
	
	public Level28Waves levelManager;
	/// <summary>
	/// 0 means no conversation. 1 and 2 select the scripts at the end of Update. Any nonzero value
	/// turns on click handling.
	/// </summary>
	public int whichDialog;
	
	/// <summary>
	/// Bubble command: 0 hides every bubble and 1 to 5 each raise one. The field is then parked at
	/// 6 so the positions are not rewritten every frame.
	/// </summary>
	public int talkOrExclam;
	
	public GUIText guiDialogText;
	public GUIText guiNames;
	
	/// <summary>
	/// Warning command set from outside: 1, 2, 3, 4 and 6 each show a message, then the field holds
	/// 9 until waitASec passes, after which it returns to 0.
	/// </summary>
	public int hurt;
	
	/// <summary>
	/// Setting this true snaps the three alphas to 0 and starts them fading back in. It is ignored
	/// while closeAll is set.
	/// </summary>
	public bool fadeInAll;
	/// <summary>
	/// Its alpha is the only one closeAll checks to decide when the fade-out is done.
	/// </summary>
	public Renderer dialogAlpha;
	
	public Transform skullCursor;
	
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	public Transform tapSwitch;
	public Transform think;
	
	/// <summary>
	/// Chooses the portrait the next whosTalking 2 step raises: 0 none, 1 happy, 2 shock, 3 troll,
	/// 4 YAAAR. That step resets it to 0.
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
	
	/// <summary>
	/// While true, all three alphas fall and every fade-in is blocked. It clears itself once
	/// dialogAlpha reaches 0.
	/// </summary>
	public bool closeAll;
	
	public scriptPause pausable;
	
	/// <summary>
	/// False while the matching element is fading in. fadeInAll sets them false, and each goes back
	/// to true once its alpha reaches 1.
	/// </summary>
	bool talkIsOpaque;
	bool guinameIsOpaque;
	bool guiTextIsOpaque;
	
	/// <summary>
	/// Speaker command: 1 Botte, 2 Sela, 3 Bada, 8 clean up. After handling it parks at 9, or at 0
	/// after cleanup; 0 is what lets a script's step 0 run.
	/// </summary>
	int whosTalking;
	int dialogIndex;
	
	/// <summary>
	/// Set by a click and cleared by the script step for the new dialogIndex. Until that happens,
	/// further clicks are ignored.
	/// </summary>
	bool hasClicked;
	
	/// <summary>
	/// The opaque flags start true, so no fade-in runs until fadeInAll asks for one.
	/// </summary>
	public DialogSTSP28()
	{
		talkIsOpaque = true;
		guinameIsOpaque = true;
		guiTextIsOpaque = true;
		sela = 0;
	}
	
	new Transform tr;
	/// <summary>
	/// Caches the transform whose x scale is flipped to face the current speaker.
	/// </summary>
	public virtual void Awake () {
	    tr = transform;
	}
	
	/// <summary>
	/// Time gate used two ways: it sets how long a warning stays up, and it ignores clicks until it
	/// passes.
	/// </summary>
	float waitASec;
	
	public virtual void Update () {
		// Each warning branch raises the exclamation bubble through talkOrExclam 3, brings Botte
		// in, makes the box and name fully opaque and puts the message in the name text.
		if(hurt == 1)
		{
			talkOrExclam = 3;
			this.bottetar.Play("BotteIn");
			
			int a = 1;
			Color col0 = this.dialogAlpha.material.color;
			col0.a = (float)a;
			this.dialogAlpha.material.color = col0;
			int a0 = 1;
			Color col4 = this.guiNames.material.color;
			col4.a = (float)a0;
			this.guiNames.material.color = col4;
			
			this.guiNames.text = "OW!";
			
			// Example: hurt 1 at Time.time 10 gives waitASec 12. The hurt 9 branch then closes the
			// warning on the first frame after 12.
			this.waitASec = Time.time + 2;
			this.hurt = 9;
		}
		else if(hurt == 2)
		{
			talkOrExclam = 3;
			this.bottetar.Play("BotteIn");
			
			int a1 = 1;
			Color col01 = this.dialogAlpha.material.color;
			col01.a = (float)a1;
			this.dialogAlpha.material.color = col01;
			int a2 = 1;
			Color col41 = this.guiNames.material.color;
			col41.a = (float)a2;
			this.guiNames.material.color = col41;
			
			this.guiNames.text = "OUCH!!\n2 LIVES LEFT!";
			
			this.waitASec = Time.time + 2;
			this.hurt = 9;
		}
		else if(hurt == 3)
		{
			talkOrExclam = 3;
			this.bottetar.Play("BotteIn");
			talkIsOpaque = true;
			int a3 = 1;
			Color col02 = this.dialogAlpha.material.color;
			col02.a = (float)a3;
			this.dialogAlpha.material.color = col02;
			int a4 = 1;
			Color col42 = this.guiNames.material.color;
			col42.a = (float)a4;
			this.guiNames.material.color = col42;
			
			this.guiNames.text = "DANGER!!\n1 LIFE LEFT!";
			
			this.waitASec = Time.time + 2;
			this.hurt = 9;
		}
		else if(hurt == 4)
		{
			talkOrExclam = 3;
			this.bottetar.Play("BotteIn");
			talkIsOpaque = true;
			int a5 = 1;
			Color col03 = this.dialogAlpha.material.color;
			col03.a = (float)a5;
			this.dialogAlpha.material.color = col03;
			int a6 = 1;
			Color col43 = this.guiNames.material.color;
			col43.a = (float)a6;
			this.guiNames.material.color = col43;
			
			this.guiNames.text = "OVERHEAT!!";
			this.waitASec = Time.time + 3;
			this.hurt = 9;
		}
		else if(hurt == 6)
		{
			talkOrExclam = 3;
			this.bottetar.Play("BotteIn");
			talkIsOpaque = true;
			int a10 = 1;
			Color col010 = this.dialogAlpha.material.color;
			col010.a = (float)a10;
			this.dialogAlpha.material.color = col010;
			int a11 = 1;
			Color col410 = this.guiNames.material.color;
			col410.a = (float)a11;
			this.guiNames.material.color = col410;
			
			this.guiNames.text = "USE THE\nLIGHTNING CANON!";
			this.waitASec = Time.time + 6;
			this.hurt = 9;
		}
		else if(hurt == 9 && Time.time > waitASec)
		{
			waitASec = 0;
			this.bottetar.Play("BotteOut");
			this.closeAll = true;
			this.hurt = 0;
		}
		
		// closeAll everything
		if(closeAll == true)
		{
			// Each alpha drops by 1 per second of frame time, so a fully opaque box takes about
			// one second to vanish. talkOrExclam 0 then hides the bubbles later in the same frame.
			if(this.dialogAlpha.material.color.a > 0)
			{
				float col31 = dialogAlpha.material.color.a - 1 * Time.deltaTime;
				Color col301 = this.dialogAlpha.material.color;
				col301.a = (float)col31;
				this.dialogAlpha.material.color = col301;
				
				float col32 = guiNames.material.color.a - 1 * Time.deltaTime;
				Color col302 = this.guiNames.material.color;
				col302.a = (float)col32;
				this.guiNames.material.color = col302;
		
				float col33 = guiDialogText.material.color.a - 1 * Time.deltaTime;
				Color col303 = this.guiDialogText.material.color;
				col303.a = (float)col33;
				this.guiDialogText.material.color = col303;
			}
			else
			{
				this.talkOrExclam = 0;
				this.closeAll = false;
			}
		}
		
		// Cleanup sets every portrait's y to 15 and restores the left-facing layout. Returning
		// whosTalking to 0 lets a script's step 0 start again.
		if(whosTalking == 8) // no one is talking, close all animations.
		{
			guiNames.text = string.Empty;
			
			int a13 = 15;
			Vector3 pos3 = this.selaHappy.localPosition;
			pos3.y = (float)a13;
			this.selaHappy.localPosition = pos3;
			int a14 = 15;
			Vector3 pos31 = this.selaShock.localPosition;
			pos31.y = (float)a14;
			this.selaShock.localPosition = pos31;
			int a15 = 15;
			Vector3 pos32 = this.selaTroll.localPosition;
			pos32.y = (float)a15;
			this.selaTroll.localPosition = pos32;
			int a16 = 15;
			Vector3 pos33 = this.selaYAAAR.localPosition;
			pos33.y = (float)a16;
			this.selaYAAAR.localPosition = pos33;
			
			// An x scale of -1 mirrors the object for the left-side speakers. Sela's branch uses
			// 1.
			int a17 = -1;
			Vector3 scale13 = this.tr.localScale;
			scale13.x = (float)a17;
			this.tr.localScale = scale13;
			
			// GUIText positions are normalized to the screen, so 0.292 puts the name toward the
			// left. Sela's 0.71 puts it toward the right.
			float a18 = 0.292f;
			Vector3 pos34 = (guiNames.transform.position);
			pos34.x = (float)a18;
			(guiNames.transform.position) = pos34;
			
			whosTalking = 0;
		}
		else if(whosTalking == 1) // Botte is talking.
		{
			
			guiNames.text = "BOTTE";
			
			int a17 = -1;
			Vector3 scale13 = this.tr.localScale;
			scale13.x = (float)a17;
			this.tr.localScale = scale13;
			
			float a18 = 0.292f;
			Vector3 pos34 = (guiNames.transform.position);
			pos34.x = (float)a18;
			(guiNames.transform.position) = pos34;
			
			// Parking at 9 keeps this branch from running again every frame.
			whosTalking = 9;
		}
		else if(whosTalking == 2) // Sela is talking.
		{
			
			guiNames.text = "SELA";
			
			// In each case at most one portrait is set to y 0 and the others to 15. For example,
			// sela 3 sets only selaTroll to 0, and sela 0 leaves them all at 15.
			if(sela == 0)
			{
				int a20 = 15;
				Vector3 pos6 = this.selaHappy.localPosition;
				pos6.y = (float)a20;
				this.selaHappy.localPosition = pos6;
				int a21 = 15;
				Vector3 pos41 = this.selaShock.localPosition;
				pos41.y = (float)a21;
				this.selaShock.localPosition = pos41;
				int a22 = 15;
				Vector3 pos42 = this.selaTroll.localPosition;
				pos42.y = (float)a22;
				this.selaTroll.localPosition = pos42;
				int a23 = 15;
				Vector3 pos43 = this.selaYAAAR.localPosition;
				pos43.y = (float)a23;
				this.selaYAAAR.localPosition = pos43;
			}
			else if(sela == 1)
			{
				int a25 = 0;
				Vector3 pos7 = this.selaHappy.localPosition;
				pos7.y = (float)a25;
				this.selaHappy.localPosition = pos7;
				int a26 = 15;
				Vector3 pos51 = this.selaShock.localPosition;
				pos51.y = (float)a26;
				this.selaShock.localPosition = pos51;
				int a27 = 15;
				Vector3 pos52 = this.selaTroll.localPosition;
				pos52.y = (float)a27;
				this.selaTroll.localPosition = pos52;
				int a28 = 15;
				Vector3 pos53 = this.selaYAAAR.localPosition;
				pos53.y = (float)a28;
				this.selaYAAAR.localPosition = pos53;
			}
			else if(sela == 2)
			{
				int a30 = 15;
				Vector3 pos61 = this.selaHappy.localPosition;
				pos61.y = (float)a30;
				this.selaHappy.localPosition = pos61;
				int a31 = 0;
				Vector3 pos62 = this.selaShock.localPosition;
				pos62.y = (float)a31;
				this.selaShock.localPosition = pos62;
				int a32 = 15;
				Vector3 pos63 = this.selaTroll.localPosition;
				pos63.y = (float)a32;
				this.selaTroll.localPosition = pos63;
				int a33 = 15;
				Vector3 pos64 = this.selaYAAAR.localPosition;
				pos64.y = (float)a33;
				this.selaYAAAR.localPosition = pos64;
			}
			else if(sela == 3)
			{
				int a35 = 15;
				Vector3 pos71 = this.selaHappy.localPosition;
				pos71.y = (float)a35;
				this.selaHappy.localPosition = pos71;
				int a36 = 15;
				Vector3 pos72 = this.selaShock.localPosition;
				pos72.y = (float)a36;
				this.selaShock.localPosition = pos72;
				int a37 = 0;
				Vector3 pos73 = this.selaTroll.localPosition;
				pos73.y = (float)a37;
				this.selaTroll.localPosition = pos73;
				int a38 = 15;
				Vector3 pos74 = this.selaYAAAR.localPosition;
				pos74.y = (float)a38;
				this.selaYAAAR.localPosition = pos74;
			}
			else if(sela == 4)
			{
				int a40 = 15;
				Vector3 pos81 = this.selaHappy.localPosition;
				pos81.y = (float)a40;
				this.selaHappy.localPosition = pos81;
				int a41 = 15;
				Vector3 pos82 = this.selaShock.localPosition;
				pos82.y = (float)a41;
				this.selaShock.localPosition = pos82;
				int a42 = 15;
				Vector3 pos83 = this.selaTroll.localPosition;
				pos83.y = (float)a42;
				this.selaTroll.localPosition = pos83;
				int a43 = 0;
				Vector3 pos84 = this.selaYAAAR.localPosition;
				pos84.y = (float)a43;
				this.selaYAAAR.localPosition = pos84;
			}
			
			int a45 =  1;
			Vector3 scale131 = this.tr.localScale;
			scale131.x = (float)a45;
			this.tr.localScale = scale131;
			
			float a185 = 0.71f;
			Vector3 pos85 = (guiNames.transform.position);
			pos85.x = (float)a185;
			(guiNames.transform.position) = pos85;
			
			// Resets sela, so a later Sela line shows no portrait unless the script sets sela
			// again first.
			sela = 0;
			whosTalking = 9;
		}
		else if(whosTalking == 3) // Bada is talking.
		{
			guiNames.text = "BADA";
			
			int a45 =  -1;
			Vector3 scale131 = this.tr.localScale;
			scale131.x = (float)a45;
			this.tr.localScale = scale131;
			
			float a18 = 0.292f;
			Vector3 pos51 = (guiNames.transform.position);
			pos51.x = (float)a18;
			(guiNames.transform.position) = pos51;
			
			whosTalking = 9;
		}
		
		// Snaps the text, name and box alphas to 0 and clears their opaque flags, which starts the
		// three fade-ins below.
		if(fadeInAll == true && closeAll == false)
		{
			int a = 0;
			Color col0 = this.guiDialogText.material.color;
			col0.a = (float)a;
			this.guiDialogText.material.color = col0;
			int a0 = 0;
			Color col4 = this.guiNames.material.color;
			col4.a = (float)a0;
			this.guiNames.material.color = col4;
			int a1 = 0;
			Color col01 = this.dialogAlpha.material.color;
			col01.a = (float)a1;
			this.dialogAlpha.material.color = col01;
			
			guiTextIsOpaque = false;
			guinameIsOpaque = false;
			talkIsOpaque = false;
			fadeInAll = false;
		}
		if(guiTextIsOpaque == false && closeAll == false)
		{
			// The alpha rises by Time.deltaTime each frame. At 60 fps that is about 0.0167 a
			// frame, or roughly 60 frames from 0 to the flag turning true.
			if(guiDialogText.material.color.a < 1)
			{
				float col31 = guiDialogText.material.color.a + 1 * Time.deltaTime;
				Color col301 = this.guiDialogText.material.color;
				col301.a = (float)col31;
				this.guiDialogText.material.color = col301;
			}
			else
				guiTextIsOpaque = true;
		}
		if(guinameIsOpaque == false && closeAll == false)
		{
			if(guiNames.material.color.a < 1)
			{
				float col32 = guiNames.material.color.a + 1 * Time.deltaTime;
				Color col302 = this.guiNames.material.color;
				col302.a = (float)col32;
				this.guiNames.material.color = col302;
			}
			else
				guinameIsOpaque = true;
		}
		if(talkIsOpaque == false && closeAll == false)
		{
			if(dialogAlpha.material.color.a < 1)
			{
				float col33 = dialogAlpha.material.color.a + 1 * Time.deltaTime;
				Color col303 = this.dialogAlpha.material.color;
				col303.a = (float)col33;
				this.dialogAlpha.material.color = col303;
			}
			else
				talkIsOpaque = true;
		}
		
		// A bubble at y 0 is shown and one at -190 is parked out of view. Commands 1 to 4 each put
		// exactly one of talk, bigExclam, exclam and think at 0.
		if(talkOrExclam == 1) // Sela talks.
		{
	
			int a13 = 0;
			Vector3 pos3 = this.talk.localPosition;
			pos3.y = (float)a13;
			this.talk.localPosition = pos3;
			int a14 = -190;
			Vector3 pos31 = this.bigExclam.localPosition;
			pos31.y = (float)a14;
			this.bigExclam.localPosition = pos31;
			int a15 = -190;
			Vector3 pos32 = this.exclam.localPosition;
			pos32.y = (float)a15;
			this.exclam.localPosition = pos32;
			int a16 = -190;
			Vector3 pos33 = this.think.localPosition;
			pos33.y = (float)a16;
			this.think.localPosition = pos33;
			
			talkOrExclam = 6;
		}
		        
		else if(talkOrExclam == 2) // Botte talks.
		{
			
			int a = -190;
			Vector3 pos = this.talk.localPosition;
			pos.y = (float)a;
			this.talk.localPosition = pos;
			int a0 = 0;
			Vector3 pos0 = this.bigExclam.localPosition;
			pos0.y = (float)a0;
			this.bigExclam.localPosition = pos0;
			int a1 = -190;
			Vector3 pos01 = this.exclam.localPosition;
			pos01.y = (float)a1;
			this.exclam.localPosition = pos01;
			int a2 = -190;
			Vector3 pos02 = this.think.localPosition;
			pos02.y = (float)a2;
			this.think.localPosition = pos02;
			
			talkOrExclam = 6;
		}
		
		else if(talkOrExclam == 3) // Botte exclams.
		{
			
			int a3 = -190;
			Vector3 pos3 = this.talk.localPosition;
			pos3.y = (float)a3;
			this.talk.localPosition = pos3;
			int a4 = -190;
			Vector3 pos31 = this.bigExclam.localPosition;
			pos31.y = (float)a4;
			this.bigExclam.localPosition = pos31;
			int a5 = 0;
			Vector3 pos32 = this.exclam.localPosition;
			pos32.y = (float)a5;
			this.exclam.localPosition = pos32;
			int a6 = -190;
			Vector3 pos33 = this.think.localPosition;
			pos33.y = (float)a6;
			this.think.localPosition = pos33;
			
			talkOrExclam = 6;
		}
		
		else if(talkOrExclam == 4) // Botte looks worried.
		{
			
			int a7 = -190;
			Vector3 pos4 = this.talk.localPosition;
			pos4.y = (float)a7;
			this.talk.localPosition = pos4;
			int a8 = -190;
			Vector3 pos41 = this.bigExclam.localPosition;
			pos41.y = (float)a8;
			this.bigExclam.localPosition = pos41;
			int a9 = -190;
			Vector3 pos42 = this.exclam.localPosition;
			pos42.y = (float)a9;
			this.exclam.localPosition = pos42;
			int a10 = 0;
			Vector3 pos43 = this.think.localPosition;
			pos43.y = (float)a10;
			this.think.localPosition = pos43;
			
			talkOrExclam = 6;
		}
		
		else if(talkOrExclam == 5) // Tap :)
		{
			// Command 5 also brings Botte in, raises tapSwitch and sets the box alpha to 0.
			// Commands 1 to 4 never move tapSwitch, so it stays up until command 0.
			bottetar.Play("BotteIn");
			int a11 = -190;
			Vector3 pos5 = this.talk.localPosition;
			pos5.y = (float)a11;
			this.talk.localPosition = pos5;
			int a12 = -190;
			Vector3 pos51 = this.bigExclam.localPosition;
			pos51.y = (float)a12;
			this.bigExclam.localPosition = pos51;
			int a13 = -190;
			Vector3 pos52 = this.exclam.localPosition;
			pos52.y = (float)a13;
			this.exclam.localPosition = pos52;
			int a14 = 0;
			Vector3 pos53 = this.tapSwitch.localPosition;
			pos53.y = (float)a14;
			this.tapSwitch.localPosition = pos53;
			int a15 = -190;
			Vector3 pos54 = this.think.localPosition;
			pos54.y = (float)a15;
			this.think.localPosition = pos54;
			int a16 = 0;
			Color col61 = this.dialogAlpha.material.color;
			col61.a = (float)a16;
			this.dialogAlpha.material.color = col61;
			
			talkOrExclam = 6;
		}
		
		else if(talkOrExclam == 0) // Close all dialog.
		{
			// Command 0 is the only one that lowers tapSwitch as well. closeAll issues it when its
			// fade-out finishes.
			int a17 = -190;
			Vector3 pos6 = this.talk.localPosition;
			pos6.y = (float)a17;
			this.talk.localPosition = pos6;
			int a18 = -190;
			Vector3 pos61 = this.bigExclam.localPosition;
			pos61.y = (float)a18;
			this.bigExclam.localPosition = pos61;
			int a19 = -190;
			Vector3 pos62 = this.exclam.localPosition;
			pos62.y = (float)a19;
			this.exclam.localPosition = pos62;
			int a20 = -190;
			Vector3 pos63 = this.think.localPosition;
			pos63.y = (float)a20;
			this.think.localPosition = pos63;
			int a21 = -190;
			Vector3 pos64 = this.tapSwitch.localPosition;
			pos64.y = (float)a21;
			this.tapSwitch.localPosition = pos64;
			
			talkOrExclam = 6;
		}
		
		// Clicks count only during a conversation, when no earlier click is still waiting for its
		// script step, and once waitASec has passed.
		if(whichDialog != 0 && hasClicked == false && Time.time > waitASec)
		{
			// Ends the conversation at any step the same way the scripted end steps do, reporting
			// the current whichDialog as the one that ended.
			if (Input.GetButtonUp ("ELight")) // closes dialog.
			{
				guiDialogText.text = string.Empty;
				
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
			
			else if(Input.GetButtonDown("SlowHalf")) // This executes when one clicks to move on to the next bit of text.
			{
				// If the audiosource is clear, play the click sound.
				if(!audio.isPlaying)
				{
					audio.clip = next;
					audio.Play();
				}
				
				// A 0.2 second gate, so one press cannot advance more than one step.
				waitASec = Time.time + 0.2f;
				
				dialogIndex += 1;
				
				// Hides the text, box and name right away. Steps that set fadeInAll fade them back
				// in.
				int a = 0;
				Color col0 = this.guiDialogText.material.color;
				col0.a = (float)a;
				this.guiDialogText.material.color = col0;
				int a1 = 0;
				Color col01 = this.dialogAlpha.material.color;
				col01.a = (float)a1;
				this.dialogAlpha.material.color = col01;
				int a0 = 0;
				Color col4 = this.guiNames.material.color;
				col4.a = (float)a0;
				this.guiNames.material.color = col4;
				
				hasClicked = true;
			}
		}
		
		// The script blocks run after the input check, so a click's dialogIndex increase is
		// handled in the same frame.
		if(whichDialog == 1)
		{
			// Requiring whosTalking 0 makes step 0 run only once: it sets 2, and the Sela branch
			// then parks it at 9.
			if(dialogIndex == 0 && whosTalking == 0)
			{
				if(!pausable.inDialog)
					pausable.inDialog = true;
				
				// Ignores clicks for one second so the opening line cannot be skipped by accident.
				waitASec = Time.time + 1;
				
				this.selavatar.Play("SelaIn");
				this.bottetar.Play("BotteIn");
				this.guiDialogText.text = "\nIt'd be a lot easier with max upgrades.";
				this.whosTalking = 2;
			}
			
			if(dialogIndex == 1 && hasClicked == true)
			{
				
				fadeInAll = true;
				talkOrExclam = 1;
				this.whosTalking = 1;
				// Botte is the speaker on this step, so sela is not used here. It carries over to
				// the next time Sela speaks.
				this.sela = 3;
				this.guiDialogText.text = "\nWe definitely need it... Detecting\nvery heavy resistance up ahead...";
				this.hasClicked = false;
			}
			
			// The last step repeats the ELight exit: Sela and Botte leave, whosTalking 8 clears
			// the speaker, and closeAll fades everything out.
			if(dialogIndex == 2 && hasClicked == true)
			{
				guiDialogText.text = string.Empty;
				
				bottetar.Play("BotteOut");
				selavatar.Play("SelaOut");
				
				whichDialog = 0;
				
				whosTalking = 8;
				dialogIndex = 0;
				closeAll = true;
				this.levelManager.dialogEnd = 1;
				
				hasClicked = false;
				pausable.inDialog = false;
			}
		}
		
		if(whichDialog == 2)
		{
			if(dialogIndex == 0 && whosTalking == 0)
			{
				if(!pausable.inDialog)
					pausable.inDialog = true;
				
				waitASec = Time.time + 1;
				
				this.selavatar.Play("SelaIn");
				this.bottetar.Play("BotteIn");
				this.guiDialogText.text = "\nHAHAHAHAHAHA!! TAKE THAT!!\nYARR RAFT RIDING SLOP BUCKET!!";
				// Set before whosTalking 2, so the Sela branch raises the YAAAR portrait on the
				// next frame.
				this.sela = 4;
				this.whosTalking = 2;
			}
			
			if(dialogIndex == 1 && hasClicked == true)
			{
				fadeInAll = true;
				
				talkOrExclam = 1;
				this.whosTalking = 1;
				this.guiDialogText.text = "\nI really should backup my system...";
				this.hasClicked = false;
			}
			
			else if(dialogIndex == 2 && hasClicked == true)
			{
				// fadeInAll fades the box back in after the click hid it. sela 4 shows the YAAAR
				// portrait again, because the last Sela step reset sela to 0.
				fadeInAll = true;
				
				this.sela = 4;
				this.whosTalking = 2;
				this.guiDialogText.text = "\nMeh, you almost made me care about it!";
				this.hasClicked = false;
			}
			
			else if(dialogIndex == 3 && hasClicked == true)
			{
				// Ends the conversation the same way as the first script, reporting 2.
				guiDialogText.text = string.Empty;
				
				bottetar.Play("BotteOut");
				selavatar.Play("SelaOut");
				
				whichDialog = 0;
				
				whosTalking = 8;
				dialogIndex = 0;
				closeAll = true;
				this.levelManager.dialogEnd = 2;
				// Like the other end paths, this one clears pausable.inDialog.
				hasClicked = false;
				pausable.inDialog = false;
			}
			
		}
	}
	
}
