/*
 * Runs the dialog box as a per-frame state machine driven by integer flags. Other code sets hurt,
 * whichDialog or fadeInAll; Update acts on each flag once and then parks it at an idle value (9, 6
 * or 0) so the action does not repeat next frame. Hurt warnings show a timed message and then set
 * closeAll, which fades the box out. Dialogs 1 and 2 move one line per "SlowHalf" press, and each
 * ends by writing dialogEnd to levelManager and clearing pausable.inDialog. Speaker and icon
 * blocks run before the dialog scripts, so values a script sets are applied on the following
 * frame.
 */
using UnityEngine;

[System.Serializable]
public class DialogSTSP17 : MonoBehaviour
{
		public Level17Waves levelManager;
	
    public int whichDialog;
	    public int talkOrExclam;
	public GUIText guiDialogText;
	public GUIText guiNames;
	public int hurt;
	public bool fadeInAll;
	
	/// <summary>
	/// All three opaque flags start true, so no fade-in runs until a fadeInAll request clears them.
	/// </summary>
	public DialogSTSP17()
	{
		talkIsOpaque = true;
		guinameIsOpaque = true;
		guiTextIsOpaque = true;
	}
	
	public Renderer dialogAlpha;
	
	public Transform skullCursor;
	
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	
	public Transform tapSwitch;
	public Transform think;
	
	
	/// <summary>
	/// Chooses which Sela portrait the next whosTalking 2 pass raises: 0 hides all four, and 1 to 4
	/// raise happy, shock, troll or YAAAR. It is reset to 0 after use.
	/// </summary>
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
	
	private bool talkIsOpaque;
	private bool guinameIsOpaque;
	private bool guiTextIsOpaque;
	
	/// <summary>
	/// The speaker to apply next frame: 1 Botte, 2 Sela, 3 Bada. 8 clears the name and portraits
	/// and then becomes 0, the value a dialog's first step waits for. 9 means already applied.
	/// </summary>
	private int whosTalking; 
						   
	private int dialogIndex;
						   
	/// <summary>
	/// Set by a "SlowHalf" press and cleared by the script step that consumes it. Further input is
	/// ignored until that happens.
	/// </summary>
	private bool hasClicked;
	
	/// <summary>
	/// One deadline shared by the hurt-message timers and the input delay. A hurt message therefore
	/// also holds off dialog input until it expires.
	/// </summary>
	private float waitASec;
	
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
	
	public void Awake()
    {
        tr = transform;
    }

