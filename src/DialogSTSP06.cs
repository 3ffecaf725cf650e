/*
 * Drives a two-speaker dialog box and short damage notices by polling integer state fields each
 * frame in Update. Other code starts a conversation by setting whichDialog, or starts a notice by
 * setting hurt. Update then runs its blocks in a fixed order: hurt notices, fade-out, speaker
 * layout, fade-in, icon selection, player input, and finally the scripted lines for the current
 * dialog. Most blocks act once and then park their state in an idle code (9 for hurt and
 * whosTalking, 6 for talkOrExclam), so a value written late in one frame takes effect in the next.
 * When a conversation ends or is skipped, the finished dialog number goes to
 * levelManager.dialogEnd and pausable.inDialog is cleared.
 */
using System;
using UnityEngine;

[Serializable]
public class DialogSTSP06 : MonoBehaviour
{
	/// <summary>
	/// Receives the number of the finished or skipped dialog through its dialogEnd field.
	/// </summary>
	public Level06Waves levelManager;

	/// <summary>
	/// Selects the scripted conversation; 0 means none, and the input and script blocks act only
	/// for nonzero values. Only 1 and 2 have lines here, so it is set from outside.
	/// </summary>
	public int whichDialog;

	/// <summary>
	/// Icon selector: 0 hides all icons and the tap prompt, 1 shows talk, 2 the big exclamation, 3
	/// the exclamation, 4 think, 5 the tap prompt with BotteIn and a transparent box. Each code is
	/// applied in one frame and then replaced by 6, which does nothing, so a new value must be
	/// written to change the icons again.
	/// </summary>
	public int talkOrExclam;

	public GUIText guiDialogText;

	public GUIText guiNames;

	/// <summary>
	/// Damage notice request: codes 1, 2, 3, 4 and 6 each show a different message in the name
	/// text. The block then sets 9, which waits for waitASec, starts the fade-out and returns to 0.
	/// </summary>
	public int hurt;

	/// <summary>
	/// One-shot request that zeroes the box, name and text alpha and starts all three fading in; it
	/// is held back while closeAll is set.
	/// </summary>
	public bool fadeInAll;

	/// <summary>
	/// Renderer of the dialog box. Its material alpha is also the only value tested to decide when
	/// a fade-out has finished.
	/// </summary>
	public Renderer dialogAlpha;

	public Transform skullCursor;

	public Transform bigExclam;

	public Transform exclam;

	public Transform talk;

	public Transform tapSwitch;

	public Transform think;

	/// <summary>
	/// Sela portrait selector, read when whosTalking is 2: 0 hides all four portraits, 1 shows
	/// happy, 2 shock, 3 troll and 4 YAAAR. It is reset to 0 after use.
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

	public scriptPause pausable;

	/// <summary>
	/// These three flags are false while the matching element is fading in and become true once its
	/// alpha reaches 1.
	/// </summary>
	private bool talkIsOpaque;

	private bool guinameIsOpaque;

	private bool guiTextIsOpaque;

	/// <summary>
	/// Speaker layout request: 1 lays out for BOTTE, 2 for SELA, and 8 clears the name and
	/// portraits after a dialog and then goes to 0. Code 9 means the layout has been applied.
	/// </summary>
	private int whosTalking;

	/// <summary>
	/// Current line within the dialog. It is advanced by the SlowHalf button and reset to 0 when a
	/// dialog ends.
	/// </summary>
	private int dialogIndex;

	/// <summary>
	/// Set by a SlowHalf press and cleared by the script step that consumes it. Each press
	/// therefore advances exactly one line, and further presses are ignored until then.
	/// </summary>
	private bool hasClicked;

	private Transform tr;

	/// <summary>
	/// Time.time before which input is ignored and, for a notice, before which it stays on screen.
	/// </summary>
	private float waitASec;

	public DialogSTSP06()
	{
		// Starting opaque means nothing fades in until fadeInAll is requested.
		talkIsOpaque = true;
		guinameIsOpaque = true;
		guiTextIsOpaque = true;
	}

