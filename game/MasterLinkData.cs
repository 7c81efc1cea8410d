/*
 * Shows a scrollable, full-screen read-out of settings held as static members of
 * JalvonixEngineData. Each entry is a fixed caption in a left column with its current value in a
 * right column. Start builds a black background texture, loads a GUISkin from Resources and picks
 * font sizes from the screen width. After that, every OnGUI pass redraws all labels at positions
 * scaled from a 480×800 portrait layout. Pressing Escape enables the FeedbackScript component on
 * the same GameObject and disables this one, which stops further OnGUI calls here.
 */
using UnityEngine;

/// <summary>
/// Debug screen listing the server-fetched ad and prompt settings held in JalvonixEngineData, drawn
/// each OnGUI pass in one tall scroll view. It shares its GameObject with FeedbackScript, and the
/// two take turns being enabled.
/// </summary>
public class MasterLinkData : MonoBehaviour 
{
    /// <summary>
    /// Kept between OnGUI passes, so the scroll offset survives from frame to frame. It is the
    /// value GUI.BeginScrollView returns each pass, and touch drags also add to it.
    /// </summary>
    public Vector2 scrollPos;
    private GUIStyle boxStyle;
    private Texture2D boxTexture;
    private GUIStyle bgStyle;
    private Texture2D bgTexture;
    Color color;   
   /// <summary>
   /// Font applied to customStyles[27], the heading style. Start replaces any Inspector value
   /// through checkresolution, so only the Resources font is ever used.
   /// </summary>
   public Font lblfont;
   /// <summary>
   /// Font applied to customStyles[28], the row style used for captions and values. Like lblfont,
   /// it is overwritten in checkresolution.
   /// </summary>
   public Font lblfont1;
   /// <summary>
   /// Skin whose customStyles[27] and [28] hold every label style used here. It is null until Start
   /// runs, and both checkresolution and OnGUI index into it without a null check.
   /// </summary>
   private GUISkin lblskin;

    /// <summary>
    /// The skin must load before checkresolution runs, because checkresolution writes font sizes
    /// into lblskin.customStyles. Reversing the two steps would throw on a null skin.
    /// </summary>
    void Start()
    {       
        bgStyle = new GUIStyle();
        // Only 400×400 pixels, because GUI.Box stretches the background over the whole screen.
        // Resolution barely matters for a solid colour.
        bgTexture = new Texture2D(400, 400);

        // Both loops start at 2 and stop two short of the size. Rows and columns 0–1 and 398–399
        // are never written and keep the texture's initial contents, so the stretched box has a
        // thin edge that is not painted black here.
        for (int i = 2; i < bgTexture.height - 2; i++)
        {
            for (int j = 2; j < bgTexture.width - 2; j++)
            {
                bgTexture.SetPixel(j, i,Color.black);
            }
        }
        // SetPixel only changes the CPU-side copy. Apply uploads it, and without this call the box
        // would not show the black fill.
        bgTexture.Apply();
        bgStyle.normal.background = bgTexture;
        // With "as GUISkin" a missing or wrongly typed asset gives null instead of throwing here.
        // The failure then surfaces in checkresolution on the next line.
        lblskin = Resources.Load("Engine/customskin") as GUISkin;
       
        // Runs once, so font sizes reflect the screen width at start-up only. A later resolution
        // or orientation change does not resize the text.
        checkresolution();
    }
    void Update()
    {
    }

