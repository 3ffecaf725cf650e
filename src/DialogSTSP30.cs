using System;
using UnityEngine;

[Serializable]
public class DialogSTSP30 : MonoBehaviour
{
	public Level30Waves levelManager;
	public int whichDialog;
	/// <summary>
	/// Bubble selector: 1 to 4 raise one bubble, 5 brings Botte in with every bubble lowered, and 0
	/// lowers every bubble and the tap switch; Update applies the value once, then sets it to 6 so
	/// it stays put until a new value is written.
	/// </summary>
	public int talkOrExclam;
	public GUIText guiDialogText;
	public GUIText guiNames;
	/// <summary>
	/// Warning code: 1 to 4 and 6 each show a message through ShowWarning, which sets it to 9; at 9
	/// Update waits for waitASec and then closes the panel.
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
	int sela;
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
	bool talkIsOpaque;
	bool guinameIsOpaque;
	bool guiTextIsOpaque;
	/// <summary>
	/// Speaker code: 1 to 3 set the name label and layout once and then become 9; 8 is set by
	/// CloseDialog and clears the panel back to 0, the idle value the first step of each dialog
	/// waits for.
	/// </summary>
	int whosTalking;
	int dialogIndex;
	bool hasClicked;
	Transform tr;
	/// <summary>
	/// Time.time deadline used both as the warning display time and as the input lockout after each
	/// line.
	/// </summary>
	float waitASec;

	public DialogSTSP30()
	{
		talkIsOpaque = true;
		guinameIsOpaque = true;
		guiTextIsOpaque = true;
	}

	public virtual void Awake()
	{
		tr = transform;
	}

	public virtual void Update()
	{
		// ShowWarning sets hurt to 9 at once, so each warning is applied on a single frame; for
		// example, hurt 2 at Time.time 10 keeps the message up until 12.
		if (hurt == 1)
		{
			ShowWarning("OW!", 2, false);
		}
		else if (hurt == 2)
		{
			ShowWarning("OUCH!!\n2 LIVES LEFT!", 2, false);
		}
		else if (hurt == 3)
		{
			ShowWarning("DANGER!!\n1 LIFE LEFT!", 2, true);
		}
		else if (hurt == 4)
		{
			ShowWarning("OVERHEAT!!", 3, true);
		}
		else if (hurt == 6)
		{
			ShowWarning("USE THE\nLIGHTNING CANON!", 6, true);
		}
		else if (hurt == 9 && Time.time > waitASec)
		{
			waitASec = 0;
			bottetar.Play("BotteOut");
			closeAll = true;
			hurt = 0;
		}

		// Fade-out lowers all three alphas by deltaTime per frame until the panel alpha reaches 0;
		// talkOrExclam 0 then lowers every bubble on the next pass.
		if (closeAll)
		{
			if (dialogAlpha.material.color.a > 0)
			{
				AddAlpha(dialogAlpha.material, -Time.deltaTime);
				AddAlpha(guiNames.material, -Time.deltaTime);
				AddAlpha(guiDialogText.material, -Time.deltaTime);
			}
			else
			{
				talkOrExclam = 0;
				closeAll = false;
			}
		}

		// Side layout: Botte and Bada use scale x -1 with the name at 0.292, and Sela uses 1 with
		// the name at 0.71.
		if (whosTalking == 8)
		{
			guiNames.text = string.Empty;
			SetSelaFace(0);
			SetSpeakerSide(-1, 0.292f);
			whosTalking = 0;
		}
		else if (whosTalking == 1)
		{
			guiNames.text = "BOTTE";
			SetSpeakerSide(-1, 0.292f);
			whosTalking = 9;
		}
		else if (whosTalking == 2)
		{
			guiNames.text = "SELA";
			// sela is only applied on Sela's turn and is reset to 0 afterwards, so each line that
			// has her speak must set her face first.
			if (sela >= 0 && sela <= 4)
			{
				SetSelaFace(sela);
			}
			SetSpeakerSide(1, 0.71f);
			sela = 0;
			whosTalking = 9;
		}
		else if (whosTalking == 3)
		{
			guiNames.text = "BADA";
			SetSpeakerSide(-1, 0.292f);
			whosTalking = 9;
		}

		// Alphas start again from 0 and the three flags below raise them by deltaTime per frame;
		// at 60 fps each one reaches 1 in about 60 frames, or one second. All of it is skipped
		// while closeAll is set, so fade-in never competes with fade-out.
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
			if (guiDialogText.material.color.a < 1)
			{
				AddAlpha(guiDialogText.material, Time.deltaTime);
			}
			else
			{
				guiTextIsOpaque = true;
			}
		}
		if (!guinameIsOpaque && !closeAll)
		{
			if (guiNames.material.color.a < 1)
			{
				AddAlpha(guiNames.material, Time.deltaTime);
			}
			else
			{
				guinameIsOpaque = true;
			}
		}
		if (!talkIsOpaque && !closeAll)
		{
			if (dialogAlpha.material.color.a < 1)
			{
				AddAlpha(dialogAlpha.material, Time.deltaTime);
			}
			else
			{
				talkIsOpaque = true;
			}
		}

