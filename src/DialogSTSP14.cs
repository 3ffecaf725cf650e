/*
 * Runs two scripted conversations and short warning banners from one per-frame Update, driven by
 * integer request codes rather than method calls. Outside code starts work by setting whichDialog
 * to 1 or 2, or hurt to a banner code. Update then runs its stages in a fixed order: banner timer,
 * fade-out, speaker layout, fade-in, icon layout, input, and finally the scripted lines. Each
 * request code is consumed by switching it to a value no branch matches (hurt 9 then 0,
 * whosTalking 9, talkOrExclam 6), so its visuals are written once. The waitASec timer is shared by
 * banners and dialog input, and a finished or skipped conversation reports its number through
 * levelManager.dialogEnd and clears pausable.inDialog.
 */
using System;
using UnityEngine;

[Serializable]
public class DialogSTSP14 : MonoBehaviour
{
    /// <summary>
    /// Receives the number of the conversation that just ended through dialogEnd, both on the
    /// closing step and on a skip.
    /// </summary>
    public Level14Waves levelManager;
    /// <summary>
    /// Conversation to run: 1 and 2 have scripts below, and 0 means none, which also makes the
    /// input stage ignore buttons. Set from outside and reset to 0 when the conversation closes.
    /// </summary>
    public int whichDialog;
    /// <summary>
    /// Icon request: 1 talk, 2 bigExclam, 3 exclam, 4 think, 5 tapSwitch with dialogAlpha made
    /// transparent, 0 hide all. After the icon stage applies a code it stores 6, which no branch
    /// matches, so each layout is written only once per request.
    /// </summary>
    public int talkOrExclam = 0;
    public GUIText guiDialogText;
    /// <summary>
    /// Shows the speaker name and also the banner messages, so a banner replaces whatever name is
    /// on screen.
    /// </summary>
    public GUIText guiNames;
    /// <summary>
    /// Banner request: 1, 2, 3, 4 and 6 each show a fixed message and start a deadline, then store
    /// 9. At 9 the code waits for the deadline, closes the banner and returns to 0. Other values
    /// match no branch.
    /// </summary>
    public int hurt = 0;
    /// <summary>
    /// One-shot request to restart the fade-in of guiDialogText, guiNames and dialogAlpha from
    /// zero. It stays pending while closeAll is true.
    /// </summary>
    public bool fadeInAll = false;
    /// <summary>
    /// Only its material alpha is used; its alpha alone decides when closeAll has finished.
    /// </summary>
    public Renderer dialogAlpha;
    public Transform skullCursor;
    public Transform bigExclam;
    public Transform exclam;
    public Transform talk;
    public Transform tapSwitch;
    public Transform think;
    /// <summary>
    /// Pose for the next speaker-2 layout: 0 hides all four sela transforms, while 1 to 4 raise
    /// selaHappy, selaShock, selaTroll or selaYAAAR to y 0. It is reset to 0 after each use, so a
    /// step must set it again before each switch to speaker 2.
    /// </summary>
    int sela = 0;
    public Transform selaHappy;
    public Transform selaShock;
    public Transform selaTroll;
    public Transform selaYAAAR;
    public Animation selavatar;
    /// <summary>
    /// Plays BotteIn when a banner or conversation starts and BotteOut when either ends.
    /// </summary>
    public Animation bottetar;
    public AudioClip next;
    /// <summary>
    /// While true, all three elements lose alpha every frame and every fade-in is suspended. It is
    /// cleared once dialogAlpha reaches zero.
    /// </summary>
    public bool closeAll = false;
    /// <summary>
    /// inDialog is set true when a conversation starts and false when it closes or is skipped.
    /// </summary>
    public scriptPause pausable;