    /// <summary>
    /// Unity may call OnGUI several times per frame, once per GUI event such as layout and repaint.
    /// All drawing is therefore rebuilt from scratch on each call, and no state besides scrollPos
    /// carries over.
    /// </summary>
    void OnGUI()
    {
        
      	// GetKeyDown stays true for the whole frame, so every OnGUI call in that frame sees it.
      	// Setting the same enabled flags again is harmless. The rest of this pass still draws
      	// after the switch.
      	if(Input.GetKeyDown(KeyCode.Escape))	
      	{
      	  // GetComponent returns null when the GameObject has no FeedbackScript. The next line
      	  // would then throw before this component gets disabled.
      	  FeedbackScript bg = GetComponent<FeedbackScript> ();
	      bg.enabled = true;
		  // Looks up the first MasterLinkData on the GameObject. That is this instance when the
		  // object holds only one.
		  MasterLinkData scroll = GetComponent<MasterLinkData> ();
		  scroll.enabled = false;
      	}
        
        // Drawn before the skin is set and with bgStyle passed explicitly, so the skin does not
        // affect the background.
        GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), "", bgStyle);        
        // GUI.skin set here applies to the rest of this OnGUI call only, so it is reassigned on
        // every pass.
        GUI.skin = lblskin;    
        
        // Fonts are reapplied every pass from the fields set in checkresolution. If either field
        // is null, the style falls back to the current skin's default font.
        lblskin.customStyles[27].font = lblfont;
        lblskin.customStyles[28].font = lblfont1;
        // The viewport starts at (w·5/800, h·10/480) and is w wide by 3h tall. The content area is
        // w wide by 10h tall. Because content and viewport widths match, only vertical scrolling
        // is needed. The vertical range is 10h − 3h = 7h, for example 5600 px on an 800 px tall
        // screen.
        scrollPos = GUI.BeginScrollView(new Rect((Screen.width * 5f / 800f), (Screen.height * 10f / 480f), Screen.width, Screen.height *3), scrollPos,new Rect(0f, 0f, Screen.width, Screen.height* 10));
      // Touch positions use a bottom-left origin, so dragging a finger upward gives a positive
      // deltaPosition.y. That raises scrollPos.y and moves the content up with the finger. The
      // change is applied after BeginScrollView has already used scrollPos, so it shows on the
      // next pass.
      if(Input.touchCount > 0 )
        {
            if (Input.GetTouch (0).phase == TouchPhase.Moved) {
                Vector2 touchDeltaPosition = Input.GetTouch(0).deltaPosition;
                scrollPos.y += touchDeltaPosition.y;
            }
        }

		// GUI.color tints every control drawn after it until it is changed again. Each colour
		// assignment therefore governs a whole block of labels below it.
		GUI.color=Color.yellow;
        // x and width scale by Screen.width/480, and y and height by Screen.height/800. On a
        // 1080×1920 screen this caption lands at x=45, y=48 with height 120. Inside the scroll
        // view these are content coordinates, not screen coordinates.
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 20f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Name to Display", lblskin.customStyles[27]);
		GUI.Label(new Rect(Screen.width * 180f / 480f, Screen.height * 20f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Values", lblskin.customStyles[27]);

		GUI.color=Color.green;
		// Section headings sit at x 60 in the heading style. Each one is placed 80 units above its
		// section's first row, and rows inside a section are 50 units apart. Inserting a row means
		// shifting every later heading and row down by hand.
		GUI.Label(new Rect(Screen.width * 60f / 480f, Screen.height * 80f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Banner Ads", lblskin.customStyles[27]);
         GUI.Label(new Rect(Screen.width * 60f / 480f, Screen.height * 260f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Rec Ads", lblskin.customStyles[27]);
        GUI.Label(new Rect(Screen.width * 60f / 480f, Screen.height * 600f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Interstitial Ads", lblskin.customStyles[27]);
        GUI.Label(new Rect(Screen.width * 60f / 480f, Screen.height * 790f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Broad Cast", lblskin.customStyles[27]);
        GUI.Label(new Rect(Screen.width * 60f / 480f, Screen.height * 960f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Wait Timer", lblskin.customStyles[27]);
        GUI.Label(new Rect(Screen.width * 60f / 480f, Screen.height * 1380f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Review Prompt", lblskin.customStyles[27]);
        GUI.Label(new Rect(Screen.width * 60f / 480f, Screen.height * 1700f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Buy App Prompt", lblskin.customStyles[27]);
        GUI.Label(new Rect(Screen.width * 60f / 480f, Screen.height * 2020f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "More App Prompt", lblskin.customStyles[27]);
        GUI.Label(new Rect(Screen.width * 60f / 480f, Screen.height * 2350f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Gift Box", lblskin.customStyles[27]);
        GUI.Label(new Rect(Screen.width * 60f / 480f, Screen.height * 2520f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Tiles", lblskin.customStyles[27]);
        GUI.Label(new Rect(Screen.width * 60f / 480f, Screen.height * 2690f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "UniqId with Time", lblskin.customStyles[27]);
        GUI.Label(new Rect(Screen.width * 60f / 480f, Screen.height * 2860f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Others", lblskin.customStyles[27]);
        // A larger gap separates "Others" at 2860 from "Version" at 3800. The Version rows start
        // at 3950.
        GUI.Label(new Rect(Screen.width * 60f / 480f, Screen.height * 3800f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Version", lblskin.customStyles[27]);
       
          // Everything from here down is drawn white in the row style. Captions use x 20 with
          // width 140, and values use x 180.
          GUI.color=Color.white;
        // In this section the value labels are 350 units wide, while later sections use 290.
        // Values are shown exactly as stored, with no formatting.
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 160f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Banner Ads Enable/Disable", lblskin.customStyles[28]);
         GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 210f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Banner Ads Start Day", lblskin.customStyles[28]);
         // Fields passed straight into GUI.Label must be strings. The ones converted with ToString
         // further down are other types.
         GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*160f/800f,Screen.width*350f/480f,Screen.height*50f/800f), JalvonixEngineData.BannerAdsdisable,lblskin.customStyles[28]);
         GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*210f/800f,Screen.width*350f/480f,Screen.height*50f/800f), JalvonixEngineData.banner_Startday,lblskin.customStyles[28]);
        
        
         // Five rows at 330–530. The first four values come from JalvonixEngineData, and the fifth
         // value label is fixed text.
         GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 330f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Rec Ads Enable/Disable", lblskin.customStyles[28]);
         GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 380f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Rec Ads Start Day", lblskin.customStyles[28]);
         GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 430f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Rec Ads Start", lblskin.customStyles[28]);
         GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 480f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Rec Ads End", lblskin.customStyles[28]);
         GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 530f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Rec Ads Controller", lblskin.customStyles[28]);
         GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*330f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_Rectadsdisable,lblskin.customStyles[28]);
         GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*380f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Rect_Startday,lblskin.customStyles[28]);
         GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*430f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_fulladsStartdisable,lblskin.customStyles[28]);
         GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*480f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_fulladsExitdisable,lblskin.customStyles[28]);
         GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*530f/800f,Screen.width*290f/480f,Screen.height*50f/800f), "Rec Ads Controller",lblskin.customStyles[28]);


		// Note that "Int Ads" reads Full_fulladsdisable, while the Rec Ads rows above read the
		// Full_fullads Start/Exit fields.
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 670f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Int Ads Enable/Disable", lblskin.customStyles[28]);         
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 720f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Int Ads Start Day", lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*670f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_fulladsdisable,lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*720f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_StartDay,lblskin.customStyles[28]);

		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 840f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Broadcast Start Day", lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 890f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Broadcast Values", lblskin.customStyles[28]);       
		GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*840f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Broadcast_Startday,lblskin.customStyles[28]);
		// Two fields share one value label, joined by three spaces, for example "on   5".
		GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*890f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.broadcastStatus+"   "+ JalvonixEngineData.res5,lblskin.customStyles[28]);	

		// Seven rows at 1010–1310. Four are strings and three are converted with ToString.
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1010f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Wait Timer Enable/Disable", lblskin.customStyles[28]);                   
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1060f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Wait Timer Start Date", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1110f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Wait Timer Navigation", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1160f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Wait Timer Day Count", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1210f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Wait timer Cycle", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1260f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Rect Wait Timer", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1310f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Multi Wait Timer", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1010f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.waittimernewstatus,lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1060f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.waittimer_daystart,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1110f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.res6,lblskin.customStyles[28]);
        // WaitTimer_Daycount, Rectwaitvalue and multiwaitvalue need ToString, so they are not
        // strings. Their text depends on each type's ToString.
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1160f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.WaitTimer_Daycount.ToString(),lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1210f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.waittimercycle,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1260f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Rectwaitvalue.ToString(),lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1310f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.multiwaitvalue.ToString(),lblskin.customStyles[28]);


        // Review, Buy App and More App each use the same five-row pattern: enable flag, start day,
        // launch value, text and URL.
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1430f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Review Enable/Disable", lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1480f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Review Start Day", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1530f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Review Prompt Launch", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1580f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Review Text", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1630f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Review URL", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1430f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.ReviewPromptdisable,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1480f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.ReviewPrompt_Startday,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1530f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_reviewprompt,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1580f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_reviewtext,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1630f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_reviewurl,lblskin.customStyles[28]);

		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1750f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Buy App Enable/Disable", lblskin.customStyles[28]);      
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1800f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Buy App Start Day", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1850f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Buy App Prompt Launch", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1900f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Buy App Text", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 1950f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Buy App URL", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1750f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.BuyPromptdisable,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1800f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.BuyPrompt_Startday,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1850f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_buyappprompt,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1900f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_buyapptext,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*1950f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_buyappurl,lblskin.customStyles[28]);

		
		             
        // Unlike the other sections, the last two More App rows sit at 2230 and 2280, 60 units
        // after the third row.
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height *2070f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "More App Enable/Disable", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height *2120f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "More App Start Day", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height *2170f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "More App Prompt Launch", lblskin.customStyles[28]);
        // This label's height divides by 480 instead of 800, so it comes out taller than the other
        // rows. The next caption does the same.
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height *2230f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 480f), "More App Text", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height *2280f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 480f), "More App URL", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*2070f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.MorePromptdisable,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*2120f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.MorePrompt_Startday,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*2170f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_downloadappprompt,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*2230f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_moreapptext,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*2280f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_moreappurl,lblskin.customStyles[28]);


        // Gift Box, Tiles and the unique-id pair each have two rows, and their sections follow
        // each other 170 units apart.
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 2400f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Gift Box Enable/Disable", lblskin.customStyles[28]);    
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 2450f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Gift Box Start Day", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*2400f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.GiftboxStatus,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*2450f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.GiftBox_StartDay,lblskin.customStyles[28]);

		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 2570f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Tiles Enable/Disable", lblskin.customStyles[28]);               

        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 2620f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Tiles Start Day", lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*2570f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.TileAdsStatus,lblskin.customStyles[28]);        
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*2620f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.TileAds_Startday,lblskin.customStyles[28]);

        // Captions "Unique Id" and "Res Time" show firstres and ResTime respectively.
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 2740f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Unique Id", lblskin.customStyles[28]);   
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 2790f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Res Time", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*2740f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.firstres,lblskin.customStyles[28]);    
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*2790f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.ResTime,lblskin.customStyles[28]);

        // The "Others" section lists five captions at 2910–3110. The last one pairs with a taller,
        // multi-line value label.
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 2910f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Version Update", lblskin.customStyles[28]);          
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 2960f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Version Text", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 3010f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Remove App Text", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 3060f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Remove App URL", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 3110f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Full and rect Navigation", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*2910f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_versionupdate,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*2960f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_versiontext,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*3010f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_removeapptext,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*3060f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Full_removeappurl,lblskin.customStyles[28]);
        // Four fields are stacked on separate lines with "\n", each prefixed by a short tag. The
        // label height is 150 units instead of 50 so all four lines fit before the next section.
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*3110f/800f,Screen.width*290f/480f,Screen.height*150f/800f), "BH :"+ JalvonixEngineData.res1 + "\nBF :"+ JalvonixEngineData.res2 + "\nFULL :"+ JalvonixEngineData.res3 + "\nRECT :"+ JalvonixEngineData.res4, lblskin.customStyles[28]);

        
        // The Version section holds seven rows from 3950 to 4250. The last row ends at 4300/800 ≈
        // 5.4 screen heights, well inside the 10h content area set in BeginScrollView.
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height *3950f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "AppVersion", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height *4000f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "EngineVersion", lblskin.customStyles[28]);
       	 GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height *4050f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "PID", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height *4100f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "IntAdtimeout", lblskin.customStyles[28]);
	    GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height *4150f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "RectAdtimeout", lblskin.customStyles[28]);
	    GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height *4200f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Flurry enable/disable", lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*3950f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.AppVersionNo,lblskin.customStyles[28]);
        GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*4000f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.EngVerNo,lblskin.customStyles[28]);    
		// The "PID" caption shows the Offset member.
		GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*4050f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Offset,lblskin.customStyles[28]);  
		GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*4100f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.inttimeout,lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*4150f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.recttimeout,lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*4200f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.AnalyticsStatus,lblskin.customStyles[28]);

		// Placed after the Flurry row as the final entry. Any row added below it must stay under
		// 10 screen heights, or it falls outside the scrollable content.
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 4250f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Int Wait Timer", lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width*180f/480f,Screen.height*4250f/800f,Screen.width*290f/480f,Screen.height*50f/800f), JalvonixEngineData.Intwaitvalue.ToString(),lblskin.customStyles[28]);
		

        // Must pair with BeginScrollView on every pass. An early return between them would leave
        // the GUI clip stack unbalanced.
        GUI.EndScrollView ();
    }

    /// <summary>
    /// Picks heading and row font sizes from five width bands: below 400 → 18/13, 400–499 → 20/15,
    /// 500–699 → 24/18, 700–1079 → 28/24, 1080 and up → 45/40. For example, a 720 px wide screen
    /// gets 28 for headings and 24 for rows. The bands cover every width with no overlap, so
    /// exactly one branch runs.
    /// </summary>
    private void checkresolution()
    {
        if (Screen.width < 400)
        {
            // Each branch loads the same Resources font for both fields, so only the sizes differ
            // between bands. A missing asset leaves the field null, and the style then uses the
            // skin's default font.
            lblfont = Resources.Load("Engine/Arial 1") as Font;
            // Sizes are written into the skin's styles rather than kept in fields, so OnGUI picks
            // them up through lblskin on every pass.
            lblskin.customStyles[27].fontSize = 18;
            lblskin.customStyles[27].fontStyle = FontStyle.Normal;

            lblfont1 = Resources.Load("Engine/Arial 1") as Font;
            lblskin.customStyles[28].fontSize = 13;
            lblskin.customStyles[28].fontStyle = FontStyle.Normal;
        }
        else if (Screen.width >= 400 && Screen.width < 500)
        {
            lblfont = Resources.Load("Engine/Arial 1") as Font;
            lblskin.customStyles[27].fontSize = 20;
            lblskin.customStyles[27].fontStyle = FontStyle.Normal;

            lblfont1 = Resources.Load("Engine/Arial 1") as Font;
            lblskin.customStyles[28].fontSize = 15;
            lblskin.customStyles[28].fontStyle = FontStyle.Normal;
        }
        else if (Screen.width >= 500 && Screen.width < 700)
        {
            lblfont = Resources.Load("Engine/Arial 1") as Font;
            lblskin.customStyles[27].fontSize = 24;
            lblskin.customStyles[27].fontStyle = FontStyle.Normal;

            lblfont1 = Resources.Load("Engine/Arial 1") as Font;
            lblskin.customStyles[28].fontSize = 18;
            lblskin.customStyles[28].fontStyle = FontStyle.Normal;
        }
        else if (Screen.width >= 700 && Screen.width < 1080)
        {
            lblfont = Resources.Load("Engine/Arial 1") as Font;
            lblskin.customStyles[27].fontSize = 28;
            lblskin.customStyles[27].fontStyle = FontStyle.Normal;

            lblfont1 = Resources.Load("Engine/Arial 1") as Font;
            lblskin.customStyles[28].fontSize = 24;
            lblskin.customStyles[28].fontStyle = FontStyle.Normal;
        }
        else if (Screen.width >= 1080)
        {
            lblfont = Resources.Load("Engine/Arial 1") as Font;
            // The largest band jumps from 28/24 to 45/40. Screens at 1080 px and wider get much
            // larger text than those just below.
            lblskin.customStyles[27].fontSize = 45;
            lblskin.customStyles[27].fontStyle = FontStyle.Normal;

            lblfont1 = Resources.Load("Engine/Arial 1") as Font;
            lblskin.customStyles[28].fontSize = 40;
            lblskin.customStyles[28].fontStyle = FontStyle.Normal;

        }
    }
}
