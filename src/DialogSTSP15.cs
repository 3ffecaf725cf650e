/*
 * Runs the dialog box for a level in Unity: each frame Update reads small integer command fields,
 * set by other code or by its own conversation pages, and applies them to the bubble icons, avatar
 * positions, speaker name and alpha fades. Once applied, each command is moved to an idle value so
 * it runs only once. Hurt warnings show a timed message and then start the same fade-out that ends
 * a conversation. Conversations advance one page per button press and report the finished dialog
 * number to levelManager.dialogEnd. The order of regions in Update matters, because later regions
 * read flags that earlier ones set in the same frame.
 */
using UnityEngine;

[System.Serializable]
public class DialogSTSP15 : MonoBehaviour // stsp dialog for the Level15Waves
{
	public Level15Waves levelManager;
	
	// dialog
	public int whichDialog = 0; //for a start
	/// <summary>
	/// One-shot bubble command: 1 talk, 2 big exclamation, 3 exclamation, 4 think, 5 tap switch, 0
	/// hide all; once applied it becomes 6, which matches no branch, so the icons are moved only
	/// once per command.
	/// </summary>
	public int talkOrExclam = 0; // 0 = nobody talking
	public GUIText guiDialogText; // type anything here pls
	public GUIText guiNames; // put name in here "SQUIDWARD: " pls the ":" is important
	/// <summary>
	/// Warning code set from outside: 1, 2, 3, 4 and 6 each show a message and become 9, a
	/// countdown that closes the box once Time.time passes waitASec; other values do nothing.
	/// </summary>
	public int hurt = 0; // some subs for hurt
	public bool fadeInAll = false;
	public Renderer dialogAlpha;
	public Transform skullCursor;
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	public Transform tapSwitch;
	public Transform think;
	
	/// <summary>
	/// Face used when whosTalking is 2: 1 happy, 2 shock, 3 troll, 4 YAAAR, 0 none; it resets to 0
	/// after each use, so every Sela page must set it again.
	/// </summary>
	int sela = 0; // for different sela avatars
	public Transform selaHappy;
	public Transform selaShock;
	public Transform selaTroll;
	public Transform selaYAAAR;
	public Animation selavatar;
	public Animation bottetar;
	public Animation bunnytar;
	public AudioClip next;
	
	// animation
	public bool closeAll = false;
	
	// hurting
	public scriptPause pausable;
	
	/// <summary>
	/// A false flag makes its element fade in at one alpha unit per second until it reaches 1;
	/// fadeInAll sets all three false.
	/// </summary>
	private bool talkIsOpaque = true;
	private bool guinameIsOpaque = true;
	private bool guiTextIsOpaque = true;
	/// <summary>
	/// Speaker command: 1, 2 and 3 set the name, side and flip once and then become 9; 8 hides
	/// everything and returns to 0, and page 0 of a conversation runs only while this is 0.
	/// </summary>
	private int whosTalking = 0;
	
	private int dialogIndex = 0; // 0 = default/close
	/// <summary>
	/// Set by an advance press and cleared by the page it triggers in the same frame; while it is
	/// true, no input is read.
	/// </summary>
	private bool hasClicked = false;
	private Transform tr;
	/// <summary>
	/// Shared time gate: input is ignored until Time.time passes it, and hurt warnings also
	/// overwrite it for their countdown, which delays input during a conversation.
	/// </summary>
	private float waitASec = 0;
	
	/// <summary>
	/// Color is a value type, so a copy is edited and assigned back; the three Transform helpers
	/// below follow the same pattern.
	/// </summary>
	private static void SetAlpha(Material material, float alpha)
	{
		Color color = material.color;
		color.a = alpha;
		material.color = color;
	}
	
	private static void SetLocalY(Transform target, float y)
	{
		Vector3 position = target.localPosition;
		position.y = y;
		target.localPosition = position;
	}
	
	private static void SetLocalScaleX(Transform target, float x)
	{
		Vector3 scale = target.localScale;
		scale.x = x;
		target.localScale = scale;
	}
	
	private static void SetPositionX(Transform target, float x)
	{
		Vector3 position = target.position;
		position.x = x;
		target.position = position;
	}
	
	public virtual void Awake()
	{
		// The cached transform's x scale is set to -1 or 1 to mirror the box toward the current
		// speaker.
		this.tr = transform;
	}
	
