/*
 * Drives a two-character dialog overlay for one level, using integer state codes that Update reads
 * in a fixed order every frame. The hurt codes show a short damage or hint message for a set time.
 * The whosTalking codes place the speaker's name, portrait and box side, the talkOrExclam codes
 * raise one bubble icon, and closeAll and fadeInAll animate the alpha of the box, name and text. A
 * scripted conversation starts when whichDialog is set to 1 or 2 while whosTalking is 0; button
 * input then advances dialogIndex. The last step or a skip writes the dialog number to
 * levelManager.dialogEnd and clears pausable.inDialog. Handlers for codes that the input and
 * script sections set sit earlier in the method, so most of those changes show on the following
 * frame.
 */
using UnityEngine;

[System.Serializable]

public class DialogSTSP09 : MonoBehaviour
{
    /// <summary>
    /// Receives the finished dialog's number through dialogEnd, both when a script reaches its last
    /// step and when the player skips it.
    /// </summary>
    public Level09Waves levelManager;

    /// <summary>
    /// Selects the conversation script: 0 means none is running, and 1 and 2 each have a hard-coded
    /// sequence at the end of Update; any nonzero value enables the advance and skip input.
    /// </summary>
    public int whichDialog;

    /// <summary>
    /// Bubble selector: 0 lowers every icon including tapSwitch, 1 raises talk, 2 bigExclam, 3
    /// exclam, 4 think, and 5 raises tapSwitch and plays BotteIn; each code is applied once and
    /// then latched to 6, which no branch handles.
    /// </summary>
    public int talkOrExclam;

    /// <summary>
    /// guiDialogText holds the current script line, while guiNames shows the speaker's name and
    /// also the hurt messages.
    /// </summary>
    public GUIText guiDialogText;
    public GUIText guiNames;
    /// <summary>
    /// Requests that text, name and box restart from alpha 0 and fade in; it stays set while
    /// closeAll is true, so a fade-in requested during a fade-out starts only after the fade-out
    /// ends.
    /// </summary>
    public bool fadeInAll;

    /// <summary>
    /// Message request: 1, 2, 3, 4 and 6 each choose a text and a hold time and then move to 9; 9
    /// waits for waitASec to pass, closes the box and returns to 0.
    /// </summary>
    public int hurt;

    /// <summary>
    /// Its material alpha is the box's alpha, and it alone decides when the close fade has
    /// finished.
    /// </summary>
    public Renderer dialogAlpha;

    public Transform skullCursor;

    /// <summary>
    /// Bubble icons, shown or put away only by changing their local y.
    /// </summary>
    public Transform bigExclam;
    public Transform exclam;
    public Transform talk;
    public Transform tapSwitch;
    public Transform think;

    /// <summary>
    /// False while the matching element is fading in; each flag returns to true once its alpha
    /// reaches 1.
    /// </summary>
    private bool talkIsOpaque = true;
    private bool guinameIsOpaque = true;
    private bool guiTextIsOpaque = true;

    /// <summary>
    /// Speaker code: 1 Botte, 2 Sela, 3 Bada, 8 reset and then 0; handled speaker codes latch to 9
    /// so the layout is written once per change, and a script's first step starts only at 0.
    /// </summary>
    private int whosTalking;

    /// <summary>
    /// Which Sela portrait to raise when whosTalking is 2 (1 to 4, 0 for none); it is reset to 0
    /// after each use, so it must be set in the same step as whosTalking.
    /// </summary>
    private int sela;

    /// <summary>
    /// Sela expression portraits, switched by local y the same way as the bubbles.
    /// </summary>
    public Transform selaHappy;
    public Transform selaShock;
    public Transform selaTroll;
    public Transform selaYAAAR;

    public Animation selavatar;
    public Animation bottetar;
    public Animation bunnytar;

    /// <summary>
    /// Step within the current conversation; the SlowHalf input advances it, and it resets to 0
    /// when a conversation ends or is skipped.
    /// </summary>
    private int dialogIndex;

    public AudioClip next;

    /// <summary>
    /// Set when an advance press is taken and cleared by the script step that uses it, so each
    /// press drives one step; while it is set, no further input is read.
    /// </summary>
    private bool hasClicked;

    /// <summary>
    /// While true, the box, name and text fade out at 1 alpha per second and every fade-in pauses.
    /// </summary>
    public bool closeAll;

