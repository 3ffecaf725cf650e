/*
 * Runs a scripted two-character dialog overlay and short damage warnings from one per-frame Update
 * state machine. Other code starts a conversation by setting whichDialog to 1, 2 or 3, or a
 * warning by setting hurt. Update reads integer request codes (whosTalking, talkOrExclam, sela,
 * hurt) that are set in one frame and applied in the same or a later pass, and then parked at an
 * idle value. These codes place the speaker portrait, the name, the bubble shape and the alpha
 * fades. Pressing the advance button bumps dialogIndex, and each script step runs once after that
 * press; waitASec throttles input. The last step, or the skip button, writes dialogEnd on
 * levelManager, clears pausable.inDialog and fades everything out through closeAll.
 */
using System;
using UnityEngine;

[Serializable]
public class DialogSTSP01 : MonoBehaviour
{
	public Level01Waves levelManager;

	/// <summary>
	/// Selects the running script: 1, 2 or 3 pick a branch chain in Update, and 0 means none. Input
	/// is read only while it is nonzero.
	/// </summary>
	public int whichDialog;

	/// <summary>
	/// Bubble request: 1 to 4 show one bubble, 5 shows the tap switch and plays BotteIn, and 0
	/// hides every bubble. Update applies the request once and then parks it at 6.
	/// </summary>
	public int talkOrExclam;

	public GUIText guiDialogText;

	public GUIText guiNames;

	/// <summary>
	/// Warning request: 1, 2, 3, 4 and 6 each pick a message, and ShowHurtMessage then sets it to
	/// 9. At 9 the message stays until waitASec passes, then it closes and the value returns to 0.
	/// </summary>
	public int hurt;

	/// <summary>
	/// One-shot request to blank the text, name and panel alpha and restart their fade-in. It is
	/// held back while closeAll is fading out.
	/// </summary>
	public bool fadeInAll;

	public Renderer dialogAlpha;

	public Transform skullCursor;

	public Transform bigExclam;

	public Transform exclam;

	public Transform talk;

	public Transform tapSwitch;

	public Transform think;

	/// <summary>
	/// Portrait for the next SELA turn: 1 happy, 2 shock, 3 troll, 4 YAAAR, 0 hides all four. It is
	/// reset to 0 after each use.
	/// </summary>
	private int sela;

	public Transform selaHappy;

	public Transform selaShock;

	public Transform selaTroll;

	public Transform selaYAAAR;

	public Animation selavatar;

	public Animation bottetar;

	public AudioClip next;

	/// <summary>
	/// While true, the panel, name and text lose one alpha unit per second. Once the panel reaches
	/// zero, talkOrExclam becomes 0, which hides the bubbles and the tap switch.
	/// </summary>
	public bool closeAll;

	private bool talkIsOpaque;

	private bool guiTextIsOpaque;

	/// <summary>
	/// Speaker request: 1 BOTTE, 2 SELA, 8 clears the name. After it is applied it moves to 9
	/// (speaker set) or 0 (idle). Scripts open only at 0, so a close through 8 delays the next
	/// opening by one frame.
	/// </summary>
	private int whosTalking;

	/// <summary>
	/// Step within the current script, raised by the advance button. Step 0 opens the script, and
	/// later steps run once each when hasClicked is set.
	/// </summary>
	private int dialogIndex;

	/// <summary>
	/// Set by the advance press and cleared by the step that consumes it, so each step body runs
	/// once per press. While it is true, no further input is read.
	/// </summary>
	private bool hasClicked;

	public scriptPause pausable;

	private Transform tr;

	/// <summary>
	/// Time.time deadline: input is ignored until it passes, and it also sets how long a warning
	/// stays on screen.
	/// </summary>
	private float waitASec;

	public DialogSTSP01()
	{
		// Both flags start true, so the fade-in loops stay idle until a fadeInAll request clears
		// them.
		this.talkIsOpaque = true;
		this.guiTextIsOpaque = true;
	}

	public virtual void Awake()
	{
		// Cached because SetSpeakerSide rewrites this transform's scale on every speaker change.
		this.tr = this.GetComponent<Transform>();
		return;
	}

	private static void SetAlpha(Material material, float alpha)
	{
		// Color is a struct, so the copy is edited and then assigned back for the change to reach
		// the material.
		Color color = material.color;
		color.a = alpha;
		material.color = color;
	}

