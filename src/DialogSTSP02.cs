/*
 * A Unity component that runs a dialog box and short damage alerts, driven entirely by per-frame
 * polling in Update. Public integer codes act as small state machines: hurt shows a timed alert,
 * whosTalking sets the speaker label, portrait and side, and talkOrExclam places one speech icon.
 * The fadeInAll and closeAll flags ramp material alpha up or down. A conversation runs while
 * whichDialog is 1 or 2. Each "SlowHalf" press advances dialogIndex by one scripted line, and the
 * end or an "ELight" skip writes the dialog number to levelManager.dialogEnd. pausable.inDialog
 * stays raised for the length of a conversation.
 */
using System;
using UnityEngine;

[Serializable]
public class DialogSTSP02 : MonoBehaviour
{
	public Level02Waves levelManager;
	
	/// <summary>
	/// 0 means idle; 1 and 2 select the two scripts below, and any non-zero value also enables the
	/// advance and skip input.
	/// </summary>
	public int whichDialog;
	/// <summary>
	/// Codes 0 to 5 each position the icons once and then become 6, so 6 means nothing is pending
	/// and the icon transforms are not rewritten every frame.
	/// </summary>
	public int talkOrExclam;
	
	public GUIText guiDialogText;
	public GUIText guiNames;
	/// <summary>
	/// Codes 1, 2, 3, 4 and 6 show an alert for 2, 2, 2, 3 and 6 seconds, 9 waits out that timer,
	/// and 0 is idle; no branch handles 5, 7 or 8.
	/// </summary>
	public int hurt;
	
	public bool fadeInAll;
	
	public Renderer dialogAlpha;
	
	public Transform skullCursor;
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	public Transform tapSwitch;
	public Transform think;
	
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
	/// A false flag means a fade-in is in progress for that element.
	/// </summary>
	private bool talkIsOpaque = true;
	private bool guinameIsOpaque = true;
	private bool guiTextIsOpaque = true;
	/// <summary>
	/// 8 clears the name, hides the portraits and then becomes 0, and 0 at dialogIndex 0 starts a
	/// script's opening line; 1 is Botte, 2 is Sela, and 9 means the speaker is already applied.
	/// </summary>
	private int whosTalking;
	private int dialogIndex;
	/// <summary>
	/// Set by an advance press and cleared by the line branch that consumes the new dialogIndex, so
	/// each press shows exactly one line and input is ignored in between.
	/// </summary>
	private bool hasClicked;
	private Transform tr;
	/// <summary>
	/// Absolute Time.time deadline that gates both input and the alert duration.
	/// </summary>
	private float waitASec;
	
	public void  Awake()
	{
		tr = transform;
	}
	
	public void  Update()
	{
		// Example: hurt = 2 at Time.time 10 shows the text, sets waitASec to 12 and hurt to 9; the
		// first frame after 12 plays BotteOut and starts the fade-out.
		if (hurt == 1)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OW!";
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
			// Marking the box opaque cancels any running box fade-in, so the alpha of 1 set here
			// is not overwritten.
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
			waitASec = 0;
			bottetar.Play("BotteOut");
			closeAll = true;
			hurt = 0;
		}
		
