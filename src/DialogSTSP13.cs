/*
 * Runs a two-speaker dialog overlay and short damage warnings from one per-frame Update, using
 * integer state fields. The public fields hurt and whichDialog are only ever reset here, never
 * started. Each frame runs in order: the hurt popup, the close fade, speaker setup, the fade-in,
 * icon selection, click and skip input, then the lines of dialog 1 or 2. Most branches act once
 * and then move their field to a value no branch handles (9 or 6). A click raises dialogIndex and
 * sets hasClicked, and the matching line consumes it; an ended dialog writes its number to
 * levelManager.dialogEnd.
 */
using System;
using UnityEngine;

[Serializable]
public class DialogSTSP13 : MonoBehaviour
{
	/// <summary>
	/// Receives the number of each finished dialog through its dialogEnd field, whether the dialog
	/// ran to the end or was skipped.
	/// </summary>
	public Level13Waves levelManager;

	/// <summary>
	/// Selects the running script: 1 and 2 have lines below, and 0 means no dialog, which turns off
	/// click and skip input.
	/// </summary>
	public int whichDialog;

	/// <summary>
	/// Icon selector read once by the icon block: 0 hides all icons, 1 to 5 show one, and 6 means
	/// already applied.
	/// </summary>
	public int talkOrExclam;

	public GUIText guiDialogText;

	public GUIText guiNames;

	/// <summary>
	/// Warning trigger: 1, 2, 3, 4 and 6 each show a popup, 9 means a popup is waiting to close,
	/// and 0 is idle.
	/// </summary>
	public int hurt;

	public bool fadeInAll;

	/// <summary>
	/// Panel renderer. Only its alpha decides when the close fade ends, although the name and text
	/// fade alongside it.
	/// </summary>
	public Renderer dialogAlpha;

	public Transform skullCursor;

	public Transform bigExclam;

	public Transform exclam;

	public Transform talk;

	public Transform tapSwitch;

	public Transform think;

	/// <summary>
	/// Sela face to show when Sela next speaks: 0 none, 1 happy, 2 shock, 3 troll, 4 YAAAR. It is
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

	public bool closeAll;

	/// <summary>
	/// Its inDialog flag is held true from the first line of a dialog until that dialog ends or is
	/// skipped.
	/// </summary>
	public scriptPause pausable;

	/// <summary>
	/// While one of these three flags is false, its element's alpha rises each frame until it
	/// reaches 1.
	/// </summary>
	private bool talkIsOpaque;

	private bool guinameIsOpaque;

	private bool guiTextIsOpaque;

	/// <summary>
	/// Speaker setup: 1 Botte, 2 Sela, 3 Bada, and 8 clears the speaker and then becomes 0. A
	/// dialog starts only at 0, and 9 means applied.
	/// </summary>
	private int whosTalking;

	/// <summary>
	/// Counts clicks within the current dialog and picks the line to show. Every way out of a
	/// dialog puts it back to 0.
	/// </summary>
	private int dialogIndex;

	/// <summary>
	/// Set by a click and cleared by the line that consumes it. While it is true, further clicks
	/// and the skip button are ignored.
	/// </summary>
	private bool hasClicked;

	private Transform tr;

	/// <summary>
	/// One timer shared by the popup close and the click gate, so setting it in either place also
	/// moves the other.
	/// </summary>
	private float waitASec;

	/// <summary>
	/// Starting with all three flags true means no fade-in runs until fadeInAll requests one.
	/// </summary>
	public DialogSTSP13()
	{
		this.talkIsOpaque = true;
		this.guinameIsOpaque = true;
		this.guiTextIsOpaque = true;
	}

	public virtual void Awake()
	{
		// Caches the transform whose x scale is mirrored to match the side of the current speaker.
		this.tr = base.transform;
	}

