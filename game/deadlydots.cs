/*
 * Runs one level of a dot-joining puzzle: the player touches a dot, then drags through dots, and
 * each move along an edge still marked 1 in the level's adjacency matrix clears that edge and
 * lights its line segment. The level is won when no edge is left, and failed if the button is
 * released or the countdown reaches zero first. Start restores saved progress and per-level credit
 * flags from PlayerPrefs, then fetchLevelData loads the level chosen by MainScene.level4 into
 * working copies through handleLevelMenu. Update runs a one-second countdown coroutine and tracks
 * the pointer, while OnGUI does hit-testing, edge removal, drawing and every dialog (credits
 * overlay, win, fail) in the same pass. Replay and next-level buttons set fulladslevel, and Update
 * then reloads the scene, which runs Start again; Reset and Levelcompl restore in-memory state
 * first. Hint and stop-timer credits are spent once per level and saved both to PlayerPrefs and,
 * through savestate and writeFile, to numbered text files.
 */
using UnityEngine;
using System;
using System.Collections;

public class deadlydots : MonoBehaviour {
	public Texture2D back_button;
	public Texture prompt;
	public Texture bg1;
	public Texture2D main_menu;
	public Texture background;
	public Texture button_bg;
	/// <summary>
	/// Only tap[0] is read, to size the tap-to-play button and its label.
	/// </summary>
	public Texture2D[] tap;
	public Texture2D go_for_next;
	
	/// <summary>
	/// Set by the tap-to-play button. Until it is set, no pointer is tracked and the countdown does
	/// not start; Levelcompl, fetchLevelData and the replay buttons clear it.
	/// </summary>
	public bool isButton;
	
	/// <summary>
	/// True while the level-failed dialog is up. Only getReplayDialog sets it, and Levelcompl,
	/// fetchLevelData or the fail dialog's replay button clear it.
	/// </summary>
	public bool isButton2;
	
	public Texture point1;
	public Texture point1_blue;
	/// <summary>
	/// Pointer position in GUI coordinates, with y measured from the top. -100 marks no tracked
	/// pointer and lies outside every hit box: for a dot at x = 0 with vertexWidth 30, the widest
	/// box starts at -45.
	/// </summary>
	private float tx = -100f;
	private float ty = -100f;
	/// <summary>
	/// Line width passed to h1.DrawLine for player, hint and rubber-band lines; checkResolution
	/// sets 11 below 400 pixels of width and 12 otherwise.
	/// </summary>
	private int thickness = 12;
	private int texturethickness = 30;
	public GUISkin custom1;
	
	/// <summary>
	/// Indexed by changeindex: 0 while the stop-timer control is unavailable, 2 while the clock
	/// runs and 1 while it is paused. Element 0 also gives the size used for all three.
	/// </summary>
	public Texture[] timer_bg;
	public Texture level_bg;
	
	/// <summary>
	/// True only after completing level 100. It selects the win dialog without a next button; wins
	/// on lower levels leave it false.
	/// </summary>
	private bool isButton3;
	
	public Texture trans_bg;
	
	public Texture level_fail;
	
	private Rect rect1;
	private Rect rect2;
	private Rect rect3;
	private Rect rect4;
	private Rect rect5;
	
	/// <summary>
	/// Start points of the figure's line segments, paired by index with the end points in pointB1.
	/// A segment lights only when a move's start and end centres equal these coordinates exactly,
	/// in either order.
	/// </summary>
	private Vector2[] pointA1;
	/// <summary>
	/// Screen rectangles of the dots, indexed the same way as the rows and columns of
	/// AvailablePath.
	/// </summary>
	private Rect[] rect11;
	
	private Vector2[] pointB1;
	
	
	/// <summary>
	/// False until the first dot is touched. It switches OnGUI's hit test from picking a start dot
	/// to extending the path.
	/// </summary>
	private bool isEndPoint;
	
	/// <summary>
	/// Latched true by the first mouse press during play. From then on Update copies the pointer
	/// every frame, whether or not the button is held.
	/// </summary>
	public bool MouseUp;
	
	public Texture2D replay;
	
	public Texture2D well_done;
	
	/// <summary>
	/// Dot the path currently ends at; the next edge must start here.
	/// </summary>
	private int tempVertex;
	
	/// <summary>
	/// Visited flag per dot, which selects the blue texture; line_bool holds the matching flag per
	/// segment.
	/// </summary>
	private bool[] vertex_bool;
	private bool[] line_bool;
	/// <summary>
	/// Static, so it keeps its value across the scene reloads. Touching a dot sets it, and while
	/// LevelCom is false a mouse release or a zero timer then opens the fail dialog.
	/// </summary>
	public static bool isReplay;
	
	/// <summary>
	/// Centres used by the current move: start is the dot just left, end the dot just reached, temp
	/// the anchor of the rubber-band line and move the pointer.
	/// </summary>
	private Vector2 start;
	private Vector2 end;
	private Vector2 move;
	private Vector2 temp;
	
	/// <summary>
	/// GameComplete shows a win dialog and disables the gameplay controls; LevelCom is set by
	/// levelCompleted and stops the fail check from firing.
	/// </summary>
	public bool GameComplete;
	public bool LevelCom;
	/// <summary>
	/// Hit-box unit scaled from a 30-pixel dot on a 480x800 layout. It is separate from
	/// dtd.vertexWidth, which offsets a dot rectangle to its centre.
	/// </summary>
	private float vertexWidth;
	private float vertexHeight;
	
	/// <summary>
	/// Working copy of the level's adjacency matrix; 1 marks an edge not yet drawn. Entries are
	/// zeroed in both directions as edges are drawn, the level is won when no 1 remains, and Reset
	/// refills it from dtd.
	/// </summary>
	private int[,] AvailablePath;
	
	private bool accessValue;
	
	private Rect reference;
	
	/// <summary>
	/// Seconds left. Each wait coroutine removes one, and reaching zero before a win fails the
	/// level.
	/// </summary>
	private int timer;
	/// <summary>
	/// True while a wait coroutine is pending, so Update never runs two at once.
	/// </summary>
	private bool timebool;
	
	public Texture summary;
	
	public Texture[] stop_timer_ul;
	public Texture[] hints_left_ul;
	
	private int counter4;
	
	public Texture levelfailbg;
	
	public GUIStyle guistyle;
	
	/// <summary>
	/// Per-level flag saved as LEVEL4_DONT: 0 until the first completion of that level, after which
	/// attempts on it are no longer counted.
	/// </summary>
	private int[] attempt;
	
	public AudioClip click;
	public AudioClip win;
	public AudioClip lose;
	private int vib;
	private Font myfont;
	private help h1;
	private playdtd dtd;
	public GUISkin custom3;
	private Font myfont2;
	private Font myfont3;
	private Font myfont11;
	private Font myfont10;
	
	/// <summary>
	/// 1 when the productId2 key exists, 0 otherwise; CheckUnlockCondition branches on it.
	/// </summary>
	private int PID2;
	
	/// <summary>
	/// When true, the win dialog shows UnlockPrompt and a button to the InApp scene in place of the
	/// next-level button; CheckUnlockCondition clears it.
	/// </summary>
	private bool gotonext;
	/// <summary>
	/// Text form of hintct, sent with every win and fail report.
	/// </summary>
	private static string hintcount = "0";
	/// <summary>
	/// Hint credits read from counthint: 0 means none, 1 to 999 is a count spent one per use, and
	/// 1000 is treated as unlimited.
	/// </summary>
	private int savehint;
	/// <summary>
	/// Per-level flag saved as dontusehintagain4: 1 once a credit has been spent on that level,
	/// which lets the hint replay there even when savehint is 0.
	/// </summary>
	private int[] dontusehintagain1;
	
	/// <summary>
	/// Position in index1 of the next hint segment; waitforsecond advances it once per second.
	/// </summary>
	private int kill;
	
	public Texture hint_ar;
	
	
	/// <summary>
	/// Order in which hint segments are revealed, as indexes into pointA1. It needs at least as
	/// many entries as pointA1 for the hint to reach its end.
	/// </summary>
	private int[] index1;
	/// <summary>
	/// True while a hint is playing. It pauses the countdown, and OnGUI clears it once kill has
	/// passed the last segment.
	/// </summary>
	private bool hintvalue;
	
	/// <summary>
	/// True while one hint step's one-second wait is pending. During it OnGUI returns early, so
	/// only the background, tile ads, hint lines and dots are drawn.
	/// </summary>
	private bool waitline;
	
	private bool[] hint_bool;
	
	/// <summary>
	/// True while the player has paused the clock, which stops Update from starting new countdown
	/// steps.
	/// </summary>
	private bool timebool2;
	/// <summary>
	/// Whether the stop-timer button reacts to clicks; changeindex is its current image and state.
	/// </summary>
	private bool changetimer;
	private int changeindex;
	/// <summary>
	/// Stop-timer credits read from counttimer, with the same meaning as savehint: 0 none, 1 to 999
	/// counted, 1000 unlimited.
	/// </summary>
	private int PIDtimer;
	/// <summary>
	/// Per-level flag saved as dontusetimeragain2: 1 once a timer credit has been spent on that
	/// level.
	/// </summary>
	private int[] dontusetimeragain1;
	
	public Texture info;
	
	
	public Texture hint;
	
	/// <summary>
	/// The hint, info and overlay buttons set this together with ishint. Either one being true
	/// shows the credits overlay, pauses the countdown and stops pointer tracking.
	/// </summary>
	private bool isinfo;
	
	public Texture unlock;
	
	private bool ishint;
	
	/// <summary>
	/// Per-level attempt counts saved as LEVEL4ATMPT, raised on the first failure of a scene load
	/// and on the first completion. unlockarray below is the per-level lock state saved as LEVEL4,
	/// where 0 means unlocked.
	/// </summary>
	private int[] unlockarray2;
	private int[] unlockarray;
	
	/// <summary>
	/// Limits the fail dialog and its failure counters to one opening per scene load.
	/// </summary>
	private bool isreplaydialogcalled;
	/// <summary>
	/// Limits the attempt count to one increase per scene load.
	/// </summary>
	private bool stopattemptcounter;
	/// <summary>
	/// Seconds left on the clock at report time. It is not the time spent, since timer counts down.
	/// </summary>
	private string timetaken = "0";
	/// <summary>
	/// Request to reload this scene. Update acts on it only once neither the wait-timer prompt nor
	/// the buy flow is showing.
	/// </summary>
	private bool fulladslevel; 
	
	public Texture UnlockPrompt;
	public Texture UnlockButton;

		
	private AllPrompts obj_Allprompt;
	/// <summary>
	/// Progress marker saved as label2. It moves up by one when the current level is unlocked and
	/// its zero-based index equals the marker: label 4 with level 5 becomes 5.
	/// </summary>
	private int label;
	
	private Color color;
	/// <summary>
	/// Outcome text passed to the report calls: "Level Complete" or "Level Fail".
	/// </summary>
	private static string winlose;
	/// <summary>
	/// Static count behind hintcount; it grows while the credits overlay is open.
	/// </summary>
	private static int hintct;
	private TileAds tilead;
	/// <summary>
	/// X position of the count numbers in the overlay. checkResolution replaces this starting
	/// value, since each width band sets it.
	/// </summary>
	private float hintx = Screen.width * 0.64f;
	/// <summary>
	/// Status sent by the Escape exit. The dialog buttons overwrite it just before they leave the
	/// scene.
	/// </summary>
	private string levelstatus = "Exit Without Play";
	
	private LocalisationScript1 local;
	private JalvonixEngineData mig;
	private Rect main_menurect;
	private Rect main_menurect1;
	
