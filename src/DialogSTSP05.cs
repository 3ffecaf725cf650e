/*
 * Runs a two-character dialog overlay and short hurt warnings as a per-frame state machine inside
 * Update. Integer and bool fields act as one-shot commands: Update applies a command value, then
 * parks the field in an idle value (hurt 9 then 0, talkOrExclam 6, whosTalking 9 or 0) so it runs
 * only once. Fades move material alpha by Time.deltaTime, about one full step per second. A dialog
 * advances when a button press raises dialogIndex and sets hasClicked; the script block for the
 * current whichDialog consumes it. Ending a dialog writes levelManager.dialogEnd and clears
 * pausable.inDialog.
 */
using System;
using UnityEngine;


[Serializable]
public class DialogSTSP05 : MonoBehaviour
{
	/// <summary>
	/// Receives the number of the dialog that just finished through dialogEnd.
	/// </summary>
	public Level05Waves levelManager;

    /// <summary>
    /// 0 means no dialog; 1 and 2 select the two scripts handled at the end of Update.
    /// </summary>
    public int whichDialog;

    /// <summary>
    /// Icon command: 0 hides every icon, 1 talk, 2 bigExclam, 3 exclam, 4 think, 5 tapSwitch;
    /// Update sets it to 6 once applied.
    /// </summary>
    public int talkOrExclam;

    public GUIText guiDialogText;

    public GUIText guiNames;

    /// <summary>
    /// Hurt command: 1 to 4 and 6 show a warning, 9 waits for waitASec to pass, 0 is idle.
    /// </summary>
    public int hurt;

    /// <summary>
    /// One-shot request to drop the text, name and bubble to transparent and fade them back in.
    /// </summary>
    public bool fadeInAll;

    /// <summary>
    /// The bubble's opacity is the alpha of this renderer's material; closeAll only checks this
    /// alpha to decide when the fade-out is done.
    /// </summary>
    public Renderer dialogAlpha;

    public Transform skullCursor;

    public Transform bigExclam;

    public Transform exclam;

    public Transform talk;

    public Transform tapSwitch;

    public Transform think;

    /// <summary>
    /// Sela expression for the next whosTalking == 2 pass: 0 none, 1 happy, 2 shock, 3 troll, 4
    /// YAAAR; reset to 0 after use.
    /// </summary>
    private int sela;

    public Transform selaHappy;

    public Transform selaShock;

    public Transform selaTroll;

    public Transform selaYAAAR;

    public Animation selavatar;

    public Animation bottetar;

    public AudioClip next;

    /// <summary>
    /// While true, everything fades out and the fade-in blocks are held off; when done,
    /// talkOrExclam is set to 0 to hide the icons.
    /// </summary>
    public bool closeAll;

    public scriptPause pausable;

    /// <summary>
    /// False means the matching element is still fading in.
    /// </summary>
    private bool talkIsOpaque = true;

    private bool guinameIsOpaque = true;

    private bool guiTextIsOpaque = true;

    /// <summary>
    /// Speaker command: 1 Botte, 2 Sela, 8 clears the speaker and returns to 0; 9 means applied. 0
    /// is also the state a script's opening step waits for.
    /// </summary>
    private int whosTalking;

    /// <summary>
    /// Current step of the active script, raised by the advance button.
    /// </summary>
    private int dialogIndex;

    /// <summary>
    /// Set by an advance press and cleared by the script step that uses it, so each press runs one
    /// step and input is ignored in between.
    /// </summary>
    private bool hasClicked;

    private Transform tr;

    /// <summary>
    /// Time.time after which a hurt warning closes or dialog input is accepted again.
    /// </summary>
    private float waitASec;

    /// <summary>
    /// Color is a struct, so the copy is changed and written back; the three helpers below use the
    /// same read-modify-write for Vector3.
    /// </summary>
    private static void SetAlpha(Material material, float alpha)
    {
        Color color = material.color;
        color.a = alpha;
        material.color = color;
    }

    private static void SetLocalY(Transform target, float y)
    {
        Vector3 position = target.localPosition;
        position.y = y;
        target.localPosition = position;
    }

    private static void SetScaleX(Transform target, float x)
    {
        Vector3 scale = target.localScale;
        scale.x = x;
        target.localScale = scale;
    }

