/*
 * Runs a two-character dialog overlay each frame, driven by integer state fields that Update
 * polls. Update reacts when the public hurt or whichDialog fields hold a trigger value, which this
 * class never sets to a trigger itself. It turns these values into bubble icons, name text,
 * portrait positions and alpha fades, then moves each field to a resting value (9, 6 or 0) so each
 * step runs once. fadeInAll starts a fade-in and closeAll a fade-out, and the fade-in waits while
 * closeAll is set. The SlowHalf button advances lines and ELight skips to the end; finishing
 * writes the dialog number to levelManager.dialogEnd and clears pausable.inDialog.
 */
using UnityEngine;

public class DialogSTSP04 : MonoBehaviour 
{
	
	public Level04Waves levelManager;
	
	/// <summary>
	/// Selects the scripted conversation: 1 and 2 have scripts below, and any nonzero value enables
	/// the button input. It is reset to 0 when a conversation ends.
	/// </summary>
	public int whichDialog;
	/// <summary>
	/// Bubble-icon request: 0 hides all, 1 to 4 show talk, bigExclam, exclam or think, and 5 shows
	/// tapSwitch. Each request is applied once and then set to 6, which matches no branch.
	/// </summary>
	public int talkOrExclam;
	
    public GUIText guiDialogText;
    public GUIText guiNames;
	/// <summary>
	/// Damage-message trigger: 1, 2, 3, 4 or 6 picks a message and moves to 9. At 9 it waits for
	/// waitASec, then starts the close and returns to 0.
	/// </summary>
	public int hurt;
	
	public bool fadeInAll = false;
	public Renderer dialogAlpha;

	public Transform skullCursor;
	
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	public Transform tapSwitch;
	public Transform think;
	
	/// <summary>
	/// Portrait for the next SELA line: 1 happy, 2 shock, 3 troll, 4 YAAAR, 0 none. It is consumed
	/// and reset to 0 when whosTalking 2 is handled.
	/// </summary>
	int sela;
	public Transform selaHappy;
	public Transform selaShock;
	public Transform selaTroll;
	public Transform selaYAAAR;

    public Animation selavatar;
    public Animation bottetar;
	
	public AudioClip next;
	public bool closeAll = false;

	public scriptPause pausable;

    /// <summary>
    /// Each flag is false while its material is fading in, and turns true once that alpha reaches
    /// 1.
    /// </summary>
    bool talkIsOpaque = true;
    bool guinameIsOpaque = true;
    bool guiTextIsOpaque = true;

    /// <summary>
    /// 1 shows Botte, 2 shows Sela, and both then move to 9; 8 clears the portraits and moves to 0.
    /// A value of 0 is also what lets a conversation's opening line run.
    /// </summary>
    private int whosTalking;
    private int dialogIndex = 0; //Determines which line of dialog will appear
    private bool hasClicked = false; //Determines if player has clicked on a new dialog

    Transform tr;
	
	/// <summary>
	/// Shared deadline: it times the hurt message and also locks out dialog input until it passes.
	/// </summary>
	float waitASec;

    //Function in charge of initializing variables
    void Awake()
    {
    	tr = transform;
    }

	/// <summary>
	/// Color and Vector3 are structs, so these helpers read a copy, change one component and write
	/// it back.
	/// </summary>
	static void SetAlpha(Material mat, float alpha)
	{
		Color color = mat.color;
		color.a = alpha;
		mat.color = color;
	}

	static void SetLocalY(Transform target, float y)
	{
		Vector3 pos = target.localPosition;
		pos.y = y;
		target.localPosition = pos;
	}

	static void SetScaleX(Transform target, float x)
	{
		Vector3 scale = target.localScale;
		scale.x = x;
		target.localScale = scale;
	}

	static void SetPositionX(Transform target, float x)
	{
		Vector3 pos = target.position;
		pos.x = x;
		target.position = pos;
	}
	