    /// <summary>
    /// A false flag makes its element fade in at 1 alpha per second until the alpha reaches 1. All
    /// three start true, so nothing fades until fadeInAll clears them.
    /// </summary>
    bool talkIsOpaque = true;
    bool guinameIsOpaque = true;
    bool guiTextIsOpaque = true;
    /// <summary>
    /// Speaker request: 1, 2 and 3 set the name, mirror tr and place the name text, then store 9. 8
    /// clears the layout and stores 0. The opening step of each conversation waits for 0, so the
    /// initial 0 lets the first conversation start, and later ones start only after the previous
    /// teardown has been applied.
    /// </summary>
    int whosTalking = 0;
    /// <summary>
    /// Line within the current conversation, advanced by one for each accepted SlowHalf press. 0 is
    /// the opening line and 3 is the closing step.
    /// </summary>
    int dialogIndex = 0;
    /// <summary>
    /// Set by an accepted press and cleared by the script step that consumes it. While it is true,
    /// further presses are ignored.
    /// </summary>
    bool hasClicked = false;
    Transform tr;

    /// <summary>
    /// Time.time before which presses are ignored; it is also the deadline of a banner. Both uses
    /// share it, so setting one moves the other.
    /// </summary>
    float waitASec = 0;
    public void Awake ()
    {
        // Cache the transform; the speaker layouts flip its x scale.
        tr = transform;
    }
    /// <summary>
    /// Script steps at the end request speaker, icon and fade changes that earlier stages apply.
    /// Those changes therefore appear on the following frame, while the line text changes at once.
    /// </summary>
    public void Update ()
    {

        // The banner branches form one else-if chain. At most one banner starts per frame, and the
        // expiry check for hurt 9 runs only when no new banner is requested.
        if (hurt == 1)
        {

            // Code 3 is applied later in this same Update: it raises exclam and hides the other
            // icons.
            talkOrExclam = 3;
            bottetar.Play("BotteIn");

            // The dialogAlpha element and the name are made fully visible at once instead of
            // fading in; guiDialogText keeps its current alpha.
            dialogAlpha.material.color = new Color(
                dialogAlpha.material.color.r,
                dialogAlpha.material.color.g,
                dialogAlpha.material.color.b,
                1
            );

            guiNames.material.color = new Color(
                guiNames.material.color.r,
                guiNames.material.color.g,
                guiNames.material.color.b,
                1
            );

            guiNames.text = "OW!";

            // Example: hurt = 1 at Time.time 10 gives a deadline of 12. The hurt 9 branch closes
            // the banner on the first frame after 12, and dialog input is blocked until then.
            waitASec = Time.time + 2;

            // Storing 9 stops this banner from restarting on the next frame.
            hurt = 9;


        }

        else if (hurt == 2)
        {

            talkOrExclam = 3;
            bottetar.Play("BotteIn");

            dialogAlpha.material.color = new Color(
                dialogAlpha.material.color.r,
                dialogAlpha.material.color.g,
                dialogAlpha.material.color.b,
                1
            );

            guiNames.material.color = new Color(
                guiNames.material.color.r,
                guiNames.material.color.g,
                guiNames.material.color.b,
                1
            );

            guiNames.text = "OUCH!!\n2 LIVES LEFT!";

            waitASec = Time.time + 2;

            hurt = 9;


        }

        else if (hurt == 3)
        {

            // Marking dialogAlpha opaque keeps the fade-in stage from touching it while the banner
            // is up.
            talkIsOpaque = true;
            talkOrExclam = 3;
            bottetar.Play("BotteIn");

            dialogAlpha.material.color = new Color(
                dialogAlpha.material.color.r,
                dialogAlpha.material.color.g,
                dialogAlpha.material.color.b,
                1
                );

            guiNames.material.color = new Color(
                guiNames.material.color.r,
                guiNames.material.color.g,
                guiNames.material.color.b,
                1
                );

            guiNames.text = "DANGER!!\n1 LIFE LEFT!";

            waitASec = Time.time + 2;

            hurt = 9;


        }

        else if (hurt == 4)
        {

            talkIsOpaque = true;
            talkOrExclam = 3;
            bottetar.Play("BotteIn");

            dialogAlpha.material.color = new Color(
                dialogAlpha.material.color.r,
                dialogAlpha.material.color.g,
                dialogAlpha.material.color.b,
                1
                );

            guiNames.material.color = new Color(
                guiNames.material.color.r,
                guiNames.material.color.g,
                guiNames.material.color.b,
                1
                );

            guiNames.text = "OVERHEAT!!";

            // This banner waits 3 seconds and hurt 6 waits 6, against 2 for codes 1 to 3.
            waitASec = Time.time + 3;

            hurt = 9;


        }

        else if (hurt == 6)
        {

            talkIsOpaque = true;
            talkOrExclam = 3;
            bottetar.Play("BotteIn");

            dialogAlpha.material.color = new Color(
                dialogAlpha.material.color.r,
                dialogAlpha.material.color.g,
                dialogAlpha.material.color.b,
                1
                );

            guiNames.material.color = new Color(
                guiNames.material.color.r,
                guiNames.material.color.g,
                guiNames.material.color.b,
                1
                );

            guiNames.text = "USE THE\nLIGHTNING CANON!";

            waitASec = Time.time + 6;

            hurt = 9;


        }

        else if (hurt == 9 && Time.time > waitASec)
        {
            // Zeroing the deadline lets dialog input through at once. closeAll then fades the
            // banner out and finally hides the icons.
            waitASec = 0;

            bottetar.Play("BotteOut");

            closeAll = true;
            hurt = 0;
        }
        // Fades at 1 alpha per second, so a full element takes about a second (about 60 frames of
        // roughly 0.0167 each at 60 fps). Only dialogAlpha's alpha is tested, so guiNames and
        // guiDialogText drop by the same amount regardless of their own alpha.
        if (closeAll == true)
        {
            if (dialogAlpha.material.color.a > 0)
            {
                dialogAlpha.material.color = new Color(
                    dialogAlpha.material.color.r,
                    dialogAlpha.material.color.g,
                    dialogAlpha.material.color.b,
                    dialogAlpha.material.color.a - (1) * Time.deltaTime
                    );

                guiNames.material.color = new Color(
                    guiNames.material.color.r,
                    guiNames.material.color.g,
                    guiNames.material.color.b,
                    guiNames.material.color.a - (1) * Time.deltaTime
                    );

                guiDialogText.material.color = new Color(
                    guiDialogText.material.color.r,
                    guiDialogText.material.color.g,
                    guiDialogText.material.color.b,
                    guiDialogText.material.color.a - (1) * Time.deltaTime
                    );
            }
            else
            {
                // Code 0 hides every icon, tapSwitch included, later in this frame.
                talkOrExclam = 0;
                closeAll = false;
            }
        }


        // Teardown layout requested when a conversation ends: hide all sela poses by moving them
        // to y 15, mirror tr, and put the name back on the left.
        if (whosTalking == 8)
        {
            guiNames.text = string.Empty;
            selaHappy.localPosition = new Vector3(
                selaHappy.localPosition.x,
                15,
                selaHappy.localPosition.z
                );

            selaShock.localPosition = new Vector3(
                selaShock.localPosition.x,
                15,
                selaShock.localPosition.z
                );

            selaTroll.localPosition = new Vector3(
                selaTroll.localPosition.x,
                15,
                selaTroll.localPosition.z
                );

            selaYAAAR.localPosition = new Vector3(
                selaYAAAR.localPosition.x,
                15,
                selaYAAAR.localPosition.z
                );

            tr.localScale = new Vector3(
                -1,
                (float)tr.localScale.y,
                tr.localScale.z
                );

            // GUIText positions are in viewport units, so 0.292 and 0.71 place the name left or
            // right of centre.
            guiNames.transform.position = new Vector3(
                0.292f,
                guiNames.transform.position.y,
                guiNames.transform.position.z
                );

            // Returning to 0 lets the next conversation's opening step fire.
            whosTalking = 0;
        }

        else if (whosTalking == 1)
        {
            guiNames.text = "BOTTE";

            tr.localScale = new Vector3(
                -1,
                (float)tr.localScale.y,
                tr.localScale.z
                );

            guiNames.transform.position = new Vector3(
               .292f,
                guiNames.transform.position.y,
                guiNames.transform.position.z
                );

            // 9 matches no branch, so this layout is applied only once.
            whosTalking = 9;

        }

        else if (whosTalking == 2)
        {
            guiNames.text = "SELA";

            // For sela 1 to 4, exactly one pose is at y 0 and the other three are at 15; sela 0
            // leaves all four at 15.
            if (sela == 0)
            {
                selaHappy.localPosition = new Vector3(
                selaHappy.localPosition.x,
                15,
                selaHappy.localPosition.z
                );

                selaShock.localPosition = new Vector3(
                selaShock.localPosition.x,
                15,
                selaShock.localPosition.z
                );

                selaTroll.localPosition = new Vector3(
                selaTroll.localPosition.x,
                15,
                selaTroll.localPosition.z
                );

                selaYAAAR.localPosition = new Vector3(
                selaYAAAR.localPosition.x,
                15,
                selaYAAAR.localPosition.z
                );
            }

            else if (sela == 1)
            {
                selaHappy.localPosition = new Vector3(
                selaHappy.localPosition.x,
                0,
                selaHappy.localPosition.z
                );

                selaShock.localPosition = new Vector3(
                selaShock.localPosition.x,
                15,
                selaShock.localPosition.z
                );

                selaTroll.localPosition = new Vector3(
                selaTroll.localPosition.x,
                15,
                selaTroll.localPosition.z
                );

                selaYAAAR.localPosition = new Vector3(
                selaYAAAR.localPosition.x,
                15,
                selaYAAAR.localPosition.z
                );
            }

            else if (sela == 2)
            {
                selaHappy.localPosition = new Vector3(
                selaHappy.localPosition.x,
                15,
                selaHappy.localPosition.z
                );

                selaShock.localPosition = new Vector3(
                selaShock.localPosition.x,
                0,
                selaShock.localPosition.z
                );

                selaTroll.localPosition = new Vector3(
                selaTroll.localPosition.x,
                15,
                selaTroll.localPosition.z
                );

                selaYAAAR.localPosition = new Vector3(
                selaYAAAR.localPosition.x,
                15,
                selaYAAAR.localPosition.z
                );
            }

            else if (sela == 3)
            {
                selaHappy.localPosition = new Vector3(
                selaHappy.localPosition.x,
                15,
                selaHappy.localPosition.z
                );

                selaShock.localPosition = new Vector3(
                selaShock.localPosition.x,
                15,
                selaShock.localPosition.z
                );

                selaTroll.localPosition = new Vector3(
                selaTroll.localPosition.x,
                0,
                selaTroll.localPosition.z
                );

                selaYAAAR.localPosition = new Vector3(
                selaYAAAR.localPosition.x,
                15,
                selaYAAAR.localPosition.z
                );
            }

            else if (sela == 4)
            {
                selaHappy.localPosition = new Vector3(
                selaHappy.localPosition.x,
                15,
                selaHappy.localPosition.z
                );

                selaShock.localPosition = new Vector3(
                selaShock.localPosition.x,
                15,
                selaShock.localPosition.z
                );

                selaTroll.localPosition = new Vector3(
                selaTroll.localPosition.x,
                15,
                selaTroll.localPosition.z
                );

                selaYAAAR.localPosition = new Vector3(
                selaYAAAR.localPosition.x,
                0,
                selaYAAAR.localPosition.z
                );
            }


            // Speaker 2 faces the other way: x scale +1 and the name at 0.71.
            tr.localScale = new Vector3(
                1,
                (float)tr.localScale.y,
                tr.localScale.z
                );

            guiNames.transform.position = new Vector3(
                .71f,
                guiNames.transform.position.y,
                guiNames.transform.position.z
                );

            // Cleared so that a later switch to speaker 2 shows no pose unless a step sets sela
            // again.
            sela = 0;

            whosTalking = 9;
        }

        else if (whosTalking == 3)
        {
            // Same layout as speaker 1, with a different name.
            guiNames.text = "BADA";

            tr.localScale = new Vector3(
               -1,
                (float)tr.localScale.y,
                tr.localScale.z
                );

            guiNames.transform.position = new Vector3(
               .292f,
                guiNames.transform.position.y,
                guiNames.transform.position.z
                );

            whosTalking = 9;

        }

        if (fadeInAll == true)
        {
            // Deferred while closing, so a fade-in requested during a fade-out starts only after
            // closeAll clears.
            if (!closeAll)
            {
                // Drop all three elements to transparent and arm the three fade-ins below, each of
                // which then climbs at 1 per second.
                guiDialogText.material.color = new Color(
                guiDialogText.material.color.r,
                guiDialogText.material.color.g,
                guiDialogText.material.color.b,
                0
                );

                guiNames.material.color = new Color(
                    guiNames.material.color.r,
                    guiNames.material.color.g,
                    guiNames.material.color.b,
                    0
                    );

                dialogAlpha.material.color = new Color(
                    dialogAlpha.material.color.r,
                    dialogAlpha.material.color.g,
                    dialogAlpha.material.color.b,
                    0
                    );

                guiTextIsOpaque = false;
                guinameIsOpaque = false;
                talkIsOpaque = false;

                fadeInAll = false;
            }
        }


        // Each fade-in pauses while closeAll is true so it does not work against the fade-out.
        // Afterwards it continues from whatever alpha is left.
        if (guiTextIsOpaque == false)
        {
            if (!closeAll)
            {
                // Alpha can pass 1 by up to one frame's step. The next frame sees it at or above 1
                // and marks the element opaque.
                if (guiDialogText.material.color.a < 1)
                {
                    guiDialogText.material.color = new Color(
                    guiDialogText.material.color.r,
                    guiDialogText.material.color.g,
                    guiDialogText.material.color.b,
                    guiDialogText.material.color.a + (1) * Time.deltaTime
                    );
                }
                else
                {
                    guiTextIsOpaque = true;
                }
            }
        }

        if (guinameIsOpaque == false)
        {
            if (!closeAll)
            {
                if (guiNames.material.color.a < 1)
                {
                    guiNames.material.color = new Color(
                    guiNames.material.color.r,
                    guiNames.material.color.g,
                    guiNames.material.color.b,
                    guiNames.material.color.a + (1) * Time.deltaTime
                    );
                }
                else
                {
                    guinameIsOpaque = true;
                }
            }
        }

        if (talkIsOpaque == false)
        {
            if (!closeAll)
            {
                if (dialogAlpha.material.color.a < 1)
                {
                    dialogAlpha.material.color = new Color(
                    dialogAlpha.material.color.r,
                    dialogAlpha.material.color.g,
                    dialogAlpha.material.color.b,
                    dialogAlpha.material.color.a + (1) * Time.deltaTime
                    );

                }
                else
                {
                    talkIsOpaque = true;
                }
            }
        }

        // Icons are shown by setting local y to 0 and hidden by setting it to -190. Every branch
        // ends at 6, so the layout is written once per request.
        if (talkOrExclam == 1)
        {
            talk.localPosition = new Vector3(
                talk.localPosition.x,
                0,
                talk.localPosition.z
                );

            bigExclam.localPosition = new Vector3(
                bigExclam.localPosition.x,
                -190,
                bigExclam.localPosition.z
                );

            exclam.localPosition = new Vector3(
                exclam.localPosition.x,
                -190,
                exclam.localPosition.z
                );

            think.localPosition = new Vector3(
                think.localPosition.x,
                -190,
                think.localPosition.z
                );

            talkOrExclam = 6;
        }

        else if (talkOrExclam == 2)
        {
            talk.localPosition = new Vector3(
                talk.localPosition.x,
                -190,
                talk.localPosition.z
                );

            bigExclam.localPosition = new Vector3(
                bigExclam.localPosition.x,
                0,
                bigExclam.localPosition.z
                );

            exclam.localPosition = new Vector3(
                exclam.localPosition.x,
                -190,
                exclam.localPosition.z
                );

            think.localPosition = new Vector3(
                think.localPosition.x,
                -190,
                think.localPosition.z
                );

            talkOrExclam = 6;
        }

        else if (talkOrExclam == 3)
        {
            talk.localPosition = new Vector3(
                talk.localPosition.x,
                -190,
                talk.localPosition.z
                );

            bigExclam.localPosition = new Vector3(
                bigExclam.localPosition.x,
                -190,
                bigExclam.localPosition.z
                );

            exclam.localPosition = new Vector3(
                exclam.localPosition.x,
                0,
                exclam.localPosition.z
                );

            think.localPosition = new Vector3(
                think.localPosition.x,
                -190,
                think.localPosition.z
                );

            talkOrExclam = 6;
        }

        else if (talkOrExclam == 4)
        {
            talk.localPosition = new Vector3(
                talk.localPosition.x,
                -190,
                talk.localPosition.z
                );

            bigExclam.localPosition = new Vector3(
                bigExclam.localPosition.x,
                -190,
                bigExclam.localPosition.z
                );

            exclam.localPosition = new Vector3(
                exclam.localPosition.x,
                -190,
                exclam.localPosition.z
                );

            think.localPosition = new Vector3(
                think.localPosition.x,
                0,
                think.localPosition.z
                );

            talkOrExclam = 6;
        }

        else if (talkOrExclam == 5)
        {
            // Code 5 also plays BotteIn, shows tapSwitch and makes dialogAlpha transparent in the
            // same pass.
            bottetar.Play("BotteIn");

            talk.localPosition = new Vector3(
                talk.localPosition.x,
                -190,
                talk.localPosition.z
                );

            bigExclam.localPosition = new Vector3(
                bigExclam.localPosition.x,
                -190,
                bigExclam.localPosition.z
                );

            exclam.localPosition = new Vector3(
                exclam.localPosition.x,
                -190,
                exclam.localPosition.z
                );

            tapSwitch.localPosition = new Vector3(
                tapSwitch.localPosition.x,
                0,
                tapSwitch.localPosition.z
                );

            think.localPosition = new Vector3(
                think.localPosition.x,
                -190,
                think.localPosition.z
                );

            dialogAlpha.material.color = new Color(
                dialogAlpha.material.color.r,
                dialogAlpha.material.color.g,
                dialogAlpha.material.color.b,
                0
                );

            talkOrExclam = 6;
        }

        else if (talkOrExclam == 0)
        {
            // Codes 1 to 4 leave tapSwitch where it is; only 0 hides it.
            talk.localPosition = new Vector3(
                talk.localPosition.x,
                -190,
                talk.localPosition.z
                );

            bigExclam.localPosition = new Vector3(
                bigExclam.localPosition.x,
                -190,
                bigExclam.localPosition.z
                );

            exclam.localPosition = new Vector3(
                exclam.localPosition.x,
                -190,
                exclam.localPosition.z
                );

            think.localPosition = new Vector3(
                think.localPosition.x,
                -190,
                think.localPosition.z
                );

            tapSwitch.localPosition = new Vector3(
                tapSwitch.localPosition.x,
                -190,
                tapSwitch.localPosition.z
                );

            talkOrExclam = 6;

        }

        // Input is read only during a conversation, only when no press is waiting to be consumed,
        // and only after the waitASec deadline.
        if (whichDialog != 0 && hasClicked == false && Time.time > waitASec)
        {


            // ELight skips the rest of the conversation. It uses the same teardown as the closing
            // step and reports whichDialog as finished.
            if (Input.GetButtonUp("ELight"))
            {
                guiDialogText.text = string.Empty;
                bottetar.Play("BotteOut");
                selavatar.Play("SelaOut");
                // This must run before whichDialog is zeroed on the next line.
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
                // The next clip is not restarted while this audio source is already playing, so
                // rapid presses do not restart it.
                if (this.audio.isPlaying == false)
                {
                    this.audio.clip = next;
                    this.audio.Play();
                }
                // A 0.2 s debounce: a press at Time.time 5.0 blocks input until after 5.2.
                waitASec = Time.time + 0.2f;

                // Advance the line. The script step for the new index runs below in this same
                // Update and consumes hasClicked.
                dialogIndex++;
                // All three elements drop to transparent here; the step's fadeInAll request brings
                // them back starting next frame.
                guiDialogText.material.color = new Color(
                guiDialogText.material.color.r,
                guiDialogText.material.color.g,
                guiDialogText.material.color.b,
                0
                );

                dialogAlpha.material.color = new Color(
                    dialogAlpha.material.color.r,
                    dialogAlpha.material.color.g,
                    dialogAlpha.material.color.b,
                    0
                    );

                guiNames.material.color = new Color(
                    guiNames.material.color.r,
                    guiNames.material.color.g,
                    guiNames.material.color.b,
                    0
                    );

                hasClicked = true;
            }
        }

        // Conversation 1: opening line from speaker 3, then speaker 1 with the talk icon, then
        // speaker 2 in the selaYAAAR pose with bigExclam, then close on the next press.
        if (whichDialog == 1)
        {

            if (dialogIndex == 0)
            {
                // whosTalking is 0 only before the first line is shown. Setting it to 3 makes this
                // block run once.
                if (whosTalking == 0)
                {
                    if (pausable.inDialog == false)
                    {
                        pausable.inDialog = true;
                    }

                    // Presses are ignored for the first second of the conversation.
                    waitASec = Time.time + 1;

                    selavatar.Play("SelaIn");
                    // selavatar and bottetar both play their In clips with the opening line.
                    bottetar.Play("BotteIn");
                    guiDialogText.text = "\nWhere do ye think they be?";
                    whosTalking = 3;                    
                }



            }
            if (dialogIndex == 1)
            {
                // Runs only on the frame a press moved dialogIndex to 1. Clearing hasClicked
                // reopens input.
                if (hasClicked == true)
                {
                    fadeInAll = true;
                    talkOrExclam = 1;
                    whosTalking = 1;
                    guiDialogText.text = "\nI'm still scanning around.\nLooking for their possible home world.";
                    hasClicked = false;
                }
            }
            if (dialogIndex == 2)
            {
                if (hasClicked == true)
                {
                    fadeInAll = true;
                    talkOrExclam = 2;
                    // 4 raises selaYAAAR when the speaker layout runs next frame.
                    sela = 4;
                    whosTalking = 2;
                    guiDialogText.text = "\nAlright keep searchin'!";
                    hasClicked = false;
                }
            }
            if (dialogIndex == 3)
            {
                // Closing step: whosTalking 8 resets the layout and then re-arms the opening
                // check, closeAll fades everything out, and dialogEnd reports 1.
                if (hasClicked == true)
                {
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
        }

        // Conversation 2: speaker 2 with no pose, speaker 1 with the talk icon, then speaker 2 in
        // the selaShock pose. The third line sets no icon, so the talk icon stays up.
        if (whichDialog == 2)
        {

            if (dialogIndex == 0)
            {
                if (whosTalking == 0)
                {

                    if (pausable.inDialog == false)
                    {
                        pausable.inDialog = true;
                    }
                    waitASec = Time.time + 1;

                    selavatar.Play("SelaIn");
                    bottetar.Play("BotteIn");
                    guiDialogText.text = "\nFound anything?";
                    // sela 0 keeps every pose hidden for this line.
                    sela = 0;
                    whosTalking = 2;
                }
            }
            else if (dialogIndex == 1)
            {
                if (hasClicked == true)
                {
                    fadeInAll = true;
                    talkOrExclam = 1;
                    whosTalking = 1;
                    guiDialogText.text = "\nNot yet.";
                    hasClicked = false;
                }
            }
            else if (dialogIndex == 2)
            {
                if (hasClicked == true)
                {
                    fadeInAll = true;
                    // 2 raises selaShock.
                    sela = 2;
                    whosTalking = 2;
                    guiDialogText.text = "\nARRR!!";
                    hasClicked = false;
                }
            }
            else if (dialogIndex == 3)
            {
                if (hasClicked == true)
                {
                    guiDialogText.text = string.Empty;
                    bottetar.Play("BotteOut");
                    selavatar.Play("SelaOut");
                    whichDialog = 0;
                    whosTalking = 8;
                    dialogIndex = 0;
                    closeAll = true;
                    // Reports 2 to the level manager. The ELight skip reports the same value taken
                    // from whichDialog.
                    levelManager.dialogEnd = 2;
                    hasClicked = false;
                    pausable.inDialog = false;
                }
            }
        }
    }
}
