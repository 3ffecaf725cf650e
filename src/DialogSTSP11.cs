/*
 * Drives a two-speaker dialog overlay and short hurt popups from a single per-frame Update. Other
 * scripts write the public command fields (whichDialog, hurt, talkOrExclam, fadeInAll, closeAll),
 * and Update handles them in a fixed order: hurt popup, fade-out, speaker layout, fade-in reset,
 * fade-in steps, icon layout, player input, then the scripted lines of dialogs 1 and 2. Most
 * commands act once, then move their field to a parked value (whosTalking 9, talkOrExclam 6, hurt
 * 9 then 0) so the block does not rerun next frame. Input raises dialogIndex and sets hasClicked,
 * and the script block for that index clears hasClicked again. waitASec is a single time gate
 * shared by popups and input.
 */
using System;
using UnityEngine;

[Serializable]
public class DialogSTSP11 : MonoBehaviour
{
	 
	/// <summary>
	/// Receives the number of the dialog that just ended through dialogEnd, whether it ran to its
	/// last line or was skipped.
	/// </summary>
	public  Level11Waves levelManager;
	/// <summary>
	/// Dialog to run: 1 and 2 have scripts below, 0 means none. Input is read only while it is
	/// non-zero, and a dialog starts only once whosTalking is 0.
	/// </summary>
	public  int whichDialog;
	/// <summary>
	/// Icon layout command: 0 parks every icon including tapSwitch, 1 to 4 bring talk, bigExclam,
	/// exclam or think to local y 0, and 5 brings tapSwitch up and zeroes the background alpha.
	/// After applying, it is set to 6, which no branch handles, so the layout is written only once.
	/// </summary>
	public  int talkOrExclam;
	public  GUIText guiDialogText;
	public  GUIText guiNames;
	/// <summary>
	/// Popup command: 1, 2, 3, 4 and 6 each show a message in guiNames; 9 means a popup is on
	/// screen and waiting for waitASec; 0 is idle.
	/// </summary>
	public  int hurt;
	/// <summary>
	/// One-shot request: zeroes the alpha of text, names and background and clears the three opaque
	/// flags, so the fade-in steps raise them back to 1.
	/// </summary>
	public  bool fadeInAll;
	public  Renderer dialogAlpha;
	public  Transform skullCursor;
	public  Transform bigExclam;
	public  Transform exclam;
	public  Transform talk;
	public  Transform tapSwitch;
	public  Transform think;
	/// <summary>
	/// Sela expression for the next whosTalking 2 layout: 0 hides all four, 1 to 4 pick selaHappy,
	/// selaShock, selaTroll or selaYAAAR. Reset to 0 after each use.
	/// </summary>
	private  int sela;
	public  Transform selaHappy;
	public  Transform selaShock;
	public  Transform selaTroll;
	public  Transform selaYAAAR;
	public  Animation selavatar;
	public  Animation bottetar;
	public  Animation bunnytar;
	public  AudioClip next;
	/// <summary>
	/// While true, the fade-in steps are suspended and the three alphas drop by 1 per second.
	/// </summary>
	public  bool closeAll;
	/// <summary>
	/// Its inDialog flag is set when a dialog starts and cleared when it ends or is skipped.
	/// </summary>
	public  scriptPause pausable;
	/// <summary>
	/// When false, the background alpha is raised each frame until it reaches 1.
	/// </summary>
	private  bool talkIsOpaque = true;
	private  bool guinameIsOpaque = true;
	private  bool guiTextIsOpaque = true;
	/// <summary>
	/// Speaker layout command: 1 Botte, 2 Sela, 3 Bada, 8 clears the names and hides Sela's faces.
	/// 1 to 3 move on to 9 (idle), while 8 moves on to 0, the value a dialog start waits for.
	/// </summary>
	private  int whosTalking;
	/// <summary>
	/// Line counter within the running dialog; raised by the advance input and reset to 0 when a
	/// dialog ends.
	/// </summary>
	private  int dialogIndex;
	/// <summary>
	/// Set by the advance input and cleared by the script block that shows the next line, so each
	/// press advances exactly one line.
	/// </summary>
	private  bool hasClicked;
	private  Transform tr;
	/// <summary>
	/// Time (in Time.time seconds) before which popups stay up and dialog input is ignored.
	/// </summary>
	private  float waitASec;
	
