using UnityEngine;

[System.Serializable] // To display the public variables in the inspector

public class  DialogSTSP24 : MonoBehaviour
{
	public Level24Waves levelManager;
	
	// WHICH DIALOG???
	public int    whichDialog;    // 0 : OFF - 1 : Start dialog - 2 : Close dialog

	public int talkOrExclam;	// 0 = off -- 1 = talk - 2 = shoot -- 3 = slow -- 4 = fast -- 5 = avoid

	// Displayed text on screen
	public GUIText		guiDialogText; 
	public GUIText 		guiNames;
	
	// Are you hurt?
	public int 			hurt;
	
	// To know if we have to fade in the whole dialog box or not
	public bool			fadeInAll;
	
	// Cache all upper graphics so we can transition alpha them from inspector
	public Renderer 	dialogAlpha;
	
	public Transform 	skullCursor;
	
	// Exclam
	public Transform	bigExclam;
	public Transform    exclam;
	public Transform    talk;
	public Transform    tapSwitch;
	public Transform    think;
	
	// Avatar selection
	private int 		sela;
	public Transform 	selaHappy;
	public Transform    selaShock;
	public Transform	selaTroll;
	public Transform	selaYAAAR;
	
	// Avatar animations
	public Animation 	selavatar;
	public Animation 	bottetar;
	public Animation	bunnytar;
	
	// Sounds?
	public AudioClip    next;
	
	// We want to close all when the countdown starts
	public bool closeAll;
	
	// Pause if dialog is opened!
	public scriptPause pausable;
	
	// We don't want to do these things once they are opaque again
	private bool			talkIsOpaque 	= true;
	private bool 			guinameIsOpaque = true;
	private bool 			guiTextIsOpaque = true;
	
	// Private to know what we apply
	private int 		whosTalking;
	private int 		dialogIndex;
	
	// To avoid clicking to close the window
	private bool		hasClicked 		= false;
	
	// Transform
	private Transform 	tr;
	
	// Wait a sec!
	private float 		waitASec;
	
	// Initialize
	public void Awake ()
	{
		// Just to get the transform which is shorter to write!
		tr = transform;
	}

	// Set the alpha of a material's color
	private static void SetAlpha (Material mat, float alpha)
	{
		// Color is a struct, so it is copied, changed and assigned back; setting .a on mat.color
		// directly would not compile.
		Color color = mat.color;
		color.a = alpha;
		mat.color = color;
	}

	// Set the local y position of a transform
	private static void SetLocalY (Transform target, float y)
	{
		// Same copy-and-assign pattern, because Vector3 is a value type.
		Vector3 position = target.localPosition;
		position.y = y;
		target.localPosition = position;
	}

	// Set the x local scale of a transform
	private static void SetScaleX (Transform target, float x)
	{
		Vector3 scale = target.localScale;
		scale.x = x;
		target.localScale = scale;
	}

	// Set the x world position of a transform
	private static void SetPositionX (Transform target, float x)
	{
		Vector3 position = target.position;
		position.x = x;
		target.position = position;
	}

