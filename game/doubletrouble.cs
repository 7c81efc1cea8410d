/*
 * Runs one level of an edge-tracing puzzle. The player drags through a graph of vertices in one
 * continuous touch and must use up every crossing each segment allows: a segment whose count
 * starts at 2 must be crossed twice, the others once. Start and fetchLevelData load saved progress
 * from PlayerPrefs and copy the level's graph out of res. Update records the touch position, and
 * OnGUI both draws the board and applies each move to the shared AvailablePath matrix and
 * lineColor array. Lifting the finger before every count reaches zero opens the fail panel, while
 * using up every count saves the unlock and opens a well-done panel. Replay and next buttons call
 * Levelcompl and fetchLevelData (replay calls Reset first), then set a flag that makes Update
 * reload the scene once the shared wait timer ends.
 */
using UnityEngine;
using System.Collections;
using System.IO;

public class doubletrouble : MonoBehaviour{

	
public Texture2D back_button;
public Texture bg1;
public Texture prompt;
public Texture level_bg;
public Texture2D main_menu;
/// <summary>
/// True only when level 100 has been finished; it selects the completion panel that has replay and
/// menu buttons but no next button.
/// </summary>
bool isButton3=false;
public Texture background;
public Texture button_bg;
/// <summary>
/// Only tap[0] is read, for the size of the tap-to-play button and its label.
/// </summary>
public Texture2D[] tap;
public Texture2D go_for_next;
/// <summary>
/// Set when the tap-to-play button is pressed, or by Levelcompl; Update records touches only while
/// it is true.
/// </summary>
public bool isButton=false;
/// <summary>
/// True while the level-failed panel is shown; getReplayDialog sets it and Levelcompl or the fail
/// panel's replay button clears it.
/// </summary>
public bool isButton2=false;
public Texture point1;
public Texture point1_blue;
public GUISkin custom1;
public Texture level_fail;
Rect rect1,rect2,rect3,rect4,rect5;
/// <summary>
/// Width passed to h1.DrawLine for coloured segments; checkResolution sets it to 11 below 400
/// pixels of screen width and to 12 otherwise.
/// </summary>
private int thickness = 12;
/// <summary>
/// Width for segments drawn with the grey texture; checkResolution sets it to 28 on narrow screens
/// and to 30 otherwise.
/// </summary>
int texturethickness=30;
/// <summary>
/// pointA1[j] and pointB1[j] are the two ends of segment j. They are compared for exact float
/// equality with vertex centres computed from rect11, so the level data must use the same
/// coordinates.
/// </summary>
Vector2[] pointA1;
/// <summary>
/// Screen rectangles of the vertices, indexed the same way as the rows and columns of
/// AvailablePath.
/// </summary>
Rect[] rect11;
Vector2[] pointB1;
/// <summary>
/// False until the first vertex is touched; after that, touches are read as moves away from
/// tempVertex instead of as the choice of a start vertex.
/// </summary>
public bool isEndPoint=false;
/// <summary>
/// Set on mouse-down in Update and kept true until Levelcompl or Reset, so the touch position keeps
/// being copied after the finger lifts.
/// </summary>
public bool MouseUp=false;
/// <summary>
/// Last touch position in GUI coordinates, with y measured from the top. The value -100 keeps it
/// outside every vertex hit box until a real touch arrives.
/// </summary>
float tx = -100;
float ty = -100;
public Texture2D replay,well_done;
/// <summary>
/// Index of the vertex at which the trace currently ends.
/// </summary>
int tempVertex;
/// <summary>
/// Marks the vertices touched in this attempt; touched ones are drawn with point1_blue.
/// </summary>
private bool[] vertex_bool;
/// <summary>
/// Per segment, true once a crossing has been matched to it. Together with lineColor it decides
/// whether the segment is drawn in the crossed colour.
/// </summary>
private bool[] line_bool;
/// <summary>
/// Armed when a vertex is touched. A mouse-up while it is true and the level is not complete counts
/// as a failure.
/// </summary>
public static bool isReplay=false;
/// <summary>
/// start and end hold the centres of the vertex pair just crossed. end is zeroed once it has been
/// matched, so the same crossing is not matched to another segment in later passes.
/// </summary>
Vector2 start;
Vector2 end;
/// <summary>
/// Current touch point; the rubber-band line runs from temp to here.
/// </summary>
Vector2 move;
/// <summary>
/// Centre of the vertex at which the trace currently ends, the fixed end of the rubber-band line.
/// </summary>
Vector2 temp;
/// <summary>
/// Set when the last crossing empties AvailablePath; it disables the board and shows a completion
/// panel.
/// </summary>
public bool GameComplete=false;
/// <summary>
/// Set by levelCompleted; while it is true, releasing the touch is not treated as a failure.
/// </summary>
public bool LevelCom = false;
/// <summary>
/// Hit-box size of a vertex, scaled from 30 pixels on a 480x800 layout; on a 720x1280 screen the
/// two values come to 45 and 48.
/// </summary>
float vertexWidth;
float vertexHeight;
/// <summary>
/// Working copy of the level's adjacency matrix. Entry [a,b] is how many more crossings the segment
/// between vertices a and b allows: 2, 1 or 0, and 0 means it cannot be crossed. Every change
/// updates [a,b] and [b,a] together, which keeps the matrix symmetric.
/// </summary>
int[,] AvailablePath;
/// <summary>
/// Working colour state per segment: 2 draws blue, 1 draws in clr, and 0 draws the grey texture
/// unless the segment has been crossed. Each crossing steps the value down by one.
/// </summary>
int[] lineColor;
bool accessValue=false;
private int level = 0;
public bool isAnim;
bool mvalue2=false;
bool mvalue=false;
int counter4;
float mainx;
public GUIStyle guistyle;
float m1x;
/// <summary>
/// Per level, becomes 1 once the level has been cleared. It is saved under LEVEL3_DONT and stops
/// attempts being counted after the first clear.
/// </summary>
int[] attempt;
public AudioClip click,win,lose;
int vib;
/// <summary>
/// h1 draws every segment and the rubber-band line through DrawLine; res supplies each level's
/// graph data through handleLevelMenu.
/// </summary>
help h1;
doubletrouble_resources res;
public Texture2D grey_point;
public Texture2D green_point;
Font myfont;
/// <summary>
/// True while a hint step waits for its one-second coroutine; while it is set, OnGUI returns right
/// after drawing the hint.
/// </summary>
bool waitline=false;
/// <summary>
/// Position of the current step in the hint sequence index1; waitforsecond advances it.
/// </summary>
int kill=0;
/// <summary>
/// Segment indices from res.hintPath that the hint replays, one step per second.
/// </summary>
int[] index1;
/// <summary>
/// True while the hint animation plays; OnGUI clears it once the sequence has ended.
/// </summary>
bool hintvalue=false;
/// <summary>
/// Number of hints owned, loaded from counthint. The value 1000 is treated as unlimited and is
/// never decremented.
/// </summary>
int savehint = 0;
/// <summary>
/// Per level, nonzero once a hint has been paid for on that level; saved under dontusehintagain5.
/// With no hints left, a level marked 1 can still replay its hint.
/// </summary>
int[] dontusehintagain1;
/// <summary>
/// Per segment, set once the hint sequence has reached it, so the segment is drawn over its base
/// colour.
/// </summary>
bool[] hint_bool;

/// <summary>
/// Colour state used only by the hint playback, so the hint can step segments down without changing
/// the player's lineColor.
/// </summary>
int[] lineColor2; 
 
public Texture trans_bg;
public Texture levelfailbg;
public Texture summary;
public Texture[] stop_timer_ul;
public Texture[] hints_left_ul;
public Texture info;
public Texture hint;
public GUISkin custom3;
Font myfont2,myfont3,myfont11,myfont10;
bool isinfo=false;
public Texture unlock;
bool ishint=false;
/// <summary>
/// Stop-timer count loaded from counttimer; this class only displays it, and shows 1000 as
/// unlimited.
/// </summary>
int PIDtimer = 0;
/// <summary>
/// Per-level unlock flags saved under LEVEL3. levelCompleted writes 0 into the next level's entry,
/// and Start compares entries against 0.
/// </summary>
int[] unlockarray;
/// <summary>
/// Per-level attempt counts saved under LEVEL3ATMPT. The count rises with each failure and with the
/// first clear, and stops rising once the level has been cleared.
/// </summary>
int[] unlockarray2;
/// <summary>
/// Set by the replay and next buttons; Update reloads the scene once the wait-timer and buy flags
/// are both false.
/// </summary>
bool fulladslevel=false;
AllPrompts obj_Allprompt;
/// <summary>
/// Saved under label3; Start raises it by one when the current level is the one it points at and
/// that level's unlock entry is 0.
/// </summary>
private int label;
/// <summary>
/// Label positions in the hint/info panel, chosen by checkResolution from the language and the
/// screen-width band.
/// </summary>
float hinty;
float timey;
float hintx = Screen.width*0.64f;
Color color;
Color clr;
/// <summary>
/// These are the text values passed to the analytics calls; levelstatus stays "Exit Without Play"
/// unless a panel button changes it.
/// </summary>
static string winlose;
string timetaken="Without Timer";
string levelstatus="Exit Without Play";
/// <summary>
/// Static, so hintct and hintcount carry over when the scene reloads.
/// </summary>
static string hintcount = "0";
static int hintct = 0;

/// <summary>
/// Menu button rectangles: main_menurect is used on the normal completion panel, and
/// main_menurect1, placed further right, on the final-level and fail panels.
/// </summary>
Rect main_menurect;
Rect main_menurect1;
LocalisationScript1 local;
JalvonixEngineData mig;
TileAds tilead;
/// <summary>
/// Loads saved progress and hint counts, builds this level's data and sizes fonts for the screen,
/// then places the banner ad at the bottom of the screen.
/// </summary>
void Start()
{
	// All three lookups need a GameObject named Camera in the scene that carries these components.
	local = GameObject.Find("Camera").GetComponent<LocalisationScript1>();
	mig=GameObject.Find("Camera").GetComponent<JalvonixEngineData>();
	tilead = GameObject.Find("Camera").GetComponent<TileAds>();
	
    // clr colours a segment that has one crossing left; color is the crossed colour, used for
    // finished segments and for the rubber-band line.
    clr = new Color(237.0f/255.0f,94.0f/255.0f,0.0f/255.0f,1.0f);
	color= new Color(255.0f/255.0f,122.0f/255.0f,37.0f/255.0f,1.0f);
	if (PlayerPrefs.HasKey("label3")) 
		{
		label = PlayerPrefs.GetInt("label3");
		}

	// Missing keys leave savehint and PIDtimer at 0.
	if (PlayerPrefs.HasKey("counthint")) 
	{
			savehint = PlayerPrefs.GetInt("counthint");
	}

	if (PlayerPrefs.HasKey("counttimer")) 
	{
			PIDtimer = PlayerPrefs.GetInt("counttimer");
	}


	h1 = new help();
	res = new doubletrouble_resources();
	// Creates a 100-entry attempt array and stores it on the first run; later runs replace it with
	// the saved array. It is indexed by level5-1, so levels 1 to 100 fit.
	attempt = new int[ 100 ];	
	if(!PlayerPrefs.HasKey("LEVEL3_DONT")){ PlayerPrefsX.SetIntArray( "LEVEL3_DONT", attempt ); }
	else{attempt = PlayerPrefsX.GetIntArray ("LEVEL3_DONT");}

	// unlockarray and unlockarray2 are loaded only when their keys exist. The check below and
	// levelCompleted index into them, so both keys must have been written before this scene runs.
	if (PlayerPrefs.HasKey ("LEVEL3")) { unlockarray = PlayerPrefsX.GetIntArray ("LEVEL3"); }

	if (PlayerPrefs.HasKey ("LEVEL3ATMPT")) { unlockarray2 = PlayerPrefsX.GetIntArray ("LEVEL3ATMPT"); }

	// True for any savehint of zero or more; a negative stored count would leave dontusehintagain1
	// unset.
	if (savehint >= 0) 
	{
		dontusehintagain1 = new int[ 100 ];	
		if(!PlayerPrefs.HasKey("dontusehintagain5")){ PlayerPrefsX.SetIntArray( "dontusehintagain5", dontusehintagain1 ); }
		else{dontusehintagain1 = PlayerPrefsX.GetIntArray ("dontusehintagain5");}
	}

	// Raises label when the current level's entry is 0 and its index equals label, and saves it at
	// once. Example: label 4, level5 5 and unlockarray[4] == 0 give label 5.
	if(unlockarray[MainScene.level5-1]==0 && MainScene.level5-1==label)
	{
		label=label+1;
		PlayerPrefs.SetInt ("label3", label);	
	}
	vib = PlayerPrefs.GetInt ("vib");
	// fetchLevelData fills the level arrays that OnGUI reads; checkResolution then sets the fonts,
	// line widths and panel positions.
	fetchLevelData();
	checkResolution();
	
	mig.promptstart ();
	
	// Both rectangles take main_menu.width for their width and their height, so the buttons are
	// square and scale with the screen width.
	main_menurect = new Rect (Screen.width * 0.13f, Screen.height * 0.595f, Screen.width * main_menu.width / 480.0f, Screen.width * main_menu.width / 480.0f);
	main_menurect1 = new Rect (Screen.width * 0.2f, Screen.height * 0.595f, Screen.width * main_menu.width / 480.0f, Screen.width * main_menu.width / 480.0f);

	JalvonixEngineData.addx = 0;
	JalvonixEngineData.addwidth = Screen.width;
	// The banner sits 72/800 of the screen height above the bottom and is 80/800 of the height
	// tall; the panel buttons restore this same placement.
	JalvonixEngineData.addy = Screen.height - Screen.height * 72.0f / 800.0f;
	ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx), System.Convert.ToInt32(JalvonixEngineData.addy), Screen.width, System.Convert.ToInt32(Screen.height * 80 / 800.0f), true);
	TileAds.isboolLevelFail = true;
}

