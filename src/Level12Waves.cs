/*
 * Runs level 12 as a timeline driven by a counter of whole seconds that Update advances. At fixed
 * counts, one else-if chain fades the HUD, opens one of three dialogs, or places rows of prefabs
 * through ObjectPoolManager.CreatePooled ahead of the player, and ends with a single bunnyPGO
 * object. Once that object's life falls to 0, the chain starts the closing dialog. Before the
 * chain, each Update reads dialogEnd to leave a pause, and only values 1 to 3 do anything. A
 * shared boolean must be in one state for each timed step, and the step flips it, so a step fires
 * once even though the counter holds its value for many frames. Awake caches the player and
 * scene-manager scripts, and Start and Update both rely on them.
 */
using System;

[System.Serializable]
public class Level12Waves : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Awake overwrites this with a lookup by name, so any object set in the Inspector is replaced
	/// before Start runs.
	/// </summary>
	public UnityEngine.GameObject sceneManager;
	
	/// <summary>
	/// Assigned at counter 92's predecessor step (91) from the bunnyPGO instance just spawned. From
	/// counter 92 on, its life value is tested every frame to decide the jump to 5000.
	/// </summary>
	private scriptBunnyP BunnyP;
	
	/// <summary>
	/// Only its rotation is read. Every pooled spawn in this class takes that rotation except
	/// bunnyGGO objects, which get an explicit yaw instead.
	/// </summary>
	public UnityEngine.Transform alienDirection;
	
	/// <summary>
	/// Replaced in Awake by the object found by name. Its scriptPlayer component holds the
	/// playerControl flag that this class switches off around dialogs and back on after them.
	/// </summary>
	public UnityEngine.GameObject player;
	
	/// <summary>
	/// This class writes only inGame and fadeIn here. inGame goes false before dialogs 1 to 3
	/// (dialog 1 by the counter 2 step) and goes true again when dialogEnd is handled.
	/// </summary>
	public HUD HUD;
	
	/// <summary>
	/// Driven only by field writes. whichDialog selects 1, 2 or 3, talkOrExclam is set to 2 for all
	/// three, and fadeInAll is set last to start the display.
	/// </summary>
	public DialogSTSP12 dialog;
	
	/// <summary>
	/// This class never writes 1, 2 or 3 here itself, only the reset to 0 after handling a value,
	/// so each value is acted on in exactly one frame. 1 resumes play, 2 resumes and moves the
	/// counter to 90, and 3 resumes and records level progress.
	/// </summary>
	public int dialogEnd;
	
	public UnityEngine.GameObject alienGO;
	
	public UnityEngine.GameObject antsGO;
	
	/// <summary>
	/// Spawned with alienDirection's rotation in rows on the spawn line at counters 12, 25, 28, 45
	/// and 52.
	/// </summary>
	public UnityEngine.GameObject bunnyBGO;
	
	/// <summary>
	/// Always spawned with its own Euler yaw. Negative x positions get a positive yaw and positive
	/// x positions a negative one.
	/// </summary>
	public UnityEngine.GameObject bunnyGGO;
	
	/// <summary>
	/// Spawned once, at counter 91. It must carry a scriptBunnyP component, because Update reads
	/// that component's life from the next tick on.
	/// </summary>
	public UnityEngine.GameObject bunnyPGO;
	
	public UnityEngine.GameObject fishGO;
	
	public UnityEngine.GameObject flowerIGO;
	
	public UnityEngine.GameObject horneyGO;
	
	/// <summary>
	/// leafSmall and leafMid appear only in the leaf cluster used at counters 33 and 52, placed
	/// between spawnZ+20 and spawnZ+67.
	/// </summary>
	public UnityEngine.GameObject leafSmall;
	
	public UnityEngine.GameObject leafMid;
	
	/// <summary>
	/// The most placed prefab. There are 54 copies in the counter 8 field, and it also appears in
	/// the leaf clusters at counters 33 and 52.
	/// </summary>
	public UnityEngine.GameObject leafBig;
	
	public UnityEngine.GameObject mushL;
	
	public UnityEngine.GameObject mushR;
	
	/// <summary>
	/// Placed 12 times at counter 8 and nowhere else.
	/// </summary>
	public UnityEngine.GameObject pic;
	
	public UnityEngine.GameObject scarabGO;
	
	public UnityEngine.GameObject turret;
	
	public UnityEngine.GameObject versGO;
	
	public int lerpCam;
	
	/// <summary>
	/// Stops only the counter. The dialogEnd check and the per-frame life test still run while it
	/// is true, and timed steps stay evaluated against the frozen counter value.
	/// </summary>
	private bool paused;
	
	/// <summary>
	/// Time.time at which the counter may next advance. It starts at 0, so the very first Update
	/// frame raises the counter from 0 to 1.
	/// </summary>
	private float oneSecond;
	
	/// <summary>
	/// Counts ticks of unpaused play, with jumps written by Update itself: 4 to 6 when dialog 1
	/// opens, to 90 on dialogEnd 2, and to 5000 when the bunnyPGO life reaches 0 or below.
	/// </summary>
	private int timer;
	
	/// <summary>
	/// Depth at which most wave objects appear. The constructor starts it at 30, and Start rescales
	/// it once by camera height. Leaf and pic fields add offsets on top of it.
	/// </summary>
	private float spawnZ;
	
	private int howManyWaves;
	
	private bool waveAstroidsA;
	
	private float astroidPlusNextEnemy;
	
	private int astroidChainSpawn;
	
	/// <summary>
	/// Holds the state the next timed step expects. Each step needs the opposite of what the step
	/// before it left, so steps alternate false, true, false. Removing or adding a step without
	/// fixing this leaves every later step unmatched.
	/// </summary>
	private bool onoffSwitch;
	
	/// <summary>
	/// Cached in Awake; only its bossKillCount field is written, during dialogEnd 3 handling.
	/// </summary>
	private scriptSceneManager scriptSM;
	
	/// <summary>
	/// Cached in Awake; its playerControl flag gates player input and is written in Start, on
	/// dialog open and on dialogEnd 1 or 2.
	/// </summary>
	private scriptPlayer scriptP;
	
	/// <summary>
	/// Overwritten by every CreatePooled call, so it holds only the latest spawn. At counter 91
	/// that is the bunnyPGO instance whose script is cached.
	/// </summary>
	private UnityEngine.GameObject spawner;
	
	/// <summary>
	/// Private fields without SerializeField are not serialized by Unity, so these constructor
	/// values are the ones Start and Update begin from. For example, spawnZ is 30 when Start scales
	/// it.
	/// </summary>
	public Level12Waves()
	{
		this.howManyWaves = 3;
		this.spawnZ = ( float ) 30;
	}
	
	public virtual void Awake()
	{
		// GameObject.Find returns null when no active object has the name. The GetComponent calls
		// below would then throw before Start runs.
		this.sceneManager = UnityEngine.GameObject.Find( "PrefabSceneManager" );
		this.player = UnityEngine.GameObject.Find( "FeistyHamsterBase" );
		// GetComponent returns null if the object has no scriptPlayer. Every later playerControl
		// write would then throw a NullReferenceException.
		this.scriptP = ( ( scriptPlayer ) ( ( scriptPlayer ) this.player.GetComponent( typeof( scriptPlayer ) ) ) );
		this.scriptSM = ( ( scriptSceneManager ) ( ( scriptSceneManager ) this.sceneManager.GetComponent( typeof( scriptSceneManager ) ) ) );
	}
	
	public virtual void Start()
	{
		// Input stays off through the opening fade and dialog 1. Only dialogEnd 1 or 2 turns it on
		// again.
		this.scriptP.playerControl = false;
		// Scales spawn depth linearly with the main camera's height. At y = 41.80861, spawnZ stays
		// 30, and at y = 83.61722 it becomes 60. Camera.main is null when no camera is tagged
		// MainCamera, and this line would then throw.
		this.spawnZ = this.spawnZ*((UnityEngine.Component) UnityEngine.Camera.main).transform.position.y/41.80861F;
	}
	
	public virtual void Update()
	{
		// Raises the counter at most once per call. The next deadline is taken from the current
		// Time.time, so a long frame delays later ticks instead of catching up. A pause leaves the
		// deadline in the past, so the first unpaused frame after a pause of over a second ticks
		// at once.
		if ( ! ( UnityEngine.Time.time < this.oneSecond ) && ! this.paused )
		{
			this.timer = this.timer + 1;
			this.oneSecond = UnityEngine.Time.time + 1;
			// Logs the new counter value on each tick.
			UnityEngine.MonoBehaviour.print( this.timer );
		}
		// Checked every frame, paused or not, and before the timed chain. A resume and the timed
		// step for the current counter can therefore happen in the same frame.
		if ( this.dialogEnd == 1 )
		{
			// Value 1 resumes from wherever the counter was frozen. After dialog 1 it was set to
			// 6, so ticks 7 and 8 follow. After dialog 2 it sits at 68, so reaching 91 takes 23
			// more ticks.
			this.paused = false;
			this.HUD.inGame = true;
			this.scriptP.playerControl = true;
			this.dialogEnd = 0;
		}
		else if ( this.dialogEnd == 2 )
		{
			this.paused = false;
			// Moves the counter to 90 so the next tick, which is immediate after a long pause,
			// lands on 91. The counter 68 step left onoffSwitch false, which is the state the
			// bunnyPGO spawn at 91 needs.
			this.timer = 90;
			this.HUD.inGame = true;
			this.scriptP.playerControl = true;
			this.dialogEnd = 0;
		}
		else if ( this.dialogEnd == 3 )
		{
			this.paused = false;
			// Only ever raises the saved LVL value. A stored 15 stays 15, and a stored 12 becomes
			// 13. A missing key reads as 0 through GetInt's default and also becomes 13.
			if ( UnityEngine.PlayerPrefs.GetInt( "LVL" ) < 13 )
			UnityEngine.PlayerPrefs.SetInt( "LVL", 13 );
			// Clears the scene manager's bossKillCount after the final dialog.
			this.scriptSM.bossKillCount = 0;
			this.HUD.inGame = true;
			// Unlike values 1 and 2, this branch leaves scriptP.playerControl as the counter 5007
			// step set it, which is false.
			this.dialogEnd = 0;
		}
		// Counter 2: hides the in-game HUD and raises its fadeIn flag. Setting the switch to true
		// keeps this from repeating during the rest of second 2 and lets the counter 4 step match.
		if ( this.timer == 2 && ! this.onoffSwitch )
		{
			this.HUD.inGame = false;
			this.HUD.fadeIn = true;
			this.onoffSwitch = true;
		}
		else if ( this.timer == 4 && this.onoffSwitch == true )
		{
			// Counter 4: turns input off, opens dialog 1 and pauses. Moving the counter to 6 means
			// that once dialogEnd resumes play, ticks 7 and then 8 follow, so the first field
			// appears two ticks after the dialog closes.
			this.scriptP.playerControl = false;
			this.dialog.talkOrExclam = 2;
			this.dialog.whichDialog = 1;
			this.dialog.fadeInAll = true;
			this.timer = 6;
			this.paused = true;
			this.onoffSwitch = false;
		}
		else if ( this.timer == 8 && ! this.onoffSwitch )
		{
			// Counter 8: places no rows on the spawn line, only a field ahead of it. The 12 pic
			// copies run in three diagonal runs of four: x 10 to 40, then -10 to -40, then 10 to
			// 40 again. Each copy is 20 units deeper than the last, from spawnZ+20 to spawnZ+240.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.pic, new UnityEngine.Vector3( ( float ) 10, ( float ) 0, this.spawnZ + 20 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.pic, new UnityEngine.Vector3( ( float ) 20, ( float ) 0, this.spawnZ + 40 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.pic, new UnityEngine.Vector3( ( float ) 30, ( float ) 0, this.spawnZ + 60 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.pic, new UnityEngine.Vector3( ( float ) 40, ( float ) 0, this.spawnZ + 80 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.pic, new UnityEngine.Vector3( ( float ) - 10, ( float ) 0, this.spawnZ + 100 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.pic, new UnityEngine.Vector3( ( float ) - 20, ( float ) 0, this.spawnZ + 120 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.pic, new UnityEngine.Vector3( ( float ) - 30, ( float ) 0, this.spawnZ + 140 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.pic, new UnityEngine.Vector3( ( float ) - 40, ( float ) 0, this.spawnZ + 160 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.pic, new UnityEngine.Vector3( ( float ) 10, ( float ) 0, this.spawnZ + 180 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.pic, new UnityEngine.Vector3( ( float ) 20, ( float ) 0, this.spawnZ + 200 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.pic, new UnityEngine.Vector3( ( float ) 30, ( float ) 0, this.spawnZ + 220 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.pic, new UnityEngine.Vector3( ( float ) 40, ( float ) 0, this.spawnZ + 240 ), this.alienDirection.rotation ) );
			// The 54 leafBig copies form two side columns in three depth bands of nine: spawnZ+20
			// to +180, +200 to +360 and +380 to +540, placed 20 apart. Each band is placed once at
			// x from 45 to 60 and once at the same x values negated.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 50, ( float ) 0, this.spawnZ + 20 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 60, ( float ) 0, this.spawnZ + 40 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 55, ( float ) 0, this.spawnZ + 60 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 60, ( float ) 0, this.spawnZ + 80 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 45, ( float ) 0, this.spawnZ + 100 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 58, ( float ) 0, this.spawnZ + 120 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 54, ( float ) 0, this.spawnZ + 140 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 60, ( float ) 0, this.spawnZ + 160 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 51, ( float ) 0, this.spawnZ + 180 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 50, ( float ) 0, this.spawnZ + 20 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 60, ( float ) 0, this.spawnZ + 40 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 55, ( float ) 0, this.spawnZ + 60 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 60, ( float ) 0, this.spawnZ + 80 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 45, ( float ) 0, this.spawnZ + 100 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 58, ( float ) 0, this.spawnZ + 120 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 54, ( float ) 0, this.spawnZ + 140 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 60, ( float ) 0, this.spawnZ + 160 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 51, ( float ) 0, this.spawnZ + 180 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 50, ( float ) 0, this.spawnZ + 200 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 60, ( float ) 0, this.spawnZ + 220 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 55, ( float ) 0, this.spawnZ + 240 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 60, ( float ) 0, this.spawnZ + 260 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 45, ( float ) 0, this.spawnZ + 280 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 58, ( float ) 0, this.spawnZ + 300 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 54, ( float ) 0, this.spawnZ + 320 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 60, ( float ) 0, this.spawnZ + 340 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 51, ( float ) 0, this.spawnZ + 360 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 50, ( float ) 0, this.spawnZ + 200 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 60, ( float ) 0, this.spawnZ + 220 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 55, ( float ) 0, this.spawnZ + 240 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 60, ( float ) 0, this.spawnZ + 260 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 45, ( float ) 0, this.spawnZ + 280 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 58, ( float ) 0, this.spawnZ + 300 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 54, ( float ) 0, this.spawnZ + 320 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 60, ( float ) 0, this.spawnZ + 340 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 51, ( float ) 0, this.spawnZ + 360 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 50, ( float ) 0, this.spawnZ + 380 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 60, ( float ) 0, this.spawnZ + 400 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 55, ( float ) 0, this.spawnZ + 420 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 60, ( float ) 0, this.spawnZ + 440 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 45, ( float ) 0, this.spawnZ + 460 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 58, ( float ) 0, this.spawnZ + 480 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 54, ( float ) 0, this.spawnZ + 500 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 60, ( float ) 0, this.spawnZ + 520 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 51, ( float ) 0, this.spawnZ + 540 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 50, ( float ) 0, this.spawnZ + 380 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 60, ( float ) 0, this.spawnZ + 400 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 55, ( float ) 0, this.spawnZ + 420 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 60, ( float ) 0, this.spawnZ + 440 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 45, ( float ) 0, this.spawnZ + 460 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 58, ( float ) 0, this.spawnZ + 480 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 54, ( float ) 0, this.spawnZ + 500 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 60, ( float ) 0, this.spawnZ + 520 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 51, ( float ) 0, this.spawnZ + 540 ), this.alienDirection.rotation ) );
			// The switch goes true here, and counter 12 needs true.
			this.onoffSwitch = true;
		}
		else if ( this.timer == 12 && this.onoffSwitch == true )
		{
			// Counter 12: a row of five bunnyBGO at x -40 to 0, step 10, with two flowerIGO at x
			// -15 and -23 between them, all exactly on spawnZ.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 20, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 30, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 40, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) 0, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.flowerIGO, new UnityEngine.Vector3( ( float ) - 15, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.flowerIGO, new UnityEngine.Vector3( ( float ) - 23, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = false;
		}
		else if ( this.timer == 16 && ! this.onoffSwitch )
		{
			// Counter 16: four versGO at x -40, -20, -10 and 0, with one antsGO at x -30 filling
			// the gap in that row.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.versGO, new UnityEngine.Vector3( ( float ) - 20, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.versGO, new UnityEngine.Vector3( ( float ) - 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 30, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.versGO, new UnityEngine.Vector3( ( float ) - 40, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.versGO, new UnityEngine.Vector3( ( float ) 0, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = true;
		}
		else if ( this.timer == 18 && this.onoffSwitch == true )
		{
			// Counter 18: Unity's forward vector for a yaw of θ is (sin θ, 0, cos θ). A yaw of 165
			// at x = -32 gives about (0.26, 0, -0.97), which points mostly to -z and leans toward
			// +x, the direction of x = 0.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyGGO, new UnityEngine.Vector3( ( float ) - 32, ( float ) 0, this.spawnZ ), UnityEngine.Quaternion.Euler( ( float ) 0, ( float ) 165, ( float ) 0 ) ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 25, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 39, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = false;
		}
		else if ( this.timer == 20 && ! this.onoffSwitch )
		{
			// Counter 20: mirrors the yaw rule on the right side. At x = 32, a yaw of -170 gives
			// about (-0.17, 0, -0.98), which leans toward -x. Beside it, a row covers x 0 to 40:
			// four versGO, one antsGO at 30 and a flowerIGO at 17.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyGGO, new UnityEngine.Vector3( ( float ) 32, ( float ) 0, this.spawnZ ), UnityEngine.Quaternion.Euler( ( float ) 0, ( float ) - 170, ( float ) 0 ) ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.flowerIGO, new UnityEngine.Vector3( ( float ) 17, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.versGO, new UnityEngine.Vector3( ( float ) 20, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.versGO, new UnityEngine.Vector3( ( float ) 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 30, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.versGO, new UnityEngine.Vector3( ( float ) 40, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.versGO, new UnityEngine.Vector3( ( float ) 0, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = true;
		}
		else if ( this.timer == 25 && this.onoffSwitch == true )
		{
			// Counter 25: a left-side bunnyGGO with yaw 165 again, plus two bunnyBGO on the right
			// at x 25 and 39.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyGGO, new UnityEngine.Vector3( ( float ) - 32, ( float ) 0, this.spawnZ ), UnityEngine.Quaternion.Euler( ( float ) 0, ( float ) 165, ( float ) 0 ) ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) 25, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) 39, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = false;
		}
		else if ( this.timer == 28 && ! this.onoffSwitch )
		{
			// Counter 28: a yaw of 130 gives about (0.77, 0, -0.64), a much wider lean than 165.
			// It comes with a flowerIGO at x 20 and five bunnyBGO at x -40 to 0.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyGGO, new UnityEngine.Vector3( ( float ) - 32, ( float ) 0, this.spawnZ ), UnityEngine.Quaternion.Euler( ( float ) 0, ( float ) 130, ( float ) 0 ) ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.flowerIGO, new UnityEngine.Vector3( ( float ) 20, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 20, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 30, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 40, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) 0, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = true;
		}
		else if ( this.timer == 30 && this.onoffSwitch == true )
		{
			// Counter 30: nine antsGO scattered unevenly from x -37 to 35. Counters 36 and 40
			// repeat this exact layout.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 4, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 26, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 14, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 35, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 7, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 37, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 34, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 15, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = false;
		}
		else if ( this.timer == 33 && ! this.onoffSwitch )
		{
			// Counter 33: a cluster of nine leaves of three sizes at uneven depths from spawnZ+20
			// to spawnZ+67, spread between x -45 and 35. Counter 52 places the same cluster again.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafMid, new UnityEngine.Vector3( ( float ) - 10, ( float ) 0, this.spawnZ + 20 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafSmall, new UnityEngine.Vector3( ( float ) 20, ( float ) 0, this.spawnZ + 31 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafMid, new UnityEngine.Vector3( ( float ) - 16, ( float ) 0, this.spawnZ + 33.5F ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafSmall, new UnityEngine.Vector3( ( float ) - 45, ( float ) 0, this.spawnZ + 37.6F ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 2, ( float ) 0, this.spawnZ + 38 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 30, ( float ) 0, this.spawnZ + 46.8F ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 35, ( float ) 0, this.spawnZ + 49.5F ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafSmall, new UnityEngine.Vector3( ( float ) 30, ( float ) 0, this.spawnZ + 58.5F ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 45, ( float ) 0, this.spawnZ + 67 ), this.alienDirection.rotation ) );
			this.onoffSwitch = true;
		}
		else if ( this.timer == 36 && this.onoffSwitch == true )
		{
			// Counter 36: the counter 30 ant layout, repeated unchanged.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 4, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 26, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 14, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 35, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 7, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 37, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 34, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 15, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = false;
		}
		else if ( this.timer == 38 && ! this.onoffSwitch )
		{
			// Counter 38: two right-side bunnyGGO with yaws -165 and -175, which both lean toward
			// -x. A flowerIGO goes at x -15 and five antsGO at x 0 to 40, step 10.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyGGO, new UnityEngine.Vector3( ( float ) 32, ( float ) 0, this.spawnZ ), UnityEngine.Quaternion.Euler( ( float ) 0, ( float ) - 165, ( float ) 0 ) ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyGGO, new UnityEngine.Vector3( ( float ) 45, ( float ) 0, this.spawnZ ), UnityEngine.Quaternion.Euler( ( float ) 0, ( float ) - 175, ( float ) 0 ) ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.flowerIGO, new UnityEngine.Vector3( ( float ) - 15, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 20, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 30, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 40, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 0, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = true;
		}
		else if ( this.timer == 40 && this.onoffSwitch == true )
		{
			// Counter 40: the third copy of the counter 30 ant layout.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 4, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 26, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 14, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 35, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 7, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 37, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 34, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 15, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = false;
		}
		else if ( this.timer == 42 && ! this.onoffSwitch )
		{
			// Counter 42: a left-side bunnyGGO with yaw 170 and a flowerIGO at x -15, followed by
			// nine antsGO filling x -40 to 40 in steps of 10.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyGGO, new UnityEngine.Vector3( ( float ) - 32, ( float ) 0, this.spawnZ ), UnityEngine.Quaternion.Euler( ( float ) 0, ( float ) 170, ( float ) 0 ) ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.flowerIGO, new UnityEngine.Vector3( ( float ) - 15, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 20, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 30, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 40, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 0, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 20, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 30, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 40, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = true;
		}
		else if ( this.timer == 45 && this.onoffSwitch == true )
		{
			// Counter 45: six bunnyBGO placed as mirrored pairs at x ±15, ±25 and ±35.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 15, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 35, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 25, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) 25, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) 35, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) 15, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = false;
		}
		else if ( this.timer == 48 && ! this.onoffSwitch )
		{
			// Counter 48: nine antsGO at x -40 to 40, step 10. Counter 54 repeats this row.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 20, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 30, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 40, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 0, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 20, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 30, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 40, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = true;
		}
		else if ( this.timer == 52 && this.onoffSwitch == true )
		{
			// Counter 52: the largest step. It combines the counter 33 leaf cluster with three
			// bunnyGGO and six bunnyBGO at x ±15, ±25 and ±35 on the spawn line.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafMid, new UnityEngine.Vector3( ( float ) - 10, ( float ) 0, this.spawnZ + 20 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafSmall, new UnityEngine.Vector3( ( float ) 20, ( float ) 0, this.spawnZ + 31 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafMid, new UnityEngine.Vector3( ( float ) - 16, ( float ) 0, this.spawnZ + 33.5F ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafSmall, new UnityEngine.Vector3( ( float ) - 45, ( float ) 0, this.spawnZ + 37.6F ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 2, ( float ) 0, this.spawnZ + 38 ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 30, ( float ) 0, this.spawnZ + 46.8F ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) 35, ( float ) 0, this.spawnZ + 49.5F ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafSmall, new UnityEngine.Vector3( ( float ) 30, ( float ) 0, this.spawnZ + 58.5F ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.leafBig, new UnityEngine.Vector3( ( float ) - 45, ( float ) 0, this.spawnZ + 67 ), this.alienDirection.rotation ) );
			// Same sign rule as the earlier steps. x -4 and -26 get yaw 130, leaning toward +x,
			// and x 14 gets yaw -130, leaning toward -x.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyGGO, new UnityEngine.Vector3( ( float ) - 4, ( float ) 0, this.spawnZ ), UnityEngine.Quaternion.Euler( ( float ) 0, ( float ) 130, ( float ) 0 ) ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyGGO, new UnityEngine.Vector3( ( float ) - 26, ( float ) 0, this.spawnZ ), UnityEngine.Quaternion.Euler( ( float ) 0, ( float ) 130, ( float ) 0 ) ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyGGO, new UnityEngine.Vector3( ( float ) 14, ( float ) 0, this.spawnZ ), UnityEngine.Quaternion.Euler( ( float ) 0, ( float ) - 130, ( float ) 0 ) ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) 35, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) 25, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) 15, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 15, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 25, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyBGO, new UnityEngine.Vector3( ( float ) - 35, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = false;
		}
		else if ( this.timer == 54 && ! this.onoffSwitch )
		{
			// Counter 54: the last wave row. From here no step matches until counter 68, so ticks
			// 55 to 67 pass with no new spawns.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 20, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 30, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 40, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) 0, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 20, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 10, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 30, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.antsGO, new UnityEngine.Vector3( ( float ) - 40, ( float ) 0, this.spawnZ ), this.alienDirection.rotation ) );
			this.onoffSwitch = true;
		}
		else if ( this.timer == 68 && this.onoffSwitch == true )
		{
			// Counter 68: the same hand-off as counter 4, but dialog 2 opens. hurt and closeAll
			// are reset before fadeInAll is raised. Setting the switch to false is what the
			// counter 91 spawn needs.
			this.scriptP.playerControl = false;
			this.HUD.inGame = false;
			this.HUD.fadeIn = true;
			this.dialog.hurt = 0;
			this.dialog.closeAll = false;
			this.dialog.talkOrExclam = 2;
			this.dialog.whichDialog = 2;
			this.dialog.fadeInAll = true;
			this.paused = true;
			this.onoffSwitch = false;
		}
		else if ( this.timer == 91 && ! this.onoffSwitch )
		{
			// Counter 91: the single bunnyPGO is placed at a fixed depth of 70, not at spawnZ, so
			// Start's camera scaling does not move it.
			this.spawner = ( (UnityEngine.GameObject) ObjectPoolManager.CreatePooled( this.bunnyPGO, new UnityEngine.Vector3( ( float ) 0, ( float ) 0, ( float ) 70 ), this.alienDirection.rotation ) );
			// GetComponent returns null if the spawned object has no scriptBunnyP. The life test
			// that starts at counter 92 would then throw.
			this.BunnyP = ( ( scriptBunnyP ) ( (scriptBunnyP) this.spawner.GetComponent( typeof( scriptBunnyP ) ) ) );
			this.onoffSwitch = true;
		}
		else if ( this.timer > 91 && this.timer < 5000 && this.BunnyP.life <= 0 && this.onoffSwitch == true )
		{
			// Runs for counter values 92 to 4999 only. The && chain reads BunnyP.life only after
			// the counter bounds pass. The test runs every frame, not once per tick, so it fires
			// on the first frame life is 0 or below. The jump to 5000 leaves 5000 to 5006 without
			// a step, which is a wait of seven ticks.
			this.timer = 5000;
			this.onoffSwitch = false;
		}
		else if ( this.timer == 5007 && ! this.onoffSwitch )
		{
			// Counter 5007: turns input off and opens dialog 3 the same way as dialog 2, then
			// pauses. The switch stays true afterward and no step matches counters above 5007, so
			// after dialogEnd 3 the counter keeps rising with nothing more to trigger.
			this.scriptP.playerControl = false;
			this.HUD.inGame = false;
			this.HUD.fadeIn = true;
			this.dialog.hurt = 0;
			this.dialog.closeAll = false;
			this.dialog.talkOrExclam = 2;
			this.dialog.whichDialog = 3;
			this.dialog.fadeInAll = true;
			this.paused = true;
			this.onoffSwitch = true;
		}
	}
	
	public virtual void Main()
	{
	}
}
