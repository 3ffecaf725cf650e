/*
 * Runs an upgrade shop screen. Awake loads saved money and four upgrade levels from PlayerPrefs,
 * Start turns each level into the price and label of its next upgrade, and Update handles
 * everything per frame. Update maps stick or d-pad input to PadSelect, moves a highlight to it,
 * and on a SlowHalf release runs a two-press purchase: the first press selects a row and shows its
 * description, and the second pays if money covers the price. Leaving by either arrow or Escape
 * writes the values back to PlayerPrefs before loading another scene.
 */
using UnityEngine;

public class scriptShop : MonoBehaviour
{
	public IAPServiceRequest IAPGetCoins;
	public GUIText Cost1;
	public GUIText Cost2;
	public GUIText Cost3;
	public GUIText Cost4;
	public GUIText SelaTxt;
	public GUIText ShopTxt;
	public GUIText MoneyTxt;
	public Renderer Exclam;
	public ParticleSystem Upgrade;
	public Transform Buy1;
	public Transform Buy2;
	public Transform Buy3;
	public Transform Buy4;
	public Transform Info1;
	public Transform Info2;
	public Transform Info3;
	public Transform Info4;
	public Transform greenLight;
	public Transform whaat;
	public Transform ship0;
	public Transform ship1;
	public Transform ship2;
	public AudioClip select;
	public AudioClip what;
	public AudioClip bought;
	public AudioSource music;
	/// <summary>
	/// Holds the saved MUTE value as a percentage; Awake divides it by 100, so a stored 50 gives an
	/// AudioSource volume of 0.5.
	/// </summary>
	private float MusicVolume = 50;
	/// <summary>
	/// Time.time deadline before the idle text may change again; set 5 seconds ahead after each
	/// idle line or failed purchase, and 10 after the ninth idle line.
	/// </summary>
	private float waitASec = 0;
	/// <summary>
	/// Shop state: 0 restores the info icons and becomes 11, and 11 means idle chatter. 1 to 4 mean
	/// a row was just selected; the description block shows its text and moves to 5 to 8, which
	/// wait for a second press on the same row to buy. Every buy attempt resets it to 0.
	/// </summary>
	private int playerAction = 0;
	/// <summary>
	/// Counts idle lines from 1 to 9; it goes back to 0 after the ninth, so the lines repeat.
	/// </summary>
	private int changeBlabla = 0;
	/// <summary>
	/// While true, Update fades Exclam and SelaTxt by 0.2 alpha per second until Exclam reaches
	/// zero, which takes about 5 seconds from full alpha.
	/// </summary>
	private bool Shaddap = false;
	/// <summary>
	/// Selection index: 1 to 4 are the upgrade rows from top to bottom, 5 is the right arrow, 6 the
	/// back arrow and 7 the piggy bank.
	/// </summary>
	private int PadSelect = 1;
	/// <summary>
	/// Set after each move and cleared only when every axis is back in its dead zone, so holding
	/// the stick moves the selection one step.
	/// </summary>
	private bool analToDig = false;
	/// <summary>
	/// Cleared on each selection change so the highlight is repositioned once, then set again so it
	/// is not rewritten every frame.
	/// </summary>
	private bool stopAnal = false;
	private int money;
	private int bltlvl;
	private int sslvl;
	private int mmlvl;
	/// <summary>
	/// Armor levels run from 3 to 6 rather than from 0, and 6 means fully upgraded.
	/// </summary>
	private int amrlvl = 3;
	/// <summary>
	/// Price of the next upgrade for each row, set in Start and replaced after each purchase.
	/// </summary>
	private int Cost1No;
	private int Cost2No;
	private int Cost3No;
	private int Cost4No;

