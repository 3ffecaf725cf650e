using System.Collections;
using UnityEngine;

[System.Serializable]
public class scriptSceneManager : MonoBehaviour
{
// The script contains functions for managing almost all most important things in the game.
// From playing sounds to fading from level to level counting lives and so on.
// All key variables are set here and called to other script as needed.
// Script also calls all dialog scripts so they can send dialog values which dialog text should appear on screen.

//VARIABLES

	public int lives = 4;
	
	public Transform Skullz1;
	public Transform Skullz2;
	public Transform Skullz3;
	public Transform Skullz4;
	public Transform Skullz5;
	public Transform Skullz6;
	
	public int level;
	
	public DialogSTSP01 dialog1; // CALLING TO ALL LEVEL DIALOG SCRIPTS TO HOLD SKULLZ
	public DialogSTSP02 dialog2;
	public DialogSTSP03 dialog3;
	public DialogSTSP04 dialog4;
	public DialogSTSP05 dialog5;
	public DialogSTSP06 dialog6;
	public DialogSTSP07 dialog7;
	public DialogSTSP08 dialog8;
	public DialogSTSP09 dialog9;
	public DialogSTSP10 dialog10;
	public DialogSTSP11 dialog11;
	public DialogSTSP12 dialog12;
	public DialogSTSP13 dialog13;
	public DialogSTSP14 dialog14;
	public DialogSTSP15 dialog15;
	public DialogSTSP16 dialog16;
	public DialogSTSP17 dialog17;
	public DialogSTSP18 dialog18;
	public DialogSTSP19 dialog19;
	public DialogSTSP20 dialog20;
	public DialogSTSP21 dialog21;
	public DialogSTSP22 dialog22;
	public DialogSTSP23 dialog23;
	public DialogSTSP24 dialog24;
	public DialogSTSP25 dialog25;
	public DialogSTSP26 dialog26;
	public DialogSTSP27 dialog27;
	public DialogSTSP28 dialog28;
	public DialogSTSP29 dialog29;
	public DialogSTSP30 dialog30;
	
	public GameObject	player;
	
	public bool levelFinish = false;
	public bool hurt = false;
	
	public int playerMessage;
	
	public GUIText	guiMoney;
	public int		money;
	public int bossKillCount = 1;
	
	public Texture skin0;
	public Texture skin1;
	public Texture skin2;
	public Texture skin3;
	
	//AUDIO
	public AudioSource		levelMusic;
	
	public GameObject copperGO;
	public GameObject silverGO;
	public GameObject goldGO;
	public GameObject xplsion;
	
	private Transform tr;
	//ScriptReferences.
	private scriptPlayer	scriptP;
	
	private float	waitASec = 0.0f;
	
	public virtual void  Awake (){
		useGUILayout = false;
		
		// Set references.
		player = GameObject.Find("FeistyHamsterBase");
		// FeistyHamsterBase must exist in the scene with a scriptPlayer, or every later use of
		// scriptP fails.
		scriptP =  player.GetComponent(typeof(scriptPlayer)) as scriptPlayer;
		
		//Player money. Get from PlayerPrefs, player can store money in PlayerPrefs for all levels in game.
		money = PlayerPrefs.GetInt("MONEY");
		
		//Get how many lives player goes through level.
		lives = PlayerPrefs.GetInt("ARMR");
		
		tr = transform;
		
		// Pick the explosion texture based on the camera height.
		if (Camera.main.transform.position.y > 50)
			xplsion.renderer.sharedMaterial.mainTexture = Resources.Load("ExplosionSprite_LowDef", typeof(Texture2D)) as Texture2D;
		else
			xplsion.renderer.sharedMaterial.mainTexture = Resources.Load("ExplosionSprite", typeof(Texture2D)) as Texture2D;
		
	}
	
	/// <summary>
	/// The saved life count picks the skin and hides the skulls above that count, so the bar starts
	/// matching lives. Counts outside 3 to 6 change nothing.
	/// </summary>
	public virtual void  Start (){
		// Diffreant skins to look more better as atatcching more boss weapon and the helmet with 3d models. 
		//SKIN 0
		if (lives == 3)
		{
			player.renderer.material.mainTexture = skin0;
			Skullz4.localPosition = new Vector3(Skullz4.localPosition.x, 15, Skullz4.localPosition.z);
			Skullz5.localPosition = new Vector3(Skullz5.localPosition.x, 15, Skullz5.localPosition.z);
			Skullz6.localPosition = new Vector3(Skullz6.localPosition.x, 15, Skullz6.localPosition.z);
		}
			
		//SKIN 1
			else if (lives == 4)
		{
			player.renderer.material.mainTexture = skin1;
			Skullz5.localPosition = new Vector3(Skullz5.localPosition.x, 15, Skullz5.localPosition.z);
			Skullz6.localPosition = new Vector3(Skullz6.localPosition.x, 15, Skullz6.localPosition.z);
		}
			
			else if (lives == 5)
		{
			player.renderer.material.mainTexture = skin2;
			Skullz6.localPosition = new Vector3(Skullz6.localPosition.x, 15, Skullz6.localPosition.z);
		}
			else if (lives == 6)
			player.renderer.material.mainTexture = skin3;

	}
	