	private Transform tr;
    public void Update()
    {
		// Each hurt code shows its text in guiNames with the exclamation icon, then moves to 9 to
		// wait. For example, hurt 4 set at Time.time 10 holds until 13.
		if(hurt == 1)
		{
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OW!";
			waitASec = Time.time+2;
			hurt = 9;
		}	
		else if(hurt == 2)
		{
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OUCH!!\n2 LIVES LEFT!";
			waitASec = Time.time+2;
			hurt = 9;
		}
		else if(hurt == 3)
		{
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "DANGER!!\n1 LIFE LEFT!";
			waitASec = Time.time+2;
			hurt = 9;
		}
		else if(hurt == 4)
		{
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OVERHEAT!!";
			waitASec = Time.time+3;
			hurt = 9;
		}
		else if(hurt == 6)
		{
			talkOrExclam = 3;
			bottetar.Play ("BotteIn");
			talkIsOpaque = true;
			SetAlpha(dialogAlpha.material, 1);
			SetAlpha(guiNames.material, 1);
			guiNames.text = "USE THE\nLIGHTNING CANON!";
			waitASec = Time.time+6;
			hurt = 9;
		}
		else if(hurt == 9)
	    if(Time.time>waitASec)
		{
			// Zeroing the deadline lets dialog input through at once, and closeAll starts the
			// fade-out.
			waitASec = 0;
			bottetar.Play ("BotteOut");
			closeAll = true;
			hurt = 0;
		}
		
		// The else belongs to the inner test, so it runs only while closing once the box alpha is
		// at or below 0. Subtracting deltaTime each frame empties a fully opaque box in about one
		// second.
		if(closeAll == true)
		   if(dialogAlpha.material.color.a>0)
		{
			SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1*Time.deltaTime);
			SetAlpha(guiNames.material, guiNames.material.color.a - 1*Time.deltaTime);
			SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1*Time.deltaTime);
		}
		else
		{
			// Returning to 0 makes the icon block below lower every icon, including tapSwitch.
			talkOrExclam=0;
			closeAll = false;
		}
		// Speakers on the left flip this object's x scale to -1 and put the name at 0.292. Sela
		// uses +1 and 0.71.
		if(whosTalking==8)
		{
			guiNames.text = string.Empty;
			SetLocalY(selaHappy, 15);
			SetLocalY(selaShock, 15);
			SetLocalY(selaTroll, 15);
			SetLocalY(selaYAAAR, 15);
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 0;
		}
		else if(whosTalking==1)
		{
			guiNames.text = "BOTTE";
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 9;
		}
		else if(whosTalking==2)
		{
			guiNames.text = "SELA";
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
			SetPositionX(guiNames.transform, 0.71f);
			sela = 0;
			whosTalking = 9;
		}
		else if(whosTalking==3)
		{
			guiNames.text = "BADA";
			SetLocalScaleX(tr, -1);
			SetPositionX(guiNames.transform, 0.292f);
			whosTalking = 9;
		}
		
		// This waits while closing so that a fade-out finishes before the box reappears. It zeroes
		// all three alphas, and the blocks below then raise them.
		if(fadeInAll == true)
		   if(!closeAll)
		{
			SetAlpha(guiDialogText.material, 0);
			SetAlpha(guiNames.material, 0);
			SetAlpha(dialogAlpha.material, 0);
			guiTextIsOpaque = false;
			guinameIsOpaque = false;
			talkIsOpaque = false;
			fadeInAll = false;
		}
		// Each alpha rises by deltaTime until it reaches 1. Only then does its else, bound to the
		// innermost test, mark it opaque again.
		if(guiTextIsOpaque == false)
		   if(!closeAll)
		   if(guiDialogText.material.color.a<1)
		{
			SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1*Time.deltaTime);
		}
		else
			guiTextIsOpaque = true;
		if(guinameIsOpaque == false)
		   if(!closeAll)
		   if(guiNames.material.color.a<1)
		{
			SetAlpha(guiNames.material, guiNames.material.color.a + 1*Time.deltaTime);
		}
		else
			guinameIsOpaque = true;
		if(talkIsOpaque == false)
		   if(!closeAll)
		   if(dialogAlpha.material.color.a<1)
		{
			SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1*Time.deltaTime);
		}
		else
			talkIsOpaque = true;
		// Each of codes 1 to 4 raises one icon to y 0 and lowers the others to -190. Code 5 also
		// shows tapSwitch, plays BotteIn and hides the box. Every code then moves to 6.
		if(talkOrExclam == 1)
		{
			SetLocalY(talk, 0);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);			
			talkOrExclam = 6;
		}		
		else if(talkOrExclam == 2)
		{
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, 0);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);			
			talkOrExclam = 6;
		}	
		else if(talkOrExclam == 3)
		{
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, 0);
			SetLocalY(think, -190);			
			talkOrExclam = 6;
		}	
		else if(talkOrExclam == 4)
		{
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, 0);			
			talkOrExclam = 6;
		}
		else if(talkOrExclam == 5)
		{
			bottetar.Play("BotteIn");
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(tapSwitch, 0);
			SetLocalY(think, -190);			
			SetAlpha(dialogAlpha.material, 0);
			talkOrExclam = 6;
		}
		
		
		
		else if(talkOrExclam == 0)
		{
			SetLocalY(talk, -190);
			SetLocalY(bigExclam, -190);
			SetLocalY(exclam, -190);
			SetLocalY(think, -190);
			SetLocalY(tapSwitch, -190);
			talkOrExclam = 6;
		}
		
		// Input is read only while a dialog is active, the last press has been consumed and the
		// deadline has passed. "ELight" ends the dialog at once and reports whichDialog to
		// levelManager.
		if(whichDialog != 0)
	    if(hasClicked == false)
		if(Time.time>waitASec)
		{
		   if (Input.GetButtonUp("ELight"))
		   {
			guiDialogText.text = string.Empty;
			bottetar.Play ("BotteOut");
			selavatar.Play ("SelaOut");
			
			levelManager.dialogEnd = whichDialog;
			whichDialog = 0;
			whosTalking=8;
			dialogIndex = 0;
			closeAll=true;
			pausable.inDialog=false;
			hasClicked = false;
		   }
		   else if (Input.GetButtonDown("SlowHalf"))
		   {
				if(!audio.isPlaying)
			{
			audio.clip = next;
			audio.Play();
			}
			
			// The 0.2 s delay spaces presses apart. Because hasClicked is now true, the script
			// step for the new index runs later in this same frame.
			waitASec = Time.time+0.2f;
			dialogIndex++;
			SetAlpha(guiDialogText.material, 0);
			SetAlpha(dialogAlpha.material, 0);
			SetAlpha(guiNames.material, 0);
			hasClicked = true;
		   }
		}
		if(whichDialog == 1)
		{
			// The first step runs only after the speaker reset from 8 to 0. Its one-second
			// deadline blocks input while the avatars animate in.
			if(dialogIndex == 0) if(whosTalking==0)
			{
				if(pausable.inDialog==false) pausable.inDialog = true;
				waitASec = Time.time+1;
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				guiDialogText.text = "\nI think if we follow the river\nwe will find their nest.";
				whosTalking = 1;
			}
			if(dialogIndex == 1) if(hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				// Sela's YAAAR portrait appears next frame. The later talkOrExclam value of 2 is
				// the one the icon block sees.
				sela = 4;
				whosTalking=2;
				guiDialogText.text = "\nYOHOHOHO! Naw we're talkin business!!\nCOME ON, let's collect me doubloons!";
				talkOrExclam = 2;
				hasClicked = false;
			}
			if(dialogIndex == 2) if(hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 2;
				whosTalking = 1;
				guiDialogText.text = "\nWhere did you even learn that word?\nWhy are you even using it?!";
				talkOrExclam = 2;
				hasClicked = false;
			}
			// Closes the dialog the same way the "ELight" branch does, reporting 1 as dialogEnd.
			if(dialogIndex == 3) if(hasClicked == true)
			{
				guiDialogText.text = string.Empty;
				bottetar.Play ("BotteOut");
				selavatar.Play ("SelaOut");
				whichDialog = 0;
				whosTalking=8;
				dialogIndex = 0;
				closeAll=true;
				levelManager.dialogEnd = 1;
				hasClicked = false;
				pausable.inDialog=false;
			}
		}
		// The second dialog alternates Sela and Botte over four lines and ends on the fifth press.
		if(whichDialog == 2)
		{
			if(dialogIndex == 0) if(whosTalking==0)
			{
				if(pausable.inDialog==false) pausable.inDialog = true;
				waitASec = Time.time+1;
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				guiDialogText.text = "\nHAHAHAHAHA! I CAN SMELL GOLD!!";
				// With sela 1 and whosTalking 2, the happy portrait is raised next frame.
				sela = 1;
				whosTalking=2;
			}
			if(dialogIndex == 1) if(hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nCan you please backup my system?";
				hasClicked = false;
			}
			if(dialogIndex == 2) if(hasClicked == true)
			{
				fadeInAll = true;
				sela = 3;
				whosTalking=2;
				guiDialogText.text = "\nNO NAY NEVER!! So ye work harder\nto survive!";
				hasClicked = false;
			}
			if(dialogIndex == 3) if(hasClicked == true)
			{
				fadeInAll = true;
				talkOrExclam = 1;
				whosTalking = 1;
				guiDialogText.text = "\nI can't work harder, I'm A ROBOT!!";
				hasClicked = false;
			}
			// Reports 2 as dialogEnd and releases the pause lock, just as the first dialog does.
			if(dialogIndex == 4) if(hasClicked == true)
			{
				guiDialogText.text = string.Empty;
				bottetar.Play ("BotteOut");
				selavatar.Play ("SelaOut");
				whichDialog = 0;
				whosTalking=8;
				dialogIndex = 0;
				closeAll=true;
				levelManager.dialogEnd = 2;
				hasClicked = false;
				pausable.inDialog=false;
			}
		}
    }
}
