/*
 * Runs the level's dialog box and damage warnings by polling from Update every frame. Other
 * scripts start a conversation by setting whichDialog, or a warning by setting hurt. Integer state
 * codes (hurt, whosTalking, talkOrExclam, dialogIndex) each trigger a one-shot action and then
 * settle on a value that no branch handles. Button presses advance or skip a conversation, and its
 * end is reported through levelManager.dialogEnd and pausable.inDialog. Alpha fades are driven by
 * closeAll, fadeInAll and the three opacity flags, and waitASec is one timer shared by warnings
 * and input lockout.
 */
using UnityEngine;

[System.Serializable]
public class DialogSTSP18 : MonoBehaviour
{

	public Level18Waves levelManager;
	/// <summary>
	/// Nonzero selects a conversation and turns on button input; it is set back to 0 when the
	/// conversation ends or is skipped.
	/// </summary>
	public int whichDialog;
	/// <summary>
	/// Icon selector: 1 talk, 2 big exclamation, 3 exclamation, 4 think, 5 tap switch, 0 hide all.
	/// Each is applied once and then parked at 6.
	/// </summary>
	public int talkOrExclam;
	public GUIText guiDialogText;
	public GUIText guiNames;

	/// <summary>
	/// Set from outside to show a warning: 1, 2, 3, 4 or 6 pick the text and duration, 9 is the
	/// waiting state and 0 is idle.
	/// </summary>
	public int hurt;
	public bool fadeInAll;
	public Renderer dialogAlpha;
	/// <summary>
	/// False means the matching material is still fading in; the constructor starts them true so
	/// nothing fades until fadeInAll.
	/// </summary>
	private bool talkIsOpaque;
	private bool guinameIsOpaque;
	private bool guiTextIsOpaque;

	/// <summary>
	/// Speaker code: 1 Botte, 2 Sela, 3 Bada, 8 reset, 9 settled, 0 idle and ready for a
	/// conversation to start.
	/// </summary>
	private int whosTalking;
	private int dialogIndex;
	/// <summary>
	/// True only between an advance press and the conversation step that consumes it; input is
	/// ignored while it is set.
	/// </summary>
	private bool hasClicked;
	
	public Transform skullCursor;
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	public Transform tapSwitch;
	public Transform think;

	/// <summary>
	/// Sela's portrait for her next line: 1 happy, 2 shock, 3 troll, 4 YAAAR, 0 none. It is cleared
	/// after use.
	/// </summary>
	private int sela;
	public Transform selaHappy;
	public Transform selaShock;
	public Transform selaTroll;
	public Transform selaYAAAR;
	public Animation selavatar;
	public Animation bottetar;
	public Animation bunnytar;

	public AudioClip next;

	public bool closeAll;

	private Transform tr;

	public scriptPause pausable;

	/// <summary>
	/// Absolute Time.time deadline shared by the warning display and the dialog input lockout, so
	/// setting it for one also changes the other.
	/// </summary>
	private float waitASec;

	public DialogSTSP18 ()
	{
		talkIsOpaque = true;
		guinameIsOpaque = true;
		guiTextIsOpaque = true;
	}
	
	public void Awake ()
	{
		tr = this.transform;
	}

	/// <summary>
	/// Color, position and scale are struct-valued properties, so these helpers copy the value,
	/// change one component and write the whole value back.
	/// </summary>
	private static void SetAlpha (Material mat, float alpha)
	{
		Color c = mat.color;
		c.a = alpha;
		mat.color = c;
	}

	private static void SetLocalY (Transform t, float y)
	{
		Vector3 p = t.localPosition;
		p.y = y;
		t.localPosition = p;
	}

	private static void SetScaleX (Transform t, float x)
	{
		Vector3 s = t.localScale;
		s.x = x;
		t.localScale = s;
	}

	private static void SetPositionX (Transform t, float x)
	{
		Vector3 p = t.position;
		p.x = x;
		t.position = p;
	}
	
