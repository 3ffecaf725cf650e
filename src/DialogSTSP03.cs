/*
 * Drives a two-speaker dialog panel and short damage notices, running each section of Update once
 * per frame in a fixed order. The order is: hurt notices, fade-out on close, speaker name and face
 * setup, fade-in, bubble icon placement, button input, then the scripted lines for the active
 * dialog. Most fields are integer request codes: a section acts on a code once, then writes a
 * resting value (6 for talkOrExclam; 9 for whosTalking and hurt) so the setup is not repeated. A
 * dialog starts when whichDialog becomes nonzero. It ends by writing its number to
 * levelManager.dialogEnd and clearing pausable.inDialog.
 */
using UnityEngine;

[System.Serializable] 
public class DialogSTSP03 : MonoBehaviour {

			public Level03Waves levelManager;
			
			/// <summary>
			/// 0 means no dialog is running, and button checks are skipped; 1 and 2 select the two
			/// scripted dialogs near the end of Update.
			/// </summary>
			public int whichDialog;
			/// <summary>
			/// Icon request code: 1 talk, 2 big exclam, 3 exclam, 4 think, 5 tap switch, 0 hide
			/// everything. Each is applied once and then parked at 6.
			/// </summary>
			public int talkOrExclam;
			public GUIText guiDialogText;
			public GUIText guiNames;
			
			/// <summary>
			/// Notice request: 1, 2, 3, 4 and 6 each set a text and a hold time, then switch to 9,
			/// which waits for waitASec. 0 and any other value do nothing.
			/// </summary>
			public int hurt;
			
			/// <summary>
			/// One-shot request that zeroes the text, name and backing alphas so the fade-in
			/// section raises them again. It is held off while closeAll is set.
			/// </summary>
			public bool fadeInAll;
			public Renderer dialogAlpha;
			
			public Transform bunny;
			
			public Transform bigExclam;
			public Transform exclam;
			public Transform talk;
			public Transform tapSwitch;
			public Transform think;
			
			/// <summary>
			/// Sela face selector read when whosTalking is 2: 1 happy, 2 shock, 3 troll, 4 YAAAR, 0
			/// hides all four. It is reset to 0 after use.
			/// </summary>
			int sela;
			
			public Transform selaHappy;
			public Transform selaShock;
			public Transform selaTroll;
			public Transform selaYAAAR;
			
			
			public Animation selavatar;
			public Animation bottetar;
	
			public AudioClip next;
			
			/// <summary>
			/// While set, fade-in is suppressed and the three alphas fall each frame. When the
			/// backing alpha reaches 0, the icons are hidden and the flag clears.
			/// </summary>
			public bool closeAll;
			
			public scriptPause pausable;
//			//--------------------------------------------------------------------------------------------------------------//
//			//OTHER SAVED VALUES WE USE STILL. 
			  bool talkIsOpaque = true;
			  /// <summary>
			  /// These flags are false while a fade-in is pending for that element. Each turns true
			  /// again once its alpha reaches 1.
			  /// </summary>
			  bool guinameIsOpaque = true;
			  bool guiTextIsOpaque = true;
			
			  /// <summary>
			  /// 8 clears the name and faces, then drops to 0, which lets a new dialog's first step
			  /// run; 1 sets up Botte; 2 sets up Sela; 9 means nothing is pending.
			  /// </summary>
			  int whosTalking;
//			//--------------------------------------------------------------------------------------------------------------//
//			//THIS IS JUST INTERNAL RIGHT NOW. 
			  int dialogIndex;
			  /// <summary>
			  /// Set by an advance click so that exactly one script step runs for the new
			  /// dialogIndex. The step clears it, and further clicks are ignored until then.
			  /// </summary>
			  bool hasClicked;
			  Transform tr;

				/// <summary>
				/// A single shared time gate. It is the hurt notice's end time, and it also blocks
				/// input for 1 s after a dialog opens and 0.2 s after each click.
				/// </summary>
				float waitASec;

