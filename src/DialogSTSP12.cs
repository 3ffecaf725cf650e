/*
 * Runs a level's in-game dialog box. Each frame Update reads integer codes from its fields and
 * uses them to place panels, speaker names, Sela heads and avatars, and to fade the box and texts
 * in or out. Other code starts a script by setting whichDialog (1 to 3) or shows a damage warning
 * by setting hurt. A script advances through dialogIndex as the player presses SlowHalf, and
 * ELight skips it. Update handles the codes in a fixed order (hurt, closing fade, speaker,
 * fade-in, panel, input, script), so a value set by a script step usually takes effect on the next
 * frame.
 */
using UnityEngine;

[System.Serializable]
public class DialogSTSP12 : MonoBehaviour
{
    //level controller object
    public Level12Waves levelManager;
    
    /// <summary>
    /// Selects the script that Update runs. 0 means no dialog and 1 to 3 pick the blocks at the
    /// bottom of Update; the value goes back to 0 when a script finishes or is skipped.
    /// </summary>
    public int whichDialog;
    
    //1 = talk, 2 = exclam
    private bool  talkIsOpaque = true;
    private bool  guinameIsOpaque = true;
    private bool  guiTextIsOpaque = true;
    /// <summary>
    /// Panel code, applied once and then set to 6: 1 shows talk, 2 bigExclam, 3 exclam, 4 think, 5
    /// tapSwitch with the Botte avatar, and 0 hides them all.
    /// </summary>
    public int talkOrExclam;
    
    //reference to the dialog text
    public GUIText guiDialogText;
    public GUIText guiNames;
    /// <summary>
    /// Damage warning request. Codes 1, 2, 3, 4 and 6 each show a message over the Botte avatar, 9
    /// keeps it on screen until waitASec passes, and 0 is idle.
    /// </summary>
    public int hurt;
    
    //Fade in All == show all dialog assets
    public bool  fadeInAll = false;
    
    //reference to the two assets to fade in
    public Renderer dialogAlpha;

    //skull pointer guy
    public Transform skullCursor;
    
    //items that panel out of dialog container
    public Transform bigExclam;
    public Transform exclam;
    public Transform talk;
    public Transform tapSwitch;
    public Transform think;
    
    //identity of who's talking
    //0 = nobody, 1 = bottet, 2 = sela, 3 = badabop
    private int whosTalking;
    
    /// <summary>
    /// Step within the current script. Each SlowHalf press adds 1, and it returns to 0 when a
    /// script ends.
    /// </summary>
    private int dialogIndex;
    
    /// <summary>
    /// Chooses the head that the next SELA turn shows: 0 none, 1 selaHappy, 2 selaShock, 3
    /// selaTroll, 4 selaYAAAR. It survives other speakers' turns and is reset to 0 only when a SELA
    /// turn uses it.
    /// </summary>
    private int sela;
    
    
    //If click occurred between dialogs
    private bool hasClicked = false;
    
    
    /// <summary>
    /// Cached in Awake. Its x scale is set to -1 or 1 to mirror the dialog box for the speaker.
    /// </summary>
    private Transform tr;
    
    /// <summary>
    /// Shared timer in Time.time seconds. It holds a hurt message on screen and also blocks dialog
    /// input until it passes, so a 2 to 6 second warning also delays clicks.
    /// </summary>
    private float waitASec = 0;
    

    //sela heads
    public Transform selaHappy;
    public Transform selaShock;
    public Transform selaTroll;
    public Transform selaYAAAR;
    
    //sela gui avatar
    public Animation selavatar;
    //BOTTET GUI avatar
    public Animation bottetar;
    //Badabop GUI avatar
    public Animation bunnytar;
    
    
    //next dialog sound 
    public AudioClip next;
    
    //if just have to close the whole thing up
    public bool closeAll = false;
    
    /// <summary>
    /// Its inDialog flag is set when a script opens and cleared when the script ends or is skipped.
    /// </summary>
    public scriptPause pausable;
    
    /// <summary>
    /// Color is a struct, so the alpha is changed on a copy that is then written back; assigning to
    /// mat.color.a directly would not compile. The three helpers below use the same pattern for
    /// Vector3.
    /// </summary>
    private static void SetAlpha(Material mat, float alpha){
        Color c = mat.color;
        c.a = alpha;
        mat.color = c;
    }
    
    private static void SetLocalY(Transform t, float y){
        Vector3 p = t.localPosition;
        p.y = y;
        t.localPosition = p;
    }
    
    private static void SetScaleX(Transform t, float x){
        Vector3 s = t.localScale;
        s.x = x;
        t.localScale = s;
    }
    