/// <summary>
/// Advances the hint playback one step after one second. It clears waitline so the next OnGUI pass
/// may start the next step, and increments kill to point at that step.
/// </summary>
IEnumerator waitforsecond()
{
	yield return new WaitForSeconds (1f);
	
	waitline=false;
	kill++;
}

/// <summary>
/// Loads the level chosen by MainScene.level5 into res and builds this script's working state from
/// it. lineColor, lineColor2 and AvailablePath are element-by-element copies, so play can change
/// them while res keeps the originals for Reset and Usehint. rect11, pointA1, pointB1 and index1
/// share res's arrays. vertex_bool, line_bool and hint_bool are new arrays, all false.
/// </summary>
void fetchLevelData()
{
	handleLevelMenu();
	isButton=false;
	isButton2=false;
	MouseUp=false;

	lineColor = new int[res.lineColor.Length];
	lineColor2 = new int[res.lineColor.Length];
	for(int a=0 ; a<lineColor.Length ; a++)
	{
	lineColor[a]=res.lineColor[a];
	lineColor2[a]=res.lineColor[a];
	}
	AvailablePath = new int[res.AvailablePath.GetLength(0), res.AvailablePath.GetLength(1)];
	
	for(int x=0;x<AvailablePath.GetLength(0);x++)
	{

		for(int y=0;y<AvailablePath.GetLength(1);y++)
		{
			AvailablePath[x,y] = res.AvailablePath[x,y];

		}
	}
	vertex_bool = new bool[res.rect11.Length];
	line_bool=new bool[res.pointA1.Length];
	hint_bool=new bool[res.pointA1.Length];
	
	rect11=res.rect11;
	pointA1=res.pointA1;
	pointB1=res.pointB1;
	
	// Scaled hit-box size; a 480-pixel-wide screen gives exactly 30.
	vertexWidth = Screen.width*30/480.0f;
	vertexHeight = Screen.height*30/800.0f;
	index1=res.hintPath;
}

/// <summary>
/// Chooses fonts and font sizes for the GUI skin styles, the segment line widths and the hint-panel
/// label positions from the saved language and the screen width. Languages fall into three groups:
/// Arabic, Thai, and all others. Each group is split into width bands: below 400, 400 to 499, 500
/// to 699, 700 to 999, and 1000 and above. Where style 18 or 45 is set twice within one band, the
/// later value is the one that stays.
/// </summary>
void checkResolution()
{
	if (PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.ARABIC) // Arabic Font Changes
	{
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
			custom1.customStyles [18].fontSize = 26;
			custom1.customStyles [18].fontStyle = FontStyle.Normal;

			// The narrowest screens get thinner lines (11 and 28) and panel labels placed higher
			// and further left.
			thickness = 11;
			texturethickness=28;
			hinty = Screen.height*0.41f;
			timey = Screen.height*0.33f;
			hintx = Screen.width*0.56f;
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

			// For this group of languages, styles 18 and 45 get smaller sizes than in the other
			// branch of this band.
			if (PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.GERMAN
				|| PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.ITALIAN
				|| PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.SPANISH
				|| PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.POLISH
				|| PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.GREEK) {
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



			thickness = 12;
			texturethickness=30;
			hinty = Screen.height*0.46f;
			timey = Screen.height*0.38f;
			hintx = Screen.width*0.64f;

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
			custom1.customStyles [18].fontSize = 32;
			custom1.customStyles [18].fontStyle = FontStyle.Normal;
			custom1.customStyles [45].fontSize = 54;
			custom1.customStyles [45].fontStyle = FontStyle.Normal;


			thickness = 12;
			texturethickness=30;
			hinty = Screen.height*0.46f;
			timey = Screen.height*0.38f;
			hintx = Screen.width*0.64f;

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

			thickness = 12;
			texturethickness=30;
			hinty = Screen.height*0.46f;
			timey = Screen.height*0.38f;
			hintx = Screen.width*0.68f;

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

			thickness = 12;
			texturethickness=30;
			hinty = Screen.height*0.49f;
			timey = Screen.height*0.41f;
			hintx = Screen.width*0.735f;
		}
	}
	// Thai Font Changes
	else if (PlayerPrefs.GetInt ("localisationvalue") == (byte) LanguageType.THAI) {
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

			thickness = 11;
			texturethickness=28;
			hinty = Screen.height*0.41f;
			timey = Screen.height*0.33f;
			hintx = Screen.width*0.56f;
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

			if (PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.GERMAN
				|| PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.ITALIAN
				|| PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.SPANISH
				|| PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.POLISH
				|| PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.GREEK) {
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



			thickness = 12;
			texturethickness=30;
			hinty = Screen.height*0.46f;
			timey = Screen.height*0.38f;
			hintx = Screen.width*0.64f;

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


			
			thickness = 12;
			texturethickness=30;
			hinty = Screen.height*0.46f;
			timey = Screen.height*0.38f;
			hintx = Screen.width*0.64f;
			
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

			thickness = 12;
			texturethickness=30;
			hinty = Screen.height*0.46f;
			timey = Screen.height*0.38f;
			hintx = Screen.width*0.64f;
			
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

			thickness = 12;
			texturethickness=30;
			hinty = Screen.height*0.49f;
			timey = Screen.height*0.41f;
			hintx = Screen.width*0.735f;
		}
	}
	// Other Language Changes
	else {
		// Every language outside the Arabic and Thai groups loads its fonts from this same file.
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

			thickness = 11;
			texturethickness=28;
			hinty = Screen.height*0.41f;
			timey = Screen.height*0.33f;
			hintx = Screen.width*0.56f;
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

			if (PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.GERMAN
				|| PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.ITALIAN
				|| PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.SPANISH
				|| PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.POLISH
				|| PlayerPrefs.GetInt ("localisationvalue") == (byte)LanguageType.GREEK) {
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



			thickness = 12;
			texturethickness=30;
			hinty = Screen.height*0.46f;
			timey = Screen.height*0.38f;
			hintx = Screen.width*0.64f;
			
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
			
			thickness = 12;
			texturethickness=30;
			hinty = Screen.height*0.46f;
			timey = Screen.height*0.38f;
			hintx = Screen.width*0.64f;
			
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
			thickness = 12;
			texturethickness=30;
			hinty = Screen.height*0.46f;
			timey = Screen.height*0.38f;
			hintx = Screen.width*0.68f;
			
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
			thickness = 12;
			texturethickness=30;
			hinty = Screen.height*0.49f;
			timey = Screen.height*0.41f;
			hintx = Screen.width*0.735f;
		}
	}
}