	public  virtual void Awake()
	{
		// Caches the transform; its x scale is flipped to -1 or 1 to face the current speaker.
		tr = transform;
	}
	
	/// <summary>
	/// Sections run top to bottom each frame, so a command set by a later section, such as
	/// whosTalking from the dialog scripts, is applied on the next frame.
	/// </summary>
	public  virtual void Update()
	{
		// Each popup case forces the exclam icon, plays BotteIn, makes background and names fully
		// opaque and arms waitASec; the cases differ only in message and duration.
		if (hurt == 1)
		{
			talkOrExclam = 3;
			bottetar.Play("BotteIn");
			float a = 1;
			Color b = dialogAlpha.material.color;
			float _tmp3 = a;
			b.a = _tmp3;
			Color _tmp4 = b;
			dialogAlpha.material.color = _tmp4;
			float x = 1;
			Color y = guiNames.material.color;
			float _tmp2 = x;
			y.a = _tmp2;
			Color _tmp1 = y;
			guiNames.material.color = _tmp1;
			guiNames.text = "OW!";
			waitASec = Time.time + 2;
			hurt = 9;
		}
		else
		{
			if (hurt == 2)
			{
				talkOrExclam = 3;
				bottetar.Play("BotteIn");
				float z = 1;
				Color _as = dialogAlpha.material.color;
				float _tmp7 = z;
				_as.a = _tmp7;
				Color _tmp8 = _as;
				dialogAlpha.material.color = _tmp8;
				float bm = 1;
				Color bn = guiNames.material.color;
				float _tmp6 = bm;
				bn.a = _tmp6;
				Color _tmp5 = bn;
				guiNames.material.color = _tmp5;
				guiNames.text = "OUCH!!\n2 LIVES LEFT!";
				waitASec = Time.time + 2;
				hurt = 9;
			}
			else
			{
				if (hurt == 3)
				{
					talkOrExclam = 3;
					bottetar.Play("BotteIn");
					// Marking the background opaque stops a pending fade-in from fighting the
					// alpha of 1 set below.
					talkIsOpaque = true;
					float bo = 1;
					Color bp = dialogAlpha.material.color;
					float _tmp11 = bo;
					bp.a = _tmp11;
					Color _tmp12 = bp;
					dialogAlpha.material.color = _tmp12;
					float bq = 1;
					Color br = guiNames.material.color;
					float _tmp10 = bq;
					br.a = _tmp10;
					Color _tmp9 = br;
					guiNames.material.color = _tmp9;
					guiNames.text = "DANGER!!\n1 LIFE LEFT!";
					waitASec = Time.time + 2;
					hurt = 9;
				}
				else
				{
					if (hurt == 4)
					{
						talkOrExclam = 3;
						bottetar.Play("BotteIn");
						talkIsOpaque = true;
						float bs = 1;
						Color bt = dialogAlpha.material.color;
						float _tmp15 = bs;
						bt.a = _tmp15;
						Color _tmp16 = bt;
						dialogAlpha.material.color = _tmp16;
						float bu = 1;
						Color bv = guiNames.material.color;
						float _tmp14 = bu;
						bv.a = _tmp14;
						Color _tmp13 = bv;
						guiNames.material.color = _tmp13;
						guiNames.text = "OUT OF JUICE!!";
						// This message stays 3 seconds instead of 2.
						waitASec = Time.time + 3;
						hurt = 9;
					}
					else
					{
						if (hurt == 6)
						{
							talkOrExclam = 3;
							bottetar.Play("BotteIn");
							talkIsOpaque = true;
							float bw = 1;
							Color bx = dialogAlpha.material.color;
							float _tmp19 = bw;
							bx.a = _tmp19;
							Color _tmp20 = bx;
							dialogAlpha.material.color = _tmp20;
							float by = 1;
							Color bz = guiNames.material.color;
							float _tmp18 = by;
							bz.a = _tmp18;
							Color _tmp17 = bz;
							guiNames.material.color = _tmp17;
							guiNames.text = "USE THE\nLIGHTNING CANON!";
							// This message stays 6 seconds.
							waitASec = Time.time + 6;
							hurt = 9;
						}
						else
						{
							// Reached once the delay has passed: starts the close fade and returns
							// hurt to idle. Because waitASec is shared, a popup raised during a
							// dialog also delays dialog input.
							if (((hurt == 9) && !(Time.time <= waitASec)))
							{
								waitASec = 0;
								bottetar.Play("BotteOut");
								closeAll = true;
								hurt = 0;
							}
						}
					}
				}
			}
		}
		if (closeAll == true)
		{
			// Only the background alpha decides when fading ends; names and dialog text drop at
			// the same rate but are not checked.
			if (!(dialogAlpha.material.color.a <= 0))
			{
				// Subtracting deltaTime gives 1 alpha per second, e.g. about 60 frames at 60 fps
				// to go from 1 to 0.
				float ca = dialogAlpha.material.color.a - 1*Time.deltaTime;
				Color cb = dialogAlpha.material.color;
				float _tmp23 = ca;
				cb.a = _tmp23;
				Color _tmp24 = cb;
				dialogAlpha.material.color = _tmp24;
				float cc = guiNames.material.color.a - 1*Time.deltaTime;
				Color cd = guiNames.material.color;
				float _tmp22 = cc;
				cd.a = _tmp22;
				Color _tmp21 = cd;
				guiNames.material.color = _tmp21;
				float ce = guiDialogText.material.color.a - 1*Time.deltaTime;
				Color cf = guiDialogText.material.color;
				float _tmp25 = ce;
				cf.a = _tmp25;
				Color _tmp26 = cf;
				guiDialogText.material.color = _tmp26;
			}
			else
			{
				// Setting talkOrExclam to 0 makes the icon section park every icon later this same
				// frame.
				talkOrExclam = 0;
				closeAll = false;
			}
		}
		if (whosTalking == 8)
		{
			guiNames.text = String.Empty;
			int cg = 15;
			Vector3 ch = selaHappy.localPosition;
			float _tmp28 = cg;
			ch.y = _tmp28;
			Vector3 _tmp29 = ch;
			selaHappy.localPosition = _tmp29;
			int ci = 15;
			Vector3 cj = selaShock.localPosition;
			float _tmp31 = ci;
			cj.y = _tmp31;
			Vector3 _tmp32 = cj;
			selaShock.localPosition = _tmp32;
			int ck = 15;
			Vector3 cl = selaTroll.localPosition;
			float _tmp34 = ck;
			cl.y = _tmp34;
			Vector3 _tmp35 = cl;
			selaTroll.localPosition = _tmp35;
			int cm = 15;
			Vector3 cn = selaYAAAR.localPosition;
			float _tmp37 = cm;
			cn.y = _tmp37;
			Vector3 _tmp38 = cn;
			selaYAAAR.localPosition = _tmp38;
			// A -1 x scale mirrors the box toward the left speaker, and the name label sits at x
			// 0.292, the same layout as Botte and Bada.
			int co = -1;
			Vector3 cp = tr.localScale;
			float _tmp40 = co;
			cp.x = _tmp40;
			Vector3 _tmp41 = cp;
			tr.localScale = _tmp41;
			float cq = 0.292f;
			Vector3 cr = guiNames.transform.position;
			float _tmp43 = cq;
			cr.x = _tmp43;
			Vector3 _tmp44 = cr;
			guiNames.transform.position = _tmp44;
			// Returning to 0 is what lets a dialog start block fire when whichDialog is next set.
			whosTalking = 0;
		}
		else
		{
			if (whosTalking == 1)
			{
				guiNames.text = "BOTTE";
				int cs = -1;
				Vector3 ct = tr.localScale;
				float _tmp46 = cs;
				ct.x = _tmp46;
				Vector3 _tmp47 = ct;
				tr.localScale = _tmp47;
				float cu = 0.292f;
				Vector3 cv = guiNames.transform.position;
				float _tmp49 = cu;
				cv.x = _tmp49;
				Vector3 _tmp50 = cv;
				guiNames.transform.position = _tmp50;
				whosTalking = 9;
			}
			else
			{
				// Sela is the one speaker with x scale 1 and names at x 0.71; her expression is
				// placed first, from sela.
				if (whosTalking == 2)
				{
					guiNames.text = "SELA";
					// Each case sets all four faces: the chosen one to y 0 and the rest to y 15,
					// so no earlier face stays up.
					if (sela == 0)
					{
						int cw = 15;
						Vector3 cx = selaHappy.localPosition;
						float _tmp52 = cw;
						cx.y = _tmp52;
						Vector3 _tmp53 = cx;
						selaHappy.localPosition = _tmp53;
						int cy = 15;
						Vector3 cz = selaShock.localPosition;
						float _tmp55 = cy;
						cz.y = _tmp55;
						Vector3 _tmp56 = cz;
						selaShock.localPosition = _tmp56;
						int da = 15;
						Vector3 db = selaTroll.localPosition;
						float _tmp58 = da;
						db.y = _tmp58;
						Vector3 _tmp59 = db;
						selaTroll.localPosition = _tmp59;
						int dc = 15;
						Vector3 dd = selaYAAAR.localPosition;
						float _tmp61 = dc;
						dd.y = _tmp61;
						Vector3 _tmp62 = dd;
						selaYAAAR.localPosition = _tmp62;
					}
					else
					{
						if (sela == 1)
						{
							int de = 0;
							Vector3 df = selaHappy.localPosition;
							float _tmp64 = de;
							df.y = _tmp64;
							Vector3 _tmp65 = df;
							selaHappy.localPosition = _tmp65;
							int dg = 15;
							Vector3 dh = selaShock.localPosition;
							float _tmp67 = dg;
							dh.y = _tmp67;
							Vector3 _tmp68 = dh;
							selaShock.localPosition = _tmp68;
							int di = 15;
							Vector3 dj = selaTroll.localPosition;
							float _tmp70 = di;
							dj.y = _tmp70;
							Vector3 _tmp71 = dj;
							selaTroll.localPosition = _tmp71;
							int dk = 15;
							Vector3 dl = selaYAAAR.localPosition;
							float _tmp73 = dk;
							dl.y = _tmp73;
							Vector3 _tmp74 = dl;
							selaYAAAR.localPosition = _tmp74;
						}
						else
						{
							if (sela == 2)
							{
								int dm = 15;
								Vector3 dn = selaHappy.localPosition;
								float _tmp76 = dm;
								dn.y = _tmp76;
								Vector3 _tmp77 = dn;
								selaHappy.localPosition = _tmp77;
								int @do = 0;
								Vector3 dp = selaShock.localPosition;
								float _tmp79 = @do;
								dp.y = _tmp79;
								Vector3 _tmp80 = dp;
								selaShock.localPosition = _tmp80;
								int dq = 15;
								Vector3 dr = selaTroll.localPosition;
								float _tmp82 = dq;
								dr.y = _tmp82;
								Vector3 _tmp83 = dr;
								selaTroll.localPosition = _tmp83;
								int ds = 15;
								Vector3 dt = selaYAAAR.localPosition;
								float _tmp85 = ds;
								dt.y = _tmp85;
								Vector3 _tmp86 = dt;
								selaYAAAR.localPosition = _tmp86;
							}
							else
							{
								if (sela == 3)
								{
									int du = 15;
									Vector3 dv = selaHappy.localPosition;
									float _tmp88 = du;
									dv.y = _tmp88;
									Vector3 _tmp89 = dv;
									selaHappy.localPosition = _tmp89;
									int dw = 15;
									Vector3 dx = selaShock.localPosition;
									float _tmp91 = dw;
									dx.y = _tmp91;
									Vector3 _tmp92 = dx;
									selaShock.localPosition = _tmp92;
									int dy = 0;
									Vector3 dz = selaTroll.localPosition;
									float _tmp94 = dy;
									dz.y = _tmp94;
									Vector3 _tmp95 = dz;
									selaTroll.localPosition = _tmp95;
									int ea = 15;
									Vector3 eb = selaYAAAR.localPosition;
									float _tmp97 = ea;
									eb.y = _tmp97;
									Vector3 _tmp98 = eb;
									selaYAAAR.localPosition = _tmp98;
								}
								else
								{
									if (sela == 4)
									{
										int ec = 15;
										Vector3 ed = selaHappy.localPosition;
										float _tmp100 = ec;
										ed.y = _tmp100;
										Vector3 _tmp101 = ed;
										selaHappy.localPosition = _tmp101;
										int ee = 15;
										Vector3 ef = selaShock.localPosition;
										float _tmp103 = ee;
										ef.y = _tmp103;
										Vector3 _tmp104 = ef;
										selaShock.localPosition = _tmp104;
										int eg = 15;
										Vector3 eh = selaTroll.localPosition;
										float _tmp106 = eg;
										eh.y = _tmp106;
										Vector3 _tmp107 = eh;
										selaTroll.localPosition = _tmp107;
										int ei = 0;
										Vector3 ej = selaYAAAR.localPosition;
										float _tmp109 = ei;
										ej.y = _tmp109;
										Vector3 _tmp110 = ej;
										selaYAAAR.localPosition = _tmp110;
									}
								}
							}
						}
					}
					int ek = 1;
					Vector3 el = tr.localScale;
					float _tmp112 = ek;
					el.x = _tmp112;
					Vector3 _tmp113 = el;
					tr.localScale = _tmp113;
					float em = 0.71f;
					Vector3 en = guiNames.transform.position;
					float _tmp115 = em;
					en.x = _tmp115;
					Vector3 _tmp116 = en;
					guiNames.transform.position = _tmp116;
					// Clearing sela means a later Sela line shows no face unless a script sets
					// sela again first.
					sela = 0;
					whosTalking = 9;
				}
				else
				{
					if (whosTalking == 3)
					{
						guiNames.text = "BADA";
						int eo = -1;
						Vector3 ep = tr.localScale;
						float _tmp118 = eo;
						ep.x = _tmp118;
						Vector3 _tmp119 = ep;
						tr.localScale = _tmp119;
						float eq = 0.292f;
						Vector3 er = guiNames.transform.position;
						float _tmp121 = eq;
						er.x = _tmp121;
						Vector3 _tmp122 = er;
						guiNames.transform.position = _tmp122;
						whosTalking = 9;
					}
				}
			}
		}
		if (fadeInAll == true)
		{
			// While a close fade runs the request is held, not dropped, and is applied on the
			// first frame after closeAll clears.
			if (!closeAll)
			{
				int es = 0;
				Color et = guiDialogText.material.color;
				float _tmp123 = es;
				et.a = _tmp123;
				Color _tmp124 = et;
				guiDialogText.material.color = _tmp124;
				int eu = 0;
				Color ev = guiNames.material.color;
				float _tmp125 = eu;
				ev.a = _tmp125;
				Color _tmp126 = ev;
				guiNames.material.color = _tmp126;
				int ew = 0;
				Color ex = dialogAlpha.material.color;
				float _tmp127 = ew;
				ex.a = _tmp127;
				Color _tmp128 = ex;
				dialogAlpha.material.color = _tmp128;
				guiTextIsOpaque = false;
				guinameIsOpaque = false;
				talkIsOpaque = false;
				fadeInAll = false;
			}
		}
		// The three fade-ins below rise at 1 alpha per second and set their flag once alpha
		// reaches 1; all pause while closeAll is true.
		if (!guiTextIsOpaque)
		{
			if (!closeAll)
			{
				if (!(guiDialogText.material.color.a >= 1))
				{
					float ey = guiDialogText.material.color.a + 1*Time.deltaTime;
					Color ez = guiDialogText.material.color;
					float _tmp130 = ey;
					ez.a = _tmp130;
					Color _tmp131 = ez;
					guiDialogText.material.color = _tmp131;
				}
				else
				{
					guiTextIsOpaque = true;
				}
			}
		}
		if (!guinameIsOpaque)
		{
			if (!closeAll)
			{
				if (!(guiNames.material.color.a >= 1))
				{
					float fa = guiNames.material.color.a + 1*Time.deltaTime;
					Color fb = guiNames.material.color;
					float _tmp129 = fa;
					fb.a = _tmp129;
					Color _tmp133 = fb;
					guiNames.material.color = _tmp133;
				}
				else
				{
					guinameIsOpaque = true;
				}
			}
		}
		if (!talkIsOpaque)
		{
			if (!closeAll)
			{
				if (!(dialogAlpha.material.color.a >= 1))
				{
					float fc = dialogAlpha.material.color.a + 1*Time.deltaTime;
					Color fd = dialogAlpha.material.color;
					float _tmp132 = fc;
					fd.a = _tmp132;
					Color _tmp134 = fd;
					dialogAlpha.material.color = _tmp134;
				}
				else
				{
					talkIsOpaque = true;
				}
			}
		}
		// Every case writes all icon positions it manages, so the result does not depend on which
		// icon was up before.
		if (talkOrExclam == 1)
		{
			int fe = 0;
			Vector3 ff = talk.localPosition;
			float _tmp135 = fe;
			ff.y = _tmp135;
			Vector3 _tmp136 = ff;
			talk.localPosition = _tmp136;
			int fg = -190;
			Vector3 fh = bigExclam.localPosition;
			float _tmp137 = fg;
			fh.y = _tmp137;
			Vector3 _tmp138 = fh;
			bigExclam.localPosition = _tmp138;
			int fi = -190;
			Vector3 fj = exclam.localPosition;
			float _tmp139 = fi;
			fj.y = _tmp139;
			Vector3 _tmp140 = fj;
			exclam.localPosition = _tmp140;
			int fk = -190;
			Vector3 fl = think.localPosition;
			float _tmp141 = fk;
			fl.y = _tmp141;
			Vector3 _tmp142 = fl;
			think.localPosition = _tmp142;
			talkOrExclam = 6;
		}
		else
		{
			if (talkOrExclam == 2)
			{
				int fm = -190;
				Vector3 fn = talk.localPosition;
				float _tmp143 = fm;
				fn.y = _tmp143;
				Vector3 _tmp144 = fn;
				talk.localPosition = _tmp144;
				int fo = 0;
				Vector3 fp = bigExclam.localPosition;
				float _tmp145 = fo;
				fp.y = _tmp145;
				Vector3 _tmp146 = fp;
				bigExclam.localPosition = _tmp146;
				int fq = -190;
				Vector3 fr = exclam.localPosition;
				float _tmp147 = fq;
				fr.y = _tmp147;
				Vector3 _tmp148 = fr;
				exclam.localPosition = _tmp148;
				int fs = -190;
				Vector3 ft = think.localPosition;
				float _tmp149 = fs;
				ft.y = _tmp149;
				Vector3 _tmp150 = ft;
				think.localPosition = _tmp150;
				talkOrExclam = 6;
			}
			else
			{
				if (talkOrExclam == 3)
				{
					int fu = -190;
					Vector3 fv = talk.localPosition;
					float _tmp151 = fu;
					fv.y = _tmp151;
					Vector3 _tmp152 = fv;
					talk.localPosition = _tmp152;
					int fw = -190;
					Vector3 fx = bigExclam.localPosition;
					float _tmp153 = fw;
					fx.y = _tmp153;
					Vector3 _tmp154 = fx;
					bigExclam.localPosition = _tmp154;
					int fy = 0;
					Vector3 fz = exclam.localPosition;
					float _tmp155 = fy;
					fz.y = _tmp155;
					Vector3 _tmp156 = fz;
					exclam.localPosition = _tmp156;
					int ga = -190;
					Vector3 gb = think.localPosition;
					float _tmp157 = ga;
					gb.y = _tmp157;
					Vector3 _tmp158 = gb;
					think.localPosition = _tmp158;
					talkOrExclam = 6;
				}
				else
				{
					if (talkOrExclam == 4)
					{
						int gc = -190;
						Vector3 gd = talk.localPosition;
						float _tmp159 = gc;
						gd.y = _tmp159;
						Vector3 _tmp160 = gd;
						talk.localPosition = _tmp160;
						int ge = -190;
						Vector3 gf = bigExclam.localPosition;
						float _tmp161 = ge;
						gf.y = _tmp161;
						Vector3 _tmp162 = gf;
						bigExclam.localPosition = _tmp162;
						int gg = -190;
						Vector3 gh = exclam.localPosition;
						float _tmp163 = gg;
						gh.y = _tmp163;
						Vector3 _tmp164 = gh;
						exclam.localPosition = _tmp164;
						int gi = 0;
						Vector3 gj = think.localPosition;
						float _tmp165 = gi;
						gj.y = _tmp165;
						Vector3 _tmp166 = gj;
						think.localPosition = _tmp166;
						talkOrExclam = 6;
					}
					else
					{
						// This layout also replays BotteIn and zeroes the background alpha.
						if (talkOrExclam == 5)
						{
							bottetar.Play("BotteIn");
							int gk = -190;
							Vector3 gl = talk.localPosition;
							float _tmp167 = gk;
							gl.y = _tmp167;
							Vector3 _tmp168 = gl;
							talk.localPosition = _tmp168;
							int gm = -190;
							Vector3 gn = bigExclam.localPosition;
							float _tmp169 = gm;
							gn.y = _tmp169;
							Vector3 _tmp170 = gn;
							bigExclam.localPosition = _tmp170;
							int go = -190;
							Vector3 gp = exclam.localPosition;
							float _tmp171 = go;
							gp.y = _tmp171;
							Vector3 _tmp172 = gp;
							exclam.localPosition = _tmp172;
							int gq = 0;
							Vector3 gr = tapSwitch.localPosition;
							float _tmp173 = gq;
							gr.y = _tmp173;
							Vector3 _tmp174 = gr;
							tapSwitch.localPosition = _tmp174;
							int gs = -190;
							Vector3 gt = think.localPosition;
							float _tmp175 = gs;
							gt.y = _tmp175;
							Vector3 _tmp176 = gt;
							think.localPosition = _tmp176;
							int gu = 0;
							Color gv = dialogAlpha.material.color;
							float _tmp177 = gu;
							gv.a = _tmp177;
							Color _tmp178 = gv;
							dialogAlpha.material.color = _tmp178;
							talkOrExclam = 6;
						}
						else
						{
							// The one layout that also parks tapSwitch, which cases 1 to 4 leave
							// where it was.
							if (talkOrExclam == 0)
							{
								int gw = -190;
								Vector3 gx = talk.localPosition;
								float _tmp179 = gw;
								gx.y = _tmp179;
								Vector3 _tmp180 = gx;
								talk.localPosition = _tmp180;
								int gy = -190;
								Vector3 gz = bigExclam.localPosition;
								float _tmp181 = gy;
								gz.y = _tmp181;
								Vector3 _tmp182 = gz;
								bigExclam.localPosition = _tmp182;
								int ha = -190;
								Vector3 hb = exclam.localPosition;
								float _tmp183 = ha;
								hb.y = _tmp183;
								Vector3 _tmp184 = hb;
								exclam.localPosition = _tmp184;
								int hc = -190;
								Vector3 hd = think.localPosition;
								float _tmp185 = hc;
								hd.y = _tmp185;
								Vector3 _tmp186 = hd;
								think.localPosition = _tmp186;
								int he = -190;
								Vector3 hf = tapSwitch.localPosition;
								float _tmp187 = he;
								hf.y = _tmp187;
								Vector3 _tmp188 = hf;
								tapSwitch.localPosition = _tmp188;
								talkOrExclam = 6;
							}
						}
					}
				}
			}
		}
		// Input is accepted only when a dialog is running, the last press has been consumed by its
		// script block, and waitASec has passed.
		if (whichDialog != 0)
		{
			if (!hasClicked)
			{
				if (!(Time.time <= waitASec))
				{
					// Releasing ELight skips the rest of the dialog, with the same teardown as a
					// normal ending, and reports whichDialog to levelManager before clearing it.
					if (Input.GetButtonUp("ELight"))
					{
						guiDialogText.text = String.Empty;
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
					else
					{
						if (Input.GetButtonDown("SlowHalf"))
						{
							// The advance sound starts only if the AudioSource is idle, so rapid
							// presses do not restart it.
							if (!audio.isPlaying)
							{
								audio.clip = next;
								audio.Play();
							}
							// A 0.2 second gate keeps the next press from advancing again at once.
							waitASec = Time.time + .2f;
							dialogIndex++;
							// All three alphas drop to 0 so the next line fades in through
							// fadeInAll instead of replacing visible text.
							int hg = 0;
							Color hh = guiDialogText.material.color;
							float _tmp196 = hg;
							hh.a = _tmp196;
							Color _tmp197 = hh;
							guiDialogText.material.color = _tmp197;
							int hi = 0;
							Color hj = dialogAlpha.material.color;
							float _tmp198 = hi;
							hj.a = _tmp198;
							Color _tmp199 = hj;
							dialogAlpha.material.color = _tmp199;
							int hk = 0;
							Color hl = guiNames.material.color;
							float _tmp200 = hk;
							hl.a = _tmp200;
							Color _tmp201 = hl;
							guiNames.material.color = _tmp201;
							hasClicked = true;
						}
					}
				}
			}
		}
		if (whichDialog == 1)
		{
			if (dialogIndex == 0)
			{
				// whosTalking 0 is required so this start runs once: it is set to 1 here and then
				// to 9 by the speaker section next frame.
				if (whosTalking == 0)
				{
					if (!pausable.inDialog)
					{
						pausable.inDialog = true;
					}
					// Blocks input for 1 second so the opening line cannot be skipped or advanced
					// at once.
					waitASec = Time.time + 1;
					selavatar.Play("SelaIn");
					bottetar.Play("BotteIn");
					guiDialogText.text = "\nA forest! I like forests!";
					whosTalking = 1;
				}
			}
			else
			{
				// Each line needs hasClicked, so it runs only on the frame after a press, and
				// clearing it lets the input section take the next press.
				if ((dialogIndex == 1 && hasClicked == true))
				{
					fadeInAll = true;
					whosTalking = 2;
					guiDialogText.text = "\nWhy be that?";
					talkOrExclam = 1;
					hasClicked = false;
				}
				else
				{
					if ((dialogIndex == 2 && hasClicked == true))
					{
						fadeInAll = true;
						whosTalking = 1;
						guiDialogText.text = "\nA forest means no humans around...\nI like that!";
						talkOrExclam = 1;
						hasClicked = false;
					}
					else
					{
						if ((dialogIndex == 3 && hasClicked == true))
						{
							fadeInAll = true;
							// Sela shows selaYAAAR for this line.
							sela = 4;
							whosTalking = 2;
							guiDialogText.text = "\nYeah wotever...";
							talkOrExclam = 1;
							hasClicked = false;
						}
						else
						{
							// Last press of dialog 1: same teardown as the ELight skip, reporting
							// 1. whosTalking 8 hides the faces next frame and then returns to 0.
							if ((dialogIndex == 4 && hasClicked == true))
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
					}
				}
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
					// This opening line does not set fadeInAll or talkOrExclam, so it keeps
					// whatever alpha and icon layout is current.
					guiDialogText.text = "Ain't any bunnies around this time...";
					sela = 0;
					whosTalking = 2;
				}
			}
			else
			{
				if ((dialogIndex == 1 && hasClicked == true))
				{
					fadeInAll = true;
					talkOrExclam = 1;
					whosTalking = 1;
					guiDialogText.text = "\nMaybe they just gave up?";
					hasClicked = false;
				}
				else
				{
					if ((dialogIndex == 2 && hasClicked == true))
					{
						fadeInAll = true;
						// This line shows selaHappy and leaves talkOrExclam unchanged.
						sela = 1;
						whosTalking = 2;
						guiDialogText.text = "\nHAHAHAHA!! AM SOOO AWESOME!";
						hasClicked = false;
					}
					else
					{
						// Last press of dialog 2 ends it and reports 2 to levelManager.
						if ((dialogIndex == 3 && hasClicked == true))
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
			}
		}
	}
	
	public  virtual void Main()
	{
	}
}
