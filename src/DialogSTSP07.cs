/*
 * Drives a per-frame dialogue and alert overlay for a level. Each Update first handles damage
 * alerts selected by hurt, then fades the panel, name label and dialogue text out or in, and
 * positions the speaker portrait and icons. It then reads the advance and skip buttons and applies
 * the current step of the scripted conversation chosen by whichDialog. The fields whosTalking and
 * talkOrExclam act as one-shot commands: a value written anywhere is applied once and then parked
 * at 9 or 6, so writing it again replays the change. When a conversation ends, its number goes to
 * levelManager.dialogEnd and pausable.inDialog is cleared.
 */
using UnityEngine;

[System.Serializable] 
public class DialogSTSP07 : MonoBehaviour 
{
	/// <summary>
	/// Receives the finished conversation's number in dialogEnd, whether the player skipped it or
	/// reached its last step.
	/// </summary>
	public Level07Waves levelManager;
	
	/// <summary>
	/// Selects the running conversation: 1 and 2 are scripted below, and 0 means none. Only a
	/// nonzero value lets the buttons be read.
	/// </summary>
	public int whichDialog;
	
	/// <summary>
	/// One-shot icon command: 0 hides every icon, 1 shows talk, 2 bigExclam, 3 exclam, 4 think, and
	/// 5 shows tapSwitch with BotteIn. After it is applied it becomes 6, so nothing moves again.
	/// </summary>
	public int talkOrExclam;

	public GUIText guiDialogText;
	public GUIText guiNames;
	
	/// <summary>
	/// Alert command: 1, 2, 3, 4 and 6 each show a message and start a timer, then become 9 until
	/// the timer lapses.
	/// </summary>
	public int hurt;
	
	/// <summary>
	/// Request to snap the panel, name and text to transparent and then fade them up; it is ignored
	/// while closeAll is true.
	/// </summary>
	public bool fadeInAll;
	
	public Renderer dialogAlpha;
	public Transform skullCursor;
	public Transform bigExclam;
	public Transform exclam;
	public Transform talk;
	public Transform tapSwitch;
	public Transform think;
	
	/// <summary>
	/// Which Sela face to show when whosTalking is 2: 0 none, 1 happy, 2 shock, 3 troll, 4 YAAAR.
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

	/// <summary>
	/// Each flag is false while its element fades in and returns to true once that element's alpha
	/// reaches 1.
	/// </summary>
	private bool talkIsOpaque = true;
	private bool guinameIsOpaque = true;
	private bool guiTextIsOpaque = true;
	
	/// <summary>
	/// While true, all three overlays lose 1 alpha per second and every fade-in is suspended.
	/// </summary>
	public bool closeAll;
	
	/// <summary>
	/// One-shot speaker command: 1 BOTTE, 2 SELA, 3 BADA, and 8 for a full reset to 0. After 1 to 3
	/// it becomes 9. A value of 0 is also the signal that a conversation's first step may run.
	/// </summary>
	private int whosTalking;
	/// <summary>
	/// Step within the current conversation. Each advance press raises it by one, and it goes back
	/// to 0 when a conversation ends.
	/// </summary>
	private int dialogIndex;
	
	/// <summary>
	/// Set by an advance press and cleared by the script step that consumes it. While it is true no
	/// input is read, so every index reachable by advancing needs a step that clears it.
	/// </summary>
	private bool hasClicked;
	
	public scriptPause pausable;
	