	private static void FadeAlpha(Material material, float delta)
	{
		// Alpha is not clamped, so the fades can step past 0 or 1 by one frame's amount. The loops
		// compare against those bounds and stop on the next pass.
		SetAlpha(material, material.color.a + delta);
	}

	private static void SetLocalY(Transform target, float y)
	{
		Vector3 position = target.localPosition;
		position.y = y;
		target.localPosition = position;
	}

	private void SetSpeakerSide(float scaleX, float nameX)
	{
		// scaleX of -1 mirrors the whole object for BOTTE and 1 faces it for SELA. nameX moves the
		// GUIText name, whose position is a viewport fraction.
		Vector3 scale = this.tr.localScale;
		scale.x = scaleX;
		this.tr.localScale = scale;
		Vector3 namePosition = this.guiNames.transform.position;
		namePosition.x = nameX;
		this.guiNames.transform.position = namePosition;
	}

	private void ShowHurtMessage(string text, float duration, bool makeTalkOpaque)
	{
		// Shows the warning in the exclam bubble at full opacity with no fade, puts the text in
		// the name field, and sets hurt to 9 so the message is set up only once. makeTalkOpaque
		// stops a pending panel fade-in from running alongside it.
		this.talkOrExclam = 3;
		this.bottetar.Play("BotteIn");
		if (makeTalkOpaque)
		{
			this.talkIsOpaque = true;
		}
		SetAlpha(this.dialogAlpha.material, 1f);
		SetAlpha(this.guiNames.material, 1f);
		this.guiNames.text = text;
		this.waitASec = Time.time + duration;
		this.hurt = 9;
	}

	private void ShowSelaFace(int face)
	{
		// Parks every face at y 15 except the chosen one at 0, so face 0 hides all four.
		SetLocalY(this.selaHappy, face == 1 ? 0f : 15f);
		SetLocalY(this.selaShock, face == 2 ? 0f : 15f);
		SetLocalY(this.selaTroll, face == 3 ? 0f : 15f);
		SetLocalY(this.selaYAAAR, face == 4 ? 0f : 15f);
	}

	private void ShowBubble(Transform visible)
	{
		// Each bubble goes to y 0 if it is the one passed and to -190 otherwise, so null hides all
		// four.
		SetLocalY(this.talk, this.talk == visible ? 0f : -190f);
		SetLocalY(this.bigExclam, this.bigExclam == visible ? 0f : -190f);
		SetLocalY(this.exclam, this.exclam == visible ? 0f : -190f);
		SetLocalY(this.think, this.think == visible ? 0f : -190f);
	}