	public virtual void Awake()
	{
		// Cached so the speaker blocks can mirror the box through localScale.x.
		tr = transform;
	}

	public virtual void Update()
	{
		// Each notice forces the exclamation icon, slides BOTTE in and makes the box and name
		// fully opaque at once. It then holds for 2 seconds, 3 for code 4 and 6 for code 6. For
		// example, hurt set to 2 at Time.time 10 shows the two-lives message until Time.time
		// passes 12.
		if (hurt == 1)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			int num = 1;
			Color color = dialogAlpha.material.color;
			color.a = num;
			dialogAlpha.material.color = color;
			int num2 = 1;
			Color color2 = guiNames.material.color;
			color2.a = num2;
			guiNames.material.color = color2;
			guiNames.text = "OW!";
			waitASec = Time.time + 2f;
			hurt = 9;
		}
		else if (hurt == 2)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			int num3 = 1;
			Color color3 = dialogAlpha.material.color;
			color3.a = num3;
			dialogAlpha.material.color = color3;
			int num4 = 1;
			Color color4 = guiNames.material.color;
			color4.a = num4;
			guiNames.material.color = color4;
			guiNames.text = "OUCH!!\n2 LIVES LEFT!";
			waitASec = Time.time + 2f;
			hurt = 9;
		}
		else if (hurt == 3)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			int num5 = 1;
			Color color5 = dialogAlpha.material.color;
			color5.a = num5;
			dialogAlpha.material.color = color5;
			int num6 = 1;
			Color color6 = guiNames.material.color;
			color6.a = num6;
			guiNames.material.color = color6;
			guiNames.text = "DANGER!!\n1 LIFE LEFT!";
			waitASec = Time.time + 2f;
			hurt = 9;
		}
		else if (hurt == 4)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			int num7 = 1;
			Color color7 = dialogAlpha.material.color;
			color7.a = num7;
			dialogAlpha.material.color = color7;
			int num8 = 1;
			Color color8 = guiNames.material.color;
			color8.a = num8;
			guiNames.material.color = color8;
			guiNames.text = "OUT OF JUICE!!";
			waitASec = Time.time + 3f;
			hurt = 9;
		}
		else if (hurt == 6)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			int num9 = 1;
			Color color9 = dialogAlpha.material.color;
			color9.a = num9;
			dialogAlpha.material.color = color9;
			int num10 = 1;
			Color color10 = guiNames.material.color;
			color10.a = num10;
			guiNames.material.color = color10;
			guiNames.text = "USE THE\nLIGHTNING CANON!";
			waitASec = Time.time + 6f;
			hurt = 9;
		}
		else if (hurt == 9 && !(Time.time <= waitASec))
		{
			waitASec = 0;
			bottetar.Play("BotteOut");
			closeAll = true;
			hurt = 0;
		}
		// Fades the box, name and text down by 1 alpha per second, so a full box takes about 60
		// frames at 60 frames per second. Only the box alpha is tested: the other two drop by the
		// same step each frame until the box reaches 0. The icons are then hidden through
		// talkOrExclam 0.
		if (closeAll == true)
		{
			if (!(dialogAlpha.material.color.a <= 0))
			{
				float num11 = dialogAlpha.material.color.a - 1 * Time.deltaTime;
				Color color11 = dialogAlpha.material.color;
				color11.a = num11;
				dialogAlpha.material.color = color11;
				float num12 = guiNames.material.color.a - 1 * Time.deltaTime;
				Color color12 = guiNames.material.color;
				color12.a = num12;
				guiNames.material.color = color12;
				float num13 = guiDialogText.material.color.a - 1 * Time.deltaTime;
				Color color13 = guiDialogText.material.color;
				color13.a = num13;
				guiDialogText.material.color = color13;
			}
			else
			{
				talkOrExclam = 0;
				closeAll = false;
			}
		}
		// Portraits are hidden by raising them to local y 15 and shown by placing them at y 0.
		if (whosTalking == 8)
		{
			guiNames.text = string.Empty;
			int num14 = 15;
			Vector3 localPosition = selaHappy.localPosition;
			localPosition.y = num14;
			selaHappy.localPosition = localPosition;
			int num15 = 15;
			Vector3 localPosition2 = selaShock.localPosition;
			localPosition2.y = num15;
			selaShock.localPosition = localPosition2;
			int num16 = 15;
			Vector3 localPosition3 = selaTroll.localPosition;
			localPosition3.y = num16;
			selaTroll.localPosition = localPosition3;
			int num17 = 15;
			Vector3 localPosition4 = selaYAAAR.localPosition;
			localPosition4.y = num17;
			selaYAAAR.localPosition = localPosition4;
			// An x scale of -1 mirrors the box for BOTTE, and the name moves to viewport x 0.292
			// to match. SELA uses scale 1 and x 0.71 instead.
			int num18 = -1;
			Vector3 localScale = tr.localScale;
			localScale.x = num18;
			tr.localScale = localScale;
			float num19 = 0.292f;
			Vector3 position = guiNames.transform.position;
			position.x = num19;
			guiNames.transform.position = position;
			// Going to 0 rather than 9 lets the index-0 opening of the next dialog run, since that
			// opening waits for whosTalking 0.
			whosTalking = 0;
		}
		else if (whosTalking == 1)
		{
			guiNames.text = "BOTTE";
			int num20 = -1;
			Vector3 localScale2 = tr.localScale;
			localScale2.x = num20;
			tr.localScale = localScale2;
			float num21 = 0.292f;
			Vector3 position2 = guiNames.transform.position;
			position2.x = num21;
			guiNames.transform.position = position2;
			whosTalking = 9;
		}
		else if (whosTalking == 2)
		{
			guiNames.text = "SELA";
			// Each case puts one portrait at y 0 and the other three at 15. Any other sela value
			// leaves the portraits as they were.
			if (sela == 0)
			{
				int num22 = 15;
				Vector3 localPosition5 = selaHappy.localPosition;
				localPosition5.y = num22;
				selaHappy.localPosition = localPosition5;
				int num23 = 15;
				Vector3 localPosition6 = selaShock.localPosition;
				localPosition6.y = num23;
				selaShock.localPosition = localPosition6;
				int num24 = 15;
				Vector3 localPosition7 = selaTroll.localPosition;
				localPosition7.y = num24;
				selaTroll.localPosition = localPosition7;
				int num25 = 15;
				Vector3 localPosition8 = selaYAAAR.localPosition;
				localPosition8.y = num25;
				selaYAAAR.localPosition = localPosition8;
			}
			else if (sela == 1)
			{
				int num26 = 0;
				Vector3 localPosition9 = selaHappy.localPosition;
				localPosition9.y = num26;
				selaHappy.localPosition = localPosition9;
				int num27 = 15;
				Vector3 localPosition10 = selaShock.localPosition;
				localPosition10.y = num27;
				selaShock.localPosition = localPosition10;
				int num28 = 15;
				Vector3 localPosition11 = selaTroll.localPosition;
				localPosition11.y = num28;
				selaTroll.localPosition = localPosition11;
				int num29 = 15;
				Vector3 localPosition12 = selaYAAAR.localPosition;
				localPosition12.y = num29;
				selaYAAAR.localPosition = localPosition12;
			}
			else if (sela == 2)
			{
				int num30 = 15;
				Vector3 localPosition13 = selaHappy.localPosition;
				localPosition13.y = num30;
				selaHappy.localPosition = localPosition13;
				int num31 = 0;
				Vector3 localPosition14 = selaShock.localPosition;
				localPosition14.y = num31;
				selaShock.localPosition = localPosition14;
				int num32 = 15;
				Vector3 localPosition15 = selaTroll.localPosition;
				localPosition15.y = num32;
				selaTroll.localPosition = localPosition15;
				int num33 = 15;
				Vector3 localPosition16 = selaYAAAR.localPosition;
				localPosition16.y = num33;
				selaYAAAR.localPosition = localPosition16;
			}
			else if (sela == 3)
			{
				int num34 = 15;
				Vector3 localPosition17 = selaHappy.localPosition;
				localPosition17.y = num34;
				selaHappy.localPosition = localPosition17;
				int num35 = 15;
				Vector3 localPosition18 = selaShock.localPosition;
				localPosition18.y = num35;
				selaShock.localPosition = localPosition18;
				int num36 = 0;
				Vector3 localPosition19 = selaTroll.localPosition;
				localPosition19.y = num36;
				selaTroll.localPosition = localPosition19;
				int num37 = 15;
				Vector3 localPosition20 = selaYAAAR.localPosition;
				localPosition20.y = num37;
				selaYAAAR.localPosition = localPosition20;
			}
			else if (sela == 4)
			{
				int num38 = 15;
				Vector3 localPosition21 = selaHappy.localPosition;
				localPosition21.y = num38;
				selaHappy.localPosition = localPosition21;
				int num39 = 15;
				Vector3 localPosition22 = selaShock.localPosition;
				localPosition22.y = num39;
				selaShock.localPosition = localPosition22;
				int num40 = 15;
				Vector3 localPosition23 = selaTroll.localPosition;
				localPosition23.y = num40;
				selaTroll.localPosition = localPosition23;
				int num41 = 0;
				Vector3 localPosition24 = selaYAAAR.localPosition;
				localPosition24.y = num41;
				selaYAAAR.localPosition = localPosition24;
			}
			int num42 = 1;
			Vector3 localScale3 = tr.localScale;
			localScale3.x = num42;
			tr.localScale = localScale3;
			float num43 = 0.71f;
			Vector3 position3 = guiNames.transform.position;
			position3.x = num43;
			guiNames.transform.position = position3;
			// Cleared so that a later SELA line which sets no expression hides all portraits.
			sela = 0;
			whosTalking = 9;
		}
		// Zeroing first makes every line start from invisible, even if an earlier fade had not
		// finished.
		if (fadeInAll == true && !closeAll)
		{
			int num44 = 0;
			Color color14 = guiDialogText.material.color;
			color14.a = num44;
			guiDialogText.material.color = color14;
			int num45 = 0;
			Color color15 = guiNames.material.color;
			color15.a = num45;
			guiNames.material.color = color15;
			int num46 = 0;
			Color color16 = dialogAlpha.material.color;
			color16.a = num46;
			dialogAlpha.material.color = color16;
			guiTextIsOpaque = false;
			guinameIsOpaque = false;
			talkIsOpaque = false;
			fadeInAll = false;
		}
		// Each of the three fades adds 1 alpha per second and stops once alpha reaches 1. All
		// three pause while closeAll is fading out.
		if (!guiTextIsOpaque && !closeAll)
		{
			if (!(guiDialogText.material.color.a >= 1))
			{
				float num47 = guiDialogText.material.color.a + 1 * Time.deltaTime;
				Color color17 = guiDialogText.material.color;
				color17.a = num47;
				guiDialogText.material.color = color17;
			}
			else
			{
				guiTextIsOpaque = true;
			}
		}
		if (!guinameIsOpaque && !closeAll)
		{
			if (!(guiNames.material.color.a >= 1))
			{
				float num48 = guiNames.material.color.a + 1 * Time.deltaTime;
				Color color18 = guiNames.material.color;
				color18.a = num48;
				guiNames.material.color = color18;
			}
			else
			{
				guinameIsOpaque = true;
			}
		}
		if (!talkIsOpaque && !closeAll)
		{
			if (!(dialogAlpha.material.color.a >= 1))
			{
				float num49 = dialogAlpha.material.color.a + 1 * Time.deltaTime;
				Color color19 = dialogAlpha.material.color;
				color19.a = num49;
				dialogAlpha.material.color = color19;
			}
			else
			{
				talkIsOpaque = true;
			}
		}
		// Hidden icons are parked at local y -190 and the chosen one goes to y 0. Cases 1 to 4
		// leave tapSwitch where it was.
		if (talkOrExclam == 1)
		{
			int num50 = 0;
			Vector3 localPosition25 = talk.localPosition;
			localPosition25.y = num50;
			talk.localPosition = localPosition25;
			int num51 = -190;
			Vector3 localPosition26 = bigExclam.localPosition;
			localPosition26.y = num51;
			bigExclam.localPosition = localPosition26;
			int num52 = -190;
			Vector3 localPosition27 = exclam.localPosition;
			localPosition27.y = num52;
			exclam.localPosition = localPosition27;
			int num53 = -190;
			Vector3 localPosition28 = think.localPosition;
			localPosition28.y = num53;
			think.localPosition = localPosition28;
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 2)
		{
			int num54 = -190;
			Vector3 localPosition29 = talk.localPosition;
			localPosition29.y = num54;
			talk.localPosition = localPosition29;
			int num55 = 0;
			Vector3 localPosition30 = bigExclam.localPosition;
			localPosition30.y = num55;
			bigExclam.localPosition = localPosition30;
			int num56 = -190;
			Vector3 localPosition31 = exclam.localPosition;
			localPosition31.y = num56;
			exclam.localPosition = localPosition31;
			int num57 = -190;
			Vector3 localPosition32 = think.localPosition;
			localPosition32.y = num57;
			think.localPosition = localPosition32;
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 3)
		{
			int num58 = -190;
			Vector3 localPosition33 = talk.localPosition;
			localPosition33.y = num58;
			talk.localPosition = localPosition33;
			int num59 = -190;
			Vector3 localPosition34 = bigExclam.localPosition;
			localPosition34.y = num59;
			bigExclam.localPosition = localPosition34;
			int num60 = 0;
			Vector3 localPosition35 = exclam.localPosition;
			localPosition35.y = num60;
			exclam.localPosition = localPosition35;
			int num61 = -190;
			Vector3 localPosition36 = think.localPosition;
			localPosition36.y = num61;
			think.localPosition = localPosition36;
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 4)
		{
			int num62 = -190;
			Vector3 localPosition37 = talk.localPosition;
			localPosition37.y = num62;
			talk.localPosition = localPosition37;
			int num63 = -190;
			Vector3 localPosition38 = bigExclam.localPosition;
			localPosition38.y = num63;
			bigExclam.localPosition = localPosition38;
			int num64 = -190;
			Vector3 localPosition39 = exclam.localPosition;
			localPosition39.y = num64;
			exclam.localPosition = localPosition39;
			int num65 = 0;
			Vector3 localPosition40 = think.localPosition;
			localPosition40.y = num65;
			think.localPosition = localPosition40;
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 5)
		{
			bottetar.Play("BotteIn");
			int num66 = -190;
			Vector3 localPosition41 = talk.localPosition;
			localPosition41.y = num66;
			talk.localPosition = localPosition41;
			int num67 = -190;
			Vector3 localPosition42 = bigExclam.localPosition;
			localPosition42.y = num67;
			bigExclam.localPosition = localPosition42;
			int num68 = -190;
			Vector3 localPosition43 = exclam.localPosition;
			localPosition43.y = num68;
			exclam.localPosition = localPosition43;
			int num69 = 0;
			Vector3 localPosition44 = tapSwitch.localPosition;
			localPosition44.y = num69;
			tapSwitch.localPosition = localPosition44;
			int num70 = -190;
			Vector3 localPosition45 = think.localPosition;
			localPosition45.y = num70;
			think.localPosition = localPosition45;
			int num71 = 0;
			Color color20 = dialogAlpha.material.color;
			color20.a = num71;
			dialogAlpha.material.color = color20;
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 0)
		{
			int num72 = -190;
			Vector3 localPosition46 = talk.localPosition;
			localPosition46.y = num72;
			talk.localPosition = localPosition46;
			int num73 = -190;
			Vector3 localPosition47 = bigExclam.localPosition;
			localPosition47.y = num73;
			bigExclam.localPosition = localPosition47;
			int num74 = -190;
			Vector3 localPosition48 = exclam.localPosition;
			localPosition48.y = num74;
			exclam.localPosition = localPosition48;
			int num75 = -190;
			Vector3 localPosition49 = think.localPosition;
			localPosition49.y = num75;
			think.localPosition = localPosition49;
			int num76 = -190;
			Vector3 localPosition50 = tapSwitch.localPosition;
			localPosition50.y = num76;
			tapSwitch.localPosition = localPosition50;
			talkOrExclam = 6;
		}
		// Input is read only during a dialog, when no press is waiting to be consumed, and after
		// waitASec. That timer blocks input for 1 second after a dialog opens and 0.2 seconds
		// after each press.
		if (whichDialog != 0 && !hasClicked && !(Time.time <= waitASec))
		{
			// Releasing ELight skips the rest of the dialog. It reports whichDialog to
			// levelManager like a normal ending and sets whosTalking to 8 to clear the layout.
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
				// The next sound is not restarted while a clip is still playing.
				if (!audio.isPlaying)
				{
					audio.clip = next;
					audio.Play();
				}
				waitASec = Time.time + 0.2f;
				dialogIndex++;
				// The press hides the box, name and text at once. The script step for the new
				// index then requests fadeInAll, which brings them back from the next frame.
				int num77 = 0;
				Color color21 = guiDialogText.material.color;
				color21.a = num77;
				guiDialogText.material.color = color21;
				int num78 = 0;
				Color color22 = dialogAlpha.material.color;
				color22.a = num78;
				dialogAlpha.material.color = color22;
				int num79 = 0;
				Color color23 = guiNames.material.color;
				color23.a = num79;
				guiNames.material.color = color23;
				hasClicked = true;
			}
		}
		if (whichDialog == 1)
		{
			if (dialogIndex == 0)
			{
				// The opening runs only once whosTalking is 0, that is, after any earlier dialog's
				// cleanup. Setting whosTalking to 2 turns it into 9 next frame, so the opening
				// does not repeat.
				if (whosTalking == 0)
				{
					if (!pausable.inDialog)
					{
						pausable.inDialog = true;
					}
					// Blocks input for one second from when the slide-in animations start.
					waitASec = Time.time + 1f;
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					guiDialogText.text = "\nDirect course to their home world!";
					whosTalking = 2;
				}
			}
			else if (dialogIndex == 1 && hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nWhaaaaaaaaaaaaaaaaaaat?!";
				hasClicked = false;
			}
			else if (dialogIndex == 2 && hasClicked == true)
			{
				fadeInAll = true;
				sela = 1;
				whosTalking = 2;
				guiDialogText.text = "\nHome world means more aliens,\nAliens means more loot!!";
				talkOrExclam = 2;
				hasClicked = false;
			}
			else if (dialogIndex == 3 && hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nPlease format my conscience and\nsell my parts to another captain online...";
				hasClicked = false;
			}
			else if (dialogIndex == 4 && hasClicked == true)
			{
				fadeInAll = true;
				sela = 4;
				whosTalking = 2;
				guiDialogText.text = "\nSHUDDUP AND OBEY!!";
				talkOrExclam = 2;
				hasClicked = false;
			}
			else if (dialogIndex == 5 && hasClicked == true)
			{
				// Same ending as the ELight skip, but dialogEnd is written as the literal 1.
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
		if (whichDialog == 2)
		{
			if (dialogIndex == 0)
			{
				if (whosTalking == 0)
				{
					if (!pausable.inDialog)
					{
						pausable.inDialog = true;
					}
					waitASec = Time.time + 1f;
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					guiDialogText.text = "\nWow, that was a tough one!";
					whosTalking = 1;
				}
			}
			else if (dialogIndex == 1 && hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nI don't want to go\nto their homeworld!";
				hasClicked = false;
			}
			else if (dialogIndex == 2 && hasClicked == true)
			{
				fadeInAll = true;
				sela = 3;
				whosTalking = 2;
				guiDialogText.text = "\nWho cares about what you want?\nYou're a Robot! Let's go!";
				hasClicked = false;
			}
			else if (dialogIndex == 3 && hasClicked == true)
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
	}
}
