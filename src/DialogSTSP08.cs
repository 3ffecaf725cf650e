/*
 * Drives a speech-box overlay each frame from integer state codes that other code sets through
 * public fields. A damage code in hurt shows a short warning that closes on a timer. A whichDialog
 * code runs one of two scripted conversations, paged with the "SlowHalf" button and ended early
 * with "ELight"; it toggles pausable.inDialog and reports the finished number to
 * levelManager.dialogEnd. Update runs its sections in a fixed order (warnings, closing fade,
 * speaker setup, fade-in reset, fade-in steps, icon placement, input, conversation scripts), so a
 * page chosen by a click is shown in the same frame. Most codes are one-shot: each handler moves
 * its field to a resting value (9, 6 or 0) so the work is not repeated next frame.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DialogSTSP08 : MonoBehaviour
{
    /// <summary>
    /// Receives the number of each finished conversation through dialogEnd, on the last page or on
    /// an early ELight exit.
    /// </summary>
    public Level08Waves levelManager;

    /// <summary>
    /// Conversation selector: 0 means none, and 1 and 2 pick the scripts at the end of Update.
    /// Every close resets it to 0.
    /// </summary>
    public int whichDialog = 0;
    /// <summary>
    /// Icon code: 0 hides every icon including tapSwitch, 1 shows talk, 2 bigExclam, 3 exclam, 4
    /// think, and 5 tapSwitch with the box made transparent. Each is turned into 6, which no branch
    /// handles, so the positions are set once.
    /// </summary>
    public int talkOrExclam = 0;

    public GUIText guiDialogText;
    public GUIText guiNames;
    /// <summary>
    /// Warning code: 1, 2, 3, 4 and 6 each show a fixed message in guiNames. The handler then sets
    /// 9, which waits for waitASec and closes the box. Other values do nothing.
    /// </summary>
    public int hurt = 0;
    /// <summary>
    /// One-shot request to zero all three alphas and start the fade-in. It is ignored while
    /// closeAll is true.
    /// </summary>
    public bool fadeInAll = false;

    /// <summary>
    /// Its material alpha is the box's opacity, and it is the only alpha the close fade tests to
    /// decide it is finished.
    /// </summary>
    public Renderer dialogAlpha;

    public Transform skullCursor;
    public Transform bigExclam;
    public Transform exclam;
    public Transform talk;
    public Transform tapSwitch;
    public Transform think;

    /// <summary>
    /// Portrait pick, used only when whosTalking is 2: 0 hides all, 1 happy, 2 shock, 3 troll, 4
    /// YAAAR. It is reset to 0 after use.
    /// </summary>
    private int sela = 0;
    public Transform selaHappy;
    public Transform selaShock;
    public Transform selaTroll;
    public Transform selaYAAAR;

    public Animation selavatar;
    public Animation bottetar;
    public Animation bunnytar;

    /// <summary>
    /// Clip played on each page advance.
    /// </summary>
    public AudioClip next;

    /// <summary>
    /// While true, alphas drop each frame and all fade-in steps are suspended.
    /// </summary>
    public bool closeAll = false;

    /// <summary>
    /// Its inDialog flag is set while a conversation runs and cleared when it ends.
    /// </summary>
    public scriptPause pausable;

    #region Private variables
    /// <summary>
    /// Each of these three is false while the matching alpha is still being raised toward 1 by the
    /// fade-in steps.
    /// </summary>
    private bool talkIsOpaque = true;
    private bool guinameIsOpaque = true;
    private bool guiTextIsOpaque = true;
    /// <summary>
    /// Speaker code: 1 Botte, 2 Sela, 3 Bada, and 8 hides the portraits and then returns to 0. Once
    /// 1 to 3 are applied it becomes 9, a resting value. A conversation can start only while this
    /// is 0.
    /// </summary>
    private int whosTalking = 0;
    /// <summary>
    /// Page number within the current conversation, advanced by a SlowHalf press.
    /// </summary>
    private int dialogIndex = 0;
    /// <summary>
    /// Set by a page advance and cleared by the conversation branch that shows that page, so each
    /// press shows one page.
    /// </summary>
    private bool hasClicked;

    private Transform tr;
    /// <summary>
    /// Time.time deadline shared by the warning timer and the input gate; input is ignored until it
    /// passes.
    /// </summary>
    private float waitASec = 0.0f;
    #endregion 
    
    public virtual void Awake()
    {
        // Cached transform whose x scale is flipped between -1 and 1 to mirror the box for each
        // speaker.
        tr = transform;
    }

    public virtual void Update()
    {
        // Warning branches: each sets the exclam icon, slides Botte in, makes the box and name
        // fully opaque and writes the message into guiNames, then parks hurt at 9. The message
        // holds until waitASec; for example, code 4 set at Time.time 10 holds until after 13.
        if (hurt == 1) {
            talkOrExclam = 3;
            bottetar.Play("BotteIn");

            var o1 = 1;
            // Only the alpha channel changes. Color is a struct, so it is copied, edited and
            // assigned back to the material.
            var c1 = dialogAlpha.material.color;
            var a1 = c1.a = o1;
            dialogAlpha.material.color = c1;

            var o2 = 1;
            var c2 = guiNames.material.color;
            var a2 = c2.a = o2;
            guiNames.material.color = c2;

            guiNames.text = "OW!";

            waitASec = Time.time + 2.0f;
            hurt = 9;
        } else if (hurt == 2) {
            talkOrExclam = 3;
            bottetar.Play("BotteIn");

            var o1 = 1;
            var c1 = dialogAlpha.material.color;
            var a1 = c1.a = o1;
            dialogAlpha.material.color = c1;

            var o2 = 1;
            var c2 = guiNames.material.color;
            var a2 = c2.a = o2;
            guiNames.material.color = c2;

            guiNames.text = "OUCH!!\n2 LIVES LEFT!";

            waitASec = Time.time + 2.0f;
            hurt = 9;
        } else if (hurt == 3) {
            talkOrExclam = 3;
            bottetar.Play("BotteIn");
            // Codes 3, 4 and 6 also mark the box as opaque, so a pending box fade-in stops. Codes
            // 1 and 2 leave that flag as it was.
            talkIsOpaque = true;

            var o1 = 1;
            var c1 = dialogAlpha.material.color;
            var a1 = c1.a = o1;
            dialogAlpha.material.color = c1;

            var o2 = 1;
            var c2 = guiNames.material.color;
            var a2 = c2.a = o2;
            guiNames.material.color = c2;

            guiNames.text = "DANGER!!\n1 LIFE LEFT!";
            waitASec = Time.time + 2.0f;
            hurt = 9;
        } else if (hurt == 4) {
            talkOrExclam = 3;
            bottetar.Play("BotteIn");
            talkIsOpaque = true;

            var o1 = 1;
            var c1 = dialogAlpha.material.color;
            var a1 = c1.a = o1;
            dialogAlpha.material.color = c1;

            var o2 = 1;
            var c2 = guiNames.material.color;
            var a2 = c2.a = o2;
            guiNames.material.color = c2;

            guiNames.text = "OUT OF JUICE!!";

            waitASec = Time.time + 3.0f;
            hurt = 9;
        } else if (hurt == 6) {
            talkOrExclam = 3;
            bottetar.Play("BotteIn");
            talkIsOpaque = true;
            
            var o1 = 1;
            var c1 = dialogAlpha.material.color;
            var a1 = c1.a = o1;
            dialogAlpha.material.color = c1;

            var o2 = 1;
            var c2 = guiNames.material.color;
            var a2 = c2.a = o2;
            guiNames.material.color = c2;

            guiNames.text = "USE THE\nLIGHTNING CANON!";

            // The hint holds for six seconds, the longest of the warnings.
            waitASec = Time.time + 6.0f;
            hurt = 9;
        } else if (hurt == 9 && (Time.time > waitASec)) {
            waitASec = 0;
            bottetar.Play("BotteOut");
            // Hands the hiding over to the close fade below.
            closeAll = true;
            hurt = 0;
        }

        // Close fade: lowers box, name and text alpha by one unit per second, so a fully opaque
        // box vanishes in about one second (roughly 60 frames at 60 fps). Only the box alpha is
        // tested; once it reaches 0 or below, talkOrExclam 0 hides every icon and the fade stops.
        if (closeAll == true) {
            if (dialogAlpha.material.color.a > 0) {
                var o1 = dialogAlpha.material.color.a - 1 * Time.deltaTime;
                var c1 = dialogAlpha.material.color;
                var a1 = c1.a = o1;
                dialogAlpha.material.color = c1;

                var o2 = guiNames.material.color.a - 1 * Time.deltaTime;
                var c2 = guiNames.material.color;
                var a2 = c2.a = o2;
                guiNames.material.color = c2;

                var o3 = guiDialogText.material.color.a - 1 * Time.deltaTime;
                var c3 = guiDialogText.material.color;
                var a3 = c3.a = o3;
                guiDialogText.material.color = c3;
            } else {
                talkOrExclam = 0;
                closeAll = false;
            }
            
        }

        // Speaker setup runs once per code. Code 8 clears the name, moves all four Sela portraits
        // to y 15, mirrors the box to x scale -1 and puts the name at x 0.292. It then returns to
        // 0, the value a new conversation waits for.
        if (whosTalking == 8) {
            guiNames.text = string.Empty;

            var o1 = 15;
            var p1 = selaHappy.localPosition;
            var y1 = p1.y = o1;
            selaHappy.localPosition = p1;

            var o2 = 15;
            var p2 = selaShock.localPosition;
            var y2 = p2.y = o2;
            selaShock.localPosition = p2;

            var o3 = 15;
            var p3 = selaTroll.localPosition;
            var y3 = p3.y = o3;
            selaTroll.localPosition = p3;

            var o4 = 15;
            var p4 = selaYAAAR.localPosition;
            var y4 = p4.y = o4;
            selaYAAAR.localPosition = p4;

            var o5 = -1;
            var l1 = tr.localScale;
            var x1 = l1.x = o5;
            tr.localScale = l1;

            var o6 = 0.292f;
            var p5 = guiNames.transform.position;
            var x2 = p5.x = o6;
            guiNames.transform.position = p5;

            whosTalking = 0;
        } else if (whosTalking == 1) {
            // Botte and Bada share the mirrored layout: x scale -1 with the name at 0.292.
            guiNames.text = "BOTTE";

            var o1 = -1;
            var l1 = tr.localScale;
            var x1 = l1.x = o1;
            tr.localScale = l1;

            var o2 = 0.292f;
            var p1 = guiNames.transform.position;
            var x2 = p1.x = o2;
            guiNames.transform.position = p1;

            whosTalking = 9;
        } else if (whosTalking == 2) {
            // Sela uses the unmirrored layout, x scale 1 with the name at 0.71. The portrait
            // picked by sela is raised to y 0 while the others sit at y 15.
            guiNames.text = "SELA";

            // Example: sela 4 lifts selaYAAAR to 0 and keeps the other three at 15, while sela 0
            // leaves all four hidden.
            if (sela == 0) {
                var o1 = 15;
                var p1 = selaHappy.localPosition;
                var y1 = p1.y = o1;
                selaHappy.localPosition = p1;

                var o2 = 15;
                var p2 = selaShock.localPosition;
                var y2 = p2.y = o2;
                selaShock.localPosition = p2;

                var o3 = 15;
                var p3 = selaTroll.localPosition;
                var y3 = p3.y = o3;
                selaTroll.localPosition = p3;

                var o4 = 15;
                var p4 = selaYAAAR.localPosition;
                var y4 = p4.y = o4;
                selaYAAAR.localPosition = p4;

            } else if (sela == 1) {
                var o1 = 0;
                var p1 = selaHappy.localPosition;
                var y1 = p1.y = o1;
                selaHappy.localPosition = p1;

                var o2 = 15;
                var p2 = selaShock.localPosition;
                var y2 = p2.y = o2;
                selaShock.localPosition = p2;

                var o3 = 15;
                var p3 = selaTroll.localPosition;
                var y3 = p3.y = o3;
                selaTroll.localPosition = p3;

                var o4 = 15;
                var p4 = selaYAAAR.localPosition;
                var y4 = p4.y = o4;
                selaYAAAR.localPosition = p4;
            } else if (sela == 2) {
                var o1 = 15;
                var p1 = selaHappy.localPosition;
                var y1 = p1.y = o1;
                selaHappy.localPosition = p1;

                var o2 = 0;
                var p2 = selaShock.localPosition;
                var y2 = p2.y = o2;
                selaShock.localPosition = p2;

                var o3 = 15;
                var p3 = selaTroll.localPosition;
                var y3 = p3.y = o3;
                selaTroll.localPosition = p3;

                var o4 = 15;
                var p4 = selaYAAAR.localPosition;
                var y4 = p4.y = o4;
                selaYAAAR.localPosition = p4;
            } else if (sela == 3) {
                var o1 = 15;
                var p1 = selaHappy.localPosition;
                var y1 = p1.y = o1;
                selaHappy.localPosition = p1;

                var o2 = 15;
                var p2 = selaShock.localPosition;
                var y2 = p2.y = o2;
                selaShock.localPosition = p2;

                var o3 = 0;
                var p3 = selaTroll.localPosition;
                var y3 = p3.y = o3;
                selaTroll.localPosition = p3;

                var o4 = 15;
                var p4 = selaYAAAR.localPosition;
                var y4 = p4.y = o4;
                selaYAAAR.localPosition = p4;
            } else if (sela == 4) {
                var o1 = 15;
                var p1 = selaHappy.localPosition;
                var y1 = p1.y = o1;
                selaHappy.localPosition = p1;

                var o2 = 15;
                var p2 = selaShock.localPosition;
                var y2 = p2.y = o2;
                selaShock.localPosition = p2;

                var o3 = 15;
                var p3 = selaTroll.localPosition;
                var y3 = p3.y = o3;
                selaTroll.localPosition = p3;

                var o4 = 0;
                var p4 = selaYAAAR.localPosition;
                var y4 = p4.y = o4;
                selaYAAAR.localPosition = p4;
            }

            var o5 = 1;
            var l1 = tr.localScale;
            var x1 = l1.x = o5;
            tr.localScale = l1;

            var o6 = 0.71f;
            var p5 = guiNames.transform.position;
            var x2 = p5.x = o6;
            guiNames.transform.position = p5;

            // Reset so the next Sela line shows no portrait unless a page sets sela again.
            sela = 0;
            whosTalking = 9;
        } else if (whosTalking == 3) {
            guiNames.text = "BADA";

            var o1 = -1;
            var l1 = tr.localScale;
            var x1 = l1.x = o1;
            tr.localScale = l1;

            var o2 = 0.292f;
            var p1 = guiNames.transform.position;
            var x2 = p1.x = o2;
            guiNames.transform.position = p1;

            whosTalking = 9;
        }

        // Resets all three alphas to 0 and clears the three opaque flags, which arms the fade-in
        // steps that follow in this same frame.
        if (fadeInAll == true && closeAll == false) {
            var o1 = 0;
            var c1 = guiDialogText.material.color;
            var a1 = c1.a = o1;
            guiDialogText.material.color = c1;

            var o2 = 0;
            var c2 = guiNames.material.color;
            var a2 = c2.a = o2;
            guiNames.material.color = c2;

            var o3 = 0;
            var c3 = dialogAlpha.material.color;
            var a3 = c3.a = o3;
            dialogAlpha.material.color = c3;

            guiTextIsOpaque = false;
            guinameIsOpaque = false;
            talkIsOpaque = false;
            fadeInAll = false;
        }

        // Fade-in steps: each alpha rises by Time.deltaTime per frame until it reaches 1, after
        // which its flag turns true and the step stops. With deltaTime 0.02, an alpha goes from 0
        // to 1 in about 50 frames.
        if (guiTextIsOpaque == false && closeAll == false) {
            if (guiDialogText.material.color.a < 1) {
                var o1 = guiDialogText.material.color.a + 1 * Time.deltaTime;
                var c1 = guiDialogText.material.color;
                var a1 = c1.a = o1;
                guiDialogText.material.color = c1;
            } else {
                guiTextIsOpaque = true;
            }
        }

        if (guinameIsOpaque == false && closeAll == false) {
            if (guiNames.material.color.a < 1) {
                var o1 = guiNames.material.color.a + 1 * Time.deltaTime;
                var c1 = guiNames.material.color;
                var a1 = c1.a = o1;
                guiNames.material.color = c1;
            } else {
                guinameIsOpaque = true;
            }
        }

        if (talkIsOpaque == false && closeAll == false) {
            if (dialogAlpha.material.color.a < 1) {
                var o1 = dialogAlpha.material.color.a + 1 * Time.deltaTime;
                var c1 = dialogAlpha.material.color;
                var a1 = c1.a = o1;
                dialogAlpha.material.color = c1;
            } else {
                talkIsOpaque = true;
            }
        }

        // Icon placement: the chosen icon goes to y 0 and the others to y -190.
        if (talkOrExclam == 1) {
            var o1 = 0;
            var p1 = talk.localPosition;
            var y1 = p1.y = o1;
            talk.localPosition = p1;

            var o2 = -190;
            var p2 = bigExclam.localPosition;
            var y2 = p2.y = o2;
            bigExclam.localPosition = p2;

            var o3 = -190;
            var p3 = exclam.localPosition;
            var y3 = p3.y = o3;
            exclam.localPosition = p3;

            var o4 = -190;
            var p4 = think.localPosition;
            var y4 = p4.y = o4;
            think.localPosition = p4;

            talkOrExclam = 6;
        } else if (talkOrExclam == 2) {
            var o1 = -190;
            var p1 = talk.localPosition;
            var y1 = p1.y = o1;
            talk.localPosition = p1;

            var o2 = 0;
            var p2 = bigExclam.localPosition;
            var y2 = p2.y = o2;
            bigExclam.localPosition = p2;

            var o3 = -190;
            var p3 = exclam.localPosition;
            var y3 = p3.y = o3;
            exclam.localPosition = p3;

            var o4 = -190;
            var p4 = think.localPosition;
            var y4 = p4.y = o4;
            think.localPosition = p4;

            talkOrExclam = 6;
        } else if (talkOrExclam == 3) {
            var o1 = -190;
            var p1 = talk.localPosition;
            var y1 = p1.y = o1;
            talk.localPosition = p1;

            var o2 = -190;
            var p2 = bigExclam.localPosition;
            var y2 = p2.y = o2;
            bigExclam.localPosition = p2;

            var o3 = 0;
            var p3 = exclam.localPosition;
            var y3 = p3.y = o3;
            exclam.localPosition = p3;

            var o4 = -190;
            var p4 = think.localPosition;
            var y4 = p4.y = o4;
            think.localPosition = p4;

            talkOrExclam = 6;
        } else if (talkOrExclam == 4) {
            var o1 = -190;
            var p1 = talk.localPosition;
            var y1 = p1.y = o1;
            talk.localPosition = p1;

            var o2 = -190;
            var p2 = bigExclam.localPosition;
            var y2 = p2.y = o2;
            bigExclam.localPosition = p2;

            var o3 = -190;
            var p3 = exclam.localPosition;
            var y3 = p3.y = o3;
            exclam.localPosition = p3;

            var o4 = 0;
            var p4 = think.localPosition;
            var y4 = p4.y = o4;
            think.localPosition = p4;

            talkOrExclam = 6;
        } else if (talkOrExclam == 5) {
            // Code 5 also slides Botte in and sets the box alpha to 0 while the tapSwitch icon is
            // shown.
            bottetar.Play("BotteIn");

            var o1 = -190;
            var p1 = talk.localPosition;
            var y1 = p1.y = o1;
            talk.localPosition = p1;

            var o2 = -190;
            var p2 = bigExclam.localPosition;
            var y2 = p2.y = o2;
            bigExclam.localPosition = p2;

            var o3 = -190;
            var p3 = exclam.localPosition;
            var y3 = p3.y = o3;
            exclam.localPosition = p3;

            var o4 = 0;
            var p4 = tapSwitch.localPosition;
            var y4 = p4.y = o4;
            tapSwitch.localPosition = p4;

            var o5 = -190;
            var p5 = think.localPosition;
            var y5 = p5.y = o5;
            think.localPosition = p5;

            var o6 = 0;
            var c6 = dialogAlpha.material.color;
            var a6 = c6.a = o6;
            dialogAlpha.material.color = c6;

            talkOrExclam = 6;
        } else if (talkOrExclam == 0) {
            // Code 0 is the only one that moves tapSwitch away, so after code 5 the other codes
            // leave it where it is until code 0 runs.
            var o1 = -190;
            var p1 = talk.localPosition;
            var y1 = p1.y = o1;
            talk.localPosition = p1;

            var o2 = -190;
            var p2 = bigExclam.localPosition;
            var y2 = p2.y = o2;
            bigExclam.localPosition = p2;

            var o3 = -190;
            var p3 = exclam.localPosition;
            var y3 = p3.y = o3;
            exclam.localPosition = p3;

            var o4 = -190;
            var p4 = think.localPosition;
            var y4 = p4.y = o4;
            think.localPosition = p4;

            var o5 = -190;
            var p5 = tapSwitch.localPosition;
            var y5 = p5.y = o5;
            tapSwitch.localPosition = p5;

            talkOrExclam = 6;
        }

        // Input is read only during a conversation, when no click is pending and after waitASec
        // has passed. ELight is checked first, so it wins if both buttons act in the same frame.
        if (whichDialog != 0 && hasClicked == false && !(Time.time <= waitASec)) {
            // ELight ends the conversation at once from any page. It reports the conversation
            // number to levelManager and releases pausable.inDialog, with the same reset the last
            // page performs.
            if (Input.GetButtonUp("ELight")) {
                guiDialogText.text = string.Empty;
                bottetar.Play("BotteOut");
                selavatar.Play("SelaOut");
                levelManager.dialogEnd = whichDialog;
                whichDialog = 0;
                whosTalking = 8;
                dialogIndex = 0;
                closeAll = true;
                pausable.inDialog = false;

                hasClicked = false;
            } else if (Input.GetButtonDown("SlowHalf")) {
                if (!audio.isPlaying) {
                    audio.clip = next;
                    audio.Play();
                }

                waitASec = Time.time + 0.2f;
                dialogIndex += 1;

                var o1 = 0;
                var c1 = guiDialogText.material.color;
                var a1 = c1.a = o1;
                guiDialogText.material.color = c1;

                var o2 = 0;
                var c2 = dialogAlpha.material.color;
                var a2 = c2.a = o2;
                dialogAlpha.material.color = c2;

                var o3 = 0;
                var c3 = guiNames.material.color;
                var a3 = c3.a = o3;
                guiNames.material.color = c3;

                // Consumed by the conversation branch below in this same frame.
                hasClicked = true;
            }
        }

        // Conversation 1. Page 0 starts only while whosTalking is 0: it sets pausable.inDialog,
        // blocks input for one second, slides both avatars in and hands the line to Sela with no
        // portrait. Changing whosTalking to 2 keeps this page from restarting on later frames.
        if (whichDialog == 1) {
            if (dialogIndex == 0) {
                if (whosTalking == 0) {
                    if (!pausable.inDialog)
                        pausable.inDialog = true;

                    waitASec = Time.time + 1.0f;
                    selavatar.Play("SelaIn");
                    bottetar.Play("BotteIn");
                    guiDialogText.text = "\nTrees... Giant mushrooms...";
                    whosTalking = 2;
                }
            } else if ((dialogIndex == 1) && (hasClicked == true)) {
                // Each later page sets fadeInAll, an icon code, a speaker and the text, then
                // clears hasClicked.
                fadeInAll = true;
                talkOrExclam = 1;
                whosTalking = 1;
                guiDialogText.text = "\nSpace bunnies... Aliens...";
                hasClicked = false;
            } else if ((dialogIndex == 2) && (hasClicked == true)) {
                fadeInAll = true;
                sela = 0;
                whosTalking = 2;
                guiDialogText.text = "\nFlowers with eyes...";
                talkOrExclam = 2;
                hasClicked = false;
            } else if ((dialogIndex == 3) && (hasClicked == true)) {
                fadeInAll = true;
                talkOrExclam = 1;
                whosTalking = 1;
                guiDialogText.text = "\nAnd coins.";
                hasClicked = false;
            } else if ((dialogIndex == 4) && (hasClicked == true)) {
                fadeInAll = true;
                // Page 4 picks the YAAAR portrait together with the big exclamation icon.
                sela = 4;
                whosTalking = 2;
                guiDialogText.text = "\nSCAVEEENNNNNGE!!!";
                talkOrExclam = 2;
                hasClicked = false;
            } else if ((dialogIndex == 5) && (hasClicked == true)) {
                // Page 5 closes with the same reset as the ELight exit, reporting 1. whosTalking 8
                // hides the portraits next frame and returns to 0, ready for another start.
                guiDialogText.text = string.Empty;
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

        // Dialogue 2 also reports its end as 3 pages plus a close. Like dialogue 1, its close
        // sets pausable.inDialog back to false.
        if (whichDialog == 2) {
            // Starts like conversation 1, but with Botte as the first speaker.
            if (dialogIndex == 0) {
                if (whosTalking == 0) {
                    if (!pausable.inDialog)
                        pausable.inDialog = true;

                    waitASec = Time.time + 1.0f;
                    selavatar.Play("SelaIn");
                    bottetar.Play("BotteIn");
                    guiDialogText.text = "\nThere be less and less aliens!";
                    whosTalking = 1;
                }
            } else if ((dialogIndex == 1) && (hasClicked == true)) {
                fadeInAll = true;
                talkOrExclam = 1;
                whosTalking = 1;
                guiDialogText.text = "\nGood!";
                hasClicked = false;
            } else if ((dialogIndex == 2) && (hasClicked == true)) {
                // Page 2 sets no icon code, so the talk icon from page 1 stays in place while Sela
                // shows the shock portrait.
                fadeInAll = true;
                sela = 2;
                whosTalking = 2;
                guiDialogText.text = "\nNO NAY NOT GOOD! KEEP ON SEARCHIN!!\nThey should be around here!";
                hasClicked = false;
            } else if ((dialogIndex == 3) && (hasClicked == true)) {
                // Page 3 closes the same way, reporting 2.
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

    /// <summary>
    /// Empty, and nothing in this class calls it.
    /// </summary>
    public virtual void Main() { }
}