/// <summary>
/// Does two things each frame. It reloads the scene after a replay or next button once the wait
/// timer is over, and during play it copies the touch position into tx and ty.
/// </summary>
void Update()
{	
	// fulladslevel is cleared before the load, so the reload is requested once. MainScene.level5
	// is static, so a level chosen with the next button is kept across the reload.
	if (JalvonixEngineData.showWaitTimerValue == false 
	    && JalvonixEngineData.waitbuybool==false) {
		if (fulladslevel == true) {
			fulladslevel = false;
			Application.LoadLevel ("doubletrouble");
		}
	}

// Only while playing: tap-to-play has been pressed, no fail panel is open and the level is not
// complete.
if(isButton==true && isButton2==false && GameComplete==false)
	{
		if(Input.GetMouseButtonDown(0))
		{
			MouseUp=true;
		}
		if(MouseUp==true)
		{
			tx = Input.mousePosition.x;
			// Input y grows upwards while GUI rectangles measure from the top, so y is flipped; a
			// touch at y 200 on an 800-high screen becomes 600.
			ty = Screen.height - Input.mousePosition.y;
		}
	}
}

/// <summary>
/// Returns false while any pair in AvailablePath still allows a crossing. Otherwise it marks the
/// level done, plays the win sound, and writes 0 into the next level's unlock entry (only below
/// level 100) and saves it. On the first clear only, it also sets attempt and adds one to the
/// attempt count, saving both.
/// </summary>
bool levelCompleted()
{
	for(int x=0;x<AvailablePath.GetLength(0);x++)
	{
		for(int y=0;y<AvailablePath.GetLength(1);y++)
		{
			if(AvailablePath[x,y]==1 || AvailablePath[x,y]==2)
			{
					return false;
			}
		}
	}
	LevelCom=true;
	audio.PlayOneShot(win);
	// level5 counts from 1, so index level5 is the next level; level 100 has no next entry in the
	// 100-slot array.
	if(MainScene.level5<100)
	{
		unlockarray[MainScene.level5]=0;
	}
	PlayerPrefsX.SetIntArray ("LEVEL3", unlockarray);
	if(attempt[MainScene.level5-1]==0)
	{
		attempt[MainScene.level5-1] = 1;
		PlayerPrefsX.SetIntArray ("LEVEL3_DONT", attempt);
		unlockarray2[MainScene.level5-1]=unlockarray2[MainScene.level5-1]+1;
		PlayerPrefsX.SetIntArray ("LEVEL3ATMPT", unlockarray2);
	}
	return true;
}