	void Awake ()
	{
		// Update works on these copies; PlayerPrefs is written again only when an exit branch
		// runs.
		money = PlayerPrefs.GetInt ( "MONEY" );
		bltlvl = PlayerPrefs.GetInt ( "BLT" );
		sslvl = PlayerPrefs.GetInt ( "SS" );
		mmlvl = PlayerPrefs.GetInt ( "MM" );
		amrlvl = PlayerPrefs.GetInt ( "ARMR" );
		
		music = ( AudioSource )GameObject.Find ( "PrefabGameMusicMenu" ).GetComponent ( typeof ( AudioSource ) );
		MusicVolume = PlayerPrefs.GetInt ( "MUTE" );
		// MusicVolume is a float, so the division keeps fractions; 37 becomes 0.37.
		music.volume = MusicVolume / 100;
	}
	// Use this for initialization
	void Start ()
	{
		waitASec = 0;
		// Hides the speech text until a purchase or the ninth idle line fades it in.
		SetAlpha ( SelaTxt.material, 0 );

		MoneyTxt.text = string.Empty + money;
		PadSelect = 1;

		// Each stored level selects the price of the next one, and the label shows that level, one
		// above the stored value. For example, bltlvl 2 gives "Level 3" at 3000. At the cap of 7,
		// Info1 and Buy1 are lifted to local y 15 out of the row and the label is cleared.
		if ( bltlvl == 0 ) {
			Cost1No = 700;
			Cost1.text = "Level 1              " + Cost1No + "$";
		}
		else if ( bltlvl == 1 ) {
			Cost1No = 1400;
			Cost1.text = "Level 2             " + Cost1No + "$";
		}
		else if ( bltlvl == 2 ) {
			Cost1No = 3000;
			Cost1.text = "Level 3             " + Cost1No + "$";
		}
		else if ( bltlvl == 3 ) {
			Cost1No = 6500;
			Cost1.text = "Level 4             " + Cost1No + "$";
		}
		else if ( bltlvl == 4 ) {
			Cost1No = 13500;
			Cost1.text = "Level 5            " + Cost1No + "$";
		}
		else if ( bltlvl == 5 ) {
			Cost1No = 30000;
			Cost1.text = "Level 6            " + Cost1No + "$";
		}
		else if ( bltlvl == 6 ) {
			Cost1No = 77777;
			Cost1.text = "Level 7            " + Cost1No + "$";
		}
		else if ( bltlvl == 7 ) {
			SetLocalPositionY ( Info1, 15 );
			SetLocalPositionY ( Buy1, 15 );
			Cost1.text = string.Empty;
		}

		// Same scheme for the second row, with its own prices and a cap of 7.
		if ( sslvl == 0 ) {
			Cost2No = 600;
			Cost2.text = "Level 1              " + Cost2No + "$";
		}
		else if ( sslvl == 1 ) {
			Cost2No = 1350;
			Cost2.text = "Level 2             " + Cost2No + "$";
		}
		else if ( sslvl == 2 ) {
			Cost2No = 3300;
			Cost2.text = "Level 3             " + Cost2No + "$";
		}
		else if ( sslvl == 3 ) {
			Cost2No = 7000;
			Cost2.text = "Level 4             " + Cost2No + "$";
		}
		else if ( sslvl == 4 ) {
			Cost2No = 15000;
			Cost2.text = "Level 5            " + Cost2No + "$";
		}
		else if ( sslvl == 5 ) {
			Cost2No = 35000;
			Cost2.text = "Level 6           " + Cost2No + "$";
		}
		else if ( sslvl == 6 ) {
			Cost2No = 88888;
			Cost2.text = "Level 7           " + Cost2No + "$";
		}
		else if ( sslvl == 7 ) {
			SetLocalPositionY ( Info2, 15 );
			SetLocalPositionY ( Buy2, 15 );
			Cost2.text = string.Empty;
		}

		// The third row caps at 4, so only four prices exist.
		if ( mmlvl == 0 ) {
			Cost3No = 300;
			Cost3.text = "Level 1              " + Cost3No + "$";
		}
		else if ( mmlvl == 1 ) {
			Cost3No = 900;
			Cost3.text = "Level 2              " + Cost3No + "$";
		}
		else if ( mmlvl == 2 ) {
			Cost3No = 2200;
			Cost3.text = "Level 3             " + Cost3No + "$";
		}
		else if ( mmlvl == 3 ) {
			Cost3No = 5000;
			Cost3.text = "Level 4             " + Cost3No + "$";
		}
		else if ( mmlvl == 4 ) {
			SetLocalPositionY ( Info3, 15 );
			SetLocalPositionY ( Buy3, 15 );
			Cost3.text = string.Empty;
		}

		// Armor also picks the ship model: only the one matching the current level is set to y 0.5
		// and the others go to 15. At level 6 all three are raised and the row is hidden.
		if ( amrlvl == 3 ) {
			SetPositionY ( ship0, 0.5f );
			SetPositionY ( ship1, 15 );
			SetPositionY ( ship2, 15 );
			Cost4No = 400;
			Cost4.text = "Level 1              " + Cost4No + "$";
		}
		else if ( amrlvl == 4 ) {
			SetPositionY ( ship0, 15 );
			SetPositionY ( ship1, 0.5f );
			SetPositionY ( ship2, 15 );
			Cost4No = 1000;
			Cost4.text = "Level 2             " + Cost4No + "$";
		}
		else if ( amrlvl == 5 ) {
			SetPositionY ( ship0, 15 );
			SetPositionY ( ship1, 15 );
			SetPositionY ( ship2, 0.5f );
			Cost4No = 2200;
			Cost4.text = "Level 3             " + Cost4No + "$";
		}
		else if ( amrlvl == 6 ) {
			SetPositionY ( ship0, 15 );
			SetPositionY ( ship1, 15 );
			SetPositionY ( ship2, 15 );
			SetLocalPositionY ( Info4, 15 );
			SetLocalPositionY ( Buy4, 15 );
			Cost4.text = string.Empty;
		}
	}

