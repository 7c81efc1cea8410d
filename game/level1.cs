/*
 * Runs one line-tracing puzzle level. The player presses a vertex and moves through its edges, and
 * the level is won once every edge in the adjacency matrix is used without releasing the button.
 * Start reads saved progress and hint counts from PlayerPrefs. fetchLevelData then has
 * handleLevelMenu fill a level2 instance and copies its matrix, vertex rects and segment
 * endpoints, and checkResolution sets fonts and sizes. OnGUI does all per-pass work in order: hint
 * playback, pointer tracking, vertex hit tests, drawing, then the tap-to-play, fail, completion
 * and hint/info overlays. Replay and next buttons reset state and set fulladslevel, so Update
 * reloads the scene, with the static MainScene.level1 carrying the level number across.
 */
using System;
using System.Collections;
using UnityEngine;
public class level1:MonoBehaviour
{

	public Texture2D[] back_button;
	public Texture bg1;
	public Texture2D main_menu;
	
	public Texture background;
	public Texture prompt;
	public Texture trans_bg;
	public Texture level_bg;
	public Texture summary;
		
	public Texture[] stop_timer_ul;
	public Texture[] hints_left_ul;
	public Texture button_bg;
	
	public Texture2D[] tap;
	public Texture2D go_for_next;
	/// <summary>
	/// isButton is false while the tap-to-play button is showing, and the pointer is ignored until
	/// it is pressed; fetchLevelData clears it, so every freshly loaded board starts behind that
	/// button.
	/// </summary>
	bool isButton=false;
	/// <summary>
	/// isButton2 is true while the fail dialog is up; getReplayDialog sets it and the dialog's
	/// replay button or Levelcompl clears it.
	/// </summary>
	bool isButton2=false;
	/// <summary>
	/// isButton3 is set only when level 100 is finished, and it selects the completion dialog that
	/// has no next-level button.
	/// </summary>
	bool isButton3=false;
	public Texture2D point1;
	public Texture point1_blue;
	public GUISkin custom1;
	public GUIStyle guistyle;
	public Texture level_fail;
	/// <summary>
	/// Pointer position in GUI coordinates (origin top-left); -100 is the idle value that Reset and
	/// Levelcompl restore, so a stale position does not hit a vertex before a new press.
	/// </summary>
	float tx=-100,ty=-100;
	/// <summary>
	/// thickness is the width passed for traced and hinted segments and texturethickness the width
	/// for the grey_point track under them; checkResolution lowers both to 11 and 28 on screens
	/// under 400 wide.
	/// </summary>
	int thickness=12;
	int texturethickness=30;
	Rect rect1,rect2,rect3,rect4,rect5;
	
	/// <summary>
	/// pointA1 and pointB1 hold the two endpoints of each segment, index-aligned and taken by
	/// reference from lev2; the same segment index is used by line_bool and hint_bool.
	/// </summary>
	Vector2[] pointA1 ;
	/// <summary>
	/// Screen rect of each vertex, indexed like the rows of AvailablePath and like vertex_bool.
	/// </summary>
	Rect[] rect11;
	
	
	
	Vector2[] pointB1 ;
	/// <summary>
	/// False until a first vertex is chosen; until then a hit picks the starting vertex instead of
	/// tracing an edge.
	/// </summary>
	bool isEndPoint=false;
	/// <summary>
	/// Set when a press starts after tap-to-play. From then on tx and ty follow the pointer until
	/// Reset or Levelcompl clears it.
	/// </summary>
	bool MouseUp=false;
	public Texture2D replay;
	public Texture2D well_done;
	
	/// <summary>
	/// Index of the vertex the trace currently ends at; available edges are looked up in this row
	/// of AvailablePath.
	/// </summary>
	int tempVertex=0;
	/// <summary>
	/// vertex_bool marks touched vertices (drawn with point1_blue), line_bool marks traced segments
	/// and hint_bool marks segments already revealed by hint playback.
	/// </summary>
	bool[] vertex_bool ;
	bool[] line_bool ;
	bool[] hint_bool ;
	/// <summary>
	/// Static, so it outlives a scene reload. It becomes true on the first vertex hit, and a button
	/// release while LevelCom is still false then counts as a failed try.
	/// </summary>
	public static bool isReplay = false ;
	/// <summary>
	/// start and end are the anchors of the last traced edge and are used to find its segment; temp
	/// is the anchor the in-progress line leaves from and move is the pointer it runs to.
	/// </summary>
	Vector2 start;
	Vector2 end;
	Vector2 move;
	Vector2 temp;
	/// <summary>
	/// GameComplete stops pointer tracking and opens a completion dialog; LevelCom, set by
	/// levelCompleted, keeps a release after the win from counting as a fail.
	/// </summary>
	bool GameComplete;
	bool LevelCom;
	float vertexWidth=0f;
	float vertexHeight=0f;
	/// <summary>
	/// Working copy of lev2's adjacency matrix: 1 means an edge still to trace. Tracing zeroes both
	/// [a,b] and [b,a], so the graph is treated as undirected.
	/// </summary>
	int[,] AvailablePath;
	bool accessValue;
	bool mvalue1,mvalue2,mvalue3,mvalue;
	int counter4;
	/// <summary>
	/// One flag per level (index level-1), set to 1 the first time that level is completed and
	/// saved under LEVEL1_DONT.
	/// </summary>
	int[] attempt;
	public AudioClip click;
	public AudioClip win;
	public AudioClip lose;
	int vib=0;
	help h1;
	level2 lev2;
	public Texture2D grey_point;
	
	Font myfont;
	
	/// <summary>
	/// PID1 and share become 1 only when the productId1 or ResponseShare key exists (values are not
	/// read), and they pick the branch taken in CheckUnlockCondition.
	/// </summary>
	int PID1=0;
	int share=0;
	/// <summary>
	/// When true, the completion dialog shows the unlock prompt and a button to the InApp scene in
	/// place of the next-level button.
	/// </summary>
	bool gotonext;
	/// <summary>
	/// waitline is true while the one-second hint coroutine is pending, and OnGUI returns early
	/// during that time; kill is the index of the current hint step.
	/// </summary>
	bool waitline=false;
	int kill=0;
	/// <summary>
	/// Hint order from lev2.hintPath: entry k is the segment revealed at step k.
	/// </summary>
	int[] index1;
	bool hintvalue = false;
	/// <summary>
	/// Hints in stock, loaded from counthint; 1000 is handled as unlimited and is never
	/// decremented.
	/// </summary>
	int savehint=0;
	/// <summary>
	/// Per-level flags (index level-1); 1 means a hint was already paid for on that level, so with
	/// an empty stock it can still be replayed.
	/// </summary>
	int[] dontusehintagain1;
	
	public Texture levelfailbg;
	public Texture[] info;
	public Texture[] hint;
	public GUISkin custom3;

	Font myfont2;
	Font myfont3;
	Font myfont11;
	Font myfont10;
	bool isinfo=false;
	public Texture unlock;
	bool ishint=false;
	
	
	
	/// <summary>
	/// Loaded from counttimer and only displayed here; like savehint, the value 1000 shows the
	/// unlimited text instead of a number.
	/// </summary>
	int PIDtimer=0;
	/// <summary>
	/// unlockarray (key LEVEL1) and unlockarray2 (key LEVEL1ATMPT) are both indexed by level-1;
	/// CheckUnlockCondition writes the slot after the current level, and unlockarray2 counts tries
	/// before the first win.
	/// </summary>
	int[] unlockarray;
	int[] unlockarray2;
	
	/// <summary>
	/// Set by the replay and next buttons; Update then reloads the level1 scene once the engine's
	/// wait-timer and buy flags are both off.
	/// </summary>
	bool fulladslevel = false;
	public Texture UnlockPrompt;
	public Texture UnlockButton;
	AllPrompts obj_Allprompt;
	
	/// <summary>
	/// Saved level counter; Start raises it by one when the current level matches it and its
	/// unlockarray entry is 0.
	/// </summary>
	int label=0;
	
	/// <summary>
	/// Square main-menu button rects filled in Start: main_menurect is used by the well-done dialog
	/// and main_menurect1 by the fail and level-100 dialogs.
	/// </summary>
	Rect main_menurect = new Rect();
	Rect main_menurect1 = new Rect();
	
