/*
 * Runs a two-speaker dialog overlay and short hurt warnings through integer state codes that
 * Update polls every frame. Other code sets whichDialog to start a scripted conversation, or sets
 * hurt to flash a warning. Each frame Update works through hurt messages, fade-out, speaker setup,
 * fade-in, bubble selection, input, and then the script steps, in that fixed order. A finished
 * conversation writes its number to levelManager.dialogEnd and clears pausable.inDialog, while
 * waitASec is a Time.time deadline that holds off both input and warning timeouts.
 */
using System;
using UnityEngine;

[Serializable]
public class DialogSTSP22 : MonoBehaviour
{
    public Level22Waves levelManager;
    /// <summary>
    /// Conversation to run, 1 to 3; 0 means no dialog, which also turns off input handling.
    /// </summary>
    public int whichDialog;
    /// <summary>
    /// Bubble code: 0 hides every bubble, and 1 to 5 show one of them. Once applied it becomes 6,
    /// so the repositioning runs only once.
    /// </summary>
    public int talkOrExclam;
    public GUIText guiDialogText;
    public GUIText guiNames;
    /// <summary>
    /// Values 1 to 4 and 6 show a warning. It then becomes 9, which waits for waitASec to pass, and
    /// then returns to 0.
    /// </summary>
    public int hurt;
    /// <summary>
    /// One-shot request: sets all three alphas to 0 and starts the per-frame fade-in.
    /// </summary>
    public bool fadeInAll = false;
    public Renderer dialogAlpha;
    public Transform skullCursor;
    public Transform bigExclam;
    public Transform exclam;
    public Transform talk;
    public Transform tapSwitch;
    public Transform think;
    /// <summary>
    /// Portrait used at the next SELA setup: 1 happy, 2 shock, 3 troll, 4 YAAAR, and any other
    /// value hides them all. It is reset to 0 after use.
    /// </summary>
    int sela = 0;
    public Transform selaHappy;
    public Transform selaShock;
    public Transform selaTroll;
    public Transform selaYAAAR;
    public Animation selavatar;
    public Animation bottetar;
    public Animation bunnytar;
    public AudioClip next;
    /// <summary>
    /// While set, the box fades out and every fade-in block is skipped.
    /// </summary>
    public bool closeAll;
    public scriptPause pausable;
    /// <summary>
    /// A false flag means that element is still fading in.
    /// </summary>
    bool talkIsOpaque = true;
    bool guinameIsOpaque = true;
    bool guiTextIsOpaque = true;
    /// <summary>
    /// Speaker request: 8 resets, 1 BOTTE, 2 SELA, 3 BADA. Once applied it becomes 9 (idle). The 8
    /// reset leaves 0, which is the value a script's first step waits for.
    /// </summary>
    int whosTalking;
    /// <summary>
    /// Line within the current conversation; SlowHalf increments it.
    /// </summary>
    int dialogIndex;
    /// <summary>
    /// Marks an advance that is still pending, so each script step runs once per press.
    /// </summary>
    bool hasClicked;
    Transform tr;
    float waitASec;

	public virtual void Awake()
	{
		tr = transform;
	}

	/// <summary>
	/// Color and Vector3 are structs, so each helper copies the value, edits one component and
	/// assigns it back.
	/// </summary>
	static void SetAlpha(Material material, float alpha)
	{
		Color color = material.color;
		color.a = alpha;
		material.color = color;
	}

	static void SetLocalY(Transform target, float y)
	{
		Vector3 position = target.localPosition;
		position.y = y;
		target.localPosition = position;
	}

	static void SetScaleX(Transform target, float x)
	{
		Vector3 scale = target.localScale;
		scale.x = x;
		target.localScale = scale;
	}

	static void SetPositionX(Transform target, float x)
	{
		Vector3 position = target.position;
		position.x = x;
		target.position = position;
	}