	public void Update ()
	{
		// Each warning shows Botte and the exclamation icon, makes the box and name fully opaque,
		// writes its text into the name label and arms waitASec. Codes 1 to 3 get 2 seconds,
		// overheat gets 3 and the cannon hint gets 6.
		if (hurt == 1) 
		{
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			SetAlpha (dialogAlpha.material, 1);
			SetAlpha (guiNames.material, 1);
			guiNames.text = "OW!"; 
			waitASec = Time.time + 2;

			hurt = 9;
		}
		
		else if (hurt == 2) 
		{
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			SetAlpha (dialogAlpha.material, 1);
			SetAlpha (guiNames.material, 1);
			guiNames.text = "OUCH!!\n2 LIVES LEFT!"; 			
			waitASec = Time.time + 2;

			hurt = 9;
		}
		
		else if (hurt == 3) 
		{
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			
			talkIsOpaque = true;
			SetAlpha (dialogAlpha.material, 1);
			SetAlpha (guiNames.material, 1);
			guiNames.text = "DANGER!!\n1 LIFE LEFT!"; 
			waitASec = Time.time + 2;

			hurt = 9;
		}
		
		else if (hurt == 4) 
		{
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			
			talkIsOpaque = true;
			SetAlpha (dialogAlpha.material, 1);
			SetAlpha (guiNames.material, 1);
			guiNames.text = "OVERHEAT!!"; 
			waitASec = Time.time + 3;

			hurt = 9;
		}
		
		else if (hurt == 6) 
		{
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");

			talkIsOpaque = true;
			SetAlpha (dialogAlpha.material, 1);
			SetAlpha (guiNames.material, 1);
			guiNames.text = "USE THE\nLIGHTNING CANON!"; 
			waitASec = Time.time + 6;

			hurt = 9;
		}

		else if (hurt == 9) 
		{
			if (Time.time <= waitASec)
			{
				//wait	
			}
			else
			{
				// Zeroing the deadline stops it from delaying dialog input.
				waitASec = 0;
				bottetar.Play ("BotteOut");
				closeAll = true;
				hurt = 0;
			}

		}
		
		// Fades all three materials down by 1 per second, so a full fade takes about one second.
		// Only the box alpha is tested; at 0 the icons are hidden through talkOrExclam 0.
		if (closeAll == true)
		{
			if (dialogAlpha.material.color.a > 0)
			{
				
				SetAlpha (dialogAlpha.material, dialogAlpha.material.color.a - 1 * Time.deltaTime);
				SetAlpha (guiNames.material, guiNames.material.color.a - 1 * Time.deltaTime);
				SetAlpha (guiDialogText.material, guiDialogText.material.color.a - 1 * Time.deltaTime);
				
			}
			else
			{
				talkOrExclam = 0;
				closeAll = false;
			}
		}
		
		// Reset after a conversation: it clears the name, moves every Sela portrait to local y 15
		// and restores the mirrored layout. Returning to 0 lets the next conversation begin.
		if (whosTalking == 8)
		{		
			guiNames.text = string.Empty;
			SetLocalY (selaHappy, 15);
			SetLocalY (selaShock, 15);
			SetLocalY (selaTroll, 15);
			SetLocalY (selaYAAAR, 15);
			SetScaleX (tr, -1);
			SetPositionX (guiNames.transform, 0.292f);
			
			whosTalking = 0;
		}
		
		
		if (whosTalking == 1)
		{
			guiNames.text = "BOTTE";
			// Speakers on the left mirror the whole object with scale x -1 and put the name at x
			// 0.292; Sela uses 1 and 0.71.
			SetScaleX (tr, -1);
			SetPositionX (guiNames.transform, 0.292f);
			
			whosTalking = 9;
		}
		
		if (whosTalking == 2)
		{
			guiNames.text = "SELA";
			
			// For sela 1 to 4 exactly one portrait moves to local y 0 and the rest go to 15; with
			// 0 all four go to 15.
			if (sela == 0)
			{
				SetLocalY (selaHappy, 15);
				SetLocalY (selaShock, 15);
				SetLocalY (selaTroll, 15);			
				SetLocalY (selaYAAAR, 15);
			}
			
			if (sela == 1)
			{
				SetLocalY (selaHappy, 0);
				SetLocalY (selaShock, 15);
				SetLocalY (selaTroll, 15);			
				SetLocalY (selaYAAAR, 15);
			}
						
			
			if (sela == 2)
			{
				SetLocalY (selaHappy, 15);
				SetLocalY (selaShock, 0);
				SetLocalY (selaTroll, 15);			
				SetLocalY (selaYAAAR, 15);
			}
						
			if (sela == 3)
			{
				SetLocalY (selaHappy, 15);
				SetLocalY (selaShock, 15);
				SetLocalY (selaTroll, 0);			
				SetLocalY (selaYAAAR, 15);
			}

			if (sela == 4)
			{
				SetLocalY (selaHappy, 15);
				SetLocalY (selaShock, 15);
				SetLocalY (selaTroll, 15);			
				SetLocalY (selaYAAAR, 0);
			}
				
			SetScaleX (tr, 1);
			SetPositionX (guiNames.transform, 0.71f);
			
			sela = 0;
			whosTalking = 9;
		}
		
		if (whosTalking == 3)
		{
			guiNames.text = "BADA";
			SetScaleX (tr, -1);
			SetPositionX (guiNames.transform, 0.292f);
			
			whosTalking = 9;
		}

		
		// While closeAll runs, the fade-in stays pending. It zeroes all three alphas and clears
		// the opacity flags, so the blocks below raise each alpha by 1 per second until it reaches
		// 1.
		if(fadeInAll == true)
		{
			if (closeAll == false)
			{
				SetAlpha (guiDialogText.material, 0);
				SetAlpha (guiNames.material, 0);
				SetAlpha (dialogAlpha.material, 0);
				
				guiTextIsOpaque = false;
				guinameIsOpaque = false;
				talkIsOpaque = false;

				fadeInAll = false;
			}
		}
		
		
		if (guiTextIsOpaque == false && closeAll == false)
		{
			if(guiDialogText.material.color.a < 1)
			{
				SetAlpha (guiDialogText.material, guiDialogText.material.color.a + 1 * Time.deltaTime);
			}
			else
			{
				guiTextIsOpaque = true;
			}

		}
		
		
		if(guinameIsOpaque == false && closeAll == false)
		{
			if(guiNames.material.color.a < 1)
			{
				SetAlpha (guiNames.material, guiNames.material.color.a + 1 * Time.deltaTime);
			}
			else
			{
				guinameIsOpaque = true;
			}
		} 
		
		
		if(talkIsOpaque == false && closeAll == false)
		{
			if (dialogAlpha.material.color.a < 1)
			{
				SetAlpha (dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
			}
			else
			{
				talkIsOpaque = true;
			}
		}
		
		
		// Each case puts its icon at local y 0 and the others at -190, then parks at 6 so the
		// layout is applied once; only cases 5 and 0 move tapSwitch.
		if (talkOrExclam == 1)
		{
			SetLocalY (talk, 0);
			SetLocalY (bigExclam, -190);
			SetLocalY (exclam, -190);
			SetLocalY (think, -190);
			talkOrExclam = 6;
					
		}
		
		else if (talkOrExclam == 2)
		{
			//disable talk enable exclam
			SetLocalY (talk, -190);
			SetLocalY (bigExclam, 0);
			SetLocalY (exclam, -190);
			SetLocalY (think, -190);
			talkOrExclam = 6;
		}
		
		else if (talkOrExclam == 3)
		{
			//disable talk enable exclam
			SetLocalY (talk, -190);
			SetLocalY (bigExclam, -190);
			SetLocalY (exclam, 0);
			SetLocalY (think, -190);
			talkOrExclam = 6;
		}
		
		else if (talkOrExclam == 4)
		{
			SetLocalY (talk, -190);
			SetLocalY (bigExclam, -190);
			SetLocalY (exclam, -190);
			SetLocalY (think, 0);
			talkOrExclam = 6;
		}

		
		else if (talkOrExclam == 5)
		{
			bottetar.Play ("BotteIn");
			SetLocalY (talk, -190);
			SetLocalY (bigExclam, -190);
			SetLocalY (exclam, -190);
			SetLocalY (tapSwitch, 0);
			SetLocalY (think, -190);
			SetAlpha (dialogAlpha.material, 0);
			talkOrExclam = 6;
		}
		
		
		else if (talkOrExclam == 0)
		{
			//disable both
			SetLocalY (talk, -190);
			SetLocalY (bigExclam, -190);
			SetLocalY (exclam, -190);
			SetLocalY (think, -190);
			SetLocalY (tapSwitch, -190);
			talkOrExclam = 6;
		}
		
		
		// Input is read only while a conversation runs, no press is pending and waitASec has
		// passed.
		if (whichDialog != 0 && hasClicked == false)
		{
			if (Time.time <= waitASec)
			{
				//wait
			}
			else
			{
				// Releasing ELight skips the rest of the conversation with the same teardown as
				// its last step, reporting whichDialog as finished.
				if (Input.GetButtonUp("ELight"))
				{
					guiDialogText.text = string.Empty;
					bottetar.Play ("BotteOut");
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
					if (audio.isPlaying == false)
					{
						audio.clip = next;
						audio.Play();
					}
					
					// The 0.2 second lockout keeps one press from advancing twice, and blanking
					// the materials lets the next line fade in.
					waitASec = Time.time + .2f;
					
					dialogIndex += 1;
					SetAlpha (guiDialogText.material, 0);
					SetAlpha (dialogAlpha.material, 0);
					SetAlpha (guiNames.material, 0);
					hasClicked = true;
				}				
			}
		}


		if (whichDialog == 1)
		{			
			// The opening step waits for whosTalking 0, so it cannot start before the previous
			// reset. It locks input for one second, brings in both avatars and sets a speaker,
			// which also keeps it from repeating.
			if (dialogIndex == 0)
			{
				if (whosTalking == 0)
				{
					if (pausable.inDialog == false)
					{
						pausable.inDialog = true;
					}
					
					waitASec = Time.time + 1;
					
					selavatar.Play ("SelaIn");
					bottetar.Play ("BotteIn");
					
					guiDialogText.text = "\nIt's gonna get harder now!";
					whosTalking = 1;
				}
			}
			
			else if (dialogIndex == 1 && hasClicked == true)
			{
				// Sela answers with her YAAAR portrait under the big exclamation icon, and the box
				// fades in again.
				fadeInAll = true;
				
				talkOrExclam = 1;
				sela = 4;
				whosTalking = 2;			
				guiDialogText.text = "\nGOOOOOOOOD!! ONWARD\nYE HORNSWAGLIN TIN CAN!!";			
				talkOrExclam = 2;
				
				hasClicked = false;
			}
			
			else if (dialogIndex == 2 && hasClicked == true)
			{
				// Final press: same teardown as the skip path, but it reports the fixed number 1.
				guiDialogText.text = string.Empty;
				bottetar.Play ("BotteOut");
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
		
		// Same three steps as dialog 1, but Sela opens on her happy portrait and Botte replies
		// under the talk icon.
		if (whichDialog == 2)
		{			
			if (dialogIndex == 0)
			{
				if (whosTalking == 0)
				{
					if (pausable.inDialog == false)
					{
						pausable.inDialog = true;
					}
					
					waitASec = Time.time + 1;
					
					selavatar.Play ("SelaIn");
					bottetar.Play ("BotteIn");
					
					guiDialogText.text = "\nHAHAHAHAHA!!\nNUTIN' RESISTS SELA THE SPACE PIRATE!!";
					sela = 1;
					whosTalking = 2;
				}
			}
			
			else if (dialogIndex == 1 && hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;			
				guiDialogText.text = "\nYeah yeah... Hurray for you!";
				
				hasClicked = false;
			}
			
			else if (dialogIndex == 2 && hasClicked == true)
			{
				guiDialogText.text = string.Empty;
				bottetar.Play ("BotteOut");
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
