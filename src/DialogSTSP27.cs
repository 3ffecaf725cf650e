/*
 * Drives the dialog overlay each frame: it shows short damage and hint messages when hurt is set,
 * plays two scripted conversations chosen by whichDialog, and fades the panel, names and line text
 * in and out. Requests arrive through the public hurt, whichDialog, talkOrExclam and fadeInAll
 * fields. Update applies each request once, then moves its code to an idle value so it is not
 * replayed. Clicks advance dialogIndex and raise hasClicked, which the conversation steps consume;
 * on exit the conversation number goes to levelManager.dialogEnd and pausable.inDialog is cleared.
 */
using UnityEngine;

[System.Serializable]
public class DialogSTSP27 : MonoBehaviour {
	public Level27Waves levelManager;
	/// <summary>
	/// Conversation to play: 1 or 2 run the scripts at the end of Update, 0 means none, and input
	/// is read only while it is non-zero.
	/// </summary>
	public int whichDialog;
	/// <summary>
	/// Box request: 0 hides every box including tapSwitch, 1 talk, 2 bigExclam, 3 exclam, 4 think,
	/// 5 tapSwitch; Update applies it once and sets it to 6, the idle value.
	/// </summary>
	public int talkOrExclam;
	public GUIText guiDialogText;
	public GUIText guiNames;
	/// <summary>
	/// Message request: 1, 2, 3, 4 and 6 each show a line in the names text and start a timer, 9
	/// waits for that timer and then closes the overlay, and other values do nothing.
	/// </summary>
	public int hurt = 0;
	public bool fadeInAll;
	public Renderer dialogAlpha;
	public Transform skullCursor;
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	public Transform tapSwitch;
	public Transform think;
	/// <summary>
	/// Sela face for the next whosTalking 2 frame: 1 happy, 2 shock, 3 troll, 4 YAAAR, 0 none; it
	/// is reset to 0 after use.
	/// </summary>
	private int sela = 0;
	public Transform selaHappy;
	public Transform selaShock;
	public Transform selaTroll;
	public Transform selaYAAAR;
	public Animation selavatar;
	public Animation bottetar;
	public Animation bunnytar;
	public AudioClip next;
	public bool closeAll;
	public scriptPause pausable;
	private bool talkIsOpaque = true;
	private bool guinameIsOpaque = true;
	private bool guiTextIsOpaque = true;
	/// <summary>
	/// Speaker request: 1 BOTTE, 2 SELA, 3 BADA, 8 clear; handled values become 9, except 8, which
	/// becomes 0, the state a conversation opening waits for.
	/// </summary>
	private int whosTalking = 0;
	private int dialogIndex = 0;
	/// <summary>
	/// Set by a SlowHalf click and cleared by the conversation step that consumes it, so one click
	/// is handled by one step and further input waits until then.
	/// </summary>
	private bool hasClicked = false;
	private Transform tr;
	/// <summary>
	/// Time.time deadline shared by message timeouts and the input lock; input is read only after
	/// it has passed.
	/// </summary>
	private float waitASec = 0;
	
	/// <summary>
	/// Color and Vector3 are structs, so each helper edits a copy and assigns it back, since a
	/// field of a struct returned by a property cannot be set in place.
	/// </summary>
	private static void SetAlpha(Material mat, float alpha) {
		Color c = mat.color;
		c.a = alpha;
		mat.color = c;
	}
	
	private static void SetLocalY(Transform t, float y) {
		Vector3 p = t.localPosition;
		p.y = y;
		t.localPosition = p;
	}
	
	private static void SetLocalScaleX(Transform t, float x) {
		Vector3 s = t.localScale;
		s.x = x;
		t.localScale = s;
	}
	
	private static void SetPositionX(Transform t, float x) {
		Vector3 p = t.position;
		p.x = x;
		t.position = p;
	}
	
	public void Awake() {
		// Cached transform whose x scale is set to -1 for BOTTE, BADA and clear, and 1 for SELA.
		tr = transform;
	}
	
