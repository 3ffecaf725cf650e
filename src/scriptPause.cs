/*
 * Runs the in-game pause menu on the same cursor state machine as the title menu. State 0 is
 * normal play, states 1 to 9 are spots on an option grid, 10 confirms a restart and 11 confirms
 * leaving for the ScreenShop scene. Pausing sets scriptPlayer.paused to 1 and Time.timeScale to 0.
 * Each resume sets paused to 2 and timeScale back to 1, and saves volume and sensitivity to
 * PlayerPrefs. Update does nothing while inDialog is true, and Start applies the saved FILTER,
 * volume and slider positions that Awake read.
 */
using UnityEngine;
using System.Collections;

public class scriptPause : MonoBehaviour 
{
	public Transform pause;
	public Transform RUSure;
	public Transform grey;

	public AudioSource music;
	/// <summary>
	/// Starts as true, so the menu ignores all input until other code sets it false.
	/// </summary>
	public bool inDialog = true;

	/// <summary>
	/// Switched by spots 3 and 4 and stored as FILTER, with 1 meaning active and 0 inactive.
	/// </summary>
	public GameObject filter;
		
	public Transform cursorL;
	public Transform cursorR;
	public Transform greenLight;
	bool greenLightOn = false;
	float MusicVolume = 50;
	float inputSensitivity = 0.3f;
	GameObject player;
	scriptPlayer scriptP;
	int select;
	int cursor = 0;
	bool	analToDig = false;
	

	void Awake () {
		// Finds the player object by name; its scriptPlayer's paused field is written on every
		// pause and resume.
		player = GameObject.Find ("FeistyHamsterBase");
		scriptP = (scriptPlayer)player.GetComponent (typeof(scriptPlayer));
		// No defaults are passed, so missing keys read back as 0.
		MusicVolume = PlayerPrefs.GetInt ("MUTE");
		inputSensitivity = PlayerPrefs.GetFloat ("INPUT");
	}
		

	void Start () {
		if (PlayerPrefs.GetInt ("FILTER") == 0) 
			filter.active = false;
		music.volume = MusicVolume/100;
		// Same mapping as the title menu: volume 50 puts the left slider at z 0, 0 puts it at 2.5
		// and 100 at -2.5.
		float zSlide = -(MusicVolume/20-2.5f);
		Vector3 pos = cursorL.localPosition;
		pos.z = zSlide;
		cursorL.localPosition = pos;
		zSlide = -((inputSensitivity-0.1f)*5/0.6f-2.5f);
		pos = cursorR.localPosition;
		pos.z = zSlide;
		cursorR.localPosition = pos;
		cursor = 0;
	}
	