/// <summary>
/// Draws the board and every panel, and also runs the game logic, because each vertex hit and
/// crossing is handled here from tx and ty. The order of steps matters. Overlay flags set
/// GUI.enabled before any button is drawn, and the hint playback returns early while a step is
/// pending. Moves are applied before the vertices and header are drawn, and the completion, fail
/// and hint/info panels come last so they cover the board. OnGUI can run several times per frame,
/// so a move may be handled in any of those passes.
/// </summary>
void OnGUI()
{
	// In these prompt modes the whole GUI is disabled once the level is complete; in all other
	// cases it starts enabled.
	if ((JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType == "1") || (JalvonixEngineData.showPrompts == 2) || (JalvonixEngineData.showPrompts == 3)) 
	{
		if(GameComplete==true)
		{
			GUI.enabled = false;
		}
		else
		{
			GUI.enabled = true;
		}
	}
	else
	{
		GUI.enabled = true;
	}

	// Escape returns to the main scene and logs an exit with the current levelstatus.
	if(GUI.enabled==true && Input.GetKeyDown(KeyCode.Escape) && JalvonixEngineData.showWaitTimerValue==false)
	{
		PlayerPrefs.SetInt("SubModeIndex",5);
		MainScene.modeselection=2;
		Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level5);
		Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level5);
		Application.LoadLevel("MainScene");
	}

	// An open overlay, the completion or fail state, or the wait timer disables the buttons drawn
	// next.
	if (isinfo == true || GameComplete == true || isButton2 == true || ishint == true) {
			GUI.enabled = false;
	} else {
			GUI.enabled = true;
	}

	if (JalvonixEngineData.showWaitTimerValue == true) {
			GUI.enabled = false;
	}

	// The background size follows its texture, scaled from the 480x800 layout.
	GUI.DrawTexture(new Rect(0,0, Screen.width*background.width/480.0f, Screen.height*background.height/800.0f), background);
	
	tilead.ShowTileAdsOnGUI (System.Convert.ToInt32(Screen.width * 0.022f), System.Convert.ToInt32(Screen.height * 0.025f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f));
	tilead.ShowTileAdsOnGUI_1 (System.Convert.ToInt32(Screen.width * 0.83f), System.Convert.ToInt32(Screen.height * 0.025f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f));

	// Hint playback. All segments are first drawn from lineColor2, then one hint step is applied
	// per second and the stepped segments are drawn on top. Every vertex is drawn blue during the
	// playback.
	if(hintvalue==true)
		{
		for(int x=0 ; x<pointA1.Length ; x++)
			{
			if(lineColor2[x]==2)
			{
				h1.DrawLine (pointA1[x], pointB1[x], Color.blue, thickness);
			}
			else if(lineColor2[x]==1)
			{
				h1.DrawLine (pointA1[x], pointB1[x], clr, thickness);
			}
			else
			{
				h1.DrawLine (pointA1[x], pointB1[x], grey_point, texturethickness);
			}
			}
			// kill runs from 0 up to index1.Length. Once it passes the last step no new step
			// starts, waitline stays false, and the normal board takes over below.
			if(kill<index1.Length && kill>=0)
			{

			// waitline stops the several OnGUI passes within one second from applying the same
			// step more than once.
			if(waitline==false)
			{
				waitline=true;
				StartCoroutine("waitforsecond");
				for(int x=0 ; x<pointA1.Length ; x++)
				{
					// The stepped segment drops one state: blue (2) becomes clr (1), and clr
					// becomes 0, which is drawn in the crossed colour. Example: a segment listed
					// twice in index1 goes blue, then clr, then crossed.
					if(x==index1[kill])
					{
						hint_bool[x]=true;
						if(lineColor2[x]==2)
						{
						lineColor2[x] = 1;
						}
						else if(lineColor2[x]==1)
						{
						lineColor2[x] = 0;
						}
					}
				}								
			}
			for(int x=0 ; x<pointA1.Length ; x++)
				{

					if(hint_bool[x]==true && lineColor2[x]==0)
					{
	    				h1.DrawLine (pointA1[x], pointB1[x], color, thickness);

					}
					else if(hint_bool[x]==true && lineColor2[x]==1)
					{
						h1.DrawLine (pointA1[x], pointB1[x], clr, thickness);
					}
				}
			}
		for(int x=0;x<AvailablePath.GetLength(0);x++)
		{
				GUI.DrawTexture(rect11[x],point1_blue);
		}
		}

	// While a hint step is pending, nothing else runs: no board logic, no buttons and no panels
	// until waitforsecond clears waitline.
	if(waitline==true)
	{
		return;
	}
	else
	{
	// Reached with hintvalue still true only after the last step, which ends the playback; a new
	// hint needs Usehint to set it again.
	hintvalue=false;

	GUI.skin=custom1;
	// Base colours: blue for two crossings left, clr for one, the grey texture otherwise; crossed
	// segments are drawn again in color further down.
	for(int x=0 ; x<pointA1.Length ; x++)
		{
			if(lineColor[x]==2)
			{
				h1.DrawLine (pointA1[x], pointB1[x], Color.blue, thickness);
			}
			else if(lineColor[x]==1)
			{
				h1.DrawLine (pointA1[x], pointB1[x], clr, thickness);
			}
			else
			{
				h1.DrawLine (pointA1[x], pointB1[x], grey_point, texturethickness);
			}
		}
	// Choosing the start vertex: a vertex under the touch becomes tempVertex, and its centre
	// becomes start and temp. If hit boxes overlap, the vertex with the highest index among those
	// hit wins.
	if(isEndPoint==false)
	{
		for(int x=0;x<AvailablePath.GetLength(0);x++)
		{
			// The hit box is larger than the vertex. It runs from half a width left of the rect's
			// x to one and a half widths right of it, and one and a half heights above and below
			// the rect's y. Example: x 100 and width 45 accept tx from 77.5 to 167.5.
			if(tx >= rect11[x].x - vertexWidth/2  && tx <= rect11[x].x + vertexWidth +vertexWidth/2 && ty >= rect11[x].y - vertexHeight - vertexHeight/2 && ty <= rect11[x].y + vertexHeight + vertexHeight/2)
			{
				audio.PlayOneShot(click);

				tempVertex = x;
				vertex_bool[x] = true;
				isEndPoint = true;
				isReplay=true;
				// The centre offset comes from res.vertexWidth and res.vertexHeight, not from the
				// scaled hit size, and must equal the pointA1 and pointB1 coordinates exactly for
				// a segment to match.
				start.x = rect11[x].x+res.vertexWidth;
				start.y = rect11[x].y+res.vertexHeight;
				temp.x = rect11[x].x+res.vertexWidth;
				temp.y = rect11[x].y+res.vertexHeight;
			}
		}
	}
	else
	{

		// Moving. For each vertex, a hit applies a crossing from tempVertex if AvailablePath
		// allows one. Every vertex not under the touch runs the else branch, which draws the
		// rubber-band line and the crossed segments.
		for(int x=0;x<AvailablePath.GetLength(0);x++)
		{
			if(tx >= rect11[x].x - vertexWidth/2  && tx <= rect11[x].x + vertexWidth +vertexWidth/2 && ty >= rect11[x].y - vertexHeight - vertexHeight/2 && ty <= rect11[x].y + vertexHeight + vertexHeight/2)
			{

				// First crossing of a two-crossing segment: both matrix entries drop to 1, the
				// touched vertex becomes tempVertex, and the segment whose ends equal start and
				// end is looked up.
				if(AvailablePath[tempVertex,x]==2)
				{
					AvailablePath[tempVertex,x]=1;
					AvailablePath[x,tempVertex]=1;
					audio.PlayOneShot(click);
					vertex_bool[x] = true;
					isReplay=true;
					temp.x = end.x = rect11[x].x+res.vertexWidth;
					temp.y = end.y = rect11[x].y+res.vertexHeight;
					start.x=rect11[tempVertex].x+res.vertexWidth;
					start.y=rect11[tempVertex].y+res.vertexHeight;
					tempVertex = x;
					for(int j=0 ; j<pointA1.Length ; j++)
					{
						// The match accepts the segment in either direction; end is then zeroed so
						// this crossing cannot match again.
						if((start.x==pointA1[j].x && start.y==pointA1[j].y && end.x==pointB1[j].x && end.y==pointB1[j].y) || (start.x==pointB1[j].x && start.y==pointB1[j].y && end.x==pointA1[j].x && end.y==pointA1[j].y))
						{
							line_bool[j]=true;
							end.x=0;
							end.y=0;
							if(lineColor[j]==1)
							{
								lineColor[j] = 0;
							}

						}
						// A matched segment still at lineColor 2 goes to 1 (clr) and loses its
						// crossed mark, so it is drawn as needing one more crossing; a segment at
						// 0 is drawn in color.
						if(line_bool[j]==true && lineColor[j]==0)
						{
							h1.DrawLine (pointA1[j], pointB1[j], color, thickness);
						}
						else if(line_bool[j]==true && lineColor[j]==2)
						{

							lineColor[j]=1;
							line_bool[j]=false;
						}
					}
				}
				else if(AvailablePath[tempVertex,x]==1)
				{
					AvailablePath[tempVertex,x]=0;
					AvailablePath[x,tempVertex]=0;
					audio.PlayOneShot (click);
					vertex_bool[x] = true;
					temp.x = end.x = rect11[x].x+res.vertexWidth;
					temp.y = end.y = rect11[x].y+res.vertexHeight;
					start.x=rect11[tempVertex].x+res.vertexWidth;
					start.y=rect11[tempVertex].y+res.vertexHeight;	
					tempVertex = x;
					
					if (levelCompleted ()) {
							if (MainScene.level5 < 100) {
								GameComplete = true;	
								// In these prompt modes GameComplete is already true at this
								// point, so the banner is hidden off-screen. In other modes the
								// banner moves to 420/800 of the screen height above the bottom,
								// at 440/480 of the screen width.
								if ((JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType == "1") || (JalvonixEngineData.showPrompts == 2) || (JalvonixEngineData.showPrompts == 3)) {
									if (GameComplete == true) {
										ServerAds.HeaderAdsDisplay (-100, -100, 0, 0, true);
									} 
								else {
										JalvonixEngineData.addx = 0;
										JalvonixEngineData.addwidth = Screen.width;
										JalvonixEngineData.addy = Screen.height - Screen.height * 420.0f / 800.0f;
										ServerAds.HeaderAdsDisplay (System.Convert.ToInt32(Screen.width * 21.0f / 480.0f), System.Convert.ToInt32(JalvonixEngineData.addy), System.Convert.ToInt32(Screen.width * 440.0f / 480.0f), System.Convert.ToInt32(Screen.height * 80 / 800.0f), true);
									}
								} else {
									JalvonixEngineData.addx = 0;
									JalvonixEngineData.addwidth = Screen.width;
									JalvonixEngineData.addy = Screen.height - Screen.height * 420.0f / 800.0f;
									ServerAds.HeaderAdsDisplay (System.Convert.ToInt32(Screen.width * 21.0f / 480.0f), System.Convert.ToInt32(JalvonixEngineData.addy), System.Convert.ToInt32(Screen.width * 440.0f / 480.0f), System.Convert.ToInt32(Screen.height * 80 / 800.0f), true);
									}

							} else {
								// Level 100: isButton3 selects the final completion panel, which
								// has no next button.
								GameComplete = true;
								isButton3 = true;
								LevelCom = true;
							}
								// The success counters on mig run for every completed level.
								mig.Full_LevelSuccessCounter ();
								mig.Rect_LevelSuccessCounter ();
						}				
					// Same segment lookup as for the first crossing; a segment at 1 goes to 0 and
					// is drawn in color.
					for(int j=0 ; j<pointA1.Length ; j++)
					{
						
						if((start.x==pointA1[j].x && start.y==pointA1[j].y && end.x==pointB1[j].x && end.y==pointB1[j].y) || (start.x==pointB1[j].x && start.y==pointB1[j].y && end.x==pointA1[j].x && end.y==pointA1[j].y))
						{
							line_bool[j]=true;
							end.x=0;
							end.y=0;
							if(lineColor[j]==1)
							{
								lineColor[j] = 0;
							}
							
						}
						if(line_bool[j]==true && lineColor[j]==0)
						{
							h1.DrawLine (pointA1[j], pointB1[j], color, thickness);
						}
						else if(line_bool[j]==true && lineColor[j]==2)
						{
							lineColor[j]=1;
							line_bool[j]=false;
						}
					}
			}
			
	}
			else
			{
		     	// Touch not over vertex x: the rubber-band line runs from the current vertex
		     	// centre to the touch. Crossed segments are drawn again on every pass, because
		     	// OnGUI redraws everything each time.
		     	move.x = tx;
		     	move.y = ty;
				// After completion the rubber-band line is no longer drawn, though the crossed
				// segments still are.
				if(GameComplete==false)
				{
					h1.DrawLine (temp, move, color, thickness);
				}
				for(int j=0 ; j<pointA1.Length ; j++)
				{
					
					if((start.x==pointA1[j].x && start.y==pointA1[j].y && end.x==pointB1[j].x && end.y==pointB1[j].y) || (start.x==pointB1[j].x && start.y==pointB1[j].y && end.x==pointA1[j].x && end.y==pointA1[j].y))
					{
						line_bool[j]=true;
						end.x=0;
						end.y=0;
						if(lineColor[j]==1)
						{
							lineColor[j] = 0;
						}
						
					}
					if(line_bool[j]==true && lineColor[j]==0)
					{
						h1.DrawLine (pointA1[j], pointB1[j], color, thickness);
					}
					else if(line_bool[j]==true && lineColor[j]==2)
					{
						lineColor[j]=1;
						line_bool[j]=false;
					}
				}
				}
		}
	}
	}
	
	// Vertices are drawn after the segments so they sit on top; touched ones use point1_blue.
	for(int x=0;x<AvailablePath.GetLength(0);x++)
	{
		if(vertex_bool[x] == false)
		{
			GUI.DrawTexture(rect11[x],point1);
		}
		else
		{
			GUI.DrawTexture(rect11[x],point1_blue);
		}
	}
	GUI.skin=null;
	
	GUI.skin=custom3;
	custom3.label.font=myfont2;
	// Level header: Hindi draws a texture followed by the number, and the other languages draw
	// local.level followed by the number. Level 100 switches to myfont3.
	GUI.DrawTexture(new Rect(Screen.width*0.159f,Screen.height*0f,Screen.width*level_bg.width/480.0f,Screen.height*level_bg.height/800.0f),level_bg);
	if(PlayerPrefs.GetInt("localisationvalue")==(byte)LanguageType.HINDI)
	{
	if(MainScene.level5<100)
	{
		GUI.DrawTexture(new Rect(Screen.width*0.26f,Screen.height*0.035f,Screen.width*local.levelhindi.width/480.0f,Screen.height*local.levelhindi.height/800.0f),local.levelhindi);
		GUI.Label(new Rect(Screen.width*0.4f,Screen.height*0.018f,Screen.width*150/480.0f,Screen.height*75/800.0f),""+MainScene.level5.ToString());
	}
	if(MainScene.level5==100)
	{
		GUI.DrawTexture(new Rect(Screen.width*0.26f,Screen.height*0.035f,Screen.width*local.lhindi.width/480.0f,Screen.height*local.lhindi.height/800.0f),local.lhindi);
		custom3.label.font=myfont3;
		GUI.Label(new Rect(Screen.width*0.4f,Screen.height*0.018f,Screen.width*150/480.0f,Screen.height*75/800.0f),""+MainScene.level5.ToString());
	}
	}
	else
	{
	if(MainScene.level5<100)
	{
		GUI.Label(new Rect(Screen.width*0.302f,Screen.height*0.018f,Screen.width*150/480.0f,Screen.height*75/800.0f),local.level+MainScene.level5.ToString());
	}
	if(MainScene.level5==100)
	{
		custom3.label.font=myfont3;
		GUI.Label(new Rect(Screen.width*0.29f,Screen.height*0.018f,Screen.width*150/480.0f,Screen.height*75/800.0f),local.level+MainScene.level5.ToString());
	}
	}
	GUI.skin=null;

	GUI.skin = custom1;

	// Hint button. With savehint 0 it toggles the hint panel, unless this level's hint has already
	// been paid for. With 1 to 999 hints it plays the hint and spends one. With 1000 it plays the
	// hint at no cost.
	if(GUI.Button(new Rect(Screen.width*0.022f,Screen.height*0.83f,Screen.width*hint.width/480.0f,Screen.width*hint.width/480.0f),"",custom1.customStyles[32]))
	{
		audio.PlayOneShot(click);
		if(savehint==0)
		{
			// On an unpaid level with no hints, the hint panel opens with isinfo set too, so the
			// panel's close button is drawn. The return skips the rest of this pass.
			if(dontusehintagain1[MainScene.level5-1]==0)
			{
			if(ishint==false)
			{
				ishint=isinfo=true;
				return;
			}
			else if(ishint==true)
			{
				ishint=false;
				return;
			}
			}
			else if(dontusehintagain1[MainScene.level5-1]==1)
			{
				ishint=false;
				Usehint();
				hintvalue=true;

			}

		}
		else if(savehint>0 && savehint<1000)
		{			
				ishint=false;
				Usehint();
				hintvalue=true;
				
				// First hint on this level: spend one, mark the level, then save the array, the
				// count, and the file copy through savestate. Example: 3 hints leave 2, and the
				// level is marked 1.
				if(dontusehintagain1[MainScene.level5-1]==0)
				{
					savehint = savehint - 1;
					dontusehintagain1[MainScene.level5-1] = dontusehintagain1[MainScene.level5-1]+1;
					PlayerPrefsX.SetIntArray("dontusehintagain5", dontusehintagain1);

					PlayerPrefs.SetInt ("counthint", savehint);
					savestate(savehint.ToString(),(int)FileType.ID10);
				}
				else
				{
					savehint = savehint - 1;
					PlayerPrefs.SetInt ("counthint", savehint);
					if(savehint==0)
					{
						dontusehintagain1[MainScene.level5-1] = 0;
					}
				}
				
		}
		else if(savehint==1000)
		{
				ishint=false;
				Usehint();
				hintvalue=true;
		}
	}
	
	// The info button toggles the info panel; the return skips the rest of this pass, so the
	// change shows from the next one.
	if(GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.83f,Screen.width*info.width/480.0f,Screen.width*info.width/480.0f),"",custom1.customStyles[31]))
	{
		audio.PlayOneShot(click);
		if(isinfo==false)
		{
			isinfo=true;
			return;
		}
		else if(isinfo==true)
		{
			isinfo=false;
			return;
		}
	}
	
	// Before play starts, a large button covers the board; it starts play only when no panel is
	// open.
	if(isButton==false)
	{
		if(GUI.Button(new Rect(Screen.width*0.16f,Screen.height*0.44f,Screen.width*tap[0].width/480.0f,Screen.height*tap[0].height*1.5f/800.0f),"",custom1.customStyles[3]))
		{
			if(ishint==false && isinfo==false)
			{
				isButton = true;	
			}
		}
		if(PlayerPrefs.GetInt("localisationvalue")==(byte)LanguageType.HINDI)
		{

			GUI.DrawTexture(new Rect(Screen.width*0.35f,Screen.height*0.49f,Screen.width*local.taptoplayhindi.width/480.0f,Screen.height*local.taptoplayhindi.height/800.0f),local.taptoplayhindi);
					
		}
		else
		{
			// Both branches set myfont10 for style 18.
			if(PlayerPrefs.GetInt("localisationvalue")==(byte)LanguageType.FRENCH
			   || PlayerPrefs.GetInt("localisationvalue")==(byte)LanguageType.RUSSIAN)       
				{
				custom1.customStyles[18].font = myfont10;
						
						
				}
				else
				{
					custom1.customStyles[18].font = myfont10;
					
				}

			GUI.Label(new Rect(Screen.width*0.17f,Screen.height*0.44f,Screen.width*tap[0].width/480.0f,Screen.height*tap[0].height*1.5f/800.0f),local.taptoplay,custom1.customStyles[18]);
			System.GC.Collect();
		}
	}
	
	// Final-level completion panel. The replay button logs the win, restores the bottom banner,
	// starts the wait timer, resets and reloads the same level, and flags the scene reload. The
	// menu button returns to the main scene.
	if(GameComplete==true && isButton3==true)
	{
		if ((JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType == "1") || (JalvonixEngineData.showPrompts == 2) || (JalvonixEngineData.showPrompts == 3)) 
		{
		if(GameComplete==true || isButton2==true || isButton3==false)
		{
			GUI.enabled = false;
		}
		else
		{
			GUI.enabled = true;
		}
		}
		else
		{
			GUI.enabled = true;
		}
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),trans_bg);
		GUI.DrawTexture(new Rect(Screen.width*0,Screen.height*0.12f,Screen.width*prompt.width/480.0f,Screen.height*levelfailbg.height/800.0f),levelfailbg);
		if(PlayerPrefs.GetInt("localisationvalue")==(byte)LanguageType.HINDI)
		{
			GUI.DrawTexture(new Rect(Screen.width*0.24f,Screen.height*0.26f,Screen.width*local.welldonehindi.width/480.0f,Screen.height*local.welldonehindi.height/800.0f),local.welldonehindi);
		}
		else
		{
		custom1.customStyles[18].font = myfont2;
		custom1.customStyles[45].font = myfont2;
		GUI.Label(new Rect(Screen.width*0.01f,Screen.height*0.21f,Screen.width*prompt.width/480.0f,Screen.height*prompt.height*0.3f/800.0f),local.welldone,custom1.customStyles[45]);
		}
		if(GUI.Button(new Rect(Screen.width*0.6f,Screen.height*0.595f,Screen.width*replay.width/480.0f,Screen.width*replay.width/480.0f),"",custom1.customStyles[4]))
		{
			audio.Stop();
			winlose="Level Complete";
			Flurrywork.FlurryLevelWin(winlose,MainScene.modename+MainScene.submode,MainScene.level5,hintcount,timetaken);
			audio.PlayOneShot(click);
			JalvonixEngineData.addx = 0;
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height * 72.0f / 800.0f;
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx), System.Convert.ToInt32(JalvonixEngineData.addy), Screen.width, System.Convert.ToInt32(Screen.height * 80 / 800.0f), true);
			
			mig.wait_timer_counter ();
	 		fulladslevel = true;
			// Order of calls: Reset restores lineColor and AvailablePath from res. Levelcompl
			// clears the flow flags and sets isButton, so play resumes without the tap-to-play
			// screen. fetchLevelData then rebuilds the arrays for level5.
			Reset();
			Levelcompl();
			fetchLevelData();
		}
		if ( GUI.Button (main_menurect1,"",custom1.customStyles[28])) 
		{
			JalvonixEngineData.addx = 0;
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height * 72.0f / 800.0f;
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx), System.Convert.ToInt32(JalvonixEngineData.addy), Screen.width, System.Convert.ToInt32(Screen.height * 80 / 800.0f), true);
			audio.PlayOneShot(click);
			PlayerPrefs.SetInt ("SubModeIndex", 5);
			MainScene.modeselection = -1;
			levelstatus="Level Complete";
			Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level5);
			Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level5);
			Application.LoadLevel("MainScene");
		}
	}		
	// Completion panel for levels below 100, with menu, replay and next buttons.
	if(GameComplete==true && isButton3==false)
		{
		if ((JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType == "1") || (JalvonixEngineData.showPrompts == 2) || (JalvonixEngineData.showPrompts == 3)) 
		{
			if (GameComplete == true || isButton2 == true || isButton3 == true) {
				GUI.enabled = false;
			} else {
				GUI.enabled = true;
			}
		}
		else
		{
			GUI.enabled = true;
		}
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),trans_bg);
		GUI.DrawTexture(new Rect(Screen.width*0,Screen.height*0.12f,Screen.width*prompt.width/480.0f,Screen.height*levelfailbg.height/800.0f),levelfailbg);
		custom1.customStyles[18].font = myfont2;
		custom1.customStyles[45].font = myfont2;
		if(PlayerPrefs.GetInt("localisationvalue")==(byte)LanguageType.HINDI)
		{
			GUI.DrawTexture(new Rect(Screen.width*0.24f,Screen.height*0.26f,Screen.width*local.welldonehindi.width/480.0f,Screen.height*local.welldonehindi.height/800.0f),local.welldonehindi);
		}
		else
		{
		GUI.Label(new Rect(Screen.width*0.01f,Screen.height*0.21f,Screen.width*prompt.width/480.0f,Screen.height*prompt.height*0.3f/800.0f),local.welldone,custom1.customStyles[45]);
		}
		
		// This menu button leaves with levelstatus "Level Complete"; unlike the menu buttons on
		// the other panels, it does not move the banner back.
		if ( GUI.Button (main_menurect,"",custom1.customStyles[28])) 
		{
			audio.PlayOneShot(click);
			PlayerPrefs.SetInt ("SubModeIndex", 5);
			MainScene.modeselection = -1;
			levelstatus="Level Complete";
			Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level5);
			Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level5);
			Application.LoadLevel("MainScene");
		}
		
		if(GUI.Button(new Rect(Screen.width*0.42f,Screen.height*0.595f,Screen.width*replay.width/480.0f,Screen.width*replay.width/480.0f),"",custom1.customStyles[4]))
		{
			audio.Stop();
			winlose="Level Complete";
			Flurrywork.FlurryLevelWin(winlose,MainScene.modename+MainScene.submode,MainScene.level5,hintcount,timetaken);
			audio.PlayOneShot(click);
			JalvonixEngineData.addx = 0;
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height * 72.0f / 800.0f;
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx), System.Convert.ToInt32(JalvonixEngineData.addy), Screen.width, System.Convert.ToInt32(Screen.height * 80 / 800.0f), true);
			mig.wait_timer_counter ();
			Reset();
			Levelcompl();
			fetchLevelData();
			fulladslevel = true;
		}
		if(GUI.Button(new Rect(Screen.width*0.68f,Screen.height*0.595f,Screen.width*go_for_next.width/480.0f,Screen.width*go_for_next.width/480.0f),"",custom1.customStyles[5]))
		{
			audio.Stop();
			winlose="Level Complete";
			Flurrywork.FlurryLevelWin(winlose,MainScene.modename+MainScene.submode,MainScene.level5,hintcount,timetaken);
			audio.PlayOneShot(click);
			JalvonixEngineData.addx = 0;
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height * 72.0f / 800.0f;
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx), System.Convert.ToInt32(JalvonixEngineData.addy), Screen.width, System.Convert.ToInt32(Screen.height * 80 / 800.0f), true);
			
			// Next: level5 moves on, Levelcompl clears the trace positions, and fetchLevelData
			// creates new per-level arrays for the new level.
			MainScene.level5++;
			Levelcompl();
			fetchLevelData();
			fulladslevel = true;
			
		}
	}
	
	System.GC.Collect();
	// Failure check. Releasing the touch after the trace has started and before the level is done
	// opens the fail panel and counts a failure on mig. It also adds an attempt if the level has
	// not yet been cleared. getReplayDialog clears isReplay, so one release counts once.
	if(Input.GetMouseButtonUp(0))
	{
	if(LevelCom==false && isReplay==true)
	{
		getReplayDialog();
		mig.Full_LevelFailedCounter ();
		mig.Rect_LevelFailedCounter ();
		if(attempt[MainScene.level5-1]==0)
		{
			unlockarray2[MainScene.level5-1]=unlockarray2[MainScene.level5-1]+1;
			PlayerPrefsX.SetIntArray ("LEVEL3ATMPT", unlockarray2);
		}
	}
	if(LevelCom==true && isButton3==true)
	{
		getWellDoneReplay();
	}
	}
	// Fail panel. GUI.enabled ends up true whatever the check above gives, so its buttons respond.
	// Replay resets and reloads the level and closes the panel; the menu button logs "Level Fail"
	// and leaves.
	if(isButton2==true)
	{
		if(GameComplete==true || isButton2==true || isButton3==true)
		{
			GUI.enabled = false;
		}
		GUI.enabled = true;

		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),trans_bg);
		GUI.DrawTexture(new Rect(Screen.width*0,Screen.height*0.12f,Screen.width*prompt.width/480.0f,Screen.height*levelfailbg.height/800.0f),levelfailbg);
			tilead.ShowTileAdsOnGUI (System.Convert.ToInt32(Screen.width * 0.18f), System.Convert.ToInt32(Screen.height * 0.35f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f));
			tilead.ShowTileAdsOnGUI_1 (System.Convert.ToInt32(Screen.width * 0.42f), System.Convert.ToInt32(Screen.height * 0.35f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f));
			tilead.ShowTileAdsOnGUI_2 (System.Convert.ToInt32(Screen.width * 0.68f), System.Convert.ToInt32(Screen.height * 0.35f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f));


		if(PlayerPrefs.GetInt("localisationvalue")==(byte)LanguageType.HINDI)
		{
			GUI.DrawTexture(new Rect(Screen.width*0.26f,Screen.height*0.26f,Screen.width*local.levefailhindi.width/480.0f,Screen.height*local.levefailhindi.height/800.0f),local.levefailhindi);
		}
		else
		{
		
		custom1.customStyles[18].font = myfont2;
		custom1.customStyles[45].font = myfont2;
		

		GUI.Label(new Rect(Screen.width*0.01f,Screen.height*0.21f,Screen.width*prompt.width/480.0f,Screen.height*prompt.height*0.3f/800.0f),local.levelfaied,custom1.customStyles[45]);
		}
		if(GUI.Button(new Rect(Screen.width*0.6f,Screen.height*0.595f,Screen.width*replay.width/480.0f,Screen.width*replay.width/480.0f),"",custom1.customStyles[4]))
		{
			winlose="Level Fail";
			Flurrywork.FlurryLevelWin(winlose,MainScene.modename+MainScene.submode,MainScene.level5,hintcount,timetaken);
			audio.PlayOneShot(click);
			JalvonixEngineData.addx = 0;
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height * 72.0f / 800.0f;
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx), System.Convert.ToInt32(JalvonixEngineData.addy), Screen.width, System.Convert.ToInt32(Screen.height * 80 / 800.0f), true);
			mig.wait_timer_counter ();

			Reset();
		 	Levelcompl();
		 	fetchLevelData();
			 isButton2=false;	
			 fulladslevel = true;
		}
		if ( GUI.Button (main_menurect1,"",custom1.customStyles[28])) 
		{
			JalvonixEngineData.addx = 0;
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height * 72.0f / 800.0f;
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx), System.Convert.ToInt32(JalvonixEngineData.addy), Screen.width, System.Convert.ToInt32(Screen.height * 80 / 800.0f), true);
			audio.PlayOneShot(click);
			PlayerPrefs.SetInt ("SubModeIndex", 5);
			MainScene.modeselection = -1;
			levelstatus="Level Fail";
			Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level5);
			Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level5);
			Application.LoadLevel("MainScene");	 	
		}
	}

	// Hint/info panel, drawn over everything. It lists the remaining stop timers and hints,
	// showing 1000 as unlimited, and offers a button that loads the InApp scene.
	GUI.skin=custom1;
	custom1.label.font=myfont;
	if(ishint==true || isinfo==true)
	{
		if(PlayerPrefs.GetInt("localisationvalue")==(byte)LanguageType.HINDI)
		{
			custom1.customStyles [18].font = myfont11;
			// hintct rises on every OnGUI pass while the panel is open; hintcount holds it as text
			// and is sent with later win logs.
			hintct++;
			hintcount = ""+hintct;
			GUI.enabled = true;
			GUI.DrawTexture(new Rect(0,0,Screen.width*trans_bg.width/480.0f,Screen.height*trans_bg.height/800.0f),trans_bg);
			GUI.DrawTexture(new Rect(Screen.width*0,Screen.height*0.25f,Screen.width*prompt.width/480.0f,Screen.height*prompt.height/800.0f),prompt);
			GUI.DrawTexture(new Rect(Screen.width*0.35f,Screen.height*0.35f,Screen.width*local.summaryhindi.width/480.0f,Screen.height*local.summaryhindi.height/800.0f),local.summaryhindi);
			if(GUI.Button(new Rect(Screen.width*0.33f,Screen.height*0.56f,Screen.width*unlock.width/480.0f,Screen.height*unlock.height/800.0f),"",custom1.customStyles[33]))
			{
				audio.PlayOneShot(click);
				Application.LoadLevel("InApp");
			}
						
			GUI.DrawTexture(new Rect(Screen.width*0.422f,Screen.height*0.582f,Screen.width*local.unlockhindi.width/480.0f,Screen.height*local.unlockhindi.height/800.0f),local.unlockhindi);
			
			if(PIDtimer == 1000 && savehint != 1000) 
			{
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.42f,Screen.width*stop_timer_ul[0].width/480.0f,Screen.height*stop_timer_ul[0].height/800.0f),stop_timer_ul[0]);
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.5f,Screen.width*hints_left_ul[0].width/480.0f,Screen.height*hints_left_ul[0].height/800.0f),hints_left_ul[1]);
				GUI.Label(new Rect(hintx,hinty,150,100), ""+savehint);
			} 
			else if(PIDtimer != 1000 && savehint == 1000) 
			{
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.42f,Screen.width*stop_timer_ul[0].width/480.0f,Screen.height*stop_timer_ul[0].height/800.0f),stop_timer_ul[1]);
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.5f,Screen.width*hints_left_ul[0].width/480.0f,Screen.height*hints_left_ul[0].height/800.0f),hints_left_ul[0]);
				GUI.Label(new Rect(hintx,timey,150,100), ""+PIDtimer);
			}
			else if(PIDtimer == 1000 && savehint == 1000) 
			{
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.42f,Screen.width*stop_timer_ul[0].width/480.0f,Screen.height*stop_timer_ul[0].height/800.0f),stop_timer_ul[0]);
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.5f,Screen.width*hints_left_ul[0].width/480.0f,Screen.height*hints_left_ul[0].height/800.0f),hints_left_ul[0]);
			}
			else if(PIDtimer != 0 || PIDtimer == 0 || savehint !=0 || savehint == 0) 
			{
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.42f,Screen.width*stop_timer_ul[0].width/480.0f,Screen.height*stop_timer_ul[0].height/800.0f),local.stoptimerlefthindi);
				GUI.Label(new Rect(hintx,timey,150,100), ""+PIDtimer);
				
				GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.5f,Screen.width*hints_left_ul[0].width/480.0f,Screen.height*hints_left_ul[0].height/800.0f),local.hintslefthindi);
				GUI.Label(new Rect(hintx,hinty,150,100), ""+savehint);
			}
		}
		else
		{

			custom1.customStyles [18].font = myfont11;
			custom1.customStyles [8].font = myfont2;
			hintct++;
			hintcount = ""+hintct;
			GUI.enabled = true;
			GUI.DrawTexture(new Rect(0,0,Screen.width*trans_bg.width/480.0f,Screen.height*trans_bg.height/800.0f),trans_bg);
			GUI.DrawTexture(new Rect(Screen.width*0,Screen.height*0.25f,Screen.width*prompt.width/480.0f,Screen.height*prompt.height/800.0f),prompt);
			GUI.Label(new Rect(Screen.width*0.01f,Screen.height*0.28f,Screen.width*prompt.width/480.0f,Screen.height*prompt.height*0.3f/800.0f),local.summarry,custom1.customStyles[8]);
		
			if(GUI.Button(new Rect(Screen.width*0.33f,Screen.height*0.59f,Screen.width*unlock.width/480.0f,Screen.height*unlock.height/800.0f),"",custom1.customStyles[33]))
			{
				audio.PlayOneShot(click);
				Application.LoadLevel("InApp");
			}
				
			if(PlayerPrefs.GetInt("localisationvalue")==(byte)LanguageType.ITALIAN
			   || PlayerPrefs.GetInt("localisationvalue")==(byte)LanguageType.SPANISH)       
			{
				custom1.customStyles[18].font = myfont10;
				
				
			}
			GUI.Label(new Rect(Screen.width*0.33f,Screen.height*0.59f,Screen.width*unlock.width/480.0f,Screen.height*unlock.height/800.0f),local.unlockbutton,custom1.customStyles[18]);
			

			if(PIDtimer == 1000 && savehint != 1000) 
			{
				GUI.Label(new Rect(Screen.width*0.22f,timey,410,100), local.unlimitedstoptimerleft,custom1.customStyles[18]);
				GUI.Label(new Rect(Screen.width*0.22f,hinty,255,100), local.hintsleft,custom1.customStyles[18]);
				GUI.Label(new Rect(hintx,hinty,150,100), ""+savehint);
			} 
			else if(PIDtimer != 1000 && savehint == 1000) 
			{
				GUI.Label(new Rect(Screen.width*0.22f,timey,255,100), local.stoptimerleft,custom1.customStyles[18]);
				GUI.Label(new Rect(Screen.width*0.22f,hinty,410,100), local.unlimitedhintsleft,custom1.customStyles[18]);
				GUI.Label(new Rect(hintx,timey,150,100), ""+PIDtimer);
			}
			else if(PIDtimer == 1000 && savehint == 1000) 
			{
				GUI.Label(new Rect(Screen.width*0.22f,timey,410,100), local.unlimitedstoptimerleft,custom1.customStyles[18]);
				GUI.Label(new Rect(Screen.width*0.22f,hinty,410,100), local.unlimitedhintsleft,custom1.customStyles[18]);
			}
			else if(PIDtimer != 0 || PIDtimer == 0 || savehint !=0 || savehint == 0) 
			{
				GUI.Label(new Rect(Screen.width*0.22f,timey,255,100), local.stoptimerleft,custom1.customStyles[18]);
				GUI.Label(new Rect(hintx,timey,150,100), ""+PIDtimer);
				
				GUI.Label(new Rect(Screen.width*0.22f,hinty,255,100), local.hintsleft,custom1.customStyles[18]);
				GUI.Label(new Rect(hintx,hinty,150,100), ""+savehint);
			}
				
		}
	}
	// While a panel is open on a running level, the info button is drawn a second time with GUI
	// enabled, so it can close the panel. Closing clears both the info and hint flags.
	if(ishint==true || isinfo==true)
	{
	if(GameComplete==false)
	{
		if(isButton2==false)
		{
		GUI.enabled = true;
		if(GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.83f,Screen.width*info.width/480.0f,Screen.width*info.width/480.0f),"",custom1.customStyles[31]))
		{
			audio.PlayOneShot(click);
			if(isinfo==false)
			{
				isinfo=true;
				return;
			}
			else if(isinfo==true)
			{
				isinfo=ishint=false;
				return;
			}
		}
	}
	}
	}
	GUI.skin=null;

	// Completion panels also show three tile ads and mig's prompt; the wait-timer GUI is drawn on
	// every pass.
	ServerAds.labelGUI();
	if(GameComplete==true)
	{
	tilead.ShowTileAdsOnGUI (System.Convert.ToInt32(Screen.width * 0.18f), System.Convert.ToInt32(Screen.height * 0.35f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f));
	tilead.ShowTileAdsOnGUI_1 (System.Convert.ToInt32(Screen.width * 0.42f), System.Convert.ToInt32(Screen.height * 0.35f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f));
	tilead.ShowTileAdsOnGUI_2 (System.Convert.ToInt32(Screen.width * 0.68f), System.Convert.ToInt32(Screen.height * 0.35f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f), System.Convert.ToInt32(Screen.width * 70.0f / 480.0f));
	mig.promptgui();	
	}
	mig.show_wait_timer_gui ();
}