	/// <summary>
	/// Heights of the hint row and timer row in the overlay, set by checkResolution.
	/// </summary>
	private float hinty;
	private float timey;
	
	
	void Start()
	{
		// All three components sit on the object named Camera. They are looked up once here and
		// reused on every frame.
		local = GameObject.Find("Camera").GetComponent<LocalisationScript1>();
		mig = GameObject.Find("Camera").GetComponent<JalvonixEngineData>();
		tilead = GameObject.Find("Camera").GetComponent<TileAds>();
		
		
		// Fonts and sizes are chosen before any drawing; OnGUI only assigns the fonts loaded here.
		checkResolution();
		
		// In 0-255 terms about (255, 122, 37): the orange used for every line drawn.
		color = new Color(1.0f, .48f, 0.145f, 1.0f);
		
		
		if(PlayerPrefs.HasKey("label2"))
		{
			label = PlayerPrefs.GetInt("label2");
		}
		
		
		// A missing key leaves savehint or PIDtimer at 0, which means no credits.
		if(PlayerPrefs.HasKey("counthint"))
		{
			savehint = PlayerPrefs.GetInt("counthint");
		}
		
		if(PlayerPrefs.HasKey("counttimer"))
		{
			PIDtimer = PlayerPrefs.GetInt("counttimer");
		}
		
		
		// dtd stays empty until handleLevelMenu asks it to load a level.
		h1 = new help();
		dtd = new playdtd();
		
		// A fresh array of 100 zeros is saved only when no earlier array exists, so a first launch
		// has a flag for every level.
		attempt = new int[100];
		
		if(!PlayerPrefs.HasKey("LEVEL4_DONT"))
		{
			PlayerPrefsX.SetIntArray("LEVEL4_DONT", attempt);
		}
		else
		{
			attempt = PlayerPrefsX.GetIntArray("LEVEL4_DONT");
		}
		
		// These arrays are read only if saved, and the code below indexes unlockarray, so LEVEL4
		// needs to exist before this scene loads.
		if(PlayerPrefs.HasKey("LEVEL4"))
		{
			unlockarray = PlayerPrefsX.GetIntArray("LEVEL4");
		}
		if(PlayerPrefs.HasKey("LEVEL4ATMPT"))
		{
			unlockarray2 = PlayerPrefsX.GetIntArray("LEVEL4ATMPT");
		}
		
		if(PlayerPrefs.HasKey("productId2"))
		{
			PID2 = 1;
		}
		
		
		// Passes for any non-negative count, including the 0 a missing key gives, so the per-level
		// hint flags are always loaded in that case.
		if(savehint >= 0)
		{
			dontusehintagain1 = new int[100];
			
			if(!PlayerPrefs.HasKey("dontusehintagain4"))
			{
				PlayerPrefsX.SetIntArray("dontusehintagain4", dontusehintagain1);
			}
			else
			{
				dontusehintagain1 = PlayerPrefsX.GetIntArray("dontusehintagain4");
			}
		}
		
		
		// Any non-negative timer credit count enables the stop-timer button and starts it in the
		// running state, index 2.
		if(PIDtimer >= 0)
		{
			dontusetimeragain1 = new int[100];
			
			if(!PlayerPrefs.HasKey("dontusetimeragain2"))
			{
				PlayerPrefsX.SetIntArray("dontusetimeragain2", dontusetimeragain1);
			}
			else
			{
				dontusetimeragain1 = PlayerPrefsX.GetIntArray("dontusetimeragain2");
			}
			
			changetimer = true;
			changeindex = 2;
		}
		else
		{
			changetimer =  false;
			changeindex = 0;
		}
		
		// With no timer credits left, the button stays usable only on a level already paid for.
		// For example, PIDtimer 0 with dontusetimeragain1[4] == 1 keeps it enabled on level 5.
		if(PIDtimer == 0)
		{
			if(PlayerPrefs.HasKey("dontusetimeragain2"))
			{
				if(dontusetimeragain1[MainScene.level4-1] == 1)
				{
					changetimer = true;
					changeindex = 2;
				}
				else
				{
					changetimer =  false;
					changeindex = 0;
				}
			}
		}
		
		// Advances the saved progress marker when this level is unlocked and sits exactly at the
		// marker.
		if(unlockarray[MainScene.level4-1] == 0 &&  MainScene.level4-1 == label)
		{
			label++; 
			PlayerPrefs.SetInt("label2", label);
			
		}
		
		vib = PlayerPrefs.GetInt("vib");
		
		// The level must be loaded before reference is built, because that rectangle takes
		// dtd.figure's size.
		fetchLevelData();
		// Sizes scale from a 480x800 layout: a figure 120 pixels wide shows 240 wide on a
		// 960-pixel screen.
		reference = new Rect(Screen.width*0.58f, Screen.height*0.025f, Screen.width*dtd.figure.width/480f, Screen.height*dtd.figure.height/800f);
		mig.promptstart();
		
		// Both menu rectangles use the width for both sides so the button stays square.
		// main_menurect1 sits further right and serves the dialogs that have no next button.
		main_menurect = new Rect(Screen.width*0.13f,Screen.height*0.595f,Screen.width*main_menu.width/480f,Screen.width*main_menu.width/480f);
		main_menurect1 = new Rect(Screen.width*0.2f,Screen.height*0.595f,Screen.width*main_menu.width/480f,Screen.width*main_menu.width/480f);
		
		// The header ad sits along the bottom: on an 800-pixel-tall screen addy = 800 - 72 = 728,
		// with a strip 80/800 of the height.
		JalvonixEngineData.addx = 0;
		JalvonixEngineData.addwidth = Screen.width;
		JalvonixEngineData.addy = Screen.height - Screen.height*72/800f;
		ServerAds.HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx),Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80/800f), true);
		
		TileAds.isboolLevelFail = true;
		
	}
	
	
	/// <summary>
	/// One hint step. After a second it clears waitline and moves kill to the next segment, so
	/// OnGUI's next pass starts the following step.
	/// </summary>
	IEnumerator waitforsecond()
	{
		yield return new WaitForSeconds(1);
		waitline = false;
		kill++;
		
	}
	
	
	/// <summary>
	/// Loads the level for MainScene.level4 into dtd and rebuilds this component's working state
	/// from it. It must run before Reset or OnGUI, which index the arrays sized here.
	/// </summary>
	void fetchLevelData()
	{
		
		handleLevelMenu();
		isButton = false;
		isButton2 = false;
		MouseUp = false;
		
		// A copy rather than a shared array: play zeroes its entries, and Reset refills them from
		// dtd.AvailablePath.
		AvailablePath = new int[dtd.AvailablePath.GetLength(0),dtd.AvailablePath.GetLength(1)];
		
		for(int i = 0; i <AvailablePath.GetLength(0);i++)
		{
			for(int j = 0; j < AvailablePath.GetLength(1); j++)
				
			{
				AvailablePath[i,j] = dtd.AvailablePath[i,j];
			}
		}
		
		// One visited flag per dot and one per segment, all starting false.
		vertex_bool = new bool[dtd.rect11.Length];
		line_bool = new bool[dtd.pointA1.Length];
		
		// These arrays are shared with dtd, not copied; nothing in this component writes to them.
		rect11 = dtd.rect11;
		pointA1 = dtd.pointA1;
		
		pointB1 = dtd.pointB1;
		
		
		// For example 480x800 gives 30x30, and 720x1280 gives 45x48.
		vertexWidth = Screen.width*30/480f;
		
		vertexHeight = Screen.height*30/800f;
		
		timer = dtd.timer;
		
		// A new array per load, so no segment starts out hinted.
		hint_bool = new bool[dtd.pointA1.Length];
		
		index1 = dtd.hintPath;
		
		
	}
	
	/// <summary>
	/// Chooses fonts, font sizes, line thickness and the positions of the hint/timer count labels.
	/// The choice depends on the language setting (4 and 10 have their own font folders; all others
	/// share one) and on screen-width bands: under 400, 400-499, 500-699, 700-999 and 1000 up.
	/// </summary>
	void checkResolution()
	{
		// Read once to pick a font folder; the nested checks below read the same key again.
		int i = PlayerPrefs.GetInt("localisationvalue");
		
		if(i == 4)
		{
			if(Screen.width < 400)
			{
				myfont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize =48;
				custom1.label.fontStyle = FontStyle.Normal;
				
				myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[8].fontSize =30;
				custom1.customStyles[8].fontStyle = FontStyle.Normal;
				
				custom1.customStyles[45].fontSize =42;
				custom1.customStyles[45].fontStyle = FontStyle.Normal;
				
				myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
				custom3.label.fontSize =34;
				custom3.label.fontStyle = FontStyle.Normal;
				
				myfont11 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[18].fontSize =30;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
				// customStyles[18] is assigned twice in every band; the later size, set beside
				// myfont10, is the one that stays.
				custom1.customStyles[18].fontSize =26;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				
				// Screens under 400 pixels wide get slightly thinner lines: 11 instead of 12.
				thickness = 11;
				texturethickness = 28;
				
				// The count rows sit at fixed fractions of the height: on a 480-pixel-tall screen
				// hinty = 196.8 and timey = 158.4.
				hinty = Screen.height*0.41f;
				timey = Screen.height*0.33f;
				hintx = Screen.width*0.56f;
				
			}
			
			else if(Screen.width >= 400 && Screen.width < 500)
			{
				
				myfont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize =48;
				custom1.label.fontStyle = FontStyle.Normal;
				
				myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
				custom3.label.fontSize =42;
				custom3.label.fontStyle = FontStyle.Normal;
				
				myfont11 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[18].fontSize =34;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				if(PlayerPrefs.GetInt("localisationvalue") == 8 || PlayerPrefs.GetInt("localisationvalue") == 11 ||
				   PlayerPrefs.GetInt("localisationvalue") == 7 || PlayerPrefs.GetInt("localisationvalue") == 14 || PlayerPrefs.GetInt("localisationvalue") == 12)
				{
					
					myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
					custom1.customStyles[18].fontSize =26;
					custom1.customStyles[18].fontStyle = FontStyle.Normal;
					
					
					myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
					custom1.customStyles[45].fontSize =38;
					custom1.customStyles[45].fontStyle = FontStyle.Normal;
					
					custom1.customStyles[8].fontSize =36;
					custom1.customStyles[8].fontStyle = FontStyle.Normal;
					
				}
				else
				{
					
					myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
					custom1.customStyles[18].fontSize =32;
					custom1.customStyles[18].fontStyle = FontStyle.Normal;
					
					myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
					custom1.customStyles[45].fontSize =44;
					custom1.customStyles[45].fontStyle = FontStyle.Normal;
					
					custom1.customStyles[8].fontSize =36;
					custom1.customStyles[8].fontStyle = FontStyle.Normal;
				}
				
				thickness = 12;
				texturethickness = 30;
				
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.64f;
				
			}
			
			else if(Screen.width >= 500 && Screen.width < 700)
			{
				
				
				myfont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize =48;
				custom1.label.fontStyle = FontStyle.Normal;
				
				myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[8].fontSize =48;
				custom1.customStyles[8].fontStyle = FontStyle.Normal;
				
				myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
				custom3.label.fontSize =42;
				custom3.label.fontStyle = FontStyle.Normal;
				
				myfont11 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[18].fontSize =34;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				custom1.customStyles[45].fontSize =56;
				custom1.customStyles[45].fontStyle = FontStyle.Normal;
				
				
				myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[18].fontSize =32;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				custom1.customStyles[45].fontSize =54;
				custom1.customStyles[45].fontStyle = FontStyle.Normal;
				
				thickness = 12;
				texturethickness = 30;
				
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.64f;
			}
			
			else if(Screen.width >= 700 && Screen.width < 1000)
			{
				
				myfont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize =72;
				custom1.label.fontStyle = FontStyle.Normal;
				
				myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[8].fontSize =54;
				custom1.customStyles[8].fontStyle = FontStyle.Normal;
				
				myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
				custom3.label.fontSize =60;
				custom3.label.fontStyle = FontStyle.Normal;
				
				myfont11 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[18].fontSize =42;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				custom1.customStyles[45].fontSize =52;
				custom1.customStyles[45].fontStyle = FontStyle.Normal;
				
				
				myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[18].fontSize =42;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				custom1.customStyles[45].fontSize =56;
				custom1.customStyles[45].fontStyle = FontStyle.Normal;
				
				thickness = 12;
				texturethickness = 30;
				
				
				
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				// From 700 to 999 pixels wide the count column moves right to 0.68 of the width.
				hintx = Screen.width*0.68f;
			}
			
			else if(Screen.width >= 1000)
			{
				
				myfont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize =76;
				custom1.label.fontStyle = FontStyle.Normal;
				
				myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[8].fontSize =64;
				custom1.customStyles[8].fontStyle = FontStyle.Normal;
				
				myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
				custom3.label.fontSize =62;
				custom3.label.fontStyle = FontStyle.Normal;
				
				myfont11 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[18].fontSize =56;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[18].fontSize =56;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				custom1.customStyles[45].fontSize =82;
				custom1.customStyles[45].fontStyle = FontStyle.Normal;
				
				thickness = 12;
				texturethickness = 30;
				
				
				hinty = Screen.height*0.49f;
				timey = Screen.height*0.41f;
				// From 1000 pixels wide the column moves to 0.735 of the width and both rows move
				// lower, to 0.49 and 0.41 of the height.
				hintx = Screen.width*0.735f;
			}
			
			
		}
		else if (i == 10)
		{
			
			if(Screen.width < 400)
			{
				myfont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize =48;
				custom1.label.fontStyle = FontStyle.Normal;
				
				myfont2 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[8].fontSize =30;
				custom1.customStyles[8].fontStyle = FontStyle.Normal;
				
				myfont3 = Resources.Load("thai/cordiab_0") as Font;
				custom3.label.fontSize =30;
				custom3.label.fontStyle = FontStyle.Normal;
				
				myfont11 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[18].fontSize =30;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				myfont10 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[18].fontSize =26;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				custom1.customStyles[45].fontSize =38;
				custom1.customStyles[45].fontStyle = FontStyle.Normal;
				
				
				thickness = 11;
				texturethickness = 28;
				
				hinty = Screen.height*0.41f;
				timey = Screen.height*0.33f;
				hintx = Screen.width*0.56f;
				
			}
			
			else if(Screen.width >= 400 && Screen.width < 500)
			{
				
				myfont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize =48;
				custom1.label.fontStyle = FontStyle.Normal;
				
				myfont3 = Resources.Load("thai/cordiab_0") as Font;
				custom3.label.fontSize =36;
				custom3.label.fontStyle = FontStyle.Normal;
				
				myfont11 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[18].fontSize =34;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				if(PlayerPrefs.GetInt("localisationvalue") == 8 || PlayerPrefs.GetInt("localisationvalue") == 11 ||
				   PlayerPrefs.GetInt("localisationvalue") == 7 || PlayerPrefs.GetInt("localisationvalue") == 14 || PlayerPrefs.GetInt("localisationvalue") == 12)
				{
					
					myfont10 = Resources.Load("thai/cordiab_0") as Font;
					custom1.customStyles[18].fontSize =26;
					custom1.customStyles[18].fontStyle = FontStyle.Normal;
					
					custom1.customStyles[45].fontSize =34;
					custom1.customStyles[45].fontStyle = FontStyle.Normal;
					
					myfont2 = Resources.Load("thai/cordiab_0") as Font;
					custom1.customStyles[8].fontSize =36;
					custom1.customStyles[8].fontStyle = FontStyle.Normal;
					
				}
				else
				{
					
					myfont10 = Resources.Load("thai/cordiab_0") as Font;
					custom1.customStyles[18].fontSize =32;
					custom1.customStyles[18].fontStyle = FontStyle.Normal;
					
					custom1.customStyles[45].fontSize =44;
					custom1.customStyles[45].fontStyle = FontStyle.Normal;
					
					myfont2 = Resources.Load("thai/cordiab_0") as Font;
					custom1.customStyles[8].fontSize =36;
					custom1.customStyles[8].fontStyle = FontStyle.Normal;
				}
				
				
				thickness = 12;
				texturethickness = 30;
				
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.64f;
				
			}
			
			else if(Screen.width >= 500 && Screen.width < 700)
			{
				
				
				myfont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize =48;
				custom1.label.fontStyle = FontStyle.Normal;
				
				myfont2 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[8].fontSize =48;
				custom1.customStyles[8].fontStyle = FontStyle.Normal;
				
				myfont3 = Resources.Load("thai/cordiab_0") as Font;
				custom3.label.fontSize =36;
				custom3.label.fontStyle = FontStyle.Normal;
				
				myfont11 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[18].fontSize =34;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				
				myfont10 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[18].fontSize =32;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				custom1.customStyles[45].fontSize =54;
				custom1.customStyles[45].fontStyle = FontStyle.Normal;
				
				thickness = 12;
				texturethickness = 30;
				
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.64f;
			}
			
			else if(Screen.width >= 700 && Screen.width < 1000)
			{
				
				myfont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize =48;
				custom1.label.fontStyle = FontStyle.Normal;
				
				myfont2 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[8].fontSize =52;
				custom1.customStyles[8].fontStyle = FontStyle.Normal;
				
				myfont3 = Resources.Load("thai/cordiab_0") as Font;
				custom3.label.fontSize =60;
				custom3.label.fontStyle = FontStyle.Normal;
				
				myfont11 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[18].fontSize =42;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				
				myfont10 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[18].fontSize =42;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				custom1.customStyles[45].fontSize =54;
				custom1.customStyles[45].fontStyle = FontStyle.Normal;
				
				thickness = 12;
				texturethickness = 30;
				
				
				
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.64f;
			}
			
			else if(Screen.width >= 1000)
			{
				
				myfont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize =76;
				custom1.label.fontStyle = FontStyle.Normal;
				
				myfont2 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[8].fontSize =64;
				custom1.customStyles[8].fontStyle = FontStyle.Normal;
				
				myfont3 = Resources.Load("thai/cordiab_0") as Font;
				custom3.label.fontSize =56;
				custom3.label.fontStyle = FontStyle.Normal;
				
				myfont11 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[18].fontSize =56;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				myfont10 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[18].fontSize =56;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				custom1.customStyles[45].fontSize =84;
				custom1.customStyles[45].fontStyle = FontStyle.Normal;
				
				thickness = 12;
				texturethickness = 30;
				
				hinty = Screen.height*0.49f;
				timey = Screen.height*0.41f;
				hintx = Screen.width*0.735f;
			}
			
		}
		
		else
		{
			
			// Every language value other than 4 and 10 uses the CONSTAN_0 font.
			if(Screen.width < 400)
			{
				myfont = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.label.fontSize =42;
				custom1.label.fontStyle = FontStyle.Normal;
				
				myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.customStyles[8].fontSize =24;
				custom1.customStyles[8].fontStyle = FontStyle.Normal;
				
				myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
				custom3.label.fontSize =24;
				custom3.label.fontStyle = FontStyle.Normal;
				
				myfont11 = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.customStyles[18].fontSize =24;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				myfont10 = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.customStyles[18].fontSize =20;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				
				thickness = 11;
				texturethickness = 28;
				
				hinty = Screen.height*0.41f;
				timey = Screen.height*0.33f;
				hintx = Screen.width*0.56f;
				
			}
			
			else if(Screen.width >= 400 && Screen.width < 500)
			{
				
				myfont = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.label.fontSize =42;
				custom1.label.fontStyle = FontStyle.Normal;
				
				myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
				custom3.label.fontSize =30;
				custom3.label.fontStyle = FontStyle.Normal;
				
				myfont11 = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.customStyles[18].fontSize =28;
				custom1.customStyles[18].fontStyle = FontStyle.Normal;
				
				
				// Language values 7, 8, 11, 12 and 14 get smaller styles at this width: 20 instead
				// of 26 for style 18 and 36 instead of 42 for style 45.
				if(PlayerPrefs.GetInt("localisationvalue") == 8 || PlayerPrefs.GetInt("localisationvalue") == 11 ||
				   PlayerPrefs.GetInt("localisationvalue") == 7 || PlayerPrefs.GetInt("localisationvalue") == 14 || PlayerPrefs.GetInt("localisationvalue") == 12)
				{
					myfont10 = Resources.Load("other font/CONSTAN_0") as Font;
					custom1.customStyles[18].fontSize =20;
					custom1.customStyles[18].fontStyle = FontStyle.Normal;
					
					
					
					myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
					custom1.customStyles[8].fontSize =30;
					custom1.customStyles[8].fontStyle = FontStyle.Normal;
					
					custom1.customStyles[45].fontSize =36;
					custom1.customStyles[45].fontStyle = FontStyle.Normal;
				}
				else
				{
					myfont10 = Resources.Load("other font/CONSTAN_0") as Font;
					custom1.customStyles[18].fontSize =26;
					custom1.customStyles[18].fontStyle = FontStyle.Normal;
					
					
					
					myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
					custom1.customStyles[8].fontSize =30;
					custom1.customStyles[8].fontStyle = FontStyle.Normal;
					
					custom1.customStyles[45].fontSize =42;
					custom1.customStyles[45].fontStyle = FontStyle.Normal;
				}
				
				thickness = 12;
				texturethickness = 30;
				
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.64f;
				
			}
		
		
		else if(Screen.width >= 500 && Screen.width < 700)
		{
			
			
			myfont = Resources.Load("other font/CONSTAN_0") as Font;
			custom1.label.fontSize =42;
			custom1.label.fontStyle = FontStyle.Normal;
			
			
			myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
			custom1.customStyles[45].fontSize =42;
			custom1.customStyles[45].fontStyle = FontStyle.Normal;
			
			custom1.customStyles[8].fontSize =42;
			custom1.customStyles[8].fontStyle = FontStyle.Normal;
			
			myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
			custom3.label.fontSize =30;
			custom3.label.fontStyle = FontStyle.Normal;
			
			myfont11 = Resources.Load("other font/CONSTAN_0") as Font;
			custom1.customStyles[18].fontSize =28;
			custom1.customStyles[18].fontStyle = FontStyle.Normal;
			
			
			myfont10 = Resources.Load("other font/CONSTAN_0") as Font;
			custom1.customStyles[18].fontSize =26;
			custom1.customStyles[18].fontStyle = FontStyle.Normal;
			
			thickness = 12;
			texturethickness = 30;
			
			hinty = Screen.height*0.46f;
			timey = Screen.height*0.38f;
			hintx = Screen.width*0.64f;
			
		}
		
		else if(Screen.width >= 700 && Screen.width < 1000)
		{
			
			myfont = Resources.Load("other font/CONSTAN_0") as Font;
			custom1.label.fontSize =66;
			custom1.label.fontStyle = FontStyle.Normal;
			
			
			myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
			custom1.customStyles[45].fontSize =50;
			custom1.customStyles[45].fontStyle = FontStyle.Normal;
			
			custom1.customStyles[8].fontSize =46;
			custom1.customStyles[8].fontStyle = FontStyle.Normal;
			
			myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
			custom3.label.fontSize =42;
			custom3.label.fontStyle = FontStyle.Normal;
			
			myfont11 = Resources.Load("other font/CONSTAN_0") as Font;
			custom1.customStyles[18].fontSize =32;
			custom1.customStyles[18].fontStyle = FontStyle.Normal;
			
			
			myfont10 = Resources.Load("other font/CONSTAN_0") as Font;
			custom1.customStyles[18].fontSize =32;
			custom1.customStyles[18].fontStyle = FontStyle.Normal;
			
			thickness = 12;
			texturethickness = 30;
			
			
			
			hinty = Screen.height*0.46f;
			timey = Screen.height*0.38f;
			hintx = Screen.width*0.68f;
		}
		
		else if(Screen.width >= 1000)
		{
			
			myfont = Resources.Load("other font/CONSTAN_0") as Font;
			custom1.label.fontSize =70;
			custom1.label.fontStyle = FontStyle.Normal;
			
			
			myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
			custom1.customStyles[45].fontSize =58;
			custom1.customStyles[45].fontStyle = FontStyle.Normal;
			
			custom1.customStyles[8].fontSize =58;
			custom1.customStyles[8].fontStyle = FontStyle.Normal;
			
			myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
			custom3.label.fontSize =50;
			custom3.label.fontStyle = FontStyle.Normal;
			
			myfont11 = Resources.Load("other font/CONSTAN_0") as Font;
			custom1.customStyles[18].fontSize =50;
			custom1.customStyles[18].fontStyle = FontStyle.Normal;
			
			
			myfont10 = Resources.Load("other font/CONSTAN_0") as Font;
			custom1.customStyles[18].fontSize =50;
			custom1.customStyles[18].fontStyle = FontStyle.Normal;
			
			thickness = 12;
			texturethickness = 30;
			
			hinty = Screen.height*0.49f;
			timey = Screen.height*0.41f;
			hintx = Screen.width*0.735f;
		}
			
		}
	}
	
	
	
	void Update()
	{
		
		// A pending replay or next-level request waits while the wait-timer prompt or buy flow is
		// up, then reloads this scene, which runs Start again with the current MainScene.level4.
		if(!JalvonixEngineData.showWaitTimerValue && !JalvonixEngineData.waitbuybool)
		{
			if(fulladslevel)
			{
				fulladslevel = false;
				Application.LoadLevel("deadlydots");
			}
		}
		
		
		// At most one countdown step runs at a time: timebool stays true until wait finishes, and
		// timebool2 (paused) blocks new steps. No step starts before tap-to-play or while a
		// dialog, overlay or hint is up.
		if(!timebool2 && !timebool)
		{
			if(isButton && !GameComplete && !isButton2 && !ishint && !isinfo && !hintvalue)
			{
				
				timebool = true;
				
				// At zero no further step starts, and OnGUI treats the zero as a failure.
				if(timer > 0)
					StartCoroutine("wait");
				
			}
		}
		
		
		// The pointer is tracked only between tap-to-play and a win or failure.
		if(isButton && !isButton2 && !GameComplete)
		{
			if(Input.GetMouseButtonDown(0))
			{
				
				MouseUp = true;
				
			}
			
			if(MouseUp && !isinfo && !ishint)
			{
				
				tx = Input.mousePosition.x;
				// Input.mousePosition counts y from the bottom while GUI rectangles count from the
				// top, hence the flip: on an 800-tall screen, mouse y 700 becomes ty 100.
				ty = Screen.height - Input.mousePosition.y;
			}
		}
		
	}
	
	/// <summary>
	/// One countdown step. After a second it lets Update start the next step, and it takes a second
	/// off only if no hint, info screen or overlay opened in the meantime.
	/// </summary>
	IEnumerator wait()
	{
		yield return new WaitForSeconds(1);
		timebool = false;
		if(timer > 0 && !ishint && !isinfo && !hintvalue)
		{
			timer--;
			timebool = false;
		}
	}
	
	/// <summary>
	/// Returns false while any edge is still 1. Otherwise it marks the level won and runs the win
	/// effects; it is only reached after an edge is removed, so with the matrix empty it runs once
	/// per win.
	/// </summary>
	private bool levelCompleted()
	{
		for(int i = 0; i <AvailablePath.GetLength(0);i++)
		{
			for(int j = 0; j < AvailablePath.GetLength(1); j++)
				
			{
				if(AvailablePath[i,j] == 1)
				{
					return false;
				}
			}
		}
		
		LevelCom = true;
		
		// Stops whatever is playing before the win sound.
		audio.Stop();
		audio.PlayOneShot(win);
		
		// Level 100 has no following level to unlock.
		if(MainScene.level4 < 100)
		{
			CheckUnlockCondition ();
		}
		
		
		// Only the first completion of a level sets its flag and counts that last attempt;
		// clearing a finished level again changes neither.
		if(attempt[MainScene.level4-1] == 0)
		{
			attempt[MainScene.level4-1] = 1;
			PlayerPrefsX.SetIntArray("LEVEL4_DONT",attempt);
			
			unlockarray2[MainScene.level4-1] = unlockarray2[MainScene.level4-1]+1;
			PlayerPrefsX.SetIntArray("LEVEL4ATMPT",unlockarray2);
		}
		
		return true;
		
	}
	
	
	/// <summary>
	/// Unlocks the following level. unlockarray is zero-based, so index level4 is the next level:
	/// finishing level 7 writes index 7, which is level 8. It also clears gotonext so the win
	/// dialog offers the next-level button. Both PID2 branches do this for levels under 100, the
	/// only levels levelCompleted calls it for.
	/// </summary>
	void CheckUnlockCondition ()
	{ 
		if(PID2 == 0)
		{
			gotonext = false;
			
			unlockarray[MainScene.level4] = 0;
			PlayerPrefsX.SetIntArray("LEVEL4", unlockarray);
		}
		else if(PID2 == 1)
		{
			if(MainScene.level4 < 100)
			{
				gotonext = false;
				
				unlockarray[MainScene.level4] = 0;
				PlayerPrefsX.SetIntArray("LEVEL4", unlockarray);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Unity calls this several times per frame, for layout, repaint and input events, so the play
	/// logic here sees each event more than once. Several branches return early and skip the rest
	/// of that pass.
	/// </summary>
	void OnGUI()
	{
		
		// While a completion prompt is showing, all controls are disabled; otherwise Escape leaves
		// for the main menu and reports levelstatus.
		if((JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType == "1" || JalvonixEngineData.showPrompts == 2 || JalvonixEngineData.showPrompts == 3) && GameComplete)
		{
			GUI.enabled = false;
		}
		else if(Input.GetKeyDown(KeyCode.Escape) && !JalvonixEngineData.showWaitTimerValue)
		{
			PlayerPrefs.SetInt("SubModeIndex", 4);
			MainScene.modeselection = 1;
			
			// Reports the exit under the mode and submode names together with the level number.
			Flurrywork.FlurryLevelExit(MainScene.modename + MainScene.submode, levelstatus, MainScene.level4);
			Flurrywork.FlurryExitlvl(MainScene.modename + MainScene.submode, MainScene.level4);
			
			Application.LoadLevel("MainScene");
								
		}
		
			
		// Controls drawn after this point are disabled during a win, a failure or the overlay; the
		// overlay turns GUI back on for its own buttons.
		if(GameComplete || isButton2 || isinfo || ishint)
		{
			GUI.enabled = false;
		}
		
		
		if(JalvonixEngineData.showWaitTimerValue)
		{
			GUI.enabled = false;
		}
		
		
		GUI.DrawTexture(new Rect(0, 0, Screen.width*background.width/480f, Screen.height*background.height/800f), background);
		
		// Two square tile ads in the top corners, each 70/480 of the screen width.
		tilead.ShowTileAdsOnGUI(Convert.ToInt32(Screen.width*0.022f),Convert.ToInt32(Screen.height*0.025f), Convert.ToInt32(Screen.width*70/480f), Convert.ToInt32(Screen.width*70/480f));

		tilead.ShowTileAdsOnGUI_1(Convert.ToInt32(Screen.width*0.83f),Convert.ToInt32(Screen.height*0.025f), Convert.ToInt32(Screen.width*70/480f), Convert.ToInt32(Screen.width*70/480f));

		
		// Hint playback: each step reveals one more segment in index1 order and then waits a
		// second, and the early return below skips the rest of the GUI while it waits. With index1
		// = {2, 0, 1}, segments 2, 0 and 1 appear one second apart; once kill reaches 3 this block
		// is skipped and hintvalue is cleared below.
		if(hintvalue)
		{
			if(kill < pointA1.Length && kill >= 0)
			{
				if(!waitline)
				{
					waitline = true;
					
					StartCoroutine("waitforsecond");
					// Has the same effect as setting hint_bool[index1[kill]]. Segments from
					// earlier steps stay set, so the hint builds up line by line.
					for(int i = 0; i < pointA1.Length; i++)
					{
						if(i == index1[kill])
						{
							hint_bool[i] = true;
							
						}
					}
					
				}
				
				
				for(int i = 0; i < pointA1.Length; i++)
				{
					if(hint_bool[i])
					{
						h1.DrawLine (pointA1[i], pointB1[i], color,thickness);
					}
					
				}
				
			}
			
			// During a hint every dot is drawn as visited.
			for(int j = 0;j <AvailablePath.GetLength(0); j++)
			{
				
				GUI.DrawTexture(rect11[j],point1_blue);
				
			}
			
		}
		
		
				
		if(waitline)
		{
			return;
		}
		
		
		// Reached only when no hint step is waiting, so this either ends a finished hint or
		// changes nothing.
		hintvalue = false;
		
		
		GUI.skin = custom1;

		
        // The image follows changeindex, while its size always comes from element 0.
        GUI.DrawTexture(new Rect(Screen.width*0.7f,Screen.height*0.128f,Screen.width*timer_bg[0].width/480f,Screen.height*timer_bg[0].height/800f), timer_bg[changeindex]);
		

        // Stop-timer toggle. A click switches between running (2) and paused (1, timebool2 true)
        // and returns at once, so the rest of this pass is not drawn. Clicks before tap-to-play
        // are ignored because of the isButton check.
        if (changetimer)
        {
            if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.128f, Screen.width * timer_bg[0].width / 480f, Screen.height * timer_bg[0].height / 800f), string.Empty) && isButton)
            {

                // With no credits, toggling works only on a level already paid for.
                if (PIDtimer == 0)
                {
                    if (dontusetimeragain1[MainScene.level4 - 1] == 1)
                    {
                        if (changeindex == 1)
                        {
                            timebool2 = false;
                            changeindex = 2;
                            return;
                        }
                        else if (changeindex == 2)
                        {
                            timebool2 = true;
                            changeindex = 1;
                            return;
                        }
                    }
                }

                else if (PIDtimer > 0 && PIDtimer < 1000)
                {

                    if (dontusetimeragain1[MainScene.level4 - 1] == 0)
                    {

                        PIDtimer -= 1;
                        dontusetimeragain1[MainScene.level4 - 1] = dontusetimeragain1[MainScene.level4 - 1] + 1;
                        PlayerPrefsX.SetIntArray("dontusetimeragain2", dontusetimeragain1);

                        PlayerPrefs.SetInt("counttimer", PIDtimer);
                        savestate("" + PIDtimer, (int)FileType.ID11);
                    }


                    if (changeindex == 1)
                    {
                        timebool2 = false;
                        changeindex = 2;
                        return;
                    }

                    else if (changeindex == 2)
                    {
                        timebool2 = true;
                        changeindex = 1;
                        return;
                    }
                }
                else if (PIDtimer == 1000)
                {
                    if (changeindex == 1)
                    {
                        timebool2 = false;
                        changeindex = 2;
                        return;
                    }
                    else if (changeindex == 2)
                    {
                        timebool2 = true;
                        changeindex = 1;
                        return;
                    }
                }
            }
        }
        else if (!changetimer)
        {
            // Unavailable: keep the clock running and show image 0.
            timebool2 = false;
            changeindex = 0;
        }
			
		// Segments the player has already drawn.
		for(int i = 0; i < pointA1.Length; i++)
		{
			if(line_bool[i])
			{
				h1.DrawLine (pointA1[i], pointB1[i], color,thickness);
			}
			
		}
		
		
		// Picking the start dot. The hit box spans 1.5 dot widths on each side of the rectangle's
		// x, and 1.5 heights in y: with vertexWidth 30 and a dot at x = 100, any tx from 55 to 145
		// selects it. Where boxes overlap, the highest index wins because the loop keeps going.
		if(!isEndPoint)
		{
			
			for(int i = 0;i <AvailablePath.GetLength(0); i++)
			{
				
				
				if(tx >= rect11[i].x - vertexWidth - (vertexWidth/2) && tx <= rect11[i].x + vertexWidth + (vertexWidth/2) && ty >= rect11[i].y - vertexHeight - (vertexHeight/2) && ty <= rect11[i].y + vertexHeight + (vertexHeight/2))
				{
					
					audio.PlayOneShot(click);
					tempVertex = i;
					vertex_bool[i] = true;
					isEndPoint = true;
					
					// Touching a dot arms the fail check: releasing the button before the level is
					// won now fails it.
					isReplay = true;
					
					// dtd.vertexWidth and dtd.vertexHeight shift the rectangle corner to the dot's
					// centre, where segments start and end.
					start.x = rect11[i].x + dtd.vertexWidth;
					
					start.y = rect11[i].y + dtd.vertexHeight;
					
					temp.x = rect11[i].x + dtd.vertexWidth;
					
					temp.y = rect11[i].y + dtd.vertexHeight;
					
				}
			}	
		}
		else
		{
			// Extending the path. Here the box runs from half a width left of the dot's x to 1.5
			// widths right of it, narrower on the left than the start box.
			for(int i = 0;i <AvailablePath.GetLength(0); i++)
			{
				if(tx >= rect11[i].x - vertexWidth/2 && tx <= rect11[i].x + vertexWidth + (vertexWidth/2) && ty >= rect11[i].y - vertexHeight - (vertexHeight/2) && ty <= rect11[i].y + vertexHeight + (vertexHeight/2))
				{
					
					
					// Only an unused edge from the current end dot counts; passing over a dot with
					// no remaining edge to it leaves the path unchanged.
					if(AvailablePath[tempVertex,i] == 1)
					{
						
						// The graph is undirected, so both entries are cleared and the edge cannot
						// be drawn again from the other end.
						AvailablePath[tempVertex,i] = 0;
						AvailablePath[i,tempVertex] = 0;
						
						audio.PlayOneShot(click);
						
						vertex_bool[i] = true;
						
						
						isReplay = true;
						
						temp.x = end.x = rect11[i].x + dtd.vertexWidth;
						
						
						temp.y = end.y = rect11[i].y + dtd.vertexHeight;
						
						// start becomes the dot just left and end the dot reached, which is also
						// the new rubber-band anchor; tempVertex moves on so the next edge starts
						// here.
						start.x = rect11[tempVertex].x + dtd.vertexWidth;
						start.y = rect11[tempVertex].y + dtd.vertexHeight;
						
						tempVertex = i;
						
						
						
						// Checked after every removed edge.
						if(levelCompleted())
						{
							// Below level 100 the dialog with a next button is used, and isReplay
							// is cleared so the button release that follows is not taken as a
							// failure.
							if(MainScene.level4 < 100)
							{
								GameComplete = true;
								isButton3 = false;
								
								isReplay = false;
								
								
								// In the prompt modes (showPrompts 1 with FileType "1", or 2, or
								// 3) the header ad is moved off-screen. Otherwise it moves to
								// mid-screen, y = 800 - 420 = 380 on an 800-tall screen, 440/480
								// of the width wide.
								if(JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType == "1" || JalvonixEngineData.showPrompts == 2 || JalvonixEngineData.showPrompts == 3)
								{
									if(GameComplete)
									{
										ServerAds.HeaderAdsDisplay(-100,-100, 0, 0, true);
									}
								}
								else
								{
									JalvonixEngineData.addx = 0;
									JalvonixEngineData.addwidth = Screen.width;
									JalvonixEngineData.addy = Screen.height - Screen.height*420/800f;
									
									ServerAds.HeaderAdsDisplay(Convert.ToInt32(Screen.width*21/480f), Convert.ToInt32(JalvonixEngineData.addy), Convert.ToInt32(Screen.width*440/480f), Convert.ToInt32(Screen.height*80/800f), true);
									
								}
							}
							
							
							else
							{
								// Level 100 uses the other win dialog (isButton3 true), which has
								// no next button.
								GameComplete = true;
								isButton3 = true;
								LevelCom = true;
								
							}
							
							
							mig.Full_LevelSuccessCounter();
							mig.Rect_LevelSuccessCounter();
						}
						
						
						// Lights the segment whose stored endpoints match this move in either
						// order. The comparison is exact, so level data must hold the same centre
						// values computed above.
						for(int j = 0; j < pointA1.Length; j++)
						{
							if((start.x == pointA1[j].x && start.y == pointA1[j].y && end.x == pointB1[j].x && end.y == pointB1[j].y) ||
							   (start.x == pointB1[j].x && start.y == pointB1[j].y && end.x == pointA1[j].x && end.y == pointA1[j].y))
							{
								line_bool[j] = true;
								
							}
						}
					}
				}
				else
					
				{
					// Pointer not on dot i: draw the rubber band from the current end dot to the
					// pointer until the level is won.
					move.x = tx;
					move.y = ty;
					
					if(!GameComplete)
					{
						h1.DrawLine (temp, move, color,thickness);
					}
					
					
					
					for(int j = 0; j < pointA1.Length; j++)
					{
						if((start.x == pointA1[j].x && start.y == pointA1[j].y && end.x == pointB1[j].x && end.y == pointB1[j].y) ||
						   (start.x == pointB1[j].x && start.y == pointB1[j].y && end.x == pointA1[j].x && end.y == pointA1[j].y))
						{
							line_bool[j] = true;
							
						}
					}
					
					
				}
				
			}
		}
		
		
		// Unvisited dots use point1 and visited dots point1_blue.
		for(int i = 0;i <AvailablePath.GetLength(0); i++)
		{
			if(!vertex_bool[i])
			{
				GUI.DrawTexture(rect11[i],point1);
				
			}
			else
			{
				GUI.DrawTexture(rect11[i],point1_blue);
			}
			
		}
			
		
		
		// Before play starts, the tap-to-play button is shown; the overlay blocks it. Language
		// value 15 shows an image in place of the localised text label.
		if(!isButton)
		{
			
			if(GUI.Button(new Rect(Screen.width*0.16f, Screen.height*0.42f, Screen.width*tap[0].width/480f, Screen.height*tap[0].height*1.5f/800), string.Empty, custom1.customStyles[3]) && !ishint && !isinfo)
			{
				isButton = true;
				System.GC.Collect();
			}
			
			
			if(PlayerPrefs.GetInt("localisationvalue") == 15)
			{
				
				GUI.DrawTexture(new Rect(Screen.width*0.35f, Screen.height*0.47f, Screen.width*local.taptoplayhindi.width/480f, Screen.height*local.taptoplayhindi.height/800f), local.taptoplayhindi);
			}
			else
			{
				if(PlayerPrefs.GetInt("localisationvalue") == 2 || PlayerPrefs.GetInt("localisationvalue") == 9)
				{
					custom1.customStyles[18].font = myfont10;
				}
				else
				{
					custom1.customStyles[18].font = myfont10;
					
				}
				GUI.Label (new Rect(Screen.width*0.17f, Screen.height*0.42f, Screen.width*tap[0].width/480f, Screen.height*tap[0].height*1.5f/800), local.taptoplay,custom1.customStyles[18]);
			}
			
		}
		
        // custom3 styles the level number. myfont2 is its usual font, and myfont3 is swapped in
        // for level 100 only.
        GUI.skin = null;
		
        GUI.skin = custom3;
        
		custom3.label.font = myfont2;
        
		GUI.DrawTexture(reference,dtd.figure);
		
		
		GUI.DrawTexture(new Rect(Screen.width*0.188f, Screen.height*0.04f, Screen.width*level_bg.width/480f, Screen.height*level_bg.height/800f), level_bg);
		
		// Value 15 draws a fixed image for the word and prints only the number; the other
		// languages put local.l in front of the number.
		if(PlayerPrefs.GetInt("localisationvalue") == 15)
		{
			
			
			if(MainScene.level4 < 100)
			{
				
				GUI.DrawTexture(new Rect(Screen.width*0.26f, Screen.height*0.075f, Screen.width*local.lhindi.width/480f, Screen.height*local.lhindi.height/800f), local.lhindi);
				GUI.Label (new Rect(Screen.width*0.186f, Screen.height*0.045f, Screen.width*150/480f, Screen.height*75/800f), "" + MainScene.level4);
			}
			
			else if(MainScene.level4 == 100)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.26f, Screen.height*0.075f, Screen.width*local.lhindi.width/480f, Screen.height*local.lhindi.height/800f), local.lhindi);
				
				custom3.label.font = myfont3;
				GUI.Label (new Rect(Screen.width*0.186f, Screen.height*0.045f, Screen.width*150/480f, Screen.height*75/800f), "" + MainScene.level4);
				
			}
		}
		
		
		else
		{
			
			if(MainScene.level4 < 100)
			{
				GUI.Label (new Rect(Screen.width*0.195f, Screen.height*0.045f, Screen.width*150/480f, Screen.height*75/800f), local.l + MainScene.level4);
			}
			if(MainScene.level4 == 100)
			{
				custom3.label.font = myfont3;
				GUI.Label (new Rect(Screen.width*0.186f, Screen.height*0.045f, Screen.width*150/480f, Screen.height*75/800f), local.l + MainScene.level4);
			}
			
		}
		
		GUI.skin = null;
		GUI.skin = custom1;
		// Hint button, square because its height comes from the width. It follows savehint in the
		// same way as the timer credits: with 0 credits it only toggles the credits overlay,
		// unless this level was already paid for, in which case the hint plays again.
		if(GUI.Button(new Rect(Screen.width*0.022f, Screen.height*0.83f, Screen.width*hint.width/480f, Screen.width*hint.width/480f),string.Empty, custom1.customStyles[32]))
		{
			audio.PlayOneShot(click);
			
			
			if(savehint == 0)
			{
				if(dontusehintagain1[MainScene.level4-1] == 0)
				{
					if(!ishint)
					{
						ishint = true;
						isinfo = true;
						return;
					}
					else if(ishint)
					{
						ishint = false;
						isinfo = false;
						return;
					}
				}
				else if(dontusehintagain1[MainScene.level4-1] == 1)
				{
					ishint = false;
					Usehint();
					hintvalue = true;
				}
				
			}
			
			else if(savehint >0 && savehint < 1000)
			{
				// Counted credits: the hint starts now and is then charged. The first use on a
				// level costs one and marks the level, saving to PlayerPrefs and to the file; for
				// example 2 credits become 1.
				ishint = false;
				Usehint();
				hintvalue = true;
				
				if(dontusehintagain1[MainScene.level4-1] == 0)
				{
					
					savehint -= 1;
					dontusehintagain1[MainScene.level4-1] = dontusehintagain1[MainScene.level4-1] + 1;
					
					PlayerPrefsX.SetIntArray("dontusehintagain4", dontusehintagain1);
					
					PlayerPrefs.SetInt("counthint", savehint);
					savestate("" + savehint, (int)FileType.ID10);
				}
				else
				{
					
					// A repeat on a marked level also costs one, saved to PlayerPrefs only;
					// reaching 0 also clears this level's flag in the in-memory array.
					savehint -= 1;
					PlayerPrefs.SetInt("counthint", savehint);
					
					if(savehint == 0)
					{
						dontusehintagain1[MainScene.level4-1] = 0;
					}
					
				}
			}
			
			
			
			else if(savehint == 1000)
			{
				// Unlimited credits: the hint plays with nothing spent.
				ishint = false;
				Usehint();
				hintvalue = true;
			}
			
		}
		
		// The info button toggles the same overlay without spending a credit, setting isinfo and
		// ishint together, and returns at once so nothing else is drawn this pass.
		if(GUI.Button(new Rect(Screen.width*0.85f, Screen.height*0.83f, Screen.width*info.width/480f, Screen.width*info.width/480f),string.Empty, custom1.customStyles[31]))
		{
			audio.PlayOneShot(click);
			if(!isinfo)
			{
				isinfo = true;
				ishint = true;
				return;
			}
			else if(isinfo)
			{
				isinfo = false;
				ishint = false;
				return;
			}
		}
		
		
		// Win dialog for level 100: only replay and main-menu buttons.
		if(GameComplete && isButton3)
		{
			
            // The false set here is replaced just below, so the dialog's buttons stay enabled
            // unless a completion prompt is active.
            if (GameComplete || isButton2 || !isButton3)
            {
                GUI.enabled = false;
            }

            if (JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType == "1" || JalvonixEngineData.showPrompts == 2 || JalvonixEngineData.showPrompts == 3)
            {

                GUI.enabled = false;

            }
            else
            {
                GUI.enabled = true;
            }
			
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), trans_bg);
			
			GUI.DrawTexture(new Rect(Screen.width*0.0f, Screen.height*0.12f, Screen.width*prompt.width/480f, Screen.height*levelfailbg.height/800f), levelfailbg);
			
			
			
			custom1.customStyles[18].font = myfont2;
			custom1.customStyles[45].font = myfont2;
			
			if(PlayerPrefs.GetInt("localisationvalue") == 15)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.24f, Screen.height*0.26f, Screen.width*local.welldonehindi.width/480f, Screen.height*local.welldonehindi.height/800f), local.welldonehindi);	
			}
			
			else
			{
				
				GUI.Label (new Rect(Screen.width*0.01f, Screen.height*0.21f, Screen.width*prompt.width/480f, Screen.height*prompt.height*0.3f/800), local.welldone,custom1.customStyles[45]);
			}
			
			// Replay after a win: report it with the seconds left, move the header ad back to the
			// bottom, restore the level, then ask for a scene reload through fulladslevel.
			// fetchLevelData reloads the same MainScene.level4.
			if(GUI.Button(new Rect(Screen.width*0.6f, Screen.height*0.595f,Screen.width*replay.width/480f,Screen.width*replay.width/480f),string.Empty, custom1.customStyles[4]))
			{
				audio.Stop();

				winlose = "Level Complete";
				timetaken = "" + timer;
				Flurrywork.FlurryLevelWin(winlose, MainScene.modename + MainScene.submode, MainScene.level4, hintcount, timetaken);
				
				audio.PlayOneShot(click);
				JalvonixEngineData.addx = 0;
				JalvonixEngineData.addwidth = Screen.width;
				JalvonixEngineData.addy = Screen.height - Screen.height*72/800f;
				
				ServerAds.HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx),Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80/800f), true);
				
				
				Reset();
				
                mig.wait_timer_counter();
				fulladslevel = true;
				Levelcompl();
				fetchLevelData();
				
				isButton = false;
			}
			
			
			
			// Main menu: restores the bottom ad, reports the exit as a completed level and loads
			// MainScene.
			if(GUI.Button(main_menurect1,string.Empty,custom1.customStyles[28]))
			{
				JalvonixEngineData.addx = 0;
				JalvonixEngineData.addwidth = Screen.width;
				JalvonixEngineData.addy = Screen.height - Screen.height*72/800f;
				
				ServerAds.HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx),Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80/800f), true);
				
				audio.PlayOneShot(click);
				PlayerPrefs.SetInt("SubModeIndex", 4);
				MainScene.modeselection = -1;
				levelstatus = "Level Complete";
				Flurrywork.FlurryLevelExit(MainScene.modename + MainScene.submode, levelstatus, MainScene.level4);
				Flurrywork.FlurryExitlvl(MainScene.modename + MainScene.submode, MainScene.level4);
				Application.LoadLevel("MainScene");
			}
			
			
		}
		
		// Win dialog for levels below 100. With gotonext false, which CheckUnlockCondition sets,
		// it shows the well-done text, three tile ads and a next button; otherwise it shows
		// UnlockPrompt and a button to the InApp scene.
		if(GameComplete && !isButton3)
		{
			
			if(GameComplete || isButton2 || isButton3)
			{
				GUI.enabled = false;
			}
			
			if(JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType == "1" || JalvonixEngineData.showPrompts == 2 || JalvonixEngineData.showPrompts == 3)
			{
				
				GUI.enabled = false;
				
			}
			else
			{
				GUI.enabled = true;
			}
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), trans_bg);
			
			if(!gotonext)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.004f, Screen.height*0.12f, Screen.width*prompt.width/480f, Screen.height*levelfailbg.height/800f), levelfailbg);
				
				custom1.customStyles[18].font = myfont2;
				custom1.customStyles[45].font = myfont2;
				
				tilead.ShowTileAdsOnGUI(Convert.ToInt32(Screen.width*0.18f),Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70/480f), Convert.ToInt32(Screen.width*70/480f));
				
				tilead.ShowTileAdsOnGUI_1(Convert.ToInt32(Screen.width*0.42f),Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70/480f), Convert.ToInt32(Screen.width*70/480f));
				
				tilead.ShowTileAdsOnGUI_2(Convert.ToInt32(Screen.width*0.68f),Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70/480f), Convert.ToInt32(Screen.width*70/480f));

				if(PlayerPrefs.GetInt("localisationvalue") == 15)
				{
					GUI.DrawTexture(new Rect(Screen.width*0.24f, Screen.height*0.26f, Screen.width*local.welldonehindi.width/480f, Screen.height*local.welldonehindi.height/800f), local.welldonehindi);	
				}
				else
				{
					GUI.Label (new Rect(Screen.width*0.01f, Screen.height*0.21f, Screen.width*prompt.width/480f, Screen.height*prompt.height*0.3f/800), local.welldone,custom1.customStyles[45]);
				}
			}
			else
			{
				
				GUI.DrawTexture(new Rect(Screen.width*0f, Screen.height*0.25f, Screen.width*UnlockPrompt.width/480f, Screen.height*UnlockPrompt.height/800f), UnlockPrompt);
				
			}
			
			if(GUI.Button(main_menurect,string.Empty,custom1.customStyles[28]))
			{
				audio.PlayOneShot(click);
				PlayerPrefs.SetInt("SubModeIndex", 4);
				MainScene.modeselection = -1;
				levelstatus = "Level Complete";
				Flurrywork.FlurryLevelExit(MainScene.modename + MainScene.submode, levelstatus, MainScene.level4);
				Flurrywork.FlurryExitlvl(MainScene.modename + MainScene.submode, MainScene.level4);
				Application.LoadLevel("MainScene");
			}
			
			
			
			// Replay: the same steps as the level-100 replay, with the ad call and reset ordered
			// slightly differently.
			if(GUI.Button(new Rect(Screen.width*0.42f, Screen.height*0.595f,Screen.width*replay.width/480f,Screen.width*replay.width/480f),string.Empty, custom1.customStyles[4]))
			{
				audio.Stop();

				winlose = "Level Complete";
				timetaken = "" + timer;
				Flurrywork.FlurryLevelWin(winlose, MainScene.modename + MainScene.submode, MainScene.level4, hintcount, timetaken);
				
				audio.PlayOneShot(click);
				JalvonixEngineData.addx = 0;
				JalvonixEngineData.addwidth = Screen.width;
				JalvonixEngineData.addy = Screen.height - Screen.height*72/800f;
				
				ServerAds.HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx),Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80/800f), true);
				
				
				mig.wait_timer_counter();
				Reset();
				
				fulladslevel = true;
				isButton = false;
				Levelcompl();
				fetchLevelData();
				isButton = false;
			}
			
			
			if(!gotonext)
			{
				// Next level: MainScene.level4 goes up before Levelcompl and fetchLevelData so the
				// new level's data loads, and the reload requested by fulladslevel then starts it
				// fresh.
				if(GUI.Button(new Rect(Screen.width*0.68f, Screen.height*0.595f,Screen.width*go_for_next.width/480f,Screen.width*go_for_next.width/480f),string.Empty, custom1.customStyles[5]))
				{
					audio.Stop();

					winlose = "Level Complete";
					timetaken = "" + timer;
					Flurrywork.FlurryLevelWin(winlose, MainScene.modename + MainScene.submode, MainScene.level4, hintcount, timetaken);
					
					audio.PlayOneShot(click);
					JalvonixEngineData.addx = 0;
					JalvonixEngineData.addwidth = Screen.width;
					JalvonixEngineData.addy = Screen.height - Screen.height*72/800f;
					
					ServerAds.HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx),Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80/800f), true);
					
					isreplaydialogcalled = false;
					MainScene.level4++;
					Levelcompl();
					fetchLevelData();
					
					
					fulladslevel = true;
				}
				
			}
			else
			{
				if(GUI.Button(new Rect(Screen.width*0.68f, Screen.height*0.595f,Screen.width*UnlockButton.width/480f,Screen.width*UnlockButton.width/480f),string.Empty, custom1.customStyles[36]))
				{
					audio.Stop();
					audio.PlayOneShot(click);
					Application.LoadLevel("InApp");
				}
			}
			
		}
		
		// A zero timer before a win arms the fail check in the same way as touching a dot. This
		// runs on every pass, but isreplaydialogcalled keeps the dialog to one opening.
		if(timer == 0 && !LevelCom)
		{
			LevelCom = false;
			isReplay = true;
		}
		
		
		// Failure: releasing the button after touching a dot, or running out of time, before the
		// level is won.
		if(Input.GetMouseButtonUp(0)||timer == 0)
		{
			
			if(!LevelCom && isReplay)
			{
				if(!isreplaydialogcalled)
				{
					getReplayDialog();
					mig.Full_LevelFailedCounter();
					mig.Rect_LevelFailedCounter();
					isreplaydialogcalled = true;
				}
				// Counts one attempt per scene load, and only for levels never completed.
				if(!stopattemptcounter)
				{
					if(attempt[MainScene.level4-1] == 0)
					{
						unlockarray2[MainScene.level4-1] = unlockarray2[MainScene.level4-1]+1;
						PlayerPrefsX.SetIntArray("LEVEL4ATMPT",unlockarray2);
						stopattemptcounter = true;
					}
				}
			}
				
			if(LevelCom && isButton3)
			{
				getWellDoneReplay();
			}
			
		}
		
		// Level-failed dialog with replay and main-menu buttons.
		if(isButton2)
		{
			
			// GUI.enabled ends up true either way, so the dialog's buttons take clicks.
			if(GameComplete || isButton2 || isButton3)
			{
				GUI.enabled = false;
			}
			
			GUI.enabled = true;
			
			
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), trans_bg);
			
			
			
			GUI.DrawTexture(new Rect(Screen.width*0.004f, Screen.height*0.12f, Screen.width*prompt.width/480f, Screen.height*levelfailbg.height/800f), levelfailbg);
			
			custom1.customStyles[18].font = myfont2;
			custom1.customStyles[45].font = myfont2;
			
			tilead.ShowTileAdsOnGUI(Convert.ToInt32(Screen.width*0.18f),Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70/480f), Convert.ToInt32(Screen.width*70/480f));
			
			tilead.ShowTileAdsOnGUI_1(Convert.ToInt32(Screen.width*0.42f),Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70/480f), Convert.ToInt32(Screen.width*70/480f));
			
			tilead.ShowTileAdsOnGUI_2(Convert.ToInt32(Screen.width*0.68f),Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70/480f), Convert.ToInt32(Screen.width*70/480f));

				if(PlayerPrefs.GetInt("localisationvalue") == 15)
				{
					GUI.DrawTexture(new Rect(Screen.width*0.26f, Screen.height*0.26f, Screen.width*local.levefailhindi.width/480f, Screen.height*local.levefailhindi.height/800f), local.levefailhindi);	
				}
				else
				{
					GUI.Label (new Rect(Screen.width*0.01f, Screen.height*0.21f, Screen.width*prompt.width/480f, Screen.height*prompt.height*0.3f/800), local.levelfaied,custom1.customStyles[45]);
				}
			
			
			// Replay after a failure: Reset restores the matrix and flags for the same level, then
			// the scene reload follows through fulladslevel.
			if(GUI.Button(new Rect(Screen.width*0.6f, Screen.height*0.595f,Screen.width*replay.width/480f,Screen.width*replay.width/480f),string.Empty, custom1.customStyles[4]))
			{
				audio.Stop();

				winlose = "Level Fail";
				timetaken = "" + timer;
				Flurrywork.FlurryLevelWin(winlose, MainScene.modename + MainScene.submode, MainScene.level4, hintcount, timetaken);
				
				audio.PlayOneShot(click);
				JalvonixEngineData.addx = 0;
				JalvonixEngineData.addwidth = Screen.width;
				JalvonixEngineData.addy = Screen.height - Screen.height*72/800f;
				
				ServerAds.HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx),Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80/800f), true);
				

				mig.wait_timer_counter();
				Reset();
				isButton2 = false;
				isButton = false;
				
				fulladslevel = true;
			}
			
			if(GUI.Button(main_menurect1,string.Empty,custom1.customStyles[28]))
			{
				JalvonixEngineData.addx = 0;
				JalvonixEngineData.addwidth = Screen.width;
				JalvonixEngineData.addy = Screen.height - Screen.height*72/800f;
				
				ServerAds.HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx),Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80/800f), true);
				
				audio.PlayOneShot(click);
				PlayerPrefs.SetInt("SubModeIndex", 4);
				MainScene.modeselection = -1;
				levelstatus = "Level Fail";
				Flurrywork.FlurryLevelExit(MainScene.modename + MainScene.submode, levelstatus, MainScene.level4);
				Flurrywork.FlurryExitlvl(MainScene.modename + MainScene.submode, MainScene.level4);
				Application.LoadLevel("MainScene");
			}
			
		}
		
       
        // Seconds left, drawn over the stop-timer image.
        GUI.skin = custom1;
        custom1.label.font = myfont;
        GUI.Label(new Rect(Screen.width * 0.705f, Screen.height * 0.133f, Screen.width * 100 / 480f, Screen.height * 50 / 800f), "" + timer);
		
		
        // Credits overlay shared by the hint and info buttons: it shows the stop-timer and hint
        // credit counts, with 1000 shown as unlimited, and a button to the InApp scene. hintct
        // rises by one on every OnGUI pass while the overlay is open, and hintcount carries that
        // figure into the win and fail reports.
        if (ishint || isinfo)
        {
            if (PlayerPrefs.GetInt("localisationvalue") == 15)
            {
                custom1.customStyles[18].font = myfont11;

                hintct++;
                hintcount = "" + hintct;

                GUI.enabled = true;
                GUI.DrawTexture(new Rect(0, 0, Screen.width * trans_bg.width / 480f, Screen.height * trans_bg.height / 800f), trans_bg);
                GUI.DrawTexture(new Rect(Screen.width * 0f, Screen.height * 0.25f, Screen.width * prompt.width / 480f, Screen.height * prompt.height / 800f), prompt);
                GUI.DrawTexture(new Rect(Screen.width * 0.35f, Screen.height * 0.35f, Screen.width * local.summaryhindi.width / 480f, Screen.height * local.summaryhindi.height / 800f), local.summaryhindi);

                if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.56f, Screen.width * unlock.width / 480f, Screen.height * unlock.height / 800f), string.Empty, custom1.customStyles[33]))
                {
                    audio.PlayOneShot(click);
                    Application.LoadLevel("InApp");
                }

                GUI.DrawTexture(new Rect(Screen.width * 0.422f, Screen.height * 0.582f, Screen.width * local.unlockhindi.width / 480f, Screen.height * local.unlockhindi.height / 800f), local.unlockhindi);

                // Value 15 uses images: element 0 of stop_timer_ul and hints_left_ul appears for
                // an unlimited count and element 1 beside a number. When neither count is 1000,
                // the localised images are used instead.
                if (PIDtimer == 1000 && savehint != 1000)
                {
                    GUI.DrawTexture(new Rect(Screen.width * 0.12f, Screen.height * 0.42f, Screen.width * stop_timer_ul[0].width / 480f, Screen.height * stop_timer_ul[0].height / 800f), stop_timer_ul[0]);
                    GUI.DrawTexture(new Rect(Screen.width * 0.12f, Screen.height * 0.5f, Screen.width * hints_left_ul[0].width / 480f, Screen.height * hints_left_ul[0].height / 800f), hints_left_ul[1]);

                    GUI.Label(new Rect(hintx, hinty, 150, 100), "" + savehint);
                }

                else if (PIDtimer != 1000 && savehint == 1000)
                {
                    GUI.DrawTexture(new Rect(Screen.width * 0.12f, Screen.height * 0.42f, Screen.width * stop_timer_ul[0].width / 480f, Screen.height * stop_timer_ul[0].height / 800f), stop_timer_ul[1]);
                    GUI.DrawTexture(new Rect(Screen.width * 0.12f, Screen.height * 0.5f, Screen.width * hints_left_ul[0].width / 480f, Screen.height * hints_left_ul[0].height / 800f), hints_left_ul[0]);

                    GUI.Label(new Rect(hintx, timey, 150, 100), "" + PIDtimer);

                }

                else if (PIDtimer == 1000 && savehint == 1000)
                {
                    GUI.DrawTexture(new Rect(Screen.width * 0.12f, Screen.height * 0.42f, Screen.width * stop_timer_ul[0].width / 480f, Screen.height * stop_timer_ul[0].height / 800f), stop_timer_ul[0]);
                    GUI.DrawTexture(new Rect(Screen.width * 0.12f, Screen.height * 0.5f, Screen.width * hints_left_ul[0].width / 480f, Screen.height * hints_left_ul[0].height / 800f), hints_left_ul[0]);

                }

                else if ((PIDtimer != 0 || PIDtimer == 0) && (savehint != 0 || savehint == 0))
                {
                    GUI.DrawTexture(new Rect(Screen.width * 0.12f, Screen.height * 0.42f, Screen.width * stop_timer_ul[0].width / 480f, Screen.height * stop_timer_ul[0].height / 800f), local.stoptimerlefthindi);
                    GUI.Label(new Rect(hintx, timey, 150, 100), "" + PIDtimer);

                    GUI.DrawTexture(new Rect(Screen.width * 0.12f, Screen.height * 0.5f, Screen.width * hints_left_ul[0].width / 480f, Screen.height * hints_left_ul[0].height / 800f), local.hintslefthindi);
                    GUI.Label(new Rect(hintx, hinty, 150, 100), "" + savehint);

                }

            }
            else
            {

            custom1.customStyles[18].font = myfont11;
            custom1.customStyles[8].font = myfont2;
            hintct++;
            hintcount = "" + hintct;
            GUI.enabled = true;
            GUI.DrawTexture(new Rect(0, 0, Screen.width * trans_bg.width / 480f, Screen.height * trans_bg.height / 800f), trans_bg);
            GUI.DrawTexture(new Rect(Screen.width * 0f, Screen.height * 0.25f, Screen.width * prompt.width / 480f, Screen.height * prompt.height / 800f), prompt);
            GUI.Label(new Rect(Screen.width * 0.01f, Screen.height * 0.28f, Screen.width * prompt.width / 480f, Screen.height * prompt.height * 0.3f / 800), local.summarry, custom1.customStyles[8]);

            if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.56f, Screen.width * unlock.width / 480f, Screen.height * unlock.height / 800f), string.Empty, custom1.customStyles[33]))
            {
                audio.PlayOneShot(click);
                Application.LoadLevel("InApp");
            }
            // Values 11 and 7 use myfont10 for the unlock label.
            if(PlayerPrefs.GetInt("localisationvalue") == 11 || PlayerPrefs.GetInt("localisationvalue") == 7)
				{
					custom1.customStyles[18].font = myfont10; 
				}
            GUI.Label(new Rect(Screen.width * 0.33f, Screen.height * 0.56f, Screen.width * unlock.width / 480f, Screen.height * unlock.height / 800f), local.unlockbutton, custom1.customStyles[18]);


            // Other languages use text rows at timey and hinty, and a number is printed only for a
            // count that is not unlimited.
            if (PIDtimer == 1000 && savehint != 1000)
            {
                GUI.Label(new Rect(Screen.width * 0.22f, timey, 410, 100), local.unlimitedstoptimerleft, custom1.customStyles[18]);
                GUI.Label(new Rect(Screen.width * 0.22f, hinty, 255, 100), local.hintsleft, custom1.customStyles[18]);
                GUI.Label(new Rect(hintx, hinty, 150, 100), "" + savehint);
            }

            else if (PIDtimer != 1000 && savehint == 1000)
            {
                GUI.Label(new Rect(Screen.width * 0.22f, timey, 255, 100), local.stoptimerleft, custom1.customStyles[18]);
                GUI.Label(new Rect(Screen.width * 0.17f, hinty, 410, 100), local.unlimitedhintsleft, custom1.customStyles[18]);
                GUI.Label(new Rect(hintx, timey, 150, 100), "" + PIDtimer);


            }

            else if (PIDtimer == 1000 && savehint == 1000)
            {
                GUI.Label(new Rect(Screen.width * 0.22f, timey, 410, 100), local.unlimitedstoptimerleft, custom1.customStyles[18]);
                GUI.Label(new Rect(Screen.width * 0.22f, hinty, 410, 100), local.unlimitedhintsleft, custom1.customStyles[18]);
            }

            else if ((PIDtimer != 0 || PIDtimer == 0) && (savehint != 0 || savehint == 0))
            {
                GUI.Label(new Rect(Screen.width * 0.22f, timey, 255, 100), local.stoptimerleft, custom1.customStyles[18]);
                GUI.Label(new Rect(hintx, timey, 150, 100), "" + PIDtimer);


                GUI.Label(new Rect(Screen.width * 0.22f, hinty, 255, 100), local.hintsleft, custom1.customStyles[18]);
                GUI.Label(new Rect(hintx, hinty, 150, 100), "" + savehint);

            }

        }

        }

        // The info button is drawn again with GUI enabled, because the earlier copy was drawn
        // while GUI.enabled was false. During play this copy is the one that closes the overlay.
        if (ishint || isinfo)
        {
            if (!GameComplete && !isButton2)
            {
                GUI.enabled = true;

                if (GUI.Button(new Rect(Screen.width * 0.85f, Screen.height * 0.83f, Screen.width * info.width / 480f, Screen.width * info.width / 480f), string.Empty, custom1.customStyles[31]))
                {
                    audio.PlayOneShot(click);
                    if (!isinfo)
                    {
                        isinfo = true;
                        ishint = true;
                        return;
                    }
                    else if (isinfo)
                    {
                        isinfo = false;
                        ishint = false;
                        return;
                    }
                }
            }
        }

        GUI.skin = null;
		
		// Drawn after everything else in this pass.
		ServerAds.labelGUI();
		
		// promptgui runs only after a win.
		if(GameComplete)
		{
			mig.promptgui();
			
		}
		
        mig.show_wait_timer_gui();
		
	}
	
	/// <summary>
	/// Returns the current level to its starting state: timer from dtd, no visited dots or lines,
	/// no path, overlay closed, and AvailablePath refilled from dtd. It leaves isReplay, the hint
	/// state and isButton alone, so callers clear those themselves.
	/// </summary>
	public void Reset()
	{
		timer = dtd.timer;
		
		GameComplete = false;
		LevelCom = false;
		
		for(int i = 0; i < vertex_bool.Length; i++)
		{
			vertex_bool[i] = false;
		}
		
		for(int i = 0; i < line_bool.Length; i++)
		{
			line_bool[i] = false;
		}
		
		
		isEndPoint = false;
		ishint = false;
		isinfo = false;
		
		
		tempVertex = 0;
		
		// The same -100 off-screen values as at startup, so no dot matches until the pointer is
		// read again.
		tx = -100f;
		ty = -100f;
		
		
		MouseUp = false;
		
		
		
		temp.x = -100f;
		temp.y = -100f;
		start.x = -100f;
		
		start.y = -100f;
		move.x = -100f;
		
		move.y = -100f;
		end.x = -100f;
		end.y = -100f;
		
		
		// Relies on AvailablePath having been built by fetchLevelData with dtd's dimensions.
		for(int i = 0; i <AvailablePath.GetLength(0);i++)
		{
			for(int j = 0; j < AvailablePath.GetLength(1); j++)
				
			{
				AvailablePath[i,j] = dtd.AvailablePath[i,j];
			}
		}
		
	}
	
	
	/// <summary>
	/// Clears the win and fail flags, the path and the hint sequence, and goes back to the
	/// tap-to-play state. It leaves the dot and line marks and the matrix as they are, so every
	/// caller follows with fetchLevelData or Reset, and those replace the timer of 30 set here with
	/// dtd.timer.
	/// </summary>
	public void Levelcompl()
	{
		GameComplete = false;
		LevelCom = false;
		isButton2 = false;
		
		isReplay = false;
		isEndPoint = false;
		
		
		tempVertex = 0;
		
		tx = -100f;
		ty = -100f;
		
		
		MouseUp = false;
		
		
		temp.x = -100f;
		temp.y = -100f;
		start.x = -100f;
		
		start.y = -100f;
		move.x = -100f;
		
		move.y = -100f;
		end.x = -100f;
		end.y = -100f;
		
		isButton = false;
		timer = 30;
		isButton3 = false;
		kill = 0;
		hintvalue = false;
	}
	
	
	/// <summary>
	/// Opens the fail dialog: plays the lose sound, clears isReplay so the check does not fire
	/// again, and moves the header ad to mid-screen, at y = 380 on an 800-tall screen.
	/// </summary>
	private void getReplayDialog()
	{
		audio.Stop();
		
		audio.PlayOneShot(lose);
		isReplay = false;
		isButton2 = true;
		
		JalvonixEngineData.addx = 0;
		JalvonixEngineData.addwidth = Screen.width;
		JalvonixEngineData.addy = Screen.height - Screen.height*420/800f;
		ServerAds.HeaderAdsDisplay(Convert.ToInt32(Screen.width*21/480f), Convert.ToInt32(JalvonixEngineData.addy), Convert.ToInt32(Screen.width*440/480f), Convert.ToInt32(Screen.height*80/800f), true);
	}
	
	private void getWellDoneReplay()
	{
	}
	
	
	/// <summary>
	/// Restarts the hint from its first segment: clears the revealed segments and kill, and sets
	/// hintvalue so OnGUI's hint block runs from the next pass.
	/// </summary>
	private void Usehint()
	{
		for(int i = 0; i < hint_bool.Length; i++)
		{
			
			hint_bool[i] = false;
		}
		kill = 0;
		hintvalue = true;
	}
	
	
	/// <summary>
	/// Loads the data for MainScene.level4 into dtd for values 1 to 100; any other value calls no
	/// loader and leaves dtd unchanged.
	/// </summary>
	void handleLevelMenu()
	{
		System.GC.Collect();
		
		if(MainScene.level4 == 1)
		{
			dtd.getLevelOneData();
		}
		else if(MainScene.level4 == 2)
		{
			dtd.getLevelTwoData();
		}
		else if(MainScene.level4 == 3)
		{
			dtd.getLevelThreeData();
		}
		else if(MainScene.level4 == 4)
		{
			dtd.getLevelFourData();
		}
		else if(MainScene.level4 == 5)
		{
			dtd.getLevelFiveData();
		}
		else if(MainScene.level4 == 6)
		{
			dtd.getLevelSixData();
		}
		else if(MainScene.level4 == 7)
		{
			dtd.getLevelSevenData();
		}
		else if(MainScene.level4 == 8)
		{
			dtd.getLevelEightData();
		}
		else if(MainScene.level4 == 9)
		{
			dtd.getLevelNineData();
		}
		else if(MainScene.level4 == 10)
		{
			dtd.getLevelTenData();
		}
		else if(MainScene.level4 == 11)
		{
			dtd.getLevelElevenData();
		}
		else if(MainScene.level4 == 12)
		{
			dtd.getLevelTwelveData();
		}
		else if(MainScene.level4 == 13)
		{
			dtd.getLevelThirteenData();
		}
		else if(MainScene.level4 == 14)
		{
			dtd.getLevelFourteenData();
		}
		else if(MainScene.level4 == 15)
		{
			dtd.getLevelFifteenData();
		}
		else if(MainScene.level4 == 16)
		{
			dtd.getLevelSixteenData();
		}
		else if(MainScene.level4 == 17)
		{
			dtd.getLevelSeventeenData();
		}
		else if(MainScene.level4 == 18)
		{
			dtd.getLevelEighteenData();
		}
		else if(MainScene.level4 == 19)
		{
			dtd.getLevelNineteenData();
		}
		else if(MainScene.level4 == 20)
		{
			dtd.getLevelTwentyData();
		}
		else if(MainScene.level4 == 21)
		{
			dtd.getLevelTwentyOneData();
		}
		else if(MainScene.level4 == 22)
		{
			dtd.getLevelTwentyTwoData();
		}
		else if(MainScene.level4 == 23)
		{
			dtd.getLevelTwentyThreeData();
		}
		else if(MainScene.level4 == 24)
		{
			dtd.getLevelTwentyFourData();
		}
		else if(MainScene.level4 == 25)
		{
			dtd.getLevelTwentyFiveData();
		}
		else if(MainScene.level4 == 26)
		{
			dtd.getLevelTwentySixData();
		}
		else if(MainScene.level4 == 27)
		{
			dtd.getLevelTwentySevenData();
		}
		else if(MainScene.level4 == 28)
		{
			dtd.getLevelTwentyEightData();
		}
		else if(MainScene.level4 == 29)
		{
			dtd.getLevelTwentyNineData();
		}
		else if(MainScene.level4 == 30)
		{
			dtd.getLevelThirtyData();
		}
		else if(MainScene.level4 == 31)
		{
			dtd.getLevelThirtyOneData();
		}
		else if(MainScene.level4 == 32)
		{
			dtd.getLevelThirtyTwoData();
		}
		else if(MainScene.level4 == 33)
		{
			dtd.getLevelThirtyThreeData();
		}
		else if(MainScene.level4 == 34)
		{
			dtd.getLevelThirtyFourData();
		}
		else if(MainScene.level4 == 35)
		{
			dtd.getLevelThirtyFiveData();
		}
		else if(MainScene.level4 == 36)
		{
			dtd.getLevelThirtySixData();
		}
		else if(MainScene.level4 == 37)
		{
			dtd.getLevelThirtySevenData();
		}
		else if(MainScene.level4 == 38)
		{
			dtd.getLevelThirtyEightData();
		}
		else if(MainScene.level4 == 39)
		{
			dtd.getLevelThirtyNineData();
		}
		else if(MainScene.level4 == 40)
		{
			dtd.getLevelFortyData();
		}
		else if(MainScene.level4 == 41)
		{
			dtd.getLevelFortyOneData();
		}
		else if(MainScene.level4 == 42)
		{
			dtd.getLevelFortyTwoData();
		}
		else if(MainScene.level4 == 43)
		{
			dtd.getLevelFortyThreeData();
		}
		else if(MainScene.level4 == 44)
		{
			dtd.getLevelFortyFourData();
		}
		else if(MainScene.level4 == 45)
		{
			dtd.getLevelFortyFiveData();
		}
		else if(MainScene.level4 == 46)
		{
			dtd.getLevelFortySixData();
		}
		else if(MainScene.level4 == 47)
		{
			dtd.getLevelFortySevenData();
		}
		else if(MainScene.level4 == 48)
		{
			dtd.getLevelFortyEightData();
		}
		else if(MainScene.level4 == 49)
		{
			dtd.getLevelFortyNineData();
		}
		else if(MainScene.level4 == 50)
		{
			dtd.getLevelFiftyData();
		}
		else if(MainScene.level4 == 51)
		{
			dtd.getLevelFiftyOneData();
		}
		else if(MainScene.level4 == 52)
		{
			dtd.getLevelFiftyTwoData();
		}
		else if(MainScene.level4 == 53)
		{
			dtd.getLevelFiftyThreeData();
		}
		else if(MainScene.level4 == 54)
		{
			dtd.getLevelFiftyFourData();
		}
		else if(MainScene.level4 == 55)
		{
			dtd.getLevelFiftyFiveData();
		}
		else if(MainScene.level4 == 56)
		{
			dtd.getLevelFiftySixData();
		}
		else if(MainScene.level4 == 57)
		{
			dtd.getLevelFiftySevenData();
		}
		else if(MainScene.level4 == 58)
		{
			dtd.getLevelFiftyEightData();
		}
		else if(MainScene.level4 == 59)
		{
			dtd.getLevelFiftyNineData();
		}
		else if(MainScene.level4 == 60)
		{
			dtd.getLevelSixtyData();
		}
		else if(MainScene.level4 == 61)
		{
			dtd.getLevelSixtyOneData();
		}
		else if(MainScene.level4 == 62)
		{
			dtd.getLevelSixtyTwoData();
		}
		else if(MainScene.level4 == 63)
		{
			dtd.getLevelSixtyThreeData();
		}
		else if(MainScene.level4 == 64)
		{
			dtd.getLevelSixtyFourData();
		}
		else if(MainScene.level4 == 65)
		{
			dtd.getLevelSixtyFiveData();
		}
		else if(MainScene.level4 == 66)
		{
			dtd.getLevelSixtySixData();
		}
		else if(MainScene.level4 == 67)
		{
			dtd.getLevelSixtySevenData();
		}
		else if(MainScene.level4 == 68)
		{
			dtd.getLevelSixtyEightData();
		}
		else if(MainScene.level4 == 69)
		{
			dtd.getLevelSixtyNineData();
		}
		else if(MainScene.level4 == 70)
		{
			dtd.getLevelSeventyData();
		}
		else if(MainScene.level4 == 71)
		{
			dtd.getLevelSeventyOneData();
		}
		else if(MainScene.level4 == 72)
		{
			dtd.getLevelSeventyTwoData();
		}
		else if(MainScene.level4 == 73)
		{
			dtd.getLevelSeventyThreeData();
		}
		else if(MainScene.level4 == 74)
		{
			dtd.getLevelSeventyFourData();
		}
		else if(MainScene.level4 == 75)
		{
			dtd.getLevelSeventyFiveData();
		}
		else if(MainScene.level4 == 76)
		{
			dtd.getLevelSeventySixData();
		}
		else if(MainScene.level4 == 77)
		{
			dtd.getLevelSeventySevenData();
		}
		else if(MainScene.level4 == 78)
		{
			dtd.getLevelSeventyEightData();
		}
		else if(MainScene.level4 == 79)
		{
			dtd.getLevelSeventyNineData();
		}
		else if(MainScene.level4 == 80)
		{
			dtd.getLevelEightyData();
		}
		else if(MainScene.level4 == 81)
		{
			dtd.getLevelEightyOneData();
		}
		else if(MainScene.level4 == 82)
		{
			dtd.getLevelEightyTwoData();
		}
		else if(MainScene.level4 == 83)
		{
			dtd.getLevelEightyThreeData();
		}
		else if(MainScene.level4 == 84)
		{
			dtd.getLevelEightyFourData();
		}
		else if(MainScene.level4 == 85)
		{
			dtd.getLevelEightyFiveData();
		}
		else if(MainScene.level4 == 86)
		{
			dtd.getLevelEightySixData();
		}
		else if(MainScene.level4 == 87)
		{
			dtd.getLevelEightySevenData();
		}
		else if(MainScene.level4 == 88)
		{
			dtd.getLevelEightyEightData();
		}
		else if(MainScene.level4 == 89)
		{
			dtd.getLevelEightyNineData();
		}
		else if(MainScene.level4 == 90)
		{
			dtd.getLevelNintyData();
		}
		else if(MainScene.level4 == 91)
		{
			dtd.getLevelNintyOneData();
		}
		else if(MainScene.level4 == 92)
		{
			dtd.getLevelNintyTwoData();
		}
		else if(MainScene.level4 == 93)
		{
			dtd.getLevelNintyThreeData();
		}
		else if(MainScene.level4 == 94)
		{
			dtd.getLevelNintyFourData();
		}
		else if(MainScene.level4 == 95)
		{
			dtd.getLevelNintyFiveData();
		}
		else if(MainScene.level4 == 96)
		{
			dtd.getLevelNintySixData();
		}
		else if(MainScene.level4 == 97)
		{
			dtd.getLevelNintySevenData();
		}
		else if(MainScene.level4 == 98)
		{
			dtd.getLevelNintyEightData();
		}
		else if(MainScene.level4 == 99)
		{
			dtd.getLevelNintyNineData();
		}
		else if(MainScene.level4 == 100)
		{
			dtd.getLevelHundredData();
		}
		
	}
	
	
	/// <summary>
	/// Runs when the scene unloads, including the reloads requested through fulladslevel. It clears
	/// in-memory state and asks Unity to release assets no longer referenced.
	/// </summary>
	void OnDestroy()
	{
		
		Levelcompl();
		Reset();
		
		Resources.UnloadUnusedAssets();
		
		System.GC.Collect();
		
	}
	
	 
	/// <summary>
	/// Writes the value to the same numbered file under both the persistent data path and the
	/// temporary cache path.
	/// </summary>
	private void savestate(string ID, int sv )
	{
		writeFile(Application.persistentDataPath, ID, sv);
		writeFile(Application.temporaryCachePath, ID, sv);
	}
	
	
	/// <summary>
	/// Writes output as one line to ID&lt;save&gt;.txt in dirPath for save values 0 to 11; any
	/// other value writes nothing but still returns "done". A null or empty directory returns "path
	/// empty". CreateText already replaces an existing file, and for 0, 10 and 11 the file is also
	/// deleted first. File errors are not caught here and reach the caller.
	/// </summary>
	private string writeFile(string dirPath, string output, int save) {
		
		string response = "";
		
		if (dirPath != null && dirPath.Length > 0) {
			
			if(save == 0)
			{
				
				if(System.IO.File.Exists(dirPath + "/ID0.txt"))
				{
					System.IO.File.Delete(dirPath + "/ID0.txt");
				}
				
				System.IO.StreamWriter sw = System.IO.File.CreateText (dirPath + "/ID0.txt");
				sw.WriteLine (output);
				sw.Close ();
			}
			
			else if(save == 1)
			{
				System.IO.StreamWriter sw = System.IO.File.CreateText (dirPath + "/ID1.txt");
				sw.WriteLine (output);
				sw.Close ();
			}
			else if(save == 2)
			{
				System.IO.StreamWriter sw = System.IO.File.CreateText (dirPath + "/ID2.txt");
				sw.WriteLine (output);
				sw.Close ();
			}
			else if(save == 3)
			{
				System.IO.StreamWriter sw = System.IO.File.CreateText (dirPath + "/ID3.txt");
				sw.WriteLine (output);
				sw.Close ();
			}
			
			else if(save == 4)
			{
				System.IO.StreamWriter sw = System.IO.File.CreateText (dirPath + "/ID4.txt");
				sw.WriteLine (output);
				sw.Close ();
			}
			
			else if(save == 5)
			{
				System.IO.StreamWriter sw = System.IO.File.CreateText (dirPath + "/ID5.txt");
				sw.WriteLine (output);
				sw.Close ();
			}
			
			else if(save == 6)
			{
				System.IO.StreamWriter sw = System.IO.File.CreateText (dirPath + "/ID6.txt");
				sw.WriteLine (output);
				sw.Close ();
			}
			
			else if(save == 7)
			{
				System.IO.StreamWriter sw = System.IO.File.CreateText (dirPath + "/ID7.txt");
				sw.WriteLine (output);
				sw.Close ();
			}
			
			else if(save == 8)
			{
				System.IO.StreamWriter sw = System.IO.File.CreateText (dirPath + "/ID8.txt");
				sw.WriteLine (output);
				sw.Close ();
			}
			
			else if(save == 9)
			{
				System.IO.StreamWriter sw = System.IO.File.CreateText (dirPath + "/ID9.txt");
				sw.WriteLine (output);
				sw.Close ();
			}
			
			else if(save == 10)
			{
				if(System.IO.File.Exists(dirPath + "/ID10.txt"))
				{
					System.IO.File.Delete(dirPath + "/ID10.txt");
				}
				
				System.IO.StreamWriter sw = System.IO.File.CreateText (dirPath + "/ID10.txt");
				sw.WriteLine (output);
				sw.Close ();
			}
			
			else if(save == 11)
			{
				if(System.IO.File.Exists(dirPath + "/ID11.txt"))
				{
					System.IO.File.Delete(dirPath + "/ID11.txt");
				}
				
				System.IO.StreamWriter sw = System.IO.File.CreateText (dirPath + "/ID11.txt");
				sw.WriteLine (output);
				sw.Close ();
			}


			response = "done";
		}
		
		else 
			response = "path empty";
		
		return response;
		
	}
	
}
