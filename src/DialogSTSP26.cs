using UnityEngine;
	
/// <summary>
/// The in game dialog/cutscene player for scripted dialog happening during level 26.
/// Also shows the short hurt/warning messages of the level.
/// </summary>	
[System.Serializable]
public class DialogSTSP26 : MonoBehaviour {
	// the level manager for inter-script communication
	public Level26Waves levelManager;
	// which dialog to display, the main logistic of the scirpt.
	public int whichDialog = 0;
	// the animations for talk button OR exclam bubble OR dark dialog panal
	public int talkOrExclam = 0;
	// the dialog
	public GUIText guiDialogText;
	// the name of who is talking
	public GUIText guiNames;
	// an int for a apparition 
	public int hurt = 0;
	// used to fade in all the gui elements since is not fading in with rest of scene
	public bool fadeInAll = false;
	// dark dialog panal
	public Renderer dialogAlpha;	
	public Transform skullCursor;
	// animation
	public Transform bigExclam;
	// animation
	public Transform exclam;
	// Animation
	public Transform talk;
	// animation for tab 
	public Transform tapSwitch;
	// animation
	public Transform think;
	// Sela mode for facial animations
	int sela = 0;
	// Sela happy
	public Transform selaHappy;
	// Sela shocked
	public Transform selaShock;
	// Sela trolling
	public Transform selaTroll;
	// Sela reza
	public Transform selaYAAAR;
	// the sela animation
	public Animation selavatar;
	// the botte animation
	public Animation bottetar;
	// the bunny animation
	public Animation bunnytar;
	//next sound for dialog
	public AudioClip next;
	// a bool to confirm once every other animation has faded to close the animation
	public bool closeAll = false;
	// scriptPause, to pause while in dialog
	public scriptPause pausable;
	private bool talkIsOpaque = true;
	private bool guinameIsOpaque = true;
	private bool guiTextIsOpaque = true;
	// used to make sure the right character is talking and only that character during dialog
	private int whosTalking = 0;
	private int dialogIndex = 0;
	// check if has clicked for next scene to loop, cannot spam next
	private bool hasClicked = false;
	// used to modify rotation and other transfomr modifications
	private Transform tr;
	// to wait a second
	private float waitASec = 0f;
	
	// allocate transform variable, on awake
	public void Awake () {
		tr = transform;
	}
		