/// <summary>
/// Returns the current level to its untouched state. It clears the completion flags, touched
/// vertices, crossed segments, the hint and info panels and the trace positions, and copies
/// lineColor and AvailablePath back from res. It copies from res, so res must still hold the data
/// for the level being reset. lineColor2, kill and hintvalue are left to Usehint and Levelcompl.
/// </summary>
public void Reset()	
{
			GameComplete=false;		
			LevelCom=false;
			for (int x=0 ; x<vertex_bool.Length ; x++)
				{
					vertex_bool[x]=false;	
				}
				
			for (int x=0 ; x<line_bool.Length ; x++)
			{
					line_bool[x]=false;	
			}
			
			isEndPoint=false;

			
			ishint=false;
			isinfo=false;
			
			tempVertex=0;
			tx = -100;
			ty = -100;
			MouseUp=false;
			temp.x=-100;
			temp.y=-100;
			start.x=-100;
			start.y=-100;
			move.x=-100;
			move.y=-100;
			end.x=-100;
			end.y=-100;
			lineColor = new int[res.lineColor.Length];
			for(int a=0 ; a<lineColor.Length ; a++)
			{
			lineColor[a]=res.lineColor[a];
			
			}
			for(int x=0;x<AvailablePath.GetLength(0);x++)
			{
				for(int y=0;y<AvailablePath.GetLength(1);y++)
				{
					AvailablePath[x,y] = res.AvailablePath[x,y];				
				}
			}
						
		}