	public void Awake()
	{
		// The cached transform is mirrored through its x scale to put the panel on the current
		// speaker's side.
		tr = transform;
	}

	/// <summary>
	/// Color and Vector3 are structs, so these helpers copy the value, change one component and
	/// assign it back.
	/// </summary>
	static void SetAlpha(Material mat, float a)
	{
		Color c = mat.color;
		c.a = a;
		mat.color = c;
	}

	static void SetLocalY(Transform t, float y)
	{
		Vector3 p = t.localPosition;
		p.y = y;
		t.localPosition = p;
	}

	static void SetPositionX(Transform t, float x)
	{
		Vector3 p = t.position;
		p.x = x;
		t.position = p;
	}

	static void SetLocalScaleX(Transform t, float x)
	{
		Vector3 s = t.localScale;
		s.x = x;
		t.localScale = s;
	}
 
//---------------------------------------------------------------------------------//
//---------------------------------   OVERALL DIALOG CONTROLS  ---------------------//
//---------------------------------------------------------------------------------//
public void Update ()
{
//			//---------------------------------------------------------------------------------//
//			//--------------------  START OF GET HURT THINGS  ---------------------------------//
			if (hurt == 1)
			{
				talkOrExclam = 3;
				bottetar.Play("BotteIn");
	
				SetAlpha(dialogAlpha.material, 1);
				SetAlpha(guiNames.material, 1);
				guiNames.text = "OW!";
				// The notice holds for 2 seconds. State 9 then waits for this time to pass before
				// fading out.
				waitASec = Time.time+2;
				hurt = 9;
			}
			else if (hurt == 2)
			{
				talkOrExclam = 3;
				bottetar.Play("BotteIn");
	
				SetAlpha(dialogAlpha.material, 1);
				SetAlpha(guiNames.material, 1);
				guiNames.text = "OUCH!!\n2 LIVES LEFT!";
				waitASec = Time.time+2;
				hurt = 9;
			}
			else if (hurt == 3)
			{
				talkOrExclam = 3;
				bottetar.Play("BotteIn");
				
				// Marking the backing as opaque stops any fade-in still running on it, so the
				// fade-in cannot fight the alpha forced to 1 here.
				talkIsOpaque = true;
				
				SetAlpha(dialogAlpha.material, 1);
				SetAlpha(guiNames.material, 1);
				
				guiNames.text = "DANGER!!\n1 LIFE LEFT!";
				
				waitASec = Time.time+2;
				hurt = 9;
			}
			else if (hurt == 4)
			{
				talkOrExclam = 3;
				bottetar.Play("BotteIn");
				
				talkIsOpaque = true;
				
				SetAlpha(dialogAlpha.material, 1);
				SetAlpha(guiNames.material, 1);
				
				guiNames.text = "OUT OF JUICE!!";
				
				// The out-of-juice notice holds for 3 seconds instead of 2.
				waitASec = Time.time+3;
				hurt = 9;
				
				
			}
			else if (hurt == 6)
			{
				talkOrExclam = 3;
				bottetar.Play("BotteIn");
				
				talkIsOpaque = true;
				
				SetAlpha(dialogAlpha.material, 1);
				SetAlpha(guiNames.material, 1);
				
				guiNames.text = "USE THE\nLIGHTNING CANON!";
				
				// The cannon hint holds longest, for 6 seconds.
				waitASec = Time.time+6;
				hurt = 9;
			}
			else if (hurt == 9)
			{
				// Once the time has passed, Botte leaves and closeAll starts the fade. hurt
				// returns to 0, so new notices are accepted.
				if (!(Time.time <= waitASec))
				{
					waitASec = 0;
					bottetar.Play("BotteOut");
					closeAll = true;
					hurt = 0;
				}
			}
//			//--------------------  END OF GET HURT THINGS  ---------------------------------//
//			//-------------------------------------------------------------------------------//
			
//			//---------------------------------------------------------------------------------//
//			//--------------------  START OF CLOSING UP DIALOG THINGS  ---------------------------------//
			
			if (closeAll == true)
			{
				// Only the backing alpha decides when the fade ends; the name and text drop at the
				// same rate. At 1 per second a full fade takes about a second, for example about
				// 0.0167 per frame at 60 fps.
				if (dialogAlpha.material.color.a > 0)
				{
					SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1*Time.deltaTime);
					SetAlpha(guiNames.material, guiNames.material.color.a - 1*Time.deltaTime);
					
					SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1*Time.deltaTime);

				}
				else
				{
					// Code 0 is handled later in this same frame and moves every icon, including
					// tapSwitch, off-screen.
					talkOrExclam = 0;
					closeAll = false;				
				}
			}