		// Fades at 1 alpha per second, so a full box takes about one second. Only the box alpha is
		// tested, and the name and text fade alongside it. Once the fade ends, setting
		// talkOrExclam to 0 hides every icon, including tapSwitch.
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
				talkOrExclam = 0;
				closeAll = false;
			}
		}
		
		if (whosTalking == 8)
		{
			guiNames.text = String.Empty;
			SetLocalY(selaHappy, 15);
			SetLocalY(selaShock, 15);
			SetLocalY(selaTroll, 15);
			SetLocalY(selaYAAAR, 15);
			// A local x scale of -1 mirrors this object for Botte, and the name moves to world x
			// 0.292; Sela uses +1 and 0.71.
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 0;
		}
		else if (whosTalking == 1)
		{
			guiNames.text = "BOTTE";
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 9;
		}
		else if (whosTalking == 2)
		{
			guiNames.text = "SELA";
			
			// The chosen portrait sits at local y 0 and the others are moved to 15. sela is then
			// reset to 0, so each Sela line must set sela before setting whosTalking to 2.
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
			
			SetLocalScaleX(tr, 1);
			SetPositionX(guiNames.transform, 0.71f);
			sela = 0;
			whosTalking = 9;
		}
		
		// Alphas are zeroed and the opaque flags cleared, so the blocks below ramp the elements
		// up. While closeAll is true the request stays pending rather than fighting the fade-out.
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
		// Text and name rise together and stop as soon as either one reaches 1.
		if (guiTextIsOpaque == false && closeAll == false)
		{
			if (!(guiDialogText.material.color.a >= 1))
			{
				if (!(guiNames.material.color.a >= 1))
				{
					SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1 * Time.deltaTime);
					SetAlpha(guiNames.material, guiNames.material.color.a + 1 * Time.deltaTime);
				}
				else
				{
					guiTextIsOpaque = true;
				}
			}
			else
			{
				guiTextIsOpaque = true;
			}
		}
		if (talkIsOpaque == false && closeAll == false)
		{
			if (!(dialogAlpha.material.color.a >= 1))
			{
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
			}
			else
			{
				talkIsOpaque = true;
			}
		}
		
		if (talkOrExclam == 1)
		{
			// Local y 0 shows an icon and -190 hides it.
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
			// Shows tapSwitch and clears the box alpha; cases 1 to 4 never lower tapSwitch, and
			// only case 0 hides it.
			bottetar.Play("BotteIn");
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(tapSwitch, 0);
			SetLocalY(think, -190);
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
		
		// Both buttons are ignored until the waitASec deadline has passed and the previous press
		// has been consumed.
		if (whichDialog != 0 && hasClicked == false && !(Time.time <= waitASec))
		{
			if (Input.GetButtonUp("ELight"))
			{
				guiDialogText.text = String.Empty;
				bottetar.Play("BotteOut");
				selavatar.Play("SelaOut");
				// dialogEnd is written before whichDialog is zeroed, so skipping at any line still
				// reports the current dialog.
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
				// The "next" clip is started only when the source is idle, so rapid presses do not
				// restart it.
				if (audio.isPlaying == false)
				{
					audio.clip = next;
					audio.Play();
				}
				// The 0.2 second lock debounces presses, and zeroing the alphas makes the next
				// line fade in.
				waitASec = Time.time + 0.2f;
				dialogIndex++;
				SetAlpha(guiDialogText.material, 0);
				SetAlpha(dialogAlpha.material, 0);
				SetAlpha(guiNames.material, 0);
				hasClicked = true;
			}
		}
		
		// These script blocks run after the input block in the same Update, so a press is consumed
		// on the frame it happens.
		if (whichDialog == 1)
		{
			if (dialogIndex == 0)
			{
				// whosTalking is 0 only on entry, after a reset through 8, or before any speaker
				// is set. It becomes 2 here and then 9, so the opening runs once per conversation.
				if (whosTalking == 0)
				{
					if (pausable.inDialog == false)
					{
						pausable.inDialog = true;
					}
					// Blocks input for the first second, so the opening line cannot be skipped or
					// advanced instantly.
					waitASec = Time.time + 1;
					
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					guiDialogText.text = "\nAARRH you treacherous vile\ndepressing piece of garbage junk!!";
					sela = 2;
					whosTalking = 2;
				}
			}
			else if (dialogIndex == 1 && hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nI'd prefer misunderstood genius.";
				hasClicked = false;
			}
			else if (dialogIndex == 2 && hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nSorry by the way, I'd let you die if\nI could but my programming won't let me.";
				hasClicked = false;
			}
			else if (dialogIndex == 3 && hasClicked == true)
			{
				fadeInAll = true;
				sela = 4;
				whosTalking = 2;
				guiDialogText.text = "\nBOOOO-RIIIINNNNG!! that's what ya be!!";
				talkOrExclam = 2;
				hasClicked = false;
			}
			else if (dialogIndex == 4 && hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nUh oh, aliens are chasing us...";
				hasClicked = false;
			}
			else if (dialogIndex == 5 && hasClicked == true)
			{
				fadeInAll = true;
				sela = 4;
				whosTalking = 2;
				guiDialogText.text = "\nHAHAHAHAHA!! YARR PATHETIC\nMETALLIC SPACE SCOUNDREL!!\nSHOW THEM WHO THERR MESSIN WITH!!";
				talkOrExclam = 2;
				hasClicked = false;
			}
			else if (dialogIndex == 6 && hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nI will press R\nto DOUBLE or HALF our speed\nto keep us alive...";
				hasClicked = false;
			}
			else if (dialogIndex == 7 && hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nWe can also change our\noverall speed in the\npause menu.";
				hasClicked = false;
			}
			else if (dialogIndex == 8 && hasClicked == true)
			{
				guiDialogText.text = String.Empty;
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
		
		// The same structure as dialog 1, with one reply before it ends at index 2.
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
					
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					guiDialogText.text = "\nHAHAHA!! WHERE'S THE CHALLENGE?!";
					sela = 1;
					whosTalking = 2;
				}
			}
			else if (dialogIndex == 1 && hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nGood question, since I'm the\nonly one shooting and piloting...";
				hasClicked = false;
			}
			else if (dialogIndex == 2 && hasClicked == true)
			{
				guiDialogText.text = String.Empty;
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
	
	/// <summary>
	/// Material.color returns a Color struct, so the modified copy must be assigned back to take
	/// effect.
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
	
	/// <summary>
	/// This helper sets the world position, unlike the other helpers, which use local values.
	/// </summary>
	private static void SetPositionX(Transform target, float x)
	{
		Vector3 position = target.position;
		position.x = x;
		target.position = position;
	}
}