/// <summary>
/// Clears the flow flags for a fresh attempt: completion, the fail panel, replay arming,
/// start-vertex choice and hint playback. It also moves the trace positions off-screen to -100.
/// Setting isButton true lets the next attempt start without the tap-to-play screen.
/// </summary>
public void Levelcompl()
		{
			GameComplete=false;
			LevelCom=false;
			isButton2=false;
			isReplay=false;	
			isEndPoint=false;
			tempVertex=0;
			tx = -100;
			ty = -100;
			MouseUp=false;
			temp.x=-100;
			temp.y=-100;
			start.x=-100;
			start.y=-100;
			move.x=-100;
			move.y=-100;
			end.x=-100;
			end.y=-100;
			isButton=true;
			isButton3=false;
			kill=0;
			hintvalue=false;

			
		}

/// <summary>
/// Enters the failed state. It plays the lose sound, clears isReplay so the same release is not
/// counted again, shows the fail panel, and moves the banner to the middle of the screen.
/// </summary>
void getReplayDialog() 
	{	
		audio.PlayOneShot(lose);
		isReplay=false;
		isButton2=true;
		JalvonixEngineData.addx = 0;
		JalvonixEngineData.addwidth = Screen.width;
		JalvonixEngineData.addy = Screen.height - Screen.height * 420.0f / 800.0f;
		ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(Screen.width * 21.0f / 480.0f), System.Convert.ToInt32(JalvonixEngineData.addy), System.Convert.ToInt32(Screen.width * 440.0f / 480.0f), System.Convert.ToInt32(Screen.height * 80 / 800.0f), true);
	}
		