	int index11;
	int index22;
	int index33;
	/// <summary>
	/// Y positions of the stop-timer and hints rows in the info panel, plus the X of their numbers;
	/// checkResolution sets all three per screen band, and hintx starts at 64% of the width.
	/// </summary>
	float hinty ;
	float timey ;
	float hintx=  Screen.width*0.64f;
	Color color ;
	string levelrange;
	/// <summary>
	/// winlose, hintct and hintcount are static, so they persist across scene reloads; hintcount is
	/// the text form of hintct sent with analytics events.
	/// </summary>
	private static string winlose;
	private static int hintct;
	/// <summary>
	/// timetaken is never changed here, so analytics receive its initial text. levelstatus is sent
	/// with exit events, and the Escape path sends whatever it last held.
	/// </summary>
	private string timetaken="Without Timer";
	private string levelstatus="Exit Without Play";
	private static string hintcount="0";
	private string submode;
	JalvonixEngineData mig;
	bool waittimer = false;
	LocalisationScript1 local;
	TileAds tilead;
	void Start()
	{
		// All three helper components are looked up on the GameObject named Camera;
		// GameObject.Find returns null when no object has that name, and the GetComponent call
		// would then throw.
		local = GameObject.Find("Camera").GetComponent<LocalisationScript1>();
		mig = GameObject.Find("Camera").GetComponent<JalvonixEngineData>();
		tilead = GameObject.Find("Camera").GetComponent<TileAds>();
		color = new Color(1f,0.48f,0.145f);
		// Each saved value is read only if its key exists; otherwise the field keeps its declared
		// default, which is 0 for label, savehint and PIDtimer.
		if(PlayerPrefs.HasKey("label"))
		{
			label = PlayerPrefs.GetInt("label");
		}
		
		if(PlayerPrefs.HasKey("counthint"))
		{
			savehint = PlayerPrefs.GetInt("counthint");
		}
		
		if(PlayerPrefs.HasKey("counttimer"))
		{
			PIDtimer = PlayerPrefs.GetInt("counttimer");
		}
		// help and level2 are created with new here, not fetched from the scene; handleLevelMenu
		// later fills lev2 with the level's data.
		h1 = new help();
		lev2 = new level2();
		
		// attempt starts as 100 zeros; when LEVEL1_DONT is missing, that blank array is saved so
		// later runs find the key.
		attempt = new int[100];
		if(PlayerPrefs.HasKey("LEVEL1"))
		{
			// unlockarray and unlockarray2 are assigned only if their keys exist, yet Start and
			// levelCompleted index them, so both keys must be saved before this scene runs.
			unlockarray = PlayerPrefsX.GetIntArray("LEVEL1");
		}
		
		if(PlayerPrefs.HasKey("LEVEL1ATMPT"))
		{
			unlockarray2 = PlayerPrefsX.GetIntArray("LEVEL1ATMPT");
		}
		
		if(PlayerPrefs.HasKey("productId1"))
		{
			PID1=1;
		}
		
		if(PlayerPrefs.HasKey("ResponseShare"))
		{
			share=1;
		}
		
		if(!PlayerPrefs.HasKey("LEVEL1_DONT")){ PlayerPrefsX.SetIntArray("LEVEL1_DONT",attempt); }
		else
		{
			attempt = PlayerPrefsX.GetIntArray("LEVEL1_DONT");
			
		}
				
		// dontusehintagain1 is created only when savehint is zero or more, using the same pattern
		// as attempt: write a blank array if the key is missing, otherwise load it.
		if(savehint>=0)
		{
			dontusehintagain1 = new int[100];
			
			if(!PlayerPrefs.HasKey("dontusehintagain1")){ PlayerPrefsX.SetIntArray("dontusehintagain1",dontusehintagain1); }
			else
			{
				dontusehintagain1 = PlayerPrefsX.GetIntArray("dontusehintagain1");
			}
		}
		
		// MainScene.level1 is 1-based, so level1-1 indexes the per-level arrays. Example: with
		// label 4, level 5 and unlockarray[4] equal to 0, label becomes 5 and is saved.
		if(unlockarray[MainScene.level1-1]==0 && MainScene.level1-1==label)
		{
			label = label + 1;
			PlayerPrefs.SetInt("label",label);
		}
					
		vib = PlayerPrefs.GetInt("vib");
		// fetchLevelData must run before the first OnGUI pass because drawing reads the board
		// arrays, and checkResolution sets the fonts and sizes that drawing uses.
		fetchLevelData();
		checkResolution();
		mig.promptstart();
		// Both rects are square, with the side taken from main_menu's width on a 480-wide design.
		// On a 960-wide screen a 100-pixel texture gives a 200-pixel button.
		main_menurect = new Rect(Screen.width*0.13f,Screen.height*0.595f,Screen.width*main_menu.width/480f,Screen.width*main_menu.width/480f);
		main_menurect1 = new Rect(Screen.width*0.2f,Screen.height*0.595f,Screen.width*main_menu.width/480f,Screen.width*main_menu.width/480f);
		
		JalvonixEngineData.addx = 0;
		JalvonixEngineData.addwidth = Screen.width;
		// The header banner sits at the bottom: its top is height*72/800 above the bottom edge and
		// it is 80/800 of the height tall. On an 800-high screen that gives y 728 and height 80.
		JalvonixEngineData.addy = Screen.height - Screen.height*72f/800f;
		ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
		
		TileAds.isboolLevelFail = true;
	}
	void fetchLevelData()
	{
		// Loads the current level into lev2, then copies its matrix cell by cell so tracing edits
		// only this copy; Reset later restores the board from lev2's untouched matrix.
		handleLevelMenu();
		// These flags are cleared even when Levelcompl has just set isButton, so each rebuilt
		// board waits behind tap-to-play again.
		isButton = false;
		isButton2 = false;
		MouseUp = false;
		AvailablePath = new int[lev2.AvailablePath.GetLength(0), lev2.AvailablePath.GetLength(1)];
		for (int i = 0; i < AvailablePath.GetLength(0); i++)
		{
			for (int j = 0; j < AvailablePath.GetLength(1); j++)
			{
				AvailablePath[i, j] = lev2.AvailablePath[i, j];
			}
		}			
		// Fresh flag arrays are allocated on each load, dropping the previous board's progress.
		// vertex_bool is sized from rect11, while the loops run over AvailablePath rows, so the
		// matrix needs one row per vertex rect.
		vertex_bool = new bool[lev2.rect11.Length];
		line_bool = new bool[lev2.pointA1.Length];
		hint_bool = new bool[lev2.pointA1.Length];
		// These arrays are shared with lev2 by reference, not copied; this class only reads them.
		rect11 = lev2.rect11;
		pointA1 = lev2.pointA1;
		pointB1 = lev2.pointB1;
		index1 = lev2.hintPath;
		// Hit-box size: 30 design pixels on a 480x800 layout, scaled separately per axis; a
		// 720x1280 screen gives 45 by 48.
		vertexWidth = Screen.width*30/480f;
		vertexHeight = Screen.height*30/800f;
	}
	/// <summary>
	/// Picks fonts, font sizes, line thickness and hint panel positions by language and screen
	/// width. The width bands are &lt;400, 400–499, 500–699, 700–999 and 1000 up.
	/// </summary>
	void checkResolution()
	{
		// The language comes from the localisationvalue pref; any value other than Arabian or Thai
		// takes the final branch with the CONSTAN font.
		if(PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.Arabian)
		{
			if(Screen.width<400)
			{
				myfont = Resources.Load("arabian font/arabtype_0") as Font;
				// These assignments change the GUISkin objects custom1 and custom3 themselves, so
				// the sizes stay in effect for anything else drawing with those skins.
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
				
				// Style 18 is sized twice in this band, so the later value (26) wins; myfont11 and
				// myfont10 are attached to style 18 at different places in OnGUI.
				myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[18].fontSize=26;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				// Screens under 400 wide get thinner lines and higher, further-left number
				// positions for the info panel rows.
				thickness = 11;
				texturethickness = 28;
				hinty = Screen.height*0.41f;
				timey = Screen.height*0.33f;
				hintx = Screen.width*0.56f;
												
			}
			else if(Screen.width>=400 && Screen.width<500)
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
				
				if(PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.French || PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.Brazilian || PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.Italian || PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.Spanish ||PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.German )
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
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.64f;
				
			}
			else if(Screen.width>=500 && Screen.width<700)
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
				
				// Style 45 is set twice in this band and ends at 54, the later value.
				custom1.customStyles[45].fontSize=56;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;
				
				
				myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.customStyles[18].fontSize=32;
				custom1.customStyles[18].fontStyle=FontStyle.Normal;
				
				custom1.customStyles[45].fontSize=54;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;
				
				thickness = 12;
				texturethickness = 30;
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.64f;
			}
			else if(Screen.width>=700 && Screen.width<1000)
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
				