	public virtual void Update()
	{
		if (this.hurt == 1)
		{
			this.ShowHurtMessage("OW!", 2f, false);
		}
		else if (this.hurt == 2)
		{
			this.ShowHurtMessage("OUCH!!\n2 LIVES LEFT!", 2f, false);
		}
		else if (this.hurt == 3)
		{
			this.ShowHurtMessage("DANGER!!\n1 LIFE LEFT!", 2f, true);
		}
		else if (this.hurt == 4)
		{
			this.ShowHurtMessage("OUT OF JUICE!!", 3f, true);
		}
		else if (this.hurt == 6)
		{
			this.ShowHurtMessage("USE THE\nLIGHTNING CANON!", 6f, true);
		}
		else if (this.hurt == 9 && Time.time > this.waitASec)
		{
			// Clearing the deadline lets input proceed at once. closeAll then fades the warning
			// away.
			this.waitASec = 0f;
			this.bottetar.Play("BotteOut");
			this.closeAll = true;
			this.hurt = 0;
		}
		if (this.closeAll)
		{
			// Example: at 60 fps each frame removes about 0.0167, so a fully opaque panel takes
			// about one second to reach zero.
			if (this.dialogAlpha.material.color.a > 0f)
			{
				FadeAlpha(this.dialogAlpha.material, -1f * Time.deltaTime);
				FadeAlpha(this.guiNames.material, -1f * Time.deltaTime);
				FadeAlpha(this.guiDialogText.material, -1f * Time.deltaTime);
			}
			else
			{
				this.talkOrExclam = 0;
				this.closeAll = false;
			}
		}
		if (this.whosTalking == 8)
		{
			this.guiNames.text = string.Empty;
			this.SetSpeakerSide(-1f, 0.292f);
			this.whosTalking = 0;
		}
		else if (this.whosTalking == 1)
		{
			this.guiNames.text = "BOTTE";
			this.SetSpeakerSide(-1f, 0.292f);
			this.whosTalking = 9;
		}
		else if (this.whosTalking == 2)
		{
			this.guiNames.text = "SELA";
			// Only faces 0 to 4 are applied, and any other value leaves the current faces in
			// place.
			if (this.sela >= 0 && this.sela <= 4)
			{
				this.ShowSelaFace(this.sela);
			}
			this.SetSpeakerSide(1f, 0.71f);
			this.sela = 0;
			this.whosTalking = 9;
		}
		if (this.fadeInAll && !this.closeAll)
		{
			SetAlpha(this.guiDialogText.material, 0f);
			SetAlpha(this.guiNames.material, 0f);
			SetAlpha(this.dialogAlpha.material, 0f);
			this.guiTextIsOpaque = false;
			this.talkIsOpaque = false;
			this.fadeInAll = false;
		}
		if (!this.guiTextIsOpaque && !this.closeAll)
		{
			// Both text and name must stay below 1 to keep fading, so fading stops for both as
			// soon as either one reaches full opacity.
			if (this.guiDialogText.material.color.a < 1f && this.guiNames.material.color.a < 1f)
			{
				FadeAlpha(this.guiDialogText.material, 1f * Time.deltaTime);
				FadeAlpha(this.guiNames.material, 1f * Time.deltaTime);
			}
			else
			{
				this.guiTextIsOpaque = true;
			}
		}
		if (!this.talkIsOpaque && !this.closeAll)
		{
			if (this.dialogAlpha.material.color.a < 1f)
			{
				FadeAlpha(this.dialogAlpha.material, 1f * Time.deltaTime);
			}
			else
			{
				this.talkIsOpaque = true;
			}
		}
		// Request 6 matches no branch, so a parked value does nothing on later frames.
		if (this.talkOrExclam == 1)
		{
			this.ShowBubble(this.talk);
			this.talkOrExclam = 6;
		}
		else if (this.talkOrExclam == 2)
		{
			this.ShowBubble(this.bigExclam);
			this.talkOrExclam = 6;
		}
		else if (this.talkOrExclam == 3)
		{
			this.ShowBubble(this.exclam);
			this.talkOrExclam = 6;
		}
		else if (this.talkOrExclam == 4)
		{
			this.ShowBubble(this.think);
			this.talkOrExclam = 6;
		}
		else if (this.talkOrExclam == 5)
		{
			this.bottetar.Play("BotteIn");
			this.ShowBubble(null);
			SetLocalY(this.tapSwitch, 0f);
			SetAlpha(this.dialogAlpha.material, 0f);
			this.talkOrExclam = 6;
		}
		else if (this.talkOrExclam == 0)
		{
			this.ShowBubble(null);
			SetLocalY(this.tapSwitch, -190f);
			this.talkOrExclam = 6;
		}
		if (this.whichDialog != 0 && !this.hasClicked && Time.time > this.waitASec)
		{
			// The skip button ends the conversation at any step and reports whichDialog itself as
			// dialogEnd.
			if (Input.GetButtonUp("ELight"))
			{
				this.guiDialogText.text = string.Empty;
				this.bottetar.Play("BotteOut");
				this.selavatar.Play("SelaOut");
				this.levelManager.dialogEnd = this.whichDialog;
				this.whichDialog = 0;
				this.whosTalking = 8;
				this.dialogIndex = 0;
				this.closeAll = true;
				this.pausable.inDialog = false;
				this.hasClicked = false;
			}
			else if (Input.GetButtonDown("SlowHalf"))
			{
				// The next clip is started only when the source is idle, so rapid presses do not
				// restart it. The 0.2 s wait spaces out presses, and the alphas are blanked so the
				// following line fades back in.
				if (!this.GetComponent<AudioSource>().isPlaying)
				{
					this.GetComponent<AudioSource>().clip = this.next;
					this.GetComponent<AudioSource>().Play();
				}
				this.waitASec = Time.time + 0.2f;
				this.dialogIndex++;
				SetAlpha(this.guiDialogText.material, 0f);
				SetAlpha(this.dialogAlpha.material, 0f);
				SetAlpha(this.guiNames.material, 0f);
				this.hasClicked = true;
			}
		}
		if (this.whichDialog == 1 && this.dialogIndex == 0)
		{
			// Opens only when no speaker request is pending. The first line can be dismissed after
			// one second, and whosTalking moving to 1 keeps this block from running again.
			if (this.whosTalking == 0)
			{
				if (!this.pausable.inDialog)
				{
					this.pausable.inDialog = true;
				}
				this.waitASec = Time.time + 1f;
				this.selavatar.Play("SelaIn");
				this.bottetar.Play("BotteIn");
				this.guiDialogText.text = "\nDetecting astroid fields\nahead captain, shall we avoid it?";
				this.whosTalking = 1;
			}
		}
		else if (this.whichDialog == 1 && this.dialogIndex == 1 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.sela = 3;
			this.whosTalking = 2;
			this.guiDialogText.text = "\nNo, nay, ye canhead! Destroy 'hem all!!";
			this.hasClicked = false;
		}
		else if (this.whichDialog == 1 && this.dialogIndex == 2 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.whosTalking = 1;
			this.guiDialogText.text = "\nMay I ask the reason for\nconsuming fuel, energy and risking\nour lives on dead rocks?";
			this.hasClicked = false;
		}
		else if (this.whichDialog == 1 && this.dialogIndex == 3 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.sela = 4;
			this.whosTalking = 2;
			this.guiDialogText.text = "\nIT'S SWASHBUCKLIN TIME YA SCALLYWAG!!\nMOVE YER PLASTIC BOOTY!!";
			this.talkOrExclam = 2;
			this.hasClicked = false;
		}
		else if (this.whichDialog == 1 && this.dialogIndex == 4 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.guiDialogText.text = "\nPRESS A BUTTON TO FIRE!!\nPRESS X TO SWITCH WEAPONS!!\n";
			this.talkOrExclam = 2;
			this.hasClicked = false;
		}
		else if (this.whichDialog == 1 && this.dialogIndex == 5 && this.hasClicked)
		{
			this.guiDialogText.text = string.Empty;
			this.bottetar.Play("BotteOut");
			this.selavatar.Play("SelaOut");
			this.whichDialog = 0;
			SetLocalY(this.selaYAAAR, 15f);
			this.whosTalking = 8;
			this.dialogIndex = 0;
			this.closeAll = true;
			this.levelManager.dialogEnd = 1;
			this.hasClicked = false;
			this.pausable.inDialog = false;
		}
		// Script 2 opens on a shocked SELA instead of BOTTE.
		if (this.whichDialog == 2 && this.dialogIndex == 0)
		{
			if (this.whosTalking == 0)
			{
				if (!this.pausable.inDialog)
				{
					this.pausable.inDialog = true;
				}
				this.waitASec = Time.time + 1f;
				this.selavatar.Play("SelaIn");
				this.bottetar.Play("BotteIn");
				this.guiDialogText.text = "\nWHAT THE HELL!...\nHUGE ASTEROID AHEAD!!";
				this.sela = 2;
				this.whosTalking = 2;
			}
		}
		else if (this.whichDialog == 2 && this.dialogIndex == 1 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.sela = 1;
			this.whosTalking = 2;
			this.guiDialogText.text = "\nWE CANNIE AVOID IT!!\nSMASH IT WITH OUR\nMOST POWERFUL WEAPON!";
			this.hasClicked = false;
		}
		else if (this.whichDialog == 2 && this.dialogIndex == 2 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.talkOrExclam = 1;
			this.whosTalking = 1;
			this.guiDialogText.text = "\nIn fact we could easily avoid it...\nAnd remember it takes ages to recharge so...";
			this.hasClicked = false;
		}
		else if (this.whichDialog == 2 && this.dialogIndex == 3 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.talkOrExclam = 2;
			this.sela = 4;
			this.whosTalking = 2;
			this.guiDialogText.text = "\nARRR! SHUDDUP AND PRESS L TO\nUSE THE LIGHTNING CANNON!!";
			this.talkOrExclam = 2;
			this.hasClicked = false;
		}
		else if (this.whichDialog == 2 && this.dialogIndex == 4 && this.hasClicked)
		{
			this.guiDialogText.text = string.Empty;
			this.bottetar.Play("BotteOut");
			this.selavatar.Play("SelaOut");
			this.whichDialog = 0;
			SetLocalY(this.selaYAAAR, 15f);
			this.whosTalking = 8;
			this.dialogIndex = 0;
			this.closeAll = true;
			this.levelManager.dialogEnd = 2;
			this.hasClicked = false;
			this.pausable.inDialog = false;
		}
		// Script 3 also drives levelManager.lerpCam through values 1 to 4 as the steps advance.
		if (this.whichDialog == 3 && this.dialogIndex == 0)
		{
			if (this.whosTalking == 0)
			{
				if (!this.pausable.inDialog)
				{
					this.pausable.inDialog = true;
				}
				this.waitASec = Time.time + 1f;
				this.selavatar.Play("SelaIn");
				this.bottetar.Play("BotteIn");
				this.guiDialogText.text = "\nYOHOHOHO VICTORY IS OURS!!";
				this.sela = 1;
				this.whosTalking = 2;
			}
		}
		else if (this.whichDialog == 3 && this.dialogIndex == 1 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.talkOrExclam = 1;
			this.whosTalking = 1;
			this.guiDialogText.text = "\nYaay we're so glorious\nin our fight against nobody...";
			this.hasClicked = false;
		}
		else if (this.whichDialog == 3 && this.dialogIndex == 2 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.talkOrExclam = 2;
			this.sela = 2;
			this.whosTalking = 2;
			this.guiDialogText.text = "\nYe bilge rat, show sum' respect\nt'yar Cap'tain!\nSHIVER ME TIMBERS!";
			this.talkOrExclam = 2;
			this.hasClicked = false;
		}
		else if (this.whichDialog == 3 && this.dialogIndex == 3 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.talkOrExclam = 1;
			this.whosTalking = 1;
			this.guiDialogText.text = "\nOh! It seems that we destroyed an Alien nest...\nI was wondering why that astroid\nhad that weird shape.";
			// First lerpCam value written by this script. Later steps write 2, 3 and 4.
			this.levelManager.lerpCam = 1;
			this.hasClicked = false;
		}
		else if (this.whichDialog == 3 && this.dialogIndex == 4 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.talkOrExclam = 1;
			this.sela = 2;
			this.whosTalking = 2;
			this.guiDialogText.text = "\nWhat do who on where be what?!";
			this.talkOrExclam = 2;
			this.hasClicked = false;
		}
		else if (this.whichDialog == 3 && this.dialogIndex == 5 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.talkOrExclam = 1;
			this.whosTalking = 1;
			this.guiDialogText.text = "\nThey might be angry by the way...\nyou know, destroying their home and all...\nLet's flee.";
			this.hasClicked = false;
		}
		else if (this.whichDialog == 3 && this.dialogIndex == 6 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.talkOrExclam = 2;
			this.sela = 4;
			this.whosTalking = 2;
			this.guiDialogText.text = "\nFLEE?! LIKE A COWARD?!\nSELA THE SPACE PIRATE NEVER RUNS AWAY!!\nFAYAAAAAAA!!";
			this.talkOrExclam = 2;
			this.hasClicked = false;
		}
		else if (this.whichDialog == 3 && this.dialogIndex == 7 && this.hasClicked)
		{
			this.fadeInAll = true;
			this.talkOrExclam = 1;
			this.whosTalking = 1;
			this.guiDialogText.text = "\nNope, death risk is too high, running away.";
			this.levelManager.lerpCam = 2;
			this.hasClicked = false;
		}
		else if (this.whichDialog == 3 && this.dialogIndex == 8 && this.hasClicked)
		{
			// Adds a one second wait before this line can be dismissed.
			this.waitASec = Time.time + 1f;
			this.fadeInAll = true;
			this.talkOrExclam = 2;
			this.sela = 2;
			this.whosTalking = 2;
			this.guiDialogText.text = "\nWHAT? NOOOOOOOOOOOOOOOOOOOO!!";
			this.levelManager.lerpCam = 3;
			this.talkOrExclam = 2;
			this.hasClicked = false;
		}
		else if (this.whichDialog == 3 && this.dialogIndex == 9 && this.hasClicked)
		{
			// Like dialogs 1 and 2, this close clears pausable.inDialog.
			this.guiDialogText.text = string.Empty;
			this.bottetar.Play("BotteOut");
			this.selavatar.Play("SelaOut");
			this.whichDialog = 0;
			this.whosTalking = 8;
			// The last lerpCam value is written in the same frame as dialogEnd 3.
			this.levelManager.lerpCam = 4;
			this.dialogIndex = 0;
			this.closeAll = true;
			this.levelManager.dialogEnd = 3;
			this.hasClicked = false;
			this.pausable.inDialog = false;
		}
	}
}