//			//--------------------  END OF CLOSING UP DIALOG THINGS  ---------------------------------//
//			//-------------------------------------------------------------------------------//
//			
//			//-------------------------------------------------------------------------------------//
//			//--------------------  START OF SETTING UP NAMES / CLEAR NAMES  ---------------------------------//
			if (whosTalking == 8)
			{
				// Local y 15 hides a face and 0 shows it. All four faces are hidden here before
				// returning to the idle code 0.
				guiNames.text = "";
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
				
				
				// An x scale of -1 puts the panel on Botte's side. The name label's x is a
				// viewport fraction, so 0.292 sits left of centre and 0.71 right.
				SetLocalScaleX(tr, -1);
				SetPositionX(guiNames.transform, 0.292f);
				

				
				whosTalking = 0;
			}
			
			
			else if (whosTalking == 1)
			{
				guiNames.text = "BOTTE";
				
				SetLocalScaleX(tr, -1);
				
				SetPositionX(guiNames.transform, 0.292f);
				whosTalking = 9;
			}
			
			
			else if (whosTalking == 2)
			{
				
				guiNames.text = "SELA";
				
				// Exactly one face is raised to y 0 for values 1 to 4; any other value leaves the
				// faces where they are.
				if (sela==0)
				{
					SetLocalY(selaHappy, 15);
					SetLocalY(selaShock, 15);
					SetLocalY(selaTroll, 15);
					SetLocalY(selaYAAAR, 15);
				}
				else if (sela==1)
				{
					SetLocalY(selaHappy, 0);
					SetLocalY(selaShock, 15);
					SetLocalY(selaTroll, 15);
					SetLocalY(selaYAAAR, 15);
				}
				else if (sela==2)
				{
					SetLocalY(selaHappy, 15);
					SetLocalY(selaShock, 0);
					SetLocalY(selaTroll, 15);
					SetLocalY(selaYAAAR, 15);
				}
				else if (sela==3)
				{
					SetLocalY(selaHappy, 15);
					SetLocalY(selaShock, 15);
					SetLocalY(selaTroll, 0);
					SetLocalY(selaYAAAR, 15);
				}
				else if (sela==4)
				{
					SetLocalY(selaHappy, 15);
					SetLocalY(selaShock, 15);
					SetLocalY(selaTroll, 15);
					SetLocalY(selaYAAAR, 0);
				}
				
				SetLocalScaleX(tr, 1);
				SetPositionX(guiNames.transform, 0.71f);
				
				
				// The reset means a later Sela line that sets no face shows none.
				sela = 0;
				whosTalking = 9;
			}