				// The later assignment wins here too, so style 45 ends at 56 and style 18 at 42.
				custom1.customStyles[45].fontSize=56;
				custom1.customStyles[45].fontStyle=FontStyle.Normal;
				
				
				thickness = 12;
				texturethickness = 30;
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.68f;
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
				hinty = Screen.height*0.49f;
				timey = Screen.height*0.41f;
				hintx = Screen.width*0.735f;
				
				
			}
		}
		else if(PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.Thai)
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
				hinty = Screen.height*0.41f;
				timey = Screen.height*0.33f;
				hintx = Screen.width*0.56f;
												
			}
			else if(Screen.width>=400 && Screen.width<500)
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
				
				if(PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.French || PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.Brazilian || PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.Italian || PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.Spanish ||PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.German )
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
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.64f;
				
			}
			else if(Screen.width>=500 && Screen.width<700)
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
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.64f;
			}
			else if(Screen.width>=700 && Screen.width<1000)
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
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.64f;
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
				hinty = Screen.height*0.49f;
				timey = Screen.height*0.41f;
				hintx = Screen.width*0.735f;
			}
		}else
		{
			// In this narrowest default band, style 45 is not sized at all and keeps whatever size
			// the skin already had.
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
				hinty = Screen.height*0.41f;
				timey = Screen.height*0.33f;
				hintx = Screen.width*0.56f;
												
			}
			else if(Screen.width>=400 && Screen.width<500)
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
				
				// For these languages, the 400–499 band uses smaller text: style 18 ends at 20
				// instead of 26 and style 45 at 36 instead of 42.
				if(PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.French || PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.Brazilian || PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.Italian || PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.Spanish ||PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.German )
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
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.64f;
				
			}
			else if(Screen.width>=500 && Screen.width<700)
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
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.64f;
			}
			else if(Screen.width>=700 && Screen.width<1000)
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
				hinty = Screen.height*0.46f;
				timey = Screen.height*0.38f;
				hintx = Screen.width*0.68f;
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
				hinty = Screen.height*0.49f;
				timey = Screen.height*0.41f;
				hintx = Screen.width*0.735f;
			}
		}
	}
	void Update()
	{
		// The reload waits until neither the wait timer nor the buy flag is active. fulladslevel
		// is cleared first, so each button press requests one reload.
		if(!JalvonixEngineData.showWaitTimerValue && !JalvonixEngineData.waitbuybool)
		{
			if(fulladslevel)
			{
				fulladslevel = false;
				// Reloading runs Start again, which reads the static MainScene.level1, so an
				// increment made by the next-level button carries into the new scene.
				Application.LoadLevel("level1");
			}
		}
	}
	
	bool levelCompleted()
	{
		// Returns false while any cell still holds 1. The method runs after every traced edge, so
		// the recording below happens only on the final edge.
		for (int i = 0; i < AvailablePath.GetLength(0); i++)
			for (int j = 0; j < AvailablePath.GetLength(1); j++)
				if (AvailablePath[i, j] == 1)
					return false;
		LevelCom = true;
		audio.PlayOneShot(win);
		// Level 100 has no following slot, so the unlock check is skipped; the LEVEL1 array is
		// saved either way.
		if(MainScene.level1<100)
		{
			CheckUnlockCondition();
		}
					
		PlayerPrefsX.SetIntArray("LEVEL1",unlockarray);
			
		// The first win of a level is recorded once, and the flag stops later wins from raising
		// the unlockarray2 count. Example: on level 7 with attempt[6] at 0, it becomes 1 and
		// unlockarray2[6] rises by one.
		if(attempt[MainScene.level1-1]==0)
		{
			attempt[MainScene.level1-1]=1;
			PlayerPrefsX.SetIntArray("LEVEL1_DONT",attempt);
			unlockarray2[MainScene.level1-1]=unlockarray2[MainScene.level1-1]+1;
			PlayerPrefsX.SetIntArray("LEVEL1ATMPT",unlockarray2);
		}
		return true;
	}
	
	/// <summary>
	/// Writes the slot after the current level (index level1) and sets gotonext. With share and
	/// PID1 each 0 or 1, one of the three blocks always returns. Only a win on level 99 with share
	/// 1 and PID1 0 writes 1 and sets gotonext; every other case writes 0 and clears it. Example:
	/// level 99, share 1, PID1 0 sets unlockarray[99] to 1, and the completion dialog shows the
	/// unlock prompt.
	/// </summary>
	void CheckUnlockCondition()
	{
		
		if(share==0 && PID1==0)
		{
			unlockarray[MainScene.level1] = 0;
		
			PlayerPrefsX.SetIntArray("LEVEL1",unlockarray);
			gotonext = false;
			return;
		}
		if(share==1 && PID1==0)
		{
			if(MainScene.level1<100)
			{
				if(MainScene.level1==99)
				{
					unlockarray[MainScene.level1] = 1;
					PlayerPrefsX.SetIntArray("LEVEL1",unlockarray);
					gotonext = true;
				}
				else
				{
					unlockarray[MainScene.level1] = 0;
					PlayerPrefsX.SetIntArray("LEVEL1",unlockarray);
					gotonext = false;
				}
				return;
			}
		}
		if(share==0 || share==1 )
		{
			if(PID1==1)
			{
				if(MainScene.level1<101)
				{
					unlockarray[MainScene.level1] = 0;
					PlayerPrefsX.SetIntArray("LEVEL1",unlockarray);
					gotonext = false;
					return;
				}
			}
		}
		 
		
	}	
	/// <summary>
	/// Started by name from OnGUI once per hint step; after one second it clears waitline and
	/// advances kill, so the next GUI pass reveals the following segment.
	/// </summary>
	IEnumerator waitforsecond()
	{
	    yield return new WaitForSeconds(1);
		waitline = false;
		kill++;
	}
	
	//Called after the update method.
	void OnGUI()
	{
		// && binds tighter than ||, so this reads (showPrompts 1 and FileType "1") or showPrompts
		// 2 or 3. After a win, that case disables the GUI and blocks the Escape exit.
		bool promptShown = false;
		if(JalvonixEngineData.showPrompts ==1 && JalvonixEngineData.FileType =="1" || JalvonixEngineData.showPrompts ==2 || JalvonixEngineData.showPrompts ==3)
		{
			if(GameComplete)
			{
				GUI.enabled = false;
				promptShown = true;
			}else
			{
				GUI.enabled = true;
			}
		}else
		{
			GUI.enabled = true;
		}
		
			
		// Escape goes back to MainScene with modeselection 0, whereas the dialogs' menu buttons
		// use -1; it is ignored while the wait timer shows.
		if(!promptShown && Input.GetKeyDown(KeyCode.Escape) && !JalvonixEngineData.showWaitTimerValue)
		{
			PlayerPrefs.SetInt("SubModeIndex",1);
			MainScene.modeselection=0;
			Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level1);
			Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level1);
			Application.LoadLevel("MainScene");
		}
		
		// Board controls are disabled behind the fail, completion, hint and info overlays and
		// while the wait timer is on screen; each overlay re-enables its own controls further
		// down.
		if(GameComplete || isButton2 || ishint || isinfo)
		{
			GUI.enabled = false;
		}
		if(JalvonixEngineData.showWaitTimerValue)
		{
			GUI.enabled = false;
		}
		
		//Skin of LevelMenuExtras
			GUI.skin=custom1;
			// Sizes here and below are design sizes on a 480x800 layout scaled to the screen, as
			// in width*texture.width/480.
			GUI.DrawTexture(new Rect(0,0,Screen.width*background.width/480f,Screen.height*background.height/800f),background);
			
			tilead.ShowTileAdsOnGUI(System.Convert.ToInt32(Screen.width*0.022f), System.Convert.ToInt32(Screen.height*0.025f), System.Convert.ToInt32(Screen.width*70f/480f), System.Convert.ToInt32(Screen.width*70f/480f));
			tilead.ShowTileAdsOnGUI_1(System.Convert.ToInt32(Screen.width*0.83f),System.Convert.ToInt32(Screen.height*0.025f),System.Convert.ToInt32(Screen.width*70f/480f),System.Convert.ToInt32(Screen.width*70f/480f));
			
			// Hint playback passes every segment to h1.DrawLine with grey_point, then passes the
			// hint_bool ones in the trace colour. Each step flags segment index1[kill] and starts
			// the one-second coroutine, and the flags accumulate. Example: hintPath {2,0,1} flags
			// segment 2, a second later adds 0, then 1.
			if(hintvalue==true)
			{
				for(int i= 0; i<pointA1.Length;i++)
					h1.DrawLine(pointA1[i], pointB1[i],grey_point,texturethickness);
				// kill indexes index1, so hintPath needs at least as many entries as there are
				// segments; once kill reaches that count, no further step starts.
				if(kill<pointA1.Length && kill>=0)
				{
					if(!waitline)
					{
						waitline = true;
						StartCoroutine("waitforsecond");
						for(int i= 0; i<pointA1.Length;i++)
						{
							if(i==index1[kill])
							hint_bool[i]=true;
						}
						
					}
					for(int i= 0; i<pointA1.Length;i++)
					{
						if(hint_bool[i])
						h1.DrawLine(pointA1[i], pointB1[i],color,thickness);
					}
					
				}
				
				for (int i= 0; i<AvailablePath.GetLength(0);i++)
					GUI.DrawTexture(rect11[i], point1_blue);
			}
			// While a step's second is pending, the pass ends here, so no input, board, buttons or
			// dialogs are handled. After the last step, kill equals the segment count, only the
			// track is passed above, and hintvalue is cleared so the normal board returns.
			if(waitline)
				return;
			hintvalue=false;
			
			//Skin Of LevelMenu
			GUI.skin=custom1;
			// GetMouseButtonUp stays true for the whole frame while OnGUI runs once per GUI event;
			// getReplayDialog clears isReplay, so the fail path runs only once. Releasing after
			// the first vertex and before the win fails the try.
			if (Input.GetMouseButtonUp(0))
			{
				if (!LevelCom && isReplay)
				{
					Debug.Log("REPLAY++++++++++++++++++++++++++++++++++++");
					getReplayDialog();
					mig.Full_LevelFailedCounter();
					mig.Rect_LevelFailedCounter();
					// A failed try before the level's first win raises its count in unlockarray2;
					// Reset then rebuilds the matrix behind the fail dialog.
					if(attempt[MainScene.level1-1]==0)
					{
						
						unlockarray2[MainScene.level1-1]=unlockarray2[MainScene.level1-1]+1;
						PlayerPrefsX.SetIntArray("LEVEL1ATMPT",unlockarray2);
					}
					Reset();
				}
				
				if (LevelCom && isButton3)
				{
					getWellDoneReplay();
				}
			}
			switch(isButton)
			{
				case false:
					break;
					
				default:
					if(!isButton2 && !GameComplete)
					{
						// MouseUp is set on press despite its name and is not cleared on release,
						// so tx and ty keep following Input.mousePosition until Reset or
						// Levelcompl.
						if(Input.GetMouseButtonDown(0))
						{
							
							MouseUp = true;
						}
						if(MouseUp==true && !isinfo && !ishint)
						{
							tx = Input.mousePosition.x;
							// Input y counts from the bottom and GUI y from the top; on an
							// 800-high screen, a pointer at y 700 becomes ty 100.
							ty = Screen.height - Input.mousePosition.y;
						
						}
					}
					break;
			}	
			// Traced segments (line_bool) are passed after the full grey_point track, so they come
			// out on top; both widths come from checkResolution.
			for(int i= 0; i<pointA1.Length;i++)
			{
				h1.DrawLine(pointA1[i], pointB1[i],grey_point,texturethickness);
			}
			for(int i= 0; i<pointA1.Length;i++)
			{
				if(line_bool[i])
				h1.DrawLine(pointA1[i], pointB1[i],color,thickness);
			}
			// Before a start exists, any vertex whose hit box holds the pointer becomes the start.
			// The loop does not break, so where boxes overlap, the highest index wins.
			if (isEndPoint == false)
			{
				for (int i= 0; i<AvailablePath.GetLength(0);i++)
				{
					// Levels 51 and 52 use the exact vertex box. Other levels widen it by half a
					// width on each side and extend it 1.5 heights up and half a height down: a
					// vertex at (100,200) with 30x30 boxes accepts x 85–145 and y 155–245.
					if(MainScene.level1==51 || MainScene.level1==52)
					{
						
						if ((tx >= rect11[i].x) && (tx <= rect11[i].x+vertexWidth) && (ty >= rect11[i].y) && (ty <= rect11[i].y+vertexHeight))
						{
							
							audio.PlayOneShot(click);
							tempVertex = i;
							vertex_bool[i] = true;
							isEndPoint = true;
							isReplay = true;
							// Anchors are the rect origin plus lev2's vertex size, not this
							// class's scaled size. They must equal the pointA1/pointB1 values
							// exactly, because segments are matched with float equality.
							start.x = rect11[i].x+(lev2.vertexWidth);
							start.y = rect11[i].y+lev2.vertexHeight;
							temp.x = rect11[i].x+lev2.vertexWidth;
							temp.y = rect11[i].y+lev2.vertexHeight;
						}
					}else
					{
						
						if ((tx >= rect11[i].x-vertexWidth/2) && (tx <= rect11[i].x+vertexWidth+vertexWidth/2) && (ty >= rect11[i].y-vertexHeight-vertexHeight/2) && (ty <= rect11[i].y+vertexHeight+vertexHeight/2))
						{
							audio.PlayOneShot(click);
							tempVertex = i;
							vertex_bool[i] = true;
							isEndPoint = true;
							isReplay = true;
							start.x = rect11[i].x+(lev2.vertexWidth);
							start.y = rect11[i].y+lev2.vertexHeight;
							temp.x = rect11[i].x+lev2.vertexWidth;
							temp.y = rect11[i].y+lev2.vertexHeight;
							
						}	
					}
				}
			}
			else
			{
				for (int i= 0; i<AvailablePath.GetLength(0);i++)
				{
					if(MainScene.level1==51 || MainScene.level1==52)
					{
					
						if ((tx >= rect11[i].x) && (tx <= rect11[i].x+vertexWidth) && (ty >= rect11[i].y) && (ty <= rect11[i].y+vertexHeight))
						{
							// A hit counts only if the current vertex's row still holds 1 for this
							// vertex; touching a vertex with no remaining edge to the current one
							// changes nothing.
							if (AvailablePath[tempVertex, i] == 1)
							{
								// Zeroing both cells uses up the edge in either direction. start
								// gets the old vertex's anchor, end and temp get the new one, and
								// tempVertex moves so the next edge leaves from here.
								AvailablePath[tempVertex, i] = 0;
								AvailablePath[i, tempVertex] = 0;
								audio.PlayOneShot(click);
								vertex_bool[i] = true;
								isReplay = true;
								temp.x = end.x =rect11[i].x+(lev2.vertexWidth);
								temp.y = end.y = rect11[i].y+lev2.vertexHeight;
								start.x = rect11[tempVertex].x+(lev2.vertexWidth);
								start.y = rect11[tempVertex].y+lev2.vertexHeight;
								tempVertex = i;
								// levelCompleted runs after the matrix update, so the edge just
								// traced is counted. Levels below 100 open the well-done dialog;
								// level 100 also sets isButton3 for its own dialog.
								if (levelCompleted())
								{
									Debug.Log("COMPLETED======================");
									
									if(MainScene.level1<100)
									{
										GameComplete = true;
										
									}else
									{
										GameComplete = true;
										isButton3 = true;
										LevelCom = true;
									}	
									mig.Full_LevelSuccessCounter();
									mig.Rect_LevelSuccessCounter();
									
								}
								// Marks as traced each segment whose endpoints equal start and end
								// in either order.
								for(int p= 0; p<pointA1.Length;p++)
								{
									if(start.x==pointA1[p].x && start.y==pointA1[p].y && end.x==pointB1[p].x &&end.y==pointB1[p].y || start.x==pointB1[p].x && start.y==pointB1[p].y && end.x==pointA1[p].x &&end.y==pointA1[p].y ){
										
										line_bool[p]=true;
									}
								}
								
							}
						}else
						{
							// The pointer is off this vertex: while tracing, temp and move are
							// passed to h1.DrawLine in the trace colour, and the segment match is
							// repeated for the last traced edge.
							move.x = tx;
							move.y = ty;
							if (!GameComplete && MouseUp==true)
							{
								h1.DrawLine(temp, move,color,thickness);
							}
							
							for(int p= 0; p<pointA1.Length;p++)
							{
								if(start.x==pointA1[p].x && start.y==pointA1[p].y && end.x==pointB1[p].x &&end.y==pointB1[p].y || start.x==pointB1[p].x && start.y==pointB1[p].y && end.x==pointA1[p].x &&end.y==pointA1[p].y ){
									
									line_bool[p]=true;
								}
							}
						}
					
					}else
					{
						if ((tx >= rect11[i].x-vertexWidth/2) && (tx <= rect11[i].x+vertexWidth+vertexWidth/2) && (ty >= rect11[i].y-vertexHeight-vertexHeight/2) && (ty <= rect11[i].y+vertexHeight+vertexHeight/2))
						{
							if (AvailablePath[tempVertex, i] == 1)
							{
								AvailablePath[tempVertex, i] = 0;
								AvailablePath[i, tempVertex] = 0;
								audio.PlayOneShot(click);
								vertex_bool[i] = true;
								isReplay = true;
								temp.x = end.x =rect11[i].x+(lev2.vertexWidth);
								temp.y = end.y = rect11[i].y+lev2.vertexHeight;
								start.x = rect11[tempVertex].x+(lev2.vertexWidth);
								start.y = rect11[tempVertex].y+lev2.vertexHeight;
								tempVertex = i;
								if (levelCompleted())
								{
									
									
									if(MainScene.level1<100)
									{
										GameComplete = true;
										// On this path, a win moves the banner. When the engine
										// prompt applies, it goes off-screen with zero size;
										// otherwise it is placed 420/800 above the bottom (y 380
										// on an 800-high screen), 440/480 of the width wide from x
										// 21/480. Levels 51 and 52 skip this step.
										if(JalvonixEngineData.showPrompts ==1 && JalvonixEngineData.FileType =="1" || JalvonixEngineData.showPrompts ==2 || JalvonixEngineData.showPrompts ==3)
										{
											if(GameComplete)
											{
												ServerAds.HeaderAdsDisplay(-100, -100, 0, 0, true);
											}
										}else
										{
											JalvonixEngineData.addx = 0; 
											JalvonixEngineData.addwidth = Screen.width;
											JalvonixEngineData.addy = Screen.height - Screen.height*420f/800f;
											ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(Screen.width*21f/480f),System.Convert.ToInt32(JalvonixEngineData.addy),System.Convert.ToInt32(Screen.width*440f/480f),System.Convert.ToInt32(Screen.height*80f/800f),true);
										}
									}else
									{
										GameComplete = true;
										isButton3 = true;
										LevelCom = true;
									}
									Debug.Log("COMPLETED++++++++++++++++++++++++++++++++++++");
									mig.Full_LevelSuccessCounter();
									mig.Rect_LevelSuccessCounter();
									
								}
								for(int p= 0; p<pointA1.Length;p++)
								{
									if(start.x==pointA1[p].x && start.y==pointA1[p].y && end.x==pointB1[p].x &&end.y==pointB1[p].y || start.x==pointB1[p].x && start.y==pointB1[p].y && end.x==pointA1[p].x &&end.y==pointA1[p].y ){
										
										line_bool[p]=true;
									}
								}
								
							}
						}
						else
						{
							move.x = tx;
							move.y = ty;
							if (!GameComplete && MouseUp==true)
							{
								h1.DrawLine(temp, move,color,thickness);
							}
							
							for(int p= 0; p<pointA1.Length;p++)
							{
								if(start.x==pointA1[p].x && start.y==pointA1[p].y && end.x==pointB1[p].x &&end.y==pointB1[p].y || start.x==pointB1[p].x && start.y==pointB1[p].y && end.x==pointA1[p].x &&end.y==pointA1[p].y ){
									
									line_bool[p]=true;
								}
							}
						}
					}
				}
			}	
			// Vertices are drawn after the segments so they sit on top, and touched ones use
			// point1_blue; the loop runs over matrix rows and uses the same index for rect11 and
			// vertex_bool.
			for (int i= 0; i<AvailablePath.GetLength(0);i++)
			{
				if (!vertex_bool[i])
					GUI.DrawTexture(rect11[i], point1);
				else
					GUI.DrawTexture(rect11[i], point1_blue);
			}
			
			if(!isButton)
			{
				// The tap-to-play button is 1.5 times the tap texture's scaled height; a press is
				// ignored while the hint or info panel is open.
				if(GUI.Button( new Rect(Screen.width*0.16f,Screen.height*0.44f,Screen.width*tap[0].width/480f,Screen.height*(tap[0].height)*1.5f/800),string.Empty,custom1.customStyles[3]))
				{
						if(!ishint && !isinfo)
						{
							isButton=true;
						}
				}
				if(PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.Hindi)
				{
					GUI.DrawTexture(new Rect(Screen.width*0.35f,Screen.height*0.49f,Screen.width*local.taptoplayhindi.width/480f,Screen.height*local.taptoplayhindi.height/800f),local.taptoplayhindi);
				}else
				{
					
					if(PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.German)
					{
						custom1.customStyles[18].font = myfont10;
					}else
					{
						custom1.customStyles[18].font = myfont10;
					}
					
					GUI.Label(new Rect(Screen.width*0.17f,Screen.height*0.44f,Screen.width*tap[0].width/480f,Screen.height*(tap[0].height)*1.5f/800),local.taptoplay,custom1.customStyles[18]);					
				}
			}
