/*
 * Runs an in-level dialog overlay. Each frame, Update turns integer state codes into animation
 * plays, text, alpha fades and sprite positions. Some codes are set from outside (hurt,
 * whichDialog, fadeInAll) and others inside the class (whosTalking, talkOrExclam, sela,
 * dialogIndex). Most codes are handled once and then parked at a resting value (9 or 6), so their
 * work isn't repeated on later frames. Scripted conversations advance on button presses; when one
 * ends, it writes its number to levelManager.dialogEnd and clears pausable.inDialog.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DialogSTSP29 : MonoBehaviour
{
	public Level29Waves levelManager;
	public int whichDialog = 0;
	public int talkOrExclam = 0;
	public GUIText guiDialogText;
	public GUIText guiNames;
	/// <summary>
	/// Values 1, 2, 3, 4 and 6 each show one warning, set a delay and park at 9. At 9 the warning
	/// closes once Time.time passes waitASec. Other values do nothing.
	/// </summary>
	public int hurt = 0;
	public bool fadeInAll = false;
	public Renderer dialogAlpha;
	bool talkIsOpaque = true;
	bool guinameIsOpaque = true;
	bool guiTextIsOpaque = true;
	/// <summary>
	/// 1, 2 and 3 set the speaker name and side, then park at 9. 8 resets the portraits and returns
	/// to 0. The dialog scripts treat 0 as idle and wait for it before opening.
	/// </summary>
	int whosTalking = 0;
	public Transform skullCursor;
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	public Transform tapSwitch;
	public Transform think;
	int sela = 0;
	public Transform selaHappy;
	public Transform selaShock;
	public Transform selaTroll;
	public Transform selaYAAAR;
	public Animation selavatar;
	public Animation bottetar;
	public Animation bunnytar;
	int dialogIndex = 0;
	bool hasClicked = false;
	public AudioClip next;
	public bool closeAll = false;
	private Transform tr;
	/// <summary>
	/// Shared time threshold: it gates dialog input and also sets how long a hurt warning stays up.
	/// </summary>
	private float waitASec = 0;
	public scriptPause pausable;
	
	/// <summary>
	/// Color, Vector3 and their properties are value types, so each helper copies the struct,
	/// changes one component and assigns it back.
	/// </summary>
	static void SetAlpha(Material mat, float a)
	{	Color c = mat.color;
		c.a = a;
		mat.color = c;
	}
	
	static void SetLocalY(Transform t, float y)
	{	Vector3 p = t.localPosition;
		p.y = y;
		t.localPosition = p;
	}
	
	static void SetScaleX(Transform t, float x)
	{	Vector3 s = t.localScale;
		s.x = x;
		t.localScale = s;
	}
	
	static void SetPositionX(Transform t, float x)
	{	Vector3 p = t.position;
		p.x = x;
		t.position = p;
	}
	
	public void Awake () 
	{	tr = transform;
	}
	
	public void Update () 
	{
		// Example: hurt = 2 at Time.time 10 gives waitASec 12. The hurt == 9 branch then closes
		// the panel on the first frame after 12.
		if(hurt == 1)
		{	talkOrExclam = 3;
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OW!";
			waitASec = Time.time + 2;
			hurt = 9;
		}
		else if(hurt == 2)
		{	talkOrExclam = 3;
			bottetar.Play("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OUCH!!\n2 LIVES LEFT!";
			waitASec = Time.time + 2;
			hurt = 9;
		}
		else if(hurt == 3)
		{	talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "DANGER!!\n1 LIFE LEFT!";
			waitASec = Time.time + 2;
			hurt = 9;
		}
		else if(hurt == 4)
		{	talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OVERHEAT!!";
			waitASec = Time.time + 3;
			hurt = 9;
		}
		else if(hurt == 6)
		{	talkOrExclam = 3;
			bottetar.Play("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "USE THE\nLIGHTNING CANON!";
			waitASec = Time.time + 6;
			hurt = 9;
		}
		else if(hurt == 9 && !(Time.time <= waitASec))
		{	waitASec = 0;
			bottetar.Play("BotteOut");
			closeAll = true;
			hurt = 0;
		}
				
		// The nested ifs have no braces, so the else belongs to the alpha check. Fading at 1 per
		// second takes about one second from full alpha. Once the panel alpha reaches 0,
		// talkOrExclam 0 hides the icons later in this same frame.
		if(closeAll == true)
		if(dialogAlpha.material.color.a > 0)
		{	SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1 * Time.deltaTime);
			SetAlpha(guiNames.material, guiNames.material.color.a - 1 * Time.deltaTime);
			SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1 * Time.deltaTime);
		}
		else 
		{	talkOrExclam = 0;
			closeAll = false;
		}
		
		// Hides every Sela face (localY 15) and flips the panel to the left-speaker layout, with
		// the name placed at x 0.292.
		if(whosTalking == 8)
		{	guiNames.text = string.Empty;
			SetLocalY(selaHappy, 15);
			SetLocalY(selaShock, 15);
			SetLocalY(selaTroll, 15);
			SetLocalY(selaYAAAR, 15);
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 0;
		}
		else if(whosTalking == 1)
		{	guiNames.text = "BOTTE";
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 9;
		}
		else if(whosTalking == 2)
		{	guiNames.text = "SELA";
			if(sela == 0)
			{	SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if(sela == 1)
			{	SetLocalY(selaHappy, 0);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if(sela == 2)
			{	SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 0);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 15);
			}
			else if(sela == 3)
			{	SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 0);
				SetLocalY(selaYAAAR, 15);
			}
			else if(sela == 4)
			{	SetLocalY(selaHappy, 15);
				SetLocalY(selaShock, 15);
				SetLocalY(selaTroll, 15);
				SetLocalY(selaYAAAR, 0);
			}
			SetScaleX(tr, 1);
			SetPositionX(guiNames.transform, 0.71f);
			sela = 0;
			whosTalking = 9;
		}
		else if(whosTalking == 3)
		{	guiNames.text = "BADA";
			SetScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 9;
		}

		// Snaps all three alphas to 0 and clears the opaque flags, so the blocks below fade each
		// one back up at 1 per second. The closeAll check makes a fade-out take priority over a
		// fade-in.
		if(fadeInAll == true && closeAll == false)
		{	SetAlpha(guiDialogText.material, 0);
			SetAlpha(guiNames.material, 0);
			SetAlpha(dialogAlpha.material, 0);
			guiTextIsOpaque = false;
			guinameIsOpaque = false;
			talkIsOpaque = false;
			fadeInAll = false;
		}
				
		if(guiTextIsOpaque == false && closeAll == false)
		if(guiDialogText.material.color.a < 1)
			SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1 * Time.deltaTime);
		else
			guiTextIsOpaque = true;
			
		if(guinameIsOpaque == false && closeAll == false)
		if(guiNames.material.color.a < 1)
			SetAlpha(guiNames.material, guiNames.material.color.a + 1 * Time.deltaTime);
		else
			guinameIsOpaque = true;
			
		if(talkIsOpaque == false && closeAll == false)
		if(dialogAlpha.material.color.a < 1)
			SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
		else
			talkIsOpaque = true;
		
		// Each code raises one icon to y 0 and drops the others to -190, then parks at 6 so this
		// runs once. Only codes 5 and 0 move tapSwitch.
		if(talkOrExclam == 1)
		{	SetLocalY(talk, 0);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 2)
		{	SetLocalY(talk, -190);
			SetLocalY(bigExclam, 0);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 3)
		{	SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, 0);
			SetLocalY(think, -190);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 4)
		{	SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, 0);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 5)
		{	bottetar.Play("BotteIn");
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(tapSwitch, 0);
			SetLocalY(think, -190);
			SetAlpha(dialogAlpha.material, 0);
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 0)
		{	SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			SetLocalY(tapSwitch, -190);
			talkOrExclam = 6;
		}
			
		// Input counts only during an active dialog with no unconsumed click, and after waitASec.
		// Releasing ELight skips straight to the end. Pressing SlowHalf turns the page: it blanks
		// the alphas, plays the click sound unless audio is already playing, and waits 0.2 s
		// before accepting the next press.
		if(whichDialog != 0 && hasClicked == false)
		if(Time.time > waitASec)
		if(Input.GetButtonUp("ELight") == true)
		{	guiDialogText.text = string.Empty;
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
		else if(Input.GetButtonDown("SlowHalf") == true)
		{	if(audio.isPlaying != true)
			{	audio.clip = next;
				audio.Play();
			}
			waitASec = Time.time + 0.2f;
			dialogIndex += 1;
			SetAlpha(guiDialogText.material, 0);
			SetAlpha(dialogAlpha.material, 0);
			SetAlpha(guiNames.material, 0);
			hasClicked = true;
		}
		
			// Page 0 opens only while whosTalking is 0. It sets whosTalking to 2, which becomes 9
			// on the next frame, so the opening runs once. Later pages need hasClicked, and
			// clearing it lets the next press through.
			if(whichDialog == 1)
if(dialogIndex == 0)
{	if(whosTalking == 0)
	{	if(pausable.inDialog != true)
			pausable.inDialog = true;
			waitASec = Time.time + 1;
			selavatar.Play("SelaIn");
			bottetar.Play("BotteIn");
		guiDialogText.text = ("\nDetecting Alien Queen...");
		whosTalking = 2;
	}
}
else if(dialogIndex == 1 && hasClicked == true)
{	fadeInAll = true;
	talkOrExclam = 1;
	whosTalking = 1;
	sela = 2;
	guiDialogText.text = ("\nAnd lots of eggs...");
	hasClicked = false;
}
else if(dialogIndex == 2 && hasClicked == true)
{	guiDialogText.text = string.Empty;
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
			// Second script: four pages alternating speakers, with the final page reporting 2.
			if(whichDialog == 2)
if(dialogIndex == 0)
{	if(whosTalking == 0)
	{	if(pausable.inDialog != true)
			pausable.inDialog = true;
		waitASec = Time.time + 1;
		selavatar.Play("SelaIn");
			bottetar.Play("BotteIn");
		guiDialogText.text = ("\nThe final battle...");
		sela = 0;
		whosTalking = 2;
	}
}
else if(dialogIndex == 1 && hasClicked == true)
{	fadeInAll = true;
	talkOrExclam = 1;
	whosTalking = 1;
	guiDialogText.text = ("\nAt last...");
	hasClicked = false;
}
	else if(dialogIndex == 2 && hasClicked == true)
{	fadeInAll = true;
	sela = 4;
	whosTalking = 2;
	guiDialogText.text = ("\nYAAAARRRRR!! AT LAST!\nPREPARE FOR BATTLE!");
	hasClicked = false;
}
	else if(dialogIndex == 3 && hasClicked == true)
{	guiDialogText.text = string.Empty;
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