	public virtual void Update()
	{
		if (hurt == 1)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OW!";
			// The same deadline also blocks dialog input until it passes.
			waitASec = Time.time + 2;
			hurt = 9;
		}
		else if (hurt == 2)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OUCH!!\n2 LIVES LEFT!";
			waitASec = Time.time + 2;
			hurt = 9;
		}
		else if (hurt == 3)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			// Marks the box as opaque, which stops a fade-in from running over the warning.
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "DANGER!!\n1 LIFE LEFT!";
			waitASec = Time.time + 2;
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
			waitASec = Time.time + 3;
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
			waitASec = Time.time + 6;
			hurt = 9;
		}
		else if (hurt == 9 && !(Time.time <= waitASec))
		{
			waitASec = 0f;
			bottetar.Play("BotteOut");
			closeAll = true;
			hurt = 0;
		}
		if (closeAll)
		{
			// Alpha drops by 1 per second, so a full box fades in about one second. Only the box
			// alpha is checked, so the other two alphas can go below 0.
			if (!(dialogAlpha.material.color.a <= 0))
			{
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1 * Time.deltaTime);
				SetAlpha(guiNames.material, guiNames.material.color.a - 1 * Time.deltaTime);
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1 * Time.deltaTime);
			}
			else
			{
				// Hides the bubbles once the fade-out ends.
				talkOrExclam = 0;
				closeAll = false;
			}
		}
		// Reset: hides every portrait and mirrors tr to face left (x scale -1). The name is put on
		// the left at 0.292.
		if (whosTalking == 8)
		{
			guiNames.text = string.Empty;
			SetLocalY(selaHappy, 15);
			SetLocalY(selaShock, 15);
			SetLocalY(selaTroll, 15);
			SetLocalY(selaYAAAR, 15);
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 0;
		}
		else if (whosTalking == 1)
		{
			guiNames.text = "BOTTE";
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 9;
		}
		else if (whosTalking == 2)
		{
			guiNames.text = "SELA";
			if (sela == 0)
			{
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if (sela == 1)
			{
				SetLocalY(selaHappy, 0);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if (sela == 2)
			{
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 0);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if (sela == 3)
			{
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 0);
				SetLocalY(selaYAAAR, 15);
			}
			else if (sela == 4)
			{
				SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 0);
			}
			// SELA mirrors the other way and puts her name on the right at 0.71.
			SetScaleX(tr, 1);
			SetPositionX(guiNames.transform, 0.71f);
			// Clearing sela means a later SELA setup hides all portraits unless a script sets the
			// value again.
			sela = 0;
			whosTalking = 9;
		}
		else if (whosTalking == 3)
		{
			guiNames.text = "BADA";
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 9;
		}
		// Alphas restart from 0, and the three blocks below each add deltaTime until the value
		// reaches 1. At 60 fps that takes about 60 frames.
		if (fadeInAll && !closeAll)
		{
			SetAlpha(guiDialogText.material, 0);
			SetAlpha(guiNames.material, 0);
			SetAlpha(dialogAlpha.material, 0);
			guiTextIsOpaque = false;
			guinameIsOpaque = false;
			talkIsOpaque = false;
			fadeInAll = false;
		}
		if (!guiTextIsOpaque && !closeAll)
		{
			if (!(guiDialogText.material.color.a >= 1))
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1 * Time.deltaTime);
			else
				guiTextIsOpaque = true;
		}
		if (!guinameIsOpaque && !closeAll)
		{
			if (!(guiNames.material.color.a >= 1))
				SetAlpha(guiNames.material, guiNames.material.color.a + 1 * Time.deltaTime);
			else
				guinameIsOpaque = true;
		}
		if (!talkIsOpaque && !closeAll)
		{
			if (!(dialogAlpha.material.color.a >= 1))
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
			else
				talkIsOpaque = true;
		}
		// A local y of 0 shows an element and -190 hides it. Only codes 5 and 0 move tapSwitch.
		if (talkOrExclam == 1)
		{
			SetLocalY(talk, 0);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 2)
		{
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, 0);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 3)
		{
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, 0);
			SetLocalY(think, -190);
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 4)
		{
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, 0);
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 5)
		{
			bottetar.Play("BotteIn");
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(tapSwitch, 0);
			SetLocalY(think, -190);
			// Code 5 also clears the box alpha, leaving tapSwitch as the only prompt.
			SetAlpha(dialogAlpha.material, 0);
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 0)
		{
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			SetLocalY(tapSwitch, -190);
			talkOrExclam = 6;
		}
		// Input is read only while a dialog is active, no advance is pending, and waitASec has
		// passed.
		if (whichDialog != 0 && !hasClicked && !(Time.time <= waitASec))
		{
			// ELight skips the rest of the conversation and reports the current dialog number as
			// finished.
			if (Input.GetButtonUp("ELight"))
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
			else if (Input.GetButtonDown("SlowHalf"))
			{
				// The advance sound plays only when the source is idle, so fast presses don't
				// restart it.
				if (!audio.isPlaying)
				{
					audio.clip = next;
					audio.Play();
				}
				// Advancing blanks the box and starts a 0.2 s lockout. The script block below uses
				// hasClicked in this same frame, because it runs after the input check.
				waitASec = Time.time + 0.2f;
				dialogIndex++;
				SetAlpha(guiDialogText.material, 0);
				SetAlpha(dialogAlpha.material, 0);
				SetAlpha(guiNames.material, 0);
				hasClicked = true;
			}
		}
		if (whichDialog == 1)
		{
			if (dialogIndex == 0)
			{
				// Waits for whosTalking to be 0, so a new conversation can't start until the
				// previous reset (8) has run. The one-second wait keeps the opening line from
				// being skipped right away.
				if (whosTalking == 0)
				{
					if (!pausable.inDialog)
						pausable.inDialog = true;
					waitASec = Time.time + 1;
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					guiDialogText.text = "\nNo no! I told you I deactivated\nmy singing skill!!";
					whosTalking = 1;
				}
			}
			else if (dialogIndex == 1 && hasClicked)
			{
				// Brings the blanked box back in. talkOrExclam is set twice in this step, and only
				// the last value, 2, reaches the bubble selection on the next frame.
				fadeInAll = true;
				talkOrExclam = 1;
				sela = 1;
				whosTalking = 2;
				guiDialogText.text = "\nYou be the most borin' mate ever!";
				talkOrExclam = 2;
				hasClicked = false;
			}
			else if (dialogIndex == 2 && hasClicked)
			{
				guiDialogText.text = string.Empty;
				bottetar.Play("BotteOut");
				selavatar.Play("SelaOut");
				// Step 2 closes the dialog the same way the ELight skip does, then reports 1.
				whichDialog = 0;
				whosTalking = 8;
				dialogIndex = 0;
				closeAll = true;
				levelManager.dialogEnd = 1;
				hasClicked = false;
				pausable.inDialog = false;
			}
		}
		if (whichDialog == 2)
		{
			if (dialogIndex == 0)
			{
				if (whosTalking == 0)
				{
					if (!pausable.inDialog)
						pausable.inDialog = true;
					waitASec = Time.time + 1;
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					guiDialogText.text = "\nAN ALIEN BOSS!!";
					// The portrait set here isn't shown while BOTTE is speaking, and step 1
					// replaces it with 4 before SELA is set up.
					sela = 2;
					whosTalking = 1;
				}
			}
			else if (dialogIndex == 1 && hasClicked)
			{
				fadeInAll = true;
				sela = 4;
				whosTalking = 2;
				guiDialogText.text = "\nIT'S SWASHBUCKLIN TIME YA SCALLYWAG!!";
				hasClicked = false;
			}
			else if (dialogIndex == 2 && hasClicked)
			{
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
		// Follows the same three-step pattern: BOTTE opens, SELA answers with the YAAAR portrait,
		// and the next advance closes.
		if (whichDialog == 3)
		{
			if (dialogIndex == 0)
			{
				if (whosTalking == 0)
				{
					if (!pausable.inDialog)
						pausable.inDialog = true;
					waitASec = Time.time + 1;
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					guiDialogText.text = "\nOkay we've made it to their nest now!";
					whosTalking = 1;
				}
			}
			else if (dialogIndex == 1 && hasClicked)
			{
				fadeInAll = true;
				sela = 4;
				talkOrExclam = 2;
				whosTalking = 2;
				guiDialogText.text = "\nAT LAST!! GO FORTH, MONEY TIME!!";
				hasClicked = false;
			}
			else if (dialogIndex == 2 && hasClicked)
			{
				guiDialogText.text = string.Empty;
				bottetar.Play("BotteOut");
				selavatar.Play("SelaOut");
				whichDialog = 0;
				whosTalking = 8;
				dialogIndex = 0;
				closeAll = true;
				// Reports dialog 3 as finished to the level manager.
				levelManager.dialogEnd = 3;
				hasClicked = false;
				pausable.inDialog = false;
			}
		}
	}
}