#region  ! level name !
	GUI.skin =null;
	// The level title uses custom3 with myfont2. Level 100 switches to myfont3, and level numbers
	// above 100 get no title text; Hindi draws an image beside the bare number.
	GUI.skin = custom3;
	custom3.label.font = myfont2;
	
		GUI.DrawTexture(new Rect(Screen.width*0.158f,Screen.height*0f,Screen.width*level_bg.width/480f,Screen.height*level_bg.height/800f),level_bg);
		if(PlayerPrefs.GetInt("localisationvalue") == (int)Localisation.Hindi)
		{
			if(MainScene.level1<100)
			{
				
			
		GUI.DrawTexture(new Rect(Screen.width*0.35f,Screen.height*0.038f,Screen.width*local.levelhindi.width/480f,Screen.height*local.levelhindi.height/800f),local.levelhindi);
			GUI.Label(new Rect(Screen.width*0.4f,Screen.height*0.018f,Screen.width*150f/480f,Screen.height*75f/800f),""+MainScene.level1.ToString());
			}else
			if(MainScene.level1==100)
			{
				
			
		GUI.DrawTexture(new Rect(Screen.width*0.28f,Screen.height*0.038f,Screen.width*local.lhindi.width/480f,Screen.height*local.lhindi.height/800f),local.lhindi);
		custom3.label.font = myfont3;
			GUI.Label(new Rect(Screen.width*0.4f,Screen.height*0.018f,Screen.width*150f/480f,Screen.height*75f/800f),""+MainScene.level1.ToString());
			}
		}else
		{
			if(MainScene.level1<100)
			{
			GUI.Label(new Rect(Screen.width*0.302f,Screen.height*0.018f,Screen.width*150f/480f,Screen.height*75f/800f),local.level+MainScene.level1.ToString());
			}else
				if(MainScene.level1==100)
				{
					custom3.label.font = myfont3;
					GUI.Label(new Rect(Screen.width*0.302f,Screen.height*0.018f,Screen.width*150f/480f,Screen.height*75f/800f),local.level+MainScene.level1.ToString());
				}
		}
	
