/*
 * Drives an on-screen dialog box once per frame from integer state codes that other code writes
 * into its public fields. A hurt code shows a timed warning in the name label and then starts a
 * shared fade-out; whosTalking picks the speaker name, portrait and facing; talkOrExclam picks
 * which bubble sprite is shown; fadeInAll starts a fade-in of text, name and box. Setting
 * whichDialog to 1 or 2 plays a scripted exchange that the SlowHalf button advances and the ELight
 * button skips. Finishing or skipping reports the number back through levelManager.dialogEnd and
 * clears pausable.inDialog. Each non-idle code acts once and then moves to an idle value (6, 9 or
 * 0), so its branch does not repeat every frame.
 */
using UnityEngine;

[System.Serializable]
public class DialogSTSP21 : MonoBehaviour {
	#region OBSERVEZ
	public Level21Waves levelManager;
	/// <summary>
	/// Dialog to play: 0 means none, and 1 and 2 are the scripts at the bottom of Update. It is
	/// written from outside and reset to 0 when a dialog ends or is skipped.
	/// </summary>
	public int whichDialog;
	
	/// <summary>
	/// Bubble selector: 1 shows talk, 2 bigExclam, 3 exclam, 4 think, 5 tapSwitch, and 0 hides all.
	/// After a code is applied it is replaced by 6, so the sprites are positioned only once.
	/// </summary>
	public int talkOrExclam;
		
	public GUIText guiDialogText;
	public GUIText guiNames;
	   
	/// <summary>
	/// Update acts on codes 1, 2, 3, 4 and 6, each choosing a message and a hold time; 9 is the
	/// waiting state, and any other value does nothing.
	/// </summary>
	public int hurt; //set to a warning number when hurt, resets to 0 after dialog
	
	public bool fadeInAll;//THIS IS THE ON SWITCH TO ALLOW FADE IN... 
	
	public Renderer dialogAlpha;
	
	public Transform skullCursor;
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	public Transform tapSwitch;
	public Transform think;
	
	/// <summary>
	/// Portrait choice for the next whosTalking 2 pass: 0 hides all, and 1 to 4 show selaHappy,
	/// selaShock, selaTroll or selaYAAAR. That pass resets it to 0.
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
	public bool closeAll;
	
	/// <summary>
	/// A false flag means that element is still fading in. The fadeInAll branch sets all three to
	/// false, and each turns true again once its alpha reaches 1.
	/// </summary>
	bool talkIsOpaque = true;
	bool guinameIsOpaque = true;
	bool guiTextIsOpaque = true;
	
	#endregion
	
	#region FUNCTIONS - DIALOG ZIK
	public scriptPause pausable;

	/// <summary>
	/// Speaker code: 8 clears the speaker, hides the portraits and drops to 0; 1 to 3 set a name
	/// and drop to 9. Codes 0 and 9 do nothing here, but 0 together with dialogIndex 0 is what lets
	/// a dialog script start.
	/// </summary>
	int whosTalking;
	/// <summary>
	/// Step within the current script, raised by one on each accepted SlowHalf press.
	/// </summary>
	int dialogIndex;
	/// <summary>
	/// True from a SlowHalf press until the script step for the new dialogIndex consumes it; while
	/// it is true, no further input is read.
	/// </summary>
	bool hasClicked;
	
	/// <summary>
	/// Cached transform whose x scale mirrors the box: -1 for BOTTE, BADA and the cleared state, 1
	/// for SELA.
	/// </summary>
	Transform tr;
	public void Awake()
	{
		tr = transform;
	}
	
	/// <summary>
	/// Time.time deadline shared by the hurt timer and the input lockout. A dialog start sets it 1
	/// s ahead and each press 0.2 s ahead, and a hurt message also delays input until it passes.
	/// </summary>
	float waitASec;
	