	void Update()
    {
    	if(hurt == 1)
    	{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			
			SetAlpha(dialogAlpha.material, 1);
			
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OW!";
			
			// Starting at Time.time 10, the message stays until 12 before the hurt == 9 branch
			// closes it.
			waitASec = Time.time + 2;
			hurt = 9;
        }
        else if(hurt == 2)
        {
        	talkOrExclam = 3;
			bottetar.Play("BotteIn");
			
        	SetAlpha(dialogAlpha.material, 1);
			
			SetAlpha(guiNames.material, 1);
			guiNames.text = "OUCH!!\n2 LIVES LEFT!";
			
			waitASec = Time.time + 2;
			hurt = 9;
        }
		else if(hurt == 3)
        {
        	talkOrExclam = 3;
			bottetar.Play("BotteIn");
			
        	// Marking the box opaque stops any fade-in still raising dialogAlpha, so the hurt
        	// message stays at full alpha.
        	talkIsOpaque = true;
        	SetAlpha(dialogAlpha.material, 1);
			
			SetAlpha(guiNames.material, 1);
			guiNames.text = "DANGER!!\n1 LIFE LEFT!";
			
			waitASec = Time.time + 2;
			hurt = 9;
        }
		else if(hurt == 4)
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
		else if(hurt == 6)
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
		else if(hurt == 9 && Time.time > waitASec)
		{
			waitASec = 0;
			bottetar.Play("BotteOut");
			
        	closeAll = true;
        	hurt = 0;
		}
    	
    	//---------------------
    	
    	if(closeAll == true)
        {
        	// Alpha drops 1 per second, so a full box takes about one second to fade. Only the box
        	// alpha is tested, so the names and text fade alongside it.
        	if(dialogAlpha.material.color.a > 0)
        	{
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1 * Time.deltaTime);
				
				SetAlpha(guiNames.material, guiNames.material.color.a - 1 * Time.deltaTime);
				
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1 * Time.deltaTime);
			}
			else
			{
				// Setting 0 makes the icon block below hide every icon in this same frame.
				talkOrExclam = 0;
				
				closeAll = false;
			}
        }
        
        if(whosTalking == 8)
		{
			guiNames.text = "";
			
			SetLocalY(selaHappy, 15);
			SetLocalY(selaShock, 15);
			SetLocalY(selaTroll, 15);
			SetLocalY(selaYAAAR, 15);
			
			// A scale x of -1 mirrors the box toward Botte, and 1 mirrors it toward Sela.
			SetScaleX(tr, -1);
			
			SetPositionX(guiNames.transform, 0.292f);//gui head offscreen
			
			whosTalking = 0;
		}
		else if(whosTalking == 1)
		{
			guiNames.text = "BOTTE";
			
			SetScaleX(tr, -1);
			
			SetPositionX(guiNames.transform, 0.292f);//gui head offscreen
			whosTalking = 9;
		}
		else if(whosTalking == 2)
		{
			guiNames.text = "SELA";
			
			// One portrait is moved to local y 0 and the rest are parked at 15; sela 0 parks all
			// four.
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
			
			SetScaleX(tr, 1);
			
			SetPositionX(guiNames.transform, 0.71f);//gui head offscreen
			
			sela = 0;
			whosTalking = 9;
		}
		
		//---------------------
		
		if(fadeInAll == true && closeAll == false)
		{
			// All three alphas are zeroed here and raised again by the fade blocks below. While
			// closeAll runs, the request stays pending until the close finishes.
			SetAlpha(guiDialogText.material, 0);
			
			SetAlpha(guiNames.material, 0);
			
			SetAlpha(dialogAlpha.material, 0);
			
			guiTextIsOpaque = false;
			guinameIsOpaque = false;
			talkIsOpaque = false;
			
			fadeInAll = false;
		}
	
		if(guiTextIsOpaque == false && closeAll == false)
		{
			if(guiDialogText.material.color.a < 1)
        	{
				// At 60 fps each frame adds about 0.017, so the fade takes about one second.
				SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1 * Time.deltaTime);
        	}
        	else
        	{
        		guiTextIsOpaque = true;
        	}
        }
        
		if(guinameIsOpaque == false && closeAll == false)
		{
			if(guiNames.material.color.a < 1)
        	{
				SetAlpha(guiNames.material, guiNames.material.color.a + 1 * Time.deltaTime);
        	}
        	else
        	{
        		guinameIsOpaque = true;
        	}
        }
        
		if(talkIsOpaque == false && closeAll == false)
		{
			if(dialogAlpha.material.color.a < 1)
        	{
				SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
        	}
        	else
        	{
        		talkIsOpaque = true;
        	}
        }
        

		//---------------------
        
		if(talkOrExclam == 1)
		{
			// Icons not in use are parked at local y -190.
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
			// Only this case and case 0 move tapSwitch, so it stays shown until a case 0 request.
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
        
        //-------------
        
        if(whichDialog != 0)
        {
        	// A false hasClicked means the previous click has been consumed. waitASec blocks input
        	// for 0.2 s after a click, for 1 s after a conversation opens, and while a hurt
        	// message shows.
        	if(hasClicked == false && Time.time > waitASec)
        	{
        		if(Input.GetButtonUp("ELight"))
        		{
        			//---SHUTS OFF TALKING--------
        			
        			guiDialogText.text = "";
        		
					bottetar.Play("BotteOut");
					selavatar.Play("SelaOut");
						
					// A skip reports whichever conversation was running, the same value a normal
					// finish would report.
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
					if(audio.isPlaying == false)//If no audio is playing
					{
						audio.clip = next;
						audio.Play();
					}
					
					waitASec = Time.time + 0.2f;//Prevent double clicking
				
					// Raising the index and setting hasClicked lets the matching branch below run
					// exactly once, and that branch clears hasClicked.
					dialogIndex += 1;//Shows next dialog text
					
					SetAlpha(guiDialogText.material, 0);
					
					SetAlpha(dialogAlpha.material, 0);

                    SetAlpha(guiNames.material, 0);
					
					hasClicked = true;
				}
        	}
        }
        
        //---------------------

        if(whichDialog == 1)
		{
			if(dialogIndex == 0)
			{
				if(whosTalking == 0)//Only happens once since it changes later (fixes glitch vid)
				{
					if(pausable.inDialog == false)
					{
						pausable.inDialog = true;
					}
					
					// This gives the first line one second before any click is accepted.
					waitASec = Time.time + 1;

					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					
					guiDialogText.text = "\nTHIS LIFE IS SO AWESOME!";
					
					sela = 4;
					whosTalking = 2;
				}
			}
			else if(dialogIndex == 1 && hasClicked)
			{
				// The click already zeroed the alphas; fadeInAll sets the flags so the new line
				// fades back in.
				fadeInAll = true;
				
				talkOrExclam = 1;
				
				whosTalking = 1;

			    guiDialogText.text = "\nI should have run away before you bought\nme and SCREWED that bandana on\nMY-SENSITIVE-FRAGILE-BRAIN!!";

			    hasClicked = false;
			}
			else if(dialogIndex == 2 && hasClicked)
			{
				fadeInAll = true;
				
				sela = 1;
				whosTalking = 2;
				
				guiDialogText.text = "\nYar soooo much better lookin' naw!\nAn' ya got too much brain anyway!\nHAHAHAHAHAHAHAHAHAHAHAHA!!";
				talkOrExclam = 2;
				
				hasClicked = false;
			}
			else if(dialogIndex == 3 && hasClicked)
			{
				fadeInAll = true;
				
				sela = 4;
				whosTalking = 2;
				
				guiDialogText.text = "\nThat's old news... Anyway!\nENOUGH BLABBERIN'!!\nLET'S FRY ALIENS!!";
				talkOrExclam = 2;
				
				hasClicked = false;
			}
			else if(dialogIndex == 4 && hasClicked)
			{
				// The click after the last line ends the conversation the same way the ELight skip
				// does.
				guiDialogText.text = "";
				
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
		
		//---------------------

		if(whichDialog == 2)
		{
			// Conversation 2 follows the same pattern as conversation 1, with one reply before it
			// closes.
			if(dialogIndex == 0)
			{
				if(whosTalking == 0)//Only happens once since it changes later (fixes glitch vid)
				{
					if(pausable.inDialog == false)
					{
						pausable.inDialog = true;
					}
					
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					
					guiDialogText.text = "\nYOHOHOHOHO! NOTIN' RESISTS\nSELA THE SPACE PIRATE!";
					
					sela = 1;
					whosTalking = 2;
					
					waitASec = Time.time + 1;
				}
			}
			else if(dialogIndex == 1 && hasClicked)
			{
				fadeInAll = true;
				
				talkOrExclam = 1;
				
				whosTalking = 1;

			    guiDialogText.text = "\nNot even modern grammar!";

			    hasClicked = false;
			}
			else if(dialogIndex == 2 && hasClicked)
			{
        		guiDialogText.text = "";
				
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
