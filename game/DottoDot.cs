/*
 * Runs a one-stroke dot-to-dot level in Unity's immediate-mode GUI. The player taps to start,
 * touches a vertex, then drags across vertices; each move between two vertices joined by an open
 * edge in the AvailablePath adjacency grid clears that edge in both directions and lights the
 * matching segment. Start reads saved progress from PlayerPrefs, loads the level's geometry into
 * the playdtd instance through fetchLevelData, and picks fonts for the screen width. OnGUI then
 * draws the board, hit-tests the pointer, and shows the hint, fail and well-done dialogs. Lifting
 * the finger before every edge is cleared fails the level, while clearing the last edge unlocks
 * the next level. Replay and next buttons rebuild state through Reset, Levelcompl and
 * fetchLevelData, then set fulladslevel so Update reloads the scene once no wait screen is
 * showing.
 */
using System;
using System.IO;
using System.Collections;
using UnityEngine;

/// <summary>
/// Sizes and positions are given against a 480 by 800 design and scaled by Screen.width/480 and
/// Screen.height/800; for example, a 70-pixel texture drawn on a 960-wide screen gets 140 pixels.
/// </summary>
public class DottoDot: MonoBehaviour
{
	public Texture2D back_button;
	
	private Rect rect1;
	private Rect rect2;
	private Rect rect3;
	private Rect rect4;
	private Rect rect5;
	
	/// <summary>
	/// Segment endpoints of the level, shared by reference with dtd. Segment i joins pointA1[i] and
	/// pointB1[i], and a drawn move is matched to a segment by exact float equality in either
	/// direction.
	/// </summary>
	private Vector2[] pointA1;
	/// <summary>
	/// Vertex rectangles, shared by reference with dtd; index r here is also row and column r of
	/// AvailablePath.
	/// </summary>
	private Rect[] rect11;
	private Vector2[] pointB1;
		
	public Texture  bg1;
	public Texture  prompt;
	public Texture 	level_bg;
	public Texture2D main_menu;
	public Texture background;
	
	public Texture button_bg;

	public Texture2D[] tap;
	public Texture2D go_for_next;
	
	/// <summary>
	/// Set true only when the last edge is cleared on level 100 or above; it selects the well-done
	/// dialog that has no next button.
	/// </summary>
	private bool isButton3 = false;
	/// <summary>
	/// False until the tap-to-play button is pressed; pointer capture at the end of OnGUI runs only
	/// while it is true.
	/// </summary>
	public bool isButton = false;
	/// <summary>
	/// True while the level-failed dialog is open; it disables the board widgets and stops pointer
	/// capture.
	/// </summary>
	public bool isButton2 = false;	
	/// <summary>
	/// False until the first vertex of a stroke is touched; after that, OnGUI looks for moves
	/// leaving tempVertex instead of a starting vertex.
	/// </summary>
	public bool isEndPoint = false;
	/// <summary>
	/// Set by a mouse-button press and left true; after that, each capture pass copies the pointer
	/// into tx and ty.
	/// </summary>
	public bool MouseUp = false;
	
	public Texture point1;
	public Texture point1_blue;
	
	public Texture2D replay;
	public Texture2D well_done;
	
	/// <summary>
	/// Index of the vertex the stroke currently ends at; the next accepted move must leave from it.
	/// </summary>
	private int tempVertex = 0;
	
	public GUISkin custom1;
	
	/// <summary>
	/// Per vertex, whether the stroke has touched it; touched vertices draw with point1_blue.
	/// </summary>
	private bool[] vertex_bool;
	/// <summary>
	/// Per segment, whether it has been drawn; sized from pointA1 so index i lines up with
	/// pointA1[i] and pointB1[i].
	/// </summary>
	private bool[] line_bool;
	
	/// <summary>
	/// Set once a vertex is touched, and cleared when the level is won below 100 or when the fail
	/// dialog opens. A button release while it is true and LevelCom is false fails the level.
	/// </summary>
	public static bool isReplay = false;
	
	/// <summary>
	/// start and end hold the last accepted move's endpoints for segment matching; temp is where
	/// the rubber-band line begins, and move is the pointer point it stretches to.
	/// </summary>
	private Vector2 start;
	private Vector2 end;
	private Vector2 move;
	private Vector2 temp;
	
	/// <summary>
	/// Set when the last edge is cleared; it disables the board and selects one of the two
	/// well-done dialogs.
	/// </summary>
	public  bool GameComplete = false;
	/// <summary>
	/// Set inside levelCompleted once no edge is left; it keeps the release check from failing a
	/// finished level.
	/// </summary>
	public bool LevelCom = false;
	
	/// <summary>
	/// Hit-test size of a vertex: 30 design pixels scaled per axis, so a 480-wide screen gives 30
	/// and a 960-wide screen gives 60.
	/// </summary>
	private float vertexWidth ;
	private float vertexHeight;
	
	/// <summary>
	/// Working copy of the level's adjacency grid. Cell [i,j] is 1 while the edge between vertices
	/// i and j is open, and is set to 0 in both directions once drawn; dtd keeps the untouched grid
	/// so Reset can restore it.
	/// </summary>
	private int[,] AvailablePath;
	private bool accessValue = false;	

	public Texture levelfailbg;
	public 	Texture trans_bg;
	public Texture level_fail;	
	
	private int level;
	
	private bool isinfo=false;
	
	public Texture unlock;
	public Texture summary;
	
	private bool ishint=false;
    
    /// <summary>
    /// Stroke width passed to h1.DrawLine for drawn and hinted segments; checkResolution sets it
    /// per screen band.
    /// </summary>
    int thickness = 12;

    /// <summary>
    /// Pointer position in GUI coordinates with the origin at top left; -100,-100 parks it off the
    /// top-left of the screen before any touch.
    /// </summary>
    float tx = -100f;
	float ty = -100f;	
	
	Font myfont;
	Font myfont3;
	
	int texturethickness = 30;
	
	Font myfont11;
	Font myfont10;
	
	/// <summary>
	/// Where the thumbnail dtd.figure is drawn, sized from its pixel size against the 480 by 800
	/// design.
	/// </summary>
	Rect reference;
	
	public Texture[] stop_timer_ul;
	public Texture[] hints_left_ul;
	
	
	bool mvalue1= false;
	bool mvalue =false;

	
	int counter4 =0; 
	
	float mainx;
	
	public GUIStyle guistyle;
	
	
	/// <summary>
	/// Per-level flag at index level minus one, set to 1 on the first completion and saved under
	/// LEVEL2_DONT. While it is 0, completions and failures add to unlockarray2.
	/// </summary>
	private int [] attempt;
	
	public AudioClip  click;
	public AudioClip  win;
	public AudioClip  lose;
	
	int vib;
	
	help h1;
	playdtd dtd;
	
	public GUISkin custom3;	
	Font myfont2;
	
	
	/// <summary>
	/// X position of the count labels in the hint dialog; checkResolution replaces this starting
	/// value.
	/// </summary>
	float hintx = Screen.width*0.64f;
	
	
	/// <summary>
	/// 1 when the productId2 key exists in PlayerPrefs, otherwise 0; CheckUnlockCondition branches
	/// on it.
	/// </summary>
	int PID2;
	
	
	/// <summary>
	/// When true, the level-complete dialog shows the unlock prompt and an InApp button instead of
	/// the well-done text and the next-level button.
	/// </summary>
	bool gotonext = false;  
	
	
	/// <summary>
	/// Hint balance read from counthint. 1000 is treated as unlimited, 1 to 999 are spent one per
	/// hint, and 0 opens the unlock dialog unless this level has already paid.
	/// </summary>
	int savehint = 0;
	
	/// <summary>
	/// Per level, 1 once a hint has been paid for there, saved under dontusehintagain3. A level
	/// marked 1 replays hints free while the balance is 0.
	/// </summary>
	int[] dontusehintagain1;
	
	/// <summary>
	/// Step of the hint animation: the slot in index1 of the next segment to reveal, advanced by
	/// waitforsecond once a second.
	/// </summary>
	int kill=0;
	
	/// <summary>
	/// Order in which the hint reveals segments, taken from dtd.hintPath; each entry is a segment
	/// index.
	/// </summary>
	int[] index1;
	/// <summary>
	/// True while the hint animation runs; OnGUI clears it on the first pass where waitline is
	/// false.
	/// </summary>
	bool hintvalue=false;
	
	/// <summary>
	/// True during the one-second pause between hint steps. While it is set, OnGUI returns right
	/// after drawing the hint, so no input is read.
	/// </summary>
	bool waitline;
	/// <summary>
	/// Per segment, whether the hint has revealed it; Usehint clears it.
	/// </summary>
	bool[] hint_bool;
	
	/// <summary>
	/// Stop-timer count from counttimer, shown in the hint dialog; 1000 switches its label to the
	/// unlimited text.
	/// </summary>
	int PIDtimer =0;
	
	/// <summary>
	/// Per-level counter saved under LEVEL2ATMPT, raised on failures and on the first completion
	/// while attempt for that level is 0.
	/// </summary>
	int[] unlockarray2;
	/// <summary>
	/// Per-level lock state saved under LEVEL2. CheckUnlockCondition writes 0 to unlock the next
	/// level, and Start tests for that value.
	/// </summary>
	int[] unlockarray;
	
	/// <summary>
	/// Set by the replay and next buttons; Update reloads the playdtd scene once it is set and
	/// neither a wait timer nor a wait-buy screen is active.
	/// </summary>
	private bool fulladslevel=false;
	
	public Texture info;
	public Texture hint;
	
	public Texture UnlockPrompt;
	public Texture UnlockButton;
	AllPrompts obj_Allprompt;
	
	/// <summary>
	/// Saved under label1; raised by one when the current level is unlocked and its zero-based
	/// index equals this value.
	/// </summary>
	private int label =0;
	
	/// <summary>
	/// Main-menu button squares, both sized from main_menu's width so they stay square on any
	/// aspect ratio. The first serves the dialog for levels below 100; the second serves the fail
	/// and level-100 dialogs.
	/// </summary>
	Rect main_menurect;
	Rect main_menurect1;
	
	LocalisationScript1 local;
	JalvonixEngineData mig;
	
	float hinty;
	float timey;
	
	TileAds tilead;
	
	private Color color;
	
	/// <summary>
	/// Text form of hintct, sent with the win analytics calls.
	/// </summary>
	static string hintcount = "0";
	static string winlose;
	static int hintct = 0;
	/// <summary>
	/// Fixed labels sent to analytics; levelstatus changes to the level result when leaving from a
	/// dialog.
	/// </summary>
	private string timetaken = "Without Timer";
	private string levelstatus ="Exit Without Play";
	
