/*
 * Runs one timed level of a graph-tracing puzzle in Unity's immediate-mode GUI. The player drags
 * from vertex to vertex, and each pass over an edge lowers that edge's remaining-pass count in
 * AvailablePath until every count reaches zero. Start restores saved progress, hint counts and
 * stop-timer counts from PlayerPrefs, then fetchLevelData asks res for level MainScene.level6 and
 * copies its arrays. Update samples the pointer and schedules the one-second countdown, while
 * OnGUI does hit testing, edge bookkeeping, drawing, and the win, fail, hint and info dialogs.
 * Replay and next-level buttons clear state with Reset and Levelcompl and set fulladslevel, and
 * Update then reloads the scene once the engine-data wait flags clear.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;

public class timetrouble : MonoBehaviour {
	public Texture2D back_button;
	public Texture bg1;
	public Texture prompt;
	public Texture2D main_menu;
	public Texture background;
	public Texture button_bg;
	public Texture2D[] tap;
	public Texture2D go_for_next;
	/// <summary>
	/// isButton turns true when the tap-to-play button is pressed; until then Update neither
	/// schedules the countdown nor samples the pointer. isButton2 marks the level-failed dialog as
	/// open.
	/// </summary>
	public bool isButton;
	public bool isButton2;
	public Texture point1;
	public Texture point1_blue;
	public GUISkin custom1;
	public GUISkin custom3;
	public Texture[] timer_bg;
	public Texture level_bg;
	/// <summary>
	/// Chooses which win dialog is drawn: false for levels below 100 (main menu, replay and next),
	/// true for level 100 (replay and main menu only).
	/// </summary>
	bool isButton3;
	/// <summary>
	/// Pointer position in GUI coordinates with the origin at the top-left, written by Update. The
	/// starting -100 lies outside every vertex hit box, so nothing is hit before the first touch.
	/// </summary>
	float tx = -100, ty = -100;
	public Texture trans_bg;
	public Texture level_fail;
	/// <summary>
	/// rect11 holds the vertex rectangles and edge i runs from pointA1[i] to pointB1[i];
	/// fetchLevelData assigns res's arrays by reference, so these are the same arrays res holds.
	/// </summary>
	Vector2[] pointA1;
	Rect[] rect11;
	Vector2[] pointB1;
	/// <summary>
	/// isEndPoint turns true on the first vertex touch and switches OnGUI from looking for a start
	/// vertex to extending the trace. MouseUp turns true on the first press and is cleared only by
	/// Reset or Levelcompl, so the pointer is tracked every frame after that.
	/// </summary>
	public bool isEndPoint, MouseUp;
	public Texture2D replay;
	public Texture2D well_done;
	/// <summary>
	/// Index of the vertex the trace currently ends on; each accepted edge moves it to the vertex
	/// just reached.
	/// </summary>
	int tempVertex;
	/// <summary>
	/// vertex_bool[x] marks visited vertices, drawn with point1_blue; line_bool[i] marks edge i as
	/// fully traced so the trace loops draw it in color.
	/// </summary>
	bool[] vertex_bool;
	bool[] line_bool;
	/// <summary>
	/// Static flag meaning a trace has started and has not been judged yet. It is set on each
	/// accepted vertex and cleared by a win or by getReplayDialog. A release or a zero clock while
	/// it is set and the level is not won opens the fail dialog.
	/// </summary>
	public static bool isReplay;
	/// <summary>
	/// Widths passed to h1.DrawLine: thickness for coloured edges, texturethickness for edges drawn
	/// with grey_point. checkResolution lowers them to 11 and 28 on screens narrower than 400.
	/// </summary>
	int thickness = 12;
	int texturethickness = 30;
	
	/// <summary>
	/// Trace points in GUI coordinates. start and end hold the two ends of the edge just accepted
	/// and are matched against pointA1/pointB1. temp is the trace end where the rubber-band line
	/// begins, and move is the current pointer. A value of -100 means no trace.
	/// </summary>
	Vector2 start, end, move, temp;
	public bool GameComplete,LevelCom;
	float vertexWidth, vertexHeight;
	/// <summary>
	/// Working copy of the level's edge matrix. Entry [a,b] is the number of passes (2, 1 or 0)
	/// still needed between vertices a and b, and it is kept symmetric. levelCompleted declares a
	/// win when no 1 or 2 remains.
	/// </summary>
	int[,] AvailablePath;
	/// <summary>
	/// Per-edge colour state for play. 2 draws blue, 1 draws clr, and any other value draws
	/// grey_point. A first pass over a 2 edge turns it to 1; a pass over a 1 edge turns it to 0 and
	/// marks it traced.
	/// </summary>
	int[] lineColor;
	bool accessValue;
	public Texture summary;
	public Texture[] stop_timer_ul, hints_left_ul;
	/// <summary>
	/// True while a countdown step is pending, so Update schedules at most one wait coroutine at a
	/// time.
	/// </summary>
	bool timebool=false;
	int counter4;
	float mainx;
	public GUIStyle guistyle;
	/// <summary>
	/// Per-level flag saved as LEVEL5_DONT and indexed by level6-1. It stays 0 until the level is
	/// first completed and is 1 after that. While it is 0, a failed scene and the first win each
	/// add one to the level's LEVEL5ATMPT counter.
	/// </summary>
	int[] attempt;
	public AudioClip click, win,lose;
	int vib = 1;
	doubletrouble_resources res;
	help h1;
	public Texture2D grey_point;
	Font myfont;
	Font myfont2;
	Font myfont3;
	Font myfont11;
	Font myfont10;
	public Texture2D green_point;
	/// <summary>
	/// waitline is true during the one-second pause between hint steps. kill is the position in
	/// index1 of the next hint edge. waitforsecond clears the first and advances the second.
	/// </summary>
	bool waitline = false;
	int kill = 0;
	/// <summary>
	/// Hint order taken from res.hintPath; each entry is an edge index into pointA1/pointB1.
	/// </summary>
	int[] index1;
	bool hintvalue = false;
	/// <summary>
	/// Hints left, read from counthint. 0 means none are available, and 1000 is handled as
	/// unlimited: it is never decremented and the panel shows the unlimited text. Values in between
	/// are spent one per paid use.
	/// </summary>
	int savehint;
	/// <summary>
	/// Per-level hint flag saved as dontusehintagain6 and indexed by level6-1. A value of 1 means a
	/// hint was already paid for on this level, so the hint can be replayed even with no hints
	/// left.
	/// </summary>
	int[] dontusehintagain1;
	/// <summary>
	/// Edges already revealed in the current hint playback; playback draws only these in the hint
	/// colours.
	/// </summary>
	bool[] hint_bool;
	/// <summary>
	/// True while the player has stopped the clock with the timer button; Update schedules no
	/// countdown step while it is set.
	/// </summary>
	bool timebool2 = false;
	/// <summary>
	/// changetimer says whether the timer button responds. changeindex picks the timer_bg texture:
	/// 0 when stopping is unavailable, 2 while the clock runs and can be stopped, and 1 while it is
	/// stopped.
	/// </summary>
	bool changetimer = false;
	int changeindex = 0;
	/// <summary>
	/// Stop-timer uses left, read from counttimer. It has the same meanings as savehint for 0, for
	/// 1 to 999 and for 1000.
	/// </summary>
	int PIDtimer;
	/// <summary>
	/// Per-level stop-timer flag saved as dontusetimeragain3. It is set to 1 the first time a use
	/// is spent on that level, and after that toggling on that level costs nothing more.
	/// </summary>
	int[] dontusetimeragain1;
	/// <summary>
	/// Second copy of the level's edge colours used by hint playback, so hint steps can lower
	/// colours without touching the player's lineColor.
	/// </summary>
	int[] lineColor2;
	public Texture info, hint;
	/// <summary>
	/// isinfo and ishint are toggled together by the info button, and by the hint button when no
	/// hint is available. While either is set, the info panel is drawn, the clock does not tick and
	/// the board ignores the pointer.
	/// </summary>
	bool isinfo;
	public Texture unlock;
	bool ishint;
	/// <summary>
	/// unlockarray (LEVEL5) has one entry per level, where 0 marks the level as unlocked; a win
	/// clears the entry of the following level. unlockarray2 (LEVEL5ATMPT) counts attempts per
	/// level.
	/// </summary>
	int[] unlockarray;
	int[] unlockarray2;
	/// <summary>
	/// Makes a failed attempt count only once per scene load. Reset and Levelcompl do not clear it;
	/// the fresh component created by the reload after replay or next starts with it false.
	/// </summary>
	bool stopattemptcounter;
	/// <summary>
	/// Seconds left on the level clock. It is loaded from res.timer and lowered by one per wait
	/// step.
	/// </summary>
	int timer;
	public Texture levelfailbg;
	/// <summary>
	/// Set by the replay and next-level buttons. Update reloads this scene once both the
	/// engine-data wait-timer flag and the wait-buy flag are false.
	/// </summary>
	bool fulladslevel;
	
	/// <summary>
	/// Stops getReplayDialog and the failure counters from running more than once. This matters
	/// because OnGUI runs several times per frame and a zero clock keeps the fail check true on
	/// every later frame.
	/// </summary>
	bool isreplaydialogcalled;
	AllPrompts obj_Allprompt;
	/// <summary>
	/// Saved as label4. Start raises it by one when the current level is unlocked and the level's
	/// zero-based index equals the stored value.
	/// </summary>
	int label;
	
	/// <summary>
	/// Main-menu button rectangles. main_menurect is used by the three-button win dialog below
	/// level 100, and main_menurect1 by the level-100 win dialog and the fail dialog.
	/// </summary>
	Rect main_menurect, main_menurect1;
	/// <summary>
	/// Evaluated when the component is created. checkResolution overwrites it in every width band.
	/// </summary>
	float hintx = Screen.width * 0.64f, hinty, timey;
	/// <summary>
	/// Values sent with level reports. timetaken holds the clock value at the moment a result is
	/// reported. levelstatus is the exit reason sent when the player leaves, and it keeps its
	/// initial text if the player quits before any result.
	/// </summary>
	string timetaken = "0",levelstatus="Exit Without Play";
	
	/// <summary>
	/// color draws fully traced edges and the rubber-band line; clr draws edges that still need one
	/// pass.
	/// </summary>
	Color color;
	Color clr;
	/// <summary>
	/// These are static, so they keep their values across the scene reload after replay or next.
	/// hintct rises once per OnGUI call while the info panel is open, and its text form, hintcount,
	/// is sent with level results.
	/// </summary>
	static string winlose;
	static int hintct;
	static string hintcount = "0";
	
	/// <summary>
	/// Components on the object named Camera, looked up in Start. local supplies per-language texts
	/// and images, mig the prompt and wait-timer logic, and tilead the tile ads.
	/// </summary>
	LocalisationScript1 local;
	JalvonixEngineData mig;
	TileAds tilead;
	
	// Use this for initialization
	void Start () {
		
		// All three lookups expect an object named Camera that carries these components.
		local = GameObject.Find ("Camera").GetComponent<LocalisationScript1> ();
		mig = GameObject.Find ("Camera").GetComponent<JalvonixEngineData> ();
		tilead = GameObject.Find ("Camera").GetComponent<TileAds> ();
		
		color = new Color (1f, 0.480f, 0.145f, 1f);
		clr = new Color (0.93f, 0.37f, 0f, 1f);
		
		// Saved counters; a missing key leaves the field at 0.
		if (PlayerPrefs.HasKey ("label4")) {
			label = PlayerPrefs.GetInt ("label4");
		}
		if(PlayerPrefs.HasKey("counthint"))
		{
			savehint= PlayerPrefs.GetInt("counthint");
		}
		if(PlayerPrefs.HasKey("counttimer"))
		{
			PIDtimer = PlayerPrefs.GetInt("counttimer");
		}
		
		h1 = new help ();
		res = new doubletrouble_resources ();
		
		// On first run a zeroed 100-entry array is stored, so levels 1 to 100 can later be indexed
		// as level6-1.
		attempt = new int[100];
		if (!PlayerPrefs.HasKey ("LEVEL5_DONT")) {
			PlayerPrefsX.SetIntArray ("LEVEL5_DONT", attempt);
		} else {
			attempt = PlayerPrefsX.GetIntArray ("LEVEL5_DONT");
		}
		
		// These two arrays are read here but not created, so they must already be saved before
		// this level indexes into them below.
		if (PlayerPrefs.HasKey ("LEVEL5")) {
			unlockarray = PlayerPrefsX.GetIntArray ("LEVEL5");
		}
		if (PlayerPrefs.HasKey ("LEVEL5ATMPT")) {
			unlockarray2 = PlayerPrefsX.GetIntArray ("LEVEL5ATMPT");
		}
		// Loads the per-level hint flags, storing a zeroed 100-entry array the first time.
		if (savehint >= 0) {
			dontusehintagain1 = new int[100];
			if (!PlayerPrefs.HasKey ("dontusehintagain6")) {
				PlayerPrefsX.SetIntArray ("dontusehintagain6", dontusehintagain1);
			} else {
				dontusehintagain1 = PlayerPrefsX.GetIntArray ("dontusehintagain6");
			}
		}
		// A non-negative count enables the timer button in the running state (changeindex 2).
		if (PIDtimer >= 0) {
			dontusetimeragain1 = new int[100];
			if (!PlayerPrefs.HasKey ("dontusetimeragain3")) {
				PlayerPrefsX.SetIntArray ("dontusetimeragain3", dontusetimeragain1);
			} else {
				dontusetimeragain1 = PlayerPrefsX.GetIntArray ("dontusetimeragain3");
			}
			changetimer = true;
			changeindex = 2;
		} else {
			changetimer = false;
			changeindex = 0;
		}
		// With no stop-timer uses left, the button stays usable only on a level whose flag is 1,
		// so a use already spent on this level keeps working. Otherwise the button is shown with
		// changeindex 0 and does nothing.
		if (PIDtimer == 0 && PlayerPrefs.HasKey ("dontusetimeragain3")) {
			if (dontusetimeragain1 [MainScene.level6 - 1] == 1) {
				changetimer = true;
				changeindex = 2;
			} else {
				changetimer = false;
				changeindex = 0;
			}
		}
		
		// Example: with label 4 and level6 5, an unlocked level (unlockarray[4] equal to 0) raises
		// label to 5 and saves it.
		if (unlockarray [MainScene.level6 - 1] == 0 && MainScene.level6 - 1 == label) {
			label = label + 1;
			PlayerPrefs.SetInt ("label4", label);
		}
		vib = PlayerPrefs.GetInt ("vib");
		
		// Loads this level's board, then sets fonts, sizes and panel positions; OnGUI reads both.
		fetchLevelData ();
		checkResolution ();
		
		timer=res.timer;
		
		
		mig.promptstart ();
		
		// Both rects use the width-scaled size for width and height, which gives square buttons.
		// An x of 0.13 fits the three-button dialog and 0.2 fits the two-button ones.
		main_menurect = new Rect (Screen.width * 0.13f, Screen.height * 0.595f, Screen.width * main_menu.width/480f, Screen.width* main_menu.width/480f);
		main_menurect1 = new Rect (Screen.width * 0.2f, Screen.height * 0.595f, Screen.width * main_menu.width/480f, Screen.width* main_menu.width/480f);
		
		// Places the banner at the bottom edge. On an 800-pixel-high screen addy is 800 - 72 = 728
		// and the height passed is 80.
		JalvonixEngineData.addx = 0f;
		JalvonixEngineData.addwidth = Screen.width;
		JalvonixEngineData.addy = Screen.height - Screen.height * 72f / 800f;
		ServerAds.HeaderAdsDisplay (Convert.ToInt32 (JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);
		TileAds.isboolLevelFail=true;
	}
	
	/// <summary>
	/// Loads the current level into res through handleLevelMenu and copies it into the fields OnGUI
	/// works on. lineColor and AvailablePath are copied element by element because play changes
	/// them and Reset restores them from res. rect11, pointA1, pointB1 and hintPath are shared
	/// references.
	/// </summary>
	void fetchLevelData()
	{
		handleLevelMenu ();
		isButton = false;
		isButton2 = false;
		MouseUp = false;
		// lineColor holds the player's trace state and lineColor2 the hint playback state; both
		// start from res.lineColor.
		lineColor = new int[res.lineColor.Length];
		lineColor2 = new int[res.lineColor.Length];
		for (int i = 0; i < lineColor.Length; i++) {
			lineColor [i] = res.lineColor [i];
			lineColor2 [i] = res.lineColor [i];
		}
		AvailablePath = new int[res.AvailablePath.GetLength (0), res.AvailablePath.GetLength (1)];
		for (int x=0; x<AvailablePath.GetLength(0); x++) {
			for (int y=0; y<AvailablePath.GetLength(1); y++) {
				AvailablePath [x, y] = res.AvailablePath [x, y];
			}
		}
		// New flag arrays sized to this level, so a newly loaded level starts with no visited
		// vertices, traced edges or revealed hint edges.
		vertex_bool = new bool[res.rect11.Length];
		line_bool = new bool[res.pointA1.Length];
		hint_bool = new bool[res.pointA1.Length];
		rect11 = res.rect11;
		pointA1 = res.pointA1;
		pointB1 = res.pointB1;
		// The hit-box size scales a 30-pixel reference from a 480 by 800 layout; for example, a
		// 960 by 1600 screen gives 60 by 60.
		vertexWidth = Screen.width * 30 / 480f;
		vertexHeight = Screen.height * 30 / 800f;
		index1 = res.hintPath;
		timer = res.timer;
	}
	
	/// <summary>
	/// Chooses fonts, font sizes, line thickness and hint/timer label positions from the saved
	/// language and screen width. Bands are &lt; 400, 400–499, 500–699, 700–999 and 1000 up.
	/// </summary>
	void checkResolution()
	{
		// Sizes are written into the GUISkin objects custom1 and custom3. The fonts loaded here
		// are attached to styles only later, in OnGUI, just before each label is drawn.
		int lang = PlayerPrefs.GetInt ("localisationvalue");
		bool longText = lang == 8 || lang == 11 || lang == 7 || lang == 14 || lang == 12;
		if (lang == 4) {
			if (Screen.width < 400) {
				myfont = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.label.fontSize = 48;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont2 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.customStyles [8].fontSize = 30;
				custom1.customStyles [8].fontStyle = FontStyle.Normal;
				custom1.customStyles [45].fontSize = 42;
				custom1.customStyles [45].fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom3.label.fontSize = 34;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.customStyles [18].fontSize = 30;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				myfont10 = Resources.Load ("arabian font/arabtype_0") as Font;
				// Style 18 is written twice in this band; the second write wins, so its size ends
				// at 26.
				custom1.customStyles [18].fontSize = 26;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				thickness=11;
				texturethickness=28;
				// hinty and timey are the rows of the hints-left and stop-timer-left lines in the
				// info panel, and hintx is the column where their counts are drawn.
				hinty=Screen.height*0.41f;
				timey=Screen.height*0.33f;
				hintx = Screen.width * 0.56f;
			} else if (Screen.width >= 400 && Screen.width < 500) {
				myfont = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.label.fontSize = 48;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom3.label.fontSize = 42;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.customStyles [18].fontSize = 34;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				// Languages in longText get a smaller style 18 and style 45 in this band, so
				// longer strings fit the same rectangles.
				if (longText) {
					myfont10 = Resources.Load ("arabian font/arabtype_0") as Font;
					custom1.customStyles [18].fontSize = 26;
					custom1.customStyles [18].fontStyle = FontStyle.Normal;
					myfont2 = Resources.Load ("arabian font/arabtype_0") as Font;
					custom1.customStyles [45].fontSize = 38;
					custom1.customStyles [45].fontStyle = FontStyle.Normal;
					custom1.customStyles [8].fontSize = 36;
					custom1.customStyles [8].fontStyle = FontStyle.Normal;
				} else {
					myfont10 = Resources.Load ("arabian font/arabtype_0") as Font;
					custom1.customStyles [18].fontSize = 32;
					custom1.customStyles [18].fontStyle = FontStyle.Normal;
					myfont2 = Resources.Load ("arabian font/arabtype_0") as Font;
					custom1.customStyles [45].fontSize = 44;
					custom1.customStyles [45].fontStyle = FontStyle.Normal;
					custom1.customStyles [8].fontSize = 36;
					custom1.customStyles [8].fontStyle = FontStyle.Normal;
				}
				thickness=12;
				texturethickness=30;
				hinty=Screen.height*0.46f;
				timey=Screen.height*0.38f;
				hintx = Screen.width * 0.64f;
			} else if (Screen.width >= 500 && Screen.width < 700) {
				myfont = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.label.fontSize = 48;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont2 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.customStyles [8].fontSize = 48;
				custom1.customStyles [8].fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom3.label.fontSize = 42;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.customStyles [18].fontSize = 34;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				custom1.customStyles [45].fontSize = 56;
				custom1.customStyles [45].fontStyle = FontStyle.Normal;
				myfont10 = Resources.Load ("arabian font/arabtype_0") as Font;
				// The later writes override the earlier ones, so in this band style 18 ends at 32
				// and style 45 at 54.
				custom1.customStyles [18].fontSize = 32;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				custom1.customStyles [45].fontSize = 54;
				custom1.customStyles [45].fontStyle = FontStyle.Normal;
				thickness=12;
				texturethickness=30;
				hinty=Screen.height*0.46f;
				timey=Screen.height*0.38f;
				hintx = Screen.width * 0.64f;
			} else if (Screen.width >= 700 && Screen.width < 1000) {
				myfont = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.label.fontSize = 72;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont2 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.customStyles [8].fontSize = 54;
				custom1.customStyles [8].fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom3.label.fontSize = 60;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.customStyles [18].fontSize = 42;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				custom1.customStyles [45].fontSize = 52;
				custom1.customStyles [45].fontStyle = FontStyle.Normal;
				myfont10 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.customStyles [18].fontSize = 42;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				custom1.customStyles [45].fontSize = 56;
				custom1.customStyles [45].fontStyle = FontStyle.Normal;
				thickness=12;
				texturethickness=30;
				hinty=Screen.height*0.46f;
				timey=Screen.height*0.38f;
				hintx = Screen.width * 0.68f;
			} else if (Screen.width >= 1000) {
				myfont = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.label.fontSize = 76;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont2 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.customStyles [8].fontSize = 64;
				custom1.customStyles [8].fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom3.label.fontSize = 62;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.customStyles [18].fontSize = 56;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				myfont10 = Resources.Load ("arabian font/arabtype_0") as Font;
				custom1.customStyles [18].fontSize = 56;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				custom1.customStyles [45].fontSize = 82;
				custom1.customStyles [45].fontStyle = FontStyle.Normal;
				thickness=12;
				texturethickness=30;
				hinty=Screen.height*0.49f;
				timey=Screen.height*0.41f;
				hintx = Screen.width * 0.735f;
			}
		} else if (lang == 10) {
			if (Screen.width < 400) {
				myfont = Resources.Load ("thai/cordiab_0") as Font;
				custom1.label.fontSize = 48;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont2 = Resources.Load ("thai/cordiab_0") as Font;
				custom1.customStyles [8].fontSize = 30;
				custom1.customStyles [8].fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("thai/cordiab_0") as Font;
				custom3.label.fontSize = 30;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("thai/cordiab_0") as Font;
				custom1.customStyles [18].fontSize = 30;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				myfont10 = Resources.Load ("thai/cordiab_0") as Font;
				custom1.customStyles [18].fontSize = 26;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				custom1.customStyles [45].fontSize = 38;
				custom1.customStyles [45].fontStyle = FontStyle.Normal;
				thickness=11;
				texturethickness=28;
				hinty=Screen.height*0.41f;
				timey=Screen.height*0.33f;
				hintx = Screen.width * 0.56f;
			} else if (Screen.width >= 400 && Screen.width < 500) {
				myfont = Resources.Load ("thai/cordiab_0") as Font;
				custom1.label.fontSize = 48;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("thai/cordiab_0") as Font;
				custom3.label.fontSize = 36;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("thai/cordiab_0") as Font;
				custom1.customStyles [18].fontSize = 34;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				if (longText) {
					myfont10 = Resources.Load ("thai/cordiab_0") as Font;
					custom1.customStyles [18].fontSize = 26;
					custom1.customStyles [18].fontStyle = FontStyle.Normal;
					custom1.customStyles [45].fontSize = 34;
					custom1.customStyles [45].fontStyle = FontStyle.Normal;
					myfont2 = Resources.Load ("thai/cordiab_0") as Font;
					custom1.customStyles [8].fontSize = 36;
					custom1.customStyles [8].fontStyle = FontStyle.Normal;
				} else {
					myfont10 = Resources.Load ("thai/cordiab_0") as Font;
					custom1.customStyles [18].fontSize = 32;
					custom1.customStyles [18].fontStyle = FontStyle.Normal;
					custom1.customStyles [45].fontSize = 44;
					custom1.customStyles [45].fontStyle = FontStyle.Normal;
					myfont2 = Resources.Load ("thai/cordiab_0") as Font;
					custom1.customStyles [8].fontSize = 36;
					custom1.customStyles [8].fontStyle = FontStyle.Normal;
				}
				thickness=12;
				texturethickness=30;
				hinty=Screen.height*0.46f;
				timey=Screen.height*0.38f;
				hintx = Screen.width * 0.64f;
			} else if (Screen.width >= 500 && Screen.width < 700) {
				myfont = Resources.Load ("thai/cordiab_0") as Font;
				custom1.label.fontSize = 48;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont2 = Resources.Load ("thai/cordiab_0") as Font;
				custom1.customStyles [8].fontSize = 48;
				custom1.customStyles [8].fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("thai/cordiab_0") as Font;
				custom3.label.fontSize = 36;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("thai/cordiab_0") as Font;
				custom1.customStyles [18].fontSize = 34;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				myfont10 = Resources.Load ("thai/cordiab_0") as Font;
				custom1.customStyles [18].fontSize = 32;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				custom1.customStyles [45].fontSize = 54;
				custom1.customStyles [45].fontStyle = FontStyle.Normal;
				thickness=12;
				texturethickness=30;
				hinty=Screen.height*0.46f;
				timey=Screen.height*0.38f;
				hintx = Screen.width * 0.64f;
			} else if (Screen.width >= 700 && Screen.width < 1000) {
				myfont = Resources.Load ("thai/cordiab_0") as Font;
				custom1.label.fontSize = 48;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont2 = Resources.Load ("thai/cordiab_0") as Font;
				custom1.customStyles [8].fontSize = 52;
				custom1.customStyles [8].fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("thai/cordiab_0") as Font;
				custom3.label.fontSize = 60;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("thai/cordiab_0") as Font;
				custom1.customStyles [18].fontSize = 42;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				myfont10 = Resources.Load ("thai/cordiab_0") as Font;
				custom1.customStyles [18].fontSize = 42;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				custom1.customStyles [45].fontSize = 54;
				custom1.customStyles [45].fontStyle = FontStyle.Normal;
				thickness=12;
				texturethickness=30;
				hinty=Screen.height*0.46f;
				timey=Screen.height*0.38f;
				hintx = Screen.width * 0.64f;
			} else if (Screen.width >= 1000) {
				myfont = Resources.Load ("thai/cordiab_0") as Font;
				custom1.label.fontSize = 76;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont2 = Resources.Load ("thai/cordiab_0") as Font;
				custom1.customStyles [8].fontSize = 64;
				custom1.customStyles [8].fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("thai/cordiab_0") as Font;
				custom3.label.fontSize = 56;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("thai/cordiab_0") as Font;
				custom1.customStyles [18].fontSize = 56;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				myfont10 = Resources.Load ("thai/cordiab_0") as Font;
				custom1.customStyles [18].fontSize = 56;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				custom1.customStyles [45].fontSize = 84;
				custom1.customStyles [45].fontStyle = FontStyle.Normal;
				thickness=12;
				texturethickness=30;
				hinty=Screen.height*0.49f;
				timey=Screen.height*0.41f;
				hintx = Screen.width * 0.735f;
			}
		} else {
			// Default font branch, used for every language value other than 4 and 10.
			if (Screen.width < 400) {
				myfont = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.label.fontSize = 42;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont2 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.customStyles [8].fontSize = 24;
				custom1.customStyles [8].fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom3.label.fontSize = 24;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.customStyles [18].fontSize = 24;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				myfont10 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.customStyles [18].fontSize = 20;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				thickness=11;
				texturethickness=28;
				hinty=Screen.height*0.41f;
				timey=Screen.height*0.33f;
				hintx = Screen.width * 0.56f;
			} else if (Screen.width >= 400 && Screen.width < 500) {
				myfont = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.label.fontSize = 42;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom3.label.fontSize = 30;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.customStyles [18].fontSize = 28;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				if (longText) {
					myfont10 = Resources.Load ("other font/CONSTAN_0") as Font;
					custom1.customStyles [18].fontSize = 20;
					custom1.customStyles [18].fontStyle = FontStyle.Normal;
					myfont2 = Resources.Load ("other font/CONSTAN_0") as Font;
					custom1.customStyles [8].fontSize = 30;
					custom1.customStyles [8].fontStyle = FontStyle.Normal;
					custom1.customStyles [45].fontSize = 36;
					custom1.customStyles [45].fontStyle = FontStyle.Normal;
				} else {
					myfont10 = Resources.Load ("other font/CONSTAN_0") as Font;
					custom1.customStyles [18].fontSize = 26;
					custom1.customStyles [18].fontStyle = FontStyle.Normal;
					myfont2 = Resources.Load ("other font/CONSTAN_0") as Font;
					custom1.customStyles [8].fontSize = 30;
					custom1.customStyles [8].fontStyle = FontStyle.Normal;
					custom1.customStyles [45].fontSize = 42;
					custom1.customStyles [45].fontStyle = FontStyle.Normal;
				}
				thickness=12;
				texturethickness=30;
				hinty=Screen.height*0.46f;
				timey=Screen.height*0.38f;
				hintx = Screen.width * 0.64f;
			} else if (Screen.width >= 500 && Screen.width < 700) {
				myfont = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.label.fontSize = 42;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont2 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.customStyles [45].fontSize = 42;
				custom1.customStyles [45].fontStyle = FontStyle.Normal;
				custom1.customStyles [8].fontSize = 42;
				custom1.customStyles [8].fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom3.label.fontSize = 30;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.customStyles [18].fontSize = 28;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				myfont10 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.customStyles [18].fontSize = 26;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				thickness=12;
				texturethickness=30;
				hinty=Screen.height*0.46f;
				timey=Screen.height*0.38f;
				hintx = Screen.width * 0.64f;
			} else if (Screen.width >= 700 && Screen.width < 1000) {
				myfont = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.label.fontSize = 66;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont2 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.customStyles [45].fontSize = 50;
				custom1.customStyles [45].fontStyle = FontStyle.Normal;
				custom1.customStyles [8].fontSize = 46;
				custom1.customStyles [8].fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom3.label.fontSize = 42;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.customStyles [18].fontSize = 32;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				myfont10 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.customStyles [18].fontSize = 32;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				thickness=12;
				texturethickness=30;
				hinty=Screen.height*0.46f;
				timey=Screen.height*0.38f;
				hintx = Screen.width * 0.68f;
			} else if (Screen.width >= 1000) {
				myfont = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.label.fontSize = 70;
				custom1.label.fontStyle = FontStyle.Normal;
				myfont2 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.customStyles [45].fontSize = 58;
				custom1.customStyles [45].fontStyle = FontStyle.Normal;
				custom1.customStyles [8].fontSize = 58;
				custom1.customStyles [8].fontStyle = FontStyle.Normal;
				myfont3 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom3.label.fontSize = 50;
				custom3.label.fontStyle = FontStyle.Normal;
				myfont11 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.customStyles [18].fontSize = 50;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				myfont10 = Resources.Load ("other font/CONSTAN_0") as Font;
				custom1.customStyles [18].fontSize = 50;
				custom1.customStyles [18].fontStyle = FontStyle.Normal;
				thickness=12;
				texturethickness=30;
				hinty=Screen.height*0.49f;
				timey=Screen.height*0.41f;
				hintx = Screen.width * 0.735f;
			}
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		// Deferred reload. Replay and next only set fulladslevel, and the scene restarts once both
		// engine-data wait flags are false, so a pending wait finishes first.
		if(!JalvonixEngineData.showWaitTimerValue && !JalvonixEngineData.waitbuybool && fulladslevel)
		{
			fulladslevel=false;
			Application.LoadLevel("timetrouble");
		}
		// Schedules one countdown step only when all of these hold: the clock is not stopped, play
		// has begun, the level is not won, no dialog or panel is open and no hint is playing.
		// timebool stays true until that step resumes.
		if(!timebool2)
		{
			
			if (!timebool && isButton && !GameComplete && !isButton2 && !isinfo && !ishint) {
				if (!hintvalue) {
					timebool = true;
					
					// At zero no step is scheduled, so timebool stays true and the countdown ends.
					if (timer > 0) {
						StartCoroutine ("wait");
					}
				}
			}
		}
		// Pointer sampling only runs during play. Input.mousePosition has its origin at the
		// bottom-left, so y is flipped to match GUI rectangles, whose origin is the top-left.
		if (isButton && !isButton2 && !GameComplete) {
			if(Input.GetMouseButtonDown(0))
			{
				MouseUp=true;
			}
			
			if (MouseUp && !isinfo && !ishint){
				
				tx = Input.mousePosition.x;
				
				ty = Screen.height - Input.mousePosition.y;
					
			}
		}
	}
	/// <summary>
	/// One countdown step. After a second it lets Update schedule the next step, and it lowers
	/// timer only if no hint is playing and no panel was opened in the meantime.
	/// </summary>
	IEnumerator wait()
	{
		yield return new WaitForSeconds (1);
		timebool = false;
		if (timer > 0) {
			if(!hintvalue)
			{
			if (!isinfo && !ishint) {
				timer--;
				timebool=false;
				}
			}
		}
	}
	/// <summary>
	/// Paces hint playback: a second after each step it lets OnGUI reveal the next hint edge.
	/// </summary>
	IEnumerator waitforsecond()
	{
		yield return new WaitForSeconds (1);
		waitline = false;
		kill++;
	}
	
	/// <summary>
	/// Returns false while any pair still needs a pass. On a win it also records progress: it plays
	/// the win sound and unlocks the next level's entry at index level6, except on level 100. On
	/// the first win it also marks LEVEL5_DONT and adds one to the attempt count.
	/// </summary>
	bool levelCompleted()
	{
		for (int x=0; x<AvailablePath.GetLength(0); x++)
		{
			for (int y=0; y<AvailablePath.GetLength(1); y++)
			{
				if (AvailablePath [x, y] == 1 || AvailablePath [x, y] == 2)
				{
					return false;
				}
			}
		}
		LevelCom = true;
		audio.PlayOneShot (win);
		// Example: winning level 7 clears unlockarray[7], which is the entry of level 8.
		if (MainScene.level6 < 100) {
			unlockarray [MainScene.level6] = 0;
		}
		PlayerPrefsX.SetIntArray ("LEVEL5", unlockarray);
		if(attempt[MainScene.level6-1]==0)
		{
			attempt[MainScene.level6-1]=1;
			PlayerPrefsX.SetIntArray("LEVEL5_DONT",attempt);
			unlockarray2[MainScene.level6-1]=unlockarray2[MainScene.level6-1]+1;
			PlayerPrefsX.SetIntArray("LEVEL5ATMPT",unlockarray2);
		}
		return true;
	}
	
	/// <summary>
	/// Runs several times per frame. It draws, in order, the background, hint playback, edges,
	/// timer button, trace, vertices, level label, hint and info buttons, tap-to-play, result
	/// dialogs, clock, info panel and ads. GUI.enabled values set along the way decide which of
	/// these buttons respond.
	/// </summary>
	void OnGUI () {
		
		// && binds tighter than ||, so prompt mode means showPrompts 1 with FileType "1", or
		// showPrompts 2, or showPrompts 3. After a win, prompt mode greys out the controls drawn
		// next.
		if ((JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType=="1" || JalvonixEngineData.showPrompts == 2
		    || JalvonixEngineData.showPrompts == 3) && GameComplete) {
			GUI.enabled = false;
		} else {
			GUI.enabled = true;
			// The back key leaves for MainScene and reports the current levelstatus, unless the
			// wait timer is showing.
			if (Input.GetKeyDown(KeyCode.Escape) && !JalvonixEngineData.showWaitTimerValue)
			{
				PlayerPrefs.SetInt("SubModeIndex",6);
				MainScene.modeselection=2;
				Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level6);
				Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level6);
				Application.LoadLevel("MainScene");
			}
		}
		// Board controls are greyed while a dialog or panel is open or a wait timer shows. The
		// dialogs below set GUI.enabled again for their own buttons.
		if(GameComplete || isButton2 || ishint || isinfo)
		{
			GUI.enabled=false;
		}
		if(JalvonixEngineData.showWaitTimerValue)
		{
			GUI.enabled=false;
		}
		//for background 
		GUI.DrawTexture (new Rect (0f, 0f, Screen.width * background.width / 480f, Screen.height * background.height / 800f), background);
		
		tilead.ShowTileAdsOnGUI (Convert.ToInt32(Screen.width*0.022f), Convert.ToInt32(Screen.height*0.025f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
		tilead.ShowTileAdsOnGUI_1 (Convert.ToInt32(Screen.width*0.83f), Convert.ToInt32(Screen.height*0.025f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
		
		// Hint playback draws from lineColor2 and hint_bool, leaving the player's trace untouched.
		if (hintvalue) {
			for (int i = 0; i < pointA1.Length; i++) {
				if (lineColor2[i] == 2) {
					h1.DrawLine (pointA1 [i], pointB1 [i], Color.blue, thickness);
				} else if (lineColor2[i] == 1) {
					h1.DrawLine (pointA1 [i], pointB1 [i],clr, thickness);
				} else {
					h1.DrawLine (pointA1 [i], pointB1 [i], grey_point, texturethickness);
				}
			}
			// Each pass with waitline false reveals edge index1[kill]. It lowers that edge's hint
			// colour by one step (2 to 1, 1 to 0) and starts waitforsecond, which raises kill a
			// second later. Example: a hintPath of {3, 0} lowers edge 3, lowers edge 0 one second
			// later, and then playback ends.
			if (kill < index1.Length && kill >= 0) {
				if (!waitline) {
					waitline = true;
					StartCoroutine ("waitforsecond");
					for (int i = 0; i < pointA1.Length; i++) {
						if(i==index1[kill]){
							hint_bool [i] = true;
							if (lineColor2 [i] == 2) {
								lineColor2 [i] = 1;
							} else if (lineColor2 [i] == 1) {
								lineColor2 [i] = 0;
							}
						}
					}
				}
				for (int i = 0; i < pointA1.Length; i++) {
					if (hint_bool[i] && lineColor2[i] == 0) {
						h1.DrawLine (pointA1 [i], pointB1 [i],color, thickness);
					} else if (hint_bool[i] && lineColor2[i] == 1) {
						h1.DrawLine (pointA1 [i], pointB1 [i],clr, thickness);
					}
				}
			}
			for (int x=0; x<AvailablePath.GetLength(0); x++)
			{
				GUI.DrawTexture (rect11[x], point1_blue);
			}
		}
		// While a hint step is pending, the rest of the GUI is skipped. Once kill passes the last
		// index, hintvalue is cleared and normal drawing resumes.
		if (waitline)
			return;
		hintvalue = false;
		
	
		GUI.skin = custom1;
		// Base edge layer drawn from lineColor; the trace loops further down draw fully traced
		// edges over it in color.
		for (int i = 0; i < pointA1.Length; i++) {
			if (lineColor[i] == 2) {
				h1.DrawLine (pointA1 [i], pointB1 [i], Color.blue, thickness);
			} else if (lineColor[i] == 1) {
				h1.DrawLine (pointA1 [i], pointB1 [i],clr, thickness);
			} else {
				h1.DrawLine (pointA1 [i], pointB1 [i], grey_point, texturethickness);
			}
		}
		// changeindex picks the texture, while the size comes from timer_bg[0].
		GUI.DrawTexture (new Rect (Screen.width * 0.51f, Screen.height * 0.038f, Screen.width * timer_bg[0].width / 480f, Screen.height * timer_bg[0].height / 800f), timer_bg[changeindex]);
		
		if(changetimer)
		{
			// Toggles the stopped clock and is ignored until play has begun. Whenever changeindex
			// flips, the method returns at once, so no later control in this pass handles the same
			// click.
			if (GUI.Button (new Rect (Screen.width*0.51f, Screen.height*0.038f, Screen.width*timer_bg[0].width/480f, Screen.height*timer_bg[0].height/800f), string.Empty) && isButton)
			{
				// No uses left: toggling works only if this level's flag is set.
				if(PIDtimer==0)
				{
					if(dontusetimeragain1[MainScene.level6-1]==1)
					{
						if(changeindex==1)
						{
							timebool2=false;
							changeindex=2;
							return;
						}
						else if(changeindex==2)
						{
							timebool2=true;
							changeindex=1;
							return;
						}
						
					}
				}
				else if(PIDtimer>0 && PIDtimer<1000)
				{
					if(dontusetimeragain1[MainScene.level6-1]==0)
					{
						PIDtimer=PIDtimer-1;
						dontusetimeragain1[MainScene.level6-1]=dontusetimeragain1[MainScene.level6-1]+1;
						PlayerPrefsX.SetIntArray("dontusetimeragain3",dontusetimeragain1);
						PlayerPrefs.SetInt("counttimer",PIDtimer);
						savestate(PIDtimer.ToString(),(int)FileType.ID11);
					}
					
					if(changeindex==1)
					{
						timebool2=false;
						changeindex=2;
						return;
					}
					else if(changeindex==2)
					{
						timebool2=true;
						changeindex=1;
						return;
					}
				}
				else if(PIDtimer==1000)
				{
					if(changeindex==1)
					{
						timebool2=false;
						changeindex=2;
						return;
					}
					else if(changeindex==2)
					{
						timebool2=true;
						changeindex=1;
						return;
					}
				}
			}
		}
		else if(!changetimer)
		{
			timebool2=false;
			changeindex=0;
		}
		// No trace yet, so touching any vertex starts one there. The hit box is larger than the
		// vertex: x runs from rx - w/2 to rx + 1.5w and y from ry - 1.5h to ry + 1.5h. Example:
		// with w = h = 30 and a vertex at (100, 200), x from 85 to 145 and y from 155 to 245 are
		// accepted.
		if (!isEndPoint) {
			for (int x=0; x<AvailablePath.GetLength(0); x++) {
				if (tx >= rect11[x].x - (vertexWidth / 2) && tx <= rect11[x].x + vertexWidth + (vertexWidth / 2) &&
				    ty >= rect11[x].y - vertexHeight - (vertexHeight / 2) && ty <= rect11[x].y + vertexHeight + (vertexHeight / 2)) {
					audio.PlayOneShot (click);
					tempVertex = x;
					vertex_bool [x] = true;
					isEndPoint = true;
					isReplay=true;
					// start and temp sit at the vertex rect corner plus res's offsets. The exact
					// equality tests against the edge endpoints below only match when the
					// endpoints use the same convention.
					start.x = rect11 [x].x + res.vertexWidth;
					start.y = rect11 [x].y + res.vertexHeight;
					temp.x = rect11 [x].x + res.vertexWidth;
					temp.y = rect11 [x].y + res.vertexHeight;
					
				}
			}
		} else {
			// Trace in progress. Over a vertex, the edge from tempVertex is taken if it still
			// needs passes; off every vertex, a rubber-band line is drawn from temp to the
			// pointer.
			for (int x=0; x<AvailablePath.GetLength(0); x++) {
				if (tx >= rect11[x].x - (vertexWidth / 2) && tx <= rect11[x].x + vertexWidth + (vertexWidth / 2) &&
				    ty >= rect11[x].y - vertexHeight - (vertexHeight / 2) && ty <= rect11[x].y + vertexHeight + (vertexHeight / 2)) {
					// Two passes needed: one is used, both directions of the pair are updated, and
					// the trace moves to vertex x.
					if (AvailablePath [tempVertex, x] == 2) {
						AvailablePath [tempVertex, x] = 1;
						AvailablePath [x, tempVertex] = 1;
						audio.PlayOneShot (click);
						vertex_bool [x] = true;
						isReplay=true;
						temp.x = end.x = rect11 [x].x + res.vertexWidth;
						temp.y = end.y = rect11 [x].y + res.vertexHeight;
						start.x = rect11 [tempVertex].x + res.vertexWidth;
						start.y = rect11 [tempVertex].y + res.vertexHeight;
						tempVertex = x;
						
						// Finds the edge whose endpoints equal start and end in either order, then
						// zeroes end so later frames do not match it again. A matched 2 edge
						// becomes 1 without being marked traced; a matched 1 edge becomes 0 and is
						// marked traced.
						for (int i = 0; i < pointA1.Length; i++) {
							if ((start.x == pointA1 [i].x && start.y == pointA1 [i].y && end.x == pointB1 [i].x && end.y == pointB1 [i].y) || 
							    (start.x == pointB1 [i].x && start.y == pointB1 [i].y && end.x == pointA1 [i].x && end.y == pointA1 [i].y)) {
								line_bool [i] = true;
								end.x = 0;
								end.y = 0;
								if (lineColor [i] == 1) {
									lineColor [i] = 0;
								}
							}
							if (line_bool [i] && lineColor [i] == 0) {
								h1.DrawLine (pointA1 [i], pointB1 [i],color, thickness);
							} else if (line_bool [i] && lineColor [i] == 2) {
								lineColor [i] = 1;
								line_bool [i] = false;
							}
						}
					} else if (AvailablePath [tempVertex, x] == 1) {
						AvailablePath [tempVertex, x] = 0;
						AvailablePath [x, tempVertex] = 0;
						audio.PlayOneShot (click);
						vertex_bool [x] = true;
						temp.x = end.x = rect11 [x].x + res.vertexWidth;
						temp.y = end.y = rect11 [x].y + res.vertexHeight;
						start.x = rect11 [tempVertex].x + res.vertexWidth;
						start.y = rect11 [tempVertex].y + res.vertexHeight;
						tempVertex = x;
						if (levelCompleted ()) {
							// Below level 100 the three-button win dialog follows (isButton3
							// false); level 100 gets the two-button dialog.
							if (MainScene.level6 < 100) {
								GameComplete = true;
								isButton3 = false;
								isReplay=false;
								
								// In prompt mode the banner is moved off-screen with zero size;
								// otherwise it sits inside the dialog. On a 480 by 800 screen that
								// is x 21, y 800 - 420 = 380, width 440 and height 80.
								if (JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType=="1" || JalvonixEngineData.showPrompts == 2
								    || JalvonixEngineData.showPrompts == 3) {
									
									if(GameComplete)
									{
										ServerAds.HeaderAdsDisplay(-100, -100, 0, 0, true);
									}
									
								}
								else
								{
									
									JalvonixEngineData.addx = 0f;
									JalvonixEngineData.addwidth = Screen.width;
									JalvonixEngineData.addy = Screen.height - Screen.height * 420f / 800f;
									ServerAds.HeaderAdsDisplay (Convert.ToInt32(Screen.width*21f/480f), Convert.ToInt32(JalvonixEngineData.addy), 
									                            Convert.ToInt32(Screen.width*440f/480f), Convert.ToInt32(Screen.height*80f/800f), true);
							
								}
			
							} else {
								GameComplete = true;
								isButton3 = true;
								LevelCom = true;
							}
							// These counters run once per win: after a win every pair is 0, so
							// neither pass branch can be entered again.
							mig.Full_LevelSuccessCounter ();
							mig.Rect_LevelSuccessCounter ();
						}
						for (int i = 0; i < pointA1.Length; i++) {
							if ((start.x == pointA1 [i].x && start.y == pointA1 [i].y && end.x == pointB1 [i].x && end.y == pointB1 [i].y) ||
							    (start.x == pointB1 [i].x && start.y == pointB1 [i].y && end.x == pointA1 [i].x && end.y == pointA1 [i].y)) {
								line_bool [i] = true;
								end.x = 0;
								end.y = 0;
								if (lineColor [i] == 1) {
									lineColor [i] = 0;
								}
							}
							if (line_bool [i] && lineColor [i] == 0) {
								h1.DrawLine (pointA1 [i], pointB1 [i], color, thickness);
							} else if (line_bool [i] && lineColor [i] == 2) {
								lineColor [i] = 1;
								line_bool [i] = false;
							}
							
						}
					}
				} else {
					// Off all vertices, move follows the pointer and the rubber-band line is drawn
					// until the level is won. The loop also redraws the traced edges on every
					// frame.
					move.x = tx;
					move.y = ty;
					if(!GameComplete)
					{
					h1.DrawLine (temp,move, color, thickness);
					}
					for (int i = 0; i < pointA1.Length; i++) {
						if ((start.x == pointA1 [i].x && start.y == pointA1 [i].y && end.x == pointB1 [i].x && end.y == pointB1 [i].y) || 
						    (start.x == pointB1 [i].x && start.y == pointB1 [i].y && end.x == pointA1 [i].x && end.y == pointA1 [i].y)) {
							line_bool [i] = true;
							end.x = 0;
							end.y = 0;
							if (lineColor [i] == 1) {
								lineColor [i] = 0;
							}
						}
						if (line_bool [i] && lineColor [i] == 0) {
							h1.DrawLine (pointA1 [i], pointB1 [i], color, thickness);
						} else if (line_bool [i] && lineColor [i] == 2) {
							lineColor [i] = 1;
							line_bool [i] = false;
						}
						
					}
				}
			}
		}
		// Vertices are drawn after the edges so they sit on top.
		for (int x=0; x<AvailablePath.GetLength(0); x++) {
			if (!vertex_bool [x]) {
				GUI.DrawTexture (rect11[x], point1);
			} else {
				GUI.DrawTexture (rect11[x], point1_blue);
			}
		}
		// custom3 draws the level label. Language value 15 draws the prepared local.lhindi image
		// next to the number, and other languages prefix local.l to the number.
		GUI.skin = null;
		GUI.skin = custom3;
		custom3.label.font = myfont2;
		
		GUI.DrawTexture (new Rect (Screen.width * 0.188f, Screen.height * 0.04f, Screen.width * level_bg.width / 480f, Screen.height * level_bg.height / 800f), level_bg);
		
		
		if (PlayerPrefs.GetInt ("localisationvalue") == 15) {
			
				if (MainScene.level6 < 100) {
					GUI.DrawTexture (new Rect (Screen.width * 0.26f, Screen.height * 0.06f, Screen.width * local.lhindi.width / 480f, Screen.height * local.lhindi.height / 800f), local.lhindi);
					GUI.Label (new Rect (Screen.width * 0.186f, Screen.height * 0.045f, Screen.width * 150f / 480f, Screen.height * 75f / 800f), "" + MainScene.level6.ToString ());
				} else if (MainScene.level6 == 100) {
					GUI.DrawTexture (new Rect (Screen.width * 0.26f, Screen.height * 0.06f, Screen.width * local.lhindi.width / 480f, Screen.height * local.lhindi.height / 800f), local.lhindi);
					custom3.label.font = myfont3;
					GUI.Label (new Rect (Screen.width * 0.186f, Screen.height * 0.045f, Screen.width * 150f / 480f, Screen.height * 75f / 800f), "" + MainScene.level6.ToString ());
				}
			
		} else {
				if (MainScene.level6 < 100) {
					GUI.Label (new Rect (Screen.width * 0.195f, Screen.height * 0.045f, Screen.width * 150f / 480f, Screen.height * 75f / 800f), local.l + MainScene.level6.ToString ());
				}
				
				if (MainScene.level6 == 100) {
					GUI.Label (new Rect (Screen.width * 0.186f, Screen.height * 0.045f, Screen.width * 150f / 480f, Screen.height * 75f / 800f), local.l + MainScene.level6.ToString ());
				}
			
		}
	
		GUI.skin=null;
		GUI.skin=custom1;
		// Hint button. With no hints left it toggles the info panel, unless this level's flag
		// shows a hint was already paid for, in which case the hint replays. With 1 to 999 hints,
		// every press spends one. The first press on a level also sets the flag and saves to the
		// savestate files; later presses update PlayerPrefs only, and reaching 0 clears the flag
		// in memory. A count of 1000 plays without spending.
		if (GUI.Button (new Rect (Screen.width * 0.022f, Screen.height * 0.83f, Screen.width * hint.width / 480f, Screen.width * hint.width / 480f), string.Empty, custom1.customStyles [32])) {
			
			audio.PlayOneShot (click);
			if (savehint == 0) {
				if (dontusehintagain1 [MainScene.level6 - 1] == 0) {
					if (!ishint) {
						ishint = true;
						isinfo = true;
						return;
					} else if (ishint) {
						ishint = false;
						isinfo = false;
						return;
					}
				} else if (dontusehintagain1 [MainScene.level6 - 1] == 1) {
					ishint = false;
						
					// Usehint restarts playback, and setting hintvalue makes the next OnGUI pass
					// draw it.
					Usehint ();
					hintvalue = true;
				}
			} else if (savehint > 0 && savehint < 1000) {
				ishint = false;
				Usehint ();
				hintvalue = true;
				if (dontusehintagain1 [MainScene.level6 - 1] == 0) {
					savehint = savehint - 1;
					dontusehintagain1 [MainScene.level6 - 1] = dontusehintagain1 [MainScene.level6 - 1] + 1;
					PlayerPrefsX.SetIntArray ("dontusehintagain6", dontusehintagain1);
					PlayerPrefs.SetInt ("counthint", savehint);
					savestate (savehint.ToString (), (int)FileType.ID10);
				} else {
					savehint = savehint - 1;
					PlayerPrefs.SetInt ("counthint", savehint);
					if (savehint == 0) {
						dontusehintagain1 [MainScene.level6 - 1] = 0;
					}
				}
			} else if (savehint == 1000) {
				ishint = false;
				Usehint ();
				hintvalue = true;
			}
		}
		// The info button toggles the panel; returning ends this pass, and the panel appears on
		// the next pass.
		if (GUI.Button (new Rect (Screen.width * 0.85f, Screen.height * 0.83f, Screen.width * info.width / 480f, Screen.width * info.width / 480f), string.Empty, custom1.customStyles [31])) {
			audio.PlayOneShot (click);
			if(!isinfo)
			{
				isinfo=true;
				ishint=true;
				return;
			}
			else if(isinfo)
			{
				isinfo=false;
				ishint=false;
				return;
			}
		}
		// Before play begins a tap-to-play button covers the board; a press counts only when no
		// panel is open.
		if (!isButton) {
			if (GUI.Button (new Rect (Screen.width * 0.16f, Screen.height * 0.44f, Screen.width * tap [0].width / 480f, Screen.height * tap [0].height * 1.5f / 800f), string.Empty,custom1.customStyles[3]) && !ishint && !isinfo) {
				isButton = true;
			}
			if (PlayerPrefs.GetInt ("localisationvalue") == 15) {
				GUI.DrawTexture (new Rect (Screen.width * 0.35f, Screen.height * 0.49f, Screen.width * local.taptoplayhindi.width / 480f, Screen.height * local.taptoplayhindi.height / 800f), local.taptoplayhindi);
			} else {
				if (PlayerPrefs.GetInt ("localisationvalue") == 2 || PlayerPrefs.GetInt ("localisationvalue") == 9) {
					custom1.customStyles[18].font = myfont10;
				} else {
					custom1.customStyles[18].font = myfont10;
				}
				GUI.Label (new Rect (Screen.width * 0.17f, Screen.height * 0.44f, Screen.width * tap [0].width / 480f, Screen.height * tap [0].height * 1.5f / 800f), local.taptoplay, custom1.customStyles [18]);
			}
		}
		
		
		// Level-100 win dialog, with replay and main-menu buttons.
		if(GameComplete && isButton3)
		{
			if(GameComplete || isButton2 || !isButton3)
				GUI.enabled=false;
			
			// Its buttons respond unless prompt mode is active.
			if (JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType=="1" || JalvonixEngineData.showPrompts == 2
			    || JalvonixEngineData.showPrompts == 3) {
				GUI.enabled=false;
			}
			else
			{
				GUI.enabled=true;
			}
			
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), trans_bg);
			GUI.DrawTexture(new Rect(Screen.width*0f,Screen.height*0.12f,Screen.width*prompt.width/480f,Screen.height*levelfailbg.height/800f),levelfailbg);
			if (PlayerPrefs.GetInt ("localisationvalue") == 15) {
				GUI.DrawTexture (new Rect (Screen.width*0.24f, Screen.height*0.26f, Screen.width * local.welldonehindi.width/480f, Screen.height * local.welldonehindi.height/800f), local.welldonehindi);
			}
			else
			{
				custom1.customStyles[18].font = myfont2;
				custom1.customStyles[45].font = myfont2;
				GUI.Label (new Rect (Screen.width*0.01f, Screen.height*0.21f, Screen.width * prompt.width/480f, Screen.height * prompt.height*0.3f/800f), local.welldone, custom1.customStyles[45]);
			
			}
			// Replay reports the win with the current clock value and restores the bottom banner.
			// It then starts mig's wait timer, resets state and sets fulladslevel so Update
			// reloads the scene.
			if (GUI.Button (new Rect (Screen.width * 0.6f, Screen.height * 0.595f, Screen.width * replay.width/480f, Screen.width*replay.width/480f), string.Empty, custom1.customStyles [4])) {
				audio.Stop ();
				winlose = "Level Complete";
				timetaken = "" + timer;
				Flurrywork.FlurryLevelWin (winlose, MainScene.modename + MainScene.submode, MainScene.level6,hintcount,timetaken);
				audio.PlayOneShot (click);
				
				JalvonixEngineData.addx = 0f;
				JalvonixEngineData.addwidth = Screen.width;
				JalvonixEngineData.addy = Screen.height - Screen.height * 72f / 800f;
				ServerAds.HeaderAdsDisplay (Convert.ToInt32 (JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);
				
				mig.wait_timer_counter ();
				fulladslevel=true;
				
				Reset ();
				Levelcompl ();
				fetchLevelData ();
				
			}
			
			// Returns to MainScene with modeselection -1 and reports Level Complete as the exit
			// reason.
			if (GUI.Button (main_menurect1, string.Empty, custom1.customStyles [28])) {
				
				JalvonixEngineData.addx = 0f;
				JalvonixEngineData.addwidth = Screen.width;
				JalvonixEngineData.addy = Screen.height - Screen.height * 72f / 800f;
				ServerAds.HeaderAdsDisplay (Convert.ToInt32 (JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);
				audio.PlayOneShot (click);
				PlayerPrefs.SetInt("SubModeIndex",6);
				MainScene.modeselection=-1;
				levelstatus="Level Complete";
				Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level6);
				Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level6);
				Application.LoadLevel ("MainScene");
			}
			
		}
		
		// Win dialog for levels below 100, with main-menu, replay and next buttons.
		if (GameComplete && !isButton3) {
			if (GameComplete || isButton2 || isButton3)
				GUI.enabled = false;
			if (JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType=="1" || JalvonixEngineData.showPrompts == 2
			    || JalvonixEngineData.showPrompts == 3) {
				GUI.enabled=false;
			}
			else
			{
				GUI.enabled=true;
			}
			
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), trans_bg);
			GUI.DrawTexture(new Rect(Screen.width*0f,Screen.height*0.12f,Screen.width*prompt.width/480f,Screen.height*levelfailbg.height/800f),levelfailbg);
			if (PlayerPrefs.GetInt ("localisationvalue") == 15) {
				GUI.DrawTexture (new Rect (Screen.width*0.24f, Screen.height*0.26f, Screen.width * local.welldonehindi.width/480f, Screen.height * local.welldonehindi.height/800f), local.welldonehindi);
			}
			else
			{
				custom1.customStyles[18].font = myfont2;
				custom1.customStyles[45].font = myfont2;
				GUI.Label (new Rect (Screen.width*0.01f, Screen.height*0.21f, Screen.width * prompt.width/480f, Screen.height * prompt.height*0.3f/800f), local.welldone, custom1.customStyles[45]);
			
			}
			
			if (GUI.Button (main_menurect, string.Empty, custom1.customStyles [28])) {
				
				JalvonixEngineData.addx = 0f;
				JalvonixEngineData.addwidth = Screen.width;
				JalvonixEngineData.addy = Screen.height - Screen.height * 72f / 800f;
				ServerAds.HeaderAdsDisplay (Convert.ToInt32 (JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);
				audio.PlayOneShot (click);
				PlayerPrefs.SetInt("SubModeIndex",6);
				MainScene.modeselection=-1;
				levelstatus="Level Fail";
				Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level6);
				Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level6);
				Application.LoadLevel ("MainScene");
			}
			if (GUI.Button (new Rect (Screen.width * 0.42f, Screen.height * 0.595f, Screen.width * replay.width/480f, Screen.width*replay.width/480f), string.Empty, custom1.customStyles [4])) {
				
				audio.Stop ();
				audio.Stop ();
				
				JalvonixEngineData.addx = 0f;
				JalvonixEngineData.addwidth = Screen.width;
				JalvonixEngineData.addy = Screen.height - Screen.height * 72f / 800f;
				ServerAds.HeaderAdsDisplay (Convert.ToInt32 (JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);
				
				winlose = "Level Complete";
				timetaken = "" + timer;
				Flurrywork.FlurryLevelWin (winlose, MainScene.modename + MainScene.submode, MainScene.level6,hintcount,timetaken);
				audio.PlayOneShot (click);
				
				mig.wait_timer_counter ();
				
				// Replay from this dialog also sets the engine-data isSkip flag, which the
				// level-100 replay leaves alone.
				JalvonixEngineData.isSkip=1;
				
				fulladslevel=true;
				
				Reset ();
				Levelcompl ();
				fetchLevelData ();
				
			}
			// Next raises the static MainScene.level6 before calling fetchLevelData, so the new
			// level's data loads now and again in Start after the reload. Example: winning level 7
			// and pressing next loads level 8.
			if (GUI.Button (new Rect (Screen.width * 0.68f, Screen.height * 0.595f, Screen.width * go_for_next.width/480f, Screen.width*go_for_next.width/480f), string.Empty, custom1.customStyles [5])) {
				audio.Stop ();
				
				winlose = "Level Complete";
				timetaken = "" + timer;
				Flurrywork.FlurryLevelWin (winlose, MainScene.modename + MainScene.submode, MainScene.level6,hintcount,timetaken);
				audio.PlayOneShot (click);
				
				JalvonixEngineData.addx = 0f;
				JalvonixEngineData.addwidth = Screen.width;
				JalvonixEngineData.addy = Screen.height - Screen.height * 72f / 800f;
				ServerAds.HeaderAdsDisplay (Convert.ToInt32 (JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);
				ishint = false;
				isinfo = false;
				isreplaydialogcalled = false;
				MainScene.level6++;
				fetchLevelData ();
				Levelcompl ();
				fulladslevel=true;
				
			}
		}
		
		
		// A clock that reached zero without a win marks the attempt as ready to judge, so the
		// check below fails the level even if no vertex was touched.
		if (timer == 0 && !LevelCom)
		{
			LevelCom = false;
			isReplay = true;
		}
		// Releasing the pointer after any vertex touch without a win, or the clock reaching zero,
		// fails the attempt. Example: touch a vertex, cross one edge and lift the finger; isReplay
		// is set and LevelCom is false, so the fail dialog opens.
		if (Input.GetMouseButtonUp (0) || timer==0) { 
			if (!LevelCom && isReplay) {	
				
				if(!isreplaydialogcalled)
				{
					getReplayDialog();
					
					mig.Full_LevelFailedCounter ();
					mig.Rect_LevelFailedCounter ();
					isreplaydialogcalled=true;
				}
				
				
				// Counts one attempt for a level not yet completed, at most once per scene load.
				if (!stopattemptcounter && attempt [MainScene.level6 - 1] == 0) {
					unlockarray2 [MainScene.level6 - 1] = unlockarray2 [MainScene.level6 - 1] + 1;
					PlayerPrefsX.SetIntArray ("LEVEL5ATMPT", unlockarray2);
					
					stopattemptcounter = true;
				}
			}
			if (LevelCom && isButton3) {
				getWellDoneReplay();
			}
		}
		
		// Level-failed dialog with replay and main-menu buttons, plus three tile ads; GUI.enabled
		// ends up true, so its buttons respond.
		if (isButton2) {
			if (GameComplete || isButton2 || isButton3)
				GUI.enabled = false;
			GUI.enabled = true;
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), trans_bg);
			GUI.DrawTexture(new Rect(Screen.width*0f,Screen.height*0.12f,Screen.width*prompt.width/480f,Screen.height*levelfailbg.height/800f),levelfailbg);
			tilead.ShowTileAdsOnGUI (Convert.ToInt32(Screen.width*0.18f), Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
			tilead.ShowTileAdsOnGUI_1 (Convert.ToInt32(Screen.width*0.42f), Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
			tilead.ShowTileAdsOnGUI_2 (Convert.ToInt32(Screen.width*0.68f), Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
			if (PlayerPrefs.GetInt ("localisationvalue") == 15) {
				
					GUI.DrawTexture (new Rect (Screen.width * 0.26f, Screen.height * 0.26f, Screen.width * local.levefailhindi.width / 480f, Screen.height * local.levefailhindi.height / 800f), local.levefailhindi);
				
			} else {
				custom1.customStyles[18].font = myfont2;
				custom1.customStyles[45].font = myfont2;
				GUI.Label (new Rect (Screen.width * 0.01f, Screen.height * 0.21f, Screen.width * prompt.width / 480f, Screen.height * prompt.height * 0.3f / 800f), local.levelfaied, custom1.customStyles [45]);
				
			}
			
			// Replay after a failure reports Level Fail with the clock value, then takes the same
			// reset and reload path as the win replays.
			if (GUI.Button (new Rect (Screen.width * 0.6f, Screen.height * 0.595f, Screen.width * replay.width/480f, Screen.width*replay.width/480f), string.Empty, custom1.customStyles [4])) {

				winlose = "Level Fail";
				timetaken = "" + timer;
				Flurrywork.FlurryLevelWin (winlose, MainScene.modename + MainScene.submode, MainScene.level6,hintcount,timetaken);
				audio.PlayOneShot (click);
				
				JalvonixEngineData.addx = 0f;
				JalvonixEngineData.addwidth = Screen.width;
				JalvonixEngineData.addy = Screen.height - Screen.height * 72f / 800f;
				ServerAds.HeaderAdsDisplay (Convert.ToInt32 (JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);
				mig.wait_timer_counter();
				
				Reset ();
				Levelcompl ();
				fetchLevelData ();
				isButton2 = false;
				fulladslevel=true;
				
			}
			
			
			// Reports Level Fail as the exit reason and returns to MainScene.
			if (GUI.Button (main_menurect1, string.Empty, custom1.customStyles [28])) {
				
				JalvonixEngineData.addx = 0f;
				JalvonixEngineData.addwidth = Screen.width;
				JalvonixEngineData.addy = Screen.height - Screen.height * 72f / 800f;
				ServerAds.HeaderAdsDisplay (Convert.ToInt32 (JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height*80f/800f), true);
				audio.PlayOneShot (click);
				PlayerPrefs.SetInt("SubModeIndex",6);
				MainScene.modeselection=-1;
				levelstatus="Level Fail";
				Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level6);
				Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level6);
				Application.LoadLevel ("MainScene");
			}
		}
		
		// Clock label, drawn over the timer texture.
		GUI.skin = custom1;
		custom1.label.font = myfont;
		GUI.Label (new Rect (Screen.width * 0.52f, Screen.height * 0.049f, Screen.width * 100 / 480f, Screen.height * 50 / 800f), timer.ToString ());
		
		// Info panel showing the hints and stop-timer uses left, with an unlock button that loads
		// the InApp scene. The branches cover both counts at 1000, one of them at 1000, and the
		// rest. The last condition holds for any values, so it takes every remaining case.
		if (ishint ||isinfo) {
			if(PlayerPrefs.GetInt("localisationvalue")==15)
			{
				custom1.customStyles[18].font=myfont11;
				hintct++;
				hintcount=""+hintct;
				// The panel's own button stays usable while the board is greyed.
				GUI.enabled=true;
				
				GUI.DrawTexture (new Rect (0, 0, Screen.width*trans_bg.width/480f, Screen.height*trans_bg.height/800f), trans_bg);
				GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height * 0.25f, Screen.width * prompt.width / 480f, Screen.height * prompt.height / 800f), prompt);
				
				GUI.DrawTexture(new Rect(Screen.width*0.35f,Screen.height*0.35f,Screen.width*local.summaryhindi.width/480f,Screen.height*local.summaryhindi.height/800f),local.summaryhindi);
				
				if(GUI.Button(new Rect(Screen.width*0.33f,Screen.height*0.56f,Screen.width*unlock.width/480f,Screen.height*unlock.height/800f),string.Empty,custom1.customStyles[33])){
					audio.PlayOneShot(click);
					Application.LoadLevel("InApp");
				}
				
				GUI.DrawTexture(new Rect(Screen.width*0.422f,Screen.height*0.582f,Screen.width*local.unlockhindi.width/480f,Screen.height*local.unlockhindi.height/800f),local.unlockhindi);
				
				if(PIDtimer==1000 && savehint!=1000){
					GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.42f, Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),stop_timer_ul[0]);
					GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.5f , Screen.width*hints_left_ul[0].width/480f , Screen.height*hints_left_ul[0].height/800f) , hints_left_ul[1]);
					GUI.Label(new Rect(hintx,hinty,150,100),savehint.ToString());
				}
				else if(PIDtimer!=1000 && savehint==1000)
				{
					GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.42f, Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),stop_timer_ul[1]);
					GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.5f , Screen.width*hints_left_ul[0].width/480f , Screen.height*hints_left_ul[0].height/800f) , hints_left_ul[0]);
					GUI.Label(new Rect(hintx,timey,150,100),PIDtimer.ToString());
				}
				else if(PIDtimer==1000 && savehint==1000)
				{
					GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.42f, Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),stop_timer_ul[0]);
					GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.5f , Screen.width*hints_left_ul[0].width/480f , Screen.height*hints_left_ul[0].height/800f) , hints_left_ul[0]);
				}
				else if(PIDtimer!=0 || PIDtimer==0 || savehint!=0 || savehint==0)
				{
					GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.42f, Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),local.stoptimerlefthindi);
					GUI.Label(new Rect(hintx,timey,150,100),PIDtimer.ToString());
					GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.5f , Screen.width*hints_left_ul[0].width/480f , Screen.height*hints_left_ul[0].height/800f) , local.hintslefthindi);
					GUI.Label(new Rect(hintx,hinty,150,100),savehint.ToString());
				}
			}
			else
			{
				custom1.customStyles[18].font=myfont11;
				custom1.customStyles[8].font=myfont2;
				hintct++;
					hintcount=""+hintct;
				GUI.enabled=true;
				
				GUI.DrawTexture (new Rect (0, 0, Screen.width*trans_bg.width/480f, Screen.height*trans_bg.height/800f), trans_bg);
				GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height * 0.25f, Screen.width * prompt.width / 480f, Screen.height * prompt.height / 800f), prompt);
				
				GUI.Label(new Rect(Screen.width*0.01f,Screen.height*0.28f,Screen.width*prompt.width/480f,Screen.height*prompt.height*0.30f/800f),local.summarry,custom1.customStyles[8]);
				
				if (GUI.Button (new Rect (Screen.width * 0.33f, Screen.height * 0.59f, Screen.width * unlock.width / 480f, Screen.height * unlock.height / 800f), string.Empty, custom1.customStyles [33])) {
					
					audio.PlayOneShot (click);
					Application.LoadLevel ("InApp");
				}
				// Languages 11 and 7 switch style 18 to myfont10 for the unlock text.
				if(PlayerPrefs.GetInt("localisationvalue")==11 || PlayerPrefs.GetInt("localisationvalue")==7)
						{
							custom1.customStyles[18].font=myfont10;
						}
				GUI.Label(new Rect (Screen.width * 0.33f, Screen.height * 0.59f, Screen.width * unlock.width / 480f, Screen.height * unlock.height / 800f), local.unlockbutton, custom1.customStyles [18]);
				if(PIDtimer==1000 && savehint!=1000){
					GUI.Label (new Rect (Screen.width * 0.22f, timey, 410, 100), local.unlimitedstoptimerleft, custom1.customStyles [18]);
					GUI.Label (new Rect (Screen.width * 0.22f, hinty, 255, 100), local.hintsleft, custom1.customStyles [18]);
					GUI.Label(new Rect(hintx,hinty,150,100),savehint.ToString());
				}
				else if(PIDtimer!=1000 && savehint==1000)
				{
					GUI.Label (new Rect (Screen.width * 0.22f, timey, 255, 100), local.stoptimerleft, custom1.customStyles [18]);
					GUI.Label (new Rect (Screen.width * 0.22f, hinty, 410, 100), local.unlimitedhintsleft, custom1.customStyles [18]);
					GUI.Label(new Rect(hintx,timey,150,100),PIDtimer.ToString());
				}
				else if(PIDtimer==1000 && savehint==1000)
				{
					GUI.Label (new Rect (Screen.width * 0.22f, timey, 410, 100), local.unlimitedstoptimerleft, custom1.customStyles [18]);
					GUI.Label (new Rect (Screen.width * 0.22f, hinty, 410, 100), local.unlimitedhintsleft, custom1.customStyles [18]);
				}
				else if(PIDtimer!=0 || PIDtimer==0 || savehint!=0 || savehint==0)
				{
					GUI.Label (new Rect (Screen.width * 0.22f, timey, 255, 100), local.stoptimerleft, custom1.customStyles [18]);
					GUI.Label(new Rect(hintx,timey,150,100),PIDtimer.ToString());
					GUI.Label (new Rect (Screen.width * 0.22f, hinty, 255, 100), local.hintsleft, custom1.customStyles [18]);
					GUI.Label(new Rect(hintx,hinty,150,100),savehint.ToString());
				}
			}
			
		}
		
		// A second info button is drawn after the panel with GUI.enabled on, so the panel can be
		// closed while the board controls are greyed. It is skipped when a result dialog is up.
		if (ishint || isinfo) {
			if (!GameComplete && !isButton2) {
				GUI.enabled = true;
				if (GUI.Button (new Rect (Screen.width * 0.85f, Screen.height * 0.83f, Screen.width * info.width / 480f, Screen.width * info.width / 480f), string.Empty, custom1.customStyles [31])) {
					audio.PlayOneShot (click);
					if(!isinfo)
					{
						isinfo=true;
						ishint=true;
						return;
					}
					else if(isinfo)
					{
						isinfo=false;
						ishint=false;
						return;
					}
				}
			}
		}
		
		GUI.skin=null;
		
		ServerAds.labelGUI ();
		
		// After a win the three dialog tile ads are drawn and mig's prompt GUI runs over them.
		if (GameComplete)
		{
			tilead.ShowTileAdsOnGUI (Convert.ToInt32(Screen.width*0.18f), Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
			tilead.ShowTileAdsOnGUI_1 (Convert.ToInt32(Screen.width*0.42f), Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
			tilead.ShowTileAdsOnGUI_2 (Convert.ToInt32(Screen.width*0.68f), Convert.ToInt32(Screen.height*0.35f), Convert.ToInt32(Screen.width*70f/480f), Convert.ToInt32(Screen.width*70f/480f));
			mig.promptgui ();
			
		}
		
		mig.show_wait_timer_gui();
		
	}
	
	/// <summary>
	/// Restores the level to its loaded start: the clock, flags, trace points (-100 places them
	/// off-screen) and fresh copies of lineColor and AvailablePath from res. It reuses the existing
	/// AvailablePath and flag arrays, so fetchLevelData must already have run for the same level.
	/// Hint state and lineColor2 are left to Usehint.
	/// </summary>
	public void Reset() {
			
		timer=res.timer;
		GameComplete=false;
		LevelCom = false;
		
		for (int i = 0; i < vertex_bool.Length; i++) {
			vertex_bool [i] = false;
		}
		for (int i = 0; i < line_bool.Length; i++) {
			line_bool [i] = false;
		}
		isEndPoint = false;
		ishint = false;
		isinfo = false;
		
		tempVertex = 0;
		tx = -100;
		ty = -100;
		MouseUp = false;
		temp.x = -100;
		temp.y = -100;
		start.x = -100;
		start.y = -100;
		move.x = -100;
		move.y = -100;
		end.x = -100;
		end.y = -100;
		lineColor = new int[res.lineColor.Length];
		for (int i = 0; i < lineColor.Length; i++) {
			lineColor [i] = res.lineColor [i];
		}
		for (int x=0; x<AvailablePath.GetLength(0); x++) {
			for (int y=0; y<AvailablePath.GetLength(1); y++) {
				AvailablePath [x, y] = res.AvailablePath [x, y];	
			}
		}
	}
	
	/// <summary>
	/// Clears dialog, input and hint-playback state, including isButton, so tap-to-play shows
	/// again. Callers pair it with Reset or fetchLevelData to reset the board itself.
	/// </summary>
	public void Levelcompl()
	{
		GameComplete=false;
		LevelCom=false;
		isButton2=false;
		isReplay=false;
		isEndPoint = false;
		tempVertex = 0;
		tx=-100;
		ty=-100;
		MouseUp=false;
		temp.x = -100;
		temp.y = -100;
		start.x = -100;
		start.y = -100;
		move.x = -100;
		move.y = -100;
		end.x = -100;
		end.y = -100;
		isButton = false;
		isButton3 = false;
		kill = 0;
		hintvalue = false;
	}
	
	/// <summary>
	/// Restarts hint playback at the first hint edge, with fresh colours in lineColor2 and no
	/// revealed edges. The loop bound uses lineColor.Length, which matches lineColor2 because both
	/// are sized from res.lineColor.
	/// </summary>
	void Usehint()
	{
		for (int i = 0; i < hint_bool.Length; i++) {
			hint_bool [i]=false;
		}
		for (int i = 0; i < lineColor.Length; i++) {
			lineColor2 [i] = res.lineColor [i];
		}
		kill = 0;
		hintvalue = true;
	}
	/// <summary>
	/// Opens the fail dialog. It plays the lose sound, clears isReplay so the failure is judged
	/// once, and moves the banner into the dialog (y 380 on an 800-pixel-high screen).
	/// </summary>
	void getReplayDialog()
	{
		audio.PlayOneShot (lose);
		isReplay = false;
		isButton2 = true;
		
		JalvonixEngineData.addx = 0f;
		JalvonixEngineData.addwidth = Screen.width;
		JalvonixEngineData.addy = Screen.height - Screen.height * 420f / 800f;
		ServerAds.HeaderAdsDisplay (Convert.ToInt32 (Screen.width*21f/480f), Convert.ToInt32(JalvonixEngineData.addy), 
		                            Convert.ToInt32(Screen.width*440f/480f), Convert.ToInt32(Screen.height*80f/800f), true);
	
	}
	void getWellDoneReplay()
	{
	}
	
	/// <summary>
	/// Asks res for the data of level MainScene.level6. Values outside 1 to 100 load nothing and
	/// leave res as it was. A full garbage collection runs first, before the new level's arrays are
	/// built.
	/// </summary>
	void handleLevelMenu()
	{
		GC.Collect ();
					if (MainScene.level6 == 1) {
						res.getLevelOneData ();
					} else if (MainScene.level6 == 2) {
						res.getLevelTwoData ();
					} else if (MainScene.level6 == 3) {
						res.getLevelThreeData ();
					} else if (MainScene.level6 == 4) {
						res.getLevelFourData ();
					} else if (MainScene.level6 == 5) {
						res.getLevelFiveData ();
					} else if (MainScene.level6 == 6) {
						res.getLevelSixData ();
					} else if (MainScene.level6 == 7) {
						res.getLevelSevenData ();
					} else if (MainScene.level6 == 8) {
						res.getLevelEightData ();
					} else if (MainScene.level6 == 9) {
						res.getLevelNineData ();
					} else if (MainScene.level6 == 10) {
						res.getLevelTenData ();
					} else if (MainScene.level6 == 11) {
						res.getLevelElevenData ();
					} else if (MainScene.level6 == 12) {
						res.getLevelTwelveData ();
					} else if (MainScene.level6 == 13) {
						res.getLevelThirteenData ();
					} else if (MainScene.level6 == 14) {
						res.getLevelFourteenData ();
					} else if (MainScene.level6 == 15) {
						res.getLevelFifteenData ();
					} else if (MainScene.level6 == 16) {
						res.getLevelSixteenData ();
					} else if (MainScene.level6 == 17) {
						res.getLevelSeventeenData ();
					} else if (MainScene.level6 == 18) {
						res.getLevelEighteenData ();
					} else if (MainScene.level6 == 19) {
						res.getLevelNineteenData ();
					} else if (MainScene.level6 == 20) {
						res.getLevelTwentyData ();
					} else if (MainScene.level6 == 21) {
						res.getLevelTwentyOneData ();
					} else if (MainScene.level6 == 22) {
						res.getLevelTwentyTwoData ();
					} else if (MainScene.level6 == 23) {
						res.getLevelTwentyThreeData ();
					} else if (MainScene.level6 == 24) {
						res.getLevelTwentyFourData ();
					} else if (MainScene.level6 == 25) {
						res.getLevelTwentyFiveData ();
					} else if (MainScene.level6 == 26) {
						res.getLevelTwentySixData ();
					} else if (MainScene.level6 == 27) {
						res.getLevelTwentySevenData ();
					} else if (MainScene.level6 == 28) {
						res.getLevelTwentyEightData ();
					} else if (MainScene.level6 == 29) {
						res.getLevelTwentyNineData ();
					} else if (MainScene.level6 == 30) {
						res.getLevelThirtyData ();
					} else if (MainScene.level6 == 31) {
						res.getLevelThirtyOneData ();
					} else if (MainScene.level6 == 32) {
						res.getLevelThirtyTwoData ();
					} else if (MainScene.level6 == 33) {
						res.getLevelThirtyThreeData ();
					} else if (MainScene.level6 == 34) {
						res.getLevelThirtyFourData ();
					} else if (MainScene.level6 == 35) {
						res.getLevelThirtyFiveData ();
					} else if (MainScene.level6 == 36) {
						res.getLevelThirtySixData ();
					} else if (MainScene.level6 == 37) {
						res.getLevelThirtySevenData ();
					} else if (MainScene.level6 == 38) {
						res.getLevelThirtyEightData ();
					} else if (MainScene.level6 == 39) {
						res.getLevelThirtyNineData ();
					} else if (MainScene.level6 == 40) {
						res.getLevelFortyData ();
					} else if (MainScene.level6 == 41) {
						res.getLevelFortyOneData ();
					} else if (MainScene.level6 == 42) {
						res.getLevelFortyTwoData ();
					} else if (MainScene.level6 == 43) {
						res.getLevelFortyThreeData ();
					} else if (MainScene.level6 == 44) {
						res.getLevelFortyFourData ();
					} else if (MainScene.level6 == 45) {
						res.getLevelFortyFiveData ();
					} else if (MainScene.level6 == 46) {
						res.getLevelFortySixData ();
					} else if (MainScene.level6 == 47) {
						res.getLevelFortySevenData ();
					} else if (MainScene.level6 == 48) {
						res.getLevelFortyEightData ();
					} else if (MainScene.level6 == 49) {
						res.getLevelFortyNineData ();
					} else if (MainScene.level6 == 50) {
						res.getLevelFiftyData ();
					} else if (MainScene.level6 == 51) {
						res.getLevelFiftyOneData ();
					} else if (MainScene.level6 == 52) {
						res.getLevelFiftyTwoData ();
					} else if (MainScene.level6 == 53) {
						res.getLevelFiftyThreeData ();
					} else if (MainScene.level6 == 54) {
						res.getLevelFiftyFourData ();
					} else if (MainScene.level6 == 55) {
						res.getLevelFiftyFiveData ();
					} else if (MainScene.level6 == 56) {
						res.getLevelFiftySixData ();
					} else if (MainScene.level6 == 57) {
						res.getLevelFiftySevenData ();
					} else if (MainScene.level6 == 58) {
						res.getLevelFiftyEightData ();
					} else if (MainScene.level6 == 59) {
						res.getLevelFiftyNineData ();
					} else if (MainScene.level6 == 60) {
						res.getLevelSixtyData ();
					} else if (MainScene.level6 == 61) {
						res.getLevelSixtyOneData ();
					} else if (MainScene.level6 == 62) {
						res.getLevelSixtyTwoData ();
					} else if (MainScene.level6 == 63) {
						res.getLevelSixtyThreeData ();
					} else if (MainScene.level6 == 64) {
						res.getLevelSixtyFourData ();
					} else if (MainScene.level6 == 65) {
						res.getLevelSixtyFiveData ();
					} else if (MainScene.level6 == 66) {
						res.getLevelSixtySixData ();
					} else if (MainScene.level6 == 67) {
						res.getLevelSixtySevenData ();
					} else if (MainScene.level6 == 68) {
						res.getLevelSixtyEightData ();
					} else if (MainScene.level6 == 69) {
						res.getLevelSixtyNineData ();
					} else if (MainScene.level6 == 70) {
						res.getLevelSeventyData ();
					} else if (MainScene.level6 == 71) {
						res.getLevelSeventyOneData ();
					} else if (MainScene.level6 == 72) {
						res.getLevelSeventyTwoData ();
					} else if (MainScene.level6 == 73) {
						res.getLevelSeventyThreeData ();
					} else if (MainScene.level6 == 74) {
						res.getLevelSeventyFourData ();
					} else if (MainScene.level6 == 75) {
						res.getLevelSeventyFiveData ();
					} else if (MainScene.level6 == 76) {
						res.getLevelSeventySixData ();
					} else if (MainScene.level6 == 77) {
						res.getLevelSeventySevenData ();
					} else if (MainScene.level6 == 78) {
						res.getLevelSeventyEightData ();
					} else if (MainScene.level6 == 79) {
						res.getLevelSeventyNineData ();
					} else if (MainScene.level6 == 80) {
						res.getLevelEightyData ();
					} else if (MainScene.level6 == 81) {
						res.getLevelEightyOneData ();
					} else if (MainScene.level6 == 82) {
						res.getLevelEightyTwoData ();
					} else if (MainScene.level6 == 83) {
						res.getLevelEightyThreeData ();
					} else if (MainScene.level6 == 84) {
						res.getLevelEightyFourData ();
					} else if (MainScene.level6 == 85) {
						res.getLevelEightyFiveData ();
					} else if (MainScene.level6 == 86) {
						res.getLevelEightySixData ();
					} else if (MainScene.level6 == 87) {
						res.getLevelEightySevenData ();
					} else if (MainScene.level6 == 88) {
						res.getLevelEightyEightData ();
					} else if (MainScene.level6 == 89) {
						res.getLevelEightyNineData ();
					} else if (MainScene.level6 == 90) {
						res.getLevelNintyData ();
					} else if (MainScene.level6 == 91) {
						res.getLevelNintyOneData ();
					} else if (MainScene.level6 == 92) {
						res.getLevelNintyTwoData ();
					} else if (MainScene.level6 == 93) {
						res.getLevelNintyThreeData ();
					} else if (MainScene.level6 == 94) {
						res.getLevelNintyFourData ();
					} else if (MainScene.level6 == 95) {
						res.getLevelNintyFiveData ();
					} else if (MainScene.level6 == 96) {
						res.getLevelNintySixData ();
					} else if (MainScene.level6 == 97) {
						res.getLevelNintySevenData ();
					} else if (MainScene.level6 == 98) {
						res.getLevelNintyEightData ();
					} else if (MainScene.level6 == 99) {
						res.getLevelNintyNineData ();
					} else if (MainScene.level6 == 100) {
						res.getLevelHundredData ();
					}
		
	}
	
	/// <summary>
	/// Clears state when the scene unloads, then releases unreferenced assets and runs a
	/// collection.
	/// </summary>
	void OnDestroy()
	{
		Levelcompl ();
		Reset ();
		Resources.UnloadUnusedAssets ();
		GC.Collect ();
	}
	
	/// <summary>
	/// Writes the same value under the file chosen by sv in two places, the persistent data path
	/// and the temporary cache path. The string writeFile returns is not used.
	/// </summary>
	void savestate(string ID,int sv)
	{
		
		writeFile(Application.persistentDataPath,ID,sv);
		writeFile(Application.temporaryCachePath,ID,sv);
			
	}
	
	/// <summary>
	/// Writes output as one line to dirPath/ID&lt;save&gt;.txt for save values 0 to 11, replacing
	/// any earlier contents. It returns "path empty" for a null or empty directory. Any other save
	/// value writes nothing but still returns "done". Example: save 10 with output "4" leaves
	/// ID10.txt holding 4 followed by a newline.
	/// </summary>
	string writeFile(string dirPath,string output,int save)
	{
		string tmp=string.Empty;
		if (dirPath != null && dirPath.Length > 0)
		{
			if(save==0)
			{
				if(File.Exists(dirPath+"/ID0.txt"))
				{
					File.Delete(dirPath+"/ID0.txt");
				}
				StreamWriter sw= File.CreateText( dirPath+"/ID0.txt");
				sw.WriteLine(output);
				sw.Close();
				
				
			}
			else if(save==1)
			{
				StreamWriter sw= File.CreateText( dirPath+"/ID1.txt");
				sw.WriteLine(output);
				sw.Close();
			}
			else if(save==2)
			{
				StreamWriter sw= File.CreateText( dirPath+"/ID2.txt");
				sw.WriteLine(output);
				sw.Close();
			}
			else if(save==3)
			{
				StreamWriter sw= File.CreateText( dirPath+"/ID3.txt");
				sw.WriteLine(output);
				sw.Close();
			}
			else if(save==4)
			{
				StreamWriter sw= File.CreateText( dirPath+"/ID4.txt");
				sw.WriteLine(output);
				sw.Close();
			}
			else if(save==5)
			{
				StreamWriter sw= File.CreateText( dirPath+"/ID5.txt");
				sw.WriteLine(output);
				sw.Close();
			}
			else if(save==6)
			{
				StreamWriter sw= File.CreateText( dirPath+"/ID6.txt");
				sw.WriteLine(output);
				sw.Close();
			}
			else if(save==7)
			{
				StreamWriter sw= File.CreateText( dirPath+"/ID7.txt");
				sw.WriteLine(output);
				sw.Close();
			}
			else if(save==8)
			{
				StreamWriter sw= File.CreateText( dirPath+"/ID8.txt");
				sw.WriteLine(output);
				sw.Close();
			}
			else if(save==9)
			{
				StreamWriter sw= File.CreateText( dirPath+"/ID9.txt");
				sw.WriteLine(output);
				sw.Close();
			}
			else if(save==10)
			{
				if(File.Exists(dirPath+"/ID10.txt"))
				{
					File.Delete(dirPath+"/ID10.txt");
				}
				StreamWriter sw= File.CreateText( dirPath+"/ID10.txt");
				sw.WriteLine(output);
				sw.Close();
			}
			else if(save==11)
			{
				if(File.Exists(dirPath+"/ID11.txt"))
				{
					File.Delete(dirPath+"/ID11.txt");
				}
				StreamWriter sw= File.CreateText( dirPath+"/ID11.txt");
				sw.WriteLine(output);
				sw.Close();
			}
			tmp="done";
		}
		else
		{
			tmp="path empty";
		}
		return tmp;
	}
}