#endregion
		GUI.skin =null;
		GUI.skin=custom1;
		// Hint button, by stock. At savehint 0, an unpaid level opens the panel (ishint and isinfo
		// on) or clears ishint, and a paid level replays its hint free. Stock from 1 to 999 plays
		// a hint and spends one. 1000 plays without spending. Any other value only logs.
		if(GUI.Button(new Rect(Screen.width*0.022f,Screen.height*0.83f,Screen.width*hint[0].width/480f,Screen.width*hint[0].width/480f),string.Empty,custom1.customStyles[32]))
		{
			audio.PlayOneShot(click);
			Debug.Log("savehint====111===="+savehint);
			if(savehint==0)
			{
				if(dontusehintagain1[MainScene.level1-1]==0)
				{
					if(!ishint)
					{
						ishint=true; isinfo=true;
						// Returning ends this GUI pass, so the panel first appears on the next
						// pass.
						return;
					}
					else
					if(ishint)
					{ishint=false; return;}
				
				}
				else
				if(dontusehintagain1[MainScene.level1-1]==1)
				{
					ishint = false;
					Usehint();
					hintvalue = true;
				}
				
				Debug.Log("savehint====222==="+savehint);
			}else 
			if(savehint>0 && savehint <1000)
			{
				ishint=false;
				Usehint();
				hintvalue = true;
				// First hint on a level: spend one, mark the level paid and save the flags, then
				// store the count in prefs and through savestate under FileType.ID10. Example:
				// savehint 3 becomes 2 and the level's flag becomes 1.
				if(dontusehintagain1[MainScene.level1-1]==0)
					{
						savehint = savehint-1;
						dontusehintagain1[MainScene.level1-1]=dontusehintagain1[MainScene.level1-1]+1;
						PlayerPrefsX.SetIntArray("dontusehintagain1",dontusehintagain1);
						PlayerPrefs.SetInt("counthint",savehint);
						savestate(""+savehint,(int)FileType.ID10);
					}
						else
						{
							// Replaying on a paid level still spends one. When the stock reaches
							// 0, the level's flag is cleared in memory only; the saved array is
							// not rewritten here.
							savehint = savehint-1;
							PlayerPrefs.SetInt("counthint",savehint);
							if(savehint==0)
							{
								dontusehintagain1[MainScene.level1-1] = 0;
							}
						}
				 
				
				Debug.Log("savehint====333===="+savehint);
			}else 
			if(savehint==1000)
			{
				ishint=false;
				Usehint();
				hintvalue = true;
			}
			
			Debug.Log("savehint====4444===="+savehint);
		}
		
		// The info button toggles the info panel and ends the pass; the copy drawn near the end of
		// OnGUI is the one that stays clickable while a panel is open.
		if(GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.83f,Screen.width*info[0].width/480f,Screen.width*info[0].width/480f),string.Empty,custom1.customStyles[31]))
		{
			audio.PlayOneShot(click);
			if(!isinfo) { isinfo=true; return;}
			else
			if(isinfo) {isinfo=false; return;}
			
		}
		
	if(isButton2)
	{
		
		if(GameComplete || isButton2 || isButton3)
		{
			GUI.enabled = false;
		}
		// From here, the fail dialog's controls are drawn enabled.
		GUI.enabled = true;
		
		custom1.customStyles[18].font = myfont2;
		custom1.customStyles[45].font = myfont2;
		GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height), trans_bg);
		
		GUI.DrawTexture(new Rect(Screen.width*0f,Screen.height*0.12f,Screen.width*prompt.width/480f,Screen.height*levelfailbg.height/800f),levelfailbg);
		
		// Three tile ads sit in a row at 18%, 42% and 68% of the width, 35% down.
		tilead.ShowTileAdsOnGUI(System.Convert.ToInt32(Screen.width*0.18f), System.Convert.ToInt32(Screen.height*0.35f), System.Convert.ToInt32(Screen.width*70f/480f), System.Convert.ToInt32(Screen.width*70f/480f));
		tilead.ShowTileAdsOnGUI_1(System.Convert.ToInt32(Screen.width*0.42f),System.Convert.ToInt32(Screen.height*0.35f),System.Convert.ToInt32(Screen.width*70f/480f),System.Convert.ToInt32(Screen.width*70f/480f));
		tilead.ShowTileAdsOnGUI_2(System.Convert.ToInt32(Screen.width*0.68f),System.Convert.ToInt32(Screen.height*0.35f),System.Convert.ToInt32(Screen.width*70f/480f),System.Convert.ToInt32(Screen.width*70f/480f));
		
		if(PlayerPrefs.GetInt("localisationvalue") == (int)Localisation.Hindi)
		{
			GUI.DrawTexture(new Rect(Screen.width*0.26f,Screen.height*0.26f,Screen.width*local.levefailhindi.width/480f,Screen.height*local.levefailhindi.height/800f),local.levefailhindi);
		}
		else
		{
			GUI.Label(new Rect(Screen.width*0.01f,Screen.height*0.21f,Screen.width*prompt.width/480f,Screen.height*prompt.height*0.3f/800f),local.levelfaied,custom1.customStyles[45]);
		} 		
		// Replay logs a fail, puts the banner back at the bottom, rebuilds the board with Reset,
		// Levelcompl and fetchLevelData, closes the dialog and sets fulladslevel so Update reloads
		// the scene when the engine flags allow.
		if(GUI.Button(new Rect(Screen.width*0.6f,Screen.height*0.595f,Screen.width*replay.width/480f,Screen.width*replay.width/480f),string.Empty,custom1.customStyles[4]))
		{
			audio.Stop();
			winlose = "Level Fail";
			Flurrywork.FlurryLevelWin(winlose,MainScene.modename+MainScene.submode,MainScene.level1,hintcount,timetaken);
			audio.PlayOneShot(click);
			JalvonixEngineData.addx = 0; 
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height*72f/800f;
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
			mig.wait_timer_counter();
			Reset();
			Levelcompl();
			fetchLevelData();
			isButton2 = false;
			fulladslevel = true;
			
		}
		// Main menu puts the banner back at the bottom, sets SubModeIndex 1 and modeselection -1,
		// sends exit events with "Level Fail", then loads MainScene.
		if(GUI.Button(main_menurect1,string.Empty,custom1.customStyles[28]))
		{
			JalvonixEngineData.addx = 0; 
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height*72f/800f;
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
			
			audio.PlayOneShot(click);
			PlayerPrefs.SetInt("SubModeIndex",1);
			MainScene.modeselection=-1;
			levelstatus="Level Fail";
			Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level1);
			Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level1);
			Application.LoadLevel("MainScene");
		}
	}
	
	// Level-100 completion (isButton3 is set only there) has no next button and no tile ads; its
	// controls work only when the engine prompt condition is false.
	if(GameComplete && isButton3)
	{	
		
		if(GameComplete || isButton2 || !isButton3)
		{
			GUI.enabled = false;
		}
		if(JalvonixEngineData.showPrompts ==1 && JalvonixEngineData.FileType =="1" || JalvonixEngineData.showPrompts ==2 || JalvonixEngineData.showPrompts ==3)
		{
			GUI.enabled = false;
		}else
		{
			GUI.enabled = true;
		}
		
		custom1.customStyles[18].font = myfont2;
		custom1.customStyles[45].font = myfont2;
		
		GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height), trans_bg);
		
		GUI.DrawTexture(new Rect(Screen.width*0f,Screen.height*0.12f,Screen.width*prompt.width/480f,Screen.height*levelfailbg.height/800f),levelfailbg);
		if(PlayerPrefs.GetInt("localisationvalue") == (int)Localisation.Hindi)
		{
			GUI.DrawTexture(new Rect(Screen.width*0.24f,Screen.height*0.26f,Screen.width*local.welldonehindi.width/480f,Screen.height*local.welldonehindi.height/800f),local.welldonehindi);
		}
		else
		{
			GUI.Label(new Rect(Screen.width*0.01f,Screen.height*0.21f,Screen.width*prompt.width/480f,Screen.height*prompt.height*0.3f/800f),local.welldone,custom1.customStyles[45]);
		}
		if(GUI.Button(new Rect(Screen.width*0.6f,Screen.height*0.595f,Screen.width*replay.width/480f,Screen.width*replay.width/480f),string.Empty,custom1.customStyles[4]))
		{
			audio.Stop();
			winlose = "Level Complete";
			Flurrywork.FlurryLevelWin(winlose,MainScene.modename+MainScene.submode,MainScene.level1,hintcount,timetaken);
			audio.PlayOneShot(click);
			JalvonixEngineData.addx = 0; 
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height*72f/800f;
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
			mig.wait_timer_counter();
			Reset();
			Levelcompl();
			fetchLevelData();
			fulladslevel = true;
			
		}
		if(GUI.Button(main_menurect1,string.Empty,custom1.customStyles[28]))
		{
			JalvonixEngineData.addx = 0; 
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height*72f/800f;
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
			
			audio.PlayOneShot(click);
			PlayerPrefs.SetInt("SubModeIndex",1);
			MainScene.modeselection=-1;
			levelstatus="Level Complete";
			Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level1);
			Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level1);
			Application.LoadLevel("MainScene");
		}
	}
	
	// Completion for levels below 100. gotonext from CheckUnlockCondition chooses between the
	// well-done panel (with tile ads and a next button) and the unlock prompt with its button to
	// the InApp scene.
	if(GameComplete && !isButton3)
	{
		if(GameComplete || isButton2 || isButton3)
		{
			GUI.enabled = false;
		}
		// GUI.enabled ends up decided by this check: the dialog's buttons respond only when no
		// engine prompt applies.
		if(JalvonixEngineData.showPrompts ==1 && JalvonixEngineData.FileType =="1" || JalvonixEngineData.showPrompts ==2 || JalvonixEngineData.showPrompts ==3)
		{
			GUI.enabled = false;
		}else
		{
			GUI.enabled = true;
		}
		
		GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height), trans_bg);
		if(!gotonext)
		{
		custom1.customStyles[18].font = myfont2;
		custom1.customStyles[45].font = myfont2;
		GUI.DrawTexture(new Rect(Screen.width*0f,Screen.height*0.12f,Screen.width*prompt.width/480f,Screen.height*levelfailbg.height/800f),levelfailbg);
		
		tilead.ShowTileAdsOnGUI(System.Convert.ToInt32(Screen.width*0.18f), System.Convert.ToInt32(Screen.height*0.35f), System.Convert.ToInt32(Screen.width*70f/480f), System.Convert.ToInt32(Screen.width*70f/480f));
		tilead.ShowTileAdsOnGUI_1(System.Convert.ToInt32(Screen.width*0.42f),System.Convert.ToInt32(Screen.height*0.35f),System.Convert.ToInt32(Screen.width*70f/480f),System.Convert.ToInt32(Screen.width*70f/480f));
		tilead.ShowTileAdsOnGUI_2(System.Convert.ToInt32(Screen.width*0.68f),System.Convert.ToInt32(Screen.height*0.35f),System.Convert.ToInt32(Screen.width*70f/480f),System.Convert.ToInt32(Screen.width*70f/480f));
		
		if(PlayerPrefs.GetInt("localisationvalue") ==  (int)Localisation.Hindi)
		{
			GUI.DrawTexture(new Rect(Screen.width*0.24f,Screen.height*0.26f,Screen.width*local.welldonehindi.width/480f,Screen.height*local.welldonehindi.height/800f),local.welldonehindi);
		}
		else
		{
			GUI.Label(new Rect(Screen.width*0.01f,Screen.height*0.21f,Screen.width*prompt.width/480f,Screen.height*prompt.height*0.3f/800f),local.welldone,custom1.customStyles[45]);
		}
		}else
		{
			GUI.DrawTexture(new Rect(Screen.width*0f,Screen.height*0.25f,Screen.width*UnlockPrompt.width/480f,Screen.height*UnlockPrompt.height/800f),UnlockPrompt);
		}
		if(GUI.Button(main_menurect,string.Empty,custom1.customStyles[28]))
		{
			JalvonixEngineData.addx = 0; 
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height*72f/800f;
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
			
			audio.PlayOneShot(click);
			PlayerPrefs.SetInt("SubModeIndex",1);
			MainScene.modeselection=-1;
			levelstatus="Level Complete";
			Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level1);
			Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level1);
			Application.LoadLevel("MainScene");
		}
		// Replay works as on the fail dialog but logs "Level Complete"; here it sits at 42% of the
		// width, with the menu button at 13%.
		if(GUI.Button(new Rect(Screen.width*0.42f,Screen.height*0.595f,Screen.width*replay.width/480f,Screen.width*replay.width/480f),string.Empty,custom1.customStyles[4]))
		{
			audio.Stop();
			winlose = "Level Complete";
			Flurrywork.FlurryLevelWin(winlose,MainScene.modename+MainScene.submode,MainScene.level1,hintcount,timetaken);
			audio.PlayOneShot(click);
			JalvonixEngineData.addx = 0; 
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height*72f/800f;
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
			mig.wait_timer_counter();
			Reset();
			Levelcompl();
			fetchLevelData();
			fulladslevel = true;
			
		}
		
		if(!gotonext)
		{
		if(GUI.Button(new Rect(Screen.width*0.68f,Screen.height*0.595f,Screen.width*go_for_next.width/480f,Screen.width*go_for_next.width/480f),string.Empty,custom1.customStyles[5]))
		{
			audio.Stop();
			JalvonixEngineData.addx = 0; 
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height*72f/800f;
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
			winlose = "Level Complete";
			Flurrywork.FlurryLevelWin(winlose,MainScene.modename+MainScene.submode,MainScene.level1,hintcount,timetaken);
			audio.PlayOneShot(click);
			ishint=false;
			isinfo=false;
			
			// The level number is static, so raising it and loading its data carries into the
			// scene that Update reloads. No Reset is needed because fetchLevelData allocates fresh
			// flag arrays and a fresh matrix copy.
			MainScene.level1++;
			Levelcompl();
			fetchLevelData();
			fulladslevel = true;
		}
		}else
		{
		// The unlock button clears the board and leaves for the InApp scene.
		if(GUI.Button(new Rect(Screen.width*0.68f,Screen.height*0.595f,Screen.width*UnlockButton.width/480f,Screen.height*UnlockButton.height/800f),string.Empty,custom1.customStyles[36]))
		{
			audio.Stop();
			Reset();
			Levelcompl();
			fetchLevelData();
			audio.PlayOneShot(click);
			Application.LoadLevel("InApp");
		}	
		}
	}
	// hintct rises on every OnGUI pass while the panel is open, several times per frame, so
	// hintcount counts passes rather than openings.
	if(ishint || isinfo)
	{
		if(PlayerPrefs.GetInt("localisationvalue") ==(int)Localisation.Hindi)
		{
			custom1.customStyles[18].font = myfont11;
			hintct = hintct+1;
			hintcount = ""+hintct;
			GUI.enabled = true;
			GUI.DrawTexture(new Rect(0,0,Screen.width*trans_bg.width/480f,Screen.height*trans_bg.height/800f),trans_bg);
			GUI.DrawTexture(new Rect(Screen.width*0f,Screen.height*0.25f,Screen.width*prompt.width/480f,Screen.height*prompt.height/800f),prompt);
			GUI.DrawTexture(new Rect(Screen.width*0.35f,Screen.height*0.35f,Screen.width*local.summaryhindi.width/480f,Screen.height*local.summaryhindi.height/800f),local.summaryhindi);
			// The unlock button in the panel leaves for the InApp scene.
			if(GUI.Button(new Rect(Screen.width*0.33f,Screen.height*0.56f,Screen.width*unlock.width/480f,Screen.height*unlock.height/800f),string.Empty,custom1.customStyles[33]))
			{
				audio.PlayOneShot(click);
				Application.LoadLevel("InApp");
			}
			GUI.DrawTexture(new Rect(Screen.width*0.422f,Screen.height*0.582f,Screen.width*local.unlockhindi.width/480f,Screen.height*local.unlockhindi.height/800f),local.unlockhindi);
			
			// Four cases by whether PIDtimer and savehint equal 1000: a 1000 value shows the
			// unlimited art or text with no number, and any other value is printed as a number at
			// hintx on its row.
			if(PIDtimer==1000 && savehint !=1000 )
			{
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.42f,Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),stop_timer_ul[0]);
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.5f,Screen.width*hints_left_ul[0].width/480f,Screen.height*hints_left_ul[0].height/800f),hints_left_ul[1]);
				GUI.Label(new Rect(hintx,hinty,150,100),savehint.ToString());
			}else if(PIDtimer!=1000 && savehint ==1000 )
			{
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.42f,Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),stop_timer_ul[1]);
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.5f,Screen.width*hints_left_ul[0].width/480f,Screen.height*hints_left_ul[0].height/800f),hints_left_ul[0]);
				GUI.Label(new Rect(hintx,timey,150,100),PIDtimer.ToString());
			}else if(PIDtimer==1000 && savehint ==1000 )
			{
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.42f,Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),stop_timer_ul[0]);
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.5f,Screen.width*hints_left_ul[0].width/480f,Screen.height*hints_left_ul[0].height/800f),hints_left_ul[0]);
			}else
			{
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.42f,Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),local.stoptimerlefthindi);
				GUI.Label(new Rect(hintx,timey,150,100),PIDtimer.ToString());
				
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.5f,Screen.width*hints_left_ul[0].width/480f,Screen.height*hints_left_ul[0].height/800f),local.hintslefthindi);
				GUI.Label(new Rect(hintx,hinty,150,100),savehint.ToString());
			}
		}else
		{
			
			// Labels use style 18 with myfont11; for Italian and French, the unlock label switches
			// style 18 to myfont10.
			custom1.customStyles[18].font = myfont11;
			custom1.customStyles[8].font = myfont2;
			hintct = hintct+1;
			hintcount = ""+hintct;
			GUI.enabled = true;
			GUI.DrawTexture(new Rect(0,0,Screen.width*trans_bg.width/480f,Screen.height*trans_bg.height/800f),trans_bg);
			GUI.DrawTexture(new Rect(Screen.width*0f,Screen.height*0.25f,Screen.width*prompt.width/480f,Screen.height*prompt.height/800f),prompt);
			GUI.Label(new Rect(Screen.width*0.01f,Screen.height*0.28f,Screen.width*prompt.width/480f,Screen.height*prompt.height*0.3f/800f),local.summarry,custom1.customStyles[8]);
			if(GUI.Button(new Rect(Screen.width*0.33f,Screen.height*0.59f,Screen.width*unlock.width/480f,Screen.height*unlock.height/800f),string.Empty,custom1.customStyles[33]))
			{
				audio.PlayOneShot(click);
				Application.LoadLevel("InApp");
			}
			if(PlayerPrefs.GetInt("localisationvalue") ==  (int)Localisation.Italian || PlayerPrefs.GetInt("localisationvalue") ==  (int)Localisation.French)
			{
				custom1.customStyles[18].font = myfont10;
			}
			GUI.Label(new Rect(Screen.width*0.33f,Screen.height*0.59f,Screen.width*unlock.width/480f,Screen.height*unlock.height/800f),local.unlockbutton,custom1.customStyles[18]);
#region	
			if(PIDtimer==1000 && savehint !=1000 )
			{
				GUI.Label(new Rect(Screen.width*0.22f,timey,410,100),local.unlimitedstoptimerleft,custom1.customStyles[18]);
				GUI.Label(new Rect(Screen.width*0.22f,hinty,255,100),local.hintsleft,custom1.customStyles[18]);
				GUI.Label(new Rect(hintx,hinty,150,100),savehint.ToString());
			}else if(PIDtimer!=1000 && savehint ==1000 )
			{
				GUI.Label(new Rect(Screen.width*0.22f,timey,255,100),local.stoptimerleft,custom1.customStyles[18]);
				GUI.Label(new Rect(Screen.width*0.22f,hinty,410,100),local.unlimitedhintsleft,custom1.customStyles[18]);
				GUI.Label(new Rect(hintx,timey,150,100),PIDtimer.ToString());
			}else if(PIDtimer==1000 && savehint ==1000 )
			{
				GUI.Label(new Rect(Screen.width*0.22f,timey,410,100),local.unlimitedstoptimerleft,custom1.customStyles[18]);
				GUI.Label(new Rect(Screen.width*0.22f,hinty,410,100),local.unlimitedhintsleft,custom1.customStyles[18]);
				
			}else
			{
			    GUI.Label(new Rect(Screen.width*0.22f,timey,255,100),local.stoptimerleft,custom1.customStyles[18]);
				GUI.Label(new Rect(hintx,timey,150,100),PIDtimer.ToString());
				
				GUI.Label(new Rect(Screen.width*0.22f,hinty,255,100),local.hintsleft,custom1.customStyles[18]);
				GUI.Label(new Rect(hintx,hinty,150,100),savehint.ToString());
			}
#endregion			
		}
	}
	// A second info button is drawn enabled over the open panel so the panel can be closed;
	// closing clears both isinfo and ishint. It is skipped while a fail or completion dialog is
	// up.
	if(ishint || isinfo)
	{
			if(!GameComplete && !isButton2)
			{
				GUI.enabled = true;
				if(GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.83f,Screen.width*info[0].width/480f,Screen.width*info[0].width/480f),string.Empty,custom1.customStyles[31]))
					{
						audio.PlayOneShot(click);
						if(!isinfo) { isinfo=true; return;}
						else
						if(isinfo) {isinfo=false; ishint=false; return;}
						
					}
			}
	}
	// Restores the label font and clears the skin, so the ad and engine GUI calls after it draw
	// with the default skin.
	custom1.label.font = myfont;
	GUI.skin=null;
	
	ServerAds.labelGUI();
	
	// The engine's prompt GUI runs only after a win, while the wait-timer GUI runs on every pass.
	if(GameComplete)
	{
		mig.promptgui();
	}
	mig.show_wait_timer_gui();
	}  //End of OnGUI
	/// <summary>
	/// Rebuilds the board for another try: clears touched vertices, traced and hinted segments, the
	/// start vertex and the pointer, then restores the matrix from lev2. isButton2, isReplay, kill
	/// and hintvalue are left alone; Levelcompl resets those, and callers run both.
	/// </summary>
	public void Reset(){
		GameComplete = false;
		LevelCom = false;
		for (int i = 0; i < vertex_bool.Length; i++)
			vertex_bool[i] = false;
		for(int j=0;j<line_bool.Length;j++)
		{
			line_bool[j]=false;
			hint_bool[j]=false;
		}
		isEndPoint = false;
		tempVertex = 0;
		tx=-100;
		ty=-100;
		MouseUp=false;
		// -100 puts the old anchors and the pointer off-screen, so no hit box or segment match
		// uses a stale position.
		temp.x=-100;
		temp.y=-100;
		start.x=-100;
		start.y=-100;
		move.x=-100;
		move.y=-100;
		end.x=-100;
		end.y=-100;
		for (int i = 0; i < AvailablePath.GetLength(0); i++)
		{
			for (int j = 0; j < AvailablePath.GetLength(1); j++)
			{
				AvailablePath[i, j] = lev2.AvailablePath[i, j];
			}
		}
	}
	
	
		
	/// <summary>
	/// Clears dialog and trace flags, including the static isReplay, and resets hint playback to
	/// step 0. It sets isButton true, but fetchLevelData clears it again when called afterwards.
	/// The matrix and flag arrays are not touched.
	/// </summary>
	public void Levelcompl()
	{
		GameComplete = false;
		LevelCom = false;
		isButton2 = false;
		isReplay = false;
		
		isEndPoint = false;
		tempVertex = 0;
		tx=-100;
		ty=-100;
		MouseUp=false;
		temp.x=-100;
		temp.y=-100;
		start.x=-100;
		start.y=-100;
		move.x=-100;
		move.y=-100;
		end.x=-100;
		end.y=-100;
		isButton = true;
		isButton3 = false;
		kill=0;
		hintvalue = false;
	}
	
	
	/// <summary>
	/// Opens the fail dialog; clearing isReplay stops the same release from failing again in later
	/// GUI passes. The banner moves mid-screen, as on a win.
	/// </summary>
	void getReplayDialog()
	{
		
		audio.PlayOneShot(lose);
		isReplay = false;
		isButton2 = true;
		JalvonixEngineData.addx = 0; 
		JalvonixEngineData.addwidth = Screen.width;
		JalvonixEngineData.addy = Screen.height - Screen.height*420f/800f;
		ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(Screen.width*21f/480f),System.Convert.ToInt32(JalvonixEngineData.addy),System.Convert.ToInt32(Screen.width*440f/480f),System.Convert.ToInt32(Screen.height*80f/800f),true);
	}
	void getWellDoneReplay()
	{
	}
	
	/// <summary>
	/// Restarts hint playback from step 0 with no segment revealed; OnGUI drives the steps from the
	/// next pass.
	/// </summary>
	void Usehint()
	{
		for(int i=0;i<hint_bool.Length;i++)
		{
			hint_bool[i]=false;
		}
		kill=0;
		hintvalue = true;
	}
	
	/// <summary>
	/// Fills lev2 for MainScene.level1 from 1 to 100; any other number calls nothing and lev2 keeps
	/// what it held, which fetchLevelData would then copy. GC.Collect runs first, on every load.
	/// </summary>
	void handleLevelMenu()	{
	System.GC.Collect();
	if (MainScene.level1 == 1)
		lev2.getLevelOneData();
	else if (MainScene.level1 == 2)
		lev2.getLevelTwoData();
	else if (MainScene.level1 == 3)
		lev2.getLevelThreeData();
	else if (MainScene.level1 == 4)
		lev2.getLevelFourData();
	else if (MainScene.level1 == 5)
		lev2.getLevelFiveData();
	else if (MainScene.level1 == 6)
		lev2.getLevelSixData();
	else if (MainScene.level1 == 7)
		lev2.getLevelSevenData();
	else if (MainScene.level1 == 8)
		lev2.getLevelEightData();
	else if (MainScene.level1 == 9)
		lev2.getLevelNineData();
	else if (MainScene.level1 == 10)
		lev2.getLevelTenData();
	else if (MainScene.level1 == 11)
		lev2.getLevelElevenData();
	else if (MainScene.level1 == 12)
		lev2.getLevelTwelveData();
	else if (MainScene.level1 == 13)
		lev2.getLevelThirteenData();
	else if (MainScene.level1 == 14)
		lev2.getLevelFourteenData();
	else if (MainScene.level1 == 15)
		lev2.getLevelFifteenData();
	else if (MainScene.level1 == 16)
		lev2.getLevelSixteenData();
	else if (MainScene.level1 == 17)
		lev2.getLevelSeventeenData();
	else if (MainScene.level1 == 18)
		lev2.getLevelEighteenData();
	else if (MainScene.level1 == 19)
		lev2.getLevelNineteenData();
	else if (MainScene.level1 == 20)
		lev2.getLevelTwentyData();
	else if (MainScene.level1 == 21)
		lev2.getLevelTwentyOneData();
	else if (MainScene.level1 == 22)
		lev2.getLevelTwentyTwoData();
	else if (MainScene.level1 == 23)
		lev2.getLevelTwentyThreeData();
	else if (MainScene.level1 == 24)
		lev2.getLevelTwentyFourData();
	else if (MainScene.level1 == 25)
		lev2.getLevelTwentyFiveData();
	else if (MainScene.level1 == 26)
		lev2.getLevelTwentySixData();
	else if (MainScene.level1 == 27)
		lev2.getLevelTwentySevenData();
	else if (MainScene.level1 == 28)
		lev2.getLevelTwentyEightData();
	else if (MainScene.level1 == 29)
		lev2.getLevelTwentyNineData();
	else if (MainScene.level1 == 30)
		lev2.getLevelThirtyData();
	else if (MainScene.level1 == 31)
		lev2.getLevelThirtyOneData();
	else if (MainScene.level1 == 32)
		lev2.getLevelThirtyTwoData();
	else if (MainScene.level1 == 33)
		lev2.getLevelThirtyThreeData();
	else if (MainScene.level1 == 34)
		lev2.getLevelThirtyFourData();
	else if (MainScene.level1 == 35)
		lev2.getLevelThirtyFiveData();
	else if (MainScene.level1 == 36)
		lev2.getLevelThirtySixData();
	else if (MainScene.level1 == 37)
		lev2.getLevelThirtySevenData();
	else if (MainScene.level1 == 38)
		lev2.getLevelThirtyEightData();
	else if (MainScene.level1 == 39)
		lev2.getLevelThirtyNineData();
	else if (MainScene.level1 == 40)
		lev2.getLevelFortyData();
	else if (MainScene.level1 == 41)
		lev2.getLevelFortyOneData();
	else if (MainScene.level1 == 42)
		lev2.getLevelFortyTwoData();
	else if (MainScene.level1 == 43)
		lev2.getLevelFortyThreeData();
	else if (MainScene.level1 == 44)
		lev2.getLevelFortyFourData();
	else if (MainScene.level1 == 45)
		lev2.getLevelFortyFiveData();
	else if (MainScene.level1 == 46)
		lev2.getLevelFortySixData();
	else if (MainScene.level1 == 47)
		lev2.getLevelFortySevenData();
	else if (MainScene.level1 == 48)
		lev2.getLevelFortyEightData();
	else if (MainScene.level1 == 49)
		lev2.getLevelFortyNineData();
	else if (MainScene.level1 == 50)
		lev2.getLevelFiftyData();
		
	else if (MainScene.level1 == 51)
		lev2.getLevelFiftyOneData();
	else if (MainScene.level1 == 52)
		lev2.getLevelFiftyTwoData();
	else if (MainScene.level1 == 53)
		lev2.getLevelFiftyThreeData();
	else if (MainScene.level1 == 54)
		lev2.getLevelFiftyFourData();
	else if (MainScene.level1 == 55)
		lev2.getLevelFiftyFiveData();
	else if (MainScene.level1 == 56)
		lev2.getLevelFiftySixData();
	else if (MainScene.level1 == 57)
		lev2.getLevelFiftySevenData();
	else if (MainScene.level1 == 58)
		lev2.getLevelFiftyEightData();
	else if (MainScene.level1 == 59)
		lev2.getLevelFiftyNineData();
	else if (MainScene.level1 == 60)
		lev2.getLevelSixtyData();
	else if (MainScene.level1 == 61)
		lev2.getLevelSixtyOneData();
	else if (MainScene.level1 == 62)
		lev2.getLevelSixtyTwoData();
	else if (MainScene.level1 == 63)
		lev2.getLevelSixtyThreeData();
	else if (MainScene.level1 == 64)
		lev2.getLevelSixtyFourData();
	else if (MainScene.level1 == 65)
		lev2.getLevelSixtyFiveData();
	else if (MainScene.level1 == 66)
		lev2.getLevelSixtySixData();
	else if (MainScene.level1 == 67)
		lev2.getLevelSixtySevenData();
	else if (MainScene.level1 == 68)
		lev2.getLevelSixtyEightData();
	else if (MainScene.level1 == 69)
		lev2.getLevelSixtyNineData();
	else if (MainScene.level1 == 70)
		lev2.getLevelSeventyData();
	else if (MainScene.level1 == 71)
		lev2.getLevelSeventyOneData();
	else if (MainScene.level1 == 72)
		lev2.getLevelSeventyTwoData();
	else if (MainScene.level1 == 73)
		lev2.getLevelSeventyThreeData();
	else if (MainScene.level1 == 74)
		lev2.getLevelSeventyFourData();
	else if (MainScene.level1 == 75)
		lev2.getLevelSeventyFiveData();
	else if (MainScene.level1 == 76)
		lev2.getLevelSeventySixData();
	else if (MainScene.level1 == 77)
		lev2.getLevelSeventySevenData();
	else if (MainScene.level1 == 78)
		lev2.getLevelSeventyEightData();
	else if (MainScene.level1 == 79)
		lev2.getLevelSeventyNineData();
	
	
	else if (MainScene.level1 == 80)
		lev2.getLevelEightyData();
	else if (MainScene.level1 == 81)
		lev2.getLevelEightyOneData();
	else if (MainScene.level1 == 82)
		lev2.getLevelEightyTwoData();
	else if (MainScene.level1 == 83)
		lev2.getLevelEightyThreeData();
	else if (MainScene.level1 == 84)
		lev2.getLevelEightyFourData();
	else if (MainScene.level1 == 85)
		lev2.getLevelEightyFiveData();
	else if (MainScene.level1 == 86)
		lev2.getLevelEightySixData();
	else if (MainScene.level1 == 87)
		lev2.getLevelEightySevenData();
	else if (MainScene.level1 == 88)
		lev2.getLevelEightyEightData();
	else if (MainScene.level1 == 89)
		lev2.getLevelEightyNineData();
	
	else if (MainScene.level1 == 90)
		lev2.getLevelNintyData();
	else if (MainScene.level1 == 91)
		lev2.getLevelNintyOneData();
	else if (MainScene.level1 == 92)
		lev2.getLevelNintyTwoData();
	else if (MainScene.level1 == 93)
		lev2.getLevelNintyThreeData();
	else if (MainScene.level1 == 94)
		lev2.getLevelNintyFourData();
	else if (MainScene.level1 == 95)
		lev2.getLevelNintyFiveData();
	else if (MainScene.level1 == 96)
		lev2.getLevelNintySixData();
	else if (MainScene.level1 == 97)
		lev2.getLevelNintySevenData();
	else if (MainScene.level1 == 98)
		lev2.getLevelNintyEightData();
	else if (MainScene.level1 == 99)
		lev2.getLevelNintyNineData();
	else if (MainScene.level1 == 100)
		lev2.getLevelHundredData();

	
}
	
	/// <summary>
	/// Levelcompl clears the static isReplay before the scene goes. Reset needs the flag arrays
	/// from fetchLevelData, so Start must have run first; then unused assets are unloaded and a
	/// collection is forced.
	/// </summary>
	void OnDestroy()
	{
		Levelcompl();
		Reset();
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
	}
	
	
	/// <summary>
	/// Writes the same value twice, under the persistent data path and under the temporary cache
	/// path; writeFile's returned status is not used.
	/// </summary>
	void savestate(string ID,int sv)
	{
		writeFile(Application.persistentDataPath, ID, sv);
		writeFile(Application.temporaryCachePath, ID, sv);
	}
	
	
	/// <summary>
	/// The FileType value picks the file name, and output is written as one line. File.CreateText
	/// replaces an existing file, so each file holds only the last value; ID0, ID10 and ID11 are
	/// also deleted first. A null or empty path writes nothing and returns "path empty", and an
	/// unmatched type writes nothing but returns "done". IO errors are not caught.
	/// </summary>
	string writeFile(string dirPath,string output,int save)
	{
		string s="";
		if(dirPath != null && dirPath.Length > 0)
		{
			if(save==(int)FileType.ID0)
			{
				if(System.IO.File.Exists(dirPath+"/ID0.txt"))
				{
				System.IO.File.Delete(dirPath+"/ID0.txt");
				}
				System.IO.StreamWriter wID0 = System.IO.File.CreateText(dirPath+"/ID0.txt");
				wID0.WriteLine(output);
				wID0.Close();
			}
			
			else
			if(save==(int)FileType.ID1)
			{
				System.IO.StreamWriter wID1 = System.IO.File.CreateText(dirPath+"/ID1.txt");
				wID1.WriteLine(output);
				wID1.Close();
			}
			
			else
			if(save==(int)FileType.ID2)
			{
				
				System.IO.StreamWriter wID2 = System.IO.File.CreateText(dirPath+"/ID2.txt");
				wID2.WriteLine(output);
				wID2.Close();
				
				
			}
			
			else
			if(save==(int)FileType.ID3)
			{
				
				System.IO.StreamWriter wID3 = System.IO.File.CreateText(dirPath+"/ID3.txt");
				wID3.WriteLine(output);
				wID3.Close();
				
				
			}
			
			else
			if(save==(int)FileType.ID4)
			{
				System.IO.StreamWriter wID4 = System.IO.File.CreateText(dirPath+"/ID4.txt");
				wID4.WriteLine(output);
				wID4.Close();
			}
			
			
			else
			if(save==(int)FileType.ID5)
			{
				System.IO.StreamWriter wID5 = System.IO.File.CreateText(dirPath+"/ID5.txt");
				wID5.WriteLine(output);
				wID5.Close();
			}
			
			else
			if(save==(int)FileType.ID6)
			{
				System.IO.StreamWriter wID6 = System.IO.File.CreateText(dirPath+"/ID6.txt");
				wID6.WriteLine(output);
				wID6.Close();
			}
			
			
			else
			if(save==(int)FileType.ID7)
			{
				System.IO.StreamWriter wID7 = System.IO.File.CreateText(dirPath+"/ID7.txt");
				wID7.WriteLine(output);
				wID7.Close();
			}
			
			else
			if(save==(int)FileType.ID8)
			{
				System.IO.StreamWriter wID8 = System.IO.File.CreateText(dirPath+"/ID8.txt");
				wID8.WriteLine(output);
				wID8.Close();
			}
			
			
			else
			if(save==(int)FileType.ID9)
			{
				System.IO.StreamWriter wID9 = System.IO.File.CreateText(dirPath+"/ID9.txt");
				wID9.WriteLine(output);
				wID9.Close();
			}
			
			else
			if(save==(int)FileType.ID10)
			{
				if(System.IO.File.Exists(dirPath+"/ID10.txt"))
				{
				System.IO.File.Delete(dirPath+"/ID10.txt");
				}
				
				System.IO.StreamWriter wID10 = System.IO.File.CreateText(dirPath+"/ID10.txt");
				wID10.WriteLine(output);
				wID10.Close();
			}
			
			else
			if(save==(int)FileType.ID11)
			{
				if(System.IO.File.Exists(dirPath+"/ID11.txt"))
				{
				System.IO.File.Delete(dirPath+"/ID11.txt");
				}
				System.IO.StreamWriter wID11 = System.IO.File.CreateText(dirPath+"/ID11.txt");
				wID11.WriteLine(output);
				wID11.Close();
				
			}
			s="done";
		}
		else
		{
			s="path empty";
		}
		return s;
	
	}
	
	
}