//			//--------------------  END OF SETTING UP NAMES / CLEAR NAMES  ---------------------------------//
//			//-------------------------------------------------------------------------------//
//			
//			//-------------------------------------------------------------------------------//
//			//--------------------  START OF RESET THINGS  ---------------------------------//	
			if (fadeInAll == true && !closeAll)
			{
				// The opaque flags are cleared so the three fade-in blocks below start raising
				// alpha from 0 on this frame.
				SetAlpha(guiDialogText.material, 0);
				SetAlpha(guiNames.material, 0);
				SetAlpha(dialogAlpha.material, 0);
				
				guiTextIsOpaque = false;
				guinameIsOpaque = false;
				talkIsOpaque = false;
				fadeInAll = false;
			}
			

			// Each fade-in adds 1 per second, so reaching full alpha takes about a second. Because
			// every block also checks closeAll, closing takes priority.
			if (guiTextIsOpaque == false  && !closeAll)
			{

				
				if (guiDialogText.material.color.a < 1)
				{
					SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1*Time.deltaTime);
				}

				else
				{
					guiTextIsOpaque = true;
				}

			}
			
			if (guinameIsOpaque == false && !closeAll)
			{
							
				if (guiNames.material.color.a < 1)
				{
					SetAlpha(guiNames.material, guiNames.material.color.a + 1*Time.deltaTime);
				}

				else
				{
					guinameIsOpaque = true;
				}

			}
			

			if (talkIsOpaque == false && !closeAll)
			{
				if (dialogAlpha.material.color.a < 1)
				{
					SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1*Time.deltaTime);
				}

				else
				{
					talkIsOpaque = true;
				}
			}
			
//			//--------------------  END OF RESET THINGS  ---------------------------------//
//			//-------------------------------------------------------------------------------//

//			//-------------------------------------------------------------------------------//
//			//--------------------  START OF EXCLAM OR TALK POSITIONS ---------------------------------//
			if (talkOrExclam == 1) //talk
			{
				// A bubble icon is visible at local y 0 and parked at -190. tapSwitch is not
				// touched by codes 1 to 4, so it stays up until code 0.
				SetLocalY(talk, 0);
				SetLocalY(bigExclam, -190);
				SetLocalY(exclam, -190);
				SetLocalY(think, -190);
				
				
				talkOrExclam = 6;
			}
			else if (talkOrExclam == 2) //big exclam
			{
				SetLocalY(talk, -190);
				SetLocalY(bigExclam, 0);
				SetLocalY(exclam, -190);
				SetLocalY(think, -190);
				
				talkOrExclam = 6;
			}
			else if (talkOrExclam == 3) //exclam
			{
				
				SetLocalY(talk, -190);
				SetLocalY(bigExclam, -190);
				SetLocalY(exclam, 0);
				SetLocalY(think, -190);
				
				talkOrExclam = 6;
			}
			else if (talkOrExclam == 4) //think
			{
				
				SetLocalY(talk, -190);
				SetLocalY(bigExclam, -190);
				SetLocalY(exclam, -190);
				SetLocalY(think, 0);
				
				talkOrExclam = 6;
			}
			else if (talkOrExclam == 5)
			{
				// Code 5 shows the tap switch and clears the backing alpha instead of showing a
				// bubble.
				bottetar.Play("BotteIn");

							SetLocalY(talk, -190);
				SetLocalY(bigExclam, -190);
				SetLocalY(exclam, -190);
				SetLocalY(tapSwitch, 0);
				SetLocalY(think, -190);
				SetAlpha(dialogAlpha.material, 0);
						
				talkOrExclam = 6;
			}
			else if (talkOrExclam == 0) //gone
			{
				SetLocalY(talk, -190);
				SetLocalY(bigExclam, -190);
				SetLocalY(exclam, -190);
				SetLocalY(think, -190);
				SetLocalY(tapSwitch, -190);
				
				
				talkOrExclam = 6;
			}
//			//--------------------  END OF EXCLAM OR TALK POSITIONS ---------------------------------//
//			//-------------------------------------------------------------------------------//
//					
			