	// VARIOUS FUNCTIONS THROUGHOUT GAME ARE CALLD FROM THIS UPDATE
	public virtual void  Update (){

		
		// Update GUI. 
		guiMoney.text = (string.Empty + money);
		
		// A hurt request is consumed in the same frame, so setting hurt twice before one Update
		// costs only one life.
		if (hurt == true)
		{
			// Both counters drop together so this script and scriptPlayer agree; each hurt hides
			// exactly one skull, the one whose number is one above the new count (for example
			// lives 4 hides Skullz5).
			lives--;// Subtract player lives when his hurt.
			scriptP.lives -= 1;// To make script working correctly and player visully adjust to scene characher.
			
		
			//"Skullz" represent health bar in 2d skully heads which are on the right of the player. They dissapear when player loose hit.
			if (lives == 5)
			{
				Skullz6.localPosition = new Vector3(Skullz6.localPosition.x, 15, Skullz6.localPosition.z);
			}
			else if (lives == 4)
			{
				Skullz5.localPosition = new Vector3(Skullz5.localPosition.x, 15, Skullz5.localPosition.z);
			}
			else if (lives == 3)
			{
				// Only the first three levels have hurt dialogs; on other levels only the skull
				// moves. Dialog values 1 to 3 follow lives 3, 2 and 1.
				Skullz4.localPosition = new Vector3(Skullz4.localPosition.x, 15, Skullz4.localPosition.z);
				// At this many lives the hurt dialog shows up, only for the first three levels.
				if (level == 1)
					dialog1.hurt = 1;
				else if (level == 2)
					dialog2.hurt = 1;
				else if (level == 3)
					dialog3.hurt = 1;
			}	
			else if (lives == 2)
			{
				Skullz3.localPosition = new Vector3(Skullz3.localPosition.x, 15, Skullz3.localPosition.z);
				if (level == 1)
					dialog1.hurt = 2;
				else if (level == 2)
					dialog2.hurt = 2;
				else if (level == 3)
					dialog3.hurt = 2;
			}
			else if (lives == 1)
			{
				Skullz2.localPosition = new Vector3(Skullz2.localPosition.x, 15, Skullz2.localPosition.z);
				if (level == 1)
					dialog1.hurt = 3;
				else if (level == 2)
					dialog2.hurt = 3;
				else if (level == 3)
					dialog3.hurt = 3;
			}
			else if (lives == 0)
			{
				// No dialog at zero; the level-end check below picks up lives <= 0 within about a
				// second.
				Skullz1.localPosition = new Vector3(Skullz1.localPosition.x, 15, Skullz1.localPosition.z);
			}
			hurt = false;
		}
		//To show player dialog message. Diffrent only for first three levels.
		if (playerMessage == 1)
		{
			if (level == 1)
					dialog1.hurt = 4;
				else if (level == 2)
					dialog2.hurt = 4;
				else if (level == 3)
					dialog3.hurt = 4;
			playerMessage = 0;
		}
		

		//GAME OVER. LEVEL FINISH.
		// Slight delay in script so the level restarts gracefully.
	
		if (levelFinish == false && Time.time > waitASec)//delay till check is done again
		{
			
			waitASec = Time.time + 1;
			
			if (lives <= 0)
			{
				waitASec = Time.time + 2;
				levelFinish = true;
			}
			// Checked after the lives test, so if both happen in one check the player is also
			// frozen, and GameOver treats the boss as killed.
			if (bossKillCount == 0)
			{
				waitASec = Time.time + 2;
				scriptP.playerControl = false; //STOP PLAYER COMPLETELY
				levelFinish = true;
				
			}
		}
		else if (levelFinish == true && Time.time > waitASec)
		{
			// Runs every frame while levelFinish stays true and the wait has passed, so GameOver
			// can be started more than once.
			StartCoroutine(GameOver());// GO TO SHOP OR END SCREEN
		}
	}
	
	//Main GAME OVER, CALLED WHEN LEVEL IS FINISHED
	public virtual IEnumerator  GameOver (){
		
		// Applied once before the yield, so the volume drops by only about one frame's worth; with
		// deltaTime 0.02 that is 0.008.
		levelMusic.volume = levelMusic.volume - 0.4f*Time.deltaTime;
		Camera.main.SendMessage("fadeOut");// HOLD ON A SECOND TO PLAY MUSIC OUT LITTLE BIT AS FADING INTO BLACK 
		yield return new WaitForSeconds(1);
		
		// Coins are saved on death as well as on a win, and saved before the scene load so the
		// shop reads the new total.
		PlayerPrefs.SetInt("MONEY", money);// SAVE COLLECTED MONEY TO BE STORED AFTER NEXT LEVEL SHOP.
		
		//NEW SHOP AUTOMATICLY IF ENDED BY DYING OR END OF LEVEL, IF YOU KILLED FINAL BOSS, THEN ONLY THE END SCREEN
		if (level != 30)
			Application.LoadLevel("ScreenShop");
		else
		{
			// The ending shows only when the boss falls on level 30; dying there still leads to
			// the shop.
			if (bossKillCount == 0)
				Application.LoadLevel("THEEND");
			else
				Application.LoadLevel("ScreenShop");
		}
	}
	
	// MONEY IS SPAWNED FROM THIS FUNCTION FOR ALL COINS
	public virtual IEnumerator Coins( int copper ,  int silver ,  int gold ,  Vector3 pos  ){	// CALL BY CALLBACK SCRIPT
		
		GameObject spawner = null;
		
		spawner = ObjectPoolManager.CreatePooled(xplsion,pos + new Vector3(0 ,1, 0),tr.rotation) as GameObject;

		yield return null;

		for(int i = 0; i < copper; i++)	
		{
		        spawner = ObjectPoolManager.CreatePooled(copperGO, pos, tr.rotation) as GameObject;
			yield return null;
		}
	
		for(int i = 0; i < silver; i++)	
		{
			spawner = ObjectPoolManager.CreatePooled(silverGO, pos, tr.rotation) as GameObject;
			yield return null;
		}
	
		for(int i = 0; i < gold; i++)	
		{
			spawner = ObjectPoolManager.CreatePooled(goldGO, pos, tr.rotation) as GameObject;
			yield return null;
		}
		
	}

	public virtual void  Main (){
	
	}
	
}