	void Start()
	{			
		// Looks up the localisation, engine-data and tile-ad components on the object named
		// Camera, so the scene must contain that object with all three components.
		local = GameObject.Find("Camera").GetComponent<LocalisationScript1>();
		mig = GameObject.Find("Camera").GetComponent<JalvonixEngineData>();

		tilead= GameObject.Find("Camera").GetComponent<TileAds>();
		
		// Orange used for drawn and hinted segments.
		color = new Color(1f, 0.48f, 0.145f, 1f);
		
		// Missing keys leave the field defaults: label, savehint and PIDtimer stay 0.
		if (PlayerPrefs.HasKey("label1"))
		{				
			label=PlayerPrefs.GetInt("label1");
		}
		
		if (PlayerPrefs.HasKey("counthint"))
		{				
			savehint =PlayerPrefs.GetInt("counthint");
		}
		
		
		if (PlayerPrefs.HasKey("counttimer"))
		{
			PIDtimer =PlayerPrefs.GetInt("counttimer");
		}	
		
		
		h1=new help();
		dtd = new playdtd();
		
		// One slot per level for levels 1 to 100. When no saved array exists, the zeroed array is
		// stored; otherwise the saved one replaces it.
		attempt = new int[100];
		
		if(!PlayerPrefs.HasKey("LEVEL2_DONT"))
		{
			
			PlayerPrefsX.SetIntArray("LEVEL2_DONT", attempt);	
			
		}
		else
		{		
			
			attempt=PlayerPrefsX.GetIntArray("LEVEL2_DONT");
			
		}
		
		
		// The lock and counter arrays are only read here, not created, so levelCompleted and the
		// release check depend on them having been saved before this scene starts.
		if(PlayerPrefs.HasKey("LEVEL2"))
		{
			
			unlockarray=PlayerPrefsX.GetIntArray("LEVEL2");
			
		}
		
		if(PlayerPrefs.HasKey("LEVEL2ATMPT"))
		{
			
			unlockarray2=PlayerPrefsX.GetIntArray("LEVEL2ATMPT");
			
		}

		if (PlayerPrefs.HasKey("productId2"))
		{
			PID2 =1;
			
		}
		
		
		
		// Loads or creates the per-level paid-hint flags whenever the balance is not negative.
		if(savehint>=0)
		{
			dontusehintagain1 = new int[100];
			
			if(!PlayerPrefs.HasKey("dontusehintagain3"))
			{
				
				PlayerPrefsX.SetIntArray("dontusehintagain3", dontusehintagain1);	
			
			}
			else
			{
				dontusehintagain1=PlayerPrefsX.GetIntArray("dontusehintagain3");
				
			}	
		}
		

		// level3 is 1-based, hence the minus one. If the current level is unlocked and label
		// equals its index, label advances; for example, level 5 with label 4 saves label 5.
		if(unlockarray[ MainScene.level3-1]==0)
		{	
			if(MainScene.level3-1==label)
			{
				
				label =label +1;
				
				PlayerPrefs.SetInt("label1",label);
				
			}
		}		
		

		vib = PlayerPrefs.GetInt("vib");

		
		

		// Loads level geometry before reference is built, because reference reads dtd.figure's
		// size.
		fetchLevelData();

		
		reference = new Rect(Screen.width*0.58f,Screen.height*0.025f, Screen.width*dtd.figure.width/480f,Screen.height*dtd.figure.height/800f);
	
		// Sets fonts, line thickness and label rows for this screen width.
		checkResolution();
		
		
		mig.promptstart();
		
		
		// Both sides use Screen.width so the buttons stay square.
		main_menurect = new Rect(Screen.width * 0.13f,Screen.height*0.595f, Screen.width*main_menu.width/480f, Screen.width*main_menu.width/480f);
		main_menurect1 = new Rect(Screen.width * 0.2f, Screen.height*0.595f, Screen.width*main_menu.width/480f, Screen.width*main_menu.width/480f);
		
		
		// Places the header ad along the bottom at y = height minus 72/800 of the height, so on an
		// 800-high screen it starts at 728 and is 80 high.
		JalvonixEngineData.addx =0;
		JalvonixEngineData.addwidth = Screen.width; 
		JalvonixEngineData.addy = Screen.height-(Screen.height*72f/800f); 
		ServerAds.HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);
		
		
		TileAds.isboolLevelFail=true;
		
	}
	
	
	/// <summary>
	/// Loads the current level into dtd and rebuilds the working state from it. AvailablePath is
	/// copied cell by cell, so clearing edges leaves dtd's grid intact for Reset, while the vertex
	/// and segment arrays are shared by reference. It also sets isButton false, so the tap-to-play
	/// button returns even when Levelcompl set it true just before.
	/// </summary>
	void fetchLevelData()
	{
		handleLevelMenu();
		isButton = false;
		isButton2 = false;
		MouseUp = false;
		
		AvailablePath = new int[dtd.AvailablePath.GetLength(0), dtd.AvailablePath.GetLength(1)];
		for (int i = 0; i < AvailablePath.GetLength(0); i++)
		{    
			for (int j = 0; j < AvailablePath.GetLength(1); j++)
			{
				AvailablePath[i, j] = dtd.AvailablePath[i, j];
			}
		}
		
		// Fresh arrays start all false, so no vertex or segment is marked for the newly loaded
		// level.
		vertex_bool = new bool[dtd.rect11.Length];
		line_bool = new bool[dtd.pointA1.Length];
		rect11 = dtd.rect11;
		pointA1 = dtd.pointA1;
		pointB1 = dtd.pointB1;
		
		// 30 design pixels scaled per axis, used to enlarge each vertex's touch box in OnGUI.
		vertexWidth = Screen.width*30/480f;
		vertexHeight = Screen.height*30/800f;
		
		index1 = dtd.hintPath;
		hint_bool = new bool[dtd.pointA1.Length];
		
		index1 = dtd.hintPath;
		
	}
	
	
	/// <summary>
	/// Chooses the font and font sizes by language code and screen-width band: below 400, 400–499,
	/// 500–699, 700–999, and 1000 up. Each band also sets the line thickness and the rows used
	/// by the hint and timer labels.
	/// </summary>
	void checkResolution()
	{
	
		// localisationvalue 4 loads fonts from the arabian font folder, 10 from the thai folder,
		// and any other value from the other font folder. Each width band then sets sizes in
		// custom1 and custom3.
		if(PlayerPrefs.GetInt("localisationvalue")==4)
		{
			if(Screen.width<400)
			{
			
				
				myfont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize=48;
				custom1.label.fontStyle=FontStyle.Normal;


				myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[8].fontSize=30;
				custom1.customStyles[8].fontStyle=FontStyle.Normal;

				
				
				custom1.customStyles[45].fontSize=42;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;
				
				
				myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
				custom3.label.fontSize=34;
				custom3.label.fontStyle=FontStyle.Normal;
				
				
				myfont11 = Resources.Load("arabian font/arabtype_0") as Font;	
				custom1.customStyles[18].fontSize=30;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				// customStyles[18] is assigned twice in each band and the second size stands, here
				// 26 over 30. That style carries the tap-to-play and hint-dialog labels.
				myfont10 = Resources.Load("arabian font/arabtype_0") as Font;	
				custom1.customStyles[18].fontSize=26;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				// The narrowest band draws segments at 11 and raises the count rows; hinty at 0.41
				// of an 800-high screen is 328.
				thickness = 11;
				texturethickness = 28;

				hinty =Screen.height*0.41f;
				timey =Screen.height*0.33f;
				hintx =Screen.width*0.56f;
				
				
			}
			else if(Screen.width >=400 && Screen.width < 500)
			{
				
				myfont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize=48;
				custom1.label.fontStyle=FontStyle.Normal;
				
				
				myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
				custom3.label.fontSize=42;
				custom3.label.fontStyle=FontStyle.Normal;
				
				myfont11 = Resources.Load("arabian font/arabtype_0") as Font;	
				custom1.customStyles[18].fontSize=34;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				if(PlayerPrefs.GetInt("localisationvalue")==08 || PlayerPrefs.GetInt("localisationvalue")==11 || PlayerPrefs.GetInt("localisationvalue")==07 || PlayerPrefs.GetInt("localisationvalue")==14 || PlayerPrefs.GetInt("localisationvalue")==12 )
				{
					
					myfont10 = Resources.Load("arabian font/arabtype_0") as Font;	
					custom1.customStyles[18].fontSize=26;
					custom1.customStyles[18].fontStyle=FontStyle.Normal;

					myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
					custom1.customStyles[45].fontSize=38;
					custom1.customStyles[45].fontStyle=FontStyle.Normal;
					
					
					custom1.customStyles[8].fontSize=36;
					custom1.customStyles[8].fontStyle=FontStyle.Normal;
					
				}
				else
				{
					
					myfont10 = Resources.Load("arabian font/arabtype_0") as Font;	
					custom1.customStyles[18].fontSize=32;
					custom1.customStyles[18].fontStyle=FontStyle.Normal;
					
					
					myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
					custom1.customStyles[45].fontSize=44;
					custom1.customStyles[45].fontStyle=FontStyle.Normal;
					
					custom1.customStyles[8].fontSize=36;
					custom1.customStyles[8].fontStyle=FontStyle.Normal;
					
				}

				
				thickness = 12;
				texturethickness = 30;

				hinty =Screen.height*0.46f;
				timey =Screen.height*0.38f;
				hintx =Screen.width*0.64f;

				
			}
			else if(Screen.width >=500 && Screen.width < 700)
			{
				
				myfont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize=48;
				custom1.label.fontStyle=FontStyle.Normal;
				
				
				myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[8].fontSize=48;
				custom1.customStyles[8].fontStyle=FontStyle.Normal;
				
				myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
				custom3.label.fontSize=42;
				custom3.label.fontStyle=FontStyle.Normal;
				
				myfont11 = Resources.Load("arabian font/arabtype_0") as Font;	
				custom1.customStyles[18].fontSize=34;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				// Style 45 is also assigned twice in this band, so 54 replaces 56; it carries the
				// well-done and level-failed titles.
				custom1.customStyles[45].fontSize=56;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;
				

				
				myfont10 = Resources.Load("arabian font/arabtype_0") as Font;	
				custom1.customStyles[18].fontSize=32;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				custom1.customStyles[45].fontSize=54;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;
				

				
				thickness = 12;
				texturethickness = 30;

				hinty =Screen.height*0.46f;
				timey =Screen.height*0.38f;
				hintx =Screen.width*0.64f;

			}
			else if(Screen.width >=700 && Screen.width <1000)
			{
				myfont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize=72;
				custom1.label.fontStyle=FontStyle.Normal;
				
				
				myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[8].fontSize=54;
				custom1.customStyles[8].fontStyle=FontStyle.Normal;
				
				
				myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
				custom3.label.fontSize=60;
				custom3.label.fontStyle=FontStyle.Normal;
				
				
				myfont11 = Resources.Load("arabian font/arabtype_0") as Font;	
				custom1.customStyles[18].fontSize=42;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				
				custom1.customStyles[45].fontSize=52;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;
				
				myfont10 = Resources.Load("arabian font/arabtype_0") as Font;	
				custom1.customStyles[18].fontSize=42;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				custom1.customStyles[45].fontSize=56;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;

				
				
				thickness = 12;
				texturethickness = 30;

				hinty =Screen.height*0.46f;
				timey =Screen.height*0.38f;
				hintx =Screen.width*0.68f;

			}
			else if(Screen.width>=1000)
			{
				myfont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize=76;
				custom1.label.fontStyle=FontStyle.Normal;
				
				
				myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[8].fontSize=64;
				custom1.customStyles[8].fontStyle=FontStyle.Normal;
				
				
				myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
				custom3.label.fontSize=62;
				custom3.label.fontStyle=FontStyle.Normal;
				
				
				myfont11 = Resources.Load("arabian font/arabtype_0") as Font;	
				custom1.customStyles[18].fontSize=56;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				
				myfont10 = Resources.Load("arabian font/arabtype_0") as Font;	
				custom1.customStyles[18].fontSize=56;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				custom1.customStyles[45].fontSize=82;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;

				thickness = 12;
				texturethickness = 30;

				hinty =Screen.height*0.49f;
				timey =Screen.height*0.41f;
				hintx =Screen.width*0.735f;

			}
		}
		
		else if(PlayerPrefs.GetInt("localisationvalue")==10)
		{
			if(Screen.width<400)
			{
			
				
				myfont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize=48;
				custom1.label.fontStyle=FontStyle.Normal;


				myfont2 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[8].fontSize=30;
				custom1.customStyles[8].fontStyle=FontStyle.Normal;

				
				
				myfont3 = Resources.Load("thai/cordiab_0") as Font;
				custom3.label.fontSize=30;
				custom3.label.fontStyle=FontStyle.Normal;
				
				
				myfont11 = Resources.Load("thai/cordiab_0") as Font;	
				custom1.customStyles[18].fontSize=30;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				myfont10 = Resources.Load("thai/cordiab_0") as Font;	
				custom1.customStyles[18].fontSize=26;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				custom1.customStyles[45].fontSize=38;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;

				thickness = 11;
				texturethickness = 28;

				hinty =Screen.height*0.41f;
				timey =Screen.height*0.33f;
				hintx =Screen.width*0.56f;

				
			}
			else if(Screen.width >=400 && Screen.width < 500)
			{
				
				myfont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize=48;
				custom1.label.fontStyle=FontStyle.Normal;
				
				
				myfont3 = Resources.Load("thai/cordiab_0") as Font;
				custom3.label.fontSize=36;
				custom3.label.fontStyle=FontStyle.Normal;
				
				myfont11 = Resources.Load("thai/cordiab_0") as Font;	
				custom1.customStyles[18].fontSize=34;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				if(PlayerPrefs.GetInt("localisationvalue")==08 || PlayerPrefs.GetInt("localisationvalue")==11 || PlayerPrefs.GetInt("localisationvalue")==07 || PlayerPrefs.GetInt("localisationvalue")==14 || PlayerPrefs.GetInt("localisationvalue")==12 )
				{
					
					myfont10 = Resources.Load("thai/cordiab_0") as Font;	
					custom1.customStyles[18].fontSize=26;
					custom1.customStyles[18].fontStyle=FontStyle.Normal;
					
					
					custom1.customStyles[45].fontSize=34;
					custom1.customStyles[45].fontStyle=FontStyle.Normal;
					
					myfont2 = Resources.Load("thai/cordiab_0") as Font;
					custom1.customStyles[8].fontSize=36;
					custom1.customStyles[8].fontStyle=FontStyle.Normal;
					
				}
				else
				{
					
					myfont10 = Resources.Load("thai/cordiab_0") as Font;	
					custom1.customStyles[18].fontSize=32;
					custom1.customStyles[18].fontStyle=FontStyle.Normal;
					
					
					custom1.customStyles[45].fontSize=44;
					custom1.customStyles[45].fontStyle=FontStyle.Normal;
					
					myfont2 = Resources.Load("thai/cordiab_0") as Font;
					custom1.customStyles[8].fontSize=36;
					custom1.customStyles[8].fontStyle=FontStyle.Normal;
					
				}

				
				thickness = 12;
				texturethickness = 30;

				hinty =Screen.height*0.46f;
				timey =Screen.height*0.38f;
				hintx =Screen.width*0.64f;

				
			}
			else if(Screen.width >=500 && Screen.width < 700)
			{
				
				myfont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize=48;
				custom1.label.fontStyle=FontStyle.Normal;
				
				
				myfont2 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[8].fontSize=48;
				custom1.customStyles[8].fontStyle=FontStyle.Normal;
				
				myfont3 = Resources.Load("thai/cordiab_0") as Font;
				custom3.label.fontSize=36;
				custom3.label.fontStyle=FontStyle.Normal;
				
				myfont11 = Resources.Load("thai/cordiab_0") as Font;	
				custom1.customStyles[18].fontSize=34;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				myfont10 = Resources.Load("thai/cordiab_0") as Font;	
				custom1.customStyles[18].fontSize=32;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				custom1.customStyles[45].fontSize=54;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;
				
				thickness = 12;
				texturethickness = 30;

				hinty =Screen.height*0.46f;
				timey =Screen.height*0.38f;
				hintx =Screen.width*0.64f;

			}
			else if(Screen.width >=700 && Screen.width <1000)
			{
				myfont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize=48;
				custom1.label.fontStyle=FontStyle.Normal;
				
				
				myfont2 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[8].fontSize=52;
				custom1.customStyles[8].fontStyle=FontStyle.Normal;
				
				
				myfont3 = Resources.Load("thai/cordiab_0") as Font;
				custom3.label.fontSize=60;
				custom3.label.fontStyle=FontStyle.Normal;
				
				
				myfont11 = Resources.Load("thai/cordiab_0") as Font;	
				custom1.customStyles[18].fontSize=42;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				
				myfont10 = Resources.Load("thai/cordiab_0") as Font;	
				custom1.customStyles[18].fontSize=42;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				custom1.customStyles[45].fontSize=54;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;

				
				
				thickness = 12;
				texturethickness = 30;

				hinty =Screen.height*0.46f;
				timey =Screen.height*0.38f;
				hintx =Screen.width*0.64f;

			}
			else if(Screen.width>=1000)
			{
				myfont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize=76;
				custom1.label.fontStyle=FontStyle.Normal;
				
				
				myfont2 = Resources.Load("thai/cordiab_0") as Font;
				custom1.customStyles[8].fontSize=64;
				custom1.customStyles[8].fontStyle=FontStyle.Normal;
				
				
				myfont3 = Resources.Load("thai/cordiab_0") as Font;
				custom3.label.fontSize=56;
				custom3.label.fontStyle=FontStyle.Normal;
				
				
				myfont11 = Resources.Load("thai/cordiab_0") as Font;	
				custom1.customStyles[18].fontSize=56;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				
				myfont10 = Resources.Load("thai/cordiab_0") as Font;	
				custom1.customStyles[18].fontSize=56;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				custom1.customStyles[45].fontSize=84;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;

				
				thickness = 12;
				texturethickness = 30;

				hinty =Screen.height*0.49f;
				timey =Screen.height*0.41f;
				hintx =Screen.width*0.735f;

			}
		}
		
		
		
		

		else
		{
			// Every other language value uses the other font folder with smaller label sizes than
			// the two branches above.
			if(Screen.width<400)
			{
			
				
				myfont = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.label.fontSize=42;
				custom1.label.fontStyle=FontStyle.Normal;


				myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.customStyles[8].fontSize=24;
				custom1.customStyles[8].fontStyle=FontStyle.Normal;

				
				
				myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
				custom3.label.fontSize=24;
				custom3.label.fontStyle=FontStyle.Normal;
				
				
				myfont11 = Resources.Load("other font/CONSTAN_0") as Font;	
				custom1.customStyles[18].fontSize=24;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				myfont10 = Resources.Load("other font/CONSTAN_0") as Font;	
				custom1.customStyles[18].fontSize=20;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				thickness = 11;
				texturethickness = 28;

				hinty =Screen.height*0.41f;
				timey =Screen.height*0.33f;
				hintx =Screen.width*0.56f;
				
			}
			else if(Screen.width >=400 && Screen.width < 500)
			{
				
				myfont = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.label.fontSize=42;
				custom1.label.fontStyle=FontStyle.Normal;
				
				
				myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
				custom3.label.fontSize=30;
				custom3.label.fontStyle=FontStyle.Normal;
				
				myfont11 = Resources.Load("other font/CONSTAN_0") as Font;	
				custom1.customStyles[18].fontSize=28;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				// Language values 7, 8, 11, 12 and 14 take smaller sizes for styles 18 and 45 in
				// this band; style 8 gets 30 either way.
				if(PlayerPrefs.GetInt("localisationvalue")==08 || PlayerPrefs.GetInt("localisationvalue")==11 || PlayerPrefs.GetInt("localisationvalue")==07 || PlayerPrefs.GetInt("localisationvalue")==14 || PlayerPrefs.GetInt("localisationvalue")==12 )
				{
					
					myfont10 = Resources.Load("other font/CONSTAN_0") as Font;	
					custom1.customStyles[18].fontSize=20;
					custom1.customStyles[18].fontStyle=FontStyle.Normal;
					
					
					myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
					custom1.customStyles[8].fontSize=30;
					custom1.customStyles[8].fontStyle=FontStyle.Normal;
					
					
					custom1.customStyles[45].fontSize=36;
					custom1.customStyles[45].fontStyle=FontStyle.Normal;
				}
				else
				{
					
					myfont10 = Resources.Load("other font/CONSTAN_0") as Font;	
					custom1.customStyles[18].fontSize=26;
					custom1.customStyles[18].fontStyle=FontStyle.Normal;
					
					
					myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
					custom1.customStyles[8].fontSize=30;
					custom1.customStyles[8].fontStyle=FontStyle.Normal;
					
					custom1.customStyles[45].fontSize=42;
					custom1.customStyles[45].fontStyle=FontStyle.Normal;
					
				}

				
				thickness = 12;
				texturethickness = 30;

				hinty =Screen.height*0.46f;
				timey =Screen.height*0.38f;
				hintx =Screen.width*0.64f;

				
			}
			else if(Screen.width >=500 && Screen.width < 700)
			{
				
				myfont = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.label.fontSize=42;
				custom1.label.fontStyle=FontStyle.Normal;
				
				
				myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.customStyles[45].fontSize=42;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;
				
				
				custom1.customStyles[8].fontSize=42;
				custom1.customStyles[8].fontStyle=FontStyle.Normal;
				
				myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
				custom3.label.fontSize=30;
				custom3.label.fontStyle=FontStyle.Normal;
				
				
				myfont11 = Resources.Load("other font/CONSTAN_0") as Font;	
				custom1.customStyles[18].fontSize=28;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				myfont10 = Resources.Load("other font/CONSTAN_0") as Font;	
				custom1.customStyles[18].fontSize=26;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				thickness = 12;
				texturethickness = 30;

				hinty =Screen.height*0.46f;
				timey =Screen.height*0.38f;
				hintx =Screen.width*0.64f;
				
			}
			else if(Screen.width >=700 && Screen.width <1000)
			{
				myfont = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.label.fontSize=66;
				custom1.label.fontStyle=FontStyle.Normal;
				
				
				myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.customStyles[45].fontSize=50;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;
				
				
				custom1.customStyles[8].fontSize=46;
				custom1.customStyles[8].fontStyle=FontStyle.Normal;
				
				
				myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
				custom3.label.fontSize=42;
				custom3.label.fontStyle=FontStyle.Normal;
				
				
				myfont11 = Resources.Load("other font/CONSTAN_0") as Font;	
				custom1.customStyles[18].fontSize=32;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				myfont10 = Resources.Load("other font/CONSTAN_0") as Font;	
				custom1.customStyles[18].fontSize=32;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				thickness = 12;
				texturethickness = 30;

				hinty =Screen.height*0.46f;
				timey =Screen.height*0.38f;
				hintx =Screen.width*0.68f;
				
			}
			else if(Screen.width>=1000)
			{
				myfont = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.label.fontSize=70;
				custom1.label.fontStyle=FontStyle.Normal;
				
				
				myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.customStyles[45].fontSize=58;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;
				
				
				custom1.customStyles[8].fontSize=58;
				custom1.customStyles[8].fontStyle=FontStyle.Normal;
				
				
				myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
				custom3.label.fontSize=50;
				custom3.label.fontStyle=FontStyle.Normal;
				
				
				myfont11 = Resources.Load("other font/CONSTAN_0") as Font;	
				custom1.customStyles[18].fontSize=50;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				myfont10 = Resources.Load("other font/CONSTAN_0") as Font;	
				custom1.customStyles[18].fontSize=50;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				
				thickness = 12;
				texturethickness = 30;

				hinty =Screen.height*0.49f;
				timey =Screen.height*0.41f;
				hintx =Screen.width*0.735f;
				
			}
		}
		
	}
	
	/// <summary>
	/// Carries out the scene reload that replay and next request. It holds while a wait timer or
	/// wait-buy screen is up, so it runs on the first frame after both flags clear.
	/// </summary>
	void Update()
	{
		if(JalvonixEngineData.showWaitTimerValue ==false && JalvonixEngineData.waitbuybool==false)
		{
			if(fulladslevel)
			{
				fulladslevel = false;
				Application.LoadLevel("playdtd");
			}
		}
	}
	
	/// <summary>
	/// Coroutine behind the hint animation. After one second it clears waitline, so OnGUI resumes
	/// and reveals the next hint segment, and it advances kill to that segment's slot in index1.
	/// </summary>
	IEnumerator waitforsecond() {
		
		yield return new WaitForSeconds(1);
		
		waitline = false;
		
		kill++;
		
	}
	
	
	
	
	
	/// <summary>
	/// Returns false as soon as any grid cell is still 1. With none left, it marks the level
	/// finished, plays the win clip, unlocks the next level below 100, and on the first completion
	/// sets attempt and raises unlockarray2, saving both. For a triangle the grid starts with six
	/// 1s; each move clears two, so the third move makes this true.
	/// </summary>
	bool levelCompleted()
	{
		for (int i = 0; i < AvailablePath.GetLength(0); i++)
		{    
			for (int j = 0; j < AvailablePath.GetLength(1); j++)
			{
				if (AvailablePath[i, j] == 1)
				{
					return false;
				}
			}
		}
		
		LevelCom = true;	
		
		
		audio.PlayOneShot(win);
		
		
		
		if(MainScene.level3<100)
		{
			CheckUnlockCondition();
		}
		
		
		// attempt gates the counter, so replaying a level that was already finished leaves
		// unlockarray2 unchanged.
		if(attempt[MainScene.level3-1]==0)
		{
			attempt[ MainScene.level3-1]=1;
			
			PlayerPrefsX.SetIntArray("LEVEL2_DONT", attempt);
			
			unlockarray2[ MainScene.level3-1]=unlockarray2[ MainScene.level3-1]+1;
			
			PlayerPrefsX.SetIntArray("LEVEL2ATMPT", unlockarray2);
			
		}	
		
		
		return true;
	}
	
	/// <summary>
	/// Unlocks the level after the current one. level3 is 1-based, so unlockarray[level3] is the
	/// next level's slot, and writing 0 there is what Start later tests. levelCompleted calls it
	/// only for levels below 100, where both branches do the same thing; PID2 values other than 0
	/// and 1 change nothing.
	/// </summary>
	void CheckUnlockCondition()
	{
			if(PID2==0)
			{
				
				unlockarray[MainScene.level3]=0;
				
				PlayerPrefsX.SetIntArray("LEVEL2", unlockarray);
				
				gotonext=false;
			}
			else if(PID2==1 && MainScene.level3<100)
			{
				
				unlockarray[MainScene.level3]=0;
				
				PlayerPrefsX.SetIntArray("LEVEL2", unlockarray);
				
				gotonext=false;
				
		}
	}
	
	
	/// <summary>
	/// Runs once per GUI event. In order, it gates input, draws the board and any running hint, and
	/// returns early during a hint pause. It then hit-tests tx and ty against the vertices to
	/// extend the stroke, draws the level label and buttons, fails the level on button release,
	/// draws the dialogs, and captures the pointer last. Because capture comes last, the hit tests
	/// act on the position read in the previous pass.
	/// </summary>
	void OnGUI()
	{
		
		
		// While a server prompt is up after completion the whole GUI is disabled; otherwise Escape
		// returns to the main menu and logs the exit with levelstatus as it stands.
		if((JalvonixEngineData.showPrompts ==1 && JalvonixEngineData.FileType =="1" || (JalvonixEngineData.showPrompts==2 || JalvonixEngineData.showPrompts== 3)) && GameComplete)
		{
			GUI.enabled = false;
		}
		else if(Input.GetKeyDown(KeyCode.Escape) && JalvonixEngineData.showWaitTimerValue==false)
		 {
			
			PlayerPrefs.SetInt("SubModeIndex",3);
			MainScene.modeselection=1;	 
			Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode, levelstatus, MainScene.level3);
			Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode , MainScene.level3);
			Application.LoadLevel("MainScene");
		}
		 
		
		// Dialogs and the wait timer disable the board widgets; the dialogs below turn GUI.enabled
		// back on for their own buttons.
		if (GameComplete || isButton2 || ishint || isinfo)
		{
			GUI.enabled = false;
		}
			
		if(JalvonixEngineData.showWaitTimerValue==true)
		{
			GUI.enabled=false;
		}
			

		GUI.skin = custom1;
		// Background sized from its own pixel size against the 480 by 800 design.
		GUI.DrawTexture(new Rect(0, 0, Screen.width * background.width /480f, Screen.height * background.height /800f), background);
		

		// Two tile ads in the top corners, each 70 design pixels square, with width used for both
		// sides.
		tilead.ShowTileAdsOnGUI(Convert.ToInt32(Screen.width*0.022f), Convert.ToInt32(Screen.height*0.025f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
		
		tilead.ShowTileAdsOnGUI_1(Convert.ToInt32(Screen.width*0.83f), Convert.ToInt32(Screen.height*0.025f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));


		
		// Each hint step marks segment index1[kill] and starts a one-second wait; all marked
		// segments are redrawn on every pass, and every vertex shows blue. With hintPath {2,0,1},
		// segment 2 appears at once, segment 0 after one second and segment 1 after two; once kill
		// reaches 3, no new wait starts.
		if(hintvalue==true)
		{
			
			if(kill<pointA1.Length && kill>=0)
			{
				if(!waitline)
				{
					waitline = true;
					
					StartCoroutine("waitforsecond");
					
					// Same effect as marking hint_bool[index1[kill]] when that index is within
					// range.
					for(int i=0;i<pointA1.Length;i++)
					{
						if(i==index1[kill])
						{
							hint_bool[i]=true;
						}
						

						
					}
					
				}
				
				for(int j=0;j<pointA1.Length;j++)
				{
					if(hint_bool[j])
					{
						h1.DrawLine(pointA1[j], pointB1[j], color, thickness);
					}
				}
				

			}
			
			for (int r = 0; r < AvailablePath.GetLength(0); r++)
				{    
					GUI.DrawTexture(rect11[r], point1_blue);
				}
		}
		
		
		// During the pause nothing below runs, so the board, buttons and pointer capture are
		// frozen for that second.
		if(waitline)
		{
			return;
		}
		
		
		// Still true here only once kill has passed the last step, so this line ends the hint
		// display.
		hintvalue=false;
		
		
		// Draws every segment the stroke has already covered.
		for (int i = 0; i < pointA1.Length; i++)
		{
			if(line_bool[i] )
			{
				h1.DrawLine(pointA1[i], pointB1[i], color, thickness);
			}
		}

			
		
		// Start of a stroke: a vertex whose enlarged box holds the pointer becomes the first
		// vertex. The box runs from x - w/2 to x + 1.5w and from y - 1.5h to y + 1.5h, so with w =
		// h = 30 and a vertex at 100,200 it covers x 85 to 145 and y 155 to 245. The loop does not
		// stop at a hit, so when boxes overlap the last index wins.
		if(!isEndPoint)
		{
			for (int r = 0; r < AvailablePath.GetLength(0); r++)
			{				
				if (tx >= rect11[r].x - vertexWidth / 2 && tx <= rect11[r].x + vertexWidth + vertexWidth / 2 && ty >= rect11[r].y - vertexHeight - vertexHeight / 2 && ty <= rect11[r].y + vertexHeight + vertexHeight / 2){
					
					audio.PlayOneShot(click);
					tempVertex = r;
					vertex_bool[r] = true;
					isEndPoint = true;
					
					// Touching a vertex arms the release check: from here on, lifting the finger
					// fails the level unless it has completed.
					isReplay = true;
					
					// Line endpoints are the vertex rectangle corner plus dtd's vertex offset.
					// pointA1 and pointB1 must be built the same way for the exact-equality match
					// below to find the segment.
					start.x = rect11[r].x + dtd.vertexWidth;
					start.y = rect11[r].y + dtd.vertexHeight;
					
					temp.x = rect11[r].x + dtd.vertexWidth;
					temp.y = rect11[r].y + dtd.vertexHeight;
					
				}
				
			}	
		}
		
		else if(isEndPoint)
		{ 
			// Stroke in progress: a vertex under the pointer is accepted only if the grid still
			// has an open edge from tempVertex to it; an edge already used does nothing.
			for (int r = 0; r < AvailablePath.GetLength(0); r++)
			{
				if (tx >= rect11[r].x - vertexWidth / 2 && tx <= rect11[r].x + vertexWidth + vertexWidth / 2 && ty >= rect11[r].y - vertexHeight - vertexHeight / 2 && ty <= rect11[r].y + vertexHeight + vertexHeight / 2)
				{
					if (AvailablePath[tempVertex, r] == 1)
					{
						// Clears both directions so the edge cannot be drawn again from either
						// end.
						AvailablePath[tempVertex, r] = 0;
						AvailablePath[r, tempVertex] = 0;
						
						audio.PlayOneShot(click);
						
						vertex_bool[r] = true;
						isReplay = true;
						
						temp.x = end.x = rect11[r].x + dtd.vertexWidth;
						temp.y = end.y = rect11[r].y + dtd.vertexHeight;
						
						start.x = rect11[tempVertex].x + dtd.vertexWidth;
						start.y = rect11[tempVertex].y + dtd.vertexHeight;
						
						
						
						// The new vertex becomes the end that the next move must leave from.
						tempVertex = r;
						
						
						
						// Checked after every accepted move, so the last open edge finishes the
						// level in the same pass.
						if (levelCompleted())
						{
							// Below level 100, the well-done dialog with a next button follows,
							// and isReplay is cleared so the release does not fail the level. The
							// header ad is hidden while a server prompt is up and otherwise moved
							// to the middle of the screen.
							if(MainScene.level3<100)
							{
								
								GameComplete=true;
								
								
								
								isButton3=false;					
								 isReplay = false;
								
								if(JalvonixEngineData.showPrompts ==1 && JalvonixEngineData.FileType =="1" || (JalvonixEngineData.showPrompts==2 || JalvonixEngineData.showPrompts== 3)){
									
								if (GameComplete)
								{
									ServerAds.HeaderAdsDisplay (-100, -100, 0,0,true);
								}
								}
								else
								{
								
								JalvonixEngineData.addx =0;
								JalvonixEngineData.addwidth =Screen.width; 
								// 420/800 from the bottom puts the ad at 0.475 of the height, 380
								// on an 800-high screen, with x and width of 21 and 440 design
								// pixels.
								JalvonixEngineData.addy = Screen.height-(Screen.height*420f/800f); 
								ServerAds.HeaderAdsDisplay(Convert.ToInt32(Screen.width*21f/480f), Convert.ToInt32(JalvonixEngineData.addy), Convert.ToInt32(Screen.width*440f/480f), Convert.ToInt32(Screen.height*80f/800f), true);
						
								}
						
								
							}
							else 
							{
							// Level 100 and above take the dialog without a next button.
							GameComplete=true;
							isButton3=true;
							LevelCom=true;
							}
							
							// Success counters run for every completion reached here, whatever the
							// level.
							mig.Full_LevelSuccessCounter();
							mig.Rect_LevelSuccessCounter();
						}

						
						
						// Marks whichever segment joins start and end in either direction, so it
						// stays drawn on later passes.
						for (int i = 0; i < pointA1.Length; i++)
						{   
							if ((start.x == pointA1[i].x && start.y == pointA1[i].y && end.x == pointB1[i].x && end.y == pointB1[i].y) ||
							(start.x == pointB1[i].x && start.y == pointB1[i].y && end.x == pointA1[i].x && end.y == pointA1[i].y))
							{
								line_bool[i] = true;
							}
						
							
						}
						
					}			
				}
				else
					{				
					// Runs for each vertex not under the pointer: it stretches the rubber-band
					// line from temp to the pointer until the level is complete, and repeats the
					// segment match for the last accepted move.
					move.x = tx;
					move.y = ty;					
					if (!GameComplete)
						h1.DrawLine(temp, move, color, thickness);
					
					for (int i = 0; i < pointA1.Length; i++)
					{   
						if ((start.x == pointA1[i].x && start.y == pointA1[i].y && end.x == pointB1[i].x && end.y == pointB1[i].y) ||
							(start.x == pointB1[i].x && start.y == pointB1[i].y && end.x == pointA1[i].x && end.y == pointA1[i].y))
							{
								line_bool[i] = true;
							}

					}
				
					}
			}
		}
		
		// Untouched vertices use point1 and touched ones point1_blue; they are drawn after the
		// lines so the dots sit on top.
		for (int r = 0; r < AvailablePath.GetLength(0); r++)
		{   
			if (!vertex_bool[r])
			{
				GUI.DrawTexture(rect11[r], point1);
			}
			else
			{
				GUI.DrawTexture(rect11[r], point1_blue);
			}
		}



		GUI.skin = null;
		
		
		// The figure thumbnail and level banner use custom3 with myfont2; the level-100 label
		// switches to myfont3.
		GUI.skin = custom3;
		custom3.label.font = myfont2;
		GUI.DrawTexture(reference, dtd.figure);
		
		GUI.DrawTexture(new Rect(Screen.width * 0.188f, Screen.height*0.04f,Screen.width*level_bg.width/480f ,Screen.height*level_bg.height/800f),level_bg);
		
		// Value 15 draws the prebuilt title image local.lhindi beside the number instead of
		// prefixing local.l text.
		if(PlayerPrefs.GetInt("localisationvalue")==15)
		{
			if(MainScene.level3<100)
			{
				
			   GUI.DrawTexture(new Rect(Screen.width*0.26f,Screen.height*0.075f, Screen.width*local.lhindi.width/480f,Screen.height*local.lhindi.height/800f),local.lhindi);
			
				GUI.Label(new Rect(Screen.width *0.186f,Screen.height*0.045f,Screen.width*150f/480f,Screen.height*75f/800f), ""+MainScene.level3.ToString());
			
			}
			
			else if(MainScene.level3==100)
			{
				
				
				 GUI.DrawTexture(new Rect(Screen.width*0.26f,Screen.height*0.075f, Screen.width*local.lhindi.width/480f,Screen.height*local.lhindi.height/800f),local.lhindi);
				
				
				custom3.label.font = myfont3;
			
				
				
				GUI.Label(new Rect(Screen.width *0.186f,Screen.height*0.045f,Screen.width*150f/480f,Screen.height*75f/800f),""+MainScene.level3.ToString() );
				
				
			}
		}

		else
		{
			if(MainScene.level3<100)
			{
				
				
				GUI.Label(new Rect(Screen.width *0.205f,Screen.height*0.045f,Screen.width*120f/480f,Screen.height*75f/800f),local.l + MainScene.level3.ToString());
				
				
			}
			
			if(MainScene.level3==100)
			{
				
				custom3.label.font = myfont3;
			
				
				GUI.Label(new Rect(Screen.width *0.188f,Screen.height*0.045f,Screen.width*120f/480f,Screen.height*75f/800f),local.l + MainScene.level3.ToString());
				
				
			}
		}
		
		GUI.skin = null;
		GUI.skin = custom1;	
		
		
		
		// Hint button. A return ends this OnGUI pass, so a toggled dialog appears on the next
		// pass.
		if(GUI.Button(new Rect(Screen.width*0.022f, Screen.height*0.83f, Screen.width * hint.width/480f, Screen.width * hint.width/480f),"",custom1.customStyles[32]))
		{
			
			audio.PlayOneShot(click);
			
			// With a zero balance, a level that has already paid (flag 1) replays the hint free;
			// otherwise the press toggles the hint and info dialogs together.
			if(savehint==0)
			{
				if(dontusehintagain1[MainScene.level3-1]==0)
				{
					
					if(!ishint)
					{
						
						ishint = isinfo = true;
						return;
						
					}
					else if (ishint == true)
					{
						ishint=false;
						return;
				
					}
				}
				else if( dontusehintagain1[MainScene.level3-1]==1)
				{
					ishint=false;
				
					Usehint();
					hintvalue = true;
						
				}
			}
			else if(savehint>0 && savehint<1000)
			{
				
				// With a paid balance, every press spends one. The first paid press on a level
				// also flags it and saves the flags, counthint and the ID file through savestate;
				// later presses save only counthint. Example: balance 3, first hint on level 5
				// leaves 2 and sets dontusehintagain1[4] to 1; the next press there leaves 1.
				ishint=false;
			
				
			

				Usehint();
				hintvalue = true;

				
				if(dontusehintagain1[MainScene.level3-1]==0)
				{
					savehint = savehint - 1;
					dontusehintagain1[MainScene.level3-1]=dontusehintagain1[MainScene.level3-1] +1;
					

					PlayerPrefsX.SetIntArray("dontusehintagain3", dontusehintagain1);
					
					PlayerPrefs.SetInt("counthint",savehint);
					savestate(savehint.ToString(),(int)FileType.ID10);
				}
				else
				{
					savehint = savehint - 1;
					PlayerPrefs.SetInt("counthint",savehint);
					
					// When the balance reaches 0 here, the level's flag drops back to 0, so
					// further presses open the unlock dialog instead of a free hint.
					if(savehint==0)
					{					
						dontusehintagain1[MainScene.level3-1]=0;					
					}
				}
				
				
			}
			else if(savehint==1000)
			{
				// 1000 stands for unlimited hints: the hint runs and nothing is spent.
				ishint=false;
					
				Usehint();
				hintvalue = true;

			}
				
			
		}
	
		 // The info button toggles only isinfo; once open, the check at the top of the next pass
		 // disables the board.
		 if(GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.83f,Screen.width * info.width/480f,Screen.width * info.width/480f),"",custom1.customStyles[31]))
		 {
			
			audio.PlayOneShot(click);
			
			if(!isinfo)
			{
				isinfo=true;
				return;
			}
			else if (isinfo == true)
			{
				isinfo=false;
				return;
			}
		 }
				
		 
		
		// Tap-to-play overlay; its press is ignored while either dialog is open. Value 15 draws an
		// image; other languages draw local.taptoplay in style 18 with myfont10.
		if(!isButton) 
		 {
		 	if(GUI.Button(new Rect(Screen.width * 0.16f , Screen.height * 0.42f , Screen.width * tap[0].width/480f , Screen.height * tap[0].height*1.5f/800),"",custom1.customStyles[3]) && !ishint  && !isinfo) 
			{
				isButton = true;
			} 
			
			
			if(PlayerPrefs.GetInt("localisationvalue")==15)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.35f,Screen.height*0.47f, Screen.width*local.taptoplayhindi.width/480f,Screen.height*local.taptoplayhindi.height/800f),local.taptoplayhindi);
			
			}
			
			else
			{
				if(PlayerPrefs.GetInt("localisationvalue")==2 || PlayerPrefs.GetInt("localisationvalue")==9)
				{	
				
					custom1.customStyles[18].font=myfont10;
				}
				else
				{
				
					custom1.customStyles[18].font=myfont10;
				
				}
				
				GUI.Label(new Rect(Screen.width * 0.17f , Screen.height * 0.42f , Screen.width * tap[0].width/480f , Screen.height * tap[0].height*1.5f/800),local.taptoplay,custom1.customStyles[18]);
		
			}
		 }
		
		// Releasing the button after touching a vertex without finishing fails the level, which
		// makes each level a single stroke. getReplayDialog clears isReplay, so the failure counts
		// once.
		if(Input.GetMouseButtonUp(0))
		{
			
			if (!LevelCom && isReplay)
			{
				
				getReplayDialog();
			
				mig.Full_LevelFailedCounter();
				mig.Rect_LevelFailedCounter();
				
				
				// Failures add to the LEVEL2ATMPT counter only while the level has never been
				// completed.
				if(attempt[ MainScene.level3-1]==0)
				{
			
				
					unlockarray2[ MainScene.level3-1]=unlockarray2[ MainScene.level3-1]+1;
					
					PlayerPrefsX.SetIntArray("LEVEL2ATMPT", unlockarray2);
					
				}
			}
			
			
			if (LevelCom && isButton3)
			{
				
				getWellDoneReplay();

			}
		}



		GUI.DrawTexture(reference, dtd.figure);
		
		 // Well-done dialog for level 100: replay and main menu only.
		 if(GameComplete && isButton3)
		 {

			// The final GUI.enabled comes from the prompt check that follows, so the buttons are
			// live unless a server prompt is showing.
			if (GameComplete || isButton2 || !isButton3)
			{
				GUI.enabled = false;
			}
			
			if(JalvonixEngineData.showPrompts ==1 && JalvonixEngineData.FileType =="1" || (JalvonixEngineData.showPrompts==2 || JalvonixEngineData.showPrompts== 3)){
			GUI.enabled = false;
			}
			else
			{
				GUI.enabled = true;
			}
		
		  		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),trans_bg);
							
				custom1.customStyles[18].font=myfont2;
				custom1.customStyles[45].font = myfont2;
			
				GUI.DrawTexture(new Rect(Screen.width * 0 , Screen.height * 0.12f , Screen.width * prompt.width/480f , Screen.height * levelfailbg.height/800f),levelfailbg);
				
			  	if(PlayerPrefs.GetInt("localisationvalue")==15)
				{
					GUI.DrawTexture(new Rect(Screen.width*0.24f,Screen.height*0.26f, Screen.width*local.welldonehindi.width/480f,Screen.height*local.welldonehindi.height/800f),local.welldonehindi);
				}
				else
				{
					GUI.Label(new Rect(Screen.width * 0.01f,Screen.height*0.21f,Screen.width*prompt.width/480f,Screen.height*prompt.height*0.3f/800),local.welldone,custom1.customStyles[45]);
				}
				// Replay logs the win, restores the bottom header ad and runs the wait-timer step,
				// then resets the same level in place. fulladslevel makes Update reload the scene
				// once no wait screen is up.
				if(GUI.Button(new Rect(Screen.width * 0.6f,Screen.height*0.595f, Screen.width*replay.width/480f, Screen.width*replay.width/480f),"",custom1.customStyles[4]))
				{
				
				audio.Stop();
				
				winlose = "Level Complete";
				Flurrywork.FlurryLevelWin(winlose, MainScene.modename+MainScene.submode , MainScene.level3, hintcount, timetaken);
				audio.PlayOneShot(click);
				
				JalvonixEngineData.addx =0;
					JalvonixEngineData.addwidth =Screen.width; 
					JalvonixEngineData.addy = Screen.height-(Screen.height*72f/800f); 
					ServerAds.HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);
				
				// May open a wait screen, which then delays the reload requested through
				// fulladslevel.
				wait_timer_counter();
				
				fulladslevel=true;
				

				// Reset restores the grid and marks, and Levelcompl clears the flags and hint
				// state. fetchLevelData runs last to reload level3's data, which sets isButton
				// back to false.
				Reset();
				Levelcompl();
				fetchLevelData();
				}
				
				// Main menu sets SubModeIndex 3 and modeselection -1 before loading MainScene, and
				// logs the exit as a completed level.
				if(GUI.Button(main_menurect1, "",custom1.customStyles[28]))
				{
					
					audio.PlayOneShot(click);
						PlayerPrefs.SetInt("SubModeIndex",3);
					
					MainScene.modeselection=-1;
					
					levelstatus = "Level Complete";
					
					Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode, levelstatus, MainScene.level3);
					Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode , MainScene.level3);		
					Application.LoadLevel("MainScene");
					
				}
				
				
			}
		 
		  // Well-done dialog for levels below 100, with tile ads, replay, main menu, and either
		  // next level or unlock.
		  if(GameComplete && !isButton3)
		 {

			if (GameComplete || isButton2 || isButton3)
			{
				GUI.enabled = false;
			}
			
			if(JalvonixEngineData.showPrompts ==1 && JalvonixEngineData.FileType =="1" || (JalvonixEngineData.showPrompts==2 || JalvonixEngineData.showPrompts== 3)){
			GUI.enabled = false;
			}
			else
			{
				GUI.enabled = true;
			}
		
		  		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),trans_bg);
				
				// gotonext chooses between the well-done text with ads and the unlock prompt.
				if(!gotonext)
				{
				
					custom1.customStyles[18].font=myfont2;
					custom1.customStyles[45].font = myfont2;
					    
					GUI.DrawTexture(new Rect(Screen.width * 0.004f, Screen.height * 0.12f , Screen.width * prompt.width/480f , Screen.height * levelfailbg.height/800f),levelfailbg);
				
					tilead.ShowTileAdsOnGUI(Convert.ToInt32(Screen.width*0.18f), Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
		
					tilead.ShowTileAdsOnGUI_1(Convert.ToInt32(Screen.width*0.42f), Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
				
		
					tilead.ShowTileAdsOnGUI_2(Convert.ToInt32(Screen.width*0.68f), Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));


				
				
					if(PlayerPrefs.GetInt("localisationvalue")==15)
					{
						GUI.DrawTexture(new Rect(Screen.width*0.24f,Screen.height*0.26f, Screen.width*local.welldonehindi.width/480f,Screen.height*local.welldonehindi.height/800f),local.welldonehindi);
					}
					else
					{
						GUI.Label(new Rect(Screen.width * 0.01f,Screen.height*0.21f,Screen.width*prompt.width/480f,Screen.height*prompt.height*0.3f/800),local.welldone,custom1.customStyles[45]);
					}
				}
				else
				{
				
					
					
					GUI.DrawTexture(new Rect(Screen.width * 0 , Screen.height * 0.25f , Screen.width * UnlockPrompt.width/480f , Screen.height * UnlockPrompt.height/800f),UnlockPrompt);
				
				}
				
					if(GUI.Button(main_menurect, "",custom1.customStyles[28]))
					{
				
					
					audio.PlayOneShot(click);
				
					
						PlayerPrefs.SetInt("SubModeIndex",3);
					
					MainScene.modeselection=-1;
					
					levelstatus = "Level Complete";
					
					Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode, levelstatus, MainScene.level3);
					Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode , MainScene.level3);
							
							Application.LoadLevel("MainScene");
					}
					
					if(GUI.Button(new Rect(Screen.width * 0.42f,Screen.height*0.595f, Screen.width*replay.width/480f, Screen.width*replay.width/480f),"",custom1.customStyles[4]))
					{ 
						
						audio.Stop();
						
						winlose = "Level Complete";
						Flurrywork.FlurryLevelWin(winlose, MainScene.modename+MainScene.submode , MainScene.level3, hintcount, timetaken);
						audio.PlayOneShot(click);
				
				
						JalvonixEngineData.addx =0;
					JalvonixEngineData.addwidth =Screen.width; 
					JalvonixEngineData.addy = Screen.height-(Screen.height*72f/800f); 
					ServerAds.HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);
					
						wait_timer_counter();
				
						
						Reset();
						Levelcompl();
						fetchLevelData();
				
						
						fulladslevel = true;

				
					}
				
				// Next level raises the static MainScene.level3, which keeps its value across the
				// scene reload that Update triggers, then loads that level's data. fetchLevelData
				// allocates fresh mark arrays and a fresh grid, so no Reset is needed first.
				if(!gotonext)
				{
					if(GUI.Button(new Rect(Screen.width * 0.68f,Screen.height*0.595f,Screen.width*go_for_next.width/480f, Screen.width*go_for_next.width/480f),"",custom1.customStyles[5]))
					{
						
						audio.Stop();
						
						winlose = "Level Complete";
						Flurrywork.FlurryLevelWin(winlose, MainScene.modename+MainScene.submode , MainScene.level3, hintcount, timetaken);
						audio.PlayOneShot(click);
				
				JalvonixEngineData.addx =0;
					JalvonixEngineData.addwidth =Screen.width; 
					JalvonixEngineData.addy = Screen.height-(Screen.height*72f/800f); 
					ServerAds.HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);
				
						fulladslevel=true;

					
						MainScene.level3 = MainScene.level3 + 1 ;
						
						Levelcompl();
						
						fetchLevelData();
						System.GC.Collect();
					}
					
				}
				else
				{
					// The unlock button sends the player to the InApp scene.
					if(GUI.Button(new Rect(Screen.width * 0.68f,Screen.height*0.595f,Screen.width*UnlockButton.width/480f, Screen.width*UnlockButton.width/480f),"",custom1.customStyles[36]))
					{
						
						audio.Stop();
						audio.PlayOneShot(click);
						
							Application.LoadLevel("InApp");
					}
				}
				
				
				
						
			}
		
		// Level-failed dialog opened by getReplayDialog; its buttons stay active because
		// GUI.enabled is set true right after the disabling check.
		if(isButton2)
		{

			if (GameComplete || isButton2 || isButton3)
			{	
				GUI.enabled = false;
			}
			
			 GUI.enabled = true;
					
			 GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),trans_bg);
		
		
			GUI.DrawTexture(new Rect(Screen.width * 0.004f, Screen.height * 0.12f , Screen.width * prompt.width/480f , Screen.height * levelfailbg.height/800f),levelfailbg);
			
			custom1.customStyles[18].font=myfont2;
			custom1.customStyles[45].font = myfont2;
			
			
				tilead.ShowTileAdsOnGUI(Convert.ToInt32(Screen.width*0.18f), Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
		
				tilead.ShowTileAdsOnGUI_1(Convert.ToInt32(Screen.width*0.42f), Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
				
		
				tilead.ShowTileAdsOnGUI_2(Convert.ToInt32(Screen.width*0.68f), Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
			
			
			
			if(PlayerPrefs.GetInt("localisationvalue")==15)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.26f,Screen.height*0.26f, Screen.width*local.levefailhindi.width/480f,Screen.height*local.levefailhindi.height/800f),local.levefailhindi);
			}

			else
			{
				GUI.Label(new Rect(Screen.width * 0.01f,Screen.height*0.21f,Screen.width*prompt.width/480f,Screen.height*prompt.height*0.3f/800),local.levelfaied,custom1.customStyles[45]);
			}
			
			// Replay after a failure logs a loss, restores the bottom header ad and resets the
			// level in place. It clears isButton2 so the board takes input again after
			// tap-to-play.
			if(GUI.Button(new Rect(Screen.width * 0.6f,Screen.height*0.595f, Screen.width*replay.width/480f, Screen.width*replay.width/480f),"",custom1.customStyles[4]))
			{
				
				audio.Stop();
				winlose = "Level fail";
				Flurrywork.FlurryLevelWin(winlose, MainScene.modename+MainScene.submode , MainScene.level3, hintcount, timetaken);
				audio.PlayOneShot(click);
				
				JalvonixEngineData.addx =0;
				JalvonixEngineData.addwidth =Screen.width; 
				JalvonixEngineData.addy = Screen.height-(Screen.height*72f/800f); 
				ServerAds.HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);

				
				wait_timer_counter();
				

				Reset();
				Levelcompl();
				fetchLevelData();
				
				
				isButton2 = false;
				
				System.GC.Collect();
				
				fulladslevel = true;
				
			}
			
			
			// Main menu from the failure dialog, logged as Level Fail.
			if(GUI.Button(main_menurect1, "",custom1.customStyles[28]))
			{
				
				JalvonixEngineData.addx =0;
				JalvonixEngineData.addwidth =Screen.width; 
				JalvonixEngineData.addy = Screen.height-(Screen.height*72f/800f); 
				ServerAds.HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);
				
				audio.PlayOneShot(click);
					PlayerPrefs.SetInt("SubModeIndex",3);
					
					MainScene.modeselection=-1;
					
					levelstatus = "Level Fail";
					
					Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode, levelstatus, MainScene.level3);
					Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode , MainScene.level3);
				Application.LoadLevel("MainScene");
			}
		}


		
		// Labels drawn with custom1's default style use myfont from here on.
		custom1.label.font = myfont;
		
		
 
		 // Hint and info dialog. hintct rises on every OnGUI pass while the dialog is open, and
		 // OnGUI can run several times per frame, so hintcount counts passes rather than openings.
		 if(ishint || isinfo)
		 {
		 	
			if(PlayerPrefs.GetInt("localisationvalue")==15)
			{
				
				
				
				
				custom1.customStyles[18].font=myfont11;
				
				
				hintct = hintct+1;
				hintcount = ""+hintct;
				
				GUI.enabled = true;
					
				GUI.DrawTexture(new Rect(0,0,Screen.width * trans_bg.width/480f , Screen.height*trans_bg.height/800f ),trans_bg);
				
				GUI.DrawTexture(new Rect(Screen.width*0 , Screen.height*0.25f , Screen.width*prompt.width/480f ,  Screen.height*prompt.height/800f),prompt);
				
				GUI.DrawTexture(new Rect(Screen.width*0.35f,Screen.height*0.35f, Screen.width*local.summaryhindi.width/480f,Screen.height*local.summaryhindi.height/800f),local.summaryhindi);
				
				
				if(GUI.Button(new Rect(Screen.width*0.33f , Screen.height*0.56f, Screen.width * unlock.width/480f , Screen.height * unlock.height/800f),"",custom1.customStyles[33]))
				{
					audio.PlayOneShot(click);
					
					Application.LoadLevel("InApp");
				}
				
				GUI.DrawTexture(new Rect(Screen.width*0.422f,Screen.height*0.582f, Screen.width*local.unlockhindi.width/480f,Screen.height*local.unlockhindi.height/800f),local.unlockhindi);
				
				// Four cases built on the 1000 value: unlimited timer only, unlimited hints only,
				// both unlimited with no numbers shown, and the rest, which show both counts. The
				// last condition holds for any values, so it catches every case the first three
				// miss.
				if(PIDtimer==1000 && savehint!=1000)
				{
					
					GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.42f, Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),stop_timer_ul[0]);
					
					
					GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.5f, Screen.width*hints_left_ul[0].width/480f,Screen.height*hints_left_ul[0].height/800f),hints_left_ul[1]);
					
					
					// hintx, hinty and timey come from the width band chosen in checkResolution.
					GUI.Label(new Rect(hintx,hinty,150,100),savehint.ToString() );
					
				}
				else if(PIDtimer!=1000 && savehint==1000)
				{
					
					GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.42f, Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),stop_timer_ul[1]);
					
					
					GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.5f, Screen.width*hints_left_ul[0].width/480f,Screen.height*hints_left_ul[0].height/800f),hints_left_ul[0]);
					
					GUI.Label(new Rect(hintx,timey,150,100),""+ PIDtimer.ToString() );
					
				}
				else if(PIDtimer==1000 && savehint==1000)
				{
					
					GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.42f, Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),stop_timer_ul[0]);
					
					
					GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.5f, Screen.width*hints_left_ul[0].width/480f,Screen.height*hints_left_ul[0].height/800f),hints_left_ul[0]);
				}
				
				else if(PIDtimer==0 || PIDtimer!=0 || savehint==0 || savehint!=0)
				{
					
					GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.42f, Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),local.stoptimerlefthindi);
					
					GUI.Label(new Rect(hintx,timey,150,100),""+ PIDtimer.ToString() );
					
					
					GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.5f, Screen.width*hints_left_ul[0].width/480f,Screen.height*hints_left_ul[0].height/800f),local.hintslefthindi);
					
					GUI.Label(new Rect(hintx,hinty,150,100),savehint.ToString() );
					
				}
				
				
			}
			else
			{
			
			
			
				custom1.customStyles[18].font=myfont11;
				custom1.customStyles[8].font=myfont2;
				
				
				hintct = hintct+1;
				hintcount = ""+hintct;
				
				GUI.enabled = true;
					
				GUI.DrawTexture(new Rect(0,0,Screen.width * trans_bg.width/480f , Screen.height*trans_bg.height/800f ),trans_bg);
				
				GUI.DrawTexture(new Rect(Screen.width*0 , Screen.height*0.25f , Screen.width*prompt.width/480f ,  Screen.height*prompt.height/800f),prompt);
				
				GUI.Label(new Rect(Screen.width * 0.01f,Screen.height*0.28f,Screen.width*prompt.width/480f,Screen.height*prompt.height*0.3f/800),local.summarry,custom1.customStyles[8]);
				
				
				
				
				
				if(GUI.Button(new Rect(Screen.width*0.33f , Screen.height*0.59f, Screen.width * unlock.width/480f , Screen.height * unlock.height/800f),"",custom1.customStyles[33]))
				{
					audio.PlayOneShot(click);
					
					Application.LoadLevel("InApp");
				}
				
				
				
				// Values 11 and 7 switch style 18 to myfont10 for the unlock label.
				if(PlayerPrefs.GetInt("localisationvalue")==11 || PlayerPrefs.GetInt("localisationvalue")==07)
				{
					custom1.customStyles[18].font=myfont10;
				}
				
				GUI.Label(new Rect(Screen.width*0.33f , Screen.height*0.59f, Screen.width * unlock.width/480f , Screen.height * unlock.height/800f),""+local.unlockbutton,custom1.customStyles[18]);
				
				// The same four cases as the image branch, drawn as text: 410-wide boxes for the
				// unlimited labels and 255-wide boxes for the counted ones.
				if(PIDtimer==1000 && savehint!=1000)
				{
					
					GUI.Label(new Rect(Screen.width * 0.22f,timey,410 , 100),local.unlimitedstoptimerleft,custom1.customStyles[18]);
					
					GUI.Label(new Rect(Screen.width * 0.22f,hinty,255 , 100),local.hintsleft,custom1.customStyles[18]);
					GUI.Label(new Rect(hintx,hinty,150,100),savehint.ToString() );
					
				}
				else if(PIDtimer!=1000 && savehint==1000)
				{
					
					GUI.Label(new Rect(Screen.width * 0.22f,timey,255 , 100),local.stoptimerleft,custom1.customStyles[18]);
					
					
					GUI.Label(new Rect(Screen.width * 0.22f,hinty,410 , 100),local.unlimitedhintsleft,custom1.customStyles[18]);
					
					GUI.Label(new Rect(hintx,timey ,150 ,100),""+ PIDtimer.ToString() );
					
				}
				else if(PIDtimer==1000 && savehint==1000)
				{
					
					GUI.Label(new Rect(Screen.width * 0.22f,timey,410 , 100),local.unlimitedstoptimerleft,custom1.customStyles[18]);
					
					
					GUI.Label(new Rect(Screen.width * 0.22f,hinty,410 , 100),local.unlimitedhintsleft,custom1.customStyles[18]);
					
				}
				
				else if(PIDtimer==0 || PIDtimer!=0 || savehint==0 || savehint!=0)
				{
					
					GUI.Label(new Rect(Screen.width * 0.22f,timey,255 , 100),local.stoptimerleft,custom1.customStyles[18]);
					
					GUI.Label(new Rect(hintx,timey ,150 ,100),""+ PIDtimer.ToString() );
					
					GUI.Label(new Rect(Screen.width * 0.22f,hinty,255 , 100),local.hintsleft,custom1.customStyles[18]);
					
					GUI.Label(new Rect(hintx,hinty,150,100),savehint.ToString() );
					
				}
				
			}
			
				
		 }
		
		
		
		// While the dialog is open during play, a second info button is drawn enabled on top;
		// pressing it closes both hint and info.
		if(ishint || isinfo) 
		 {
			
			if(!GameComplete && !isButton2 )
			  {
			GUI.enabled = true;
			
			 if(GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.83f,Screen.width * info.width/480f,Screen.width * info.width/480f),"",custom1.customStyles[31]))
			{
				
				audio.PlayOneShot(click);
				if(!isinfo)
				{
					isinfo=true;
					return;
				}
				else if (isinfo == true)
				{
					isinfo=ishint=false;
					return;
				}
			}
		
		  }
		}
		
		
		GUI.skin = null;
		// Pointer capture runs only after tap-to-play and before failure or completion. The first
		// press sets MouseUp, and from then on each pass copies the pointer. y is flipped because
		// Input uses a bottom-left origin and GUI a top-left one, so on an 800-high screen a mouse
		// y of 600 becomes ty 200.
		if (isButton && !isButton2 && !GameComplete)
		{
			if (Input.GetMouseButtonDown(0))
				MouseUp = true;
			if (MouseUp && !isinfo && !ishint)
			{
				tx = Input.mousePosition.x;
				ty = Screen.height - Input.mousePosition.y;
			}
		}

		// Ad labels, the completion prompt and the wait-timer screen draw last so they cover the
		// game.
		ServerAds.labelGUI();

		if(GameComplete)
		{
			mig.promptgui();

		}

	   mig.show_wait_timer_gui();
		
		
	}
	
	/// <summary>
	/// Steps the wait-timer counters in the shared engine data when showWaitTimer is 1. Below the
	/// limit, it bumps temp_WaitTimer_Counter and sets isSkip to 1 and isShow to 2. Once the
	/// counter equals a non-zero limit and the day count is below its limit, it opens a wait screen
	/// and sets showWaitTimerValue, which holds the scene reload in Update. Example: with limit 2
	/// and counter 1, the first block lifts the counter to 2 and the later blocks fire in the same
	/// call.
	/// </summary>
	void wait_timer_counter()
	{
		
		if(JalvonixEngineData.showWaitTimer == 1)
		{
			
			
			
			if(JalvonixEngineData.temp_WaitTimer_Counter<JalvonixEngineData.WaitTimer_Counter)
			{
				
				JalvonixEngineData.temp_WaitTimer_Counter = JalvonixEngineData.temp_WaitTimer_Counter+1;
				
				JalvonixEngineData.isSkip = 1;
				
				JalvonixEngineData.isShow=2;
			}
			
			if(JalvonixEngineData.isShow !=3 && JalvonixEngineData.temp_WaitTimer_Counter ==  JalvonixEngineData.WaitTimer_Counter && JalvonixEngineData.WaitTimer_Counter!=0 && JalvonixEngineData.temp_WaitTimer_Daycount <JalvonixEngineData.WaitTimer_Daycount)
			{
				
				
				JalvonixEngineData.isSkip = 1;
				
				JalvonixEngineData.isShow=2;
				
			}
			
			if(JalvonixEngineData.WaitTimer_Counter!=0 && JalvonixEngineData.temp_WaitTimer_Counter == JalvonixEngineData.WaitTimer_Counter && JalvonixEngineData.temp_WaitTimer_Daycount < JalvonixEngineData.WaitTimer_Daycount)
			{
				
			    
				// Picks the screen by day count: large wait when daycount+1 is a multiple of
				// multiwaitvalue, rect wait when it is a multiple of Rectwaitvalue, otherwise
				// small wait. With multiwaitvalue 3 and daycount 2, the large one opens; a
				// daycount of 0 or a zero divisor moves on to the next choice.
				if(JalvonixEngineData.multiwaitvalue !=0 && (JalvonixEngineData.temp_WaitTimer_Daycount+1)%JalvonixEngineData.multiwaitvalue==0 && JalvonixEngineData.temp_WaitTimer_Daycount!=0)
				{
					JalvonixEngineData.webViewObject.setMultiWaitTimerStatus(false);
					JalvonixEngineData.largeWaitBool = true;
					
					JalvonixEngineData.showWaitTimerValue = true;
					// Moves the header ad off screen with zero size while the large wait screen
					// shows.
					ServerAds.HeaderAdsDisplay (-100, -100, 0,0,true);
					
				}
				else if (JalvonixEngineData.Rectwaitvalue!=0 && (JalvonixEngineData.temp_WaitTimer_Daycount+1)%JalvonixEngineData.Rectwaitvalue==0 && JalvonixEngineData.temp_WaitTimer_Daycount!=0)
				{
					
					JalvonixEngineData.webViewObject.setRectWaitTimerStatus(false);
					

					JalvonixEngineData.Rectwaitbool=true;
					
					
					JalvonixEngineData.showWaitTimerValue = true;
					ServerAds.HeaderAdsDisplay (-100, -100, 0,0,true);
				}
				else
				{
					JalvonixEngineData.smallwaitbool = true;
					
					JalvonixEngineData.showWaitTimerValue = true;
					// The small wait keeps the header ad visible at half height, 393 design pixels
					// wide.
					ServerAds.HeaderAdsDisplay (Convert.ToInt32(Screen.width*0.081f),Convert.ToInt32(Screen.height*0.5f),Convert.ToInt32(Screen.width*393f/480f), JalvonixEngineData.adsheight, true );
				}
			}
			
		}
	}
	
	/// <summary>
	/// Returns the current level to its unplayed state without reloading data. It clears
	/// completion, marks, dialogs and the stroke, parks the pointer and endpoints at -100,-100 off
	/// the top-left, and copies dtd's grid back. The copy uses this grid's dimensions, so dtd must
	/// still hold the same level; Levelcompl clears isButton2 and isReplay, which this leaves
	/// alone.
	/// </summary>
	public void Reset()
	{
		GameComplete = false;
		LevelCom = false;
		
		for (int i = 0; i < vertex_bool.Length; i++)
		{   
			vertex_bool[i] = false;
		}
		for (int i = 0; i < line_bool.Length; i++)
			line_bool[i] = false;
		isEndPoint = false;
	    ishint=false;
		isinfo= false;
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
		
		for (int i = 0; i < AvailablePath.GetLength(0); i++)
		{    
			for (int j = 0; j < AvailablePath.GetLength(1); j++)
			{
				AvailablePath[i, j] = dtd.AvailablePath[i, j];
			}
		}

	}
	
	/// <summary>
	/// Clears the per-attempt flags, including the failed dialog and isReplay, stops any hint, and
	/// sets isButton true so play can start without the tap button. Unlike Reset, it leaves the
	/// grid and the mark arrays untouched.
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
		isButton = true;
		isButton3 = false;
		
		kill = 0;
		
		hintvalue=false;
	}
	
	
	/// <summary>
	/// Restarts the hint animation from its first step: clears every revealed segment, sets kill to
	/// 0 and turns hintvalue on, after which OnGUI reveals one segment per second.
	/// </summary>
	void  Usehint(){
		
		for(int i=0;i<hint_bool.Length;i++)
		{
			hint_bool[i]=false;
		}
		
		
		kill = 0;
		
		hintvalue=true;
		
	}
	
	/// <summary>
	/// Enters the failed state: plays the lose clip, clears isReplay so the release check fires
	/// once, opens the fail dialog through isButton2, and moves the header ad to 0.475 of the
	/// screen height.
	/// </summary>
	void getReplayDialog() {
		
		audio.PlayOneShot(lose);
		isReplay = false;
		isButton2 = true;
		
		
		JalvonixEngineData.addx =0;
		JalvonixEngineData.addwidth =Screen.width; 
		JalvonixEngineData.addy = Screen.height-(Screen.height*420f/800f); 
		ServerAds.HeaderAdsDisplay(Convert.ToInt32(Screen.width*21f/480f), Convert.ToInt32(JalvonixEngineData.addy), Convert.ToInt32(Screen.width*440f/480f), Convert.ToInt32(Screen.height*80f/800f), true);
		
		
	}
	
	void getWellDoneReplay() {
		
	}
	
	/// <summary>
	/// Calls dtd's loader for level3 from 1 to 100; any other value calls none and leaves dtd with
	/// what it already held. Garbage is collected first.
	/// </summary>
	void handleLevelMenu() {

		System.GC.Collect();
		
		
		if (MainScene.level3 == 1) { dtd. getLevelOneData();}
		else if (MainScene.level3 == 2){ dtd. getLevelTwoData();}
		else if (MainScene.level3 == 3){ dtd. getLevelThreeData();}
		else if (MainScene.level3 == 4){ dtd. getLevelFourData();}
		else if (MainScene.level3 == 5){ dtd. getLevelFiveData();}
		else if (MainScene.level3 == 6){ dtd. getLevelSixData();}
		else if (MainScene.level3 == 7){ dtd. getLevelSevenData();}
		else if (MainScene.level3 == 8){ dtd. getLevelEightData();}
		else if (MainScene.level3 == 9){ dtd. getLevelNineData();}
		else if (MainScene.level3 == 10){ dtd. getLevelTenData();}
		else if (MainScene.level3 == 11){ dtd. getLevelElevenData();}
		else if (MainScene.level3 == 12){ dtd. getLevelTwelveData();}
		else if (MainScene.level3 == 13){ dtd. getLevelThirteenData();}
		else if (MainScene.level3 == 14){ dtd. getLevelFourteenData();}
		else if (MainScene.level3 == 15){ dtd. getLevelFifteenData();}
		else if (MainScene.level3 == 16){ dtd. getLevelSixteenData();}
		else if (MainScene.level3 == 17){ dtd. getLevelSeventeenData();}
		else if (MainScene.level3 == 18){ dtd. getLevelEighteenData();}
		else if (MainScene.level3 == 19){ dtd. getLevelNineteenData();}
		else if (MainScene.level3 == 20){ dtd. getLevelTwentyData();}
		else if (MainScene.level3 == 21){ dtd. getLevelTwentyOneData();}
		else if (MainScene.level3 == 22){ dtd. getLevelTwentyTwoData();}
		else if (MainScene.level3 == 23){ dtd. getLevelTwentyThreeData();}
		else if (MainScene.level3 == 24){ dtd. getLevelTwentyFourData();}
		else if (MainScene.level3 == 25){ dtd. getLevelTwentyFiveData();}
		else if (MainScene.level3 == 26){ dtd. getLevelTwentySixData();}
		else if (MainScene.level3 == 27){ dtd. getLevelTwentySevenData();}
		else if (MainScene.level3 == 28){ dtd. getLevelTwentyEightData();}
		else if (MainScene.level3 == 29){ dtd. getLevelTwentyNineData();}
		else if (MainScene.level3 == 30){ dtd. getLevelThirtyData();}
		else if (MainScene.level3 == 31){ dtd. getLevelThirtyOneData();}
		else if (MainScene.level3 == 32){ dtd. getLevelThirtyTwoData();}
		else if (MainScene.level3 == 33){ dtd. getLevelThirtyThreeData();}
		else if (MainScene.level3 == 34){ dtd. getLevelThirtyFourData();}
		else if (MainScene.level3 == 35){ dtd. getLevelThirtyFiveData();}
		else if (MainScene.level3 == 36){ dtd. getLevelThirtySixData();}
		else if (MainScene.level3 == 37){ dtd. getLevelThirtySevenData();}
		else if (MainScene.level3 == 38){ dtd. getLevelThirtyEightData();}
		else if (MainScene.level3 == 39){ dtd. getLevelThirtyNineData();}
		else if (MainScene.level3 == 40){ dtd. getLevelFortyData();}
		else if (MainScene.level3 == 41){ dtd. getLevelFortyOneData();}
		else if (MainScene.level3 == 42){ dtd. getLevelFortyTwoData();}
		else if (MainScene.level3 == 43){ dtd. getLevelFortyThreeData();}
		else if (MainScene.level3 == 44){ dtd. getLevelFortyFourData();}
		else if (MainScene.level3 == 45){ dtd. getLevelFortyFiveData();}
		else if (MainScene.level3 == 46){ dtd. getLevelFortySixData();}
		else if (MainScene.level3 == 47){ dtd. getLevelFortySevenData();}
		else if (MainScene.level3 == 48){ dtd. getLevelFortyEightData();}
		else if (MainScene.level3 == 49){ dtd. getLevelFortyNineData();}
		else if (MainScene.level3 == 50){ dtd. getLevelFiftyData();}
		else if (MainScene.level3 == 51){ dtd. getLevelFiftyOneData();}
		else if (MainScene.level3 == 52){ dtd. getLevelFiftyTwoData();}
		else if (MainScene.level3 == 53){ dtd. getLevelFiftyThreeData();}
		else if (MainScene.level3 == 54){ dtd. getLevelFiftyFourData();}
		else if (MainScene.level3 == 55){ dtd. getLevelFiftyFiveData();}
		else if (MainScene.level3 == 56){ dtd. getLevelFiftySixData();}
		else if (MainScene.level3 == 57){ dtd. getLevelFiftySevenData();}
		else if (MainScene.level3 == 58){ dtd. getLevelFiftyEightData();}
		else if (MainScene.level3 == 59){ dtd. getLevelFiftyNineData();}
		else if (MainScene.level3 == 60){ dtd. getLevelSixtyData();}
		else if (MainScene.level3 == 61){ dtd. getLevelSixtyOneData();}
		else if (MainScene.level3 == 62){ dtd. getLevelSixtyTwoData();}
		else if (MainScene.level3 == 63){ dtd. getLevelSixtyThreeData();}
		else if (MainScene.level3 == 64){ dtd. getLevelSixtyFourData();}
		else if (MainScene.level3 == 65){ dtd. getLevelSixtyFiveData();}
		else if (MainScene.level3 == 66){ dtd. getLevelSixtySixData();}
		else if (MainScene.level3 == 67){ dtd. getLevelSixtySevenData();}
		else if (MainScene.level3 == 68){ dtd. getLevelSixtyEightData();}
		else if (MainScene.level3 == 69){ dtd. getLevelSixtyNineData();}
		else if (MainScene.level3 == 70){ dtd. getLevelSeventyData();}
		else if (MainScene.level3 == 71){ dtd. getLevelSeventyOneData();}
		else if (MainScene.level3 == 72){ dtd. getLevelSeventyTwoData();}
		else if (MainScene.level3 == 73){ dtd. getLevelSeventyThreeData();}
		else if (MainScene.level3 == 74){ dtd. getLevelSeventyFourData();}
		else if (MainScene.level3 == 75){ dtd. getLevelSeventyFiveData();}
		else if (MainScene.level3 == 76){ dtd. getLevelSeventySixData();}
		else if (MainScene.level3 == 77){ dtd. getLevelSeventySevenData();}
		else if (MainScene.level3 == 78){ dtd. getLevelSeventyEightData();}
		else if (MainScene.level3 == 79){ dtd. getLevelSeventyNineData();}
		else if (MainScene.level3 == 80){ dtd. getLevelEightyData();}
		else if (MainScene.level3 == 81){ dtd. getLevelEightyOneData();}
		else if (MainScene.level3 == 82){ dtd. getLevelEightyTwoData();}
		else if (MainScene.level3 == 83){ dtd. getLevelEightyThreeData();}
		else if (MainScene.level3 == 84){ dtd. getLevelEightyFourData();}
		else if (MainScene.level3 == 85){ dtd. getLevelEightyFiveData();}
		else if (MainScene.level3 == 86){ dtd. getLevelEightySixData();}
		else if (MainScene.level3 == 87){ dtd. getLevelEightySevenData();}
		else if (MainScene.level3 == 88){ dtd. getLevelEightyEightData();}
		else if (MainScene.level3 == 89){ dtd. getLevelEightyNineData();}
		else if (MainScene.level3 == 90){ dtd. getLevelNintyData();}
		else if (MainScene.level3 == 91){ dtd. getLevelNintyOneData();}
		else if (MainScene.level3 == 92){ dtd. getLevelNintyTwoData();}
		else if (MainScene.level3 == 93){ dtd. getLevelNintyThreeData();}
		else if (MainScene.level3 == 94){ dtd. getLevelNintyFourData();}
		else if (MainScene.level3 == 95){ dtd. getLevelNintyFiveData();}
		else if (MainScene.level3 == 96){ dtd. getLevelNintySixData();}
		else if (MainScene.level3 == 97){ dtd. getLevelNintySevenData();}
		else if (MainScene.level3 == 98){ dtd. getLevelNintyEightData();}
		else if (MainScene.level3 == 99){ dtd. getLevelNintyNineData();}
		else if (MainScene.level3 == 100){ dtd. getLevelHundredData();}
		

			
		
	}
	
	
	/// <summary>
	/// On leaving the scene, clears the flags and marks, restores the grid, unloads assets no
	/// longer referenced, and runs a garbage collection.
	/// </summary>
	void OnDestroy()
	{

		
		Levelcompl();
		
		
		Reset();
		
		Resources.UnloadUnusedAssets();

		System.GC.Collect();
	}
	