    /// <summary>
    /// Uses the world position, unlike SetLocalY. For the legacy GUIText name label this x is in
    /// viewport units, which is why the code uses 0.292 on the left and 0.71 on the right.
    /// </summary>
    private static void SetPositionX(Transform t, float x){
        Vector3 p = t.position;
        p.x = x;
        t.position = p;
    }
    
	// Use this for initialization
	
    public void  Awake (){
        //get dialog's transform
        tr = transform;
    }
    
    public void  Update (){
        
        // Each hurt code switches to the exclam panel, brings in the Botte avatar, makes the box
        // and name label fully opaque at once, and puts the message in the name label. It then
        // parks in 9. For example, hurt = 4 at Time.time 10 shows "OUT OF JUICE!!" until 13.
        if(hurt == 1){
            talkOrExclam = 3;
            bottetar.Play("BotteIn");
            //for the transparent of dialog dialog combinations
                SetAlpha(dialogAlpha.material, 1);
                SetAlpha(guiNames.material, 1);
                guiNames.text = "OW!";
                waitASec = Time.time + 2;
                hurt = 9;
        }else if(hurt == 2){
            talkOrExclam = 3;
            bottetar.Play("BotteIn");
            //for the transparent of dialog dialog combinations
                SetAlpha(dialogAlpha.material, 1);
                SetAlpha(guiNames.material, 1);
                guiNames.text = "OUCH!!\n2 LIVES LEFT!";
                waitASec = Time.time + 2;
                hurt = 9;
        }else if(hurt == 3){
            talkOrExclam = 3;
            bottetar.Play("BotteIn");
            talkIsOpaque = true;
            //for the transparent of dialog dialog combinations
                SetAlpha(dialogAlpha.material, 1);
                SetAlpha(guiNames.material, 1);
                guiNames.text = "DANGER!!\n1 LIFE LEFT!";
                waitASec = Time.time + 2;
                hurt = 9;
        }else if(hurt == 4){
            talkOrExclam = 3;
            bottetar.Play("BotteIn");
            talkIsOpaque = true;
            //for the transparent of dialog dialog combinations
                SetAlpha(dialogAlpha.material, 1);
                SetAlpha(guiNames.material, 1);
                guiNames.text = "OUT OF JUICE!!";
                waitASec = Time.time + 3;
                hurt = 9;
        }else if(hurt == 6){
            talkOrExclam = 3;
            bottetar.Play("BotteIn");
            talkIsOpaque = true;
            //for the transparent of dialog dialog combinations
                SetAlpha(dialogAlpha.material, 1);
                SetAlpha(guiNames.material, 1);
                guiNames.text = "USE THE\nLIGHTNING CANON!";
                waitASec = Time.time + 6;
                hurt = 9;
        }else if(hurt == 9 && Time.time > waitASec){
            waitASec = 0;
            bottetar.Play("BotteOut");
            closeAll = true;
            hurt = 0;
        }
        
        
        
        
        // The closing fade lowers all three alphas by 1 per second of deltaTime, so from full
        // opacity it takes about one second. It ends when the box alpha is 0 or below, and then
        // talkOrExclam 0 hides every panel. While it runs, the fade-in blocks below are skipped.
        if(closeAll == true){
            //if not transparent
            if(dialogAlpha.material.color.a > 0){
                //start transparent fade out for text and dialog in order to go to next level.
                SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a - 1 * Time.deltaTime);
                    SetAlpha(guiNames.material, guiNames.material.color.a - 1 * Time.deltaTime);
                        SetAlpha(guiDialogText.material, guiDialogText.material.color.a - 1 * Time.deltaTime);
                
                
                
            }else{
                talkOrExclam = 0;
                closeAll = false;
            }
            
            
        }
        