void getWellDoneReplay()
	{

	}
	
/// <summary>
/// Starts the hint playback from the level's original colours: it clears the hint marks, copies
/// res.lineColor into lineColor2, and rewinds kill to 0. OnGUI then steps through index1.
/// </summary>
void Usehint()
{
	for(int x=0; x<hint_bool.Length; x++)
	{
		hint_bool[x]=false;
	}
	for(int a=0 ; a<lineColor.Length ; a++)
		{
		lineColor2[a]=res.lineColor[a];
		}
	kill=0;
	hintvalue=true;
}

/// <summary>
/// Calls the res loader that matches MainScene.level5 for levels 1 to 100. Any other value calls
/// none, so res keeps whatever it already holds.
/// </summary>
void handleLevelMenu (){
	System.GC.Collect();

		if(MainScene.level5==1)
		{
			res.getLevelOneData();
		}
		else if(MainScene.level5==2)
		{
			res.getLevelTwoData();
		}
		else if(MainScene.level5==3)
		{
			res.getLevelThreeData();
		}
		else if(MainScene.level5==4)
		{
			res.getLevelFourData();
		}
		else if(MainScene.level5==5)
		{
			res.getLevelFiveData();
		}
		else if(MainScene.level5==6)
		{
			res.getLevelSixData();
		}
		else if(MainScene.level5==7)
		{
			res.getLevelSevenData();
		}
		else if(MainScene.level5==8)
		{
			res.getLevelEightData();
		}
		else if(MainScene.level5==9)
		{
			res.getLevelNineData();
		}
		else if(MainScene.level5==10)
		{
			res.getLevelTenData();
		}
		else if(MainScene.level5==11)
		{
			res.getLevelElevenData();
		}
		else if(MainScene.level5==12)
		{
			res.getLevelTwelveData();
		}
		else if(MainScene.level5==13)
		{
			res.getLevelThirteenData();
		}
		else if(MainScene.level5==14)
		{
			res.getLevelFourteenData();
		}
		else if(MainScene.level5==15)
		{
			res.getLevelFifteenData();
		}
		else if(MainScene.level5==16)
		{
			res.getLevelSixteenData();
		}
		else if(MainScene.level5==17)
		{
			res.getLevelSeventeenData();
		}
		else if(MainScene.level5==18)
		{
			res.getLevelEighteenData();
		}
		else if(MainScene.level5==19)
		{
			res.getLevelNineteenData();
		}
		else if(MainScene.level5==20)
		{
			res.getLevelTwentyData();
		}
		else if(MainScene.level5==21)
		{
			res.getLevelTwentyOneData();
		}
		else if(MainScene.level5==22)
		{
			res.getLevelTwentyTwoData();
		}
		else if(MainScene.level5==23)
		{
			res.getLevelTwentyThreeData();
		}
		else if(MainScene.level5==24)
		{
			res.getLevelTwentyFourData();
		}
		else if(MainScene.level5==25)
		{
			res.getLevelTwentyFiveData();
		}
		else if(MainScene.level5==26)
		{
			res.getLevelTwentySixData();
		}
		else if(MainScene.level5==27)
		{
			res.getLevelTwentySevenData();
		}
		else if(MainScene.level5==28)
		{
			res.getLevelTwentyEightData();
		}
		else if(MainScene.level5==29)
		{
			res.getLevelTwentyNineData();
		}
		else if(MainScene.level5==30)
		{
			res.getLevelThirtyData();
		}
		else if(MainScene.level5==31)
		{
			res.getLevelThirtyOneData();
		}
		else if(MainScene.level5==32)
		{
			res.getLevelThirtyTwoData();
		}
		else if(MainScene.level5==33)
		{
			res.getLevelThirtyThreeData();
		}
		else if(MainScene.level5==34)
		{
			res.getLevelThirtyFourData();
		}
		else if(MainScene.level5==35)
		{
			res.getLevelThirtyFiveData();
		}
		else if(MainScene.level5==36)
		{
			res.getLevelThirtySixData();
		}
		else if(MainScene.level5==37)
		{
			res.getLevelThirtySevenData();
		}
		else if(MainScene.level5==38)
		{
			res.getLevelThirtyEightData();
		}
		else if(MainScene.level5==39)
		{
			res.getLevelThirtyNineData();
		}
		else if(MainScene.level5==40)
		{
			res.getLevelFortyData();
		}
		else if(MainScene.level5==41)
		{
			res.getLevelFortyOneData();
		}
		else if(MainScene.level5==42)
		{
			res.getLevelFortyTwoData();
		}
		else if(MainScene.level5==43)
		{
			res.getLevelFortyThreeData();
		}
		else if(MainScene.level5==44)
		{
			res.getLevelFortyFourData();
		}
		else if(MainScene.level5==45)
		{
			res.getLevelFortyFiveData();
		}
		else if(MainScene.level5==46)
		{
			res.getLevelFortySixData();
		}
		else if(MainScene.level5==47)
		{
			res.getLevelFortySevenData();
		}
		else if(MainScene.level5==48)
		{
			res.getLevelFortyEightData();
		}
		else if(MainScene.level5==49)
		{
			res.getLevelFortyNineData();
		}
		else if(MainScene.level5==50)
		{
			res.getLevelFiftyData();
		}
		else if(MainScene.level5==51)
		{
			res.getLevelFiftyOneData();
		}
		else if(MainScene.level5==52)
		{
			res.getLevelFiftyTwoData();
		}
		else if(MainScene.level5==53)
		{
			res.getLevelFiftyThreeData();
		}
		else if(MainScene.level5==54)
		{
			res.getLevelFiftyFourData();
		}
		else if(MainScene.level5==55)
		{
			res.getLevelFiftyFiveData();
		}
		else if(MainScene.level5==56)
		{
			res.getLevelFiftySixData();
		}
		else if(MainScene.level5==57)
		{
			res.getLevelFiftySevenData();
		}
		else if(MainScene.level5==58)
		{
			res.getLevelFiftyEightData();
		}
		else if(MainScene.level5==59)
		{
			res.getLevelFiftyNineData();
		}
		else if(MainScene.level5==60)
		{
			res.getLevelSixtyData();
		}
		else if(MainScene.level5==61)
		{
			res.getLevelSixtyOneData();
		}
		else if(MainScene.level5==62)
		{
			res.getLevelSixtyTwoData();
		}
		else if(MainScene.level5==63)
		{
			res.getLevelSixtyThreeData();
		}
		else if(MainScene.level5==64)
		{
			res.getLevelSixtyFourData();
		}
		else if(MainScene.level5==65)
		{
			res.getLevelSixtyFiveData();
		}
		else if(MainScene.level5==66)
		{
			res.getLevelSixtySixData();
		}
		else if(MainScene.level5==67)
		{
			res.getLevelSixtySevenData();
		}
		else if(MainScene.level5==68)
		{
			res.getLevelSixtyEightData();
		}
		else if(MainScene.level5==69)
		{
			res.getLevelSixtyNineData();
		}
		else if(MainScene.level5==70)
		{
			res.getLevelSeventyData();
		}
		else if(MainScene.level5==71)
		{
			res.getLevelSeventyOneData();
		}
		else if(MainScene.level5==72)
		{
			res.getLevelSeventyTwoData();
		}
		else if(MainScene.level5==73)
		{
			res.getLevelSeventyThreeData();
		}
		else if(MainScene.level5==74)
		{
			res.getLevelSeventyFourData();
		}
		else if(MainScene.level5==75)
		{
			res.getLevelSeventyFiveData();
		}
		else if(MainScene.level5==76)
		{
			res.getLevelSeventySixData();
		}
		else if(MainScene.level5==77)
		{
			res.getLevelSeventySevenData();
		}
		else if(MainScene.level5==78)
		{
			res.getLevelSeventyEightData();
		}
		else if(MainScene.level5==79)
		{
			res.getLevelSeventyNineData();
		}
		else if(MainScene.level5==80)
		{
			res.getLevelEightyData();
		}
		else if(MainScene.level5==81)
		{
			res.getLevelEightyOneData();
		}
		else if(MainScene.level5==82)
		{
			res.getLevelEightyTwoData();
		}
		else if(MainScene.level5==83)
		{
			res.getLevelEightyThreeData();
		}
		else if(MainScene.level5==84)
		{
			res.getLevelEightyFourData();
		}
		else if(MainScene.level5==85)
		{
			res.getLevelEightyFiveData();
		}
		else if(MainScene.level5==86)
		{
			res.getLevelEightySixData();
		}
		else if(MainScene.level5==87)
		{
			res.getLevelEightySevenData();
		}
		else if(MainScene.level5==88)
		{
			res.getLevelEightyEightData();
		}
		else if(MainScene.level5==89)
		{
			res.getLevelEightyNineData();
		}
		else if(MainScene.level5==90)
		{
			res.getLevelNintyData();
		}
		else if(MainScene.level5==91)
		{
			res.getLevelNintyOneData();
		}
		else if(MainScene.level5==92)
		{
			res.getLevelNintyTwoData();
		}
		else if(MainScene.level5==93)
		{
			res.getLevelNintyThreeData();
		}
		else if(MainScene.level5==94)
		{
			res.getLevelNintyFourData();
		}
		else if(MainScene.level5==95)
		{
			res.getLevelNintyFiveData();
		}
		else if(MainScene.level5==96)
		{
			res.getLevelNintySixData();
		}
		else if(MainScene.level5==97)
		{
			res.getLevelNintySevenData();
		}
		else if(MainScene.level5==98)
		{
			res.getLevelNintyEightData();
		}
		else if(MainScene.level5==99)
		{
			res.getLevelNintyNineData();
		}
		else if(MainScene.level5==100)
		{
			res.getLevelHundredData();
		}
	
}