//			//-------------------------------------------------------------------------------//
//			//--------------------  START: BUTTON CHECKS ---------------------------------//
//			
	if (whichDialog!=0)
	{
		if (!hasClicked)
		{
			// Input is read only after the waitASec lockout.
			if (Time.time > waitASec)
			{
				// Releasing ELight skips the rest of the dialog and performs the same cleanup as
				// each script's final step.
				if (Input.GetButtonUp("ELight"))
				{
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
				else if (Input.GetButtonDown("SlowHalf"))   
				{
	
					// The advance sound starts only if the source is idle, so rapid clicks do not
					// restart it.
					if (!audio.isPlaying)
					{
						audio.clip = next;
						audio.Play();
					}
					waitASec = Time.time+0.2f;
					
					dialogIndex++;
					
					// Blanking all three alphas hides the old line. The next script step either
					// fades the new line in through fadeInAll or closes the panel.
					SetAlpha(guiDialogText.material, 0);
					SetAlpha(dialogAlpha.material, 0);
					SetAlpha(guiNames.material, 0);	
					
					hasClicked = true;
				}
			}
		}
	}			
//			//--------------------  END: BUTTON CHECKS ---------------------------------//
//			//-------------------------------------------------------------------------------//				
	
//			//-------------------------------------------------------------------------------//
//			//--------------------  START: GAME DIALOG	 ---------------------------------//
			if (whichDialog==1)
			{
				
				// The opening step runs only while whosTalking is 0. Setting whosTalking to 2
				// below prevents it from repeating on later frames.
				if (dialogIndex == 0) 
				{
					if (whosTalking==0)
					{
						if (!pausable.inDialog)
						{
							pausable.inDialog = true;
						}
							// This gives a 1-second input lockout so the opening line cannot be
							// skipped immediately.
							waitASec = Time.time+1;
							selavatar.Play("SelaIn");
							bottetar.Play("BotteIn");
							guiDialogText.text = "\nFIRE YA LILY-LIVERED RAPSCALLION!!";
							sela = 4;
							whosTalking = 2;
						
					}
				}
				// Each later step requires hasClicked, so it runs once per advance click. Clearing
				// the flag reopens input.
				if ( dialogIndex == 1 && hasClicked == true)
				{
					fadeInAll = true;
					talkOrExclam = 1;
					whosTalking = 1;
					guiDialogText.text = "\nPlease deactivate my conscience...";
					hasClicked = false;
					
				}
				else if ( dialogIndex == 2 && hasClicked == true)
				{
					// This is the final step. The cleared dialog stops later script blocks, and
					// whosTalking 8 clears the name and faces on the next frame.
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

		
			// Dialog 2 follows the same pattern with four steps, alternating Sela, Botte, Sela,
			// then closing.
			if (whichDialog==2)
			{
				if (dialogIndex == 0) 
				{
					if (whosTalking==0)
					{
						if (!pausable.inDialog)
						{
							pausable.inDialog = true;
						}
							waitASec = Time.time+1;
							selavatar.Play("SelaIn");
							bottetar.Play("BotteIn");
							guiDialogText.text = "\nHAHAHA!! Once again, our cargo\nholds arr full of booty!!";
							sela = 1;
							whosTalking = 2;
						
					}
				}
				if ( dialogIndex == 1 && hasClicked == true)
				{
					fadeInAll = true;
					talkOrExclam = 1;
					whosTalking = 1;
					guiDialogText.text = "\nCongrats, you've become quite skilled\nat barking at me with the same repeated\norders: SHOOT! FAYA! SCAVENGE! COINS!";
					hasClicked = false;
					
				}
				else if ( dialogIndex == 2 && hasClicked == true)
				{
					// Sela returns with the happy face, and the big exclam bubble replaces the
					// talk bubble.
					fadeInAll = true;
					sela = 1;
					whosTalking = 2;
					guiDialogText.text = "\nHAHAHAHA!! AM SOOO AWESOME!!";
					talkOrExclam = 2;
					hasClicked = false;
					
				}
				else if ( dialogIndex == 3 && hasClicked == true)
				{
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