        // Speaker codes 1, 2 and 3 lay out a speaker once and then become 9. The script openers
        // wait for 0, so 9 keeps them from running again. Code 8 is the reset used when a script
        // ends: it hides every Sela head and restores the mirrored layout before returning to 0.
        if(whosTalking == 8){
            guiNames.text = "";
                SetLocalY(selaHappy, 15);
                    SetLocalY(selaShock, 15);
                        SetLocalY(selaTroll, 15);
                            SetLocalY(selaYAAAR, 15);
                            SetScaleX(tr, -1);
                    SetPositionX(guiNames.transform, .292f);
            whosTalking = 0;
        }else if(whosTalking == 1){
            guiNames.text = "BOTTE";
            
                // Botte and Bada use the mirrored box (x scale -1) with the name on the left. Sela
                // uses x scale 1 with the name on the right.
                SetScaleX(tr, -1);
                    SetPositionX(guiNames.transform, .292f);
            
            
            whosTalking = 9;
        }else if(whosTalking == 2){
            guiNames.text = "SELA";
       
            // sela lowers exactly one head to local y 0 and puts the rest at 15. For example, sela
            // = 3 puts selaTroll at 0 and the other three at 15. Any other value leaves the heads
            // where they are.
            if(sela == 0){
                SetLocalY(selaHappy, 15);
                    SetLocalY(selaShock, 15);
                        SetLocalY(selaTroll, 15);
                            SetLocalY(selaYAAAR, 15);
            }else if(sela == 1){
                 SetLocalY(selaHappy, 0);
                    SetLocalY(selaShock, 15);
                        SetLocalY(selaTroll, 15);
                            SetLocalY(selaYAAAR, 15);
            }else if(sela == 2){
                SetLocalY(selaHappy, 15);
                    SetLocalY(selaShock, 0);
                        SetLocalY(selaTroll, 15);
                            SetLocalY(selaYAAAR, 15);
            }else if(sela == 3){
                SetLocalY(selaHappy, 15);
                    SetLocalY(selaShock, 15);
                        SetLocalY(selaTroll, 0);
                            SetLocalY(selaYAAAR, 15);
            }else if(sela == 4){
                SetLocalY(selaHappy, 15);
                    SetLocalY(selaShock, 15);
                        SetLocalY(selaTroll, 15);
                            SetLocalY(selaYAAAR, 0);
            }
            
                SetScaleX(tr, 1);
                    SetPositionX(guiNames.transform, .71f);
            // Resets the choice so the next SELA turn shows no head unless a step sets sela again.
            sela = 0;
            whosTalking = 9;
        }else if(whosTalking == 3){
            guiNames.text = "BADA";
       
       
                SetScaleX(tr, -1);
                  SetPositionX(guiNames.transform, .292f);
            
            
            whosTalking = 9;
        }
        
        // fadeInAll blanks every element at once and clears the three opaque flags, so the blocks
        // below raise each alpha back to 1. It waits while closeAll is set so the two fades do not
        // work against each other.
        if(fadeInAll == true && closeAll == false){
            //go transparent
            SetAlpha(guiDialogText.material, 0);
                SetAlpha(guiNames.material, 0);
                    SetAlpha(dialogAlpha.material, 0);
            //reset bools'
            guiTextIsOpaque = false;
            guinameIsOpaque = false;
            talkIsOpaque = false;
            fadeInAll = false;
        }
        
        
       
        // Adds 1 per second. At 60 frames a second each frame adds about 0.017, so a full fade-in
        // takes about one second; the flag then stops the block.
        if(guiTextIsOpaque == false && closeAll == false){
            if(guiDialogText.material.color.a < 1){
                SetAlpha(guiDialogText.material, guiDialogText.material.color.a +  1 * Time.deltaTime);    
            }else{
                guiTextIsOpaque = true;
            }
            
                   
                
        }
        
        
        if(guinameIsOpaque == false  && closeAll == false){
            if(guiNames.material.color.a < 1){
                SetAlpha(guiNames.material, guiNames.material.color.a +  1 * Time.deltaTime);
            }else{
                guinameIsOpaque = true;
            }
                         
                }
        //talk dialog fade in
        if(talkIsOpaque == false && closeAll == false){
            if(dialogAlpha.material.color.a < 1){
                SetAlpha(dialogAlpha.material, dialogAlpha.material.color.a + 1 * Time.deltaTime);
            }else{
                talkIsOpaque = true;    
            }
            
            
        }
        
