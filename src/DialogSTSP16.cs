/*
 * Runs a two-character dialog overlay and damage warnings from one per-frame Update, using integer
 * fields as one-shot commands. The chapter blocks below, and any code that sets these public
 * fields, write values into hurt, whichDialog, talkOrExclam, whosTalking and fadeInAll. Update
 * applies each command, then sets the field to a resting value (9, 6 or 0) so it acts only once.
 * One timer, waitASec, both keeps damage messages on screen and blocks input just after a line
 * appears. A chapter ends by writing its number to levelManager.dialogEnd and clearing
 * pausable.inDialog.
 */
using UnityEngine;

[System.Serializable]
public class DialogSTSP16 : MonoBehaviour {
	
	public Level16Waves			levelManager;
	/// <summary>
	/// Chapter to play: 1, 2 and 3 run the scripted blocks at the end of Update, and 0 means no
	/// dialog. Any nonzero value turns on the skip and advance buttons.
	/// </summary>
	public int					whichDialog;
	/// <summary>
	/// Marker command: 0 hides all markers, 1 shows talk, 2 bigExclam, 3 exclam, 4 think and 5
	/// tapSwitch. Once applied it becomes 6, which matches no branch.
	/// </summary>
	public int					talkOrExclam				= 0;
	public GUIText				guiDialogText;
	public GUIText				guiNames;
	/// <summary>
	/// Damage command: 1, 2, 3, 4 and 6 each show a message, and 9 means a message is waiting for
	/// waitASec to pass.
	/// </summary>
	public int					hurt						= 0;
	public bool					fadeInAll					= false;
	
	public Renderer				dialogAlpha;
	public Transform			skullCursor;
	
	
	public Transform			bigExclam;
	public Transform			exclam;
	public Transform			talk;
	
	public Transform			tapSwitch;
	
	public Transform			think;
	private int					sela						= 0;
	
	public Transform			selaHappy;
	public Transform			selaShock;
	public Transform			selaTroll;
	public Transform			selaYAAAR;
	
	public Animation			selavatar;
	
	public Animation			bottetar;
	public Animation			bunnytar;
	
	public AudioClip			next;
	
	/// <summary>
	/// Each flag stays false while its material fades in and becomes true once its alpha reaches 1.
	/// </summary>
	private bool				talkIsOpaque				= true;
	private bool				guinameIsOpaque				= true;
	private bool				guiTextIsOpaque				= true;
	/// <summary>
	/// Speaker command: 1 and 3 show BOTTE, 2 shows SELA with the face chosen by sela, and 8 clears
	/// the faces and returns to 0. Handled values become 9 so they act once.
	/// </summary>
	private int					whosTalking					= 0;
	
	private int					dialogIndex					= 0;
	public	 bool				closeAll					= false;
	
	/// <summary>
	/// A SlowHalf press sets this, and the chapter block that shows the next line clears it. Each
	/// press therefore moves exactly one line, and further presses are ignored until then.
	/// </summary>
	private bool				hasClicked					= false;
	
	public scriptPause			pausable;
	
	private Transform			tr;
	
	/// <summary>
	/// Time.time before which damage messages stay up and input is ignored.
	/// </summary>
	private float				waitASec					= 0;
	
	public void Awake () {
		tr = transform;
	}
	
	/// <summary>
	/// Material.color returns a struct copy, so the copy is changed and written back. The other
	/// helpers do the same with Vector3.
	/// </summary>
	private static void SetAlpha (Material mat, float alpha) {
		Color color = mat.color;
		color.a = alpha;
		mat.color = color;
	}
	
	private static void SetLocalY (Transform target, float y) {
		Vector3 pos = target.localPosition;
		pos.y = y;
		target.localPosition = pos;
	}
	
	private static void SetScaleX (Transform target, float x) {
		Vector3 scale = target.localScale;
		scale.x = x;
		target.localScale = scale;
	}
	
	private static void SetPositionX (Transform target, float x) {
		Vector3 pos = target.position;
		pos.x = x;
		target.position = pos;
	}
	