/// <summary>
/// On leaving the scene, clears the flow and play state, then unloads unused assets and forces a
/// garbage collection.
/// </summary>
void OnDestroy()
{
	Levelcompl ();
	Reset ();
	Resources.UnloadUnusedAssets ();
	System.GC.Collect ();

}

/// <summary>
/// Writes the same text to file slot sv in both the persistent data folder and the temporary cache
/// folder.
/// </summary>
void savestate(string ID,int sv)
{
		writeFile (Application.persistentDataPath, ID,sv);	
		writeFile (Application.temporaryCachePath, ID,sv);	

		
}

 /// <summary>
 /// For save values 0 to 11, writes output plus a newline to ID&lt;save&gt;.txt in dirPath,
 /// replacing any earlier content. Slots 0, 10 and 11 delete the old file first; in the other slots
 /// File.CreateText overwrites it. Returns "path empty" for a null or empty path and "done"
 /// otherwise, including when save is outside 0 to 11 and nothing is written.
 /// </summary>
 string writeFile(string dirPath, string output,int save)
		{
			string result = string.Empty;
			
			if ((dirPath != null) && (dirPath.Length > 0)) {

			if (save == 0)			
			{
				if (File.Exists (dirPath + "/ID0.txt")) {
					File.Delete (dirPath + "/ID0.txt");
				}
					StreamWriter writer = File.CreateText(dirPath + "/ID0.txt");
					writer.WriteLine(output);	
		writer.Close();
			}
			else if (save == 1)			
			{
				StreamWriter writer = File.CreateText(dirPath + "/ID1.txt");
				writer.WriteLine(output);
		writer.Close();
			}
			else if (save == 2)			
			{
				StreamWriter writer = File.CreateText(dirPath + "/ID2.txt");
				writer.WriteLine(output);
		writer.Close();
				}
			else if (save == 3)			
			{
				StreamWriter writer = File.CreateText(dirPath + "/ID3.txt");
				writer.WriteLine(output);
		writer.Close();
				}
			else if (save == 4)			
			{
				StreamWriter writer = File.CreateText(dirPath + "/ID4.txt");
				writer.WriteLine(output);
		writer.Close();
				}
			else if (save == 5)			
			{
				StreamWriter writer = File.CreateText(dirPath + "/ID5.txt");
				writer.WriteLine(output);
		writer.Close();
				}
			else if (save == 6)			
			{
				StreamWriter writer = File.CreateText(dirPath + "/ID6.txt");
				writer.WriteLine(output);
		writer.Close();
				}
			else if (save == 7)			
			{
				StreamWriter writer = File.CreateText(dirPath + "/ID7.txt");
				writer.WriteLine(output);
		writer.Close();
				}
			else if (save == 8)			
			{
				StreamWriter writer = File.CreateText(dirPath + "/ID8.txt");
				writer.WriteLine(output);
		writer.Close();
				}
			else if (save == 9)			
			{
				StreamWriter writer = File.CreateText(dirPath + "/ID9.txt");
				writer.WriteLine(output);
		writer.Close();
				}
			else if (save == 10)			
			{
				if (File.Exists (dirPath + "/ID10.txt")) {
					File.Delete (dirPath + "/ID10.txt");
				}

				StreamWriter writer = File.CreateText(dirPath + "/ID10.txt");
				writer.WriteLine(output);
				writer.Close();
			}
			else if (save == 11)			
			{
				if (File.Exists (dirPath + "/ID11.txt")) {
					File.Delete (dirPath + "/ID11.txt");
				}
				
				StreamWriter writer = File.CreateText(dirPath + "/ID11.txt");
				writer.WriteLine(output);
				writer.Close();
			}			
			result = "done";
			} else {
			result = "path empty";
			}
                    return result;  
		}		
}