        // Only codes 5 and 0 move tapSwitch, so codes 1 to 4 leave it where it was.
        if(talkOrExclam == 1){
            SetLocalY(talk, 0);
                SetLocalY(bigExclam, -190);
                    SetLocalY(exclam, -190);
                     SetLocalY(think, -190);
            talkOrExclam = 6;
        }else if(talkOrExclam == 2){
            SetLocalY(talk, -190);
                SetLocalY(bigExclam, 0);
                    SetLocalY(exclam, -190);
                     SetLocalY(think, -190);
            talkOrExclam = 6;
        }else if(talkOrExclam == 3){
            SetLocalY(talk, -190);
                SetLocalY(bigExclam, -190);
                    SetLocalY(exclam, 0);
                     SetLocalY(think, -190);
            talkOrExclam = 6;
        }else if(talkOrExclam == 4){
            SetLocalY(talk, -190);
                SetLocalY(bigExclam, -190);
                    SetLocalY(exclam, -190);
                     SetLocalY(think, 0);
            talkOrExclam = 6;
        }else if(talkOrExclam == 5){
            // Code 5 also makes the box transparent at once and brings in the Botte avatar with
            // the tapSwitch panel.
            bottetar.Play("BotteIn");
            SetLocalY(talk, -190);
                SetLocalY(bigExclam, -190);
                    SetLocalY(exclam, -190);
                    SetLocalY(tapSwitch, 0);
                     SetLocalY(think, -190);
                    SetAlpha(dialogAlpha.material, 0);
            talkOrExclam = 6;
        }else if(talkOrExclam == 0){
            SetLocalY(talk, -190);
                SetLocalY(bigExclam, -190);
                    SetLocalY(exclam, -190);
                     SetLocalY(think, -190);
                      SetLocalY(tapSwitch, -190);
            talkOrExclam = 6;
        }
        
        
        //the dialog that appears and starts out depending on the level/enemy class
        if(whichDialog != 0 && hasClicked == false && Time.time > waitASec){
           
            //pressing the light button removes all gui
            if (Input.GetButtonUp("ELight")){
                
                    // ELight skips the rest of the script. It reports the current script number to
                    // levelManager.dialogEnd, sends all three avatars out and starts the same
                    // reset an ending step uses.
                    guiDialogText.text = "";
                        bottetar.Play("BotteOut");
                            selavatar.Play("SelaOut");
                                bunnytar.Play("BunnyOut");
                levelManager.dialogEnd = whichDialog;
                whichDialog = 0;
                whosTalking = 8;
                dialogIndex = 0;
                closeAll = true;
                pausable.inDialog = false;
                hasClicked = false;
            }else if (Input.GetButtonDown("SlowHalf")){
                // The next sound is not restarted if an earlier press is still playing it.
                if(audio.isPlaying == false){
                    audio.clip = next;
                    audio.Play();
                }
                waitASec = Time.time + .2f;
                // The step for the new index runs later in this same frame and clears hasClicked.
                // The three elements are blanked here, and a step that sets fadeInAll fades them
                // back in on the next frame.
                dialogIndex++;
                SetAlpha(dialogAlpha.material, 0);  
                    SetAlpha(guiDialogText.material, 0);
                        SetAlpha(guiNames.material, 0);
                        
                        
                hasClicked = true;
            }
        }
        
        
        /*LEVEL 12 ~ Side Tracked Space Problems part 1*/
        