	public virtual void Update()
	{
		// Each warning makes the panel and name fully opaque at once, shows the small exclamation
		// icon, and brings Botte in.
		if (this.hurt == 1)
		{
			this.talkOrExclam = 3;
			this.bottetar.Play("BotteIn");
			Color panelColor = this.dialogAlpha.material.color;
			panelColor.a = 1f;
			this.dialogAlpha.material.color = panelColor;
			Color nameColor = this.guiNames.material.color;
			nameColor.a = 1f;
			this.guiNames.material.color = nameColor;
			this.guiNames.text = "OW!";
			// For example, at Time.time 10 the popup closes on the first frame after 12. Hurt 4
			// waits 3 seconds and hurt 6 waits 6.
			this.waitASec = Time.time + 2f;
			this.hurt = 9;
		}
		else if (this.hurt == 2)
		{
			this.talkOrExclam = 3;
			this.bottetar.Play("BotteIn");
			Color panelColor = this.dialogAlpha.material.color;
			panelColor.a = 1f;
			this.dialogAlpha.material.color = panelColor;
			Color nameColor = this.guiNames.material.color;
			nameColor.a = 1f;
			this.guiNames.material.color = nameColor;
			this.guiNames.text = "OUCH!!\n2 LIVES LEFT!";
			this.waitASec = Time.time + 2f;
			this.hurt = 9;
		}
		else if (this.hurt == 3)
		{
			this.talkOrExclam = 3;
			this.bottetar.Play("BotteIn");
			this.talkIsOpaque = true;
			Color panelColor = this.dialogAlpha.material.color;
			panelColor.a = 1f;
			this.dialogAlpha.material.color = panelColor;
			Color nameColor = this.guiNames.material.color;
			nameColor.a = 1f;
			this.guiNames.material.color = nameColor;
			this.guiNames.text = "DANGER!!\n1 LIFE LEFT!";
			this.waitASec = Time.time + 2f;
			this.hurt = 9;
		}
		else if (this.hurt == 4)
		{
			this.talkOrExclam = 3;
			this.bottetar.Play("BotteIn");
			this.talkIsOpaque = true;
			Color panelColor = this.dialogAlpha.material.color;
			panelColor.a = 1f;
			this.dialogAlpha.material.color = panelColor;
			Color nameColor = this.guiNames.material.color;
			nameColor.a = 1f;
			this.guiNames.material.color = nameColor;
			this.guiNames.text = "OVERHEAT!!";
			this.waitASec = Time.time + 3f;
			this.hurt = 9;
		}
		else if (this.hurt == 6)
		{
			this.talkOrExclam = 3;
			this.bottetar.Play("BotteIn");
			this.talkIsOpaque = true;
			Color panelColor = this.dialogAlpha.material.color;
			panelColor.a = 1f;
			this.dialogAlpha.material.color = panelColor;
			Color nameColor = this.guiNames.material.color;
			nameColor.a = 1f;
			this.guiNames.material.color = nameColor;
			this.guiNames.text = "USE THE\nLIGHTNING CANON!";
			this.waitASec = Time.time + 6f;
			this.hurt = 9;
		}
		else if (this.hurt == 9 && Time.time > this.waitASec)
		{
			// Clearing the timer lets a pending dialog click pass the gate at once. The close fade
			// then takes about a second from alpha 1.
			this.waitASec = 0f;
			this.bottetar.Play("BotteOut");
			this.closeAll = true;
			this.hurt = 0;
		}
		// Lowers all three alphas by 1 per second. Starting from full opacity this takes about a
		// second; starting from 0 it ends on the very next frame.
		if (this.closeAll)
		{
			if (!(this.dialogAlpha.material.color.a <= 0f))
			{
				Color panelColor = this.dialogAlpha.material.color;
				panelColor.a = panelColor.a - 1f * Time.deltaTime;
				this.dialogAlpha.material.color = panelColor;
				Color nameColor = this.guiNames.material.color;
				nameColor.a = nameColor.a - 1f * Time.deltaTime;
				this.guiNames.material.color = nameColor;
				Color textColor = this.guiDialogText.material.color;
				textColor.a = textColor.a - 1f * Time.deltaTime;
				this.guiDialogText.material.color = textColor;
			}
			else
			{
				// Hides every icon through state 0 and stops the fade, so later fade-ins are no
				// longer blocked by closeAll.
				this.talkOrExclam = 0;
				this.closeAll = false;
			}
		}
		// Runs after each dialog ends. It hides all Sela faces and moves the name back to the
		// left, so the next dialog can start from whosTalking 0.
		if (this.whosTalking == 8)
		{
			this.guiNames.text = string.Empty;
			Vector3 happyPos = this.selaHappy.localPosition;
			happyPos.y = 15f;
			this.selaHappy.localPosition = happyPos;
			Vector3 shockPos = this.selaShock.localPosition;
			shockPos.y = 15f;
			this.selaShock.localPosition = shockPos;
			Vector3 trollPos = this.selaTroll.localPosition;
			trollPos.y = 15f;
			this.selaTroll.localPosition = trollPos;
			Vector3 yaaarPos = this.selaYAAAR.localPosition;
			yaaarPos.y = 15f;
			this.selaYAAAR.localPosition = yaaarPos;
			// A negative x scale mirrors the overlay for left-side speakers; Sela uses +1. The
			// name's x is a viewport fraction: 0.292 on the left, 0.71 on the right.
			Vector3 scale = this.tr.localScale;
			scale.x = -1f;
			this.tr.localScale = scale;
			Vector3 namePos = this.guiNames.transform.position;
			namePos.x = 0.292f;
			this.guiNames.transform.position = namePos;
			this.whosTalking = 0;
		}
		else if (this.whosTalking == 1)
		{
			this.guiNames.text = "BOTTE";
			Vector3 scale = this.tr.localScale;
			scale.x = -1f;
			this.tr.localScale = scale;
			Vector3 namePos = this.guiNames.transform.position;
			namePos.x = 0.292f;
			this.guiNames.transform.position = namePos;
			this.whosTalking = 9;
		}
		else if (this.whosTalking == 2)
		{
			this.guiNames.text = "SELA";
			// Puts the chosen face at y 0 and the other three at y 15. For example, sela 2 shows
			// only selaShock. Values above 4 leave the faces where they are.
			if (this.sela == 0)
			{
				Vector3 happyPos = this.selaHappy.localPosition;
				happyPos.y = 15f;
				this.selaHappy.localPosition = happyPos;
				Vector3 shockPos = this.selaShock.localPosition;
				shockPos.y = 15f;
				this.selaShock.localPosition = shockPos;
				Vector3 trollPos = this.selaTroll.localPosition;
				trollPos.y = 15f;
				this.selaTroll.localPosition = trollPos;
				Vector3 yaaarPos = this.selaYAAAR.localPosition;
				yaaarPos.y = 15f;
				this.selaYAAAR.localPosition = yaaarPos;
			}
			else if (this.sela == 1)
			{
				Vector3 happyPos = this.selaHappy.localPosition;
				happyPos.y = 0f;
				this.selaHappy.localPosition = happyPos;
				Vector3 shockPos = this.selaShock.localPosition;
				shockPos.y = 15f;
				this.selaShock.localPosition = shockPos;
				Vector3 trollPos = this.selaTroll.localPosition;
				trollPos.y = 15f;
				this.selaTroll.localPosition = trollPos;
				Vector3 yaaarPos = this.selaYAAAR.localPosition;
				yaaarPos.y = 15f;
				this.selaYAAAR.localPosition = yaaarPos;
			}
			else if (this.sela == 2)
			{
				Vector3 happyPos = this.selaHappy.localPosition;
				happyPos.y = 15f;
				this.selaHappy.localPosition = happyPos;
				Vector3 shockPos = this.selaShock.localPosition;
				shockPos.y = 0f;
				this.selaShock.localPosition = shockPos;
				Vector3 trollPos = this.selaTroll.localPosition;
				trollPos.y = 15f;
				this.selaTroll.localPosition = trollPos;
				Vector3 yaaarPos = this.selaYAAAR.localPosition;
				yaaarPos.y = 15f;
				this.selaYAAAR.localPosition = yaaarPos;
			}
			else if (this.sela == 3)
			{
				Vector3 happyPos = this.selaHappy.localPosition;
				happyPos.y = 15f;
				this.selaHappy.localPosition = happyPos;
				Vector3 shockPos = this.selaShock.localPosition;
				shockPos.y = 15f;
				this.selaShock.localPosition = shockPos;
				Vector3 trollPos = this.selaTroll.localPosition;
				trollPos.y = 0f;
				this.selaTroll.localPosition = trollPos;
				Vector3 yaaarPos = this.selaYAAAR.localPosition;
				yaaarPos.y = 15f;
				this.selaYAAAR.localPosition = yaaarPos;
			}
			else if (this.sela == 4)
			{
				Vector3 happyPos = this.selaHappy.localPosition;
				happyPos.y = 15f;
				this.selaHappy.localPosition = happyPos;
				Vector3 shockPos = this.selaShock.localPosition;
				shockPos.y = 15f;
				this.selaShock.localPosition = shockPos;
				Vector3 trollPos = this.selaTroll.localPosition;
				trollPos.y = 15f;
				this.selaTroll.localPosition = trollPos;
				Vector3 yaaarPos = this.selaYAAAR.localPosition;
				yaaarPos.y = 0f;
				this.selaYAAAR.localPosition = yaaarPos;
			}
			Vector3 scale = this.tr.localScale;
			scale.x = 1f;
			this.tr.localScale = scale;
			Vector3 namePos = this.guiNames.transform.position;
			namePos.x = 0.71f;
			this.guiNames.transform.position = namePos;
			// Resets the face choice so that the next Sela line has to pick its face again.
			this.sela = 0;
			this.whosTalking = 9;
		}
		else if (this.whosTalking == 3)
		{
			// Same left-side setup as Botte, with a different name.
			this.guiNames.text = "BADA";
			Vector3 scale = this.tr.localScale;
			scale.x = -1f;
			this.tr.localScale = scale;
			Vector3 namePos = this.guiNames.transform.position;
			namePos.x = 0.292f;
			this.guiNames.transform.position = namePos;
			this.whosTalking = 9;
		}
		// Drops all three alphas to 0 and clears the opaque flags. The blocks below then raise
		// each alpha back to 1 over about a second.
		if (this.fadeInAll && !this.closeAll)
		{
			Color textColor = this.guiDialogText.material.color;
			textColor.a = 0f;
			this.guiDialogText.material.color = textColor;
			Color nameColor = this.guiNames.material.color;
			nameColor.a = 0f;
			this.guiNames.material.color = nameColor;
			Color panelColor = this.dialogAlpha.material.color;
			panelColor.a = 0f;
			this.dialogAlpha.material.color = panelColor;
			this.guiTextIsOpaque = false;
			this.guinameIsOpaque = false;
			this.talkIsOpaque = false;
			this.fadeInAll = false;
		}
		// None of the three fades advance during a close fade, so closing always wins over
		// opening.
		if (!this.guiTextIsOpaque && !this.closeAll)
		{
			if (!(this.guiDialogText.material.color.a >= 1f))
			{
				Color textColor = this.guiDialogText.material.color;
				textColor.a = textColor.a + 1f * Time.deltaTime;
				this.guiDialogText.material.color = textColor;
			}
			else
			{
				this.guiTextIsOpaque = true;
			}
		}
		if (!this.guinameIsOpaque && !this.closeAll)
		{
			if (!(this.guiNames.material.color.a >= 1f))
			{
				Color nameColor = this.guiNames.material.color;
				nameColor.a = nameColor.a + 1f * Time.deltaTime;
				this.guiNames.material.color = nameColor;
			}
			else
			{
				this.guinameIsOpaque = true;
			}
		}
		if (!this.talkIsOpaque && !this.closeAll)
		{
			if (!(this.dialogAlpha.material.color.a >= 1f))
			{
				Color panelColor = this.dialogAlpha.material.color;
				panelColor.a = panelColor.a + 1f * Time.deltaTime;
				this.dialogAlpha.material.color = panelColor;
			}
			else
			{
				this.talkIsOpaque = true;
			}
		}
		// Shows the chosen icon at y 0 and parks the others at y -190. States 1 to 4 leave
		// tapSwitch where it is.
		if (this.talkOrExclam == 1)
		{
			Vector3 talkPos = this.talk.localPosition;
			talkPos.y = 0f;
			this.talk.localPosition = talkPos;
			Vector3 bigExclamPos = this.bigExclam.localPosition;
			bigExclamPos.y = -190f;
			this.bigExclam.localPosition = bigExclamPos;
			Vector3 exclamPos = this.exclam.localPosition;
			exclamPos.y = -190f;
			this.exclam.localPosition = exclamPos;
			Vector3 thinkPos = this.think.localPosition;
			thinkPos.y = -190f;
			this.think.localPosition = thinkPos;
			this.talkOrExclam = 6;
		}
		else if (this.talkOrExclam == 2)
		{
			Vector3 talkPos = this.talk.localPosition;
			talkPos.y = -190f;
			this.talk.localPosition = talkPos;
			Vector3 bigExclamPos = this.bigExclam.localPosition;
			bigExclamPos.y = 0f;
			this.bigExclam.localPosition = bigExclamPos;
			Vector3 exclamPos = this.exclam.localPosition;
			exclamPos.y = -190f;
			this.exclam.localPosition = exclamPos;
			Vector3 thinkPos = this.think.localPosition;
			thinkPos.y = -190f;
			this.think.localPosition = thinkPos;
			this.talkOrExclam = 6;
		}
		else if (this.talkOrExclam == 3)
		{
			Vector3 talkPos = this.talk.localPosition;
			talkPos.y = -190f;
			this.talk.localPosition = talkPos;
			Vector3 bigExclamPos = this.bigExclam.localPosition;
			bigExclamPos.y = -190f;
			this.bigExclam.localPosition = bigExclamPos;
			Vector3 exclamPos = this.exclam.localPosition;
			exclamPos.y = 0f;
			this.exclam.localPosition = exclamPos;
			Vector3 thinkPos = this.think.localPosition;
			thinkPos.y = -190f;
			this.think.localPosition = thinkPos;
			this.talkOrExclam = 6;
		}
		else if (this.talkOrExclam == 4)
		{
			Vector3 talkPos = this.talk.localPosition;
			talkPos.y = -190f;
			this.talk.localPosition = talkPos;
			Vector3 bigExclamPos = this.bigExclam.localPosition;
			bigExclamPos.y = -190f;
			this.bigExclam.localPosition = bigExclamPos;
			Vector3 exclamPos = this.exclam.localPosition;
			exclamPos.y = -190f;
			this.exclam.localPosition = exclamPos;
			Vector3 thinkPos = this.think.localPosition;
			thinkPos.y = 0f;
			this.think.localPosition = thinkPos;
			this.talkOrExclam = 6;
		}
		else if (this.talkOrExclam == 5)
		{
			// Shows the tap-switch prompt, brings Botte in and hides the panel, whose alpha only
			// comes back through a later fade-in.
			this.bottetar.Play("BotteIn");
			Vector3 talkPos = this.talk.localPosition;
			talkPos.y = -190f;
			this.talk.localPosition = talkPos;
			Vector3 bigExclamPos = this.bigExclam.localPosition;
			bigExclamPos.y = -190f;
			this.bigExclam.localPosition = bigExclamPos;
			Vector3 exclamPos = this.exclam.localPosition;
			exclamPos.y = -190f;
			this.exclam.localPosition = exclamPos;
			Vector3 tapSwitchPos = this.tapSwitch.localPosition;
			tapSwitchPos.y = 0f;
			this.tapSwitch.localPosition = tapSwitchPos;
			Vector3 thinkPos = this.think.localPosition;
			thinkPos.y = -190f;
			this.think.localPosition = thinkPos;
			Color panelColor = this.dialogAlpha.material.color;
			panelColor.a = 0f;
			this.dialogAlpha.material.color = panelColor;
			this.talkOrExclam = 6;
		}
		else if (this.talkOrExclam == 0)
		{
			// Parks every icon, tapSwitch included. A finished close fade leads here.
			Vector3 talkPos = this.talk.localPosition;
			talkPos.y = -190f;
			this.talk.localPosition = talkPos;
			Vector3 bigExclamPos = this.bigExclam.localPosition;
			bigExclamPos.y = -190f;
			this.bigExclam.localPosition = bigExclamPos;
			Vector3 exclamPos = this.exclam.localPosition;
			exclamPos.y = -190f;
			this.exclam.localPosition = exclamPos;
			Vector3 thinkPos = this.think.localPosition;
			thinkPos.y = -190f;
			this.think.localPosition = thinkPos;
			Vector3 tapSwitchPos = this.tapSwitch.localPosition;
			tapSwitchPos.y = -190f;
			this.tapSwitch.localPosition = tapSwitchPos;
			this.talkOrExclam = 6;
		}
		// Input is read only during a dialog, when no click is waiting to be consumed, and once
		// the timer has passed.
		if (this.whichDialog != 0 && !this.hasClicked && !(Time.time <= this.waitASec))
		{
			// Releasing the skip button ends the dialog the same way its last line does, reporting
			// the current dialog number as finished.
			if (!Input.GetButtonUp("ELight"))
			{
				if (Input.GetButtonDown("SlowHalf"))
				{
					// The click sound is not restarted if it is still playing.
					if (!base.audio.isPlaying)
					{
						base.audio.clip = this.next;
						base.audio.Play();
					}
					// Blocks clicks for 0.2 seconds so that one press advances only one line.
					this.waitASec = Time.time + 0.2f;
					this.dialogIndex++;
					// Hides the text, panel and name at once. The next line fades them back in, or
					// the close fade finishes on the next frame.
					Color textColor = this.guiDialogText.material.color;
					textColor.a = 0f;
					this.guiDialogText.material.color = textColor;
					Color panelColor = this.dialogAlpha.material.color;
					panelColor.a = 0f;
					this.dialogAlpha.material.color = panelColor;
					Color nameColor = this.guiNames.material.color;
					nameColor.a = 0f;
					this.guiNames.material.color = nameColor;
					this.hasClicked = true;
				}
			}
			else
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
		}
		// Input runs before this script, so a click's new dialogIndex is handled in the same
		// frame.
		if (this.whichDialog == 1)
		{
			// Starts only once whosTalking is 0, which means the cleanup after any earlier dialog
			// has run.
			if (this.dialogIndex == 0 && this.whosTalking == 0)
			{
				if (!this.pausable.inDialog)
				{
					this.pausable.inDialog = true;
				}
				// The first line can't be clicked past for one second.
				this.waitASec = Time.time + 1f;
				this.selavatar.Play("SelaIn");
				this.bottetar.Play("BotteIn");
				this.guiDialogText.text = "\nBack in space...";
				// The speaker block runs next frame and turns this into 9, so this start branch
				// runs only once.
				this.whosTalking = 1;
			}
			if (this.dialogIndex == 1 && this.hasClicked)
			{
				// In this frame talkOrExclam ends at 2, so the icon block, which runs next frame,
				// shows the big exclamation rather than the talk icon.
				this.fadeInAll = true;
				this.talkOrExclam = 1;
				this.sela = 2;
				this.whosTalking = 2;
				this.guiDialogText.text = "\nGet the right planet this time!";
				this.talkOrExclam = 2;
				this.hasClicked = false;
			}
			if (this.dialogIndex == 2 && this.hasClicked)
			{
				// The click that led here already set every alpha to 0, so the close fade ends on
				// the next frame and then hides the icons.
				this.guiDialogText.text = string.Empty;
				this.bottetar.Play("BotteOut");
				this.selavatar.Play("SelaOut");
				this.whichDialog = 0;
				this.whosTalking = 8;
				this.dialogIndex = 0;
				this.closeAll = true;
				this.levelManager.dialogEnd = 1;
				this.hasClicked = false;
				this.pausable.inDialog = false;
			}
		}
		// Works like dialog 1, but its first line is spoken by Sela with the happy face.
		if (this.whichDialog == 2)
		{
			if (this.dialogIndex == 0)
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
					this.guiDialogText.text = "\nLet's upgrade our ship!";
					// Sela's setup runs next frame and moves whosTalking to 9, which stops this
					// branch from repeating.
					this.sela = 1;
					this.whosTalking = 2;
				}
			}
			else if (this.dialogIndex == 1 && this.hasClicked)
			{
				// Botte's line fades in with the talk icon.
				this.fadeInAll = true;
				this.talkOrExclam = 1;
				this.whosTalking = 1;
				this.guiDialogText.text = "\nCan you buy a new robot and\nlet me take vacations?";
				this.hasClicked = false;
			}
			else if (this.dialogIndex == 2 && this.hasClicked)
			{
				// The icon is left as it was, so the talk icon stays up while the laughing YAAAR
				// face is shown.
				this.fadeInAll = true;
				this.sela = 4;
				this.whosTalking = 2;
				this.guiDialogText.text = "\nHAHAHA!! Yeah, keep dreamin'!!";
				this.hasClicked = false;
			}
			else if (this.dialogIndex == 3 && this.hasClicked)
			{
				// The click that led here already set every alpha to 0, so the close fade ends at
				// once; the level manager then receives 2.
				this.guiDialogText.text = string.Empty;
				this.bottetar.Play("BotteOut");
				this.selavatar.Play("SelaOut");
				this.whichDialog = 0;
				this.whosTalking = 8;
				this.dialogIndex = 0;
				this.closeAll = true;
				this.levelManager.dialogEnd = 2;
				this.hasClicked = false;
				this.pausable.inDialog = false;
			}
		}
	}
}
