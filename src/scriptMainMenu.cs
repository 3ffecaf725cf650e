/*
 * Runs the title-screen menu as a state machine on the integer cursor. State 0 waits for Start or
 * SlowHalf. States 1 to 9 are spots on an option grid that the stick or d-pad moves between. State
 * 10 confirms wiping saved progress and state 11 confirms quitting. Volume and input sensitivity
 * live in fields, are mirrored on two slider transforms and are written to PlayerPrefs under MUTE
 * and INPUT before each scene change. GoLevel fades the main camera and then loads LevelSelect.
 */
using UnityEngine;
using System.Collections;

public class scriptMainMenu : MonoBehaviour 
{
	public Transform newOrContinue;
	public Transform RUSure;
	public Transform grey;

	public AudioSource music;
		
	public Transform cursorL;
	public Transform cursorR;
	public Transform greenLight;
	/// <summary>
	/// Set whenever the cursor changes; the next frame's branch for the new spot moves greenLight
	/// there and clears the flag, so the highlight is placed once per move instead of every frame.
	/// </summary>
	bool greenLightOn = false;
	/// <summary>
	/// Kept on a 0 to 100 scale in steps of 10; the AudioSource volume is this value divided by
	/// 100.
	/// </summary>
	float MusicVolume = 50;
	/// <summary>
	/// The grid raises this only while it is below 0.7 and lowers it only while it is at least 0.2,
	/// in steps of 0.05.
	/// </summary>
	float inputSensitivity = 0.3f;
	int cursor = 0;
	/// <summary>
	/// Cursor state that cancelling the quit prompt returns to: 0 when the prompt was opened from
	/// state 0, otherwise 1.
	/// </summary>
	int quitReturn = 1;
	/// <summary>
	/// Height grey is restored to on cancelling the quit prompt; only the state 0 Escape path
	/// records the current y, and every other path leaves 0.5.
	/// </summary>
	float greyReturnY = 0.5f;
	Vector3 lightReturnPos;
	/// <summary>
	/// Latch that lets one stick or d-pad push move the cursor a single step; it clears only once
	/// every axis is back inside the 0.2 dead zone.
	/// </summary>
	bool	analToDig = false;
	

	void Awake () {
		music = (AudioSource)GameObject.Find ("PrefabGameMusicMenu").GetComponent (typeof(AudioSource));
		// GetInt returns the given default when the key is missing, so -1234 means no settings
		// were saved and the field defaults stay in place.
		if (PlayerPrefs.GetInt("MUTE", -1234) != -1234) {
			MusicVolume = PlayerPrefs.GetInt("MUTE");
			inputSensitivity = PlayerPrefs.GetFloat("INPUT");
			// Maps volume 0..100 to slider z 2.5..-2.5; for example 50 gives -(2.5-2.5)=0 and 100
			// gives -2.5.
			float zSlide = -(MusicVolume/20-2.5f);
			Vector3 pos = cursorL.localPosition;
			pos.z = zSlide;
			cursorL.localPosition = pos;
			// Maps sensitivity to slider z with the same sign flip; the default 0.3 gives
			// -(0.2*5/0.6-2.5), about 0.83.
			zSlide = -((inputSensitivity-0.1f)*5/0.6f-2.5f);
			pos = cursorR.localPosition;
			pos.z = zSlide;
			cursorR.localPosition = pos;
			music.volume = MusicVolume/100;
		}
	}
		