	public void Update () {
		// Each message shows the exclam box, brings Botte in, and sets the panel and names to full
		// alpha at once before moving to 9; for example, hurt 4 at Time.time 10 sets the deadline
		// to 13.
		if (hurt == 1) {
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OW!";
			waitASec = Time.time + 2;
			hurt = 9;
		}
		else if (hurt == 2) {
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OUCH!!\n2 LIVES LEFT!";
			waitASec = Time.time + 2;
			hurt = 9;
		}
		else if (hurt == 3) {
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "DANGER!!\n1 LIFE LEFT!";
			waitASec = Time.time + 2;
			hurt = 9;
		}
		else if (hurt == 4) {
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OVERHEAT!!";
			waitASec = Time.time + 3;
			hurt = 9;
		}
		else if (hurt == 6) {
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "USE THE\nLIGHTNING CANON!";
			waitASec = Time.time + 6;
			hurt = 9;
		}
		else if (hurt == 9) {
			// After the deadline it plays BotteOut and starts the close fade; hurt returns to 0 so
			// a new message can be requested.
			if (Time.time > waitASec) {
				waitASec = 0;
				bottetar.Play ("BotteOut");
				closeAll = true;
				hurt = 0;
			}
		}
		if (closeAll == true){
			// Fades the three alphas by one unit per second, about 0.017 per frame at 60 fps; only
			// the panel's alpha ends the fade, after which talkOrExclam 0 hides every box.
			if (dialogAlpha.material.color.a > 0){
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1 * Time.deltaTime);
				SetAlpha(guiNames.material, guiNames.material.color.a - 1 * Time.deltaTime);
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1 * Time.deltaTime);
			}
			else {
				talkOrExclam = 0;
				closeAll = false;
			}
		}
		// Speaker changes run before the conversation steps, so a speaker set by a step is applied
		// on the next frame.
		if (whosTalking == 8) {
			//select none
			guiNames.text = string.Empty;
			SetLocalY(selaHappy, 15);
			SetLocalY(selaShock, 15);
			SetLocalY(selaTroll, 15);
			SetLocalY(selaYAAAR, 15);
			SetLocalScaleX(tr, -1);
			// GUIText positions are viewport fractions, so 0.292 and 0.71 put the names toward the
			// left or right of the screen.
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 0;
		}
		else if (whosTalking == 1) {
			//select botte
			guiNames.text = "BOTTE";
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 9;
		}
		else if (whosTalking == 2) {
			//select sela
			guiNames.text = "SELA";
			// A hidden face sits at local y 15 and a shown one at 0; sela 0 hides them all.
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
			SetLocalScaleX(tr, 1);
			SetPositionX(guiNames.transform, 0.71f);
			sela = 0;
			whosTalking = 9;
		}
		else if (whosTalking == 3) {
			//select bada
			guiNames.text = "BADA";
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 9;
		}
		
		// Zeroes all three alphas and marks them non-opaque so the blocks below ramp each back to
		// 1 over about one second; while closeAll is set the fade-in waits.
		if (fadeInAll == true && closeAll == false) {
			SetAlpha(guiDialogText.material, 0);
			SetAlpha(guiNames.material, 0);
			SetAlpha(dialogAlpha.material, 0);
			guiTextIsOpaque = false;
			guinameIsOpaque = false;
			talkIsOpaque = false;
			fadeInAll = false;
		}
		//guiDialogText
		if (guiTextIsOpaque == false && closeAll == false) {
			if (guiDialogText.material.color.a < 1) {
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1 * Time.deltaTime);
			}
			else guiTextIsOpaque = true;
		}
		//guinames
		if (guinameIsOpaque == false && closeAll == false) {
			if (guiNames.material.color.a < 1) {
				SetAlpha(guiNames.material, guiNames.material.color.a + 1 * Time.deltaTime);
			}
			else guinameIsOpaque = true;
		}
		//dialogalpha
		if (talkIsOpaque == false && closeAll == false) {
			if (dialogAlpha.material.color.a < 1) {
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
			}
			else talkIsOpaque = true;
		}
		
		//talkOrExclam controls boxes
		if (talkOrExclam == 1) {
			// Moves the chosen box to local y 0 and the rest to -190; requests 1 to 4 leave
			// tapSwitch where it is.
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
			// Shows only tapSwitch as Botte enters, with the panel alpha cleared.
			bottetar.Play ("BotteIn");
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
		// Input needs an active conversation, no pending click and an expired waitASec lock.
		if (whichDialog != 0 && hasClicked == false) {
			if (Time.time > waitASec) {
				// ELight skips the rest with the same teardown as a script's last step, reporting
				// whichDialog as the finished conversation.
				if (Input.GetButtonUp("ELight")) { 
					//exit from dialog
					guiDialogText.text = string.Empty;
					bottetar.Play ("BotteOut");
					selavatar.Play ("SelaOut");
					levelManager.dialogEnd = whichDialog;
					whichDialog = 0;
					whosTalking = 8;
					dialogIndex = 0;
					closeAll = true;
					pausable.inDialog = false;
					hasClicked = false;
				}
				else if (Input.GetButtonDown("SlowHalf")) { 
					// The click sound is not restarted while it is still playing.
					if (!audio.isPlaying) {
						audio.clip = next;
						audio.Play();
					}
					// The 0.2 second lock stops one press from advancing two steps; alphas are
					// zeroed so the next line stays hidden until a step fades it in.
					waitASec = Time.time + 0.2f;
					dialogIndex++;
					SetAlpha(guiDialogText.material, 0);
					SetAlpha(dialogAlpha.material, 0);
					SetAlpha(guiNames.material, 0);
					hasClicked = true;
				}
			}
		}
		//part1
		if (whichDialog == 1) {
			// The opening runs only while whosTalking is 0, after a clear; setting it to 2 makes
			// the next frame show Sela and switch to 9, so this block does not repeat. The
			// one-second lock keeps a click from skipping it while the avatars enter.
			if (dialogIndex == 0 && whosTalking == 0) {
				if (pausable.inDialog == false)
					pausable.inDialog = true;
				waitASec = Time.time + 1;
				selavatar.Play ("SelaIn");
				bottetar.Play ("BotteIn");
				sela = 3;
				guiDialogText.text = "\nDo I need to say anything?";
				whosTalking = 2;
			}
			// Each later step needs a fresh click at its dialogIndex and clears hasClicked.
			if (dialogIndex == 1 && hasClicked == true) {
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nOkay okay, shuddup\nand get back to work, right?";
				hasClicked = false;
			}
			// Last step: hides the avatars, clears the speaker, starts the close fade and reports
			// conversation 1.
			if (dialogIndex == 2 && hasClicked == true) {
				guiDialogText.text = string.Empty;
				bottetar.Play ("BotteOut");
				selavatar.Play ("SelaOut");
				whichDialog = 0;
				whosTalking = 8;
				dialogIndex = 0;
				closeAll = true;
				levelManager.dialogEnd = 1;
				hasClicked = false;
				pausable.inDialog = false;
			}
		}		
		//part2
		if (whichDialog == 2) {
			// Same opening as part 1, with Sela's YAAAR face.
			if (dialogIndex == 0 && whosTalking == 0) {
				if (pausable.inDialog == false)
					pausable.inDialog = true;
				waitASec = Time.time + 1;
				selavatar.Play ("SelaIn");
				bottetar.Play ("BotteIn");
				guiDialogText.text = "\nAlright! Me ship needs MAX UPGRADES!\nBOTTE, CYBER PYRACY TIME!!";
				sela = 4;
				whosTalking = 2;
			}
			if (dialogIndex == 1 && hasClicked == true) {
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nI already told you, you've got to buy it!\nYou CAN'T just download physical hardware!\nExcept in science fiction video games maybe!";
				hasClicked = false;
			}
			else if (dialogIndex == 2 && hasClicked == true) {
				fadeInAll = true;
				sela = 4;
				whosTalking = 2;
				guiDialogText.text = "\nYARRR, The stuff better be worth buyin'!\nYAAARR!! It's okay if it be worth it!";
				hasClicked = false;
			}
			else if (dialogIndex == 3 && hasClicked == true) {
				guiDialogText.text = string.Empty;
				bottetar.Play ("BotteOut");
				selavatar.Play ("SelaOut");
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