	void Update () {
		// if dialog is to show up when hurt
		if (hurt == 1) {
			// playe right animation
			talkOrExclam = 3;
			// Each hurt value shows its message with the small exclam bubble (state 3) at full
			// opacity. It then moves to state 9 so the setup runs only once.
			bottetar.Play("BotteIn");
			// show the red layer so text is clearn is legiile
	        Color tmp = dialogAlpha.material.color; tmp.a = 1; dialogAlpha.material.color = tmp; 

			// show gui element with a WOW
	        Color tmp2 = guiNames.material.color; tmp2.a = 1; guiNames.material.color = tmp2;  
			guiNames.text = "OW!";
			waitASec = Time.time + 2.0f;
			hurt = 9;
		} else if (hurt == 2) {
			// hover in certain animation
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			// show the red layer so text is clearn is legiile
	        Color tmp = dialogAlpha.material.color; tmp.a = 1; dialogAlpha.material.color = tmp; 
	        Color tmp2 = guiNames.material.color; tmp2.a = 1; guiNames.material.color = tmp2; 
			guiNames.text = "OUCH!!\n2 LIVES LEFT!";
			waitASec = Time.time + 2.0f;
			hurt = 9;
		} else if (hurt == 3) {
			// hover in certain animation
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			// show the red layer so text is clearn is legiile
	        Color tmp = dialogAlpha.material.color; tmp.a = 1; dialogAlpha.material.color = tmp; 
	        Color tmp2 = guiNames.material.color; tmp2.a = 1; guiNames.material.color = tmp2; 
			guiNames.text = "DANGER!!\n1 LIFE LEFT!";
			waitASec = Time.time + 2.0f;
			hurt = 9;
		} else if (hurt == 4) {
			// hover in certain animation
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			// show the red layer so text is clearn is legiile
	        Color tmp = dialogAlpha.material.color; tmp.a = 1; dialogAlpha.material.color = tmp; 
	        Color tmp2 = guiNames.material.color; tmp2.a = 1; guiNames.material.color = tmp2;
			guiNames.text = "OVERHEAT!!";
			waitASec = Time.time + 3.0f;
			hurt = 9;
		} else if (hurt == 6) {
			// hover in certain animation
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			// show the red layer so text is clearn is legiile
	        Color tmp = dialogAlpha.material.color; tmp.a = 1; dialogAlpha.material.color = tmp; 
	        Color tmp2 = guiNames.material.color; tmp2.a = 1; guiNames.material.color = tmp2; 
			guiNames.text = "USE THE\nLIGHTNING CANON!";
			waitASec = Time.time + 6.0f;
			hurt = 9;
		} else if (hurt == 9 && Time.time > waitASec) {
			waitASec = 0;
			bottetar.Play("BotteOut");
			closeAll = true;
			hurt = 0;
		}
		// if to close all, reduces opacity to 0
		if (closeAll == true) {
			// The panel alpha alone decides when closing ends. The name and text fade at the same
			// rate, so they reach zero in the same frame when they start no higher than the panel.
			if (dialogAlpha.material.color.a > 0) {
				// At a rate of 1 per second, a fully opaque panel takes about one second to close.
				// Alpha can end slightly below zero on the last frame.
				Color tmp = dialogAlpha.material.color; tmp.a = dialogAlpha.material.color.a - 1 * Time.deltaTime; 
				dialogAlpha.material.color = tmp;

				Color tmp2 = guiNames.material.color; tmp2.a = guiNames.material.color.a - 1 * Time.deltaTime; 
				guiNames.material.color = tmp2;

				Color tmp3 = guiDialogText.material.color; tmp3.a = guiDialogText.material.color.a - 1 * Time.deltaTime; 
				guiDialogText.material.color = tmp3;
			} else {
				// Back to state 0 so the next frame hides every bubble and the tap switch.
				// closeAll is cleared only after that.
				talkOrExclam = 0;
				closeAll = false;
			}
		}
		// the chicken who is talking is based on facial expressions
		if (whosTalking == 8) {
			guiNames.text = string.Empty;
			Vector3 tmp = selaHappy.localPosition; tmp.y = 15;
			selaHappy.localPosition = tmp;
			Vector3 tmp2 = selaShock.localPosition; tmp2.y = 15;
			selaShock.localPosition = tmp2;
			Vector3 tmp3 = selaTroll.localPosition; tmp3.y = 15;
			selaTroll.localPosition = tmp3;
			Vector3 tmp4 = selaYAAAR.localPosition; tmp4.y = 15;
			selaYAAAR.localPosition = tmp4;
			Vector3 tmp5 = tr.localScale; tmp5.x = -1; tr.localScale = tmp5;
			Vector3 tmp6 = guiNames.transform.position; tmp6.x = 0.292f; guiNames.transform.position = tmp6;
			whosTalking = 0;
		} else if (whosTalking == 1) {
			guiNames.text = "BOTTE";
			Vector3 tmp = tr.localScale; tmp.x = -1; tr.localScale = tmp; 
			Vector3 tmp2 = guiNames.transform.position; tmp2.x = 0.292f; guiNames.transform.position = tmp2;
			// 9 is the idle state, so names and layout are applied once per line and not every
			// frame.
			whosTalking = 9;
		} else if (whosTalking == 2) {
			guiNames.text = "SELA";
			// chicken has sela's facials & 
			if (sela == 0) {
				Vector3 tmp = selaHappy.localPosition; tmp.y = 15;
				selaHappy.localPosition = tmp;
				Vector3 tmp2 = selaShock.localPosition; tmp2.y = 15;
				selaShock.localPosition = tmp2;
				Vector3 tmp3 = selaTroll.localPosition; tmp3.y = 15;
				selaTroll.localPosition = tmp3;
				Vector3 tmp4 = selaYAAAR.localPosition; tmp4.y = 15;
				selaYAAAR.localPosition = tmp4;
			} else if (sela == 1) {
				Vector3 tmp = selaHappy.localPosition; tmp.y = 0;
				selaHappy.localPosition = tmp;
				Vector3 tmp2 = selaShock.localPosition; tmp2.y = 15;
				selaShock.localPosition = tmp2;
				Vector3 tmp3 = selaTroll.localPosition; tmp3.y = 15;
				selaTroll.localPosition = tmp3;
				Vector3 tmp4 = selaYAAAR.localPosition; tmp4.y = 15;
				selaYAAAR.localPosition = tmp4;
			} else if (sela == 2) {
				Vector3 tmp = selaHappy.localPosition; tmp.y = 15;
				selaHappy.localPosition = tmp;
				Vector3 tmp2 = selaShock.localPosition; tmp2.y = 0;
				selaShock.localPosition = tmp2;
				Vector3 tmp3 = selaTroll.localPosition; tmp3.y = 15;
				selaTroll.localPosition = tmp3;
				Vector3 tmp4 = selaYAAAR.localPosition; tmp4.y = 15;
				selaYAAAR.localPosition = tmp4;
			} else if (sela == 3) {
				Vector3 tmp = selaHappy.localPosition; tmp.y = 15;
				selaHappy.localPosition = tmp;
				Vector3 tmp2 = selaShock.localPosition; tmp2.y = 15;
				selaShock.localPosition = tmp2;
				Vector3 tmp3 = selaTroll.localPosition; tmp3.y = 0;
				selaTroll.localPosition = tmp3;
				Vector3 tmp4 = selaYAAAR.localPosition; tmp4.y = 15;
				selaYAAAR.localPosition = tmp4;
			} else if (sela == 4) {
				Vector3 tmp = selaHappy.localPosition; tmp.y = 15;
				selaHappy.localPosition = tmp;
				Vector3 tmp2 = selaShock.localPosition; tmp2.y = 15;
				selaShock.localPosition = tmp2;
				Vector3 tmp3 = selaTroll.localPosition; tmp3.y = 15;
				selaTroll.localPosition = tmp3;
				Vector3 tmp4 = selaYAAAR.localPosition; tmp4.y = 0;
				selaYAAAR.localPosition = tmp4;
			}
			// Sela's lines mirror the whole object (x scale 1) and move the name label to the
			// right side. Botte and Bada use x scale -1 and the left side at 0.292.
			Vector3 tmp5 = tr.localScale; tmp5.x = 1; tr.localScale = tmp5;
			Vector3 tmp6 = guiNames.transform.position; tmp6.x = 0.71f; guiNames.transform.position = tmp6; 
			// The face choice is used once per line. Each line must set sela again before setting
			// whosTalking to 2, or no face shows.
			sela = 0;
			whosTalking = 9;
		} else if (whosTalking == 3) {
			guiNames.text = "BADA";
			Vector3 tmp = tr.localScale; tmp.x = -1; tr.localScale = tmp;
			Vector3 tmp2 = guiNames.transform.position; tmp2.x = 0.292f; guiNames.transform.position = tmp2; 
			whosTalking = 9;
		}
		// as fade in all starts, while not to close all
		if (fadeInAll == true && !(closeAll)) {
			Color tmp = guiDialogText.material.color; tmp.a = 0;
			guiDialogText.material.color = tmp;
			Color tmp2 = guiNames.material.color; tmp2.a = 0;
			guiNames.material.color = tmp2;
			Color tmp3 = dialogAlpha.material.color; tmp3.a = 0;
			dialogAlpha.material.color = tmp3;
			// because another script msy close these and open them again faster, we have a failsafe protector
			guiTextIsOpaque = false;
			guinameIsOpaque = false;
			talkIsOpaque = false;
			fadeInAll = false;
		}
		// if to open gui text over time
		if (!(guiTextIsOpaque) && !(closeAll)) {
			// The fade-in runs at 1 alpha per second. Each element stops on its own flag, so one
			// finishing early does not stop the others.
			if (guiDialogText.material.color.a < 1) {
				Color tmp = guiDialogText.material.color; tmp.a = guiDialogText.material.color.a + 1 * Time.deltaTime; 
				guiDialogText.material.color = tmp;
			} else {
				guiTextIsOpaque = true;
			}
		}
		// if to open gui name text over time
		if (!(guinameIsOpaque) && !(closeAll)) {
			if (guiNames.material.color.a < 1) {
				Color tmp = guiNames.material.color; tmp.a = guiNames.material.color.a + 1 * Time.deltaTime; 
				guiNames.material.color = tmp;
			} else {
				guinameIsOpaque = true;
			}
		}
		if (!(talkIsOpaque) && !(closeAll)) {
			if (dialogAlpha.material.color.a < 1) {
				Color tmp = dialogAlpha.material.color; tmp.a = dialogAlpha.material.color.a + 1 * Time.deltaTime; 
				dialogAlpha.material.color = tmp;
			} else {
				talkIsOpaque = true;
			}
		}
		// show the type of animation for the penel
		// to close all, which is the dialog
		if (talkOrExclam == 1) {
			Vector3 tmp = talk.localPosition; tmp.y = 0;
			talk.localPosition = tmp;
			Vector3 tmp2 = bigExclam.localPosition; tmp2.y = -190;
			bigExclam.localPosition = tmp2;
			Vector3 tmp3 = exclam.localPosition; tmp3.y = -190;
			exclam.localPosition = tmp3;
			Vector3 tmp4 = think.localPosition; tmp4.y = -190;
			think.localPosition = tmp4;
			talkOrExclam = 6;
		} else if (talkOrExclam == 2) {
			Vector3 tmp = talk.localPosition; tmp.y = -190;
			talk.localPosition = tmp;
			Vector3 tmp2 = bigExclam.localPosition; tmp2.y = 0;
			// In a dialog, talkOrExclam 2 shows the big exclam bubble for Sela's line. The Botte
			// lines that pick 1 reset it to the talk bubble; dialog 2's Sela lines set none, so
			// the last bubble stays.
			bigExclam.localPosition = tmp2;
			Vector3 tmp3 = exclam.localPosition; tmp3.y = -190;
			exclam.localPosition = tmp3;
			Vector3 tmp4 = think.localPosition; tmp4.y = -190;
			think.localPosition = tmp4;
			talkOrExclam = 6;
		} else if (talkOrExclam == 3) {
			Vector3 tmp = talk.localPosition; tmp.y = -190;
			talk.localPosition = tmp;
			Vector3 tmp2 = bigExclam.localPosition; tmp2.y = -190;
			bigExclam.localPosition = tmp2;
			Vector3 tmp3 = exclam.localPosition; tmp3.y = 0;
			exclam.localPosition = tmp3;
			Vector3 tmp4 = think.localPosition; tmp4.y = -190;
			think.localPosition = tmp4;
			talkOrExclam = 6;
		} else if (talkOrExclam == 4) {
			Vector3 tmp = talk.localPosition; tmp.y = -190;
			talk.localPosition = tmp;
			Vector3 tmp2 = bigExclam.localPosition; tmp2.y = -190;
			bigExclam.localPosition = tmp2;
			Vector3 tmp3 = exclam.localPosition; tmp3.y = -190;
			exclam.localPosition = tmp3;
			Vector3 tmp4 = think.localPosition; tmp4.y = 0;
			think.localPosition = tmp4;
			talkOrExclam = 6;
		} else if (talkOrExclam == 5) {
			bottetar.Play("BotteIn");
			Vector3 tmp = talk.localPosition; tmp.y = -190;
			talk.localPosition = tmp;
			Vector3 tmp2 = bigExclam.localPosition; tmp2.y = -190;
			bigExclam.localPosition = tmp2;
			Vector3 tmp3 = exclam.localPosition; tmp3.y = -190;
			exclam.localPosition = tmp3;
			Vector3 tmp4 = tapSwitch.localPosition; tmp4.y = 0;
			tapSwitch.localPosition = tmp4;
			Vector3 tmp5 = think.localPosition; tmp5.y = -190;
			think.localPosition = tmp5;
			Color tmp6 = dialogAlpha.material.color; tmp6.a = 0; dialogAlpha.material.color = tmp6;
			talkOrExclam = 6;
		} else if (talkOrExclam == 0) {
			Vector3 tmp = talk.localPosition; tmp.y = -190;
			talk.localPosition = tmp;
			Vector3 tmp2 = bigExclam.localPosition; tmp2.y = -190;
			bigExclam.localPosition = tmp2;
			Vector3 tmp3 = exclam.localPosition; tmp3.y = -190;
			exclam.localPosition = tmp3;
			Vector3 tmp4 = think.localPosition; tmp4.y = -190;
			think.localPosition = tmp4;
			Vector3 tmp5 = tapSwitch.localPosition; tmp5.y = -190;
			tapSwitch.localPosition = tmp5;
			talkOrExclam = 6;
		}
		// talking animation
		if (whichDialog != 0 && !(hasClicked) && Time.time > waitASec) {
			// Skipping jumps straight to the same shutdown as the last line. It reports this
			// dialog's number to the level manager before whichDialog is cleared, because the
			// order matters.
			if (Input.GetButtonUp("ELight")) {
				guiDialogText.text = string.Empty;
				bottetar.Play("BotteOut");
				selavatar.Play("SelaOut");
				// after the game is done, cancel the dialog and after the level has been reset go back to normal
				levelManager.dialogEnd = whichDialog;
				whichDialog = 0;
				whosTalking = 8;
				dialogIndex = 0;
				closeAll = true;
				pausable.inDialog = false;
				hasClicked = false;
			} else if (Input.GetButtonDown("SlowHalf")) {
				// play dialog sfx unless is playing or until the new dialog starts it, a failsafe for when next is spammed
				if (!(this.audio.isPlaying)) {
					this.audio.clip = next;
					this.audio.Play();
				}
				// little time to prevent spam
				waitASec = Time.time + 0.2f;
				// next dialog case
				// can also be used to finish dialog
				dialogIndex = dialogIndex + 1;
				// make the alpha for the animated transition initially 0
				// because the gui text takes the longest to load, it is slow on appearing, so it appears slower than the dark penal
				Color tmp = guiDialogText.material.color; tmp.a = 0;
				guiDialogText.material.color = tmp;
				Color tmp2 = dialogAlpha.material.color; tmp2.a = 0;
				dialogAlpha.material.color = tmp2;
				Color tmp3 = guiNames.material.color; tmp3.a = 0;
				guiNames.material.color = tmp3;
				// failsafe so only one next gets clicked
				hasClicked = true;
			}
		}
		if (whichDialog == 1) {
			// The opening line runs only while whosTalking is 0. After the reset from 8, the
			// speaker setup changes it to 2 then 9, so this block fires exactly once per dialog.
			if (dialogIndex == 0 && whosTalking == 0) {
				// pause stuff unpause somewhere else
				if (!(pausable.inDialog)) {
					pausable.inDialog = true;
				}
				waitASec = Time.time + 1.0f;
				guiDialogText.text = "\nFirst, I'd be buyin me slaves and\nmake them build a pyramid\nso I can hide me booty!";
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				// chicken must be who you want
				sela = 1;
				whosTalking = 2;
			}
			// A line only changes on the frame after a press, when hasClicked is true and
			// dialogIndex has already moved on. Clearing hasClicked then allows the next press.
			if (dialogIndex == 1 && hasClicked == true) {
				// fade in transition
				fadeInAll = true;
				// botte in certain animation
				talkOrExclam = 1;
				// the start of the dialog must be only from either botte from sela, hovers used to start dialog
				whosTalking = 1;
				guiDialogText.text = "\nCoins these days are just holographs,\nmoney is just a figure on a bank\naccount! Why build a pyramid?!";
				// prevents spam, the player can only click once per dialog
				hasClicked = false;
			} else if (dialogIndex == 2 && hasClicked == true) {
				fadeInAll = true;
				talkOrExclam = 2;
				sela = 1;
				whosTalking = 2;
				guiDialogText.text = "\nBecause I'M GONNA BE RIIIICH!!!";
				hasClicked = false;
			}
			if (dialogIndex == 3 && hasClicked == true) {
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nThat was a convincing argument.\nBest reason ever.";
				hasClicked = false;
			}
			// The step past the last line closes the dialog and reports its number through
			// dialogEnd.
			if (dialogIndex == 4 && hasClicked == true) {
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
		if (whichDialog == 2) {
			if (dialogIndex == 0 && whosTalking == 0) {
				if (!(pausable.inDialog)) {
					pausable.inDialog = true;
				}
				waitASec = Time.time + 1.0f;
				guiDialogText.text = "\nHAHAHAHAHA LOOK AT ALL THIS MONEY!!";
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				sela = 4;
				whosTalking = 2;
			}
			if (dialogIndex == 1 && hasClicked == true) {
				// fade in transition
				fadeInAll = true;
				// botte hover in certain animation
				talkOrExclam = 1;
				// the start of the dialog must be only from either botte from sela, hovers used to start dialog
				whosTalking = 1;
				guiDialogText.text = "\nMy SHOOTFAYASCAVENGE skills have\nreached their maximum.";
				// prevents spam, the player can only click once per dialog
				hasClicked = false;
			} else if (dialogIndex == 2 && hasClicked == true) {
				// fade in transition
				fadeInAll = true;
				sela = 2;
				whosTalking = 2;
				guiDialogText.text = "\nDON'T YOU DARE ASK ME TO BUY\nYOU UPGRADES! YOU MONEY THIEF!";
				hasClicked = false;
			} else if (dialogIndex == 3 && hasClicked == true) {
				// fade in transition
				fadeInAll = true;
				// botte hover in certain animation
				talkOrExclam = 1;
				// the start of the dialog must be only from either botte from sela, hovers used to start dialog
				whosTalking = 1;
				guiDialogText.text = "\nAlright, what about adding joyful\nthoughts DLC so I can feel better?";
				hasClicked = false;
			} else if (dialogIndex == 4 && hasClicked == true) {
				// fade in transition
				fadeInAll = true;
				sela = 3;
				whosTalking = 2;
				guiDialogText.text = "\nIf you work well why not,\nbut that sounds less fun.\nWe be seein' this later!";
				hasClicked = false;
			} else if (dialogIndex == 5 && hasClicked == true) {
				// Like dialog 1's ending and the skip path, this clears pausable.inDialog.
				guiDialogText.text = string.Empty;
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