	public virtual void Update()
	{
		
		#region for whatever is happening to bot
		// Each warning plays BotteIn, makes the box and name fully opaque at once, and sets
		// talkOrExclam to 3 so the bubble region below shows the small exclamation in this same
		// frame.
		if (hurt == 1) // miss a lot
		{
			talkOrExclam = 3; // exclamatation
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OW!";
			// Example: with hurt 1 set at Time.time 10, waitASec becomes 12, and the first frame
			// after 12 plays BotteOut and starts the fade.
			waitASec = Time.time + 2; // 2 sec
			hurt = 9; // wait, then close
		}
		else if (hurt == 2) // ontop train with no pass
		{
			talkOrExclam = 3; // exclamatation
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OUCH!!\n2 LIVES LEFT!";
			waitASec = Time.time + 2; // 2 sec
			hurt = 9; // wait, then close
		}
		else if (hurt == 3) // on the last train
		{
			talkOrExclam = 3; // exclamatation
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "DANGER!!\n1 LIFE LEFT!";
			waitASec = Time.time + 2; // 2 sec
			hurt = 9; // wait, then close
		}
		else if (hurt == 4) // heat beast do not touch
		{
			talkOrExclam = 3; // exclamatation
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OVERHEAT!!";
			waitASec = Time.time + 3; // 3 sec
			hurt = 9; // wait, then close
		}
		else if (hurt == 6) // for level 3, when to use lightning
		{
			talkOrExclam = 3; // exclamatation
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "USE THE\nLIGHTNING CANON!";
			waitASec = Time.time + 6;
			hurt = 9; // wait six seconds
		}
		else if (hurt == 9 && Time.time > waitASec) // time to close it!
		{
			waitASec = 0;
			bottetar.Play("BotteOut");
			closeAll = true;
			hurt = 0;
		}
		#endregion
		
		#region CloseSelaBotte
		// Fades the box, name and text by one alpha unit per second, about one second from full
		// opacity; only the box's alpha decides when it is done, and then talkOrExclam 0 hides
		// every bubble icon later in this frame.
		if (closeAll == true)
		{
			if (dialogAlpha.material.color.a > 0)
			{
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1 * Time.deltaTime);
				SetAlpha(guiNames.material, guiNames.material.color.a - 1 * Time.deltaTime);
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1 * Time.deltaTime);
			}
			else
			{
				talkOrExclam = 0; // nothing
				closeAll = false;
			}
		}
		#endregion
		
		#region Close
		// Raises all four Sela faces to y 15, restores the left-facing layout, and returns
		// whosTalking to 0, which re-arms page 0 for the next conversation.
		if (whosTalking == 8)
		{
			guiNames.text = string.Empty;
			SetLocalY(selaHappy, 15);
			SetLocalY(selaShock, 15);
			SetLocalY(selaTroll, 15);
			SetLocalY(selaYAAAR, 15);
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f); // on the left
			whosTalking = 0; // nobody talking
		}
		#endregion
		
		#region Whos Talking
		else if (whosTalking == 1)
		{
			// Bot and Bada face left with the name at x 0.292; Sela faces right with the name at
			// 0.71.
			guiNames.text = "BOTTE";
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f); // on the left
			whosTalking = 9; // no sound effect 
		}
		else if (whosTalking == 2)
		{
			guiNames.text = "SELA";
			// Only the chosen face moves to y 0 and the others go to 15; sela 0 leaves all four
			// hidden.
			if(sela == 0)
			{
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if(sela == 1)
			{
				SetLocalY(selaHappy, 0);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if(sela == 2)
			{
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 0);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if(sela == 3)
			{
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 0);
				SetLocalY(selaYAAAR, 15);
			}
			else if(sela == 4)
			{
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 0);
			}
			SetLocalScaleX(tr, 1);
			SetPositionX(guiNames.transform, 0.71f); // on the right
			sela = 0; // faces normal
			whosTalking = 9; // no sound effect
		}
		else if (whosTalking == 3)
		{
			guiNames.text = "BADA";
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f); // on the left
			whosTalking = 9; // no sound effect 
		}
		#endregion
		
		#region enables all dialog status
		// Starts a page's fade-in by zeroing the three alphas and clearing the opaque flags; it
		// waits while a close is running, so a page set during a fade-out fades in only after the
		// fade-out ends.
		if (fadeInAll == true && closeAll == false)
		{
			SetAlpha(guiDialogText.material, 0);
			SetAlpha(guiNames.material, 0);
			SetAlpha(dialogAlpha.material, 0);

			guiTextIsOpaque = false;
			guinameIsOpaque = false;
			talkIsOpaque = false;
			fadeInAll = false;
		}
		#endregion
		
		#region guitextOpaque
		if (guiTextIsOpaque == false && closeAll == false)
		{
			if (guiDialogText.material.color.a < 1)
			{
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1 * Time.deltaTime);
			}
			else
			{
				guiTextIsOpaque = true;
			}
		}
		#endregion
		
		#region guinameIsOpaque
		if (guinameIsOpaque == false && closeAll == false)
		{
			if (guiNames.material.color.a < 1)
			{
				SetAlpha(guiNames.material, guiNames.material.color.a + 1 * Time.deltaTime);
			}
			else
			{
				guinameIsOpaque = true;
			}
		}
		#endregion
		
		#region talking and Exclam status
		if (talkIsOpaque == false && closeAll == false)
		{
			if (dialogAlpha.material.color.a < 1)
			{
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
			}
			else
			{
				talkIsOpaque = true;
			}
		}
		
		// Case 5 also shows tapSwitch and clears the box alpha; only case 0 lowers tapSwitch
		// again, so it stays visible through cases 1 to 4.
		if(talkOrExclam == 1) // talking
		{
			SetLocalY(talk, 0);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			
			talkOrExclam = 6; // do not run above
		}
		else if(talkOrExclam == 2) // exclam big
		{
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, 0);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			
			talkOrExclam = 6; // do not run above
		}
		else if(talkOrExclam == 3) // exclam
		{
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, 0);
			SetLocalY(think, -190);
			
			talkOrExclam = 6; // do not run above
		}
		
		else if(talkOrExclam == 4) // thinking
		{
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, 0);
			
			talkOrExclam = 6; // do not run above
		}
		
		else if(talkOrExclam == 5) // tap switch
		{
			bottetar.Play("BotteIn");
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(tapSwitch, 0);
			SetLocalY(think, -190);
			SetAlpha(dialogAlpha.material, 0);
			
			talkOrExclam = 6; // do not run above
		}
		else if(talkOrExclam == 0) // none
		{
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			SetLocalY(tapSwitch, -190);
			
			talkOrExclam = 6; // do not run above
		}
		#endregion
		
		#region conversation
		// Input is read only during a conversation, after waitASec, and before the page blocks
		// below, so a press applies its page in the same frame.
		if (whichDialog != 0 && hasClicked == false)
		{
			if (Time.time > waitASec)
			{
				// Releasing this button skips the rest: it reports whichDialog to
				// levelManager.dialogEnd and closes just as a final page does.
				if (Input.GetButtonUp("ELight"))
				{
					guiDialogText.text = string.Empty;
					bottetar.Play("BotteOut");
					bunnytar.Play("BunnyOut");
					selavatar.Play("SelaOut");
					levelManager.dialogEnd = whichDialog;
					whichDialog = 0;
					whosTalking = 8; // close it
					dialogIndex = 0;
					closeAll = true;
					pausable.inDialog = false;
					
					hasClicked = false;
				}
				
				else if (Input.GetButtonDown("SlowHalf"))
				{
					// The advance sound is not restarted while the audio source is already
					// playing.
					if(!audio.isPlaying)
					{
						audio.clip = next;
						audio.Play();
					}
					
					// The 0.2 s gate stops one press from passing several pages; after the first
					// press, dialogIndex is 1 and page 1 below runs.
					waitASec = Time.time + .2f;
					
					dialogIndex ++;
					SetAlpha(guiDialogText.material, 0);
					SetAlpha(dialogAlpha.material, 0);
					SetAlpha(guiNames.material, 0);
					hasClicked = true;
				}
			}
		}
		#endregion
		
		#region DIAAALOOOOG
		
		#region 1
		if (whichDialog == 1)
		{
			#region 0-1
			#region 0
			// Guarded by whosTalking 0 rather than hasClicked: it sets whosTalking 3, which the
			// speaker region turns into 9 on the next frame, so the page runs once per opening.
			if (dialogIndex == 0 && whosTalking == 0)//0
			{
				if(!pausable.inDialog)
					pausable.inDialog = true;
				
				// Input is ignored for one second after the conversation opens.
				waitASec = Time.time + 1;
				selavatar.Play("SelaIn");
				bunnytar.Play("BunnyIn");
				
				guiDialogText.text = "\nYOU!! YOU DESTROYED A BUNNY QUEEN!!";
				whosTalking = 3; // something like bada
			}
			#endregion
			
			#region 1
			if (dialogIndex == 1 && hasClicked == true)//1
			{
				fadeInAll = true;
				// talkOrExclam is assigned twice before the bubble region reads it on the next
				// frame, so only the later value 2, the big exclamation, takes effect.
				talkOrExclam = 1; // talking
				// With whosTalking 2, sela 3 brings the troll face into view on the next frame.
				sela = 3; // mad
				whosTalking = 2; // sela
				guiDialogText.text = "\nAHOY! My dear bunnies!!\nI'd be sad if ye didn't chase us!";
				
				talkOrExclam = 2; // exclam
				
				hasClicked = false;
			}
			#endregion
			
			#region 2
			if (dialogIndex == 2 && hasClicked == true)//2
			{
				fadeInAll = true;
				talkOrExclam = 2; // exclam
				whosTalking = 3; // bada
				guiDialogText.text = "\nYOU WON'T LAUGH FOR LONG!!";
				
				talkOrExclam = 2; // exclam
				
				hasClicked = false;
			}
			#endregion
			
			#region 3 "END"
			if (dialogIndex == 3 && hasClicked == true)//3
			{
				// Only the bunny and Sela avatars are sent out, the two that page 0 brought in;
				// dialogEnd 1 is reported after the state is reset.
				guiDialogText.text = string.Empty;
				bunnytar.Play("BunnyOut");
				selavatar.Play("SelaOut");
				
				whichDialog = 0;
				whosTalking = 8; // close it
				dialogIndex = 0;
				closeAll = true;
				levelManager.dialogEnd = 1;
				
				hasClicked = false;
				pausable.inDialog = false;
			}
			#endregion
			#endregion
		}
		#endregion conversation
		
		#region 2
		if (whichDialog == 2)
		{
			#region 0-5
			#region 0
			// Follows the same flow as conversation 1 through an else-if chain; page 4 closes it
			// and reports 2.
			if (dialogIndex == 0 && whosTalking == 0)//0
			{
				if(!pausable.inDialog)
					pausable.inDialog = true;
				
				waitASec = Time.time + 1;
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				
				guiDialogText.text = "\n......";
				// sela 0 leaves every Sela face hidden on this opening page.
				sela = 0; // confused
				whosTalking = 2; // sela talking
			}
			#endregion
			
			#region 1
			else if (dialogIndex == 1 && hasClicked == true)//1
			{
				fadeInAll = true;
				talkOrExclam = 1; // talking
				whosTalking = 1; // bot
				guiDialogText.text = "\n......";
				
				hasClicked = false;
			}
			#endregion
			
			#region 2
			else if (dialogIndex == 2 && hasClicked == true)//2
			{
				fadeInAll = true;
				sela = 1; // happy
				whosTalking = 2; // sela talking
				guiDialogText.text = "\nPPFFFFFFFRRTRRRRRPFFRAHAHAHA\nHAHAHAHAHAHAHAHAHAHAHA!!";
				
				hasClicked = false;
			}
			#endregion
			
			#region 3
			else if (dialogIndex == 3 && hasClicked == true)//3
			{
				fadeInAll = true;
				talkOrExclam = 1; // talking
				whosTalking = 1; // bot
				guiDialogText.text = "\n*sigh*";
				
				hasClicked = false;
			}
			#endregion
			
			#region 4
			else if (dialogIndex == 4 && hasClicked == true)//4
			{
				// Sends out the bot and Sela avatars that page 0 brought in.
				guiDialogText.text = string.Empty;
				bottetar.Play("BotteOut");
				selavatar.Play("SelaOut");
				
				// Dialog 2's normal end clears pausable.inDialog, as the skip path does.
				whichDialog = 0;
				whosTalking = 8; // close it
				dialogIndex = 0;
				closeAll = true;
				levelManager.dialogEnd = 2;
				
				hasClicked = false;
				pausable.inDialog = false;
			}
			#endregion
			#endregion
		}
		#endregion conversation
		#endregion
	}
}