    private static void SetPositionX(Transform target, float x)
    {
        Vector3 position = target.position;
        position.x = x;
        target.position = position;
    }

    public virtual void  Awake()
    {
        // Cached so the speaker blocks can mirror the overlay through scale x.
        tr = transform;
    }

    /// <summary>
    /// The order of the blocks matters: an input press and the script step it triggers run in the
    /// same frame, and the speaker, fade and icon commands that step sets are applied on the next
    /// frame.
    /// </summary>
    public virtual void  Update()
    {
        // Each warning shows the exclam icon and slides Botte in, sets the bubble and name to full
        // alpha with the message as the name text, and starts a timer. For example, hurt 2 at time
        // 10 sets waitASec to 12 and parks hurt at 9.
        if (hurt == 1)
        {
            talkOrExclam = 3;
            bottetar.Play("BotteIn");
            SetAlpha(dialogAlpha.material, 1);
            SetAlpha(guiNames.material, 1);
            guiNames.text = "OW!";
            waitASec = Time.time + 2;
            hurt = 9;
        }
        else
            if (hurt == 2)
            {
                talkOrExclam = 3;
                bottetar.Play("BotteIn");
                SetAlpha(dialogAlpha.material, 1);
                SetAlpha(guiNames.material, 1);
                guiNames.text = "OUCH!!\n2 LIVES LEFT!";
                waitASec = Time.time + 2;
                hurt = 9;
            }
            else
                if (hurt == 3)
                {
                    talkOrExclam = 3;
                    bottetar.Play("BotteIn");
                    talkIsOpaque = true;
                    SetAlpha(dialogAlpha.material, 1);
                    SetAlpha(guiNames.material, 1);
                    guiNames.text = "DANGER!!\n1 LIFE LEFT!";
                    waitASec = Time.time + 2;
                    hurt = 9;
                }
                else
                    if (hurt == 4)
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
                    else
                        if (hurt == 6)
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
                        else
                            if (hurt == 9 && Time.time > waitASec)
                            {
                                waitASec = 0;
                                bottetar.Play("BotteOut");
                                closeAll = true;
                                hurt = 0;
                            }
        // Alpha drops by deltaTime each frame, so a fully opaque bubble takes about one second to
        // vanish.
        if (closeAll == true)
            if (dialogAlpha.material.color.a > 0)
            {
                SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1 * Time.deltaTime);
                SetAlpha(guiNames.material, guiNames.material.color.a - 1 * Time.deltaTime);
                SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1 * Time.deltaTime);
            }
            else
            {
                talkOrExclam = 0;
                closeAll = false;
            }
        // Clears the name, hides all four Sela faces at y 15, mirrors the overlay to Botte's side,
        // and returns to 0 so a new dialog can open.
        if (whosTalking == 8)
        {
            guiNames.text = string.Empty;
            SetLocalY(selaHappy, 15);
            SetLocalY(selaShock, 15);
            SetLocalY(selaTroll, 15);
            SetLocalY(selaYAAAR, 15);
            SetScaleX(tr, - 1);
            SetPositionX(guiNames.transform, 0.292f);
            whosTalking = 0;
        }
        else
            if (whosTalking == 1)
            {
                guiNames.text = "BOTTE";
                SetScaleX(tr, - 1);
                SetPositionX(guiNames.transform, 0.292f);
                whosTalking = 9;
            }
            else
                if (whosTalking == 2)
                {
                    guiNames.text = "SELA";
                    if (sela == 0)
                    {
                        SetLocalY(selaHappy, 15);
                        SetLocalY(selaShock, 15);
                        SetLocalY(selaTroll, 15);
                        SetLocalY(selaYAAAR, 15);
                    }
                    else
                        if (sela == 1)
                        {
                            SetLocalY(selaHappy, 0);
                            SetLocalY(selaShock, 15);
                            SetLocalY(selaTroll, 15);
                            SetLocalY(selaYAAAR, 15);
                        }
                        else
                            if (sela == 2)
                            {
                                SetLocalY(selaHappy, 15);
                                SetLocalY(selaShock, 0);
                                SetLocalY(selaTroll, 15);
                                SetLocalY(selaYAAAR, 15);
                            }
                            else
                                if (sela == 3)
                                {
                                    SetLocalY(selaHappy, 15);
                                    SetLocalY(selaShock, 15);
                                    SetLocalY(selaTroll, 0);
                                    SetLocalY(selaYAAAR, 15);
                                }
                                else
                                    if (sela == 4)
                                    {
                                        SetLocalY(selaHappy, 15);
                                        SetLocalY(selaShock, 15);
                                        SetLocalY(selaTroll, 15);
                                        SetLocalY(selaYAAAR, 0);
                                    }
                    SetScaleX(tr, 1);
                    SetPositionX(guiNames.transform, 0.71f);
                    sela = 0;
                    whosTalking = 9;
                }
        // Waits until any close has finished, then zeroes the three alphas and flags them so the
        // blocks below raise them again.
        if (fadeInAll == true && !closeAll)
        {
            SetAlpha(guiDialogText.material, 0);
            SetAlpha(guiNames.material, 0);
            SetAlpha(dialogAlpha.material, 0);
            guiTextIsOpaque = false;
            guinameIsOpaque = false;
            talkIsOpaque = false;
            fadeInAll = false;
        }
        // Each fade-in adds deltaTime until alpha reaches 1, so the last step can land slightly
        // above 1, e.g. 0.99 + 0.02 = 1.01.
        if (!guiTextIsOpaque && !closeAll)
            if (guiDialogText.material.color.a < 1)
                SetAlpha(guiDialogText.material, guiDialogText.material.color.a + 1 * Time.deltaTime);
            else
                guiTextIsOpaque = true;
        if (!guinameIsOpaque && !closeAll)
            if (guiNames.material.color.a < 1)
                SetAlpha(guiNames.material, guiNames.material.color.a + 1 * Time.deltaTime);
            else
                guinameIsOpaque = true;
        if (!talkIsOpaque && !closeAll)
            if (dialogAlpha.material.color.a < 1)
                SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
            else
                talkIsOpaque = true;
        // An icon shows at local y 0 and hides at -190. Values 1 to 4 do not move tapSwitch; only
        // 5 shows it and 0 hides it.
        if (talkOrExclam == 1)
        {
            SetLocalY(talk, 0);
            SetLocalY(bigExclam, -190);
            SetLocalY(exclam, -190);
            SetLocalY(think, -190);
            talkOrExclam = 6;
        }
        else
            if (talkOrExclam == 2)
            {
                SetLocalY(talk, -190);
                SetLocalY(bigExclam, 0);
                SetLocalY(exclam, -190);
                SetLocalY(think, -190);
                talkOrExclam = 6;
            }
            else
                if (talkOrExclam == 3)
                {
                    SetLocalY(talk, -190);
                    SetLocalY(bigExclam, -190);
                    SetLocalY(exclam, 0);
                    SetLocalY(think, -190);
                    talkOrExclam = 6;
                }
                else
                    if (talkOrExclam == 4)
                    {
                        SetLocalY(talk, -190);
                        SetLocalY(bigExclam, -190);
                        SetLocalY(exclam, -190);
                        SetLocalY(think, 0);
                        talkOrExclam = 6;
                    }
                    else
                        if (talkOrExclam == 5)
                        {
                            // Also slides Botte in and clears the bubble alpha so only the
                            // tapSwitch prompt is seen.
                            bottetar.Play("BotteIn");
                            SetLocalY(talk, -190);
                            SetLocalY(bigExclam, -190);
                            SetLocalY(exclam, -190);
                            SetLocalY(tapSwitch, 0);
                            SetLocalY(think, -190);
                            SetAlpha(dialogAlpha.material, 0);
                            talkOrExclam = 6;
                        }
                        else
                            if (talkOrExclam == 0)
                            {
                                SetLocalY(talk, -190);
                                SetLocalY(bigExclam, -190);
                                SetLocalY(exclam, -190);
                                SetLocalY(think, -190);
                                SetLocalY(tapSwitch, -190);
                                talkOrExclam = 6;
                            }
        // Input counts only during a dialog, with no step pending and after waitASec.
        if (whichDialog != 0 && !hasClicked == true && Time.time > waitASec)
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
            else
                if (Input.GetButtonDown("SlowHalf"))
                {
                    if (!audio.isPlaying)
                    {
                        audio.clip = next;
                        audio.Play();
                    }
                    waitASec = Time.time + 0.2f;
                    dialogIndex++;
                    SetAlpha(guiDialogText.material, 0);
                    SetAlpha(dialogAlpha.material, 0);
                    SetAlpha(guiNames.material, 0);
                    hasClicked = true;
                }
        // Example: with whichDialog 1 at time 5, the opening sets waitASec to 6. A SlowHalf press
        // at time 7 makes dialogIndex 1, and step 1 below runs in the same frame.
        if (whichDialog == 1)
            if (dialogIndex == 0)
            {
                // Needs whosTalking 0, and the opening sets it to 1, so it runs once per dialog.
                // The one-second wait stops the first line from being skipped at once.
                if (whosTalking == 0)
                {
                    if (!pausable.inDialog)
                    pausable.inDialog = true;
                    waitASec = Time.time + 1;
                    selavatar.Play("SelaIn");
                    bottetar.Play("BotteIn");
                    guiDialogText.text = "\nRobotic intelligence is pointless.\nLife is cruel, illogical, irrational.";
                    whosTalking = 1;
                }
            }
            else
                if (dialogIndex == 1 && hasClicked == true)
                {
                    // Each middle step sets the text, speaker and icon, and requests a fade-in;
                    // clearing hasClicked reopens input.
                    fadeInAll = true;
                    sela = 4;
                    whosTalking = 2;
                    guiDialogText.text = "\nYarr wotever, ya pink chinned\nspace crybaby! With my bright idea\nof making aliens attack us...";
                    talkOrExclam = 2;
                    hasClicked = false;
                }
                else
                    if (dialogIndex == 2 && hasClicked == true)
                    {
                        fadeInAll = true;
                        sela = 1;
                        whosTalking = 2;
                        guiDialogText.text = "\n...stupid humans think they're\ninvading Earth! Now they're payin' us\nto shoot 'em up!! HAHAHAHA!!";
                        talkOrExclam = 2;
                        hasClicked = false;
                    }
                    else
                        if (dialogIndex == 3 && hasClicked == true)
                        {
                            fadeInAll = true;
                            talkOrExclam = 1;
                            whosTalking = 1;
                            guiDialogText.text = "\nMy conscience and my powerful\nintelligence fuel the infinite sorrow\ndue to listening to you every day.";
                            hasClicked = false;
                        }
                        else
                            if (dialogIndex == 4 && hasClicked == true)
                            {
                                fadeInAll = true;
                                sela = 1;
                                whosTalking = 2;
                                guiDialogText.text = "\nYer me crew! Yer chore is to pilot me\nspace ship to be pleasin' me! Now shuddup\nand scavenge me more booty!!";
                                talkOrExclam = 2;
                                hasClicked = false;
                            }
                            else
                                if (dialogIndex == 5 && hasClicked == true)
                                {
                                    // Last step: both avatars slide out, state returns to its
                                    // starting values through whosTalking 8 and closeAll, and the
                                    // level manager is told dialog 1 ended.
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
        // Shorter script: Sela opens in her happy face, Botte replies at step 1, and step 2 ends
        // it with dialogEnd 2.
        if (whichDialog == 2)
            if (dialogIndex == 0)
            {
                if (whosTalking == 0)
                {
                    if (!pausable.inDialog)
                    pausable.inDialog = true;
                    waitASec = Time.time + 1;
                    selavatar.Play("SelaIn");
                    bottetar.Play("BotteIn");
                    guiDialogText.text = "\nANNNNNNND IIIIITTTTSSSSS\nSHOPPIIIIN' TIIIIIMMMMEE!!!";
                    sela = 1;
                    whosTalking = 2;
                }
            }
            else
                if (dialogIndex == 1 && hasClicked == true)
                {
                    fadeInAll = true;
                    talkOrExclam = 1;
                    whosTalking = 1;
                    guiDialogText.text = "\nIf you need me, I'll be playing\nmy retro video games.";
                    hasClicked = false;
                }
                else
                    if (dialogIndex == 2 && hasClicked == true)
                    {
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

    public virtual void  Main()
    {
    }

}
