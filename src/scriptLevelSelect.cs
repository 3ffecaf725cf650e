/*
 * Drives a two-page level select screen from saved progress: fifteen light transforms are raised
 * or lowered to show which levels are unlocked, and a green marker is moved over the current
 * choice. Awake reads the saved level and picks the page texture, then Start shows the saved money
 * and calls initializePage, which lights the reached levels and resets select. Update turns stick
 * or D-pad pushes into one step at a time over a grid of rows of five plus four arrow targets,
 * calling initializeSelect after each move to reposition the marker. When the SlowHalf button is
 * released, Update loads the shop, the main menu or the chosen level through GoLevel, or switches
 * pages. The shared select value is the state all these methods read and write, so its codes must
 * stay the same across them.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class scriptLevelSelect : MonoBehaviour
{
	/// <summary>
	/// glowLight1 to glowLight15 are the same fifteen slots on both pages: slot n stands for level
	/// n on page 0 and level n + 15 on page 1, laid out in rows of five, so changing select by 5
	/// moves one row.
	/// </summary>
	public Transform glowLight1; //indicator light
	public Transform glowLight2; //indicator light
	public Transform glowLight3; //indicator light
	public Transform glowLight4; //indicator light
	public Transform glowLight5; //indicator light
	public Transform glowLight6; //indicator light
	public Transform glowLight7; //indicator light
	public Transform glowLight8; //indicator light
	public Transform glowLight9; //indicator light
	public Transform glowLight10; //indicator light
	public Transform glowLight11; //indicator light
	public Transform glowLight12; //indicator light
	public Transform glowLight13; //indicator light
	public Transform glowLight14; //indicator light
	public Transform glowLight15; //indicator light
	/// <summary>
	/// Its y is set to 1.5, half a unit above a lit light's y of 1, and it keeps the x and z of
	/// whatever it marks; both initializeSelect and initializePage move it.
	/// </summary>
	public Transform glowGreen; // the current level indicator
	public GUIText MoneyTxt; //text to display amount of money
	/// <summary>
	/// These are swapped onto this object's material as its main texture whenever page changes, in
	/// Awake and in the page-arrow handlers in Update.
	/// </summary>
	public Texture page0;
	public Texture page1;
	/// <summary>
	/// GoLevel replaces whatever the Inspector holds with a lookup of the object named
	/// PrefabGameMusicMenu just before destroying it.
	/// </summary>
	public GameObject gameMusic; //the game background music object, not to be confused with the level background
	/// <summary>
	/// Read once in Awake. initializePage lights lamps from this copy, while it sets select from a
	/// fresh PlayerPrefs read, and Update checks moves against fresh reads of LVL as well.
	/// </summary>
	private int level; //the farthest player has progressed
	private int page; //the current page the player is viewing (0 for the first 15 levels and 1 for the rest)
	/// <summary>
	/// Besides 1 to 30 it holds codes for the non-level targets: -1 is the left page arrow, -2 the
	/// shop arrow, -3 the right page arrow and 40 the back arrow to the main menu. initializeSelect
	/// and the confirm checks in Update both depend on these exact values.
	/// </summary>
	private int select; //the current selected level, from left to right, top to bottom 1 - 30
	/// <summary>
	/// Set after every handled push and cleared only on a frame where both stick axes are within
	/// ±0.2 and both D-pad axes read exactly 0.
	/// </summary>
	private bool analToDig; //for joystick/keyboard input, makes holding a direction only move the selection 1 chunk, 
	//this variable determines whether or not the direction has been pressed before
	private Transform tr;
 
	/// <summary>
	/// Picks the starting page from saved progress before Start runs. Example: LVL 7 gives page 0
	/// and LVL 22 gives page 1. LVL 15, or anything above 30, matches neither branch, so page keeps
	/// its default of 0 and the material keeps the texture it already had.
	/// </summary>
	public virtual void Awake()
	{
		
		tr = transform;
		// PlayerPrefs.GetInt returns 0 when the key is absent, so a fresh save falls into the
		// first branch as page 0.
		level = PlayerPrefs.GetInt("LVL");
		
		if(level < 15)
		{
			page = 0;
			renderer.material.mainTexture = page0;
		}
		else if (level > 15 && level <= 30)
		{
			page = 1;
			renderer.material.mainTexture = page1;
		}
	}
 
	/// <summary>
	/// Runs after Awake, so level and page are already set when initializePage reads them.
	/// </summary>
	public virtual void Start()
	{
		// Concatenating with an empty string turns the stored int into text; a missing MONEY key
		// shows 0.
		MoneyTxt.text = string.Empty + PlayerPrefs.GetInt("MONEY");
		// initializePage sets select again straight away, from LVL and, on page 0, capped at 15.
		select = level;
		initializePage();
	}
 
	/// <summary>
	/// Each frame handles at most one direction, checked in the order right, left, up, down, then
	/// the dead-zone reset. After that, and independently of it, a release of SlowHalf or a press
	/// of Escape acts on the current select.
	/// </summary>
	public virtual void Update()
	{	
		// Either the stick or the D-pad past 0.2 counts, and the !analToDig guard makes a held
		// push register only once until it is released.
		if( (Input.GetAxis("Horizontal") > 0.2f && !analToDig) || (Input.GetAxis("DPadH") > 0.2f && !analToDig) )
		{
			// Moving right is allowed only when the next level is unlocked. Example: with LVL 9
			// and select 9, the test 10 <= 9 fails, so the marker stays. For arrow codes the test
			// adds one to -1 or -2, which passes for any LVL of 0 or more.
			if(page == 0 && select + 1 <= PlayerPrefs.GetInt("LVL"))// |<->| selection - level 1 scree - levels 1 - 16
			{
				// Slot 15 is excluded, so the marker stops at the last slot of the page instead of
				// stepping into page 1's numbering.
				if(select < 15 && select > 0)
				{
					select++;
					initializeSelect();
				}
				else if(select == -2)
				{
					// The three arrows form a row ordered -1, -2, -3 from left to right, so moving
					// right steps -2 to -3 here and -1 to -2 below, while -3 ends the row.
					select = -3;
					initializeSelect();
				}
				else if (select == -1)
				{
					select = -2;
					initializeSelect();
				}
			}
			else if(page == 1 && select + 1 <= PlayerPrefs.GetInt("LVL"))// |<->| selection - level 2 screen - levels 16 - 30
			{
				// Same as on page 0 but the upper bound is 30. Example: with LVL 30, select 29
				// becomes 30, and select 30 stays where it is.
				if(select < 30 && select > 0)
				{
					select++;
					initializeSelect();
				}
				else if(select == -2)
				{
					select = -3;
					initializeSelect();
				}
				else if(select == -1)
				{
					select = -2;
					initializeSelect();
				}
			}
			// Set even when no branch moved the marker, so a blocked push still has to be released
			// before the next one counts.
			analToDig = true;
		}
		else if( (Input.GetAxis("Horizontal") < -0.2f && !analToDig) || (Input.GetAxis("DPadH") < -0.2f && !analToDig) )
		{
			// Moving left has no unlock check, since every lower level has already been reached.
			if(page == 0)// |<->| selection - level 1 screen - levels 1 - 15
			{
				// The lower bound of 1 holds the marker at the first slot; select 1 does not wrap
				// to an arrow.
				if(select > 1 && select < 30) 
				{
					select--;
					initializeSelect();
				}
				else if (select == -3)
				{
					// Moving left along the arrow row: -3 goes to -2, -2 goes to -1, and -1 stays
					// put.
					select = -2;
					initializeSelect();
				}
				else if (select == -2)
				{
					select = -1;
					initializeSelect();
				}
			}
			else if(page == 1)// |<->| selection - level 2 screen - levels 16 - 30
			{
				// The lower bound of 16 keeps page 1's marker from stepping back into page 0's
				// levels, so 16 itself does not move.
				if(select > 16 && select <= 30)
				{
					select--;
					initializeSelect();
				}
				else if(select == -3)
				{
					select = -2;
					initializeSelect();
				}
				else if(select == -2)
				{
					select = -1;
					initializeSelect();
				}
			}
			analToDig = true;
		}
		else if( (Input.GetAxis("Vertical") > 0.2f && !analToDig) || (Input.GetAxis("DPadV") > 0.2f && !analToDig) )
		{
			// A positive vertical axis moves up one row of five.
			if(page == 0)// ^ v selection - level 1 - even though levels 1 - 15 are the same as levels 16 - 30
			{
				// Rows on page 0 are 1-5, 6-10 and 11-15, so from the second or third row 5 is
				// subtracted. Example: select 12 becomes 7.
				if(select > 5 && select <= 15)
				{
					select-=5;
					initializeSelect();
				}
				else if(select < 5)
				{
					// Values below 5, meaning the first four top-row slots and every arrow code,
					// jump to the shop arrow -2.
					select = -2;
					initializeSelect();
				}
				else if(select > 30)
				{
					// A select above 30 is the back arrow 40, and going up from it returns to the
					// highest unlocked slot on this page. Example: LVL 9 gives 9, while LVL 20
					// gives 15.
					if(PlayerPrefs.GetInt("LVL") < 15)
						select = PlayerPrefs.GetInt("LVL");
					else
						select = 15;
					initializeSelect();
				}
			}
			else if(page == 1)// ^ v selection - level 2 - even though levels 1 - 15 are the same as levels 16 - 30
			{
				// Page 1 rows are 16-20, 21-25 and 26-30. Example: select 27 becomes 22.
				if(select > 20 && select <= 30)
				{
					select-=5;
					initializeSelect();
				}
				else if(select < 20)
				{
					// As on page 0, values below the second row, the arrow codes included, go to
					// the shop arrow.
					select = -2;
					initializeSelect();
				}
				else if(select > 30)
				{
					// Example: LVL 24 returns the marker to 24, and an LVL of 30 or more gives 30.
					if(PlayerPrefs.GetInt("LVL") < 30)
						select = PlayerPrefs.GetInt("LVL");
					else
						select = 30;
					initializeSelect();
				}
			}
			analToDig = true;
		}
		else if( (Input.GetAxis("Vertical") < -0.2f && !analToDig) || (Input.GetAxis("DPadV") < -0.2f && !analToDig) )
		{
			// Moving down requires the slot five ahead to be unlocked. Example: with LVL 8 and
			// select 3, 8 <= 8 passes, so select becomes 8. With select 4, 9 > 8 fails here, and
			// the last branch sends the marker to the back arrow 40.
			if(page == 0 && select + 5 <= PlayerPrefs.GetInt("LVL"))// ^ v selection - level 1 - even though levels 1 - 15 are the same as levels 16 - 30
			{
				if(select < 11 && select > 0)
				{
					select+=5;
					initializeSelect();
				}
				else if(select < 0)
				{
					// From any arrow code, down enters the grid at slot 1. The guard above still
					// applies, so from -1 this needs LVL of at least 4; otherwise the final branch
					// sends select to 40.
					select = 1;
					initializeSelect();
				}
				else if(select >= 11)
				{
					// Bottom-row slots drop to the back arrow 40 below the grid.
					select = 40;
					initializeSelect();
				}
			}
			else if(page == 1 && select + 5 <= PlayerPrefs.GetInt("LVL"))// ^ v selection - level 2 - even though levels 1 - 15 are the same as levels 16 - 30
			{
				if(select < 26 && select > 0)
				{
					select+=5;
					initializeSelect();
				}
				else if(select < 0)
				{
					// From an arrow, down enters page 1's grid at its first slot, 16.
					select = 16;
					initializeSelect();
				}
				else if(select >= 26)
				{
					select = 40;
					initializeSelect();
				}
			}
			else if(select + 5 > PlayerPrefs.GetInt("LVL"))
			{
				select = 40;
				initializeSelect();
			}
			analToDig = true;
		}
		else if( (Input.GetAxis("Vertical") <= 0.2f) && (Input.GetAxis("Vertical") >= -0.2f) && (Input.GetAxis("Horizontal") <= 0.2f) && (Input.GetAxis("Horizontal") >= -0.2f) && Input.GetAxis("DPadV") == 0 && Input.GetAxis("DPadH") == 0 && analToDig == true)
			analToDig = false;
		// Confirm acts on the frame SlowHalf is released, not pressed. The chain is checked in
		// order: shop arrow, back arrow or Escape, a level slot, then the two page arrows.
		if(select == -2 && Input.GetButtonUp("SlowHalf"))
		{
			audio.Play();
			Application.LoadLevel("ScreenShop");
		}
		else if((select == 40 && Input.GetButtonUp("SlowHalf")) || (Input.GetKeyDown(KeyCode.Escape)))
		{
			// Escape returns to the main menu whatever is selected.
			audio.Play();
			Application.LoadLevel("MainMenu");
		}
		else if(select < 31 && select > 0 && Input.GetButtonUp("SlowHalf"))
		{
			// The coroutine waits before loading so the fade can play, and Update keeps running
			// during that second.
			audio.Play();
			StartCoroutine(GoLevel());
		}
		//1 screen chaing arrow
		else if(select == -1 && Input.GetButtonUp("SlowHalf"))
		{
			audio.Play();
			// Switching pages swaps the texture first; initializePage then relights the lamps and
			// resets select for the new page.
			page = 0;
			renderer.material.mainTexture = page0;
			initializePage();
		}
		//2 screen changing arrow
		else if(select == -3 && Input.GetButtonUp("SlowHalf") && PlayerPrefs.GetInt("LVL") > 15)
		{
			// The right page arrow only works once LVL is above 15, in line with Awake's rule that
			// page 1 needs a level past 15.
			audio.Play();
			page = 1;
			renderer.material.mainTexture = page1;
			initializePage();
		}
	}
 
	/// <summary>
	/// Starts the chosen level after a one second fade. The select value is read before the
	/// wait, and the scene name is built from it. Example: select 17 loads "Level17".
	/// </summary>
	public virtual IEnumerator GoLevel()
	{
		// LT is set to the sum of the stored BLT and SS values before the scene changes; a missing
		// key counts as 0.
		PlayerPrefs.SetInt("LT",PlayerPrefs.GetInt("BLT") + PlayerPrefs.GetInt("SS"));
		// SendMessage calls a method named fadeOut on the main camera's components; the one-second
		// wait below gives it time to run.
		Camera.main.SendMessage("fadeOut");
		int chosenLevel = select;
		yield return new WaitForSeconds(1);
		// The music object is looked up by name only after the wait and destroyed just before the
		// new scene loads.
		gameMusic = GameObject.Find("PrefabGameMusicMenu");
		Destroy(gameMusic);
		// Loading by name needs a scene with exactly this name in the build.
		Application.LoadLevel("Level" + chosenLevel);
	}
 
	//position the level selection indicator (the green light)
	public virtual void initializeSelect()
	{
		// Every call plays this object's audio clip, so each accepted move in Update makes a
		// sound.
		audio.Play();
		// Slot n serves both level n on page 0 and level n + 15 on page 1. Example: select 17
		// moves the marker over glowLight2 at y 1.5. The codes 40, -1, -2 and -3 use fixed world
		// positions, and any other value leaves the marker where it was.
		if(select == 1 || select == 16)
			glowGreen.position = new Vector3(glowLight1.position.x,1.5f,glowLight1.position.z);
		else if(select == 2 || select == 17)
			glowGreen.position = new Vector3(glowLight2.position.x,1.5f,glowLight2.position.z);
		else if(select == 3 || select == 18)
			glowGreen.position = new Vector3(glowLight3.position.x,1.5f,glowLight3.position.z);
		else if(select == 4 || select == 19)
			glowGreen.position = new Vector3(glowLight4.position.x,1.5f,glowLight4.position.z);
		else if(select == 5 || select == 20)
			glowGreen.position = new Vector3(glowLight5.position.x,1.5f,glowLight5.position.z);
		else if(select == 6 || select == 21)
			glowGreen.position = new Vector3(glowLight6.position.x,1.5f,glowLight6.position.z);
		else if(select == 7 || select == 22)
			glowGreen.position = new Vector3(glowLight7.position.x,1.5f,glowLight7.position.z);
		else if(select == 8 || select == 23)
			glowGreen.position = new Vector3(glowLight8.position.x,1.5f,glowLight8.position.z);
		else if(select == 9 || select == 24)
			glowGreen.position = new Vector3(glowLight9.position.x,1.5f,glowLight9.position.z);
		else if(select == 10 || select == 25)
			glowGreen.position = new Vector3(glowLight10.position.x,1.5f,glowLight10.position.z);
		else if(select == 11 || select == 26)
			glowGreen.position = new Vector3(glowLight11.position.x,1.5f,glowLight11.position.z);
		else if(select == 12 || select == 27)
			glowGreen.position = new Vector3(glowLight12.position.x,1.5f,glowLight12.position.z);
		else if(select == 13 || select == 28)
			glowGreen.position = new Vector3(glowLight13.position.x,1.5f,glowLight13.position.z);
		else if(select == 14 || select == 29)
			glowGreen.position = new Vector3(glowLight14.position.x,1.5f,glowLight14.position.z);
		else if(select == 15 || select == 30)
			glowGreen.position = new Vector3(glowLight15.position.x,1.5f,glowLight15.position.z);
		else if(select == 40)
			glowGreen.position = new Vector3(-6.48f, 1.5f, -4.46f);
			//set the green light to the back arrow (the arrow that takes you back to the main menu)
		else if(select == -1)
			glowGreen.position = new Vector3(-7.95f, 1.5f, 2.6f);
			//set the green light to the scree changing arrow (the arrow to the left of the current level's indicator light, the one which changes the screen configuration)
		else if(select == -2)
			glowGreen.position = new Vector3(-5, 1.5f, 3.5f);
			//set the green light to the shop arrow (the arrow to the right of the level 1 unlock indicator light)
		else if(select == -3)
			glowGreen.position = new Vector3(0.54f, 1.5f, 2.6f);
			//set the green light to the screen changing arrow (the arrow to the right of the level 30's indicator light, the one that changes the screen configuration)
	}
 
	/*
turn all indicator lights off
find the current farthest level player has progressed and turn that light on
switch the indicator light that determines which level you will start at back to the current farthest level player has progressed
*/
	public virtual void initializePage()
	{
		// Every light is first raised to y 12, which this code treats as off, so only the lights
		// for the current page get lowered below. Their x and z are kept.
		glowLight1.position = new Vector3(glowLight1.position.x,12f,glowLight1.position.z);
		glowLight2.position = new Vector3(glowLight2.position.x,12f,glowLight2.position.z);
		glowLight3.position = new Vector3(glowLight3.position.x,12f,glowLight3.position.z);
		glowLight4.position = new Vector3(glowLight4.position.x,12f,glowLight4.position.z);
		glowLight5.position = new Vector3(glowLight5.position.x,12f,glowLight5.position.z);
		glowLight6.position = new Vector3(glowLight6.position.x,12f,glowLight6.position.z);
		glowLight7.position = new Vector3(glowLight7.position.x,12f,glowLight7.position.z);
		glowLight8.position = new Vector3(glowLight8.position.x,12f,glowLight8.position.z);
		glowLight9.position = new Vector3(glowLight9.position.x,12f,glowLight9.position.z);
		glowLight10.position = new Vector3(glowLight10.position.x,12f,glowLight10.position.z);
		glowLight11.position = new Vector3(glowLight11.position.x,12f,glowLight11.position.z);
		glowLight12.position = new Vector3(glowLight12.position.x,12f,glowLight12.position.z);
		glowLight13.position = new Vector3(glowLight13.position.x,12f,glowLight13.position.z);
		glowLight14.position = new Vector3(glowLight14.position.x,12f,glowLight14.position.z);
		glowLight15.position = new Vector3(glowLight15.position.x,12f,glowLight15.position.z);
		// select is reset from a fresh LVL read, not from the level field. On page 0 with level 15
		// or more, it is then capped to 15 at the end of that branch.
		select = PlayerPrefs.GetInt("LVL");
		//scree 1
		if(page == 0)
		{
			// Each branch lowers lights 1 up to the level's slot to y 1 and puts the marker over
			// the last of them. Example: level 4 lights slots 1 to 4 and places glowGreen over
			// light 4. A level below 1 matches no branch, so no light is lit and the marker is not
			// moved.
			if(level == 1)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowGreen.position = new Vector3(glowLight1.position.x,1.5f,glowLight1.position.z);
			}
			else if(level == 2)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowGreen.position = new Vector3(glowLight2.position.x,1.5f,glowLight2.position.z);
			}
			else if(level == 3)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowGreen.position = new Vector3(glowLight3.position.x,1.5f,glowLight3.position.z);
			}
			else if(level == 4)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowGreen.position = new Vector3(glowLight4.position.x,1.5f,glowLight4.position.z);
			}
			else if(level == 5)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowGreen.position = new Vector3(glowLight5.position.x,1.5f,glowLight5.position.z);
			}
			else if(level == 6)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowGreen.position = new Vector3(glowLight6.position.x,1.5f,glowLight6.position.z);
			}
			else if(level == 7)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowGreen.position = new Vector3(glowLight7.position.x,1.5f,glowLight7.position.z);
			}
			else if(level == 8)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowGreen.position = new Vector3(glowLight8.position.x,1.5f,glowLight8.position.z);
			}
			else if(level == 9)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowGreen.position = new Vector3(glowLight9.position.x,1.5f,glowLight9.position.z);
			}
			else if(level == 10)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowLight10.position = new Vector3(glowLight10.position.x,1f,glowLight10.position.z);
				glowGreen.position = new Vector3(glowLight10.position.x,1.5f,glowLight10.position.z);
			}
			else if(level == 11)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowLight10.position = new Vector3(glowLight10.position.x,1f,glowLight10.position.z);
				glowLight11.position = new Vector3(glowLight11.position.x,1f,glowLight11.position.z);
				glowGreen.position = new Vector3(glowLight11.position.x,1.5f,glowLight11.position.z);
			}
			else if(level == 12)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowLight10.position = new Vector3(glowLight10.position.x,1f,glowLight10.position.z);
				glowLight11.position = new Vector3(glowLight11.position.x,1f,glowLight11.position.z);
				glowLight12.position = new Vector3(glowLight12.position.x,1f,glowLight12.position.z);
				glowGreen.position = new Vector3(glowLight12.position.x,1.5f,glowLight12.position.z);
			}
			else if(level == 13)
			{
				
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowLight10.position = new Vector3(glowLight10.position.x,1f,glowLight10.position.z);
				glowLight11.position = new Vector3(glowLight11.position.x,1f,glowLight11.position.z);
				glowLight12.position = new Vector3(glowLight12.position.x,1f,glowLight12.position.z);
				glowLight13.position = new Vector3(glowLight13.position.x,1f,glowLight13.position.z);
				glowGreen.position = new Vector3(glowLight13.position.x,1.5f,glowLight13.position.z);
			}
			else if(level == 14)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowLight10.position = new Vector3(glowLight10.position.x,1f,glowLight10.position.z);
				glowLight11.position = new Vector3(glowLight11.position.x,1f,glowLight11.position.z);
				glowLight12.position = new Vector3(glowLight12.position.x,1f,glowLight12.position.z);
				glowLight13.position = new Vector3(glowLight13.position.x,1f,glowLight13.position.z);
				glowLight14.position = new Vector3(glowLight14.position.x,1f,glowLight14.position.z);
				glowGreen.position = new Vector3(glowLight14.position.x,1.5f,glowLight14.position.z);
			}
			else if(level >= 15)
			{
				// Any level of 15 or more lights the full page.
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowLight10.position = new Vector3(glowLight10.position.x,1f,glowLight10.position.z);
				glowLight11.position = new Vector3(glowLight11.position.x,1f,glowLight11.position.z);
				glowLight12.position = new Vector3(glowLight12.position.x,1f,glowLight12.position.z);
				glowLight13.position = new Vector3(glowLight13.position.x,1f,glowLight13.position.z);
				glowLight14.position = new Vector3(glowLight14.position.x,1f,glowLight14.position.z);
				glowLight15.position = new Vector3(glowLight15.position.x,1f,glowLight15.position.z);
				glowGreen.position = new Vector3(glowLight15.position.x,1.5f,glowLight15.position.z);
				// Pins select to the last slot of page 0, because LVL can be above 15 when this
				// page is reached through the left page arrow.
				select = 15;
			}
		}
		//screen 2
		//do the same thing for screen 2
		else if(page == 1)
		{
			// Page 1 uses the same lights offset by 15, so level 16 lights slot 1. Example: level
			// 22 lights slots 1 to 7 with the marker over slot 7. A level below 16 or above 30
			// matches no branch here and leaves every light off.
			if(level == 16)
			{
				
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowGreen.position = new Vector3(glowLight1.position.x,1.5f,glowLight1.position.z);
			}
			else if(level == 17)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowGreen.position = new Vector3(glowLight2.position.x,1.5f,glowLight2.position.z);
			}
			else if(level == 18)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowGreen.position = new Vector3(glowLight3.position.x,1.5f,glowLight3.position.z);
			}
			else if(level == 19)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowGreen.position = new Vector3(glowLight4.position.x,1.5f,glowLight4.position.z);
			}
			else if(level == 20)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowGreen.position = new Vector3(glowLight5.position.x,1.5f,glowLight5.position.z);
			}
			else if(level == 21)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowGreen.position = new Vector3(glowLight6.position.x,1.5f,glowLight6.position.z);
			}
			else if(level == 22)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowGreen.position = new Vector3(glowLight7.position.x,1.5f,glowLight7.position.z);
			}
			else if(level == 23)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowGreen.position = new Vector3(glowLight8.position.x,1.5f,glowLight8.position.z);
			}
			else if(level == 24)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowGreen.position = new Vector3(glowLight9.position.x,1.5f,glowLight9.position.z);
			}
			else if(level == 25)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowLight10.position = new Vector3(glowLight10.position.x,1f,glowLight10.position.z);
				glowGreen.position = new Vector3(glowLight10.position.x,1.5f,glowLight10.position.z);
			}
			else if(level == 26)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowLight10.position = new Vector3(glowLight10.position.x,1f,glowLight10.position.z);
				glowLight11.position = new Vector3(glowLight11.position.x,1f,glowLight11.position.z);
				glowGreen.position = new Vector3(glowLight11.position.x,1.5f,glowLight11.position.z);
			}
			else if(level == 27)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowLight10.position = new Vector3(glowLight10.position.x,1f,glowLight10.position.z);
				glowLight11.position = new Vector3(glowLight11.position.x,1f,glowLight11.position.z);
				glowLight12.position = new Vector3(glowLight12.position.x,1f,glowLight12.position.z);
				glowGreen.position = new Vector3(glowLight12.position.x,1.5f,glowLight12.position.z);
			}
			else if(level == 28)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowLight10.position = new Vector3(glowLight10.position.x,1f,glowLight10.position.z);
				glowLight11.position = new Vector3(glowLight11.position.x,1f,glowLight11.position.z);
				glowLight12.position = new Vector3(glowLight12.position.x,1f,glowLight12.position.z);
				glowLight13.position = new Vector3(glowLight13.position.x,1f,glowLight13.position.z);
				glowGreen.position = new Vector3(glowLight13.position.x,1.5f,glowLight13.position.z);
			}
			else if(level == 29)
			{
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowLight10.position = new Vector3(glowLight10.position.x,1f,glowLight10.position.z);
				glowLight11.position = new Vector3(glowLight11.position.x,1f,glowLight11.position.z);
				glowLight12.position = new Vector3(glowLight12.position.x,1f,glowLight12.position.z);
				glowLight13.position = new Vector3(glowLight13.position.x,1f,glowLight13.position.z);
				glowLight14.position = new Vector3(glowLight14.position.x,1f,glowLight14.position.z);
				glowGreen.position = new Vector3(glowLight14.position.x,1.5f,glowLight14.position.z);
			}
			else if(level == 30)
			{
				// Level 30 is the last branch. select keeps the LVL value set above, here 30.
				glowLight1.position = new Vector3(glowLight1.position.x,1f,glowLight1.position.z);
				glowLight2.position = new Vector3(glowLight2.position.x,1f,glowLight2.position.z);
				glowLight3.position = new Vector3(glowLight3.position.x,1f,glowLight3.position.z);
				glowLight4.position = new Vector3(glowLight4.position.x,1f,glowLight4.position.z);
				glowLight5.position = new Vector3(glowLight5.position.x,1f,glowLight5.position.z);
				glowLight6.position = new Vector3(glowLight6.position.x,1f,glowLight6.position.z);
				glowLight7.position = new Vector3(glowLight7.position.x,1f,glowLight7.position.z);
				glowLight8.position = new Vector3(glowLight8.position.x,1f,glowLight8.position.z);
				glowLight9.position = new Vector3(glowLight9.position.x,1f,glowLight9.position.z);
				glowLight10.position = new Vector3(glowLight10.position.x,1f,glowLight10.position.z);
				glowLight11.position = new Vector3(glowLight11.position.x,1f,glowLight11.position.z);
				glowLight12.position = new Vector3(glowLight12.position.x,1f,glowLight12.position.z);
				glowLight13.position = new Vector3(glowLight13.position.x,1f,glowLight13.position.z);
				glowLight14.position = new Vector3(glowLight14.position.x,1f,glowLight14.position.z);
				glowLight15.position = new Vector3(glowLight15.position.x,1f,glowLight15.position.z);
				glowGreen.position = new Vector3(glowLight15.position.x,1.5f,glowLight15.position.z);
			}
		}
	}
 
}