	// Update is called once per frame
	void Update ()
	{
		// Make dialog guy shaddap!
		if ( Shaddap == true )
			if ( Exclam.material.color.a > 0 ) {
				// The fade scales with deltaTime, so its speed does not depend on frame rate.
				SetAlpha ( Exclam.material, Exclam.material.color.a - 0.2f * Time.deltaTime );
				SetAlpha ( SelaTxt.material, SelaTxt.material.color.a - 0.2f * Time.deltaTime );
			}
			else
				Shaddap = false;

		// All axes must be inside ±0.2 and both d-pads exactly zero before the latch is released.
		if ( Input.GetAxis ( "Vertical" ) > -0.2f && Input.GetAxis ( "Vertical" ) < 0.2f && Input.GetAxis ( "Horizontal" ) > -0.2f && Input.GetAxis ( "Horizontal" ) < 0.2f && Input.GetAxis ( "DPadV" ) == 0.0f && Input.GetAxis ( "DPadH" ) == 0.0f && analToDig == true )
			analToDig = false;
		else if ( analToDig == false )
			if ( Input.GetAxis ( "Vertical" ) > 0.2f && PadSelect > 1 || Input.GetAxis ( "DPadV" ) > 0.2f && PadSelect > 1 ) {
				// Up works only below the first row. From rows 2 to 4 it steps up one row, and
				// from 5, 6 or 7 it jumps straight to row 4, the armor row.
				if ( PadSelect < 5 )
					PadSelect--;
				else
					PadSelect = 4;
				analToDig = true;
				stopAnal = false;
			}
			else if ( Input.GetAxis ( "Vertical" ) < -0.2f || Input.GetAxis ( "DPadV" ) < -0.2f ) {
				// Down steps through rows 1 to 4, so from row 4 it reaches 5, the right arrow.
				// From 7 it also goes to 5, and 5 and 6 stay where they are.
				if ( PadSelect < 5 )
					PadSelect++;
				else if ( PadSelect == 7 )
					PadSelect = 5;
				analToDig = true;
				stopAnal = false;
			}
			else if ( Input.GetAxis ( "Horizontal" ) > 0.2f || Input.GetAxis ( "DPadH" ) > 0.2f ) {
				// Right always jumps to the piggy bank, whatever is selected.
				PadSelect = 7;
				analToDig = true;
				stopAnal = false;
			}
			else if ( Input.GetAxis ( "Horizontal" ) < -0.2f || Input.GetAxis ( "DPadH" ) < -0.2f ) {
				// Left moves from the right arrow to the back arrow and from the piggy bank to row
				// 1; other selections do not change.
				if ( PadSelect == 5 )
					PadSelect = 6;
				else if ( PadSelect == 7 )
					PadSelect = 1;
				analToDig = true;
				stopAnal = false;
			}

		// Move light
		if ( stopAnal == false )
			if ( PadSelect == 1 ) {
				// Rows 1 to 4 share one x value and are spaced about 2.6 apart in z, while the
				// arrows and the piggy bank have their own coordinates.
				SetPositionX ( greenLight, -10.24f );
				SetPositionZ ( greenLight, 4.33f );
				stopAnal = true;
			}
			else if ( PadSelect == 2 ) {
				SetPositionX ( greenLight, -10.24f );
				SetPositionZ ( greenLight, 1.70f );
				stopAnal = true;
			}
			else if ( PadSelect == 3 ) {
				SetPositionX ( greenLight, -10.24f );
				SetPositionZ ( greenLight, -0.94f );
				stopAnal = true;
			}
			else if ( PadSelect == 4 ) {
				SetPositionX ( greenLight, -10.24f );
				SetPositionZ ( greenLight, -3.62f );
				stopAnal = true;
			}
			else if ( PadSelect == 6 ) {
				SetPositionX ( greenLight, -8.14f );
				SetPositionZ ( greenLight, -5.55f );
				stopAnal = true;
			}
			else if ( PadSelect == 5 ) {
				SetPositionX ( greenLight, 2.44f );
				SetPositionZ ( greenLight, -5.55f );
				stopAnal = true;
			}
			else if ( PadSelect == 7 ) {
				SetPositionX ( greenLight, 3.84f );
				SetPositionZ ( greenLight, -2.15f );
				stopAnal = true;
			}

		// SpreadShot
		if ( PadSelect == 1 && Input.GetButtonUp ( "SlowHalf" ) ) {
			if ( bltlvl < 7 )
				if ( playerAction != 1 && playerAction != 5 ) {
					audio.clip = select;
					audio.Play ();
					playerAction = 1;
				}
				//Pay!And upgrades!
				else if ( playerAction == 5 ) {
					// The level is raised first, and the branch matching the new level charges the
					// old price before loading the next one. For example, bltlvl 0 with 1000 money
					// becomes level 1, money 300 and price 1400.
					if ( money >= Cost1No ) {
						bltlvl += 1;
						Upgrade.Play ();
						
						audio.clip = bought;
						audio.Play ();
						SelaTxt.text = "OH YEAAH!!\nBREEGIDDON!!";
						SetAlpha ( SelaTxt.material, 1 );
						SetAlpha ( Exclam.material, 1 );
						Shaddap = true;
						if ( bltlvl == 1 ) {
							money -= Cost1No;
							Cost1No = 1400;
							Cost1.text = "Level 2            " + Cost1No + "$";
						}
						else if ( bltlvl == 2 ) {
							money -= Cost1No;
							Cost1No = 3000;
							Cost1.text = "Level 3           " + Cost1No + "$";
						}
						else if ( bltlvl == 3 ) {
							money -= Cost1No;
							Cost1No = 6500;
							Cost1.text = "Level 4           " + Cost1No + "$";
						}
						else if ( bltlvl == 4 ) {
							money -= Cost1No;
							Cost1No = 13500;
							Cost1.text = "Level 5          " + Cost1No + "$";
						}
						else if ( bltlvl == 5 ) {
							money -= Cost1No;
							Cost1No = 30000;
							Cost1.text = "Level 6         " + Cost1No + "$";
						}
						else if ( bltlvl == 6 ) {
							money -= Cost1No;
							Cost1No = 77777;
							Cost1.text = "Level 7            " + Cost1No + "$";
						}
						else if ( bltlvl == 7 ) {
							money -= Cost1No;
							SetLocalPositionY ( Info1, 15 );
							SetLocalPositionY ( Buy1, 15 );
							Cost1.text = string.Empty;
						}
						MoneyTxt.text = string.Empty + money;
					}
					else {
						// Raises the whaat marker and shows a complaint. Pushing the deadline 5
						// seconds ahead keeps the idle text from replacing the complaint right
						// away.
						audio.clip = what;
						audio.Play ();
						SetPositionY ( whaat, 0.5f );
						ShopTxt.text = "You don't have enough money!!";
						waitASec = Time.time + 5;
					}
					// Resetting to 0 in both outcomes makes the description block restore every
					// info icon and return to idle chatter.
					playerAction = 0;
				}
		}
		// SuperSonic
		else if ( PadSelect == 2 && Input.GetButtonUp ( "SlowHalf" ) ) {
			// Same two-press flow as the first row, using states 2 and 6 and a cap of 7.
			if ( sslvl < 7 )
				if ( playerAction != 2 && playerAction != 6 ) {
					audio.clip = select;
					audio.Play ();
					playerAction = 2;
				}
				//Pay!And upgrades!
				else if ( playerAction == 6 ) {
					if ( money >= Cost2No ) {
						sslvl += 1;
						Upgrade.Play ();
						
						audio.clip = bought;
						audio.Play ();
						SelaTxt.text = "OW YEAAH!!\nCOMENGETMAY!!";
						SetAlpha ( SelaTxt.material, 1 );
						SetAlpha ( Exclam.material, 1 );
						Shaddap = true;
						if ( sslvl == 1 ) {
							money -= Cost2No;
							Cost2No = 1350;
							Cost2.text = "Level 2            " + Cost2No + "$";
						}
						else if ( sslvl == 2 ) {
							money -= Cost2No;
							Cost2No = 3300;
							Cost2.text = "Level 3           " + Cost2No + "$";
						}
						else if ( sslvl == 3 ) {
							money -= Cost2No;
							Cost2No = 7000;
							Cost2.text = "Level 4           " + Cost2No + "$";
						}
						else if ( sslvl == 4 ) {
							money -= Cost2No;
							Cost2No = 15000;
							Cost2.text = "Level 5          " + Cost2No + "$";
						}
						else if ( sslvl == 5 ) {
							money -= Cost2No;
							Cost2No = 35000;
							Cost2.text = "Level 6         " + Cost2No + "$";
						}
						else if ( sslvl == 6 ) {
							money -= Cost2No;
							Cost2No = 88888;
							Cost2.text = "Level 7         " + Cost2No + "$";
						}
						else if ( sslvl == 7 ) {
							money -= Cost2No;
							SetLocalPositionY ( Info2, 15 );
							SetLocalPositionY ( Buy2, 15 );
							Cost2.text = string.Empty;
						}
						MoneyTxt.text = string.Empty + money;
					}
					else {
						audio.clip = what;
						audio.Play ();
						SetPositionY ( whaat, 0.5f );
						ShopTxt.text = "Agghh!! My heart's broken!!\nYou have no money!!";
						waitASec = Time.time + 5;
					}
					playerAction = 0;
				}
		}
		// MoneyMagnet
		else if ( PadSelect == 3 && Input.GetButtonUp ( "SlowHalf" ) ) {
			// Same two-press flow, using states 3 and 7 and a cap of 4.
			if ( mmlvl < 4 )
				if ( playerAction != 3 && playerAction != 7 ) {
					audio.clip = select;
					audio.Play ();
					playerAction = 3;
				}
				//Pay!And upgrades!
				else if ( playerAction == 7 ) {
					if ( money >= Cost3No ) {
						mmlvl += 1;
						Upgrade.Play ();
						
						audio.clip = bought;
						audio.Play ();
						SelaTxt.text = "HAHAHAHAHA!!\nMONEY MONEY!!";
						SetAlpha ( SelaTxt.material, 1 );
						SetAlpha ( Exclam.material, 1 );
						Shaddap = true;
						if ( mmlvl == 1 ) {
							money -= Cost3No;
							Cost3No = 900;
							Cost3.text = "Level 2             " + Cost3No + "$";
						}
						else if ( mmlvl == 2 ) {
							money -= Cost3No;
							Cost3No = 2200;
							Cost3.text = "Level 3           " + Cost3No + "$";
						}
						else if ( mmlvl == 3 ) {
							money -= Cost3No;
							Cost3No = 5000;
							Cost3.text = "Level 4           " + Cost3No + "$";
						}
						else if ( mmlvl == 4 ) {
							money -= Cost3No;
							SetLocalPositionY ( Info3, 15 );
							SetLocalPositionY ( Buy3, 15 );
							Cost3.text = string.Empty;
						}
						MoneyTxt.text = string.Empty + money;
					}
					else {
						audio.clip = what;
						audio.Play ();
						SetPositionY ( whaat, 0.5f );
						ShopTxt.text = "Where is my money?!";
						waitASec = Time.time + 5;
					}
					playerAction = 0;
				}
		}
		// Armor
		else if ( PadSelect == 4 && Input.GetButtonUp ( "SlowHalf" ) ) {
			// Same two-press flow, using states 4 and 8 over armor levels 3 to 6.
			if ( amrlvl < 6 )
				if ( playerAction != 4 && playerAction != 8 ) {
					audio.clip = select;
					audio.Play ();
					playerAction = 4;
				}
				//Pay!And upgrades!
				else if ( playerAction == 8 ) {
					if ( money >= Cost4No ) {
						amrlvl += 1;
						Upgrade.Play ();
						
						audio.clip = bought;
						audio.Play ();
						SelaTxt.text = "YAAARRR!!\nAM INVINCIBOLE!!";
						SetAlpha ( SelaTxt.material, 1 );
						SetAlpha ( Exclam.material, 1 );
						Shaddap = true;
						// Each purchase also swaps the ship model. For example, level 3 to 4
						// charges 400 and shows ship1.
						if ( amrlvl == 4 ) {
							SetPositionY ( ship0, 15 );
							SetPositionY ( ship1, 0.5f );
							SetPositionY ( ship2, 15 );
							money -= Cost4No;
							Cost4No = 1000;
							Cost4.text = "Level 2            " + Cost4No + "$";
						}
						else if ( amrlvl == 5 ) {
							SetPositionY ( ship0, 15 );
							SetPositionY ( ship1, 15 );
							SetPositionY ( ship2, 0.5f );
							money -= Cost4No;
							Cost4No = 2200;
							Cost4.text = "Level 3            " + Cost4No + "$";
						}
						else if ( amrlvl == 6 ) {
							SetPositionY ( ship0, 15 );
							SetPositionY ( ship1, 15 );
							SetPositionY ( ship2, 15 );
							money -= Cost4No;
							SetLocalPositionY ( Info4, 15 );
							SetLocalPositionY ( Buy4, 15 );
							Cost4.text = string.Empty;
						}
						MoneyTxt.text = string.Empty + money;
					}
					else {
						audio.clip = what;
						audio.Play ();
						SetPositionY ( whaat, 0.5f );
						ShopTxt.text = "Noooooooooooooo!!\nNot enough doooouuugh!!";
						waitASec = Time.time + 5;
					}
					playerAction = 0;
				}
		}
		// Back Arrow
		else if ( PadSelect == 6 && Input.GetButtonUp ( "SlowHalf" ) || Input.GetKeyDown ( KeyCode.Escape ) ) {
			// Saving here is what keeps purchases, because Start and Update never write
			// PlayerPrefs.
			PlayerPrefs.SetInt ( "MONEY", money );
			PlayerPrefs.SetInt ( "BLT", bltlvl );
			PlayerPrefs.SetInt ( "SS", sslvl );
			PlayerPrefs.SetInt ( "MM", mmlvl );
			PlayerPrefs.SetInt ( "ARMR", amrlvl );
			
			SetPositionY ( transform, 20 );
			Application.LoadLevel ( "MainMenu" );
		}
		// Right Arrow
		else if ( PadSelect == 5 && Input.GetButtonUp ( "SlowHalf" ) ) {
			// Saves the same five keys as the back arrow, then loads LevelSelect instead of
			// MainMenu.
			PlayerPrefs.SetInt ( "MONEY", money );
			PlayerPrefs.SetInt ( "BLT", bltlvl );
			PlayerPrefs.SetInt ( "SS", sslvl );
			PlayerPrefs.SetInt ( "MM", mmlvl );
			PlayerPrefs.SetInt ( "ARMR", amrlvl );
			
			SetPositionY ( transform, 20 );
			Application.LoadLevel ( "LevelSelect" );
		}
		// Piggy Bank
		else if ( PadSelect == 7 && Input.GetButtonUp ( "SlowHalf" ) ) {
			// Only raises the flag on IAPGetCoins; money is not changed here.
			IAPGetCoins.buyCoins = true;
		}

		// Every time something happens check Icon/Text description
		if ( playerAction == 0 || playerAction == 11 ) {
			// Runs once per reset: each row that is not maxed gets its info icon back at 0.05,
			// while maxed rows stay at 15. Moving to 11 stops this part from repeating.
			if ( playerAction == 0 ) {
				if ( bltlvl <= 6 )
					SetLocalPositionY ( Info1, 0.05f );
				if ( sslvl <= 6 )
					SetLocalPositionY ( Info2, 0.05f );
				if ( mmlvl <= 3 )
					SetLocalPositionY ( Info3, 0.05f );
				if ( amrlvl <= 5 )
					SetLocalPositionY ( Info4, 0.05f );
				playerAction = 11;
			}
			// Idle lines change only in states 0 and 11, so chatter pauses while a row waits for
			// confirmation.
			if ( Time.time > waitASec ) {
				changeBlabla += 1;
				if ( changeBlabla == 1 ) {
					ShopTxt.text = "Hey there!\nHow's life?\nWanna buy somthin'?";
					SetPositionY ( whaat, 15 );
					waitASec = Time.time + 5;
				}
				else if ( changeBlabla == 2 ) {
					ShopTxt.text = "I made it you know!!\nI can use my only tooth\nto scratch my freakin' nose!\nHAH!!!!\nAr ar ar ar!!";
					SetPositionY ( whaat, 15 );
					waitASec = Time.time + 5;
				}
				else if ( changeBlabla == 3 ) {
					ShopTxt.text = "If the aliens are\ntoo TOUGH for you,\nthat means your ship needs\nUPGRAAAADES!\nJust go back where\nit's easy!";
					SetPositionY ( whaat, 15 );
					waitASec = Time.time + 5;
				}
				else if ( changeBlabla == 4 ) {
					ShopTxt.text = "In space,\nno one can get you\nice cream!";
					SetPositionY ( whaat, 15 );
					waitASec = Time.time + 5;
				}
				else if ( changeBlabla == 5 ) {
					ShopTxt.text = "If your ship have...\nPERFORMANCE issues\nPAUSE a sec and\ntry turnin OFF\nsome stuff!";
					SetPositionY ( whaat, 15 );
					waitASec = Time.time + 5;
				}
				else if ( changeBlabla == 6 ) {
					ShopTxt.text = "There are tales which tell\nthat we used to eat\nsalad that was GREEN!!\nDo you believe it?";
					SetPositionY ( whaat, 15 );
					waitASec = Time.time + 5;
				}
				else if ( changeBlabla == 7 ) {
					ShopTxt.text = "I wonder if you can read this\ntext fast enough before I\nchange it with some other\nstuff I say because\nI'm bored? Which would be quiet\nimpressive, or maybe stupid,\nI don't know, don't you have\nanything else to do?";
					SetPositionY ( whaat, 15 );
					waitASec = Time.time + 5;
				}
				else if ( changeBlabla == 8 ) {
					ShopTxt.text = "It's not always about\nM4D SKILLZ, (but usually it is)\nsometimes you've got to\nchange your tactics!";
					SetPositionY ( whaat, 15 );
					waitASec = Time.time + 5;
				}
				else if ( changeBlabla == 9 ) {
					audio.clip = what;
					audio.Play ();
					SetAlpha ( SelaTxt.material, 1 );
					SetAlpha ( Exclam.material, 1 );
					SelaTxt.text = "SHADDAP AND\nTAKE MY MONEY!!";
					Shaddap = true;
					ShopTxt.text = "My ears grew some hair and...";
					SetPositionY ( whaat, 15 );
					changeBlabla = 0;
					waitASec = Time.time + 10;
				}
			}
		}
		else if ( playerAction == 1 ) {
			// Lowers the selected row's info icon to -1 and puts the others back at 0.05, then
			// shows the row's description. Because this block runs after input handling, the text
			// appears on the same frame as the selection.
			if ( bltlvl <= 6 )
				SetLocalPositionY ( Info1, -1 );
			if ( sslvl <= 6 )
				SetLocalPositionY ( Info2, 0.05f );
			if ( mmlvl <= 3 )
				SetLocalPositionY ( Info3, 0.05f );
			if ( amrlvl <= 5 )
				SetLocalPositionY ( Info4, 0.05f );
			ShopTxt.text = "More bullets, more damage!\n\nNote that Lightning Cannon\ngets bigger as you\nupgrade your weapons!";
			playerAction = 5;
		}
		else if ( playerAction == 2 ) {
			// Same as above for the second row.
			if ( bltlvl <= 6 )
				SetLocalPositionY ( Info1, 0.05f );
			if ( sslvl <= 6 )
				SetLocalPositionY ( Info2, -1 );
			if ( mmlvl <= 3 )
				SetLocalPositionY ( Info3, 0.05f );
			if ( amrlvl <= 5 )
				SetLocalPositionY ( Info4, 0.05f );
			ShopTxt.text = "Speed up your SpreadShot\nshooting rate!\n\nNote that Lightning Cannon\ngets stronger as you\nupgrade your weapons!";
			playerAction = 6;
		}
		else if ( playerAction == 3 ) {
			// Same as above for the third row.
			if ( bltlvl <= 6 )
				SetLocalPositionY ( Info1, 0.05f );
			if ( sslvl <= 6 )
				SetLocalPositionY ( Info2, 0.05f );
			if ( mmlvl <= 3 )
				SetLocalPositionY ( Info3, -1 );
			if ( amrlvl <= 5 )
				SetLocalPositionY ( Info4, 0.05f );
			ShopTxt.text = "Upgrade your money magnet!\nFor more power and range!";
			playerAction = 7;
		}
		else if ( playerAction == 4 ) {
			// Same as above for the armor row.
			if ( bltlvl <= 6 )
				SetLocalPositionY ( Info1, 0.05f );
			if ( sslvl <= 6 )
				SetLocalPositionY ( Info2, 0.05f );
			if ( mmlvl <= 3 )
				SetLocalPositionY ( Info3, 0.05f );
			if ( amrlvl <= 5 )
				SetLocalPositionY ( Info4, -1 );
			ShopTxt.text = "Fix those armor plates to\nyour ship, it will allow\nyou to take an extra hit or two!";
			playerAction = 8;
		}
	}

	/// <summary>
	/// Color is a struct, so the copy read from mat.color must be assigned back for the new alpha
	/// to take effect.
	/// </summary>
	void SetAlpha ( Material mat, float alpha )
	{
		Color col = mat.color;
		col.a = alpha;
		mat.color = col;
	}

	/// <summary>
	/// Transform.position returns a Vector3 copy, so one axis is changed by reading the copy,
	/// editing it and writing it back; the next two helpers do the same for y and z.
	/// </summary>
	void SetPositionX ( Transform target, float x )
	{
		Vector3 pos = target.position;
		pos.x = x;
		target.position = pos;
	}

	void SetPositionY ( Transform target, float y )
	{
		Vector3 pos = target.position;
		pos.y = y;
		target.position = pos;
	}

	void SetPositionZ ( Transform target, float z )
	{
		Vector3 pos = target.position;
		pos.z = z;
		target.position = pos;
	}

	/// <summary>
	/// Works in the parent's space, so rows are raised or lowered relative to their parent rather
	/// than in world coordinates.
	/// </summary>
	void SetLocalPositionY ( Transform target, float y )
	{
		Vector3 pos = target.localPosition;
		pos.y = y;
		target.localPosition = pos;
	}
}
