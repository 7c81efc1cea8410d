/*
 * Runs one timed level of a line-tracing puzzle, in which the player must trace every edge of a
 * graph in one continuous stroke before a countdown reaches zero. Start reads saved progress and
 * purchase counters from PlayerPrefs. fetchLevelData copies the chosen level out of a level2
 * instance, and checkResolution sizes fonts for the saved language and the screen width. Update
 * drives the one-second countdown through the wait coroutine, and OnGUI does the rest on every
 * pass: it hit-tests the pointer against vertices, consumes edges in AvailablePath, draws lines,
 * and shows the hint, info, fail and success popups. Reset, Levelcompl and fetchLevelData together
 * restart a level, and savestate mirrors spent hint and timer-stop counts into text files.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System;


/// <summary>
/// Scene controller for a timed level. All layout is written for a 480×800 reference screen: sizes
/// are texture pixels scaled by Screen.width/480 and Screen.height/800.
/// </summary>
public class warmup_timer:MonoBehaviour
{
    public Texture2D back_button;
    public Texture bg1;
    public Texture2D main_menu;
    public Texture background;
    public Texture level_bg;
  public Texture button_bg;
            /// <summary>
            /// Only tap[0]'s size is read; it sizes both the tap-to-play button and its label.
            /// </summary>
            public Texture2D[] tap;
   public Texture2D go_for_next;
   /// <summary>
   /// Set once tap-to-play is pressed; board input, the countdown and the timer toggle all wait for
   /// it.
   /// </summary>
   bool isButton = false;
   /// <summary>
   /// True while the level-fail dialog is showing; it disables the board and opens the fail popup
   /// section of OnGUI.
   /// </summary>
   bool isButton2 = false;
   /// <summary>
   /// Chooses between the two success popups: true for the final level (replay and menu only),
   /// false for earlier levels (which also get a next button).
   /// </summary>
   bool isButton3 = false;
    public Texture2D point1;
    public Texture point1_blue;
    public GUISkin custom1;
    public GUIStyle guistyle;
    public Texture trans_bg;
    public Texture level_fail;
    /// <summary>
    /// Line start points; line j runs from pointA1[j] to pointB1[j]. This holds lev2's array
    /// itself, not a copy.
    /// </summary>
    Vector2[] pointA1=null;
    /// <summary>
    /// One rectangle per vertex, shared with lev2; a vertex's index matches its row and column in
    /// AvailablePath.
    /// </summary>
    Rect[] rect11 = null;
    Vector2[] pointB1 = null;
    /// <summary>
    /// False until the stroke has a starting vertex; it switches OnGUI from choosing a start to
    /// extending the stroke.
    /// </summary>
    bool isEndPoint = false;
    /// <summary>
    /// Latches true on the first press after play begins, and pointer tracking then stays on until
    /// Reset or Levelcompl clears it.
    /// </summary>
    bool MouseUp = false;
    /// <summary>
    /// Pointer position in GUI coordinates (origin top-left). The value -100 keeps it off-screen so
    /// that no vertex is hit before the first press.
    /// </summary>
    float tx = -100;
    float ty = -100;
    public Texture2D replay;
    public Texture2D well_done;
    /// <summary>
    /// Index of the vertex the stroke currently ends at; its row of AvailablePath decides which
    /// vertices can be reached next.
    /// </summary>
    int tempVertex = 0;
    /// <summary>
    /// Per-vertex flag set once the stroke has touched that vertex; it switches the dot from point1
    /// to point1_blue.
    /// </summary>
    bool[] vertex_bool = null;
    /// <summary>
    /// Per-line flag set once the player has traced that line; it makes the line draw in orange
    /// over the grey guide.
    /// </summary>
    bool[] line_bool = null;
    /// <summary>
    /// Set on every vertex touch. While it is set and the level is not complete, releasing the
    /// pointer or the timer reaching zero opens the fail dialog, so lifting the finger mid-stroke
    /// fails the level.
    /// </summary>
    public static bool isReplay = false;
    /// <summary>
    /// start and end hold the endpoints of the edge just traced and are matched against
    /// pointA1/pointB1; temp is the stroke's current end for the rubber-band line, and move is the
    /// pointer.
    /// </summary>
    Vector2 start, end, move, temp;
    /// <summary>
    /// LevelCom is set by levelCompleted as soon as no edge remains; GameComplete drives the
    /// success popups and blocks board input.
    /// </summary>
    bool GameComplete = false, LevelCom;
    /// <summary>
    /// Width of the orange traced line; the grey guide line drawn underneath uses the wider
    /// texturethickness. checkResolution overrides both.
    /// </summary>
    int thickness = 12;
    int texturethickness = 30;
    /// <summary>
    /// Vertex size scaled from 30 px at the reference screen; it sets the size of the pointer hit
    /// box around each vertex.
    /// </summary>
    float vertexWidth;
    float vertexHeight;
    /// <summary>
    /// Working copy of the level's adjacency matrix. Entry [i,j] is 1 while edge i–j is still
    /// untraced; tracing zeroes both [i,j] and [j,i], and the level is complete once no 1 remains.
    /// </summary>
    int[,] AvailablePath = null;
    bool accessValue = false;
    /// <summary>
    /// isinfo and ishint are toggled together by the hint and info buttons. While either is true,
    /// the countdown pauses, the board is disabled and the info prompt is drawn.
    /// </summary>
    bool isinfo = false;
    public Texture unlock;
    bool ishint = false;
    public Texture levelfailbg;
    public Texture summary;
    public Texture[] stop_timer_ul;
    public Texture[] hints_left_ul;
    int counter4;
    /// <summary>
    /// 100 per-level flags (index = level − 1) saved under LEVEL6_DONT; an entry stays 0 until that
    /// level is first won.
    /// </summary>
    int[] attempt;
    public AudioClip click, win, lose;
    int vib;
    help h1;
    level2 lev2;
    public Texture2D grey_point;
    Font myfont;
    /// <summary>
    /// Seconds left, copied from lev2.timer and decremented once per second by wait.
    /// </summary>
    int timer;
    /// <summary>
    /// True while a one-second wait coroutine is pending, so Update never queues a second one.
    /// </summary>
    bool timebool = false;
    Font myfont2;
    Font myfont3;
    Font myfont11;
    Font myfont10;
    /// <summary>
    /// The initial value depends on Screen.width at construction; checkResolution replaces it for
    /// each width band.
    /// </summary>
    float hintx = Screen.width * 0.64f;
    public GUISkin custom3;
    /// <summary>
    /// Timer backgrounds indexed by changeindex; only element 0's size is used for layout.
    /// </summary>
    public Texture[] timer_bg;
    /// <summary>
    /// 1 when the productId1 key exists; CheckUnlockCondition unlocks the next level in either
    /// case.
    /// </summary>
    int PID1 = 0;
    /// <summary>
    /// Timer-stop charges loaded from counttimer: 0 means none left, 1–999 can be spent one per
    /// level, and 1000 means unlimited.
    /// </summary>
    int PIDtimer = 0;
    /// <summary>
    /// Strings passed to the Flurrywork analytics calls. levelstatus keeps its initial text if the
    /// player leaves by the back key before any result.
    /// </summary>
    string timetaken="0";
    string levelstatus="Exit Without Play";
    /// <summary>
    /// When true, the success popup shows the unlock prompt and an unlock button in place of the
    /// well-done text and next button.
    /// </summary>
    bool gotonext=false;
    /// <summary>
    /// changetimer makes the timer background a pause/resume button. changeindex picks the
    /// background texture: 0 when there is no toggle, 2 while running and pausable, 1 while paused.
    /// </summary>
    bool changetimer=false;
    int changeindex=0;
    /// <summary>
    /// Hint charges loaded from counthint, on the same scale as PIDtimer: 0 means none left, 1–999
    /// spendable, and 1000 unlimited.
    /// </summary>
    int savehint=0;
    /// <summary>
    /// 100 per-level flags (index = level − 1). An entry of 1 means a hint (or, in the second
    /// array, a timer stop) was already paid for on that level.
    /// </summary>
    int[] dontusehintagain1;
    int[] dontusetimeragain1;
    /// <summary>
    /// Index into index1 of the next hint step to reveal; waitforsecond advances it once per
    /// second.
    /// </summary>
    int kill=0;
    /// <summary>
    /// Hint path: line indices in the order the animation reveals them.
    /// </summary>
    int[] index1;
    /// <summary>
    /// True while the hint animation runs; it also keeps the countdown from ticking.
    /// </summary>
    bool hintvalue=false;
    /// <summary>
    /// True during the one-second gap between hint steps; OnGUI returns early while it is set, so
    /// only the hint layer is drawn.
    /// </summary>
    bool waitline=false;
    /// <summary>
    /// Per-line flag for lines already revealed by the hint. Entries accumulate so the hinted path
    /// grows step by step.
    /// </summary>
    bool[] hint_bool;
    /// <summary>
    /// True while the player has paused the timer with the timer button; Update starts no countdown
    /// tick while it is set.
    /// </summary>
    bool timebool2=false;
    public Texture info;
    public Texture hint;
    /// <summary>
    /// unlockarray (LEVEL6) holds one entry per level, where 0 is treated as open, both by the
    /// label check in Start and by CheckUnlockCondition. unlockarray2 (LEVEL6ATMPT) counts attempts
    /// per level.
    /// </summary>
    int[] unlockarray =null;
    int[] unlockarray2 =null;
    /// <summary>
    /// Y positions of the hint and timer-stop rows in the info prompt; checkResolution sets them
    /// per width band.
    /// </summary>
    float hinty,timey;
    /// <summary>
    /// Makes getReplayDialog and the fail counters run only once per armed failure.
    /// </summary>
    bool isreplaydialogcalled=false;
    /// <summary>
    /// Makes the attempt count for an unbeaten level rise at most once per scene load.
    /// </summary>
    bool stopattemptcounter=false;
    /// <summary>
    /// Set by the replay and next buttons; Update reloads this scene once both wait-timer flags are
    /// clear.
    /// </summary>
    bool fulladslevel=false;
    public Texture UnlockPrompt;
    public Texture UnlockButton;
    static string winlose;
    /// <summary>
    /// Hint count as text for analytics, built from hintct; both are static, so their values
    /// survive scene reloads.
    /// </summary>
    static string hintcount="0";
    AllPrompts obj_Allprompt;
    private LocalisationScript1 local;
    static int hintct=0;
    /// <summary>
    /// Progress index saved under label5 and raised in Start when the current level is open and
    /// equals it.
    /// </summary>
    int label;
    /// <summary>
    /// main_menurect sits further left for the three-button success popup; main_menurect1 is used
    /// in the two-button popups.
    /// </summary>
    Rect main_menurect,main_menurect1;
    /// <summary>
    /// Orange used for traced and hint lines.
    /// </summary>
    Color color;
    public Texture prompt;

    private JalvonixEngineData mig;
    private TileAds tilead;
	
  
    void Start()
    {
		// All three components come from the object named Camera, which must be in the scene
		// before anything else in Start runs.
		local = GameObject.Find("Camera").GetComponent<LocalisationScript1>();	
         mig = GameObject.Find("Camera").GetComponent<JalvonixEngineData>();
        tilead = GameObject.Find("Camera").GetComponent<TileAds>();
        color = new Color(1.0f, 0.48f, 0.145f, 1);
        // Each counter keeps its field default when its key is missing: label 0, savehint 0,
        // PIDtimer 0.
        if (PlayerPrefs.HasKey("label5"))
        {
            label = PlayerPrefs.GetInt("label5");
        }
       
   
        if (PlayerPrefs.HasKey("counthint"))
        {
            savehint = PlayerPrefs.GetInt("counthint");
        }
       
       
        if (PlayerPrefs.HasKey("counttimer"))
        {
            PIDtimer = PlayerPrefs.GetInt("counttimer");
        }
       
        // lev2 is the source of level geometry for fetchLevelData and Reset; h1 is only used
        // through DrawLine.
        h1 = new help();
        lev2 = new level2();
        // Zero-filled default. Writing it when the key is absent means a first run stores 100
        // zeros.
        attempt = new int[100];


        if (!PlayerPrefs.HasKey("LEVEL6_DONT"))
        {
            PlayerPrefsX.SetIntArray("LEVEL6_DONT", attempt);
        }
        else
        {
            attempt = PlayerPrefsX.GetIntArray("LEVEL6_DONT");
        }

        // Loaded only when the key exists, yet indexed below without a null check, so LEVEL6 is
        // expected to be present when this scene loads.
        if (PlayerPrefs.HasKey("LEVEL6"))
        {
            unlockarray = PlayerPrefsX.GetIntArray("LEVEL6");
        }


        // Same for the attempt counts, which levelCompleted and the fail path increment by level
        // index.
        if (PlayerPrefs.HasKey("LEVEL6ATMPT"))
        {
            unlockarray2 = PlayerPrefsX.GetIntArray("LEVEL6ATMPT");
        }
        
   
        if (PlayerPrefs.HasKey("productId1"))
        {
            PID1 = 1;
        }
        
        // With a non-negative hint count, the per-level hint flags are loaded, or created as 100
        // zeros and saved.
        if (savehint >=0)
        {
            dontusehintagain1 = new int[100];
            if (!PlayerPrefs.HasKey("dontusehintagain2"))
            {
                PlayerPrefsX.SetIntArray("dontusehintagain2", dontusehintagain1);
            }
            else
            {
                dontusehintagain1 = PlayerPrefsX.GetIntArray("dontusehintagain2");
            }
        }

      
       
        // With a non-negative stop count, the per-level timer flags are loaded or created, and the
        // timer toggle is offered in its running state.
        if (PIDtimer >= 0)
        {

            dontusetimeragain1 = new int[100];
            if (!PlayerPrefs.HasKey("dontusetimeragain1"))
            {
                PlayerPrefsX.SetIntArray("dontusetimeragain1", dontusetimeragain1);
            }
            else
            {
                dontusetimeragain1 = PlayerPrefsX.GetIntArray("dontusetimeragain1");
            }
            changetimer = true;
            changeindex = 2;
        }
        else
        {
            changetimer = false;
            changeindex = 0;
        }
     
        // With no charges left, the toggle survives only on a level already paid for. The key
        // always exists here, because the block above has just written it if it was missing.
        if (PIDtimer == 0 && PlayerPrefs.HasKey("dontusetimeragain1"))
        {
            if (dontusetimeragain1[MainScene.level2 - 1] == 1)
            {
                changetimer = true;
                changeindex = 2;
            }
            else
            {
                changetimer = false;
                changeindex = 0;
            }
        }


        // Example: label 4 on level 5 with unlockarray[4] == 0 makes label 5 and saves it.
        if (unlockarray[MainScene.level2 - 1] == 0 && MainScene.level2-1 ==label)
        {
            label = label + 1;
            PlayerPrefs.SetInt("label5", label);
        }
      
        vib = PlayerPrefs.GetInt("vib");
           // The level data must be loaded before checkResolution and the GUI use the vertex and
           // line arrays.
           fetchLevelData();
           checkResolution();
        mig.promptstart();
        // Height is also derived from Screen.width, so both buttons stay square. Example: a
        // 480-wide screen with an 80-px texture gives 80×80 buttons at x = 62.4 and x = 96.
        main_menurect = new Rect(Screen.width*0.13f, Screen.height * 0.595f, Screen.width*main_menu.width/480.0f,Screen.width*main_menu.width/480.0f);
        main_menurect1 = new Rect(Screen.width * 0.2f, Screen.height * 0.595f, Screen.width * main_menu.width / 480.0f,Screen.width*main_menu.width/480.0f);
    
        // Places the banner ad at the bottom. On an 800-high screen addy = 800 − 72 = 728 and the
        // banner is 80 high.
        JalvonixEngineData.addx = 0;
        JalvonixEngineData.addwidth = Screen.width;
        JalvonixEngineData.addy = Screen.height - Screen.height * 72f/800f;
        ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
        TileAds.isboolLevelFail = true;
    }

    /// <summary>
    /// Loads the level for MainScene.level2 into lev2, then rebuilds all per-level working state
    /// from it. Called from Start and again by the replay and next buttons.
    /// </summary>
    void fetchLevelData()
    {
        // Fills lev2 first; every later line reads what it loaded.
        handleLevelMenu();
        // Clears the play flag so the tap-to-play button shows again. Because this runs after
        // Levelcompl in the replay and next paths, its false wins over Levelcompl's true.
        isButton = false;
          isButton2=false;
          MouseUp = false;
        
          // Deep copy, so play can zero edges while lev2 keeps the original matrix for Reset to
          // restore.
          AvailablePath = new int[lev2.AvailablePath.GetLength(0), lev2.AvailablePath.GetLength(1)];
          for (int i = 0; i < AvailablePath.GetLength(0); i++)
          {
              for (int j = 0; j < AvailablePath.GetLength(1); j++)
              {
                  AvailablePath[i, j] = lev2.AvailablePath[i, j];
              }
          }
          // Fresh flag arrays sized for this level, one per vertex and one per line, all false.
          vertex_bool = new bool[lev2.rect11.Length];
          line_bool = new bool[lev2.pointA1.Length];
          // These are references to lev2's arrays; nothing here writes to them.
          rect11 = lev2.rect11;
          pointA1 = lev2.pointA1;
          pointB1 = lev2.pointB1;
          // Example: a 720×1280 screen gives vertexWidth 45 and vertexHeight 48.
          vertexWidth = Screen.width * 30 / 480f;
          vertexHeight = Screen.height * 30 / 800f;
          timer = lev2.timer;
          hint_bool = new bool[lev2.pointA1.Length];
          index1 = lev2.hintPath;
     
      }

    
   
     
    /// <summary>
    /// Picks the font and style sizes for the saved language and the screen width. The bands are
    /// &lt;400, 400-499, 500-699, 700-999 and 1000 up.
    /// </summary>
    void checkResolution()
    {
        // Arabic gets its own font. For each width band the method sets custom1.label (timer and
        // count numbers), custom3.label (level header), custom1 styles 8, 18 and 45, the line
        // widths and the prompt row positions.
        if (PlayerPrefs.GetInt("localisationvalue") ==(int)LocalisationScript1.englishp.Arab)
        {
            if (Screen.width < 400)
            {
                  
                myfont = Resources.Load("arabian font/arabtype_0") as Font;
             
                custom1.label.fontSize =(int)( 48f);
                custom1.label.fontStyle = FontStyle.Normal;


                myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
                
                // Style 8 is the prompt summary text, style 45 the fail and well-done titles, and
                // style 18 the tap-to-play, unlock and prompt row labels.
                custom1.customStyles[8].fontSize =(int) ( 30f);
                custom1.customStyles[8].fontStyle = FontStyle.Normal;
    
                  custom1.customStyles[45].fontSize =(int) (42f);
                custom1.customStyles[45].fontStyle = FontStyle.Normal;



                myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
                // custom3.label is the level-number header, drawn with myfont2 or, on level 100,
                // myfont3.
                custom3.label.fontSize =(int) (34f );
                custom3.label.fontStyle = FontStyle.Normal;
                

                myfont11 = Resources.Load("arabian font/arabtype_0") as Font;
              
                custom1.customStyles[18].fontSize =(int) (30f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;

                // Style 18 is sized twice in this band; the second assignment (26) is the one that
                // stays.
                myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.customStyles[18].fontSize =(int) (26f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;
               


                // The smallest band uses thinner lines and moves the prompt rows and count column
                // up and left.
                thickness =(int) (11f);
                texturethickness =(int) (28f);
                hinty = Screen.height * 0.41f;
                timey = Screen.height * 0.33f;
                hintx = Screen.width * 0.56f;
                
            }
            else if (Screen.width >= 400 && Screen.width < 500)
            { 
               
                myfont = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.label.fontSize =(int) ( 48f);
                custom1.label.fontStyle = FontStyle.Normal;

                myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
                custom3.label.fontSize =(int) ( 42f);
                custom3.label.fontStyle = FontStyle.Normal;


                myfont11 = Resources.Load("arabian font/arabtype_0") as Font;
              
                custom1.customStyles[18].fontSize =(int) (34f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;

                
                // For these languages the style 18, 45 and 8 sizes in this band come from the
                // first branch; other languages get the second.
                if (PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Malaya || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Korean || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Dutch || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Greek || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.French)
                {
                   

                    myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
                    custom1.customStyles[18].fontSize =(int) (26f);
                    custom1.customStyles[18].fontStyle = FontStyle.Normal;

                    myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
                    custom1.customStyles[45].fontSize =(int) (34f);
                    custom1.customStyles[45].fontStyle = FontStyle.Normal;

               
                    custom1.customStyles[8].fontSize =(int) (36f);
                    custom1.customStyles[8].fontStyle = FontStyle.Normal;
                }
                else
                {

                    myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
                    custom1.customStyles[18].fontSize =(int) (32f);
                    custom1.customStyles[18].fontStyle = FontStyle.Normal;

                    myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
                    custom1.customStyles[45].fontSize =(int) (44f);
                    custom1.customStyles[45].fontStyle = FontStyle.Normal;

           
                    custom1.customStyles[8].fontSize =(int) (36f);
                    custom1.customStyles[8].fontStyle = FontStyle.Normal;
                }
           
                             
                thickness =(int) (12f);

                texturethickness =(int) (30f);

               
                hinty = Screen.height * 0.46f;
                timey = Screen.height * 0.38f;
                hintx = Screen.width * 0.64f;
                
            }
            else if (Screen.width >= 500 && Screen.width < 700)
            {
                
                myfont = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.label.fontSize =(int) ( 48f);
                custom1.label.fontStyle = FontStyle.Normal;


                myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.customStyles[8].fontSize =(int) (48f );
                custom1.customStyles[8].fontStyle = FontStyle.Normal;
                

                myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
                custom3.label.fontSize =(int) (42f );
                custom3.label.fontStyle = FontStyle.Normal;
             

                myfont11 = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.customStyles[18].fontSize =(int) (34f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;

              

                custom1.customStyles[45].fontSize =(int) ( 56f);
                custom1.customStyles[45].fontStyle = FontStyle.Normal;


                myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.customStyles[18].fontSize =(int) (32f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;

           
                custom1.customStyles[45].fontSize =(int) ( 54f);
                custom1.customStyles[45].fontStyle = FontStyle.Normal;
               
                thickness =(int) (12f);
                texturethickness =(int) (30f);
                 hinty = Screen.height * 0.46f;
                timey = Screen.height * 0.38f;
                hintx = Screen.width * 0.64f;
               
            }
            else if (Screen.width >= 700 && Screen.width < 1000)
            {
                
                myfont = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.label.fontSize =(int) (72f );
                custom1.label.fontStyle = FontStyle.Normal;


                myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.customStyles[8].fontSize =(int) (54f);
                custom1.customStyles[8].fontStyle = FontStyle.Normal;
        

                myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
                custom3.label.fontSize =(int) (60f);
                custom3.label.fontStyle = FontStyle.Normal;
            

                myfont11 = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.customStyles[18].fontSize =(int) (42f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;
       

                custom1.customStyles[45].fontSize =(int) ( 52f);
                custom1.customStyles[45].fontStyle = FontStyle.Normal;
               

                myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.customStyles[18].fontSize =(int) (42f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;
     

                custom1.customStyles[45].fontSize =(int) ( 56f);
                custom1.customStyles[45].fontStyle = FontStyle.Normal;
               
                thickness =(int) (12f);

                texturethickness =(int) (30f);

                   hinty = Screen.height * 0.46f;
                timey = Screen.height * 0.38f;
                hintx = Screen.width * 0.68f;
               
            }
            else if (Screen.width >= 1000)
            {
                
                myfont = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.label.fontSize =(int) ( 76f);
                custom1.label.fontStyle = FontStyle.Normal;


                myfont2 = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.customStyles[8].fontSize =(int) ( 64f);
                custom1.customStyles[8].fontStyle = FontStyle.Normal;
          

                myfont3 = Resources.Load("arabian font/arabtype_0") as Font;
                custom3.label.fontSize =(int) ( 62f);
                custom3.label.fontStyle = FontStyle.Normal;
          
 
                myfont11 = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.customStyles[18].fontSize =(int) (56f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;
       

                myfont10 = Resources.Load("arabian font/arabtype_0") as Font;
                custom1.customStyles[18].fontSize =(int) ( 56f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;
                  
                custom1.customStyles[45].fontSize =(int) (82f );
                custom1.customStyles[45].fontStyle = FontStyle.Normal;
       

                thickness =(int) (12f);

                texturethickness =(int) (30f);

               
                hinty = Screen.height * 0.49f;
                timey = Screen.height * 0.41f;
                hintx = Screen.width * 0.735f;
                
            }
        }

        else if (PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Thai)
        {
            if (Screen.width < 400)
            {
                   

                 
                myfont = Resources.Load("thai/cordiab_0") as Font;
                custom1.label.fontSize =(int) (48f);
                custom1.label.fontStyle = FontStyle.Normal;


                myfont2 = Resources.Load("thai/cordiab_0") as Font;
                custom1.customStyles[8].fontSize =(int) ( 30f);
                custom1.customStyles[8].fontStyle = FontStyle.Normal;
           
            
                myfont3 = Resources.Load("thai/cordiab_0") as Font;
                custom3.label.fontSize =(int) ( 30f);
                custom3.label.fontStyle = FontStyle.Normal;
          

                myfont11 = Resources.Load("thai/cordiab_0") as Font;
              
                custom1.customStyles[18].fontSize =(int) ( 30f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;

                myfont10 = Resources.Load("thai/cordiab_0") as Font;
                custom1.customStyles[18].fontSize =(int) ( 26f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;

           
              
                custom1.customStyles[45].fontSize =(int) ( 38f);
                custom1.customStyles[45].fontStyle = FontStyle.Normal;
               
              
                thickness =(int) ( 11f);
                texturethickness =(int) ( 28f);
                  hinty = Screen.height * 0.41f;
                timey = Screen.height * 0.33f;
                hintx = Screen.width * 0.56f;
               
            }
            else if (Screen.width >= 400 && Screen.width < 500)
            {

                myfont = Resources.Load("thai/cordiab_0") as Font;
                custom1.label.fontSize =(int) (48f);
                custom1.label.fontStyle = FontStyle.Normal;

                myfont3 = Resources.Load("thai/cordiab_0") as Font;
                custom3.label.fontSize =  (int)(36f);
                custom3.label.fontStyle = FontStyle.Normal;
          
                myfont11 = Resources.Load("thai/cordiab_0") as Font;
                custom1.customStyles[18].fontSize = (int)(34f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;
                

                if (PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Malaya || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Korean || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Dutch || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Greek || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.French)
                {
                    myfont10 = Resources.Load("thai/cordiab_0") as Font;
                    custom1.customStyles[18].fontSize = (int)(26f);
                    custom1.customStyles[18].fontStyle = FontStyle.Normal;
                  

                    custom1.customStyles[45].fontSize = (int)(34f);
                    custom1.customStyles[45].fontStyle = FontStyle.Normal;
                




                    myfont2 = Resources.Load("thai/cordiab_0") as Font;
                    custom1.customStyles[8].fontSize = (int)(36f);
                    custom1.customStyles[8].fontStyle = FontStyle.Normal;
                   


                }
                else
                {
                    myfont10 = Resources.Load("thai/cordiab_0") as Font;
                    custom1.customStyles[18].fontSize = (int)(32f);
                    custom1.customStyles[18].fontStyle = FontStyle.Normal;


                  

                    custom1.customStyles[45].fontSize = (int)(36f);
                    custom1.customStyles[45].fontStyle = FontStyle.Normal;
                 

                    myfont2 = Resources.Load("thai/cordiab_0") as Font;
                    custom1.customStyles[8].fontSize = (int)(36f);
                    custom1.customStyles[8].fontStyle = FontStyle.Normal;
                   

                }

                thickness =(int) (12f);
                texturethickness =(int) (30f);
                  hinty = Screen.height * 0.46f;
                timey = Screen.height * 0.38f;
                hintx = Screen.width * 0.64f;
               
            }
            else if (Screen.width >= 500 && Screen.width < 700)
            {
   

                myfont = Resources.Load("thai/cordiab_0") as Font;
                custom1.label.fontSize =(int) ( 48f);
                custom1.label.fontStyle = FontStyle.Normal;


                myfont2 = Resources.Load("thai/cordiab_0") as Font;
                custom1.customStyles[8].fontSize =(int) ( 48f);
                custom1.customStyles[8].fontStyle = FontStyle.Normal;
                 
            

                myfont3 = Resources.Load("thai/cordiab_0") as Font;
                custom3.label.fontSize =(int) ( 36f);
                custom3.label.fontStyle = FontStyle.Normal;
    

                myfont11 = Resources.Load("thai/cordiab_0") as Font;
              
                custom1.customStyles[18].fontSize =(int) ( 34f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;

   

                myfont10 = Resources.Load("thai/cordiab_0") as Font;
                custom1.customStyles[18].fontSize =(int) (32f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;

     

                custom1.customStyles[45].fontSize =(int) ( 54f);
                custom1.customStyles[45].fontStyle = FontStyle.Normal;
               
                thickness =(int) ( 12f);
                texturethickness =(int) ( 30f);
                 hinty = Screen.height * 0.46f;
                timey = Screen.height * 0.38f;
                hintx = Screen.width * 0.64f;
               
            }
            else if (Screen.width >= 700 && Screen.width < 1000)
            {

                myfont = Resources.Load("thai/cordiab_0") as Font;
                custom1.label.fontSize =(int) ( 48f);
                custom1.label.fontStyle = FontStyle.Normal;

                myfont2 = Resources.Load("thai/cordiab_0") as Font;
                custom1.customStyles[8].fontSize =(int) ( 52f);
                custom1.customStyles[8].fontStyle = FontStyle.Normal;


                myfont3 = Resources.Load("thai/cordiab_0") as Font;
                custom3.label.fontSize =(int) ( 60f);
                custom3.label.fontStyle = FontStyle.Normal;
               

                myfont11 = Resources.Load("thai/cordiab_0") as Font;
              
                custom1.customStyles[18].fontSize =(int) ( 42f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;
        

                myfont10 = Resources.Load("thai/cordiab_0") as Font;
                custom1.customStyles[18].fontSize =(int) ( 42f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;

     

                custom1.customStyles[45].fontSize =(int) (54f );
                custom1.customStyles[45].fontStyle = FontStyle.Normal;
           

                thickness =(int) (12f);

                texturethickness =(int) (30f);

                  hinty = Screen.height * 0.46f;
                timey = Screen.height * 0.38f;
                hintx = Screen.width * 0.64f;
              
            }
            else if (Screen.width >= 1000)
            {

                myfont = Resources.Load("thai/cordiab_0") as Font;
                custom1.label.fontSize =(int) (76f);
                custom1.label.fontStyle = FontStyle.Normal;


                myfont2 = Resources.Load("thai/cordiab_0") as Font;
                custom1.customStyles[8].fontSize =(int) (64f );
                custom1.customStyles[8].fontStyle = FontStyle.Normal;


                myfont3 = Resources.Load("thai/cordiab_0") as Font;
                custom3.label.fontSize =(int) (56f );
                custom3.label.fontStyle = FontStyle.Normal;
           

                myfont11 = Resources.Load("thai/cordiab_0") as Font;
             
                custom1.customStyles[18].fontSize =(int) (56f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;

                myfont10 = Resources.Load("thai/cordiab_0") as Font;
                custom1.customStyles[18].fontSize =(int) ( 56f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;

           
                
                custom1.customStyles[45].fontSize =(int) (84f);
                custom1.customStyles[45].fontStyle = FontStyle.Normal;
            

                thickness =(int) ( 12f);

                texturethickness =(int) (30f);

                  hinty = Screen.height * 0.49f;
                timey = Screen.height * 0.41f;
                hintx = Screen.width * 0.735f;
              
            }
        }
        else
        {
            // As in the other branches, when style 18 is sized twice in one band, the later size
            // is the one used.
            if (Screen.width < 400)
            {
                   
               
                myfont = Resources.Load("other font/CONSTAN_0") as Font;
                custom1.label.fontSize =(int) ( 42f);
                custom1.label.fontStyle = FontStyle.Normal;


                myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
                custom1.customStyles[8].fontSize =(int) (24f);
                custom1.customStyles[8].fontStyle = FontStyle.Normal;

 
              

                myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
                custom3.label.fontSize =(int) (24 );
                custom3.label.fontStyle = FontStyle.Normal;
       
        

                myfont11 = Resources.Load("other font/CONSTAN_0") as Font;
               
                custom1.customStyles[18].fontSize =(int) (24f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;
                  
              
              

                myfont10 = Resources.Load("other font/CONSTAN_0") as Font;
                custom1.customStyles[18].fontSize =(int) ( 20f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;


               
              
                thickness =(int) ( 11f);
                texturethickness =(int) (28f);
                   hinty = Screen.height * 0.41f;
                timey = Screen.height * 0.33f;
                hintx = Screen.width * 0.56f;
                
            }
            else if (Screen.width >= 400 && Screen.width < 500)
            {

      
                myfont = Resources.Load("other font/CONSTAN_0") as Font;
                custom1.label.fontSize =(int) ( 42f);
                custom1.label.fontStyle = FontStyle.Normal;
          

 
                myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
                custom3.label.fontSize =(int) ( 30f );
                custom3.label.fontStyle = FontStyle.Normal;
                  
         
                myfont11 = Resources.Load("other font/CONSTAN_0") as Font;
              
                custom1.customStyles[18].fontSize =(int) ( 28f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;
            

                // Malay, Korean, Dutch, Greek and French get a smaller style 18 (20 instead of 26)
                // in this band; styles 8 and 45 match in both branches.
                if (PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Malaya || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Korean || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Dutch || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Greek || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.French)
                {
                   
                                
                    myfont10 = Resources.Load("other font/CONSTAN_0") as Font;
                    custom1.customStyles[18].fontSize =(int) ( 20f);
                    custom1.customStyles[18].fontStyle = FontStyle.Normal;

                   
                    myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
                    custom1.customStyles[8].fontSize =(int) ( 30f );
                    custom1.customStyles[8].fontStyle = FontStyle.Normal;

                    custom1.customStyles[45].fontSize =(int) ( 42f);
                    custom1.customStyles[45].fontStyle = FontStyle.Normal;
                  
                }
                else
                {
                                
                   
                    myfont10 = Resources.Load("other font/CONSTAN_0") as Font;
                    custom1.customStyles[18].fontSize =(int) ( 26f);
                    custom1.customStyles[18].fontStyle = FontStyle.Normal;

              
                    myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
                    custom1.customStyles[8].fontSize =(int) (30f );
                    custom1.customStyles[8].fontStyle = FontStyle.Normal;

  
                    custom1.customStyles[45].fontSize =(int) (42f );
                    custom1.customStyles[45].fontStyle = FontStyle.Normal;
                   
                }

        
                thickness =(int) (12f);

                texturethickness =(int) (30f);

                  hinty = Screen.height * 0.46f;
                timey = Screen.height * 0.38f;
                hintx = Screen.width * 0.64f;
                
            }
            else if (Screen.width >= 500 && Screen.width < 700)
            {

               
                myfont = Resources.Load("other font/CONSTAN_0") as Font;
                custom1.label.fontSize =(int) (42f );
                custom1.label.fontStyle = FontStyle.Normal;


                myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
               
                custom1.customStyles[45].fontSize =(int) (42f );
                custom1.customStyles[45].fontStyle = FontStyle.Normal;

                custom1.customStyles[8].fontSize =(int) (42f );
                custom1.customStyles[8].fontStyle = FontStyle.Normal;



                myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
                custom3.label.fontSize =(int) ( 30f);
                custom3.label.fontStyle = FontStyle.Normal;
           

                myfont11 = Resources.Load("other font/CONSTAN_0") as Font;
              
                custom1.customStyles[18].fontSize =(int) (28f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;
          

                myfont10 = Resources.Load("other font/CONSTAN_0") as Font;
                custom1.customStyles[18].fontSize =(int) ( 26f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;

          

                thickness =(int) ( 12f);
                texturethickness =(int) (30f);
                   hinty = Screen.height * 0.46f;
                timey = Screen.height * 0.38f;
                hintx = Screen.width * 0.64f;
               
            }
            else if (Screen.width >= 700 && Screen.width < 1000)
            {
              
                myfont = Resources.Load("other font/CONSTAN_0") as Font;
                custom1.label.fontSize =(int) ( 66f);
                custom1.label.fontStyle = FontStyle.Normal;


                myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
               
                custom1.customStyles[45].fontSize =(int) ( 50f);
                custom1.customStyles[45].fontStyle = FontStyle.Normal;

                custom1.customStyles[8].fontSize =(int) (46f );
                custom1.customStyles[8].fontStyle = FontStyle.Normal;
                

                myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
                custom3.label.fontSize =(int) (42f );
                custom3.label.fontStyle = FontStyle.Normal;
         

                myfont11 = Resources.Load("other font/CONSTAN_0") as Font;
               
                custom1.customStyles[18].fontSize =(int) (32f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;
             

                myfont10 = Resources.Load("other font/CONSTAN_0") as Font;
                custom1.customStyles[18].fontSize =(int) ( 32f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;

             

                thickness =(int) ( 12f);
                texturethickness =(int) ( 30f);
                 hinty = Screen.height * 0.46f;
                timey = Screen.height * 0.38f;
                hintx = Screen.width * 0.68f;
               
            }
            else if (Screen.width >= 1000)
            {

               
                myfont = Resources.Load("other font/CONSTAN_0") as Font;
                custom1.label.fontSize =(int) ( 70f);
                custom1.label.fontStyle = FontStyle.Normal;


                myfont2 = Resources.Load("other font/CONSTAN_0") as Font;
                custom1.customStyles[45].fontSize =(int) (58f );
                custom1.customStyles[45].fontStyle = FontStyle.Normal;

                custom1.customStyles[8].fontSize =(int) (58f );
                custom1.customStyles[8].fontStyle = FontStyle.Normal;
               

                myfont3 = Resources.Load("other font/CONSTAN_0") as Font;
                custom3.label.fontSize =(int) ( 50f );
                custom3.label.fontStyle = FontStyle.Normal;
              

                myfont11 = Resources.Load("other font/CONSTAN_0") as Font;
               
                custom1.customStyles[18].fontSize =(int) ( 50f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;
               

                myfont10 = Resources.Load("other font/CONSTAN_0") as Font;
                custom1.customStyles[18].fontSize =(int) ( 50f);
                custom1.customStyles[18].fontStyle = FontStyle.Normal;
              

                thickness =(int) ( 12f);

                texturethickness =(int) (30f);

                  hinty = Screen.height * 0.49f;
                timey = Screen.height * 0.41f;
                hintx = Screen.width * 0.735f;
               
            }
        }
        
    }
    /// <summary>
    /// One hint step: waits a second, then reopens OnGUI's hint loop and moves to the next index in
    /// the hint path.
    /// </summary>
    IEnumerator waitforsecond() {
        yield return new WaitForSeconds(1);
       waitline=false;
       kill++;
    }
    /// <summary>
    /// Starts one countdown tick at a time and reloads the scene after a replay or next once the
    /// wait-timer UI is gone.
    /// </summary>
    void Update()
    {
        // A tick is queued only when play has begun, the timer is not paused, no tick is pending,
        // and no popup, prompt or hint animation is open.
        if (!timebool2 && !timebool && isButton == true && GameComplete == false && isButton2 == false && ishint == false && isinfo == false && hintvalue == false)
        {   
                timebool = true;
                if (timer > 0)
                {

                    // Started by name. When timer is already 0, timebool stays true and no further
                    // tick is ever queued.
                    StartCoroutine("wait");
                }
        }
        // fulladslevel is cleared before loading, so the reload happens once.
        if (!JalvonixEngineData.showWaitTimerValue && !JalvonixEngineData.waitbuybool && fulladslevel)
        {
            fulladslevel = false;
            Application.LoadLevel("warmup_timer");
        }


    }

    /// <summary>
    /// One countdown tick. Clearing timebool lets Update queue the next tick, so the timer drops by
    /// at most one per second.
    /// </summary>
    IEnumerator wait()
    {
        yield return new WaitForSeconds(1);
        timebool = false;

        // A popup or hint opened during the second cancels this tick. Example: at timer 30 with
        // nothing open, it becomes 29.
        if (timer > 0 && ishint == false && isinfo == false && hintvalue == false)
        {
            timer--;
            timebool = false;
        }
    }

    /// <summary>
    /// Returns false while any edge remains in AvailablePath. On the first true it records the win:
    /// win sound, next-level unlock and first-win bookkeeping. It is called after every traced
    /// edge.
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

        
        // Level 100 has no next level to unlock.
        if(MainScene.level2 <100)
         CheckUnlockCondition();
        
           // Only the first win of a level sets its attempt flag and adds one to its saved attempt
           // count.
           if(attempt[MainScene.level2-1]==0)
            {
                attempt[MainScene.level2-1]=1;
                PlayerPrefsX.SetIntArray("LEVEL6_DONT",attempt);
                unlockarray2[MainScene.level2-1]=unlockarray2[MainScene.level2-1]+1;
                PlayerPrefsX.SetIntArray("LEVEL6ATMPT",unlockarray2);
               
            }
    

        return true;
    }

  /// <summary>
  /// Opens the next level by zeroing its entry (index level2, since the current level is level2 −
  /// 1) and saving. Both branches do the same thing.
  /// </summary>
  void CheckUnlockCondition()
    {
       
            if (PID1 == 0)
            {

                unlockarray[MainScene.level2] = 0;
                PlayerPrefsX.SetIntArray("LEVEL6", unlockarray);
                gotonext = false;
             
            }
            else if (PID1 == 1 && MainScene.level2 < 100)
            {

                unlockarray[MainScene.level2] = 0;
                PlayerPrefsX.SetIntArray("LEVEL6", unlockarray);
                gotonext = false;
            
            }
        
    }
 /// <summary>
 /// Draws the whole scene and handles its input. The order matters: later widgets draw on top, and
 /// several branches return early to skip the rest of the pass.
 /// </summary>
 private void OnGUI()
 {
     bool promptsOnComplete = false;
     // With && binding tighter than ||, this reads: (showPrompts 1 and FileType "1") or
     // showPrompts 2 or 3. In those modes the completion screen's own widgets are disabled so the
     // external prompt takes input.
     if (JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType == "1" || JalvonixEngineData.showPrompts == 2 || JalvonixEngineData.showPrompts == 3)
     {
         if (GameComplete == true)
         {
             GUI.enabled = false;
             promptsOnComplete = true;
         }
     }
     
     // The back key leaves for the main menu and logs the exit, except while a completion prompt
     // or the wait-timer UI is up.
     if (!promptsOnComplete && Input.GetKeyDown(KeyCode.Escape) &&!JalvonixEngineData.showWaitTimerValue )
     {
         PlayerPrefs.SetInt("SubModeIndex",2);
         MainScene.modeselection = 0;
         Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level2);
         Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level2);
         Application.LoadLevel("MainScene");

     }
     // Overlays disable everything drawn after this point until a popup section turns GUI.enabled
     // back on.
     if (GameComplete || isButton2 || ishint || isinfo)
     {
        
         	   GUI.enabled = false;
            
     }

     if (JalvonixEngineData.showWaitTimerValue)
     {
         
             GUI.enabled = false;

     }
     GUI.DrawTexture(new Rect(0, 0, Screen.width * background.width / 480f, Screen.height * background.height / 800f), background);
    // Two square tile ads, 70/480 of the width, in the top-left and top-right corners.
    tilead.ShowTileAdsOnGUI(System.Convert.ToInt32(Screen.width*0.022f), System.Convert.ToInt32(Screen.height*0.025f), System.Convert.ToInt32(Screen.width * 70f / 480f), System.Convert.ToInt32(Screen.width * 70f / 480f));
    tilead.ShowTileAdsOnGUI_1(System.Convert.ToInt32(Screen.width*0.83f), System.Convert.ToInt32(Screen.height*0.025f), System.Convert.ToInt32(Screen.width * 70f / 480f), System.Convert.ToInt32(Screen.width * 70f / 480f));

     // Hint animation: draws all grey guides, reveals the next hint-path line once per second,
     // then draws revealed lines and all vertices.
     if (hintvalue == true)
     {
        for (int i = 0; i < pointA1.Length; i++)
         {
         h1.DrawLine(pointA1[i], pointB1[i], grey_point, texturethickness);
         }
    
      // Example with a 3-line path: on the first pass kill 0 marks index1[0] and starts the timer;
      // a second later kill becomes 1, and so on until kill 3 ends the reveals.
      if(kill < pointA1.Length && kill >= 0)
      {
          if(!waitline)
          {
              // waitline is set before the coroutine starts, so only one step is queued per
              // second.
              waitline=true;
      StartCoroutine("waitforsecond");

          for(int i = 0; i < pointA1.Length; i++)
          {
              if(i==index1[kill])
              {
              hint_bool[i]=true;
              }
          }
        }
        
     
        for (int i = 0; i < pointA1.Length; i++)
        {
            if (hint_bool[i] == true)
            {
                h1.DrawLine(pointA1[i], pointB1[i],color, thickness);
         }
      }
        }
        for (int i = 0; i < AvailablePath.GetLength(0); i++)
        {
            GUI.DrawTexture(rect11[i], point1_blue);
        }
    }
    // While a hint step is pending, nothing else is drawn or handled this pass, which also freezes
    // board input.
    if (waitline == true)
    {
        return;
    }
    // Reached only when no hint step is pending, so an animation that has run out of path ends
    // here.
    hintvalue=false;
    GUI.skin = custom1;
    // changeindex selects the timer background: 0 without the toggle, 2 running, 1 paused.
    GUI.DrawTexture(new Rect(Screen.width* 0.51f, Screen.height * 0.038f, Screen.width * timer_bg[0].width / 480f, Screen.height * timer_bg[0].height / 800f), timer_bg[changeindex]);
    if (changetimer)
    {
        // The button sits over the timer background and acts only after tap-to-play.
        if (GUI.Button(new Rect(Screen.width*0.51f, Screen.height * 0.038f, Screen.width * timer_bg[0].width / 480f, Screen.height * timer_bg[0].height / 800f), string.Empty) && (isButton == true))
        {
            // With no charges, the timer toggles only on a level already paid for.
            if (PIDtimer == 0)
            {
                if (dontusetimeragain1[MainScene.level2 - 1] == 1)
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
                if (dontusetimeragain1[MainScene.level2 - 1] == 0)
                {
                    PIDtimer = PIDtimer - 1;
                    dontusetimeragain1[MainScene.level2 - 1] = dontusetimeragain1[MainScene.level2 - 1] + 1;
                    PlayerPrefsX.SetIntArray("dontusetimeragain1", dontusetimeragain1);
                    PlayerPrefs.SetInt("counttimer", PIDtimer);
                    savestate(PIDtimer.ToString(), (int)FileType.ID11);
                }
                // Switches between running (2) and paused (1). The return skips the rest of this
                // pass.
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
        // Without the toggle, the timer can never stay paused.
        timebool2 = false;
        changeindex = 0;
    }

        if (isButton == true && isButton2 == false && GameComplete == false)
        {
            // The first press arms tracking. Afterwards the pointer is followed every pass, not
            // only while pressed.
            if (Input.GetMouseButtonDown(0) ==true)
            {
                MouseUp = true;
            }
            if (MouseUp == true && isinfo == false && ishint == false)
             {
                tx = Input.mousePosition.x;
               // Input.mousePosition has its origin at the bottom-left and GUI at the top-left, so
               // y is flipped.
               ty = Screen.height-Input.mousePosition.y;
        }
    }

    // Wide grey guides are drawn first so the thinner orange traced lines sit on top.
    for (int i = 0; i < pointA1.Length; i++)
    {
         h1.DrawLine(pointA1[i], pointB1[i], grey_point, texturethickness);
    }
    for (int i = 0; i < pointA1.Length; i++)
    {
        if (line_bool[i] == true)
        {
            h1.DrawLine(pointA1[i], pointB1[i], color, thickness);
        }
    }
    // No stroke yet: the vertex under the pointer becomes the start.
    if (!isEndPoint)
    {
        for (int i = 0; i < AvailablePath.GetLength(0); i++)
        {
            // The hit box reaches half a vertex past each side horizontally and 1.5 vertex heights
            // above and below rect.y. Example: with vertexWidth 30 and rect.x 100, tx from 85 to
            // 145 hits.
            if (tx >= rect11[i].x - vertexWidth / 2 && tx <= rect11[i].x + vertexWidth + vertexWidth / 2 && ty >= rect11[i].y - vertexHeight - vertexHeight / 2 && ty <= rect11[i].y + vertexHeight + vertexHeight / 2)
            {
                audio.PlayOneShot(click);
                tempVertex = i;
                vertex_bool[i] = true;
                isEndPoint = true;
                isReplay = true;
                // Centres use lev2's vertex size, so they equal the line endpoints in
                // pointA1/pointB1 and the exact comparisons below can match.
                start.x = rect11[i].x + lev2.vertexWidth;
                start.y = rect11[i].y + lev2.vertexHeight;
                temp.x = rect11[i].x + lev2.vertexWidth;
                temp.y = rect11[i].y + lev2.vertexHeight;
            }
        }
    }
    else
    {
        // Stroke in progress: moving onto a vertex joined to the current one by an untraced edge
        // traces that edge.
        for (int i = 0; i < AvailablePath.GetLength(0); i++)
        {
            if (tx >= rect11[i].x - vertexWidth / 2 && tx <= rect11[i].x + vertexWidth + vertexWidth / 2 && ty >= rect11[i].y - vertexHeight - vertexHeight / 2 && ty <= rect11[i].y + vertexHeight + vertexHeight / 2)
            {
                // Only an untraced edge from tempVertex counts. Once tempVertex moves to i,
                // staying over i finds nothing to trace as long as the diagonal entry is 0.
                if (AvailablePath[tempVertex, i] == 1)
                {
                    // Both directions are cleared because the graph is undirected.
                    AvailablePath[tempVertex, i] = 0;
                    AvailablePath[i, tempVertex] = 0;
                    audio.PlayOneShot(click);
                    vertex_bool[i] = true;
                    isReplay = true;
                    temp.x = end.x = rect11[i].x + lev2.vertexWidth;
                    temp.y = end.y = rect11[i].y + lev2.vertexHeight;
                    // start is the previous vertex and end the new one; together they identify the
                    // traced line below.
                    start.x = rect11[tempVertex].x + lev2.vertexWidth;
                    start.y = rect11[tempVertex].y + lev2.vertexHeight;
                     tempVertex = i;
                    // Checked after every traced edge; the first time it returns true it also
                    // saves the win.
                    if (levelCompleted())
                    {
                       


                        // Levels below 100 get the popup with a next button. isReplay is cleared
                        // so the pointer release does not count as a failure.
                        if(MainScene.level2<100)
                        {
                            GameComplete = true;
                            isButton3=false;
                            isReplay = false;
                            if (JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType == "1" || JalvonixEngineData.showPrompts == 2 || JalvonixEngineData.showPrompts == 3)
                            {
                                if (GameComplete == true)
                                {
                                    // In prompt modes the banner is moved off-screen by giving it
                                    // a negative position and zero size.
                                    ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
                                }
                            }
                            else
                            {
                        JalvonixEngineData.addx =0;
                        JalvonixEngineData.addwidth = Screen.width;
                        // Otherwise the banner moves into the success popup: 440/480 of the width,
                        // 420/800 of the height up from the bottom.
                        JalvonixEngineData.addy = Screen.height - Screen.height * 420f/800f;
                        ServerAds.HeaderAdsDisplay(System.Convert.ToInt32( Screen.width*21f/480f),System.Convert.ToInt32(JalvonixEngineData.addy),System.Convert.ToInt32(Screen.width*440f/480f),System.Convert.ToInt32(Screen.height*80f/800f),true);
                            }

                        }else
                        {
                         // Level 100 gets the popup without a next button; LevelCom being set
                         // already keeps the fail check from firing.
                         GameComplete = true;
                         isButton3=true;
                         LevelCom=true;
                         
                        }

                        mig.Full_LevelSuccessCounter();
                        mig.Rect_LevelSuccessCounter();
                       
                   
                        
                    }
                    // Marks every line whose endpoints equal the traced edge's centres, in either
                    // direction, so it draws in orange.
                    for (int j = 0; j < pointA1.Length; j++)
                    {
                        if (((start.x == pointA1[j].x &&
                        start.y == pointA1[j].y &&
                        end.x == pointB1[j].x &&
                        end.y == pointB1[j].y) ||
                        (start.x == pointB1[j].x &&
                        start.y == pointB1[j].y &&
                        end.x == pointA1[j].x &&
                        end.y == pointA1[j].y)))
                        {
                            line_bool[j] = true;
                        }
                    }
                }
            }
            else
            {
                // This branch runs for each vertex the pointer is not over, so the same
                // rubber-band line from the stroke's end to the pointer is drawn once per such
                // vertex.
                move.x = tx;
                move.y = ty;
                if (GameComplete != true && MouseUp)
                    h1.DrawLine(temp, move, color, thickness);

                for (int j = 0; j < pointA1.Length; j++)
                {
                    if (((start.x == pointA1[j].x &&
                    start.y == pointA1[j].y &&
                    end.x == pointB1[j].x &&
                    end.y == pointB1[j].y) ||
                    (start.x == pointB1[j].x &&
                    start.y == pointB1[j].y &&
                    end.x == pointA1[j].x &&
                    end.y == pointA1[j].y)))
                    {
                        line_bool[j] = true;
                    }
                }
            }
        }
    }
    // Dots are drawn after the lines so they cover the line ends.
    for (int i = 0; i < AvailablePath.GetLength(0); i++)
    {
        if (vertex_bool[i] == false)
            GUI.DrawTexture(rect11[i], point1);
        else
            GUI.DrawTexture(rect11[i], point1_blue);
    }

    
    
    if(isButton==false)
    {
       
        // Taps on the tap-to-play button are ignored while a prompt is open; a tap starts play and
        // forces a garbage collection.
        if (GUI.Button(new Rect(Screen.width * 0.16f, Screen.height * 0.44f, Screen.width * tap[0].width / 480f, Screen.height * 1.5f * tap[0].height / 800f), string.Empty,custom1.customStyles[3]) && ishint == false && isinfo == false)
        {
            isButton = true;
            System.GC.Collect();
        }
        // Hindi uses a prebuilt image; other languages use the localised text in style 18.
        if (PlayerPrefs.GetInt("localisationvalue") == (int)(LocalisationScript1.englishp.Hindi))
        {
            GUI.DrawTexture(new Rect(Screen.width * 0.35f, Screen.height * 0.49f, Screen.width * local.taptoplayhindi.width / 480f, Screen.height * local.taptoplayhindi.height / 800f), local.taptoplayhindi);
        }
        else
        {
            // Both branches assign myfont10, so the font does not depend on this test.
            if (PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Finnish || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Danish)
            {
                custom1.customStyles[18].font = myfont10;
            }
            else
            {
                custom1.customStyles[18].font = myfont10;
            }
            GUI.Label(new Rect(Screen.width * 0.17f, Screen.height * 0.44f, Screen.width * tap[0].width / 480f, Screen.height * 1.5f * tap[0].height / 800f), local.taptoplay, custom1.customStyles[18]);
        }
    }
   
    
    #region gui 

      // The level header uses custom3. Level 100 switches to myfont3, presumably so its three
      // digits fit.
      GUI.skin = null;
      GUI.skin = custom3;
      custom3.label.font = myfont2;
    GUI.DrawTexture(new Rect(Screen.width * 0.188f, Screen.height * 0.04f, Screen.width * level_bg.width / 480f, Screen.height * level_bg.height / 800f), level_bg);
     if(PlayerPrefs.GetInt("localisationvalue") == (int)(LocalisationScript1.englishp.Hindi)){
            if(MainScene.level2<100){
     GUI.DrawTexture(new Rect(Screen.width * 0.26f, Screen.height * 0.075f, Screen.width * local.lhindi.width / 480f, Screen.height * local.lhindi.height / 800f), local.lhindi);             
    GUI.Label(new Rect(Screen.width * 0.186f, Screen.height * 0.045f, Screen.width * 150f / 480f, Screen.height * 75f / 800f), "" + MainScene.level2.ToString());
            }
           else if(MainScene.level2==100){
    
     GUI.DrawTexture(new Rect(Screen.width * 0.26f, Screen.height * 0.075f, Screen.width * local.lhindi.width / 480f, Screen.height * local.lhindi.height / 800f), local.lhindi);     
    custom3.label.font = myfont3;
    GUI.Label(new Rect(Screen.width * 0.186f, Screen.height * 0.045f, Screen.width * 150f / 480f, Screen.height * 75f / 800f), "" + MainScene.level2.ToString());
             }
        }

        else
           {
            if(MainScene.level2 <100){
                GUI.Label(new Rect(Screen.width * 0.195f, Screen.height * 0.045f, Screen.width * 150f / 480f, Screen.height * 75f / 800f),  local.l  + MainScene.level2.ToString());
            }
            else if(MainScene.level2==100)
            {              
             custom3.label.font = myfont3;
            GUI.Label(new Rect(Screen.width * 0.186f, Screen.height * 0.045f, Screen.width * 150f / 480f, Screen.height * 75f / 800f),  local.l + MainScene.level2.ToString());
            }
           }
      
GUI.skin = null;
      GUI.skin = custom1;
    // Hint button in the bottom-left. What it costs depends on savehint and on whether this level
    // was already paid for.
    if (GUI.Button(new Rect(Screen.width * 0.022f, Screen.height * 0.83f, Screen.width * hint.width / 480f, Screen.width * hint.width / 480f), string.Empty, custom1.customStyles[32]))
    {
        audio.PlayOneShot(click);

        // With no hints left on an unpaid level, the button opens or closes the info prompt, which
        // offers the unlock purchase, instead of a hint.
        if (savehint == 0)
        {
            if (dontusehintagain1[MainScene.level2-1] == 0)
            {
                if(!ishint)
                {
                    ishint = true;
                    isinfo = true;
                    return;
                }
                else if(ishint)
                {
                    ishint =false;
                    isinfo = false;
                    return;
                }
             
            }
            else if(dontusehintagain1[MainScene.level2-1] == 1)
            {
                ishint = false;
                Usehint();
                hintvalue = true;
            }
        }
        else if (savehint > 0 && savehint < 1000)
        {
            
                ishint = false;
                Usehint();
               
          // The first use on an unpaid level spends one charge, flags the level and saves both to
          // PlayerPrefs and file slot ID10. Example: 5 hints on level 3 become 4 and
          // dontusehintagain1[2] becomes 1.
          if(dontusehintagain1[MainScene.level2-1] == 0)
          {
                hintvalue = true;
                savehint = savehint -1;
                dontusehintagain1[MainScene.level2-1] = dontusehintagain1[MainScene.level2-1] + 1;
                PlayerPrefsX.SetIntArray("dontusehintagain2",dontusehintagain1);
                PlayerPrefs.SetInt("counthint", savehint);
                savestate(savehint.ToString(), (int)FileType.ID10);
            }
            else
          {
               // On a level already flagged, a charge is still taken and saved, but only to
               // PlayerPrefs. When the count reaches 0, the level's flag is cleared in memory
               // only.
               savehint = savehint -1;
               PlayerPrefs.SetInt("counthint", savehint);
                if(savehint == 0)
               {
                   dontusehintagain1[MainScene.level2-1] = 0;
               }
          }

        }
        else if (savehint == 1000)
        {
          
                ishint = false;
                Usehint();
                hintvalue = true;
            
        }

      }
    // The info button opens or closes the same prompt as an unpaid hint. The pair of flags always
    // changes together.
    if (GUI.Button(new Rect(Screen.width * 0.85f, Screen.height * 0.83f, Screen.width * info.width / 480f, Screen.width * info.width / 480f), string.Empty, custom1.customStyles[31]))
    {
        audio.PlayOneShot(click);
        if (isinfo == false)
        {
            isinfo = true;
            ishint = true;     
            return;
        }
        else if(isinfo==true)
        {
         isinfo = false;
            ishint = false;       
            return;
        }
         }
    #endregion


    #region level fail 

    // Level-fail popup, shown after getReplayDialog sets isButton2.
    if (isButton2 == true)
    {
        
        if (GameComplete || isButton2 || isButton3)
        {
           
            GUI.enabled = false;
           
        }
        
        // This line ends with the GUI enabled, so the popup's buttons respond even though the
        // board behind it was disabled.
        GUI.enabled = true;
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), trans_bg);
     
        

        custom1.customStyles[18].font = myfont2;
        custom1.customStyles[45].font = myfont2;

   
        GUI.DrawTexture( new Rect( Screen.width * 0f, Screen.height * 0.12f, Screen.width * prompt.width/ 480f, Screen.height * levelfailbg.height/ 800f),levelfailbg);
         // Three square tile ads in a row across the popup.
         tilead.ShowTileAdsOnGUI(System.Convert.ToInt32(Screen.width*0.18f), System.Convert.ToInt32(Screen.height*0.35f), System.Convert.ToInt32(Screen.width * 70f / 480f), System.Convert.ToInt32(Screen.width * 70f / 480f));
    tilead.ShowTileAdsOnGUI_1(System.Convert.ToInt32(Screen.width*0.42f), System.Convert.ToInt32(Screen.height*0.35f), System.Convert.ToInt32(Screen.width * 70f / 480f), System.Convert.ToInt32(Screen.width * 70f / 480f));
    tilead.ShowTileAdsOnGUI_2(System.Convert.ToInt32(Screen.width*0.68f), System.Convert.ToInt32(Screen.height*0.35f), System.Convert.ToInt32(Screen.width * 70f / 480f), System.Convert.ToInt32(Screen.width * 70f / 480f));
      
        if (PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Hindi)
        {
            GUI.DrawTexture(new Rect(Screen.width * 0.26f, Screen.height * 0.26f, Screen.width * local.levefailhindi.width / 480f, Screen.height * local.levefailhindi.height / 800f), local.levefailhindi);
        }
        else
        {
         
            GUI.Label(new Rect(Screen.width * 0.01f, Screen.height * 0.21f, Screen.width * prompt.width / 480f, Screen.height * prompt.height * 0.3f/ 800), local.levelfaied, custom1.customStyles[45]); 
        }


        // Replay logs a failed run with the seconds left, restores the bottom banner, restarts the
        // level and arms the scene reload.
        if (GUI.Button(new Rect(Screen.width* 0.6f, Screen.height * 0.595f, Screen.width*replay.width/480.0f,Screen.width*replay.width/480.0f), string.Empty, custom1.customStyles[4]))
        {
            audio.Stop();
            winlose = "Level Fail";
            timetaken = string.Empty+timer;          
            Flurrywork.FlurryLevelWin(winlose,MainScene.modename+MainScene.submode,MainScene.level2,hintcount,timetaken);    
            audio.PlayOneShot(click);
            JalvonixEngineData.addx =0;
            JalvonixEngineData.addwidth = Screen.width;
            JalvonixEngineData.addy = Screen.height - Screen.height * 72f/800f;
            ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
            mig.wait_timer_counter();
            // Order matters: Reset restores the timer and edges, Levelcompl clears the flags, and
            // fetchLevelData reloads the level and brings back tap-to-play.
            Reset();
            Levelcompl();
            fetchLevelData();
            isButton2 = false;
            fulladslevel=true;
        }
        // Main menu from the fail popup logs "Level Fail" and loads MainScene with modeselection
        // −1.
        if (GUI.Button(main_menurect1, string.Empty, custom1.customStyles[28]))
        {
            JalvonixEngineData.addx =0;
            JalvonixEngineData.addwidth = Screen.width;
            JalvonixEngineData.addy = Screen.height - Screen.height * 72f/800f;
            ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
            audio.PlayOneShot(click);
            PlayerPrefs.SetInt("SubModeIndex",2);
            MainScene.modeselection = -1;
            levelstatus = "Level Fail";
            Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level2);
            Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level2);
            Application.LoadLevel("MainScene");
        }

       
        
    }
    #endregion
          
          #region  game completed 
    // Success popup for the final level: replay and menu, no next button.
    if (GameComplete == true && isButton3 == true)
    {
        
          if (GameComplete || isButton2 || !isButton3)
        {
            
            GUI.enabled = false;
            
        }
          // In prompt modes these widgets stay disabled so the external prompt takes input;
          // otherwise they are enabled.
          if (JalvonixEngineData.showPrompts == 1 && JalvonixEngineData.FileType == "1" || JalvonixEngineData.showPrompts == 2 || JalvonixEngineData.showPrompts == 3)
          {
              GUI.enabled = false;
          }
          else
          {
              GUI.enabled = true;
          }
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), trans_bg);
        
        

        custom1.customStyles[18].font = myfont2;
        custom1.customStyles[45].font = myfont2;
        GUI.DrawTexture( new Rect( Screen.width * 0f, Screen.height * 0.12f, Screen.width * prompt.width/ 480f, Screen.height * levelfailbg.height/ 800f),levelfailbg);

        if(PlayerPrefs.GetInt("localisationvalue") == (int)(LocalisationScript1.englishp.Hindi)){
          GUI.DrawTexture(new Rect(Screen.width * 0.24f, Screen.height * 0.26f, Screen.width * local.welldonehindi.width / 480f, Screen.height * local.welldonehindi.height / 800f), local.welldonehindi)  ;
        }
        else
        {
            GUI.Label(new Rect(Screen.width * 0.01f, Screen.height * 0.21f, Screen.width * prompt.width / 480f, Screen.height * prompt.height*0.3f / 800), local.welldone, custom1.customStyles[45]);
        }

        // Same restart sequence as the fail popup's replay, but logged as "Level Complete".
        if (GUI.Button(new Rect(Screen.width* 0.6f, Screen.height * 0.595f, Screen.width*replay.width/480.0f,Screen.width*replay.width/480.0f), string.Empty, custom1.customStyles[4]))
        {
            audio.Stop();
            winlose = "Level Complete";
            timetaken = string.Empty+timer;          
            Flurrywork.FlurryLevelWin(winlose,MainScene.modename+MainScene.submode,MainScene.level2,hintcount,timetaken);    
            audio.PlayOneShot(click);
            JalvonixEngineData.addx =0;
            JalvonixEngineData.addwidth = Screen.width;
            JalvonixEngineData.addy = Screen.height - Screen.height * 72f/800f;
            ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
            mig.wait_timer_counter();
            fulladslevel=true;
            Reset();
            Levelcompl();
            fetchLevelData();
        }
        if (GUI.Button(main_menurect1, string.Empty, custom1.customStyles[28]))
        {
            JalvonixEngineData.addx =0;
            JalvonixEngineData.addwidth = Screen.width;
            JalvonixEngineData.addy = Screen.height - Screen.height * 72f/800f;
            ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
            audio.PlayOneShot(click);
            PlayerPrefs.SetInt("SubModeIndex",2);
             MainScene.modeselection = -1;
            levelstatus = "Level Complete";
            Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level2);
            Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level2);
            Application.LoadLevel("MainScene");
        }
    }



    // Success popup for levels below 100: menu, replay and either next or an unlock button.
    if (GameComplete == true && isButton3 == false)
    {
       
          if (GameComplete || isButton2 || isButton3)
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
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), trans_bg);
       
            if(!gotonext)
            {
        custom1.customStyles[18].font = myfont2;
        custom1.customStyles[45].font = myfont2;
        GUI.DrawTexture( new Rect( Screen.width * 0f, Screen.height * 0.12f, Screen.width * prompt.width/ 480f, Screen.height * levelfailbg.height/ 800f),levelfailbg);
       tilead.ShowTileAdsOnGUI(System.Convert.ToInt32(Screen.width*0.18f), System.Convert.ToInt32(Screen.height*0.35f), System.Convert.ToInt32(Screen.width * 70f / 480f), System.Convert.ToInt32(Screen.width * 70f / 480f));
    tilead.ShowTileAdsOnGUI_1(System.Convert.ToInt32(Screen.width*0.42f), System.Convert.ToInt32(Screen.height*0.35f), System.Convert.ToInt32(Screen.width * 70f / 480f), System.Convert.ToInt32(Screen.width * 70f / 480f));
    tilead.ShowTileAdsOnGUI_2(System.Convert.ToInt32(Screen.width*0.68f), System.Convert.ToInt32(Screen.height*0.35f), System.Convert.ToInt32(Screen.width * 70f / 480f), System.Convert.ToInt32(Screen.width * 70f / 480f));
          
            if(PlayerPrefs.GetInt("localisationvalue") == (int)(LocalisationScript1.englishp.Hindi)){
          GUI.DrawTexture(new Rect(Screen.width * 0.24f, Screen.height * 0.26f, Screen.width * local.welldonehindi.width / 480f, Screen.height * local.welldonehindi.height / 800f), local.welldonehindi)  ;
        }
        else
        {
            GUI.Label(new Rect(Screen.width * 0.01f, Screen.height * 0.21f, Screen.width * prompt.width / 480f, Screen.height * prompt.height*0.3f / 800), local.welldone, custom1.customStyles[45]);
        }
            }
            else
            {
                  // Drawn when gotonext is true, in place of the well-done text and tile ads.
                  GUI.DrawTexture( new Rect(Screen.width * 0, Screen.height * 0.25f, Screen.width * UnlockPrompt.width/ 480f, Screen.height * UnlockPrompt.height/ 800f),UnlockPrompt);
		
            }
        if (GUI.Button(main_menurect, string.Empty, custom1.customStyles[28]))
        {
            JalvonixEngineData.addx =0;
            JalvonixEngineData.addwidth = Screen.width;
            JalvonixEngineData.addy = Screen.height - Screen.height * 72f/800f;
            ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
            audio.PlayOneShot(click);
            PlayerPrefs.SetInt("SubModeIndex",2);
             MainScene.modeselection = -1;
            levelstatus = "Level Complete";
            Flurrywork.FlurryLevelExit(MainScene.modename+MainScene.submode,levelstatus,MainScene.level2);
            Flurrywork.FlurryExitlvl(MainScene.modename+MainScene.submode,MainScene.level2);
            Application.LoadLevel("MainScene");
        }

       // Replay here sits in the middle slot (0.42 of width), since next takes the right slot.
       if (GUI.Button(new Rect(Screen.width* 0.42f, Screen.height * 0.595f, Screen.width*replay.width/480.0f,Screen.width*replay.width/480.0f), string.Empty, custom1.customStyles[4]))
        {
            audio.Stop();
            winlose = "Level Complete";
            timetaken = string.Empty+timer;          
            Flurrywork.FlurryLevelWin(winlose,MainScene.modename+MainScene.submode,MainScene.level2,hintcount,timetaken);    
            audio.PlayOneShot(click);
            JalvonixEngineData.addx =0;
            JalvonixEngineData.addwidth = Screen.width;
            JalvonixEngineData.addy = Screen.height - Screen.height * 72f/800f;
            ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32(Screen.height*80f/800f),true);
            mig.wait_timer_counter();
            fulladslevel=true;
            Reset();
            Levelcompl();
            fetchLevelData();
        }
        if (!gotonext)
        {
            // Next logs the win, moves MainScene.level2 up by one, loads that level's data and
            // arms the reload. Start then runs again on the new level.
            if (GUI.Button(new Rect(Screen.width * 0.68f, Screen.height * 0.595f, Screen.width * go_for_next.width / 480.0f, Screen.width * go_for_next.width / 480.0f), string.Empty, custom1.customStyles[5]))
            {
                audio.Stop();
                winlose = "Level Complete";
                timetaken = string.Empty + timer;
                Flurrywork.FlurryLevelWin(winlose, MainScene.modename + MainScene.submode, MainScene.level2, hintcount, timetaken);
                
                audio.PlayOneShot(click);
                JalvonixEngineData.addx = 0;
                JalvonixEngineData.addwidth = Screen.width;
                JalvonixEngineData.addy = Screen.height - Screen.height * 72f / 800f;
                ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx), System.Convert.ToInt32(JalvonixEngineData.addy), Screen.width, System.Convert.ToInt32(Screen.height * 80f / 800f), true);
                isreplaydialogcalled = false;
                MainScene.level2++;
                Levelcompl();
                fetchLevelData();

                fulladslevel = true;


            }
        }
        else
        {
            // The unlock button opens the InApp scene.
            if (GUI.Button(new Rect(Screen.width * 0.68f, Screen.height * 0.595f, Screen.width * UnlockButton.width / 480.0f, Screen.width * UnlockButton.width / 480.0f), string.Empty, custom1.customStyles[36]))
            {
                audio.Stop();
                audio.PlayOneShot(click);


                Application.LoadLevel("InApp");

            }
        }

        
    }
    #endregion
          
    // When time runs out before completion, the failure is armed so the check below fires this
    // same pass.
    if (timer == 0 && LevelCom == false)
    {
        LevelCom = false;
        isReplay = true;
    }
    

    // Fires on pointer release or when time is up. Any release after a vertex touch, before the
    // level is complete, counts as a failure.
    if (Input.GetMouseButtonUp(0) || timer == 0)
    {
        if (LevelCom == false && isReplay == true)
        {
            // The dialog and the failure counters run once per armed failure.
            if(isreplaydialogcalled==false)
            {
                getReplayDialog();
                mig.Full_LevelFailedCounter();
                mig.Rect_LevelFailedCounter();
                isreplaydialogcalled=true;
            }
         // An attempt counts toward a level's saved attempts only while the level is unbeaten, and
         // at most once per scene load.
         if(stopattemptcounter==false && attempt[ MainScene.level2-1]==0)
         {
    
              unlockarray2[MainScene.level2-1]=unlockarray2[MainScene.level2-1]+1;
                PlayerPrefsX.SetIntArray("LEVEL6ATMPT",unlockarray2);
                stopattemptcounter=true;
         }
        }
    }
  
            GUI.skin = custom1;
            // The timer number uses custom1.label with myfont. Drawn late, it stays above the
            // board.
            custom1.label.font = myfont;
            GUI.Label(new Rect(Screen.width * 0.52f, Screen.height * 0.049f, Screen.width * 100f / 480f, Screen.height * 50f / 800f), timer.ToString());

            // Info prompt: overlay, summary, unlock button and the remaining stop and hint counts,
            // with 1000 shown as unlimited.
            if (ishint == true || isinfo == true)
            {
                if (PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Hindi)
                {

                    custom1.customStyles[18].font = myfont11;
                    hintct++;
                    
                    hintcount =string.Empty+hintct;

                    GUI.enabled = true;
                    GUI.DrawTexture(new Rect(0, 0, Screen.width * trans_bg.width / 480f, Screen.height * trans_bg.height / 800f), trans_bg);
                    GUI.DrawTexture(new Rect(Screen.width * 0f, Screen.height * 0.25f, Screen.width * prompt.width / 480f, Screen.height * prompt.height / 800f), prompt);
                    GUI.DrawTexture(new Rect(Screen.width * 0.35f, Screen.height * 0.35f, Screen.width * local.summaryhindi.width / 480f, Screen.height * local.summaryhindi.height / 800F), local.summaryhindi);

                    // The unlock button opens the InApp scene.
                    if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.56f, Screen.width * unlock.width / 480f, Screen.height * unlock.height / 800f), string.Empty, custom1.customStyles[33]))
                    {
                        audio.PlayOneShot(click);
                        Application.LoadLevel("InApp");
                    }
                    GUI.DrawTexture(new Rect(Screen.width * 0.422f, Screen.height * 0.582f, Screen.width * local.unlockhindi.width / 480f, Screen.height * local.unlockhindi.height / 800f), local.unlockhindi);
                    // The Hindi branch uses images for row captions. Each of the four cases below
                    // swaps the unlimited image in for the row whose count is 1000.
                    if (PIDtimer == 1000 && savehint != 1000)
                    {
                        GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.42f, Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),stop_timer_ul[0]);
                        GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.5f, Screen.width*hints_left_ul[0].width/480f,Screen.height*hints_left_ul[0].height/800f),hints_left_ul[1]);
                        GUI.Label(new Rect(hintx, hinty, 150f, 100f), savehint.ToString());
                    
                    }
                    else if(PIDtimer != 1000 && savehint == 1000)
                    {
                      GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.42f, Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),stop_timer_ul[1]);
                        GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.5f, Screen.width*hints_left_ul[0].width/480f,Screen.height*hints_left_ul[0].height/800f),hints_left_ul[0]);
                         GUI.Label(new Rect(hintx , timey , 150f, 100f), PIDtimer.ToString());

                    }
                    else if (PIDtimer == 1000 && savehint == 1000)
                    {
                          GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.42f, Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),stop_timer_ul[0]);
                        GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.5f, Screen.width*hints_left_ul[0].width/480f,Screen.height*hints_left_ul[0].height/800f),hints_left_ul[0]);
                    }
                    else if (PIDtimer != 0 || PIDtimer == 0 || savehint != 0 || savehint == 0)
                    {
                        GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.42f, Screen.width*stop_timer_ul[0].width/480f,Screen.height*stop_timer_ul[0].height/800f),local.stoptimerlefthindi);
                        GUI.Label(new Rect(hintx, timey, 150f, 100f), PIDtimer.ToString());
                        GUI.DrawTexture(new Rect(Screen.width*0.12f, Screen.height*0.5f, Screen.width*hints_left_ul[0].width/480f,Screen.height*hints_left_ul[0].height/800f),local.hintslefthindi);
                       GUI.Label(new Rect(hintx , hinty, 150f, 100f), savehint.ToString());
                    }


                }
                else
                {
                    custom1.customStyles[18].font = myfont11;
                    custom1.customStyles[8].font = myfont2;
                    hintct++;
                     hintcount =string.Empty+hintct;
                    GUI.enabled = true;
                    GUI.DrawTexture(new Rect(0, 0, Screen.width * trans_bg.width / 480f, Screen.height * trans_bg.height / 800f), trans_bg);
                    GUI.DrawTexture(new Rect(Screen.width * 0f, Screen.height * 0.25f, Screen.width * prompt.width / 480f, Screen.height * prompt.height / 800f), prompt);
                    GUI.Label(new Rect(Screen.width * 0.01f, Screen.height * 0.28f, Screen.width * prompt.width / 480f, Screen.height * prompt.height * 0.3f / 800), local.summarry, custom1.customStyles[8]);
                    if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.59f, Screen.width * unlock.width / 480f, Screen.height * unlock.height / 800f),string.Empty, custom1.customStyles[33]))
                    {
                        audio.PlayOneShot(click);
                        Application.LoadLevel("InApp");

                    }
					// Korean and Dutch switch the unlock label to myfont10; other languages keep
					// myfont11.
					if(PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Korean || PlayerPrefs.GetInt("localisationvalue") == (int)LocalisationScript1.englishp.Dutch)
					{
						  custom1.customStyles[18].font = myfont10;
					}
                       
                    
                     
            GUI.Label(new Rect(Screen.width * 0.33f, Screen.height * 0.59f, Screen.width * unlock.width / 480f, Screen.height * unlock.height / 800f), local.unlockbutton, custom1.customStyles[18]);
                    
                    // Same four cases as the Hindi branch, with localised text labels; numbers sit
                    // at hintx on the matching row.
                    if (PIDtimer == 1000 && savehint != 1000)
                    {
                         GUI.Label(new Rect(Screen.width * 0.22f, timey, 410f, 100f), local.unlimitedstoptimerleft, custom1.customStyles[18]);
                        GUI.Label(new Rect(Screen.width * 0.22f , hinty , 255f, 100f), local.hintsleft, custom1.customStyles[18]);
                        GUI.Label(new Rect(hintx, hinty, 150f, 100f), savehint.ToString());

                    }
                    else if (PIDtimer != 1000 && savehint == 1000)
                    {
                        GUI.Label(new Rect(Screen.width * 0.22f , timey , 255f, 100f), local.stoptimerleft, custom1.customStyles[18]);
                         GUI.Label(new Rect(Screen.width * 0.22f, hinty, 410f, 100f), local.unlimitedhintsleft, custom1.customStyles[18]);
                         GUI.Label(new Rect(hintx , timey , 150f, 100f), PIDtimer.ToString());
                       
                    }
                    else if (PIDtimer == 1000 && savehint == 1000)
                    {
                        GUI.Label(new Rect(Screen.width * 0.22f, timey, 410f, 100f), local.unlimitedstoptimerleft, custom1.customStyles[18]);
                        GUI.Label(new Rect(Screen.width * 0.22f, hinty, 410f, 100f), local.unlimitedhintsleft, custom1.customStyles[18]);

                    }
                    else if (PIDtimer != 0 || PIDtimer == 0 || savehint != 0 || savehint == 0)
                    {
                        GUI.Label(new Rect(Screen.width * 0.22f, timey, 255f, 100f), local.stoptimerleft, custom1.customStyles[18]);
                          GUI.Label(new Rect(hintx , timey , 150f, 100f), PIDtimer.ToString());
                         GUI.Label(new Rect(Screen.width * 0.22f, hinty, 255f, 100f), local.hintsleft, custom1.customStyles[18]);
                          GUI.Label(new Rect(hintx , hinty , 150f, 100f), savehint.ToString());
                        
                    }

                }

            }
            // The info button drawn earlier was disabled along with the board, so an enabled copy
            // is drawn on top to let the player close the prompt.
            if (ishint == true || isinfo == true)
            {
                if (GameComplete == false && isButton2 == false)
                {
                    GUI.enabled = true;

                    if (GUI.Button(new Rect(Screen.width * 0.85f, Screen.height * 0.83f, Screen.width * info.width / 480f, Screen.width*info.width/480f), string.Empty,custom1.customStyles[31]))
                    {
                        audio.PlayOneShot(click);
                        if (isinfo == false)
                        {
                            isinfo = true;
                            ishint = true;
                            return;
                        }
                        else if (isinfo == true)
                        {
                            isinfo = false;
                            ishint = false;
                            return;
                        }
                    }
                    
                }
            
   
            }

        // These external GUI calls run on every pass; the completion prompt only once the level is
        // complete.
        GUI.skin = null;
		            
						ServerAds.labelGUI();
        	if (GameComplete)
{
mig.promptgui();                   
}
                      mig.show_wait_timer_gui();
   }


    /// <summary>
    /// Restores the current level to its starting state: full timer, all edges untraced, no flags
    /// set, pointer and stroke points moved off-screen, prompts closed. lev2 must still hold this
    /// level, since the matrix is copied back at its size.
    /// </summary>
    public void Reset() {
        timer = lev2.timer;
        GameComplete = false;
        LevelCom = false;
        for (int i = 0; i < vertex_bool.Length; i++)
        {
            vertex_bool[i] = false;
        }
        for (int i = 0; i < line_bool.Length; i++)
        {
            line_bool[i] = false;
        }
        isEndPoint = false;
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
        ishint=false;
        isinfo=false;
         // Copies the original edges back from lev2, overwriting the zeros left by tracing.
         for (int i = 0; i < AvailablePath.GetLength(0); i++)
              {
                  for (int j = 0; j < AvailablePath.GetLength(1); j++)
                  {
                      AvailablePath[i, j] = lev2.AvailablePath[i, j];
                  }
              }
         }
    /// <summary>
    /// Clears popup and stroke flags and the hint animation, and sets isButton so play would
    /// continue without tap-to-play unless fetchLevelData runs afterwards.
    /// </summary>
    public void Levelcompl()
    {

        GameComplete = false;
        LevelCom = false;
        isButton2 = false;
        isReplay = false;
        isEndPoint = false;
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
        isButton = true;
        isButton3 = false;
       kill=0;
       hintvalue=false;
        
    }
    /// <summary>
    /// Opens the fail dialog: plays the lose sound, disarms isReplay so it fires once, and moves
    /// the banner into the popup.
    /// </summary>
    void getReplayDialog(){
        audio.PlayOneShot(lose);
        isReplay = false;
        isButton2 = true;
        	JalvonixEngineData.addx =0;
            JalvonixEngineData.addwidth = Screen.width;
            JalvonixEngineData.addy = Screen.height - Screen.height*420f/800f;
            ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(Screen.width*21f/480f),System.Convert.ToInt32(JalvonixEngineData.addy),System.Convert.ToInt32(Screen.width*440f/480f),System.Convert.ToInt32(Screen.height*80f/800f),true);
    }
    /// <summary>
    /// Restarts the hint animation from the first path step; OnGUI picks it up through hintvalue.
    /// </summary>
    void Usehint(){


     
          for(int i = 0; i < pointA1.Length; i++)
       {
          hint_bool[i]=false;
       }
         kill=0;
          hintvalue=true;

 
    }   
   /// <summary>
   /// Loads the data for level 1 to 100 into lev2 through one method per level. Any other number
   /// leaves lev2 as it was.
   /// </summary>
   void handleLevelMenu()
   {
     System.GC.Collect();
       if(MainScene.level2 == 1)
       {
           lev2.getLevelOneData();  
       }
       else if(MainScene.level2 == 2)
       {
           lev2.getLevelTwoData(); 
       }
       else if(MainScene.level2 == 3)
       {
           lev2.getLevelThreeData();   
       }
       else if(MainScene.level2 == 4)
       {
           lev2.getLevelFourData();    
       }
       else if(MainScene.level2 == 5)
       {
           lev2.getLevelFiveData();    
       }
       else if(MainScene.level2 == 6)
       {
           lev2.getLevelSixData();     
       }
       else if(MainScene.level2 == 7)
       {
           lev2.getLevelSevenData();       
       }
       else if(MainScene.level2 == 8)
       {
           lev2.getLevelEightData();       
       }
       else if(MainScene.level2 == 9)
       {
           lev2.getLevelNineData();
       }
       else if(MainScene.level2 == 10)
       {
           lev2.getLevelTenData();
       }       
    else if (MainScene.level2 == 11)
      {
          lev2.getLevelElevenData();
      }  
    else if (MainScene.level2 == 12)
         {
             lev2.getLevelTwelveData();
         }  
    else if (MainScene.level2 == 13)
        {
            lev2.getLevelThirteenData();
        }  
    else if (MainScene.level2 == 14)
        {
            lev2.getLevelFourteenData();
        }  
    else if (MainScene.level2 == 15)
        {
            lev2.getLevelFifteenData();
        }
    else if (MainScene.level2 == 16)
        {
            lev2.getLevelSixteenData();
        }  
    else if (MainScene.level2 == 17)
        {
            lev2.getLevelSeventeenData();
        }  
    else if (MainScene.level2 == 18)
        {
            lev2.getLevelEighteenData();
        }  
    else if (MainScene.level2 == 19)
        {
            lev2.getLevelNineteenData();
        }  
    else if (MainScene.level2 == 20)
        {
            lev2.getLevelTwentyData();
        }
    else if (MainScene.level2 == 21)
        {
            lev2.getLevelTwentyOneData();
        }
    else if (MainScene.level2 == 22)
        {
            lev2.getLevelTwentyTwoData();
        }
    else if (MainScene.level2 == 23)
        {
            lev2.getLevelTwentyThreeData();
        }
    else if (MainScene.level2 == 24)
        {
            lev2.getLevelTwentyFourData();
        }
    else if (MainScene.level2 == 25)
        {
            lev2.getLevelTwentyFiveData();
        }
    else if (MainScene.level2 == 26)
        {
            lev2.getLevelTwentySixData();
        }
    else if (MainScene.level2 == 27)
        {
            lev2.getLevelTwentySevenData();
        }
    else if (MainScene.level2 == 28)
        {
            lev2.getLevelTwentyEightData();
        }
    else if (MainScene.level2 == 29)
        {
            lev2.getLevelTwentyNineData();
        }
    else if (MainScene.level2 == 30)
        {
            lev2.getLevelThirtyData();
        }
    else if (MainScene.level2 == 31)
        {
            lev2.getLevelThirtyOneData();
        }
    else if (MainScene.level2 == 32)
        {
            lev2.getLevelThirtyTwoData();
        }
    else if (MainScene.level2 == 33)
        {
            lev2.getLevelThirtyThreeData();
        }
    else if (MainScene.level2 == 34)
        {
            lev2.getLevelThirtyFourData();
        }
    else if (MainScene.level2 == 35)
        {
            lev2.getLevelThirtyFiveData();
        }
    else if (MainScene.level2 == 36)
        {
            lev2.getLevelThirtySixData();
        }
    else if (MainScene.level2 == 37)
        {
            lev2.getLevelThirtySevenData();
        }
    else if (MainScene.level2 == 38)
        {
            lev2.getLevelThirtyEightData();
        }
    else if (MainScene.level2 == 39)
        {
            lev2.getLevelThirtyNineData();
        }
    else if (MainScene.level2 == 40)
        {
            lev2.getLevelFortyData();
        }
    else if (MainScene.level2 == 41)
        {
            lev2.getLevelFortyOneData();
        }
    else if (MainScene.level2 == 42)
        {
            lev2.getLevelFortyTwoData();
        }
    else if (MainScene.level2 == 43)
        {
            lev2.getLevelFortyThreeData();
        }
    else if (MainScene.level2 == 44)
        {
            lev2.getLevelFortyFourData();
        }
    else if (MainScene.level2 == 45)
        {
            lev2.getLevelFortyFiveData();
        }
    else if (MainScene.level2 == 46)
        {
            lev2.getLevelFortySixData();
        }
    else if (MainScene.level2 == 47)
        {
            lev2.getLevelFortySevenData();
        }
    else if (MainScene.level2 == 48)
        {
            lev2.getLevelFortyEightData();
        }
    else if (MainScene.level2 == 49)
        {
            lev2.getLevelFortyNineData();
        }
    else if (MainScene.level2 == 50)
        {
            lev2.getLevelFiftyData();
        }
    else if (MainScene.level2 == 51)
        {
            lev2.getLevelFiftyOneData();
        }
    else if (MainScene.level2 == 52)
        {
            lev2.getLevelFiftyTwoData();
        }
    else if (MainScene.level2 == 53)
        {
            lev2.getLevelFiftyThreeData();
        }
    else if (MainScene.level2 == 54)
        {
            lev2.getLevelFiftyFourData();
        }
    else if (MainScene.level2 == 55)
        {
            lev2.getLevelFiftyFiveData();
        }
    else if (MainScene.level2 == 56)
        {
            lev2.getLevelFiftySixData();
        }
    else if (MainScene.level2 == 57)
        {
            lev2.getLevelFiftySevenData();
        }
    else if (MainScene.level2 == 58)
        {
            lev2.getLevelFiftyEightData();
        }
    else if (MainScene.level2 == 59)
        {
            lev2.getLevelFiftyNineData();
        }
    else if (MainScene.level2 == 60)
        {
            lev2.getLevelSixtyData();
        }
    else if (MainScene.level2 == 61)
        {
            lev2.getLevelSixtyOneData();
        }
    else if (MainScene.level2 == 62)
        {
            lev2.getLevelSixtyTwoData();
        }
    else if (MainScene.level2 == 63)
        {
            lev2.getLevelSixtyThreeData();
        }
    else if (MainScene.level2 == 64)
        {
            lev2.getLevelSixtyFourData();
        }
    else if (MainScene.level2 == 65)
        {
            lev2.getLevelSixtyFiveData();
        }
    else if (MainScene.level2 == 66)
        {
            lev2.getLevelSixtySixData();
        }
    else if (MainScene.level2 == 67)
        {
            lev2.getLevelSixtySevenData();
        }
    else if (MainScene.level2 == 68)
        {
            lev2.getLevelSixtyEightData();
        }
    else if (MainScene.level2 == 69)
        {
            lev2.getLevelSixtyNineData();
        }
    else if (MainScene.level2 == 70)
        {
            lev2.getLevelSeventyData();
        }
    else if (MainScene.level2 == 71)
        {
            lev2.getLevelSeventyOneData();
        }
    else if (MainScene.level2 == 72)
        {
            lev2.getLevelSeventyTwoData();
        }
    else if (MainScene.level2 == 73)
        {
            lev2.getLevelSeventyThreeData();
        }
    else if (MainScene.level2 == 74)
        {
            lev2.getLevelSeventyFourData();
        }
    else if (MainScene.level2 == 75)
        {
            lev2.getLevelSeventyFiveData();
        }
    else if (MainScene.level2 == 76)
        {
            lev2.getLevelSeventySixData();
        }
    else if (MainScene.level2 == 77)
        {
            lev2.getLevelSeventySevenData();
        }
    else if (MainScene.level2 == 78)
        {
            lev2.getLevelSeventyEightData();
        }
    else if (MainScene.level2 == 79)
        {
            lev2.getLevelSeventyNineData();
        }
    else if (MainScene.level2 == 80)
        {
            lev2.getLevelEightyData();
        }
    else if (MainScene.level2 == 81)
        {
            lev2.getLevelEightyOneData();
        }
    else if (MainScene.level2 == 82)
        {
            lev2.getLevelEightyTwoData();
        }
    else if (MainScene.level2 == 83)
        {
            lev2.getLevelEightyThreeData();
        }
    else if (MainScene.level2 == 84)
        {
            lev2.getLevelEightyFourData();
        }
    else if (MainScene.level2 == 85)
        {
            lev2.getLevelEightyFiveData();
        }
    else if (MainScene.level2 == 86)
        {
            lev2.getLevelEightySixData();
        }
    else if (MainScene.level2 == 87)
        {
            lev2.getLevelEightySevenData();
        }
    else if (MainScene.level2 == 88)
        {
            lev2.getLevelEightyEightData();
        }
    else if (MainScene.level2 == 89)
        {
            lev2.getLevelEightyNineData();
        }
    else if (MainScene.level2 == 90)
        {
            lev2.getLevelNintyData();
        }
    else if (MainScene.level2 == 91)
        {
            lev2.getLevelNintyOneData();
        }
    else if (MainScene.level2 == 92)
        {
            lev2.getLevelNintyTwoData();
        }
    else if (MainScene.level2 == 93)
        {
            lev2.getLevelNintyThreeData();
        }
    else if (MainScene.level2 == 94)
        {
            lev2.getLevelNintyFourData();
        }
    else if (MainScene.level2 == 95)
        {
            lev2.getLevelNintyFiveData();
        }
    else if (MainScene.level2 == 96)
        {
            lev2.getLevelNintySixData();
        }
    else if (MainScene.level2 == 97)
        {
            lev2.getLevelNintySevenData();
        }
    else if (MainScene.level2 == 98)
        {
            lev2.getLevelNintyEightData();
        }
    else if (MainScene.level2 == 99)
        {
            lev2.getLevelNintyNineData();
        }
    else if (MainScene.level2 == 100)
        {
            lev2.getLevelHundredData();
        }
   }
  /// <summary>
  /// Clears the level state and frees unused assets when the scene object goes away, including on
  /// the reloads done by Update and the menu buttons.
  /// </summary>
  void OnDestroy()
    {
        Levelcompl();
        Reset();
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
            
    }
    #region save production id data
   
 
    /// <summary>
    /// Writes the same value to both the persistent data folder and the temporary cache folder;
    /// writeFile's return value is not used.
    /// </summary>
    void savestate(string ID, int sv)
    {
        writeFile(Application.persistentDataPath, ID, sv);
        writeFile(Application.temporaryCachePath, ID, sv);
    }
    /// <summary>
    /// Writes output plus a newline to ID{save}.txt in dirPath. It returns "path empty" for a null
    /// or empty path and "done" otherwise, including for a slot outside 0–11, which writes nothing.
    /// </summary>
    string writeFile(string dirPath, string output,int save)
    {
        string returnData = string.Empty;
        if (dirPath != null && dirPath.Length > 0)
        {
            // Slots 0, 10 and 11 delete the old file first; the others rely on File.CreateText,
            // which also replaces an existing file's contents.
            if (save == 0)
            {
                if (File.Exists(dirPath + "/ID0.txt"))
                {
                    File.Delete(dirPath + "/ID0.txt");
                }
                StreamWriter swt0;
                swt0 = File.CreateText(dirPath + "/ID0.txt");
                swt0.WriteLine(output);
                swt0.Close();
            }
            else if (save == 1)
            {
   
                StreamWriter swt1;
                swt1 = File.CreateText(dirPath + "/ID1.txt");
                swt1.WriteLine(output);
                swt1.Close();
            }
            else if (save == 2)
            {
 
                StreamWriter swt2;
                swt2 = File.CreateText(dirPath + "/ID2.txt");
                swt2.WriteLine(output);
                swt2.Close();
            }
            else if (save == 3)
            {
                StreamWriter swt3;
                swt3 = File.CreateText(dirPath + "/ID3.txt");
                swt3.WriteLine(output);
                swt3.Close();
            }
            else if (save == 4)
            {
                StreamWriter swt4;
                swt4 = File.CreateText(dirPath + "/ID4.txt");
                swt4.WriteLine(output);
                swt4.Close();
            }
            else if (save == 5)
            {
                StreamWriter swt5;
                swt5 = File.CreateText(dirPath + "/ID5.txt");
                swt5.WriteLine(output);
                swt5.Close();
            }
            else if (save == 6)
            {
                StreamWriter swt6;
                swt6 = File.CreateText(dirPath + "/ID6.txt");
                swt6.WriteLine(output);
                swt6.Close();
            }
            else if (save == 7)
            {
                StreamWriter swt7;
                swt7 = File.CreateText(dirPath + "/ID7.txt");
                swt7.WriteLine(output);
                swt7.Close();
            }
            else if (save == 8)
            {
                StreamWriter swt8;
                swt8 = File.CreateText(dirPath + "/ID8.txt");
                swt8.WriteLine(output);
                swt8.Close();
            }
            else if (save == 9)
            {
                StreamWriter swt9;
                swt9 = File.CreateText(dirPath + "/ID9.txt");
                swt9.WriteLine(output);
                swt9.Close();
            }
            else if (save == 10)
            {
                if (File.Exists(dirPath + "/ID10.txt"))
                {
                    File.Delete(dirPath + "/ID10.txt");
                }
                StreamWriter swt10;
                swt10 = File.CreateText(dirPath + "/ID10.txt");
                swt10.WriteLine(output);
                swt10.Close();
            }
            else if (save == 11)
            {
                if (File.Exists(dirPath + "/ID11.txt"))
                {
                    File.Delete(dirPath + "/ID11.txt");
                }
                StreamWriter swt11;
                swt11 = File.CreateText(dirPath + "/ID11.txt");
                swt11.WriteLine(output);
                swt11.Close();
            }


            returnData = "done";
        }
        else
        {
            returnData = "path empty";
        }
        return returnData;
    }
    #endregion

}