		if (talkOrExclam == 1)
		{
			ShowBubble(0, -190, -190, -190);
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 2)
		{
			ShowBubble(-190, 0, -190, -190);
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 3)
		{
			ShowBubble(-190, -190, 0, -190);
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 4)
		{
			ShowBubble(-190, -190, -190, 0);
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 5)
		{
			bottetar.Play("BotteIn");
			ShowBubble(-190, -190, -190, -190);
			SetLocalY(tapSwitch, 0);
			SetAlpha(dialogAlpha.material, 0);
			talkOrExclam = 6;
		}
		else if (talkOrExclam == 0)
		{
			ShowBubble(-190, -190, -190, -190);
			SetLocalY(tapSwitch, -190);
			talkOrExclam = 6;
		}

		// Input is read only while a dialog is active, the previous click has been used, and the
		// lockout time has passed.
		if (whichDialog != 0 && !hasClicked && Time.time > waitASec)
		{
			if (Input.GetButtonUp("ELight"))
			{
				// Releasing ELight skips to the end of the current dialog.
				CloseDialog(whichDialog, true);
			}
			else if (Input.GetButtonDown("SlowHalf"))
			{
				if (!audio.isPlaying)
				{
					audio.clip = next;
					audio.Play();
				}
				// A 0.2 second lockout stops one press from moving the dialog ahead by more than
				// one line.
				waitASec = Time.time + 0.2f;
				dialogIndex++;
				SetAlpha(guiDialogText.material, 0);
				SetAlpha(dialogAlpha.material, 0);
				SetAlpha(guiNames.material, 0);
				// hasClicked stays true until the branch for the new dialogIndex uses it, which
				// blocks further input until then.
				hasClicked = true;
			}
		}