    /// <summary>
    /// inDialog is raised when a conversation opens and cleared when it ends or is skipped.
    /// </summary>
    public scriptPause pausable;

    Transform tr;

    /// <summary>
    /// Shared timer: hurt messages use it as their hold deadline and the dialog input uses it as a
    /// lockout, so setting it in either place also delays the other.
    /// </summary>
    private float waitASec;

    /// <summary>
    /// Caches the transform, whose x scale is flipped between -1 and 1 to mirror the box toward the
    /// current speaker.
    /// </summary>
    public void Awake()
    {
        tr = transform;
    }

    /// <summary>
    /// Runs in order: hurt, close fade, speaker layout, fade-in request, fade-ins, bubbles, input,
    /// then the two scripts; a code written by a later section reaches an earlier one only on the
    /// next frame.
    /// </summary>
    public void Update()
    {
        // The hurt branches differ only in text and hold time: each requests the exclam bubble
        // through code 3, plays BotteIn, snaps box and name to full alpha and sets the deadline.
        if (hurt == 1)
        {
            talkOrExclam = 3;
            bottetar.Play("BotteIn");

            float z = 1;
            Color color = dialogAlpha.material.color;
            color.a = z;
            dialogAlpha.material.color = color;

            float y = 1;
            Color color1 = guiNames.material.color;
            color1.a = y;
            guiNames.material.color = color1;
            guiNames.text = "OW!";

            waitASec = Time.time + 2;
            hurt = 9;
        }
        else if (hurt == 2)
        {
            talkOrExclam = 3;
            bottetar.Play("BotteIn");

            float z2 = 1;
            Color color2 = dialogAlpha.material.color;
            color2.a = z2;
            dialogAlpha.material.color = color2;

            float y2 = 1;
            Color color3 = guiNames.material.color;
            color3.a = y2;
            guiNames.material.color = color3;
            guiNames.text = "OUCH!!\n2 LIVES LEFT!";

            waitASec = Time.time + 2;
            hurt = 9;
        }
        else if (hurt == 3)
        {
            talkOrExclam = 3;
            bottetar.Play("BotteIn");

            talkIsOpaque = true;

            float z3 = 1;
            Color color4 = dialogAlpha.material.color;
            color4.a = z3;
            dialogAlpha.material.color = color4;

            float y3 = 1;
            Color color5 = guiNames.material.color;
            color5.a = y3;
            guiNames.material.color = color5;
            guiNames.text = "DANGER!!\n1 LIFE LEFT!";

            waitASec = Time.time + 2;
            hurt = 9;
        }
        else if (hurt == 4)
        {
            talkOrExclam = 3;
            bottetar.Play("BotteIn");

            talkIsOpaque = true;

            float z3 = 1;
            Color color4 = dialogAlpha.material.color;
            color4.a = z3;
            dialogAlpha.material.color = color4;

            float y3 = 1;
            Color color5 = guiNames.material.color;
            color5.a = y3;
            guiNames.material.color = color5;
            guiNames.text = "OUT OF JUICE!!";

            // Longer holds than codes 1 to 3: 3 seconds here and 6 for code 6.
            waitASec = Time.time + 3;
            hurt = 9;
        }
        else if (hurt == 6)
        {
            talkOrExclam = 3;
            bottetar.Play("BotteIn");

            talkIsOpaque = true;

            float z3 = 1;
            Color color4 = dialogAlpha.material.color;
            color4.a = z3;
            dialogAlpha.material.color = color4;

            float y3 = 1;
            Color color5 = guiNames.material.color;
            color5.a = y3;
            guiNames.material.color = color5;
            guiNames.text = "USE THE\nLIGHTNING CANON!";

            waitASec = Time.time + 6;
            hurt = 9;
        }
        else if (hurt == 9 && Time.time > waitASec)
        {
            waitASec = 0;
            bottetar.Play("BotteOut");
            closeAll = true;
            hurt = 0;
        }

        // Fades at 1 alpha per second scaled by frame time, so a fully opaque box takes about one
        // second; name and text drop by the same amount, but only the box alpha is tested to stop.
        if (closeAll)
        {
            if (!(dialogAlpha.material.color.a <= 0))
            {
                float z10 = dialogAlpha.material.color.a - 1*Time.deltaTime;
                Color color10 = dialogAlpha.material.color;
                color10.a = z10;
                dialogAlpha.material.color = color10;

                float y10 = guiNames.material.color.a - 1 * Time.deltaTime;
                Color color11 = guiNames.material.color;
                color11.a = y10;
                guiNames.material.color = color11;

                float doof10 = guiDialogText.material.color.a - 1 * Time.deltaTime;
                Color colorDoof10 = guiDialogText.material.color;
                colorDoof10.a = doof10;
                guiDialogText.material.color = colorDoof10;
            }
            else
            {
                // Code 0 lowers every bubble, including tapSwitch, when the bubble section runs
                // later in this same frame.
                talkOrExclam = 0;
                closeAll = false;
            }
        }
        
        // Reset after a conversation: clears the name, moves every Sela portrait to y 15 and
        // restores the mirrored layout, then returns to 0 so a new script's first step can start.
        if (whosTalking == 8)
        {
            guiNames.text = string.Empty;
            
            float x = 15;
            Vector3 position = selaHappy.localPosition;
            position.y = x;
            selaHappy.localPosition = position;

            float x1 = 15;
            Vector3 position1 = selaShock.localPosition;
            position1.y = x1;
            selaShock.localPosition = position1;

            float x2 = 15;
            Vector3 position2 = selaTroll.localPosition;
            position2.y = x2;
            selaTroll.localPosition = position2;

            float x3 =15;
            Vector3 position3 = selaYAAAR.localPosition;
            position3.y = x3;
            selaYAAAR.localPosition = position3;

            float x4 = -1;
            Vector3 scaleLoc = tr.localScale;
            scaleLoc.x = x4;
            tr.localScale = scaleLoc;

            float x6 = 0.292f;
            Vector3 pos0 = guiNames.transform.position;
            pos0.x = x6;
            guiNames.transform.position = pos0;

            whosTalking = 0;
        }

        // Botte and Bada share the mirrored layout (scale x -1, name at x 0.292); Sela uses scale
        // x 1 with the name at x 0.710.
        if (whosTalking == 1)
        {
            guiNames.text = "BOTTE";

            float x4 = -1;
            Vector3 scaleLoc = tr.localScale;
            scaleLoc.x = x4;
            tr.localScale = scaleLoc;

            float x6 = 0.292f;
            Vector3 pos0 = guiNames.transform.position;
            pos0.x = x6;
            guiNames.transform.position = pos0;

            whosTalking = 9;
        }
        else if (whosTalking == 2)
        {
            guiNames.text = "SELA";

            // Only the selected portrait goes to y 0 and the rest to y 15, and sela 0 puts all
            // four at 15; for example, sela 4 from step 2 of dialog 1 puts selaYAAAR at 0.
            if (sela == 0)
            {
                float x = 15;
                Vector3 position = selaHappy.localPosition;
                position.y = x;
                selaHappy.localPosition = position;

                float x1 = 15;
                Vector3 position1 = selaShock.localPosition;
                position1.y = x1;
                selaShock.localPosition = position1;

                float x2 = 15;
                Vector3 position2 = selaTroll.localPosition;
                position2.y = x2;
                selaTroll.localPosition = position2;

                float x3 = 15;
                Vector3 position3 = selaYAAAR.localPosition;
                position3.y = x3;
                selaYAAAR.localPosition = position3;
            }


            if (sela == 1)
            {
                float x = 0;
                Vector3 position = selaHappy.localPosition;
                position.y = x;
                selaHappy.localPosition = position;

                float x1 = 15;
                Vector3 position1 = selaShock.localPosition;
                position1.y = x1;
                selaShock.localPosition = position1;

                float x2 = 15;
                Vector3 position2 = selaTroll.localPosition;
                position2.y = x2;
                selaTroll.localPosition = position2;

                float x3 = 15;
                Vector3 position3 = selaYAAAR.localPosition;
                position3.y = x3;
                selaYAAAR.localPosition = position3;
            }
            else if (sela == 2)
            {
                float x = 15;
                Vector3 position = selaHappy.localPosition;
                position.y = x;
                selaHappy.localPosition = position;

                float x1 = 0;
                Vector3 position1 = selaShock.localPosition;
                position1.y = x1;
                selaShock.localPosition = position1;

                float x2 = 15;
                Vector3 position2 = selaTroll.localPosition;
                position2.y = x2;
                selaTroll.localPosition = position2;

                float x3 = 15;
                Vector3 position3 = selaYAAAR.localPosition;
                position3.y = x3;
                selaYAAAR.localPosition = position3;
            }
            else if (sela == 3)
            {
                float x = 15;
                Vector3 position = selaHappy.localPosition;
                position.y = x;
                selaHappy.localPosition = position;

                float x1 = 15;
                Vector3 position1 = selaShock.localPosition;
                position1.y = x1;
                selaShock.localPosition = position1;

                float x2 = 0;
                Vector3 position2 = selaTroll.localPosition;
                position2.y = x2;
                selaTroll.localPosition = position2;

                float x3 = 15;
                Vector3 position3 = selaYAAAR.localPosition;
                position3.y = x3;
                selaYAAAR.localPosition = position3;
            }
            else if (sela == 4)
            {
                float x = 15;
                Vector3 position = selaHappy.localPosition;
                position.y = x;
                selaHappy.localPosition = position;

                float x1 = 15;
                Vector3 position1 = selaShock.localPosition;
                position1.y = x1;
                selaShock.localPosition = position1;

                float x2 = 15;
                Vector3 position2 = selaTroll.localPosition;
                position2.y = x2;
                selaTroll.localPosition = position2;

                float x3 = 0;
                Vector3 position3 = selaYAAAR.localPosition;
                position3.y = x3;
                selaYAAAR.localPosition = position3;
            }

            float x4 = 1;
            Vector3 scaleLoc = tr.localScale;
            scaleLoc.x = x4;
            tr.localScale = scaleLoc;

            float x6 = 0.710f;
            Vector3 pos0 = guiNames.transform.position;
            pos0.x = x6;
            guiNames.transform.position = pos0;

            // Cleared so that a later whosTalking 2 with no new sela value raises no portrait.
            sela = 0;

            whosTalking = 9;
        }
        else if (whosTalking == 3)
        {
            guiNames.text = "BADA";

            float x4 = -1;
            Vector3 scaleLoc = tr.localScale;
            scaleLoc.x = x4;
            tr.localScale = scaleLoc;

            float x6 = 0.292f;
            Vector3 pos0 = guiNames.transform.position;
            pos0.x = x6;
            guiNames.transform.position = pos0;

            whosTalking = 9;
        }

        // Waits while closeAll is set; otherwise it snaps all three alphas to 0 and marks them for
        // the fade-in blocks below, which raise each by 1 alpha per second.
        if (fadeInAll)
        {
            if (!closeAll)
            {
                float z = 0;
                Color color = guiDialogText.material.color;
                color.a = z;
                guiDialogText.material.color = color;

                float y = 0;
                Color color1 = guiNames.material.color;
                color1.a = y;
                guiNames.material.color = color1;

                float z3 = 0;
                Color color4 = dialogAlpha.material.color;
                color4.a = z3;
                dialogAlpha.material.color = color4;

                guiTextIsOpaque = false;
                guinameIsOpaque = false;
                talkIsOpaque = false;

                fadeInAll = false;
            }
        }

        // Each fade-in is paused, not cancelled, while closeAll is set, and it resumes from the
        // current alpha once closing ends.
        if (!guiTextIsOpaque)
        {
            if (!closeAll)
            {
                if (!(guiDialogText.material.color.a >= 1))
                {
                    float z = guiDialogText.material.color.a + 1*Time.deltaTime;
                    Color color = guiDialogText.material.color;
                    color.a = z;
                    guiDialogText.material.color = color;
                }
                else
                {
                    guiTextIsOpaque = true;
                }
            }
        }

        if(!guinameIsOpaque)
        {
            if (!closeAll)
            {
                if (!(guiNames.material.color.a >= 1))
                {
                    float y = guiNames.material.color.a + 1 * Time.deltaTime;
                    Color color1 = guiNames.material.color;
                    color1.a = y;
                    guiNames.material.color = color1;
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
                    float z = dialogAlpha.material.color.a + 1*Time.deltaTime;
                    Color color = dialogAlpha.material.color;
                    color.a = z;
                    dialogAlpha.material.color = color;
                }
                else
                {
                    talkIsOpaque = true;
                }
            }
        }

        // Moves the chosen icon to y 0 and the others to y -190, then latches to 6 so positions
        // are written once per request; codes 1 to 4 leave tapSwitch where it is.
        if (talkOrExclam == 1) 
        {
            float x = 0;
            Vector3 position = talk.localPosition;
            position.y = x;
            talk.localPosition = position;

            float x1 = -190;
            Vector3 position1 = bigExclam.localPosition;
            position1.y = x1;
            bigExclam.localPosition = position1;

            float x2 = -190;
            Vector3 position2 = exclam.localPosition;
            position2.y = x2;
            exclam.localPosition = position2;

            float x3 = -190;
            Vector3 position3 = think.localPosition;
            position3.y = x3;
            think.localPosition = position3;

            talkOrExclam = 6;
        }
        else if (talkOrExclam == 2) 
        {
            float x = -190;
            Vector3 position = talk.localPosition;
            position.y = x;
            talk.localPosition = position;

            float x1 = 0;
            Vector3 position1 = bigExclam.localPosition;
            position1.y = x1;
            bigExclam.localPosition = position1;

            float x2 = -190;
            Vector3 position2 = exclam.localPosition;
            position2.y = x2;
            exclam.localPosition = position2;

            float x3 = -190;
            Vector3 position3 = think.localPosition;
            position3.y = x3;
            think.localPosition = position3;

            talkOrExclam = 6;
        }
        else if (talkOrExclam == 3)
        {
            float x = -190;
            Vector3 position = talk.localPosition;
            position.y = x;
            talk.localPosition = position;

            float x1 = -190;
            Vector3 position1 = bigExclam.localPosition;
            position1.y = x1;
            bigExclam.localPosition = position1;

            float x2 = 0;
            Vector3 position2 = exclam.localPosition;
            position2.y = x2;
            exclam.localPosition = position2;

            float x3 = -190;
            Vector3 position3 = think.localPosition;
            position3.y = x3;
            think.localPosition = position3;

            talkOrExclam = 6;
        }
        else if (talkOrExclam == 4)
        {
            float x = -190;
            Vector3 position = talk.localPosition;
            position.y = x;
            talk.localPosition = position;

            float x1 = -190;
            Vector3 position1 = bigExclam.localPosition;
            position1.y = x1;
            bigExclam.localPosition = position1;

            float x2 = -190;
            Vector3 position2 = exclam.localPosition;
            position2.y = x2;
            exclam.localPosition = position2;

            float x3 = 0;
            Vector3 position3 = think.localPosition;
            position3.y = x3;
            think.localPosition = position3;

            talkOrExclam = 6;
        }
        else if (talkOrExclam == 5) 
        {
            bottetar.Play("BotteIn");
            float x = -190;
            Vector3 position = talk.localPosition;
            position.y = x;
            talk.localPosition = position;

            float x1 = -190;
            Vector3 position1 = bigExclam.localPosition;
            position1.y = x1;
            bigExclam.localPosition = position1;

            float x2 = -190;
            Vector3 position2 = exclam.localPosition;
            position2.y = x2;
            exclam.localPosition = position2;

            float x3 = 0;
            Vector3 position3 = tapSwitch.localPosition;
            position3.y = x3;
            tapSwitch.localPosition = position3;

            float x4 = -190;
            Vector3 position4 = think.localPosition;
            position4.y = x4;
            think.localPosition = position4;

            // Code 5 also sets the box alpha to 0, unlike the other bubble codes.
            float z5 = 0;
            Color color5 = dialogAlpha.material.color;
            color5.a = z5;
            dialogAlpha.material.color = color5;

            talkOrExclam = 6;
        }
        else if (talkOrExclam == 0)
        {
            float x = -190;
            Vector3 position = talk.localPosition;
            position.y = x;
            talk.localPosition = position;

            float x1 = -190;
            Vector3 position1 = bigExclam.localPosition;
            position1.y = x1;
            bigExclam.localPosition = position1;

            float x2 = -190;
            Vector3 position2 = exclam.localPosition;
            position2.y = x2;
            exclam.localPosition = position2;

            float x3 = -190;
            Vector3 position3 = think.localPosition;
            position3.y = x3;
            think.localPosition = position3;

            float x5 = -190;
            Vector3 position5 = tapSwitch.localPosition;
            position5.y = x5;
            tapSwitch.localPosition = position5;

            talkOrExclam = 6;
        }


        // Input is read only between steps: not while a press waits for its step, and not before
        // waitASec, which step 0 sets one second ahead and each advance 0.2 seconds ahead.
        if (whichDialog != 0)
        {
            if (!hasClicked)
            {
                if (Time.time > waitASec)
                {
                    // Skip: releasing ELight ends the conversation at once with the same cleanup
                    // as the last step, reporting whichDialog before clearing it.
                    if (Input.GetButtonUp("ELight"))
                    {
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
                    }
                    else if (Input.GetButtonDown("SlowHalf"))
                    {

                        // The click sound does not restart while the audio source is still
                        // playing.
                        if (!audio.isPlaying)
                        {
                            audio.clip = next;
                            audio.Play();
                        }

                        waitASec = Time.time + 0.2f;

                        // Text, box and name drop to alpha 0 so the next step's fadeInAll brings
                        // them back, and hasClicked lets the script section below take this press
                        // in the same frame.
                        dialogIndex++;

                        float z3 = 0;
                        Color color4 = guiDialogText.material.color;
                        color4.a = z3;
                        guiDialogText.material.color = color4;

                        float z5 = 0;
                        Color color5 = dialogAlpha.material.color;
                        color5.a = z5;
                        dialogAlpha.material.color = color5;

                        float y = 0;
                        Color color1 = guiNames.material.color;
                        color1.a = y;
                        guiNames.material.color = color1;

                        hasClicked = true;
                    }
                }
            }
        }

        // Dialog 1: step 0 runs once, because it needs whosTalking 0 and the speaker handler turns
        // the 2 set here into 9; steps 1 and 2 each need a new press, and step 3 closes.
        if (whichDialog == 1)
        {
            if (dialogIndex == 0)
            {
                if (whosTalking == 0)
                {
                    if (!pausable.inDialog)
                    {
                        pausable.inDialog = true;
                    }
                    // Ignores advance and skip input for one second after opening.
                    waitASec = Time.time + 1.0f;

                    selavatar.Play("SelaIn");
                    bottetar.Play("BotteIn");

                    sela = 1;
                    guiDialogText.text = "\nI can smell the coins...";
                    whosTalking = 2;
                }
            }
            else if (dialogIndex == 1 && hasClicked == true)
            {
                // Example: a SlowHalf press at step 0 makes dialogIndex 1 and hasClicked true, so
                // this branch sets Botte as speaker, the talk bubble and a fade-in, which the
                // earlier handlers apply on the next frame.
                fadeInAll = true;
                talkOrExclam = 1;
                whosTalking = 1;
                guiDialogText.text = "\nBut we still have no sign of Alien nests...";
                hasClicked = false;
            }
            else if (dialogIndex == 2 && hasClicked == true)
            {
                fadeInAll = true;
                sela = 4;
                whosTalking = 2;
                guiDialogText.text = "\nSHUDDUP AND KEEP SEARCHIN'!!";
                talkOrExclam = 2;
                hasClicked = false;
            }
            else if (dialogIndex == 3 && hasClicked == true)
            {
                // Reached on the third press; it does the same cleanup as the skip branch but
                // reports 1 directly.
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

        // Dialog 2 uses the same step pattern, guards and cleanup as dialog 1.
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

                    waitASec = Time.time + 1.0f;

                    selavatar.Play("SelaIn");
                    bottetar.Play("BotteIn");

                    sela = 3;
                    guiDialogText.text = "\nSee? Big Alien! Sooooooo...?";
                    whosTalking = 2;
                }
            }
            else if (dialogIndex == 1 && hasClicked == true)
            {
                fadeInAll = true;
                talkOrExclam = 1;
                whosTalking = 1;
                guiDialogText.text = "\nSo let's start a band,\nand I'd be the drummer!";
                hasClicked = false;
            }
            else if (dialogIndex == 2 && hasClicked == true)
            {
                // Step 2 sets no bubble code, so the talk bubble raised in step 1 stays up.
                fadeInAll = true;
                sela = 4;
                whosTalking = 2;
                guiDialogText.text = "\nEXACTLY!! WAIT NAAAAAH!!\nALIENS BE NEARBY!! MONEY TIME!!";
                hasClicked = false;
            }
            else if (dialogIndex == 3 && hasClicked == true)
            {
                // Final step: reports 2 to the level manager and resets speaker, step and pause
                // state so a later conversation can start.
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
