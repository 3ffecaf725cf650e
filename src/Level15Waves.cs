// Runs a fixed, clock-driven script of dialogs and enemy and asteroid spawns that ends with a boss
// and a saved unlock of level 16. Awake finds the scene manager and the player by name. Start
// locks player input and scales the spawn depth to the camera's height. Update does everything
// else each frame: it advances a whole-second counter, reacts to the dialogEnd flag, and runs the
// single branch keyed to the current counter value. One boolean, onoffSwitch, flips at every
// scripted step, so each step fires once even though the counter holds the same value for many
// frames, and each step can only run after the step before it has flipped the switch.
[System.Serializable]
#pragma warning disable 168, 219, 414
public class Level15Waves : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Replaced in Awake by a lookup of the object named "PrefabSceneManager", so any Inspector
	/// value is overwritten. Only its scriptSceneManager component is used, to reset bossKillCount
	/// when the ending dialog closes.
	/// </summary>
	public UnityEngine.GameObject sceneManager;
	/// <summary>
	/// Only this transform's rotation is read. Most pooled spawns take it as their orientation. The
	/// exceptions are the bunnyGGO pairs at timers 10, 15, 19 and 27, which use fixed yaw angles.
	/// Nothing here assigns it, so it has to be linked in the Inspector.
	/// </summary>
	public UnityEngine.Transform alienDirection;
	/// <summary>
	/// Overwritten in Awake by a lookup of "FeistyHamsterBase". Its scriptPlayer component is where
	/// this class switches playerControl on and off.
	/// </summary>
	public UnityEngine.GameObject player;
	/// <summary>
	/// Update writes only inGame and fadeIn here. inGame is cleared as each dialog is about to open
	/// and set again once dialogEnd reports that dialog closed. It is never assigned in this class,
	/// so it must be linked in the Inspector.
	/// </summary>
	public HUD HUD;
	/// <summary>
	/// A dialog is opened by setting talkOrExclam and whichDialog and then fadeInAll. The intro
	/// uses 1 and 1. The ending uses 2 and 2, and it also clears hurt and closeAll before fading
	/// in.
	/// </summary>
	public DialogSTSP15 dialog;
	/// <summary>
	/// Handshake written from outside this class and read every frame. Value 1 means the intro has
	/// finished and play resumes; value 2 means the ending has finished and progress is saved.
	/// Update resets it to 0 after acting, so each value is handled exactly once. Any other value
	/// is ignored and left unchanged.
	/// </summary>
	public int dialogEnd;
	/// <summary>
	/// Prefab passed to ObjectPoolManager.CreatePooled, like every GameObject field below it.
	/// alienGO fills the whole nine-column line at timer 23 and alternates with fishGO at timer 32.
	/// </summary>
	public UnityEngine.GameObject alienGO;
	/// <summary>
	/// Alternates with bunnyBGO in the first wave at timer 8, and fills the whole staggered
	/// nine-column line at timers 48, 57 and 62.
	/// </summary>
	public UnityEngine.GameObject antsGO;
	/// <summary>
	/// The asteroid prefabs are used only inside two fixed layouts. One has five rocks and follows
	/// steps entered with the switch false; the other has six rocks and follows steps entered with
	/// the switch true.
	/// </summary>
	public UnityEngine.GameObject astroidAGO;
	public UnityEngine.GameObject astroidBGO;
	public UnityEngine.GameObject astroidCGO;
	public UnityEngine.GameObject astroidDGO;
	public UnityEngine.GameObject astroidEGO;
	public UnityEngine.GameObject astroidFGO;
	public UnityEngine.GameObject astroidGGO;
	/// <summary>
	/// Used at the even columns of the first wave, at the odd columns of the timer-44 wave, and as
	/// the five-wide V formation at timers 64, 67 and 70.
	/// </summary>
	public UnityEngine.GameObject bunnyBGO;
	/// <summary>
	/// Spawned as mirrored pairs with hard-coded yaw at timers 10, 15, 19 and 27. At timer 55 it
	/// fills the odd columns of a line and uses alienDirection's rotation instead.
	/// </summary>
	public UnityEngine.GameObject bunnyGGO;
	/// <summary>
	/// Spawned once, at timer 76, at a fixed z of 70. The life value of its scriptBunnyP decides
	/// when the ending sequence starts.
	/// </summary>
	public UnityEngine.GameObject bunnyPGO;
	/// <summary>
	/// Used at the even columns at timers 32, 44 and 55, and for the full staggered line at timer
	/// 59.
	/// </summary>
	public UnityEngine.GameObject fishGO;
	/// <summary>
	/// Spawned only at timer 17, as a pair at x -30 and 30.
	/// </summary>
	public UnityEngine.GameObject flowerIGO;
	/// <summary>
	/// Spawned only at timer 35, as a pair at x -20 and 20.
	/// </summary>
	public UnityEngine.GameObject horneyGO;
	/// <summary>
	/// Spawned only at timer 12, as a lone pair at x -10 and 10 with no asteroids.
	/// </summary>
	public UnityEngine.GameObject scarabGO;
	/// <summary>
	/// Spawned only at timer 52, filling the staggered nine-column line.
	/// </summary>
	public UnityEngine.GameObject versGO;
	/// <summary>
	/// While true the per-second counter stops, which holds timer at the value where a dialog
	/// opened (6 or 505). Only a dialogEnd value of 1 or 2 sets it back to false.
	/// </summary>
	private bool paused;
	/// <summary>
	/// Time.time at or after which the next tick is due. It starts at 0, so the very first Update
	/// ticks timer to 1 at once, and timer then reaches 2 about a second later.
	/// </summary>
	private float oneSecond;
	/// <summary>
	/// Whole seconds of unpaused play, used as the position in the script. It rises by exactly one
	/// per tick and otherwise only jumps forward: from 4 to 6 when the intro opens, and from
	/// anywhere in 77 to 499 up to 500 when the boss dies.
	/// </summary>
	private int timer;
	private int howManyWaves = 3;
	private bool waveAstroidsA;
	private float astroidPlusNextEnemy;
	private int astroidChainSpawn;
	/// <summary>
	/// Latch that flips at every scripted step. Each step checks the state the previous step left
	/// behind, so a step fires on the first frame of its second and is then shut out. Example: step
	/// 8 needs false and sets true; step 10 needs true and sets false; step 12 needs false again.
	/// </summary>
	private bool onoffSwitch;
	/// <summary>
	/// Cached in Awake from sceneManager. Written only when the ending dialog closes, to reset
	/// bossKillCount to 0.
	/// </summary>
	private scriptSceneManager scriptSM;
	/// <summary>
	/// Cached in Awake, so Start and Update can toggle playerControl without repeated lookups.
	/// </summary>
	private scriptPlayer scriptP;
	/// <summary>
	/// Null until the boss spawns at timer 76. The life check that reads it is ordered so it runs
	/// only once timer is above 76.
	/// </summary>
	private scriptBunnyP BunnyP;
	/// <summary>
	/// Base z for every spawn except the boss. Starts at 30, is rescaled once in Start, and each
	/// spawn adds an offset of 0 to 10 to it.
	/// </summary>
	private float spawnZ = 30;
	/// <summary>
	/// Holds the GameObject most recently returned by CreatePooled. Each call overwrites it, and
	/// only the boss step reads it back, to fetch scriptBunnyP from the new instance.
	/// </summary>
	private UnityEngine.GameObject spawner;
	/// <summary>
	/// Resolves the scene manager and the player by object name and caches their script components.
	/// Unity runs Awake before Start, so scriptP is ready when Start turns off player control. If
	/// either named object is missing or inactive, GameObject.Find returns null and the
	/// GetComponent call after it throws. Both objects must therefore be active in the scene when
	/// this component loads.
	/// </summary>
	public virtual void Awake()
	{
		this.sceneManager = ((UnityEngine.GameObject)(UnityEngine.GameObject.Find("PrefabSceneManager")));
		this.player = ((UnityEngine.GameObject)(UnityEngine.GameObject.Find("FeistyHamsterBase")));
		this.scriptP = ((scriptPlayer)(this.player.GetComponent(typeof(scriptPlayer))));
		this.scriptSM = ((scriptSceneManager)(this.sceneManager.GetComponent(typeof(scriptSceneManager))));
	}
	/// <summary>
	/// Keeps the player frozen until the intro dialog closes (dialogEnd 1 restores control), and
	/// fixes the spawn depth for the whole level from the main camera's height.
	/// </summary>
	public virtual void Start()
	{
		this.scriptP.playerControl = false;
		// spawnZ = 30 × camera y / 41.80861. The result stays 30 when the camera's y equals the
		// divisor and scales in proportion otherwise: a camera at y 50 gives about 35.88, and one
		// at y 35 gives about 25.11. This runs once, so later camera moves do not change spawnZ. A
		// camera tagged MainCamera must exist, or the Camera.main access throws.
		this.spawnZ = (((float)this.spawnZ * (float)((UnityEngine.Camera.main).transform.position.y)) / 41.80861f);
	}
	/// <summary>
	/// Each frame runs three stages in order: tick the counter, handle a finished dialog, then run
	/// the step for the current counter value. The dialog check comes after the tick, so the frame
	/// that unpauses does not tick. The next frame ticks at once because oneSecond is long past.
	/// Example: the intro pauses timer at 6; after dialogEnd becomes 1, the following frame sets
	/// timer to 7, and the first wave at 8 spawns about a second after that.
	/// </summary>
	public virtual void Update()
	{
		// The next deadline is set from the current Time.time, not from the old deadline, so a
		// slow frame delays the rest of the script instead of catching up. Example: with oneSecond
		// at 10.0 and a frame at 10.7, timer rises by one and the next tick waits until 11.7. Only
		// one tick can happen per frame, so ticking never skips a timer value; only the explicit
		// jumps skip values.
		if ((UnityEngine.Time.time >= this.oneSecond) && (!this.paused))
		{
			this.timer++;
			this.oneSecond = (UnityEngine.Time.time + 1);
			// Logs the new timer value to the Unity console on every tick.
			UnityEngine.MonoBehaviour.print((System.Object)(this.timer));
		}
		// The intro has closed: ticking resumes, the HUD returns to in-game mode and input is
		// restored. Resetting dialogEnd to 0 stops this block from running again on later frames.
		if (this.dialogEnd == 1)
		{
			this.paused = false;
			this.HUD.inGame = true;
			this.scriptP.playerControl = true;
			this.dialogEnd = 0;
		}
		else
		{
			// The ending has closed: ticking resumes from 505 and bossKillCount on the scene
			// manager is reset to 0. No step matches after this, because the last branch needs
			// timer exactly 505 with the switch true, and the switch was cleared when this dialog
			// opened.
			if (this.dialogEnd == 2)
			{
				this.paused = false;
				// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save is also raised
				// to 16. A stored 12 becomes 16 and a stored 18 is left alone, so the saved level
				// never goes down.
				if (UnityEngine.PlayerPrefs.GetInt("LVL") < 16)
				{
					UnityEngine.PlayerPrefs.SetInt("LVL", 16);
				}
				this.scriptSM.bossKillCount = 0;
				this.HUD.inGame = true;
				this.dialogEnd = 0;
			}
		}
		// The script steps start here. Each branch tests an exact timer value, then the switch
		// state left by the previous step. timer holds one value for about a second's worth of
		// frames, so flipping the switch inside the block makes it run on the first of those
		// frames only. The required state alternates: step 2 needs false, step 4 true, step 8
		// false, and so on to the boss step at 76, which needs true.
		if (this.timer == 2)
		{
			if (this.onoffSwitch == false)
			{
				// About a second into the level the HUD leaves in-game mode and is told to fade
				// in, two ticks ahead of the intro dialog. Setting the switch arms step 4.
				this.HUD.inGame = false;
				this.HUD.fadeIn = true;
				this.onoffSwitch = true;
			}
		}
		else
		{
			if (this.timer == 4)
			{
				if (this.onoffSwitch == true)
				{
					// Opens the intro dialog and pauses ticking. Player control is cleared again
					// here even though Start already cleared it.
					this.scriptP.playerControl = false;
					this.dialog.talkOrExclam = 1;
					this.dialog.whichDialog = 1;
					this.dialog.fadeInAll = true;
					// timer is forced from 4 to 6 in the same frame, so 5 never occurs. Because
					// paused is also set, timer rests on 6, which has no branch, until dialogEnd 1
					// lets it tick again.
					this.timer = 6;
					this.paused = true;
					this.onoffSwitch = false;
				}
			}
			else
			{
				if (this.timer == 8)
				{
					if (this.onoffSwitch == false)
					{
						// First wave, one second after ticking resumes. It is a nine-column line
						// from x 40 to -40 in steps of 10, all flat at spawnZ, alternating
						// bunnyBGO at x 40, 20, 0, -20, -40 with antsGO at x 30, 10, -10, -30.
						// With the rocks below, this step spawns 14 objects in a single frame.
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(40, 0, this.spawnZ), this.alienDirection.rotation)));
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(30, 0, this.spawnZ), this.alienDirection.rotation)));
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(20, 0, this.spawnZ), this.alienDirection.rotation)));
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(10, 0, this.spawnZ), this.alienDirection.rotation)));
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(0, 0, this.spawnZ), this.alienDirection.rotation)));
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-10, 0, this.spawnZ), this.alienDirection.rotation)));
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(-20, 0, this.spawnZ), this.alienDirection.rotation)));
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-30, 0, this.spawnZ), this.alienDirection.rotation)));
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(-40, 0, this.spawnZ), this.alienDirection.rotation)));
						// Five-rock layout that ends most steps entered with the switch false.
						// Rocks F, C, G, A, D sit from x -50 to 50, pushed back by 6, 8, 3, 4 and
						// 0 beyond spawnZ. With spawnZ 30 they land at z 36, 38, 33, 34 and 30. In
						// this first copy G is at x -25; every later copy centres it at x 0.
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
						// Setting the switch here stops the 14 spawns above from repeating on the
						// rest of this second's frames, and arms step 10, which needs true.
						this.onoffSwitch = true;
					}
				}
				else
				{
					if (this.timer == 10)
					{
						if (this.onoffSwitch == true)
						{
							// Mirrored pair of bunnyGGO at x -15 and 15 with yaw 170 and -170
							// instead of alienDirection's rotation. Each is turned 10 degrees from
							// 180, in opposite directions.
							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyGGO, new UnityEngine.Vector3(-15, 0, this.spawnZ), UnityEngine.Quaternion.Euler(0, 170, 0))));
							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyGGO, new UnityEngine.Vector3(15, 0, this.spawnZ), UnityEngine.Quaternion.Euler(0, -170, 0))));
							// Six-rock layout that ends each step entered with the switch true,
							// except the boss step. G sits at x -25 and 25 with offsets 2 and 7, D
							// at -40 with 4, A at -10 with 10, C at 10 with 9, and F at 40 with 5.
							// With spawnZ 30 the depths run from 32 to 40.
							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
							// Cleared so that step 12, which needs false, can fire.
							this.onoffSwitch = false;
						}
					}
					else
					{
						if (this.timer == 12)
						{
							if (this.onoffSwitch == false)
							{
								// The only step with no asteroids: two scarabGO at x -10 and 10,
								// alone on the field.
								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.scarabGO, new UnityEngine.Vector3(-10, 0, this.spawnZ), this.alienDirection.rotation)));
								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.scarabGO, new UnityEngine.Vector3(10, 0, this.spawnZ), this.alienDirection.rotation)));
								this.onoffSwitch = true;
							}
						}
						else
						{
							if (this.timer == 15)
							{
								if (this.onoffSwitch == true)
								{
									// Three seconds after the scarabs. This repeats step 10, but
									// the bunnyGGO pair sits wider, at x -40 and 40, with the same
									// 170 and -170 yaw.
									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyGGO, new UnityEngine.Vector3(-40, 0, this.spawnZ), UnityEngine.Quaternion.Euler(0, 170, 0))));
									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyGGO, new UnityEngine.Vector3(40, 0, this.spawnZ), UnityEngine.Quaternion.Euler(0, -170, 0))));
									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
									this.onoffSwitch = false;
								}
							}
							else
							{
								if (this.timer == 17)
								{
									if (this.onoffSwitch == false)
									{
										// flowerIGO pair at x -30 and 30, followed by the
										// five-rock layout with G centred at x 0. Every later
										// five-rock copy uses this form.
										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.flowerIGO, new UnityEngine.Vector3(-30, 0, this.spawnZ), this.alienDirection.rotation)));
										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.flowerIGO, new UnityEngine.Vector3(30, 0, this.spawnZ), this.alienDirection.rotation)));
										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
										this.onoffSwitch = true;
									}
								}
								else
								{
									if (this.timer == 19)
									{
										if (this.onoffSwitch == true)
										{
											// bunnyGGO pair at x -20 and 20 with yaw 160 and -160,
											// turned 20 degrees from 180 instead of 10. Step 27
											// repeats this step exactly.
											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyGGO, new UnityEngine.Vector3(-20, 0, this.spawnZ), UnityEngine.Quaternion.Euler(0, 160, 0))));
											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyGGO, new UnityEngine.Vector3(20, 0, this.spawnZ), UnityEngine.Quaternion.Euler(0, -160, 0))));
											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
											this.onoffSwitch = false;
										}
									}
									else
									{
										if (this.timer == 23)
										{
											if (this.onoffSwitch == false)
											{
												// Full nine-column line of alienGO from x 40 to -40,
												// all flat at spawnZ, plus the five-rock layout,
												// giving 14 spawns.
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.alienGO, new UnityEngine.Vector3(40, 0, this.spawnZ), this.alienDirection.rotation)));
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.alienGO, new UnityEngine.Vector3(30, 0, this.spawnZ), this.alienDirection.rotation)));
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.alienGO, new UnityEngine.Vector3(20, 0, this.spawnZ), this.alienDirection.rotation)));
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.alienGO, new UnityEngine.Vector3(10, 0, this.spawnZ), this.alienDirection.rotation)));
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.alienGO, new UnityEngine.Vector3(0, 0, this.spawnZ), this.alienDirection.rotation)));
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.alienGO, new UnityEngine.Vector3(-10, 0, this.spawnZ), this.alienDirection.rotation)));
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.alienGO, new UnityEngine.Vector3(-20, 0, this.spawnZ), this.alienDirection.rotation)));
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.alienGO, new UnityEngine.Vector3(-30, 0, this.spawnZ), this.alienDirection.rotation)));
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.alienGO, new UnityEngine.Vector3(-40, 0, this.spawnZ), this.alienDirection.rotation)));
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
												this.onoffSwitch = true;
											}
										}
										else
										{
											if (this.timer == 27)
											{
												if (this.onoffSwitch == true)
												{
													// Same pair and rocks as step 19, four seconds after
													// the alien line.
													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyGGO, new UnityEngine.Vector3(-20, 0, this.spawnZ), UnityEngine.Quaternion.Euler(0, 160, 0))));
													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyGGO, new UnityEngine.Vector3(20, 0, this.spawnZ), UnityEngine.Quaternion.Euler(0, -160, 0))));
													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
													this.onoffSwitch = false;
												}
											}
											else
											{
												if (this.timer == 32)
												{
													if (this.onoffSwitch == false)
													{
														// Nine columns alternating fishGO at x 40, 20, 0,
														// -20, -40 and alienGO at x 30, 10, -10, -30, all
														// flat at spawnZ, with the five-rock layout.
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(40, 0, this.spawnZ), this.alienDirection.rotation)));
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.alienGO, new UnityEngine.Vector3(30, 0, this.spawnZ), this.alienDirection.rotation)));
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(20, 0, this.spawnZ), this.alienDirection.rotation)));
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.alienGO, new UnityEngine.Vector3(10, 0, this.spawnZ), this.alienDirection.rotation)));
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(0, 0, this.spawnZ), this.alienDirection.rotation)));
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.alienGO, new UnityEngine.Vector3(-10, 0, this.spawnZ), this.alienDirection.rotation)));
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(-20, 0, this.spawnZ), this.alienDirection.rotation)));
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.alienGO, new UnityEngine.Vector3(-30, 0, this.spawnZ), this.alienDirection.rotation)));
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(-40, 0, this.spawnZ), this.alienDirection.rotation)));
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
														this.onoffSwitch = true;
													}
												}
												else
												{
													if (this.timer == 35)
													{
														if (this.onoffSwitch == true)
														{
															// horneyGO pair at x -20 and 20 using
															// alienDirection's rotation, plus the six-rock
															// layout. The next step is nine seconds later at 44,
															// the longest gap between scripted steps while
															// ticking.
															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.horneyGO, new UnityEngine.Vector3(-20, 0, this.spawnZ), this.alienDirection.rotation)));
															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.horneyGO, new UnityEngine.Vector3(20, 0, this.spawnZ), this.alienDirection.rotation)));
															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
															this.onoffSwitch = false;
														}
													}
													else
													{
														if (this.timer == 44)
														{
															if (this.onoffSwitch == false)
															{
																// Staggered line: fishGO at x 40, 20, 0, -20, -40
																// with z offsets 4, 2, 0, 2, 4, so the outer ends
																// are furthest past spawnZ, and bunnyBGO flat at
																// spawnZ in the odd columns between them.
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(30, 0, this.spawnZ), this.alienDirection.rotation)));
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(10, 0, this.spawnZ), this.alienDirection.rotation)));
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(0, 0, this.spawnZ), this.alienDirection.rotation)));
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(-10, 0, this.spawnZ), this.alienDirection.rotation)));
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(-20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(-30, 0, this.spawnZ), this.alienDirection.rotation)));
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
																this.onoffSwitch = true;
															}
														}
														else
														{
															if (this.timer == 45)
															{
																if (this.onoffSwitch == true)
																{
																	// Steps 45, 46 and 47 spawn only rocks, one layout
																	// per second. The six-rock and five-rock layouts
																	// alternate as the switch alternates.
																	this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																	this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																	this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
																	this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
																	this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
																	this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
																	this.onoffSwitch = false;
																}
															}
															else
															{
																if (this.timer == 46)
																{
																	if (this.onoffSwitch == false)
																	{
																		// Rocks only: the five-rock layout, entered with the
																		// switch false.
																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
																		this.onoffSwitch = true;
																	}
																}
																else
																{
																	if (this.timer == 47)
																	{
																		if (this.onoffSwitch == true)
																		{
																			// Rocks only: the six-rock layout. This clears the
																			// switch for the ants wave at 48.
																			this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																			this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																			this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
																			this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
																			this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
																			this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
																			this.onoffSwitch = false;
																		}
																	}
																	else
																	{
																		if (this.timer == 48)
																		{
																			if (this.onoffSwitch == false)
																			{
																				// Nine antsGO in the staggered line used by the
																				// later waves, with z offsets 4, 0, 2, 0, 0, 0, 2,
																				// 0, 4 from x 40 down to -40, symmetric about x 0.
																				// Steps 57 and 62 repeat this wave exactly.
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(30, 0, this.spawnZ), this.alienDirection.rotation)));
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(10, 0, this.spawnZ), this.alienDirection.rotation)));
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(0, 0, this.spawnZ), this.alienDirection.rotation)));
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-10, 0, this.spawnZ), this.alienDirection.rotation)));
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-30, 0, this.spawnZ), this.alienDirection.rotation)));
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
																				this.onoffSwitch = true;
																			}
																		}
																		else
																		{
																			if (this.timer == 50)
																			{
																				if (this.onoffSwitch == true)
																				{
																					// Rocks only, two seconds after the ants; 51 has no
																					// branch, so the next wave lands at 52.
																					this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																					this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																					this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
																					this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
																					this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
																					this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
																					this.onoffSwitch = false;
																				}
																			}
																			else
																			{
																				if (this.timer == 52)
																				{
																					if (this.onoffSwitch == false)
																					{
																						// Nine versGO in the same staggered nine-column line
																						// as step 48, plus the five-rock layout.
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.versGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.versGO, new UnityEngine.Vector3(30, 0, this.spawnZ), this.alienDirection.rotation)));
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.versGO, new UnityEngine.Vector3(20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.versGO, new UnityEngine.Vector3(10, 0, this.spawnZ), this.alienDirection.rotation)));
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.versGO, new UnityEngine.Vector3(0, 0, this.spawnZ), this.alienDirection.rotation)));
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.versGO, new UnityEngine.Vector3(-10, 0, this.spawnZ), this.alienDirection.rotation)));
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.versGO, new UnityEngine.Vector3(-20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.versGO, new UnityEngine.Vector3(-30, 0, this.spawnZ), this.alienDirection.rotation)));
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.versGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																						this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
																						this.onoffSwitch = true;
																					}
																				}
																				else
																				{
																					if (this.timer == 55)
																					{
																						if (this.onoffSwitch == true)
																						{
																							// fishGO at the even columns with offsets 4, 2, 0,
																							// 2, 4, and bunnyGGO flat at the odd columns. Unlike
																							// the earlier bunnyGGO pairs, these take
																							// alienDirection's rotation. With the six-rock
																							// layout this step spawns 15 objects.
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyGGO, new UnityEngine.Vector3(30, 0, this.spawnZ), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyGGO, new UnityEngine.Vector3(10, 0, this.spawnZ), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(0, 0, this.spawnZ), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyGGO, new UnityEngine.Vector3(-10, 0, this.spawnZ), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(-20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyGGO, new UnityEngine.Vector3(-30, 0, this.spawnZ), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
																							this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
																							this.onoffSwitch = false;
																						}
																					}
																					else
																					{
																						if (this.timer == 57)
																						{
																							if (this.onoffSwitch == false)
																							{
																								// Second run of the step-48 ants wave.
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(30, 0, this.spawnZ), this.alienDirection.rotation)));
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(10, 0, this.spawnZ), this.alienDirection.rotation)));
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(0, 0, this.spawnZ), this.alienDirection.rotation)));
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-10, 0, this.spawnZ), this.alienDirection.rotation)));
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-30, 0, this.spawnZ), this.alienDirection.rotation)));
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																								this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
																								this.onoffSwitch = true;
																							}
																						}
																						else
																						{
																							if (this.timer == 59)
																							{
																								if (this.onoffSwitch == true)
																								{
																									// Nine fishGO in the staggered line plus the
																									// six-rock layout: 15 spawns in one frame, tied with
																									// step 55 for the most in a single step.
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(30, 0, this.spawnZ), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(10, 0, this.spawnZ), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(0, 0, this.spawnZ), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(-10, 0, this.spawnZ), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(-20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(-30, 0, this.spawnZ), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.fishGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
																									this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
																									this.onoffSwitch = false;
																								}
																							}
																							else
																							{
																								if (this.timer == 62)
																								{
																									if (this.onoffSwitch == false)
																									{
																										// Third run of the step-48 ants wave; from here on
																										// the steps come every second.
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(30, 0, this.spawnZ), this.alienDirection.rotation)));
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(10, 0, this.spawnZ), this.alienDirection.rotation)));
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(0, 0, this.spawnZ), this.alienDirection.rotation)));
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-10, 0, this.spawnZ), this.alienDirection.rotation)));
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-30, 0, this.spawnZ), this.alienDirection.rotation)));
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.antsGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																										this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
																										this.onoffSwitch = true;
																									}
																								}
																								else
																								{
																									if (this.timer == 63)
																									{
																										if (this.onoffSwitch == true)
																										{
																											// From here to step 72 timer ticks one step per
																											// second. Rock-only steps alternate with five-bunny
																											// V formations.
																											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
																											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
																											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
																											this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
																											this.onoffSwitch = false;
																										}
																									}
																									else
																									{
																										if (this.timer == 64)
																										{
																											if (this.onoffSwitch == false)
																											{
																												// bunnyBGO V formation: five at x 40, 20, 0, -20,
																												// -40 with z offsets 4, 2, 0, 2, 4, so the centre
																												// one is nearest spawnZ. Steps 67 and 70 repeat the
																												// V with the six-rock and five-rock layouts
																												// respectively.
																												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(0, 0, this.spawnZ), this.alienDirection.rotation)));
																												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(-20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
																												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
																												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
																												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																												this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
																												this.onoffSwitch = true;
																											}
																										}
																										else
																										{
																											if (this.timer == 65)
																											{
																												if (this.onoffSwitch == true)
																												{
																													// Rocks only: six-rock layout.
																													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
																													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
																													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
																													this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
																													this.onoffSwitch = false;
																												}
																											}
																											else
																											{
																												if (this.timer == 66)
																												{
																													if (this.onoffSwitch == false)
																													{
																														// Rocks only: five-rock layout.
																														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
																														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
																														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
																														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																														this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
																														this.onoffSwitch = true;
																													}
																												}
																												else
																												{
																													if (this.timer == 67)
																													{
																														if (this.onoffSwitch == true)
																														{
																															// The V formation again, this time paired with the
																															// six-rock layout because the step is entered with
																															// the switch true.
																															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(0, 0, this.spawnZ), this.alienDirection.rotation)));
																															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(-20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
																															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
																															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
																															this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
																															this.onoffSwitch = false;
																														}
																													}
																													else
																													{
																														if (this.timer == 68)
																														{
																															if (this.onoffSwitch == false)
																															{
																																// Rocks only: five-rock layout.
																																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
																																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
																																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
																																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																																this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
																																this.onoffSwitch = true;
																															}
																														}
																														else
																														{
																															if (this.timer == 69)
																															{
																																if (this.onoffSwitch == true)
																																{
																																	// Rocks only: six-rock layout.
																																	this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																																	this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																																	this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
																																	this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
																																	this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
																																	this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
																																	this.onoffSwitch = false;
																																}
																															}
																															else
																															{
																																if (this.timer == 70)
																																{
																																	if (this.onoffSwitch == false)
																																	{
																																		// The last V formation, with the five-rock layout.
																																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(0, 0, this.spawnZ), this.alienDirection.rotation)));
																																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(-20, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyBGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
																																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
																																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
																																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																																		this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
																																		this.onoffSwitch = true;
																																	}
																																}
																																else
																																{
																																	if (this.timer == 71)
																																	{
																																		if (this.onoffSwitch == true)
																																		{
																																			// Rocks only: six-rock layout.
																																			this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(-25, 0, (this.spawnZ + 2)), this.alienDirection.rotation)));
																																			this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(-40, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																																			this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(-10, 0, (this.spawnZ + 10)), this.alienDirection.rotation)));
																																			this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(10, 0, (this.spawnZ + 9)), this.alienDirection.rotation)));
																																			this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(40, 0, (this.spawnZ + 5)), this.alienDirection.rotation)));
																																			this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(25, 0, (this.spawnZ + 7)), this.alienDirection.rotation)));
																																			this.onoffSwitch = false;
																																		}
																																	}
																																	else
																																	{
																																		if (this.timer == 72)
																																		{
																																			if (this.onoffSwitch == false)
																																			{
																																				// Final rock step. It leaves the switch true, which
																																				// the boss step four seconds later requires.
																																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidFGO, new UnityEngine.Vector3(-50, 0, (this.spawnZ + 6)), this.alienDirection.rotation)));
																																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidCGO, new UnityEngine.Vector3(-30, 0, (this.spawnZ + 8)), this.alienDirection.rotation)));
																																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidGGO, new UnityEngine.Vector3(0, 0, (this.spawnZ + 3)), this.alienDirection.rotation)));
																																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidAGO, new UnityEngine.Vector3(35, 0, (this.spawnZ + 4)), this.alienDirection.rotation)));
																																				this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.astroidDGO, new UnityEngine.Vector3(50, 0, this.spawnZ), this.alienDirection.rotation)));
																																				this.onoffSwitch = true;
																																			}
																																		}
																																		else
																																		{
																																			if (this.timer == 76)
																																			{
																																				if (this.onoffSwitch == true)
																																				{
																																					// Boss step: bunnyPGO at x 0 and a fixed z of 70,
																																					// which ignores the camera scaling applied to
																																					// spawnZ. Its scriptBunnyP is cached at once because
																																					// the next branch polls its life on every frame.
																																					this.spawner = ((UnityEngine.GameObject)(ObjectPoolManager.CreatePooled(this.bunnyPGO, new UnityEngine.Vector3(0, 0, 70), this.alienDirection.rotation)));
																																					this.BunnyP = ((scriptBunnyP)(this.spawner.GetComponent(typeof(scriptBunnyP))));
																																					this.onoffSwitch = false;
																																				}
																																			}
																																			else
																																			{
																																				// Polls the boss while timer is 77 through 499. The
																																				// && operator short-circuits left to right, so
																																				// BunnyP is read only after both timer tests pass,
																																				// never before the boss step has assigned it.
																																				// Unmatched early values such as 3 or 13 also reach
																																				// this line and stop at the first test. When life
																																				// reaches 0 or below, timer jumps to 500 and the
																																				// switch is set, so this fires once.
																																				if (this.timer > 76 && this.timer < 500 && this.BunnyP.life <= 0 && this.onoffSwitch == false)
																																				{
																																					this.timer = 500;
																																					this.onoffSwitch = true;
																																				}
																																				else
																																				{
																																					// Five ticks after the boss falls (500 to 505), the
																																					// ending runs: input is taken away, the HUD fades
																																					// in, the dialog's hurt and closeAll are cleared,
																																					// and dialog 2 fades in.
																																					if (this.timer == 505 && this.onoffSwitch == true)
																																					{
																																						this.scriptP.playerControl = false;
																																						this.HUD.inGame = false;
																																						this.HUD.fadeIn = true;
																																						this.dialog.hurt = 0;
																																						this.dialog.closeAll = false;
																																						this.dialog.talkOrExclam = 2;
																																						this.dialog.whichDialog = 2;
																																						this.dialog.fadeInAll = true;
																																						// Pausing holds timer on 505 until dialogEnd 2
																																						// arrives. Clearing the switch stops this block from
																																						// running again on the frames that follow.
																																						this.paused = true;
																																						this.onoffSwitch = false;
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
#pragma warning restore 168, 219, 414