	// Update is called once per frame
	public virtual void Update()
	{
		// Every hurt branch forces the box and name to full alpha at once, selects the small
		// exclamation (talkOrExclam 3) and uses the name label for the message.
		if(hurt == 1)
		{
			talkOrExclam = 3;bottetar.Play("BotteIn");

			//Fade In of transisition
			dialogAlpha.material.color = new Color(dialogAlpha.material.color.r, dialogAlpha.material.color.g, dialogAlpha.material.color.b, 1);
			guiNames.material.color = new Color(guiNames.material.color.r, guiNames.material.color.g, guiNames.material.color.b, 1);

			//Guitext feed
			guiNames.text = "OW!";

			// Example: hurt 1 at Time.time 10 sets waitASec to 12, so the hurt 9 branch closes the
			// box on the first frame after 12.
			waitASec = Time.time + 2;
			hurt = 9;
		}
		else if(hurt == 2)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");

			//Fade In of transisition
			dialogAlpha.material.color = new Color(dialogAlpha.material.color.r, dialogAlpha.material.color.g, dialogAlpha.material.color.b, 1);
			guiNames.material.color = new Color(guiNames.material.color.r, guiNames.material.color.g, guiNames.material.color.b, 1);

			//Guitext feed
			guiNames.text = "OUCH!!\n2 LIVES LEFT!";

			waitASec = Time.time + 2;
			hurt = 9;
		}
		else if(hurt == 3)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;

			//Fade In of transisition
			dialogAlpha.material.color = new Color(dialogAlpha.material.color.r, dialogAlpha.material.color.g, dialogAlpha.material.color.b, 1);
			guiNames.material.color = new Color(guiNames.material.color.r, guiNames.material.color.g, guiNames.material.color.b, 1);

			//Guitext feed
			guiNames.text = "DANGER!!\n1 LIFE LEFT!";