        //this is for badabop and sela fighting.. we call off the main menu
        if(whichDialog == 1){
            // Script 1 opener. It needs no click and runs only while whosTalking is 0. It sets 3,
            // which the speaker block turns into 9 on the next frame, so it runs once. The
            // 1-second wait keeps the first press from skipping the opening line.
            if(dialogIndex == 0){
                if(whosTalking == 0){
                    if(pausable.inDialog == false){
                        pausable.inDialog = true;
                    }
                    waitASec = Time.time + 1;
                    selavatar.Play("SelaIn");
                    bunnytar.Play("BunnyIn");
                    guiDialogText.text = "\nSpace Bunnies Police Force!\nYou're under arrest!!";
                    whosTalking = 3;
                }
            }else if(dialogIndex == 1 && hasClicked == true){
                fadeInAll = true;
                talkOrExclam = 1;
                  sela = 1;
                  whosTalking = 2;
                  guiDialogText.text = "\nPPFFFFFFFRRTRRRRRPFFRAHAHAHA\nHAHAHAHAHAHAHAHAHAHAHA!!";
                  // The panel block only sees the last value talkOrExclam has in a frame, so this
                  // step shows the big exclamation panel rather than talk.
                  talkOrExclam = 2;
                hasClicked = false;
            }else if(dialogIndex == 2 && hasClicked == true){
                fadeInAll = true;
                talkOrExclam = 2;
                  sela = 4;
                  whosTalking = 2;
                  guiDialogText.text = "\nPFFFFFRRHAHAHAHRPFFFFHAHAHAHAHA!!";
                  talkOrExclam = 2;
                hasClicked = false;
            }else if(dialogIndex == 3 && hasClicked == true){
                fadeInAll = true;
                talkOrExclam = 2;
                  whosTalking = 3;
                guiDialogText.text = "\nSTOP LAUGHING!!";
                hasClicked = false;
            }else if(dialogIndex == 4 && hasClicked == true){
                // For this line Botte replaces the Badabop avatar; step 5 swaps them back.
                bunnytar.Play("BunnyOut");
                bottetar.Play("BotteIn");
                fadeInAll = true;
                talkOrExclam = 1;
                  whosTalking = 1;
                guiDialogText.text = "\nNope, that won't work...";
                hasClicked = false;
            }else if(dialogIndex == 5 && hasClicked == true){
                bunnytar.Play("BunnyIn");
                    bottetar.Play("BotteOut");
                fadeInAll = true;
                talkOrExclam = 2;
                  whosTalking = 3;
                  guiDialogText.text = "\nSuch disrespect!! We'll be informing\nthe Police Space Bunny Queen!!";
                hasClicked = false;
            }else if(dialogIndex == 6 && hasClicked == true){
                fadeInAll = true;
                talkOrExclam = 1;
                  sela = 1;
                  whosTalking = 2;
                  guiDialogText.text = "\nThe PolPRRREFFFFHAHAHAHATRAHAHA!!\nTHE POL... QUEEPRRRFTTTTRRRHAHAHA!!";
                  talkOrExclam = 2;
                hasClicked = false;
            }else if(dialogIndex == 7 && hasClicked == true){
                // Final step of script 1. whosTalking 8 resets the heads and layout, closeAll
                // starts the closing fade, and dialogEnd tells levelManager that script 1 is over.
                guiDialogText.text = "";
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
        
        
        //this is when the balloon is revealed
        if(whichDialog == 2){
           
            // Script 2 opens with Botte speaking. The sela = 2 set here is not used by the Botte
            // turn; it carries over to the first SELA turn, which is step 1.
            if(dialogIndex == 0){
                if(whosTalking == 0){
                    if(pausable.inDialog == false){
                        pausable.inDialog = true;
                    }
                    waitASec = Time.time + 1;
                    selavatar.Play("SelaIn");
                    bottetar.Play("BotteIn");
                    guiDialogText.text = "\nTHE POLICE SPACE BUNNY QUEEN!!";
                    sela = 2;
                    whosTalking = 1;
                }
            }else if(dialogIndex == 1 && hasClicked == true){
                fadeInAll = true;
                talkOrExclam = 2;
                  sela = 2;
                  whosTalking = 2;
                guiDialogText.text = "\nIT'S... IT'S.... IT'S...";
                hasClicked = false;
            }else if(dialogIndex == 2 && hasClicked == true){
                fadeInAll = true;
                    // This step sets no panel code, so the panel chosen in step 1 stays on screen.
                    sela = 1;
                    whosTalking = 2;
                guiDialogText.text = "\nRIDICULOUS!!! HAHAHAHAHA!!\nPINK AND GIANT!!";
                hasClicked = false;
            }else if(dialogIndex == 3 && hasClicked == true){
                        guiDialogText.text = "";
                        bottetar.Play("BotteOut");
                            selavatar.Play("SelaOut");
                        whichDialog = 0;
                        whosTalking = 8;
                        dialogIndex = 0;
                        closeAll = true;
                        // Ends script 2 in the same way script 1 ends, reporting 2.
                        levelManager.dialogEnd = 2;
                        hasClicked = false;
                pausable.inDialog = false;
            }
        }
        
        
        if(whichDialog == 3){
            
            // Script 3 opens with Sela speaking, using the selaYAAAR head (sela 4).
            if(dialogIndex == 0){
                if(whosTalking == 0){
                    if(pausable.inDialog == false){
                        pausable.inDialog = true;
                    }
                    waitASec = Time.time + 1;
                    selavatar.Play("SelaIn");
                    bottetar.Play("BotteIn");
                    sela = 4;
                    guiDialogText.text = "\nPink stuff shouldn't be so funny!";
                    whosTalking = 2;
                }
            }else if(dialogIndex == 1 && hasClicked == true){
                fadeInAll = true;
                 // Switches to the talk panel for Botte's line; step 2 keeps it for Sela's reply.
                 talkOrExclam = 1;
                whosTalking = 1;
                guiDialogText.text = "\nBy the way, I think it's\nthe wrong planet.";
                hasClicked = false;
            }else if(dialogIndex == 2 && hasClicked == true){
                fadeInAll = true;
                    sela = 2;
                    whosTalking = 2;
                guiDialogText.text = "\nAlright! Find the right one now!";
                hasClicked = false;
            }else if(dialogIndex == 3 && hasClicked == true){
                        guiDialogText.text = "";
                        bottetar.Play("BotteOut");
                            selavatar.Play("SelaOut");
                        whichDialog = 0;
                        whosTalking = 8;
                        dialogIndex = 0;
                        closeAll = true;
                        // Reports 3 to levelManager when the script ends.
                        levelManager.dialogEnd = 3;
                        // Like the other endings, this one clears pausable.inDialog.
                        hasClicked = false;
                pausable.inDialog = false;
            }
        }
        
        
    }
}