/// <summary>
/// Writes the same text to the file for slot sv under both the persistent data path and the
/// temporary cache path.
/// </summary>
private void savestate(string ID,int sv)
	{
		writeFile(Application.persistentDataPath,ID, sv);
		writeFile(Application.temporaryCachePath,ID, sv);
	}
	/// <summary>
	/// Writes output plus a newline to the file ID followed by the slot number and .txt in dirPath
	/// for slots 0 to 11, and returns done. A null or empty path writes nothing and returns path
	/// empty; a slot outside 0 to 11 writes nothing but still returns done. Slots 0, 10 and 11
	/// delete an existing file first, and CreateText replaces an existing file in the other slots.
	/// Example: slot 10 with output 2 leaves ID10.txt holding 2.
	/// </summary>
	string writeFile(string dirPath,string output,int save)
	{
		string mess="";
		if (dirPath != null && dirPath.Length > 0)
		{
			if(save==0)
				{
				
				if (File.Exists(dirPath + "/ID0.txt"))
				{
					File.Delete(dirPath + "/ID0.txt");
				}
				
				
			StreamWriter writer = File.CreateText(dirPath + "/ID0.txt");
			writer.WriteLine(output);
			writer.Close();
				}
			if(save==1)
				{
			StreamWriter writer = File.CreateText(dirPath + "/ID1.txt");
			writer.WriteLine(output);
			writer.Close();
				}
			if(save==2)
				{
			StreamWriter writer = File.CreateText(dirPath + "/ID2.txt");
			writer.WriteLine(output);
			writer.Close();
				}
			if(save==3)
				{
			StreamWriter writer = File.CreateText(dirPath + "/ID3.txt");
			writer.WriteLine(output);
			writer.Close();
				}
			if(save==4)
				{
			StreamWriter writer = File.CreateText(dirPath + "/ID4.txt");
			writer.WriteLine(output);
			writer.Close();
				}
			if(save==5)
				{
					StreamWriter writer = File.CreateText(dirPath + "/ID5.txt");
					writer.WriteLine(output);
					writer.Close();
				}
				if(save==6)
				{
					StreamWriter writer = File.CreateText(dirPath + "/ID6.txt");
					writer.WriteLine(output);
					writer.Close();
				}
				if(save==7)
				{
					StreamWriter writer = File.CreateText(dirPath + "/ID7.txt");
					writer.WriteLine(output);
					writer.Close();
				}
				if(save==8)
				{
					StreamWriter writer = File.CreateText(dirPath + "/ID8.txt");
					writer.WriteLine(output);
					writer.Close();
				}
				if(save==9)
				{
					StreamWriter writer = File.CreateText(dirPath + "/ID9.txt");
					writer.WriteLine(output);
					writer.Close();
				}
				if(save==10)
				{
					if (File.Exists(dirPath + "/ID10.txt"))
					{
						File.Delete(dirPath + "/ID10.txt");
					}
					
					StreamWriter writer = File.CreateText(dirPath + "/ID10.txt");
					writer.WriteLine(output);
					writer.Close();
				}
				if(save==11)
				{
					if (File.Exists(dirPath + "/ID11.txt"))
					{
						File.Delete(dirPath + "/ID11.txt");
					}
					
					StreamWriter writer = File.CreateText(dirPath + "/ID11.txt");
					writer.WriteLine(output);
					writer.Close();
				}
				
			

			mess="done";
		}
		else{
			
			mess="path empty";
		}
		return mess;
	}
	
}