		if (whichDialog == 1)
		{
			if (dialogIndex == 0)
			{
				// The opening step runs only from whosTalking 0, which CloseDialog's 8 resets to,
				// so it fires once per dialog; the 1 second lockout keeps an early press from
				// skipping the first line.
				if (whosTalking == 0)
				{
					if (!pausable.inDialog)
					{
						pausable.inDialog = true;
					}
					waitASec = Time.time + 1;
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					sela = 4;
					guiDialogText.text = "\nALRIGHT!! THIS IS OUR GLORY TIME!";
					whosTalking = 2;
				}
			}
			else if (dialogIndex == 1 && hasClicked)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nLet's hope so... Ready to fire!";
				hasClicked = false;
			}
			else if (dialogIndex == 2 && hasClicked)
			{
				CloseDialog(1, true);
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
					waitASec = Time.time + 1;
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					guiDialogText.text = "\nWOOOOHOOOOOOO!! WE MADE IT!!";
					sela = 4;
					whosTalking = 1;
				}
			}
			else if (dialogIndex == 1 && hasClicked)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nEarth is sending us a message!";
				hasClicked = false;
			}
			else if (dialogIndex == 2 && hasClicked)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nThey're inviting us to celebrate\nour victory there!";
				hasClicked = false;
			}
			else if (dialogIndex == 3 && hasClicked)
			{
				fadeInAll = true;
				sela = 4;
				whosTalking = 2;
				guiDialogText.text = "\nYESSS! GLORY BOOTY N' FAME!!\nHERE WE AAAAAAAAAARE!!";
				hasClicked = false;
			}
			else if (dialogIndex == 4 && hasClicked)
			{
				// Like dialog 1 and the skip path, dialog 2's close clears pausable.inDialog.
				CloseDialog(2, true);
			}
		}
	}

	/// <summary>
	/// makeTalkOpaque only sets talkIsOpaque, which stops a fade-in already in progress from
	/// raising dialogAlpha further.
	/// </summary>
	void ShowWarning(string text, float duration, bool makeTalkOpaque)
	{
		talkOrExclam = 3;
		bottetar.Play("BotteIn");
		if (makeTalkOpaque)
		{
			talkIsOpaque = true;
		}
		SetAlpha(dialogAlpha.material, 1);
		SetAlpha(guiNames.material, 1);
		guiNames.text = text;
		waitASec = Time.time + duration;
		hurt = 9;
	}

	/// <summary>
	/// Ending tells levelManager which dialog finished through dialogEnd. Resetting whichDialog,
	/// dialogIndex and hasClicked lets the next dialog start at its first line.
	/// </summary>
	void CloseDialog(int ending, bool leaveDialogMode)
	{
		guiDialogText.text = string.Empty;
		bottetar.Play("BotteOut");
		selavatar.Play("SelaOut");
		levelManager.dialogEnd = ending;
		whichDialog = 0;
		whosTalking = 8;
		dialogIndex = 0;
		closeAll = true;
		if (leaveDialogMode)
		{
			pausable.inDialog = false;
		}
		hasClicked = false;
	}

	/// <summary>
	/// Face 1 to 4 lowers that face to local y 0 and raises the other three to 15; 0 raises all
	/// four.
	/// </summary>
	void SetSelaFace(int face)
	{
		SetLocalY(selaHappy, face == 1 ? 0 : 15);
		SetLocalY(selaShock, face == 2 ? 0 : 15);
		SetLocalY(selaTroll, face == 3 ? 0 : 15);
		SetLocalY(selaYAAAR, face == 4 ? 0 : 15);
	}

	void SetSpeakerSide(float scaleX, float nameX)
	{
		Vector3 scale = tr.localScale;
		scale.x = scaleX;
		tr.localScale = scale;
		Vector3 namePosition = guiNames.transform.position;
		namePosition.x = nameX;
		guiNames.transform.position = namePosition;
	}

	/// <summary>
	/// Each bubble goes to the y value given; callers pass 0 for the one to show and -190 for the
	/// rest.
	/// </summary>
	void ShowBubble(float talkY, float bigExclamY, float exclamY, float thinkY)
	{
		SetLocalY(talk, talkY);
		SetLocalY(bigExclam, bigExclamY);
		SetLocalY(exclam, exclamY);
		SetLocalY(think, thinkY);
	}

	static void SetLocalY(Transform target, float y)
	{
		Vector3 position = target.localPosition;
		position.y = y;
		target.localPosition = position;
	}

	static void SetAlpha(Material material, float alpha)
	{
		Color color = material.color;
		color.a = alpha;
		material.color = color;
	}

	static void AddAlpha(Material material, float delta)
	{
		Color color = material.color;
		color.a = color.a + delta;
		material.color = color;
	}
}