	void Update () {

		if (cursor == 0) {
			if (Input.GetButtonUp ("Start") || Input.GetButtonUp ("SlowHalf")) {
				music = (AudioSource)GameObject.Find ("PrefabGameMusicMenu").GetComponent (typeof(AudioSource));
				audio.Play();
				// With no MONEY key there is no progress to resume, so the store is cleared and
				// seeded with starting values while keeping the current volume and sensitivity,
				// and the level select loads at once instead of opening the grid.
				if (PlayerPrefs.GetInt ("MONEY", -1234) == -1234) {
					PlayerPrefs.DeleteAll ();
					PlayerPrefs.SetInt ("MUTE", (int) MusicVolume);
					PlayerPrefs.SetFloat ("INPUT", inputSensitivity);
					PlayerPrefs.SetInt ("MONEY", 0);
					PlayerPrefs.SetInt ("FILTER", 0);
					PlayerPrefs.SetInt ("SS", 0);
					PlayerPrefs.SetInt ("MM", 0);
					PlayerPrefs.SetInt ("ARMR", 3);
					PlayerPrefs.SetInt ("LT", 0);
					PlayerPrefs.SetInt ("LVL", 1);
					PlayerPrefs.SetInt ("BUTTON", 1);
					StartCoroutine(GoLevel ());
				} else {
					// With saved progress the grid opens on spot 1; greenLightOn makes that spot's
					// branch place the highlight on the next frame.
					newOrContinue.position = new Vector3(newOrContinue.position.x, 1, newOrContinue.position.z);
					grey.position = new Vector3(grey.position.x, 0.5f, grey.position.z);
					greenLightOn = true;
					cursor = 1;
				}
			} else if (Input.GetKeyDown(KeyCode.Escape)) {
				audio.Play();
				// Recording grey's height and the highlight position lets state 11 restore this
				// screen exactly if the quit is cancelled.
				greyReturnY = grey.position.y;
				lightReturnPos = greenLight.localPosition;
				quitReturn = 0;
				grey.position = new Vector3(grey.position.x, 1.5f, grey.position.z);
				RUSure.position = new Vector3(RUSure.position.x, 2, RUSure.position.z);
				greenLight.localPosition = new Vector3(greenLight.localPosition.x, 15, greenLight.localPosition.z);
				cursor = 11;
			}
		}
		
		else if (cursor != 0 && cursor < 10) {
			if (cursor == 1) {
				if (greenLightOn == true) {
					greenLight.localPosition = new Vector3(2.92f, 1.5f, -0.935f);
					greenLightOn = false;
				}
				// Leaves for the level select after saving only the two settings; progress keys
				// are left untouched.
				if (Input.GetButtonUp ("SlowHalf")) {
					audio.Play();
					PlayerPrefs.SetInt ("MUTE", (int)MusicVolume);
					PlayerPrefs.SetFloat ("INPUT", inputSensitivity);
					StartCoroutine(GoLevel ());
				}
			}
			
			else if (cursor == 2) {
				if (greenLightOn == true) {
					greenLight.localPosition = new Vector3(-3.94f, 1.5f, 2.15f);
					greenLightOn = false;
				}
				if (Input.GetButtonUp ("SlowHalf")) {
					audio.Play();
					grey.position = new Vector3(grey.position.x, 1.5f, grey.position.z);
					RUSure.position = new Vector3(RUSure.position.x, 2, RUSure.position.z);
					greenLight.localPosition = new Vector3(greenLight.localPosition.x, 15, greenLight.localPosition.z);
					// State 10 is only a prompt; nothing is erased until SlowHalf is pressed
					// there.
					cursor = 10;
				}
			}
				
			else if (cursor == 5) {
				if (greenLightOn == true) {
					greenLight.localPosition = new Vector3(-7.28f, 1.5f, -3.49f);
					greenLightOn = false;
				}
				if (Input.GetButtonUp ("SlowHalf")) {
					if (inputSensitivity < 0.7f) {
						inputSensitivity += 0.05f;
						float zSlide = (inputSensitivity-0.1f)*5/0.6f-2.5f;
						Vector3 pos = cursorR.position;
						pos.z = zSlide;
						cursorR.position = pos;
					}
				}
			}
				
			else if (cursor == 6) {
				if (greenLightOn == true) {
					greenLight.localPosition = new Vector3(-7.14f, 1.5f, 4.5f);
					greenLightOn = false;
				}
				if (Input.GetButtonUp ("SlowHalf")) {
					if (inputSensitivity >= 0.2f) {
						inputSensitivity -= 0.05f;
						float zSlide = (inputSensitivity-0.1f)*5/0.6f-2.5f;
						Vector3 pos = cursorR.position;
						pos.z = zSlide;
						cursorR.position = pos;
					}
				}
			}
				
			else if (cursor == 7) {
				if (greenLightOn == true) {
					greenLight.localPosition = new Vector3(6.72f, 1.5f, -3.49f);
					greenLightOn = false;
				}
				if (Input.GetButtonUp ("SlowHalf")) {
					if (MusicVolume < 100) {
						// AudioSource volume and MusicVolume move together, 0.1 for every 10,
						// while the slider shifts 0.5 in z per step, which matches the 1/20 scale
						// used in Awake.
						music.volume = music.volume + 0.1f;
						MusicVolume += 10;
						float zSlide = cursorL.position.z + 0.5f;
						Vector3 pos = cursorL.position;
						pos.z = zSlide;
						cursorL.position = pos;
					}
				}
			}
			
			else if (cursor == 8) {
				if (greenLightOn == true) {
					greenLight.localPosition = new Vector3(6.86f, 1.5f, 4.5f);
					greenLightOn = false;
				}
				if (Input.GetButtonUp ("SlowHalf")) {
					if (MusicVolume > 0) {
						music.volume = music.volume - 0.1f;
						MusicVolume -= 10;
						float zSlide = cursorL.position.z - 0.5f;
						Vector3 pos = cursorL.position;
						pos.z = zSlide;
						cursorL.position = pos;
					}
				}
			}
			
			else if (cursor == 9) {
				if (greenLightOn == true) {
					greenLight.localPosition = new Vector3 (-1.33f, 1.5f, 5.41f);
					greenLightOn = false;
				}
				if (Input.GetButtonUp ("SlowHalf")) {
					audio.Play();
					grey.position = new Vector3(grey.position.x, 1.5f, grey.position.z);
					RUSure.position = new Vector3(RUSure.position.x, 2, RUSure.position.z);
					// Opens the quit prompt with quitReturn still 1, so cancelling lands back on
					// spot 1.
					cursor = 11;
				}
			}
				
			// The four directions form one else-if chain, so a frame applies at most one step. A
			// spot with no listed neighbour in that direction stays put, but the latch is still
			// set. For example, from spot 1, two separate right pushes give 2 and then 5.
			if (Input.GetAxis("Horizontal") > 0.2f && analToDig == false || Input.GetAxis("DPadH") > 0.2f && analToDig == false) {
				if (cursor == 1) {cursor = 2;}
				else if (cursor == 2) {cursor = 5;}
				else if (cursor == 7 || cursor == 8) {cursor = 1;}
				else if (cursor == 9) {cursor = 6;}
				greenLightOn = true;
				analToDig = true;
			}
			else if (Input.GetAxis("Horizontal") < -0.2f && analToDig == false || Input.GetAxis("DPadH") < -0.2f && analToDig == false) {
				if (cursor == 1) {cursor = 7;}
				else if (cursor == 2) {cursor = 1;}
				else if (cursor == 5) {cursor = 1;}
				else if (cursor == 6) {cursor = 2;}
				else if (cursor == 9) {cursor = 8;}
				greenLightOn = true;
				analToDig = true;
			} else if (Input.GetAxis("Vertical") > 0.2f && analToDig == false || Input.GetAxis("DPadV") > 0.2f && analToDig == false) {
				if (cursor == 2) {cursor = 1;}
				else if (cursor == 6) {cursor = 5;}
				else if (cursor == 8) {cursor = 7;}
				else if (cursor == 9) {cursor = 2;}
				greenLightOn = true;
				analToDig = true;
			}
			else if (Input.GetAxis("Vertical") < -0.2f && analToDig == false || Input.GetAxis("DPadV") < -0.2f && analToDig == false) {
				if (cursor == 1) {cursor = 2;}
				else if (cursor == 2) {cursor = 9;}
				else if (cursor == 5) {cursor = 6;}
				else if (cursor == 6 || cursor == 8) {cursor = 9;}
				else if (cursor == 7) {cursor = 8;}
				greenLightOn = true;
				analToDig = true;
			} else if (Input.GetAxis("Vertical") > -0.2f && Input.GetAxis("Vertical") < 0.2f && Input.GetAxis("Horizontal") > -0.2f && Input.GetAxis("Horizontal") < 0.2f && Input.GetAxis("DPadV") == 0 && Input.GetAxis("DPadH") == 0 && analToDig == true)
				analToDig = false;
			else if (Input.GetKeyDown(KeyCode.Escape)) {
				// This Escape check runs only in frames where none of the axis branches above
				// matched, and it records no return state, so cancelling goes to spot 1.
				audio.Play();
				grey.position = new Vector3(grey.position.x, 1.5f, grey.position.z);
				RUSure.position = new Vector3(RUSure.position.x, 2, RUSure.position.z);
				cursor = 11;
			}
		}
			
		else if (cursor == 10) {
			if (Input.GetButtonUp ("ELight")) {
				audio.Play();
				grey.position = new Vector3(grey.position.x, 0.5f, grey.position.z);
				RUSure.position = new Vector3(RUSure.position.x, 15, RUSure.position.z);
				greenLightOn = true;
				cursor = 1;
			} else if (Input.GetButtonUp ("SlowHalf")) {
				audio.Play();
				// Clears every key, then writes back the current volume and sensitivity plus the
				// starting progress values before loading the level select.
				PlayerPrefs.DeleteAll();
				PlayerPrefs.SetInt ("MONEY", 0);
				PlayerPrefs.SetInt ("MUTE", (int) MusicVolume);
				PlayerPrefs.SetFloat ("INPUT", inputSensitivity);
				PlayerPrefs.SetInt ("FILTER", 0);
				PlayerPrefs.SetInt ("BLT", 0);
				PlayerPrefs.SetInt ("SS", 0);
				PlayerPrefs.SetInt ("MM", 0);
				PlayerPrefs.SetInt ("ARMR", 3);
				PlayerPrefs.SetInt ("LT", 0);
				PlayerPrefs.SetInt ("LVL", 1);
				PlayerPrefs.SetInt ("BUTTON", 1);
				StartCoroutine(GoLevel ());
			}
		}
		
		else if (cursor == 11)
			if (Input.GetButtonUp ("ELight")) {
				audio.Play();
				// Restores grey and moves RUSure back to y 15. The highlight comes back from
				// lightReturnPos when returning to state 0, or is placed again through
				// greenLightOn when returning to the grid.
				grey.position = new Vector3(grey.position.x, greyReturnY, grey.position.z);
				RUSure.position = new Vector3(RUSure.position.x, 15, RUSure.position.z);
				if (quitReturn == 0) greenLight.localPosition = lightReturnPos;
				greenLightOn = quitReturn == 1;
				cursor = quitReturn;
				// Resetting both values keeps a later prompt opened from the grid from reusing the
				// state 0 return values.
				quitReturn = 1;
				greyReturnY = 0.5f;
			} else if (Input.GetButtonUp ("SlowHalf")) {
				audio.Play();
				Application.Quit ();
			}
	}
	
	IEnumerator GoLevel () {
		// SendMessage calls fadeOut on the main camera's components; the one-second wait lets the
		// fade play before the scene switches.
		Camera.main.SendMessage ("fadeOut");
		yield return new WaitForSeconds(1);
		Application.LoadLevel ("LevelSelect");
	}
}