	// Main function
	// Update is called once per frame	
	public void Update ()
	{
		
		// Hurt?
		if (hurt == 1)
		{
			// Alerts 1 to 6 all show once and then set hurt to 9. State 9 waits until waitASec,
			// then starts the close fade and returns hurt to 0, so a new alert can be raised.
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text 					= "OW!";
			// The warning stays up for two seconds before state 9 closes it. The same waitASec
			// also blocks the close button during that time.
			waitASec 						= Time.time + 2;
			hurt = 9;
		}
		else
		if (hurt == 2)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text 					= "OUCH!!\n2 LIVES LEFT!";
			waitASec 						= Time.time + 2;
			hurt = 9;
		}
		else
		if (hurt == 3)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			// Marking the window opaque stops any pending fade-in from working against this forced
			// alpha of 1.
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text 					= "DANGER!!\n1 LIFE LEFT!";
			waitASec 						= Time.time + 2;
			hurt = 9;
		}
		else
		if (hurt == 4)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text 					= "OVERHEAT!!";
			// The overheat warning stays for three seconds, and the lightning hint further down
			// stays for six.
			waitASec 						= Time.time + 3;
			hurt = 9;
		}
		else
		if (hurt == 6)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text 					= "USE THE\nLIGHTNING CANON!";
			waitASec 						= Time.time + 6;
			hurt = 9;
		}
		else
		if (hurt == 9 && Time.time > waitASec)
		{
			waitASec 						= 0;
			bottetar.Play("BotteOut");
			closeAll 						= true;
			hurt = 0;
		}

		
		// Close all (alpha dialog)
		if (closeAll == true)
		{
			// Each second removes 1 of alpha, so a fully opaque box takes about one second to
			// vanish. The name and text follow in step with the window alpha.
			if (dialogAlpha.material.color.a > 0)
			{
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1 * Time.deltaTime);
				SetAlpha(guiNames.material, guiNames.material.color.a - 1 * Time.deltaTime);
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1 * Time.deltaTime);
			}
			else
			{
				// Returning talkOrExclam to 0 lets the icon block below move every icon off screen
				// once the fade has ended.
				talkOrExclam = 0;
				closeAll = false;
			}
		}
		
		// Who is talking? (Avatar positions)
		if (whosTalking == 8)
		{
			// State 8 clears the name and hides every Sela face. It then falls to 0, which is the
			// value each dialog waits for before it plays its first line.
			guiNames.text = string.Empty;
			SetLocalY(selaHappy, 15);
			SetLocalY(selaShock, 15);
			SetLocalY(selaTroll, 15);
			SetLocalY(selaYAAAR, 15);
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 0;
		}
		else
		if (whosTalking == 1)
		{
				guiNames.text = "BOTTE";
				SetScaleX(tr, -1);
				SetPositionX(guiNames.transform, 0.292f);
				// State 9 means the speaker layout has already been applied. The branches above
				// are skipped until another speaker is set.
				whosTalking = 9;
		}
		else
		if (whosTalking == 2)
		{
			guiNames.text = "SELA";
			// sela picks which face rises to y 0; all others sit at 15. Any value outside 1 to 4
			// hides all four faces.
			if (sela == 0)
			{
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else
			if (sela == 1)
			{
				SetLocalY(selaHappy, 0);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else
			if (sela == 2)
			{
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 0);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else
			if (sela == 3)
			{
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 0);
				SetLocalY(selaYAAAR, 15);
			}
			else
			if (sela == 4)
			{
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 0);
			}
			// Sela speaks from the other side, so the box is mirrored with x scale 1 and her name
			// moves to x 0.71.
			SetScaleX(tr, 1);
			SetPositionX(guiNames.transform, 0.71f);
			// The face choice is used once; each line must set sela again.
			sela								= 0;
			whosTalking 						= 9;   // Skip initialization!
		}
		else
		if (whosTalking == 3)
		{
			guiNames.text = "BADA";
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking 						= 9;      // Skip initialization!
		}
		
		// Zeroing all alphas and clearing the three opaque flags restarts a one-second fade-in.
		// This is skipped while closing, so the two fades never fight.
		if (fadeInAll == true && !closeAll)
		{
			SetAlpha(guiDialogText.material, 0);
			SetAlpha(guiNames.material, 0);
			SetAlpha(dialogAlpha.material, 0);
			guiTextIsOpaque 								= false;
			guinameIsOpaque 								= false;
			talkIsOpaque									= false;
			fadeInAll 										= false;
		}
		
		// Fade in the text
		if (!guiTextIsOpaque && !closeAll)
		{
			// Alpha rises by 1 per second and may go slightly past 1 on the last frame before the
			// flag stops it.
			if (guiDialogText.material.color.a < 1)
			SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1 * Time.deltaTime);
			else
			guiTextIsOpaque = true;
		}
		
		// Fade in the name
		if (!guinameIsOpaque && !closeAll)
		{
			if (guiNames.material.color.a < 1)
			SetAlpha(guiNames.material, guiNames.material.color.a + 1 * Time.deltaTime);
			else
			guinameIsOpaque = true;
		}
		
		// Fade in the dialog window and its graphics!
		if (!talkIsOpaque && !closeAll)
		{
			if (dialogAlpha.material.color.a < 1)
			SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
			else
			talkIsOpaque = true;
		}
		
		// If you're speaking
		if (talkOrExclam == 1)
		{
				SetLocalY(talk, 0);
				SetLocalY(bigExclam, -190);
				SetLocalY(exclam, -190);
				SetLocalY(think, -190);
				// 6 means the icon layout is applied, so the positions are set only once for each
				// change.
				talkOrExclam = 6;
		}
		else
		// If you're shooting
		if (talkOrExclam == 2)
		{
				SetLocalY(talk, -190);
				SetLocalY(bigExclam, 0);
				SetLocalY(exclam, -190);
				SetLocalY(think, -190);
				talkOrExclam = 6;
		}
		else
		// If you're slowing
		if (talkOrExclam == 3)
		{
				SetLocalY(talk, -190);
				SetLocalY(bigExclam, -190);
				SetLocalY(exclam, 0);
				SetLocalY(think, -190);
				talkOrExclam = 6;
		}
		else
		// If you're fasting
		if (talkOrExclam == 4)
		{
				SetLocalY(talk, -190);
				SetLocalY(bigExclam, -190);
				SetLocalY(exclam, -190);
				SetLocalY(think, 0);
				talkOrExclam = 6;
		}
		else
		// If you're avoiding
		if (talkOrExclam == 5)
		{
				bottetar.Play("BotteIn");
				SetLocalY(talk, -190);
				SetLocalY(bigExclam, -190);
				SetLocalY(exclam, -190);
				SetLocalY(think, -190);
				SetLocalY(tapSwitch, 0);
				// The avoid hint hides the window graphic and shows only the tap switch.
				SetAlpha(dialogAlpha.material, 0);
				talkOrExclam = 6;
		}
		else
		// Neither of them ^
		if (talkOrExclam == 0)
		{
				// Make them out of the screen
				SetLocalY(talk, -190);
				SetLocalY(bigExclam, -190);
				SetLocalY(exclam, -190);
				SetLocalY(think, -190);
				SetLocalY(tapSwitch, -190);
				talkOrExclam = 6;
		}
		
		
		// OFF BY USER -- THAT MEANS WE GO TO LEVEL !
		if (whichDialog != 0)
		if (!hasClicked)
		if (Time.time > waitASec)
		if (Input.GetButtonUp("ELight"))
		{
			guiDialogText.text  = string.Empty;
			bottetar.Play("BotteOut");
			bunnytar.Play("BunnyOut");
			selavatar.Play("SelaOut");
			
			// dialogEnd is set before whichDialog is cleared, so the manager receives the number
			// of the dialog that was open.
			levelManager.dialogEnd = whichDialog;
			whichDialog = 0;              // Dialog opened=1, closed=0
			whosTalking = 8;              // Nobody is talking = 8
			dialogIndex = 0;              // We re-initialize the index counter
			closeAll	= true;
			
			// Resume!
			pausable.inDialog = false;
			
			hasClicked = false;
		}
		else
		if (Input.GetButtonDown("SlowHalf"))
		{
			if (audio.isPlaying == false)
			{
				audio.clip = next;
				audio.Play();
			}
			// The short wait keeps one press from both advancing a line and closing the box.
			waitASec = Time.time + 0.2f;
			dialogIndex++;
			// Alphas go to 0 so the next line can fade in. hasClicked tells the script below to
			// load the line for the new index, and is then cleared.
			SetAlpha(guiDialogText.material, 0);
			SetAlpha(dialogAlpha.material, 0);
			SetAlpha(guiNames.material, 0);
			hasClicked = true;
		}
		
		
		
		/**********************************/
		// This function is a time script //
		/**********************************/
		
		// Dialog if won L5 T1
		if (whichDialog == 1)
		{
			// This runs only after whosTalking has been reset to 0, so the opening line is set up
			// once.
			if (dialogIndex == 0 && whosTalking == 0)
			{
				// Pause if dialog is opened!
				if (pausable.inDialog == false)
				pausable.inDialog = true;
				
				// Closing is blocked for one second after the dialog opens.
				waitASec = Time.time + 1;
				selavatar.Play("SelaIn");
				bunnytar.Play("BunnyIn");
				guiDialogText.text 		= "\nYou're under arrest! Surrender!";
				whosTalking 			= 3;
			}
			// Each step needs both its index and a fresh click, so a line is set up once and not
			// on every frame.
			if (dialogIndex == 1 && hasClicked == true)
			{
				fadeInAll 		= true;
				talkOrExclam	= 1;
				sela 			= 3;
				whosTalking 	= 2;
				guiDialogText.text 		= "\nAaaaaarrrr! Me friends!\nNow everybody be here! Perfect!";
				talkOrExclam 	= 2;
				hasClicked 		= false;
			}
			if (dialogIndex == 2 && hasClicked == true)
			{
				fadeInAll 		= true;
				talkOrExclam 	= 2;
				
				whosTalking 	= 3;
				guiDialogText.text 		= "\nTAKE HER DOWN, BUNNIES!";
				talkOrExclam 	= 2;
				hasClicked 		= false;
			}
			// A click past the last line closes the dialog and reports 1 to the level manager.
			if (dialogIndex == 3 && hasClicked == true)
			{
				guiDialogText.text  = string.Empty;
				bunnytar.Play("BunnyOut");
				selavatar.Play("SelaOut");
				
				whichDialog = 0;              // Dialog opened=1, closed=0
				whosTalking = 8;              // Nobody is talking = 8
				dialogIndex = 0;              // We re-initialize the index counter
				closeAll	= true;
				levelManager.dialogEnd = 1;
				
				hasClicked = false;
				
				// Resume!
				pausable.inDialog = false;
			}
		}
		
		
		
		/**********************************/
		// This function is a time script //
		/**********************************/
		
		// Dialog if start level 5
		if (whichDialog == 2)
		{
			if (dialogIndex == 0 && whosTalking == 0)
			{
				// Pause if dialog is opened!
				if (pausable.inDialog == false)
				pausable.inDialog = true;
				
				waitASec = Time.time + 1;
				
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				
				guiDialogText.text = "\nHELL YAAAAARRRR!!";
				sela = 0;
				whosTalking = 2;
			}
			
			// The else pairs only this step with the one after it; the indexes are different, so
			// no two steps ever run on the same frame.
			if (dialogIndex == 1 && hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				
				whosTalking = 1;
				
				guiDialogText.text = "\nYou almost overloaded my systems when\nyou shouted SHOOT, AVOID, SCAVENGE\nall at the same time!!";
				
				hasClicked = false;
			}
			else
			if (dialogIndex == 2 && hasClicked == true)
			{
				fadeInAll = true;
				sela = 1;
				whosTalking = 2;
				
				guiDialogText.text = "\nNaaaaarr!! Ye did very well me hearty!";
				
				hasClicked = false;
			}
			
			
			if (dialogIndex == 3 && hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				
				whosTalking = 1;
				
				guiDialogText.text = "\nIf my brain took more than 0,01\nzeptosecond to sort your orders according\nto the situation we would be dead!";
				
				hasClicked = false;
			}
			else
			if (dialogIndex == 4 && hasClicked == true)
			{
				fadeInAll = true;
				sela = 1;
				whosTalking = 2;
				
				guiDialogText.text = "\nYer borin'! Shuddup and upgrade the ship!";
				
				hasClicked = false;
			}
			
			// A click past the last line reports 2 and starts the close fade.
			if (dialogIndex == 5 && hasClicked == true)
			{
				guiDialogText.text  = string.Empty;
				bottetar.Play("BotteOut");
				selavatar.Play("SelaOut");
				
				whichDialog = 0;              // Dialog opened=1, closed=0
				whosTalking = 8;              // Nobody is talking = 8
				dialogIndex = 0;              // We re-initialize the index counter
				closeAll	= true;
				levelManager.dialogEnd = 2;
				
				hasClicked = false;
				
				// Resume!
				pausable.inDialog = false;
			}
		}
		// End of the input option ^
	}	// End of the update function
} // End of the class