	void Update () {

		if (inDialog == false) {
			if (cursor == 0) {
				// GetButtonDown fires only on the frame of the press, and the resume check below
				// runs in a separate branch, so the same Start press cannot pause and resume at
				// once. Escape in this state skips pausing and goes straight to MainMenu.
				if (Input.GetButtonDown ("Start")) {
					scriptP.paused = 1;
					pause.localPosition = new Vector3(pause.localPosition.x, -1.1f, pause.localPosition.z);
					grey.localPosition = new Vector3(grey.localPosition.x, -1.2f, grey.localPosition.z);
					// Time.timeScale 0 stops scaled game time, but Update keeps running, so the
					// menu still reads input.
					Time.timeScale = 0;
					
					greenLight.localPosition = new Vector3(2.13f, 1.5f, -0.7f);
					cursor = 1;
				} else if (Input.GetKeyDown(KeyCode.Escape)) 
					StartCoroutine(MainMenu ());
			}
			
			else if (cursor != 0 && cursor < 10) {
				// Start, Escape or ELight on any grid spot resumes. Because this runs before the
				// per-spot branches, those branches then match nothing this frame.
				if (Input.GetButtonDown ("Start") || Input.GetKeyDown(KeyCode.Escape) || Input.GetButtonDown ("ELight")) {
					PlayerPrefs.SetFloat ("INPUT", inputSensitivity);
					PlayerPrefs.SetInt ("MUTE", (int)MusicVolume);
					pause.localPosition = new Vector3(pause.localPosition.x, 10, pause.localPosition.z);
					grey.localPosition = new Vector3(grey.localPosition.x, 10, grey.localPosition.z);
					RUSure.localPosition = new Vector3(RUSure.localPosition.x, 10, RUSure.localPosition.z);
					scriptP.paused = 2;
					Time.timeScale = 1;
					cursor = 0;
				}
				if (cursor == 1) {
					if (greenLightOn == true) {
						greenLight.localPosition = new Vector3(2.13f, 1.5f, -0.7f);
						greenLightOn = false;
					}
					// SlowHalf on spot 1 resumes in the same way as the button check above.
					if (Input.GetButtonUp ("SlowHalf")) {
						PlayerPrefs.SetFloat ("INPUT", inputSensitivity);
						PlayerPrefs.SetInt ("MUTE", (int)MusicVolume);
						pause.localPosition = new Vector3(pause.localPosition.x, 10, pause.localPosition.z);
						grey.localPosition = new Vector3(grey.localPosition.x, 10, grey.localPosition.z);
						RUSure.localPosition = new Vector3(RUSure.localPosition.x, 10, RUSure.localPosition.z);
						scriptP.paused = 2;
						Time.timeScale = 1;
						cursor = 0;
					}
				}
				
				else if (cursor == 2) {
					if (greenLightOn == true) {
						greenLight.localPosition = new Vector3(3.19f, 1.5f, 1.89f);
						greenLightOn = false;
					}
					if (Input.GetButtonUp ("SlowHalf")) {
						// Shows the restart prompt and lifts the highlight to y 15; cancelling
						// sets greenLightOn so spot 1's branch places the highlight again.
						RUSure.localPosition = new Vector3(RUSure.localPosition.x, -1, RUSure.localPosition.z);
						grey.localPosition = new Vector3(grey.localPosition.x, -1.05f, grey.localPosition.z);
						greenLight.localPosition = new Vector3(greenLight.localPosition.x, 15, greenLight.localPosition.z);
						cursor = 10;
					}
				}
	
				else if (cursor == 3) {
					if (greenLightOn == true) {
						greenLight.localPosition = new Vector3(2.18f, 1.5f, -3.91f);
						greenLightOn = false;
					}
					if (Input.GetButtonUp ("SlowHalf")) {
						// Spots 3 and 4 switch the filter at once and store the choice, so Start
						// applies it the next time a level loads.
						PlayerPrefs.SetInt ("FILTER", 0);
						filter.active = false;
					}
				}
				
				else if (cursor == 4) {
					if (greenLightOn == true) {
						greenLight.localPosition = new Vector3(-2.18f, 1.5f, -3.91f);
						greenLightOn = false;
					}
					if (Input.GetButtonUp ("SlowHalf")) {
						PlayerPrefs.SetInt ("FILTER", 1);
						filter.active = true;
					}
				}
				
				else if (cursor == 5) {
					if (greenLightOn == true) {
						greenLight.localPosition = new Vector3(-5.3f, 1.5f, -2.56f);
						greenLightOn = false;
					}
					if (Input.GetButtonUp ("SlowHalf")) {
						if (inputSensitivity < 0.7f) {
							inputSensitivity += 0.05f;
							// Here the slider z grows with sensitivity: for example 0.35 gives
							// 0.25*5/0.6-2.5, about -0.42.
							float zSlide = (inputSensitivity-0.1f)*5/0.6f-2.5f;
							Vector3 pos = cursorR.position;
							pos.z = zSlide;
							cursorR.position = pos;
						}
					}
				}
					
				else if (cursor == 6) {
					if (greenLightOn == true) {
						greenLight.localPosition = new Vector3(-5.2f, 1.5f, 3.3f);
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
						greenLight.localPosition = new Vector3(4.91f, 1.5f, -2.54f);
						greenLightOn = false;
					}
					if (Input.GetButtonUp ("SlowHalf")) {
						if (MusicVolume < 100) {
							// Each step changes AudioSource volume by 0.1 and MusicVolume by 10
							// together, within the 0..100 bound, and shifts the slider 0.5 in z.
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
						greenLight.localPosition = new Vector3(5.02f, 1.5f, 3.3f);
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
						greenLight.localPosition = new Vector3(-3.16f, 1.5f, 1.89f);
						greenLightOn = false;
					}
					if (Input.GetButtonUp ("SlowHalf")) {
						RUSure.localPosition = new Vector3(RUSure.localPosition.x, -1, RUSure.localPosition.z);
						grey.localPosition = new Vector3(grey.localPosition.x, -1.05f, grey.localPosition.z);
						// Opens the leave prompt without lifting the highlight; on cancel,
						// greenLightOn moves the highlight back to spot 1.
						cursor = 11;
					}
				}

				// One step per push: analToDig blocks further moves until both sticks are inside
				// the 0.2 dead zone and both d-pad axes read exactly 0. For example, from spot 1 a
				// right push gives 5, and a second right push leaves it at 5 because 5 has no
				// right neighbour.
				if (Input.GetAxis("Horizontal") > 0.2f && analToDig == false || Input.GetAxis("DPadH") > 0.2f && analToDig == false) {
					if (cursor == 1) {cursor = 5;}
					else if (cursor == 2) {cursor = 9;}
					else if (cursor == 3) {cursor = 4;}
					else if (cursor == 4) {cursor = 5;}
					else if (cursor == 7) {cursor = 3;}
					else if (cursor == 8) {cursor = 2;}
					else if (cursor == 9) {cursor = 6;}
					greenLightOn = true;
					analToDig = true;
				}
				else if (Input.GetAxis("Horizontal") < -0.2f && analToDig == false || Input.GetAxis("DPadH") < -0.2f && analToDig == false) {
					if (cursor == 1) {cursor = 7;}
					else if (cursor == 2) {cursor = 8;}
					else if (cursor == 3) {cursor = 7;}
					else if (cursor == 4) {cursor = 3;}
					else if (cursor == 5) {cursor = 4;}
					else if (cursor == 6) {cursor = 9;}
					else if (cursor == 9) {cursor = 2;}
					greenLightOn = true;
					analToDig = true;
				}
				else if (Input.GetAxis("Vertical") > 0.2f && analToDig == false || Input.GetAxis("DPadV") > 0.2f && analToDig == false) {
					if (cursor == 1) {cursor = 3;}
					else if (cursor == 2) {cursor = 1;}
					else if (cursor == 5) {cursor = 4;}
					else if (cursor == 6) {cursor = 5;}
					else if (cursor == 7) {cursor = 3;}
					else if (cursor == 8) {cursor = 7;}
					else if (cursor == 9) {cursor = 1;}
					greenLightOn = true;
					analToDig = true;
				}
				
				else if (Input.GetAxis("Vertical") < -0.2f && analToDig == false || Input.GetAxis("DPadV") < -0.2f && analToDig == false) {
					if (cursor == 1) {cursor = 2;}
					else if (cursor == 2) {cursor = 8;}
					else if (cursor == 3 || cursor == 4) {cursor = 1;}
					else if (cursor == 5) {cursor = 6;}
					else if (cursor == 7) {cursor = 8;}
					greenLightOn = true;
					analToDig = true;
				} else if (Input.GetAxis("Vertical") > -0.2f && Input.GetAxis("Vertical") < 0.2f && Input.GetAxis("Horizontal") > -0.2f && Input.GetAxis("Horizontal") < 0.2f && Input.GetAxis("DPadV") == 0 && Input.GetAxis("DPadH") == 0 && analToDig == true)
					analToDig = false;
			}
				
			else if (cursor == 10) {
				if (Input.GetButtonUp ("ELight") || Input.GetKeyDown(KeyCode.Escape)) {
					grey.localPosition = new Vector3(grey.localPosition.x, -1.2f, grey.localPosition.z);
					RUSure.localPosition = new Vector3(RUSure.localPosition.x, 10, RUSure.localPosition.z);
					greenLightOn = true;
					cursor = 1;
				} else if (Input.GetButtonUp ("SlowHalf")) {
					// timeScale must be 1 before the coroutine starts, since WaitForSeconds counts
					// scaled time and would never finish while it is 0.
					Time.timeScale = 1;
					StartCoroutine(Restart ());
				}
			} 
			
			else if (cursor == 11)
				if (Input.GetButtonUp ("ELight") || Input.GetKeyDown(KeyCode.Escape)) {
					grey.localPosition = new Vector3(grey.localPosition.x, -1.2f, grey.localPosition.z);
					RUSure.localPosition = new Vector3(RUSure.localPosition.x, 10, RUSure.localPosition.z);
					greenLightOn = true;
					cursor = 1;
				} else if (Input.GetButtonUp ("SlowHalf")) {
					Time.timeScale = 1;
					StartCoroutine(MainMenu ());
				}
		}
	}
	
	/// <summary>
	/// Saves the settings, fades through the main camera, waits two seconds and reloads the current
	/// scene by its index.
	/// </summary>
	IEnumerator Restart () {
		PlayerPrefs.SetInt ("MUTE", (int)MusicVolume);
		PlayerPrefs.SetFloat ("INPUT", inputSensitivity);
		Camera.main.SendMessage ("fadeOut");
		yield return new WaitForSeconds(2);
		Application.LoadLevel (Application.loadedLevel);
	}
	
	/// <summary>
	/// Follows the same sequence as Restart but loads ScreenShop; state 0's Escape reaches it
	/// without pausing first.
	/// </summary>
	IEnumerator MainMenu () {
		PlayerPrefs.SetInt ("MUTE", (int)MusicVolume);
		PlayerPrefs.SetFloat ("INPUT", inputSensitivity);
		Camera.main.SendMessage ("fadeOut");
		yield return new WaitForSeconds(2);
		Application.LoadLevel ("ScreenShop");
	}
}