	/// <summary>
	/// The sign of its x scale mirrors the panel: -1 for BOTTE and BADA, 1 for SELA.
	/// </summary>
	private Transform tr;
	public virtual void  Awake (){
		tr = transform;
	
	}
	/// <summary>
	/// Time.time deadline shared by alerts (when to hide) and input (when presses are read again).
	/// </summary>
	private float waitASec;
	public virtual void  Update (){
	
	// Each alert branch forces the exclam icon, brings Botte in and makes the panel and name
	// opaque at once; the message goes in guiNames, not guiDialogText. Durations are 2 s for 1 to
	// 3, 3 s for 4 and 6 s for 6.
	if(hurt == 1)
	{
		talkOrExclam = 3;
		bottetar.Play("BotteIn");
		float a = 1;Color _0 = dialogAlpha.material.color;_0.a=a;dialogAlpha.material.color=_0;
		float x = 1;Color _1 = guiNames.material.color;_1.a=x;guiNames.material.color=_1;
		guiNames.text = "OW!";
		waitASec= Time.time + 2;
		hurt = 9;
	}	
	else if(hurt == 2)
	{
		talkOrExclam = 3;
		bottetar.Play("BotteIn");
		float z = 1;Color _2 = dialogAlpha.material.color;_2.a=z;dialogAlpha.material.color=_2;
		float _3 = 1;Color _4 = guiNames.material.color;_4.a=_3;guiNames.material.color=_4;
		guiNames.text = "OUCH!!\n2 LIVES LEFT!";
		waitASec= Time.time + 2;
		hurt = 9;
	}
	else if(hurt == 3)
	{
		talkOrExclam = 3;
		bottetar.Play("BotteIn");
		talkIsOpaque = true;
		float _5 = 1;Color _6 = dialogAlpha.material.color;_6.a=_5;dialogAlpha.material.color=_6;
		float _7 = 1;Color _8 = guiNames.material.color;_8.a=_7;guiNames.material.color=_8;
		guiNames.text = "DANGER!!\n1 LIFE LEFT!";
		waitASec= Time.time + 2;
		hurt = 9;
	}	
	else if(hurt == 4)
	{
		talkOrExclam = 3;
		bottetar.Play("BotteIn");
		talkIsOpaque = true;
		float _9 = 1;Color _10 = dialogAlpha.material.color;_10.a=_9;dialogAlpha.material.color=_10;
		float _11 = 1;Color _12 = guiNames.material.color;_12.a=_11;guiNames.material.color=_12;
		guiNames.text = "OUT OF JUICE!!";
		waitASec= Time.time + 3;
		hurt = 9;
	}
	else if(hurt == 6)
	{
		talkOrExclam = 3;
		bottetar.Play("BotteIn");
		talkIsOpaque = true;
		float _13 = 1;Color _14 = dialogAlpha.material.color;_14.a=_13;dialogAlpha.material.color=_14;
		float _15 = 1;Color _16 = guiNames.material.color;_16.a=_15;guiNames.material.color=_16;
		guiNames.text = "USE THE\nLIGHTNING CANON!";
		waitASec= Time.time + 6;
		hurt = 9;
	}
	else if(hurt == 9 && Time.time > waitASec)
	{
		// Once the deadline passes, Botte leaves and closeAll fades everything out, while hurt 0
		// stops further alert handling.
		waitASec = 0;
		bottetar.Play("BotteOut");
		closeAll= true;
		hurt = 0;
	}

	// Only the panel's alpha decides when the fade ends. From alpha 1 this takes about one second,
	// roughly 0.0167 per frame at 60 fps.
	if(closeAll == true){if (dialogAlpha.material.color.a > 0) //There is alpha to lose
	{
		float _17 = dialogAlpha.material.color.a - 1 * Time.deltaTime;Color _18 = dialogAlpha.material.color;_18.a=_17;dialogAlpha.material.color=_18;
		float _19 = guiNames.material.color.a - 1 * Time.deltaTime;Color _20 = guiNames.material.color;_20.a=_19;guiNames.material.color=_20;
		float _21 = guiDialogText.material.color.a - 1 * Time.deltaTime;Color _22 = guiDialogText.material.color;_22.a=_21;guiDialogText.material.color=_22;
	}
	else
	{
		// A value of 0 lets the icon block further down hide every icon in this same Update.
		talkOrExclam =0;
		closeAll = false;
	}}
	
	// Face sprites are hidden by moving them to local y 15 and shown at y 0.
	if(whosTalking == 8)
	{
		guiNames.text = string.Empty;
		float _23 = 15f;Vector3 _24 = selaHappy.localPosition;_24.y=_23;selaHappy.localPosition=_24;
		float _25 = 15f;Vector3 _26 = selaShock.localPosition;_26.y=_25;selaShock.localPosition=_26;
		float _27 = 15f;Vector3 _28 = selaTroll.localPosition;_28.y=_27;selaTroll.localPosition=_28;
		float _29 = 15f;Vector3 _30 = selaYAAAR.localPosition;_30.y=_29;selaYAAAR.localPosition=_30;
		float _31 = -1f;Vector3 _32 = tr.localScale;_32.x=_31;tr.localScale=_32;
		float _33 = 0.292f;Vector3 _34 = guiNames.transform.position;_34.x=_33;guiNames.transform.position=_34;
		whosTalking = 0;
	}
	else if(whosTalking == 1)
	{
		guiNames.text = "BOTTE";
		float _35 = -1f;Vector3 _36 = tr.localScale;_36.x=_35;tr.localScale=_36;
		float _37 = 0.292f;Vector3 _38 = guiNames.transform.position;_38.x=_37;guiNames.transform.position=_38;
		whosTalking = 9;
	}	
	else if(whosTalking == 2)
	{
		guiNames.text = "SELA";
		if(sela == 0)
		{
			float _39 = 15f;Vector3 _40 = selaHappy.localPosition;_40.y=_39;selaHappy.localPosition=_40;
			float _41 = 15f;Vector3 _42 = selaShock.localPosition;_42.y=_41;selaShock.localPosition=_42;
			float _43 = 15f;Vector3 _44 = selaTroll.localPosition;_44.y=_43;selaTroll.localPosition=_44;
			float _45 = 15f;Vector3 _46 = selaYAAAR.localPosition;_46.y=_45;selaYAAAR.localPosition=_46;
		}
		else if(sela == 1)
		{
			float _47 = 0f;Vector3 _48 = selaHappy.localPosition;_48.y=_47;selaHappy.localPosition=_48;
			float _49 = 15f;Vector3 _50 = selaShock.localPosition;_50.y=_49;selaShock.localPosition=_50;
			float _51 = 15f;Vector3 _52 = selaTroll.localPosition;_52.y=_51;selaTroll.localPosition=_52;
			float _53 = 15f;Vector3 _54 = selaYAAAR.localPosition;_54.y=_53;selaYAAAR.localPosition=_54;
		}
		else if(sela == 2)
		{
			float _55 = 15f;Vector3 _56 = selaHappy.localPosition;_56.y=_55;selaHappy.localPosition=_56;
			float _57 = 0f;Vector3 _58 = selaShock.localPosition;_58.y=_57;selaShock.localPosition=_58;
			float _59 = 15f;Vector3 _60 = selaTroll.localPosition;_60.y=_59;selaTroll.localPosition=_60;
			float _61 = 15f;Vector3 _62 = selaYAAAR.localPosition;_62.y=_61;selaYAAAR.localPosition=_62;
		}
		else if(sela == 3)
		{
			float _63 = 15f;Vector3 _64 = selaHappy.localPosition;_64.y=_63;selaHappy.localPosition=_64;
			float _65 = 15f;Vector3 _66 = selaShock.localPosition;_66.y=_65;selaShock.localPosition=_66;
			float _67 = 0f;Vector3 _68 = selaTroll.localPosition;_68.y=_67;selaTroll.localPosition=_68;
			float _69 = 15f;Vector3 _70 = selaYAAAR.localPosition;_70.y=_69;selaYAAAR.localPosition=_70;
		}
		else if(sela == 4)
		{
			float _71 = 15f;Vector3 _72 = selaHappy.localPosition;_72.y=_71;selaHappy.localPosition=_72;
			float _73 = 15f;Vector3 _74 = selaShock.localPosition;_74.y=_73;selaShock.localPosition=_74;
			float _75 = 15f;Vector3 _76 = selaTroll.localPosition;_76.y=_75;selaTroll.localPosition=_76;
			float _77 = 0f;Vector3 _78 = selaYAAAR.localPosition;_78.y=_77;selaYAAAR.localPosition=_78;
		}
		// Sela's side flips the panel to x scale 1 and moves the name label to viewport x 0.71.
		// The other speakers use -1 and 0.292.
		float _79 = 1f;Vector3 _80 = tr.localScale;_80.x=_79;tr.localScale=_80;
		float _81 = 0.71f;Vector3 _82 = guiNames.transform.position;_82.x=_81;guiNames.transform.position=_82;
		// The face choice is used up here, so every Sela line must set sela again before
		// whosTalking 2, or no face shows.
		sela = 0;
		whosTalking = 9;
	}	
	else if(whosTalking == 3)
	{
		guiNames.text = "BADA";
		float _83 = -1f;Vector3 _84 = tr.localScale;_84.x=_83;tr.localScale=_84;
		float _85 = 0.292f;Vector3 _86 = guiNames.transform.position;_86.x=_85;guiNames.transform.position=_86;
		whosTalking = 9;
	}	
	
	// A script step sets fadeInAll after this point in Update, so the snap happens on the
	// following frame. Alpha then climbs from 0 to 1 in about a second.
	if(fadeInAll == true && !closeAll)
	{
		float _87 = 0;Color _88 = guiDialogText.material.color;_88.a=_87;guiDialogText.material.color=_88;
		float _89 = 0;Color _90 = guiNames.material.color;_90.a=_89;guiNames.material.color=_90;
		float _91 = 0;Color _92 = dialogAlpha.material.color;_92.a=_91;dialogAlpha.material.color=_92;
		
		guiTextIsOpaque = false;
		guinameIsOpaque = false;
		talkIsOpaque = false;
		fadeInAll = false;
	}
	
	// Each fade-in adds Time.deltaTime until alpha reaches 1, so the last step can overshoot 1
	// slightly before the flag stops it.
	if(guiTextIsOpaque == false && !closeAll){if (guiDialogText.material.color.a < 1){
		float _93 = guiDialogText.material.color.a + 1 * Time.deltaTime;Color _94 = guiDialogText.material.color;_94.a=_93;guiDialogText.material.color=_94;
	}
	else guiTextIsOpaque = true;}
	if(guinameIsOpaque == false && !closeAll){if (guiNames.material.color.a < 1){
		float _95 = guiNames.material.color.a + 1 * Time.deltaTime;Color _96 = guiNames.material.color;_96.a=_95;guiNames.material.color=_96;
	}
	else guinameIsOpaque = true;}
	if(talkIsOpaque == false && !closeAll){if (dialogAlpha.material.color.a < 1){
		float _97 = dialogAlpha.material.color.a + 1 * Time.deltaTime;Color _98 = dialogAlpha.material.color;_98.a=_97;dialogAlpha.material.color=_98;
	}
	else talkIsOpaque = true;}
	
	// Icons are hidden at local y -190 and shown at y 0. Cases 1 to 4 leave tapSwitch where it is.
	if(talkOrExclam == 1)
	{
		float _99 = 0f;Vector3 _100 = talk.localPosition;_100.y=_99;talk.localPosition=_100;
		float _101 = -190f;Vector3 _102 = bigExclam.localPosition;_102.y=_101;bigExclam.localPosition=_102;
		float _103 = -190f;Vector3 _104 = exclam.localPosition;_104.y=_103;exclam.localPosition=_104;
		float _105 = -190f;Vector3 _106 = think.localPosition;_106.y=_105;think.localPosition=_106;
		talkOrExclam = 6;
	}
	else if(talkOrExclam == 2)
	{
		float _107 = -190f;Vector3 _108 = talk.localPosition;_108.y=_107;talk.localPosition=_108;
		float _109 = 0f;Vector3 _110 = bigExclam.localPosition;_110.y=_109;bigExclam.localPosition=_110;
		float _111 = -190f;Vector3 _112 = exclam.localPosition;_112.y=_111;exclam.localPosition=_112;
		float _113 = -190f;Vector3 _114 = think.localPosition;_114.y=_113;think.localPosition=_114;
		talkOrExclam = 6;
	}	
	else if(talkOrExclam == 3)
	{
		float _115 = -190f;Vector3 _116 = talk.localPosition;_116.y=_115;talk.localPosition=_116;
		float _117 = -190f;Vector3 _118 = bigExclam.localPosition;_118.y=_117;bigExclam.localPosition=_118;
		float _119 = 0f;Vector3 _120 = exclam.localPosition;_120.y=_119;exclam.localPosition=_120;
		float _121 = -190f;Vector3 _122 = think.localPosition;_122.y=_121;think.localPosition=_122;
		talkOrExclam = 6;
	}	
	else if(talkOrExclam == 4)
	{
		float _123 = -190f;Vector3 _124 = talk.localPosition;_124.y=_123;talk.localPosition=_124;
		float _125 = -190f;Vector3 _126 = bigExclam.localPosition;_126.y=_125;bigExclam.localPosition=_126;
		float _127 = -190f;Vector3 _128 = exclam.localPosition;_128.y=_127;exclam.localPosition=_128;
		float _129 = 0f;Vector3 _130 = think.localPosition;_130.y=_129;think.localPosition=_130;
		talkOrExclam = 6;
	}
	else if(talkOrExclam == 5)
	{
		bottetar.Play("BotteIn");
		float _131 = -190f;Vector3 _132 = talk.localPosition;_132.y=_131;talk.localPosition=_132;
		float _133 = -190f;Vector3 _134 = bigExclam.localPosition;_134.y=_133;bigExclam.localPosition=_134;
		float _135 = -190f;Vector3 _136 = exclam.localPosition;_136.y=_135;exclam.localPosition=_136;
		float _137 = 0f;Vector3 _138 = tapSwitch.localPosition;_138.y=_137;tapSwitch.localPosition=_138;
		float _139 = -190f;Vector3 _140 = think.localPosition;_140.y=_139;think.localPosition=_140;
		// Unlike the other cases, case 5 also makes the panel fully transparent.
		float _141 = 0;Color _142 = dialogAlpha.material.color;_142.a=_141;dialogAlpha.material.color=_142;
		talkOrExclam = 6;
	}
	else if(talkOrExclam == 0)
	{
		float _143 = -190f;Vector3 _144 = talk.localPosition;_144.y=_143;talk.localPosition=_144;
		float _145 = -190f;Vector3 _146 = bigExclam.localPosition;_146.y=_145;bigExclam.localPosition=_146;
		float _147 = -190f;Vector3 _148 = exclam.localPosition;_148.y=_147;exclam.localPosition=_148;
		float _149 = -190f;Vector3 _150 = think.localPosition;_150.y=_149;think.localPosition=_150;
		float _151 = -190f;Vector3 _152 = tapSwitch.localPosition;_152.y=_151;tapSwitch.localPosition=_152;
		talkOrExclam = 6;
	}
	
	// The deadline blocks presses for 1 s after a conversation opens, for 0.2 s after each
	// advance, and while an alert is showing.
	if(whichDialog != 0 && hasClicked == false && Time.time > waitASec)
	{
		// Skip ends the conversation at once. It reports the conversation's number to levelManager
		// before whichDialog is cleared and sends all three avatars out, whichever were shown.
		if(Input.GetButtonUp("ELight"))
		{
			guiDialogText.text = string.Empty;
			bottetar.Play("BotteOut");
			bunnytar.Play("BunnyOut");
			selavatar.Play("SelaOut");
			levelManager.dialogEnd = whichDialog;
			whichDialog = 0;
			// A value of 8 resets the speaker on the next frame and leaves whosTalking at 0, so
			// the next conversation's step 0 can run.
			whosTalking = 8;
			
			dialogIndex = 0;
			
			closeAll = true;
			pausable.inDialog = false;
			hasClicked = false;
		}
		else if(Input.GetButtonDown("SlowHalf"))
		{
			// The click sound is not restarted while a clip is still playing.
			if(!audio.isPlaying)
			{
				audio.clip = next;
				audio.Play();
			}
			waitASec = Time.time + 0.2f;
			// Advancing only raises the index and blanks the overlays. The matching script step
			// below sets the new text, speaker and fade-in later in this same Update.
			dialogIndex += 1;
			float _153 = 0;Color _154 = guiDialogText.material.color;_154.a=_153;guiDialogText.material.color=_154;
			float _155 = 0;Color _156 = dialogAlpha.material.color;_156.a=_155;dialogAlpha.material.color=_156;
			float _157 = 0;Color _158 = guiNames.material.color;_158.a=_157;guiNames.material.color=_158;
			hasClicked = true;
			
		}
	
	}
	
//														01
	if(whichDialog == 1)
	{
		// Step 0 runs once: it needs whosTalking 0 and sets a speaker, which the speaker block
		// parks at 9 on the next frame.
		if(dialogIndex == 0)
		{
		
			if(whosTalking == 0)
			{
				if(pausable.inDialog == false)
				{
					pausable.inDialog = true;
				}

				// Presses are held off for one second after the conversation opens.
				waitASec = Time.time + 1;
				selavatar.Play("SelaIn");
				bunnytar.Play("BunnyIn");
				guiDialogText.text = "\nSpace Bunnies Police Force!\nSurrender yourself for investigation\nrelating Aliens attack!!";
				whosTalking = 3;
				
			}
		}
		else if(dialogIndex == 1 && hasClicked == true)
		{
			// Example: an advance press at index 0 makes the index 1 with hasClicked true. This
			// branch then shows Sela shocked (sela 2) under the big exclamation and clears
			// hasClicked.
			fadeInAll = true;
			sela = 2;
			whosTalking = 2;
			guiDialogText.text = "\nWOTT?! BUBUBUBUBU...";
			talkOrExclam = 2;
			hasClicked = false;
		}
		else if(dialogIndex == 2 && hasClicked == true)
		{
			fadeInAll = true;
			sela = 1;
			whosTalking = 2;
			guiDialogText.text = "\nBUNNIES POLICE FORCE?!\nHAHAHAHAHAHAHAHAHAHAHAHAHAHAHA!!";
			talkOrExclam = 2;
			hasClicked = false;
		}
		
		else if(dialogIndex == 3 && hasClicked == true)
		{
			fadeInAll = true;
			talkOrExclam = 1;
			whosTalking = 3;
			guiDialogText.text = "\nPlease power down your engines\nand prepare to be boarded.";
			hasClicked = false;
		}
		
		else if(dialogIndex == 4 && hasClicked == true)
		{
			fadeInAll = true;
			sela = 4;
			whosTalking = 2;
			guiDialogText.text = "\nCOME N' GET ME IF YOUR DARE!";
			talkOrExclam = 2;
			hasClicked = false;
		}
		else if(dialogIndex == 5 && hasClicked == true)
		{
			// The last step matches the skip path, except that Botte's exit animation is not
			// played, and it reports 1 to levelManager.
			guiDialogText.text = string.Empty;
			bunnytar.Play("BunnyOut");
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
	
//														02
	if(whichDialog == 2)
	{
		// Dialogue 2 opens with Sela speaking and Botte entering in place of the bunny.
		if(dialogIndex == 0)
		{
		
			if(whosTalking == 0)
			{
				if(pausable.inDialog == false)
				{
					pausable.inDialog = true;
				}

				// As in dialogue 1, presses are ignored for the first second.
				waitASec = Time.time + 1;
				selavatar.Play("SelaIn");
				bottetar.Play("BotteIn");
				guiDialogText.text = "\nHAHAHAHAHAHAHAHA\nBUNNIES!!POLICE FORCE!!\nToo funny!!";
				sela = 1;
				whosTalking = 2;
						
			}
		}
		else if(dialogIndex == 1 && hasClicked == true)
		{
			fadeInAll = true;
			talkOrExclam = 1;
			whosTalking = 1;
			guiDialogText.text = "\nDid you realize we were\nin danger for 72 seconds?\nDuring which time you just laughed.";
			hasClicked = false;
		}
		else if(dialogIndex == 2 && hasClicked == true)
		{
			// Sela's face is set but talkOrExclam is not, so the talk icon from the previous step
			// stays in place.
			fadeInAll = true;
			sela = 4;
			whosTalking = 2;
			guiDialogText.text = "\nPPFFFFFFFRRTRRRRRPFFRAHAHAHA\nHAHAHAHAHAHAHAHAHAHAHA!!";
			hasClicked = false;
		}
				
		else if(dialogIndex == 3 && hasClicked == true)
		{
			// Like the final step of dialogue 1, this one clears pausable.inDialog.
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