			waitASec = Time.time + 2;
			hurt = 9;
		}
		else if(hurt == 4)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;

			//Fade In of transisition
			dialogAlpha.material.color = new Color(dialogAlpha.material.color.r, dialogAlpha.material.color.g, dialogAlpha.material.color.b, 1);
			guiNames.material.color = new Color(guiNames.material.color.r, guiNames.material.color.g, guiNames.material.color.b, 1);

			//Guitext feed
			guiNames.text = "OVERHEAT!!";

			waitASec = Time.time + 3;
			hurt = 9;
		}
		else if (hurt == 6)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
		
			//Fade In of transisition
			dialogAlpha.material.color = new Color(dialogAlpha.material.color.r, dialogAlpha.material.color.g, dialogAlpha.material.color.b, 1);
			guiNames.material.color = new Color(guiNames.material.color.r, guiNames.material.color.g, guiNames.material.color.b, 1);
		
			//Guitext feed
			guiNames.text = "USE THE\nLIGHTNING CANON!";
		
			waitASec = Time.time + 6; 
			hurt = 9;
		}
		else if (hurt == 9)
		{
			if(Time.time > waitASec)
			{
				waitASec = 0;
				bottetar.Play("BotteOut");
				// closeAll is handled further down in this same frame, so the fade-out starts
				// immediately.
				closeAll = true;
				hurt = 0;
			}
		}

		if(closeAll == true)
			{
				// Fades all three elements by 1 alpha per second, so full opacity takes about a
				// second (about 60 frames at 60 fps); only dialogAlpha's alpha decides when to
				// stop. At 0 or below, talkOrExclam becomes 0, which hides every bubble later in
				// this frame.
				if(dialogAlpha.material.color.a > 0)
				{
					//VARS
					float dialogAlphaTime = dialogAlpha.material.color.a - 1 * Time.deltaTime;
					Color dialogAlphaVar = dialogAlpha.material.color;
					dialogAlphaVar.a = dialogAlphaTime;
					dialogAlpha.material.color = dialogAlphaVar;
					
					float guiNameVarTime = guiNames.material.color.a - 1 * Time.deltaTime;
					Color guiNameVar = guiNames.material.color;
					guiNameVar.a = guiNameVarTime;
					guiNames.material.color = guiNameVar;
					
					//NEW GUI DIALOG FADE
					float guiTextVarTime = guiDialogText.material.color.a - 1 * Time.deltaTime;
					Color guiTextVar = guiDialogText.material.color;
					guiTextVar.a = guiTextVarTime;
					guiDialogText.material.color = guiTextVar;		
				
				}
				else{talkOrExclam = 0; closeAll = false;}
			}
		
		
		//OBSERVER TO CHANGE PORTRAITS..
		#region CHANGE GUITEXT NAME POSITION
		if(whosTalking == 8)
		{
			// Reset after a dialog: clears the name and hides the Sela portraits by moving them to
			// y 15, then returns to 0 so a new script can start.
			guiNames.text = string.Empty;
			// hide all characters on screen
			selaHappy.localPosition = new Vector3(selaHappy.localPosition.x, 15, selaHappy.localPosition.z);
			selaShock.localPosition = new Vector3(selaShock.localPosition.x, 15, selaShock.localPosition.z);
			selaTroll.localPosition = new Vector3(selaTroll.localPosition.x, 15, selaTroll.localPosition.z);
			selaYAAAR.localPosition = new Vector3(selaYAAAR.localPosition.x, 15, selaYAAAR.localPosition.z);
			
			///VARS
			tr.localScale = new Vector3(-1, tr.localScale.y, tr.localScale.z);
			// 0.292 and 0.71 are the two viewport x positions for the name label, matching the
			// mirrored and unmirrored box.
			guiNames.transform.position = new Vector3(0.292f, guiNames.transform.position.y, guiNames.transform.position.z);
			whosTalking = 0;
			
		}
		else if(whosTalking == 1)
		{

			guiNames.text = "BOTTE";
			tr.localScale = new Vector3(-1, tr.localScale.y, tr.localScale.z);
			guiNames.transform.position = new Vector3(0.292f, guiNames.transform.position.y, guiNames.transform.position.z);
			whosTalking = 9;
		}
		else if(whosTalking == 2)
		{
			guiNames.text = "SELA";
			guiNames.transform.position = new Vector3(0.71f, guiNames.transform.position.y, guiNames.transform.position.z);
			
			// For codes 1 to 4, exactly one portrait is raised to y 0 and the others stay at y 15.
			if(sela == 0)
			{
				selaHappy.localPosition = new Vector3(selaHappy.localPosition.x, 15, selaHappy.localPosition.z);
				selaShock.localPosition = new Vector3(selaShock.localPosition.x, 15, selaShock.localPosition.z);
				selaTroll.localPosition = new Vector3(selaTroll.localPosition.x, 15, selaTroll.localPosition.z);
				selaYAAAR.localPosition = new Vector3(selaYAAAR.localPosition.x, 15, selaYAAAR.localPosition.z);
			}
			else if(sela == 1)
			{
				selaHappy.localPosition = new Vector3(selaHappy.localPosition.x, 0, selaHappy.localPosition.z);
				selaShock.localPosition = new Vector3(selaShock.localPosition.x, 15, selaShock.localPosition.z);
				selaTroll.localPosition = new Vector3(selaTroll.localPosition.x, 15, selaTroll.localPosition.z);
				selaYAAAR.localPosition = new Vector3(selaYAAAR.localPosition.x, 15, selaYAAAR.localPosition.z);
			}
			else if(sela == 2)
			{
				selaHappy.localPosition = new Vector3(selaHappy.localPosition.x, 15, selaHappy.localPosition.z);
				selaShock.localPosition = new Vector3(selaShock.localPosition.x, 0, selaShock.localPosition.z);
				selaTroll.localPosition = new Vector3(selaTroll.localPosition.x, 15, selaTroll.localPosition.z);
				selaYAAAR.localPosition = new Vector3(selaYAAAR.localPosition.x, 15, selaYAAAR.localPosition.z);
			}
			else if(sela == 3)
			{
				selaHappy.localPosition = new Vector3(selaHappy.localPosition.x, 15, selaHappy.localPosition.z);
				selaShock.localPosition = new Vector3(selaShock.localPosition.x, 15, selaShock.localPosition.z);
				selaTroll.localPosition = new Vector3(selaTroll.localPosition.x, 0, selaTroll.localPosition.z);
				selaYAAAR.localPosition = new Vector3(selaYAAAR.localPosition.x, 15, selaYAAAR.localPosition.z);
			}
			else if(sela == 4)
			{
				selaHappy.localPosition = new Vector3(selaHappy.localPosition.x, 15, selaHappy.localPosition.z);
				selaShock.localPosition = new Vector3(selaShock.localPosition.x, 15, selaShock.localPosition.z);
				selaTroll.localPosition = new Vector3(selaTroll.localPosition.x, 15, selaTroll.localPosition.z);
				selaYAAAR.localPosition = new Vector3(selaYAAAR.localPosition.x, 0, selaYAAAR.localPosition.z);
			}
			//END OF SELA EM0TION CHANGE OBSERVER///
			
			///VARS
			tr.localScale = new Vector3(1, tr.localScale.y, tr.localScale.z);
			// sela is cleared so that a later SELA pass without a new choice hides all portraits.
			sela = 0;
			whosTalking = 9;
		}
		else if(whosTalking == 3)
		{
			guiNames.text = "BADA";
			
			///VARS
			tr.localScale = new Vector3(-1, tr.localScale.y, tr.localScale.z);
			guiNames.transform.position = new Vector3(0.292f, guiNames.transform.position.y, guiNames.transform.position.z);
			whosTalking = 9;
		}
		#endregion
		
		#region FADE IN
		// The fade-in waits while closeAll is set: fadeInAll stays true and fires on the first
		// frame after the fade-out ends. It first drops all three alphas to 0 so that each fade-in
		// starts from transparent.
		if(fadeInAll == true)
			{
				if(closeAll == false)
				{
					guiDialogText.material.color = new Color(guiDialogText.material.color.r, guiDialogText.material.color.g, guiDialogText.material.color.b, 0);					
					guiNames.material.color = new Color(guiNames.material.color.r, guiNames.material.color.g, guiNames.material.color.b, 0);
					dialogAlpha.material.color = new Color(dialogAlpha.material.color.r, dialogAlpha.material.color.g, dialogAlpha.material.color.b, 0);
					//VARS
					guiTextIsOpaque = false;
					guinameIsOpaque = false;
					talkIsOpaque = false;
					
					fadeInAll = false; //DESACTIVATE OBSERVER UNTIL NEXT FADE IN, SET FORCE
				}
			}
			// Each element rises by 1 alpha per second, so from 0 it becomes opaque after about a
			// second. The closeAll check keeps a fade-in from working against a running fade-out.
			if(guiTextIsOpaque == false && closeAll == false)
				{if (guiDialogText.material.color.a < 1){
					float guiTextVarTime = guiDialogText.material.color.a + 1 * Time.deltaTime;
					Color guiTextVar = guiDialogText.material.color;
					guiTextVar.a = guiTextVarTime;
					guiDialogText.material.color = guiTextVar;
				}

				else{guiTextIsOpaque = true;}

			}
			if(guinameIsOpaque == false && closeAll == false)
				{if (guiNames.material.color.a < 1){
					float guiNameVarTime = guiNames.material.color.a + 1 * Time.deltaTime;
					Color guiNameVar = guiNames.material.color;
					guiNameVar.a = guiNameVarTime;
					guiNames.material.color = guiNameVar;
				}

				else{guinameIsOpaque = true;}

			}
            if(talkIsOpaque == false && closeAll == false)
				{if (dialogAlpha.material.color.a < 1){
					float dialogAlphaTime = dialogAlpha.material.color.a + 1 * Time.deltaTime;
					Color dialogAlphaVar = dialogAlpha.material.color;
					dialogAlphaVar.a = dialogAlphaTime;
					dialogAlpha.material.color = dialogAlphaVar;					
				}
				else {talkIsOpaque = true;}	

			}
		
		#endregion 
		
		
		//OBSERVER TO CHANGE EXCLAM POSITION AND BUBBLE
		if(talkOrExclam == 1)
		{
			talk.localPosition = new Vector3(talk.localPosition.x, 0, talk.localPosition.z);
			bigExclam.localPosition = new Vector3(bigExclam.localPosition.x, -190, bigExclam.localPosition.z);
			exclam.localPosition = new Vector3(exclam.localPosition.x, -190, exclam.localPosition.z);
			think.localPosition = new Vector3(think.localPosition.x, -190, think.localPosition.z);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 2)
		{
			talk.localPosition = new Vector3(talk.localPosition.x, -190, talk.localPosition.z);
			bigExclam.localPosition = new Vector3(bigExclam.localPosition.x, 0, bigExclam.localPosition.z);
			exclam.localPosition = new Vector3(exclam.localPosition.x, -190, exclam.localPosition.z);
			think.localPosition = new Vector3(think.localPosition.x, -190, think.localPosition.z);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 3)
		{
			talk.localPosition = new Vector3(talk.localPosition.x, -190, talk.localPosition.z);
			bigExclam.localPosition = new Vector3(bigExclam.localPosition.x, -190, bigExclam.localPosition.z);
			exclam.localPosition = new Vector3(exclam.localPosition.x, 0, exclam.localPosition.z);
			think.localPosition = new Vector3(think.localPosition.x, -190, think.localPosition.z);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 4)
		{
			talk.localPosition = new Vector3(talk.localPosition.x, -190, talk.localPosition.z);
			bigExclam.localPosition = new Vector3(bigExclam.localPosition.x, -190, bigExclam.localPosition.z);
			exclam.localPosition = new Vector3(exclam.localPosition.x, -190, exclam.localPosition.z);
			think.localPosition = new Vector3(think.localPosition.x, 0, think.localPosition.z);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 5)
		{
			// Tap prompt: shows only tapSwitch, plays BotteIn and makes the box transparent at
			// once.
			bottetar.Play("BotteIn");
			//Events
			talk.localPosition = new Vector3(talk.localPosition.x, -190, talk.localPosition.z);
			bigExclam.localPosition = new Vector3(bigExclam.localPosition.x, -190, bigExclam.localPosition.z);
			exclam.localPosition = new Vector3(exclam.localPosition.x, -190, exclam.localPosition.z);
			tapSwitch.localPosition = new Vector3(tapSwitch.localPosition.x, 0, tapSwitch.localPosition.z);
			think.localPosition = new Vector3(think.localPosition.x, -190, think.localPosition.z);
			
			dialogAlpha.material.color = new Color(dialogAlpha.material.color.r, dialogAlpha.material.color.g, dialogAlpha.material.color.b, 0);
			//END OF EVENT
			
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 0)
		{
			// Hides every sprite, tapSwitch included; closeAll reaches this branch when its
			// fade-out ends.
			talk.localPosition = new Vector3(talk.localPosition.x, -190, talk.localPosition.z);
			bigExclam.localPosition = new Vector3(bigExclam.localPosition.x, -190, bigExclam.localPosition.z);
			exclam.localPosition = new Vector3(exclam.localPosition.x, -190, exclam.localPosition.z);
			think.localPosition = new Vector3(think.localPosition.x, -190, think.localPosition.z);
			
			tapSwitch.localPosition = new Vector3(tapSwitch.localPosition.x, -190, tapSwitch.localPosition.z);
			talkOrExclam = 6;
		}
		
		//// START DIALOG TEXT - READ ALOUD W/CLICK
		if(whichDialog != 0 && hasClicked == false && Time.time > waitASec){
		// ELight skips the whole dialog, reporting whichDialog to levelManager before clearing it.
		// It runs the same teardown the scripts run on their last step.
		if(Input.GetButtonUp("ELight"))
		{
			guiDialogText.text = string.Empty;
			bottetar.Play("BotteOut");
			selavatar.Play("SelaOut");
			levelManager.dialogEnd = whichDialog;
			/////RETURN TO 0 = no dialog
			whichDialog = 0;
			// 8 makes the next frame clear the speaker and then return to 0.
			whosTalking = 8;
			dialogIndex = 0;
			closeAll = true;//THIS CLOSES EVRYTHING FROM THE DIALOGMOD
			pausable.inDialog = false;
			hasClicked = false;
		}
		else if(Input.GetButtonDown("SlowHalf"))
		{
			// The next clip starts only when the AudioSource on this object is idle, so quick
			// presses do not restart it.
			if(GetComponent<AudioSource>().isPlaying == false){GetComponent<AudioSource>().clip = next; GetComponent<AudioSource>().Play(); }
			// Short lockout against repeated presses.
			waitASec = Time.time + .2f;
			dialogIndex += 1;
			hasClicked = true;
			
			//Fade Out Dialog when clicked!
			guiDialogText.material.color = new Color(guiDialogText.material.color.r, guiDialogText.material.color.g, guiDialogText.material.color.b, 0);
			dialogAlpha.material.color = new Color(dialogAlpha.material.color.r, dialogAlpha.material.color.g, dialogAlpha.material.color.b, 0);
			guiNames.material.color = new Color(guiNames.material.color.r, guiNames.material.color.g, guiNames.material.color.b, 0);
		}
		}

            //START OF A DIALOG
            #region LEVEL 3 - SP3- ?
            if(whichDialog == 1)
			{
				// Start requires whosTalking 0, so it fires once: it sets whosTalking to 2, and
				// the next frame's pass moves that to 9. The 1 s waitASec blocks presses while the
				// avatars animate in. SELA and the shocked portrait (sela 2) appear on the next
				// frame, because the speaker block already ran in this one.
				if(dialogIndex == 0 && whosTalking == 0)
				{
					if(pausable.inDialog == false){pausable.inDialog = true; }
					waitASec = Time.time + 1;
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					sela = 2;
					guiDialogText.text = "\nNow that be the longest, straightest,\nmost boring river ever!!";
					whosTalking = 2;
				}
				// Runs in the same frame as the press that made dialogIndex 1. talkOrExclam is
				// written twice, and only the later 2 remains when the bubble block runs next
				// frame, so the big exclamation shows.
				if(dialogIndex == 1 && hasClicked == true)
				{
					fadeInAll = true;
					talkOrExclam = 1;
					whosTalking = 1;
					guiDialogText.text = "\nSometimes things gotta be what they are...\nAnd we're almost there anyway!";
					talkOrExclam = 2;
					// Clearing hasClicked reopens input once the 0.2 s lockout passes.
					hasClicked = false;
				}
				// Final step: the same teardown as the ELight skip, with dialogEnd set to this
				// dialog's number.
				if(dialogIndex == 2 && hasClicked == true)
				{
					guiDialogText.text = string.Empty;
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
            #endregion
			
			#region LEVEL 4 - SP6- ?
            // Has the same three-step shape as dialog 1, but chained with else if, so at most one
            // step runs per frame. Sela opens with the YAAAR portrait (sela 4), and Botte replies
            // with the talk bubble (talkOrExclam 1).
            if(whichDialog == 2)
			{
				
				if(dialogIndex == 0)
				{
					if(whosTalking == 0)
					{
						if(pausable.inDialog == false){pausable.inDialog = true; }
						waitASec = Time.time + 1;
						selavatar.Play("SelaIn");
						bottetar.Play("BotteIn");
						guiDialogText.text = "\nHey Botte! Sing me a pirate song!";
						sela = 4;
						whosTalking = 2;
					}
				}
				else if(dialogIndex == 1 && hasClicked == true)
				{
					fadeInAll = true;
					talkOrExclam = 1;
					whosTalking = 1;
					guiDialogText.text = "\nDid I mention how idiotic\nyour orders are?";			
					hasClicked = false;
				}
				else if(dialogIndex == 2 && hasClicked == true)
				{
					guiDialogText.text = string.Empty;
					bottetar.Play("BotteOut");
					selavatar.Play("SelaOut");
					whichDialog = 0;
					whosTalking = 8;
					dialogIndex = 0;
					// Like dialog 1's end, this branch sets pausable.inDialog back to false once
					// the conversation closes.
					closeAll = true;
					// Same value ELight would report for this dialog, so levelManager sees 2
					// whether the player finishes or skips.
					levelManager.dialogEnd = 2;
					hasClicked = false;
					pausable.inDialog = false;
				}
			}
            #endregion
	}

    /// <summary>
    /// Has an empty body, and nothing in this class calls it; because it is virtual, a subclass may
    /// give it one.
    /// </summary>
    public virtual void Main()
    {
    }
	
	#endregion
}