	/// <summary>
	/// Steps run in a fixed order: damage, fade out, speaker, fade in, markers, input, chapters.
	/// Commands that the chapter blocks write take effect on the next frame.
	/// </summary>
	public void Update () {
		
		// damage
		if (hurt == 1) {
			
			// Each damage case shows the exclam marker, brings in Botte, makes the box and name
			// fully visible and starts a hold of 2 s (3 s for case 4, 6 s for case 6).
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OW!";
			
			waitASec = Time.time + 2;
			hurt = 9;
			
		}
		else if (hurt == 2) {
			
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OUCH!!\n2 LIVES LEFT!";
			
			waitASec = Time.time + 2;
			hurt = 9;
			
		}
		else if (hurt == 3) {
			
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "DANGER!!\n1 LIFE LEFT!";
			
			waitASec = Time.time + 2;
			hurt = 9;
			
		}
		else if (hurt == 4) {
			
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OUT OF JUICE!!";
			
			waitASec = Time.time + 3;
			hurt = 9;
			
		}
		else if (hurt == 6) {
			
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "USE THE\nLIGHTNING CANON!";
			
			waitASec = Time.time + 6;
			hurt = 9;
			
		}
		else if (hurt == 9) {
			// Example: hurt set to 1 at Time.time 10 keeps the message until just after 12, then
			// Botte leaves and closeAll fades everything out.
			if (Time.time > waitASec) {
				waitASec = 0;
				bottetar.Play("BotteOut");
				closeAll = true;
				hurt = 0;
			}
		}
		// end damage
		
		
		// if close all
		if (closeAll == true)
			if (dialogAlpha.material.color.a > 0) {
				// Alpha falls by 1 per second of frame time, so an opaque box fades in about a
				// second. Only dialogAlpha decides when the fade is done.
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1 * Time.deltaTime);
				SetAlpha(guiNames.material, guiNames.material.color.a - 1 * Time.deltaTime);
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1 * Time.deltaTime);
				
			}
			else {
				talkOrExclam = 0;
				closeAll = false;
			}
		// end if close all
		
		
		// who current talking ?
		if (whosTalking == 8) {
			// Hides every Sela face and turns the box toward Botte. Going back to 0 lets the next
			// chapter's opening line fire.
			guiNames.text = "";
			
			SetLocalY(selaHappy, 15);
			SetLocalY(selaShock, 15);
			SetLocalY(selaTroll, 15);
			SetLocalY(selaYAAAR, 15);
			
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, .292f);
			
			whosTalking = 0;
		}
		else if (whosTalking == 1) {
			guiNames.text = "BOTTE";
			
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, .292f);
			whosTalking = 9;
		}
		else if (whosTalking == 2) {
			guiNames.text = "SELA";
			
			// The face that matches sela sits at local Y 0 and the rest move to 15. With sela 0
			// all four are hidden.
			if (sela == 0) {
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
				
			}
			else if (sela == 1) {
				SetLocalY(selaHappy, 0);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if (sela == 2) {
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 0);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if (sela == 3) {
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 0);
				SetLocalY(selaYAAAR, 15);
			}
			else if (sela == 4) {
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 0);
			}
			
			
			SetScaleX(tr, 1);
			SetPositionX(guiNames.transform, .71f);
			// sela is reset after each use, so every Sela line must set it again before it sets
			// whosTalking to 2.
			sela = 0;
			whosTalking = 9;
		}
		else if (whosTalking == 3) {
			guiNames.text = "BOTTE";
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, .292f);
			whosTalking = 9;
		}
		
		
		// FADE IN ALL
		if (fadeInAll == true && closeAll == false) {
			
			// Alphas start at 0 and the blocks below add deltaTime each frame, about 1/60 at 60
			// fps, so they reach 1 in roughly a second. All of this waits while closeAll is fading
			// out.
			SetAlpha(guiDialogText.material, 0);
			SetAlpha(guiNames.material, 0);
			SetAlpha(dialogAlpha.material, 0);
			
			guiTextIsOpaque					= false;
			guinameIsOpaque					= false;
			talkIsOpaque					= false;
			
			fadeInAll = false;
		}
		
		if (guiTextIsOpaque == false && closeAll == false) {
			if (guiDialogText.material.color.a < 1) {
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1 * Time.deltaTime);
			}
			else {
				guiTextIsOpaque = true;
			}
		}
		
		if (guinameIsOpaque == false && closeAll == false) {
			if (guiNames.material.color.a < 1) {
				SetAlpha(guiNames.material, guiNames.material.color.a + 1 * Time.deltaTime);
			}
			else {
				guinameIsOpaque = true;
			}
		}
		
		
		if (talkIsOpaque == false && closeAll == false) {
			if (dialogAlpha.material.color.a < 1) {
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
			}
			else {
				talkIsOpaque = true;
			}
		}
		
		
		// end fade in all
		
		
		// select markers to see
		if (talkOrExclam == 1) {
			// The marker shown sits at local Y 0, and hidden ones move to -190.
			SetLocalY(talk, 0);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 2) {
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, 0);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 3) {
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, 0);
			SetLocalY(think, -190);
			
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 4) {
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, 0);
			
			
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 5) {
			// Shows tapSwitch, brings in Botte and clears the box alpha. Only case 0 moves
			// tapSwitch back down.
			bottetar.Play("BotteIn");
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(tapSwitch, 0);
			
			SetLocalY(think, -190);
			
			SetAlpha(dialogAlpha.material, 0);
			
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 0) {
			
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			SetLocalY(tapSwitch, -190);
			talkOrExclam = 6;
		}
		
		
		// for chapter 1
		if (whichDialog != 0 && hasClicked == false && Time.time > waitASec) 
		if (Input.GetButtonUp("ELight")) {
			// Releasing ELight skips the rest of the chapter with the same cleanup as its last
			// line. whichDialog goes to levelManager before it is cleared.
			guiDialogText.text 	= "";
			bottetar.Play("BotteOut");
			selavatar.Play("SelaOut");
			
			levelManager.dialogEnd = whichDialog;
			
			whichDialog	= 0;
			
			whosTalking = 8;
			dialogIndex = 0;
			closeAll	= true;
			
			pausable.inDialog = false;
			hasClicked 	= false;
			
		}
		else if (Input.GetButtonDown("SlowHalf")) {
		
			if (!audio.isPlaying) {
				audio.clip = next;
				audio.Play();
			}
			// Clearing the alphas lets the next line appear through fadeInAll. The 0.2 s wait
			// blocks a second press right away.
			waitASec = Time.time + .2f;
			dialogIndex ++;
			
			SetAlpha(guiDialogText.material, 0);
			SetAlpha(dialogAlpha.material, 0);
			SetAlpha(guiNames.material, 0);
			
			hasClicked = true;
		}
		
		if (whichDialog == 1) {
			
			// PART 1
			if (dialogIndex == 0 && whosTalking == 0) {
				
				// The opening line runs only while whosTalking is 0, and setting it to 3 below
				// stops it repeating. The 1 s wait blocks presses while the avatars slide in.
				if (pausable.inDialog != true) pausable.inDialog = true;
				
				waitASec = Time.time + 1;
				
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				guiDialogText.text = "\nOkay I think I've got a planet!";
				
				whosTalking			= 3;
				
			}
			
			// PART 2
			if (dialogIndex == 1 && hasClicked == true) {
				fadeInAll			= true;
				talkOrExclam		= 1;
				sela				= 1;
				whosTalking			= 2;
				guiDialogText.text 	= "\nYOHOHOHO! TIME FOR BOOTY!!";
				
				// The marker step reads only this last value, so bigExclam is shown.
				talkOrExclam 		= 2;
				
				hasClicked 			= false;
			}
			
			// PART 3
			if (dialogIndex == 2 && hasClicked == true) {
				fadeInAll			= true;
				talkOrExclam 		= 2;
				whosTalking			= 3;
				guiDialogText.text 	= "\nWhy must I obey you?...";
				
				talkOrExclam 		= 2;
				hasClicked 			= false;
			}
			
			// close up
			if (dialogIndex == 3 && hasClicked == true) {
				
				// The fourth line closes the chapter: the avatars leave, whosTalking 8 resets the
				// faces, closeAll fades out and dialogEnd reports chapter 1.
				guiDialogText.text 	= "";
				bottetar.Play("BotteOut");
				selavatar.Play("SelaOut");
				whichDialog			= 0;
	
				whosTalking 		= 8;
				dialogIndex 		= 0;
				closeAll			= true;
				levelManager.dialogEnd = 1;
				
				
				hasClicked = false;
				pausable.inDialog = false;

			}
			
			
			
		}
		
		
		// for chapter 2
		if (whichDialog == 2) 
		if (dialogIndex == 0) {
			// As in chapter 1, checking whosTalking makes the opening line fire once. Here Botte
			// speaks, so sela has no effect until a line sets whosTalking to 2.
			if (whosTalking == 0) {
				
				if (pausable.inDialog != true) pausable.inDialog = true;
				
				waitASec = Time.time + 1;
				
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				
				guiDialogText.text 	= "\nBig alien detected!";
				sela 				= 2;
				whosTalking 		= 1;
			}
			
			
			
		}
		else if (dialogIndex == 1 && hasClicked == true) {
			// begin
			fadeInAll					= true;
			talkOrExclam 				= 2;
			sela						= 2;
			whosTalking					= 2;
			
			guiDialogText.text 			= "\nWOAH!!";
			
			hasClicked 					= false;
		}
		else if (dialogIndex == 2 && hasClicked == true) {
			// begin
			fadeInAll					= true;
			sela						= 1;
			whosTalking					= 2;
			
			guiDialogText.text 			= "\nA BIG CRAPPY ALIEN!! SHOOT AWAY!!";
			
			hasClicked 					= false;
		}
		else if (dialogIndex == 3 && hasClicked == true) {

			
			guiDialogText.text 	= "";
			bottetar.Play("BotteOut");
			selavatar.Play("SelaOut");
			whichDialog			= 0;

			whosTalking 		= 8;
			dialogIndex 		= 0;
			closeAll			= true;
			levelManager.dialogEnd = 2;
			
			hasClicked = false;
			pausable.inDialog = false;

		}
		
		
		// for chapter 3
		if (whichDialog == 3) 
		if (dialogIndex == 0) {
			if (whosTalking == 0) {
				
				if (pausable.inDialog != true) pausable.inDialog = true;
				
				waitASec = Time.time + 1;
				
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				
				// Sela opens this chapter, so her face (4) and speaker (2) are set together.
				sela				= 4;
				guiDialogText.text 	= "\nHAHAHAHAHA!! Awesome!";
				whosTalking			= 2;
			}
		}
		else if (dialogIndex == 1 && hasClicked == true) {
			// begin
			fadeInAll						= true;
			talkOrExclam				= 2;
			whosTalking					= 1;
			
			guiDialogText.text 			= "\nApproaching planet.";
			
			hasClicked 					= false;
		}
		else if (dialogIndex == 2 && hasClicked == true) {
			// begin
			fadeInAll					= true;
			
			sela						= 2;
			whosTalking					= 2;
			
			guiDialogText.text 			= "\nAlright! Let's end this now!";
			
			hasClicked 					= false;
		}
		else if (dialogIndex == 3 && hasClicked == true) {

			
			// This chapter closes the same way as the others and reports 3 to levelManager.
			guiDialogText.text 	= "";
			bottetar.Play("BotteOut");
			selavatar.Play("SelaOut");
			whichDialog			= 0;

			whosTalking 		= 8;
			dialogIndex 		= 0;
			closeAll			= true;
			levelManager.dialogEnd = 3;
			
			hasClicked = false;
			pausable.inDialog = false;
		}
		
		
		
		
	
	}
	
}
