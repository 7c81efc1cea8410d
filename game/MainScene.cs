/*
 * Runs the game's main menu as an IMGUI MonoBehaviour. OnGUI draws either the three-mode start
 * screen or, once a mode is chosen, a two-tab header above a scrollable grid of 100 level buttons,
 * with reset and exit prompts drawn over them. Start fills in any missing PlayerPrefs entries (six
 * unlock arrays, six attempt arrays, sound, hint and timer counts), builds the grid rectangles and
 * fonts, and restores the last sub-mode. The static modeselection (-1 for the mode screen, 0–2 for
 * a mode's level list) and submodeindex (1–6) decide which PlayerPrefs arrays
 * fetchLevelArray_AttemptsCommon loads into unlockarray and attempts. Tapping a playable level
 * stores its 1-based number in a static field and loads that sub-mode's scene. Update handles the
 * back key and the delayed switch to BlankPage after exit is confirmed, and ServerAds banner
 * placement is recomputed each time a prompt opens or closes.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Expects a BlankPage component on the same GameObject, which Update enables after exit is
/// confirmed. Click sounds play through this object's own AudioSource via audio.
/// </summary>
public class MainScene : MonoBehaviour {
	/// <summary>
	/// Timestamp strings written by TileAdsRefTimeMethod, one per screen tag, alongside the
	/// matching PlayerPrefs entries.
	/// </summary>
	public string dt1,dt2,dt3,dt4,dt5,dt6,dt7,dt8,dt9,dt10;
	/// <summary>
	/// Selected level for each sub-mode, 1-based: sub-mode N writes levelN. These fields are
	/// static, so the scene loaded by LoadLevelWise can still read them after this scene is gone.
	/// </summary>
	public static int level1 =1,level2 = 1,level3 = 1,level4=1,level5=1,level6=1;
	/// <summary>
	/// -1 shows the three-mode start screen; 0, 1 and 2 show the level list for the first, second
	/// and third mode button. The field is static, so its value outlives scene loads.
	/// </summary>
	public static int modeselection=-1;
	/// <summary>
	/// index1–index3 encode the current mode and are read back only by change_index: 3,4,6 for the
	/// first mode, 2,5,6 for the second, 2,4,7 for the third. index4 and index5 are the guiskin
	/// custom style numbers of the left and right header tabs; the tab last tapped gets 9 and the
	/// other gets 8.
	/// </summary>
	int index1=3,index2=4,index3=6,index4=9,index5=8;

	/// <summary>
	/// Localised captions of the left and right header tabs, filled by SetMode or by a mode button.
	/// The tapped caption is also copied into submode for analytics.
	/// </summary>
	string headertext1=string.Empty,headertext2=string.Empty;

	public Texture background;
	public Texture Header, setting_header_1, about, giftbox, share, help;


	public Texture Beginner1, Challenger1, Master1, one;
	public Texture Header_Button1, Warm_Up_1, Warm_Up_Timer1, Level_BG, Footer, Back1;



	/// <summary>
	/// Rectangles of the 100 level buttons in scroll-view content coordinates, built once by
	/// setlevelposition.
	/// </summary>
	Rect[] warmup;


	public GUISkin guiskin;
	//Variables
	bool hazSkrollin = true;
	/// <summary>
	/// Offset passed to GUI.BeginScrollView each frame and then adjusted by checkscrolling, so a
	/// touch change shows on the next frame.
	/// </summary>
	private Vector2 scrollPos;
	/// <summary>
	/// Inspector-set strength of the push back once scrollPos.y passes a limit; it is multiplied by
	/// Time.deltaTime.
	/// </summary>
	public float marginSpringiness;
	/// <summary>
	/// Inspector-set factor that turns finger movement in pixels into scroll movement.
	/// </summary>
	public float touchSpeed;
	/// <summary>
	/// Inspector-set decay rate of the last drag step after the finger lifts. With coastSpeed 2 the
	/// Lerp factor reaches 1, and the step reaches 0, half a second after the last move.
	/// </summary>
	public float coastSpeed;
	/// <summary>
	/// Extra distance in pixels allowed past either limit. It is also the span over which
	/// resistance falls from 1 to 0. Start sets it to 50.
	/// </summary>
	private float scrollMargin;
	/// <summary>
	/// Start sets this to 2.4 screen heights (1920 at 800 pixels high). Its negation, minus
	/// scrollMargin, is the lower clamp bound.
	/// </summary>
	private float scrollMin;
	/// <summary>
	/// Upper limit for scrollPos.y, recomputed on each checkscrolling call as 7.5 screen heights.
	/// </summary>
	private float scrollMax;
	/// <summary>
	/// 1 inside the limits and falling toward 0 past them; it scales both drag and coast steps.
	/// </summary>
	private float resistance;
	private float marginPressure;
	/// <summary>
	/// Scroll step for the current frame. It is kept between frames so the list can coast after the
	/// finger lifts.
	/// </summary>
	float deltaY;
	/// <summary>
	/// Time of the last drag movement; the coast decay is measured from here.
	/// </summary>
	private float startTime;
	private bool scrolling;
	
	/// <summary>
	/// Current sub-mode, 1 to 6: 1/2 are the first mode's left and right tabs, 3/4 the second
	/// mode's, 5/6 the third mode's. fetchLevelArray_AttemptsCommon saves it under
	/// Constants.SubModeIndex, and Start restores it from there.
	/// </summary>
	int submodeindex=1;


	//Level Wise Following
	private int[] unlockarray;
	/// <summary>
	/// Default unlock pattern of 100 entries: 0 at index 0 (level 1 playable) and 1 for the other
	/// 99 (locked style).
	/// </summary>
	int[] unlockarray1;
	/// <summary>
	/// Same values as unlockarray1. It is written to the LEVEL3 and LEVEL5 keys when productId3 is
	/// absent.
	/// </summary>
	int[] unlockarray5;
	/// <summary>
	/// Attempt counts for the current sub-mode's 100 levels. A nonzero entry adds a caption under
	/// that level's button.
	/// </summary>
	int[] attempts;
	/// <summary>
	/// Array of zeros that RefreshLevelWise writes into cleared keys and then adopts as attempts.
	/// </summary>
	int[] reset_attempts;
	
	/// <summary>
	/// Fonts chosen by checkResolution: myFont for level numbers (styles 0 and 1), myFont1 for
	/// attempt captions (style 18), myFont2 for titles and tabs (styles 8, 9 and 23).
	/// </summary>
	Font myFont,myFont1,myFont2;
	Font myFont4,myfont11,myfont12;

	/// <summary>
	/// 1 when sound is on. It mirrors Constants.sound and decides which sound toggle is drawn.
	/// </summary>
	int sound=1;
	/// <summary>
	/// Copy of the current level's attempt count, used to choose singular or plural wording.
	/// </summary>
	int noofattempts=0;
	public Texture trans_bg;
	/// <summary>
	/// Each is set to 1 by SetUnlockCondition when its productId key exists in PlayerPrefs.
	/// </summary>
	int PID1=0,PID2=0,PID3=0;

	bool isAnim = false;

	/// <summary>
	/// True while the reset-progress prompt is open. It hides the grid, blocks tab changes and
	/// stops the back-key release from counting.
	/// </summary>
	bool resetprompt = false;
	public Texture resetd,prompt,yes,no;
	/// <summary>
	/// True while the exit prompt is open. It stays true after Yes, so the mode screen stays hidden
	/// until Update hands over to BlankPage.
	/// </summary>
	bool exit = false;
	public Texture eprompt,moreapp;
	public Texture BG;
	int showOptions;
	public Texture Slide_Bar;
	public Texture google;
	/// <summary>
	/// Skin loaded from Resources; its custom style 15 formats the policy text in MyWindow2.
	/// </summary>
	GUISkin customskin;
	/// <summary>
	/// First-run state written by waitforresponse: 2 normally, 4 while the upgrade prompt is shown.
	/// </summary>
	int firsttime;
	/// <summary>
	/// Style and code-built texture for the policy dialog buttons; both are set up in Start.
	/// </summary>
	GUIStyle boxStyle;
	Texture2D boxTexture;
	GUIStyle buttonStyle;
	Texture2D buttonTexture;
	Color color;
	public Texture Full_bg1;
	public Texture[] freeapps;
	public Texture[] unlock;
	public Texture[] settings;
	int index11;
	int index22;
	int index33;
	public Texture splash_1;
	bool tapback = false;
	//backkey release count..
	int count = 0;
	/// <summary>
	/// Header tab height in 800-pixel reference units and its top edge in pixels, picked per
	/// localisation value by Header_Options.
	/// </summary>
	float headerheight;
	float headery;

	Font policyFont,policyPromptFont;
	public Texture onetouch;
	
	/// <summary>
	/// Analytics prefix set by Header_Options, such as "Beginner-". It is joined with submode when
	/// a level is tapped.
	/// </summary>
	public static string modename;
	/// <summary>
	/// Sub-mode name for analytics. Opening a mode sets a fixed English name; tapping a tab
	/// replaces it with the localised tab caption.
	/// </summary>
	public static string submode;
	public AudioClip click;
	/// <summary>
	/// Localisation component on the Camera object; it supplies every caption and the flag
	/// textures.
	/// </summary>
	LocalisationScript1 local;
	public GUISkin skintest;


	/// <summary>
	/// Textures loaded from the hindi texture resource folder. Only the localisation-15 branches
	/// draw them.
	/// </summary>
	Texture beginnerhindi,challengerhindi,masterhindi;

	/// <summary>
	/// Tab textures. The two loader methods fill them with opposite selected and unselected
	/// variants.
	/// </summary>
	Texture warmupsubmodehindi,warmuptimersubmodehindi,dotstodotssubmodehindi;

	Texture deadlydotssubmodehindi,doubletroublesubmodehindi,timetroublesubmodehindi;

	Texture attempthindi,resethindi,exithindi;


	/// <summary>
	/// Components on the Camera object that handle broadcasts, navigation counters and tile ads.
	/// </summary>
	JalvonixEngineData mig;
	TileAds tilead;

	//Analytics
	bool IsCounter = false;
	/// <summary>
	/// Frames counted since exit was confirmed. Once it passes 30, Update swaps this component for
	/// BlankPage.
	/// </summary>
	int counter;

	void Start()
	{
		PlayerPrefs.SetInt ("loadlevel5",2);
		TileAds.NavigationBool = true;
		// All three helpers must sit on a GameObject named Camera. They are looked up once here,
		// and later code uses these cached references.
		local=GameObject.Find ("Camera").GetComponent<LocalisationScript1> ();
		mig=GameObject.Find ("Camera").GetComponent<JalvonixEngineData> ();
		tilead =	GameObject.Find ("Camera").GetComponent<TileAds> ();
		// Applies the current language before SetMode copies any caption into headertext1 and
		// headertext2.
		local.checklocalisation(LocalisationScript1.localisationvalue);

		// Restores the last sub-mode, defaulting to 1 and storing that on first run.
		if(!PlayerPrefs.HasKey(Constants.SubModeIndex))
		{
			submodeindex = 1;
			PlayerPrefs.SetInt(Constants.SubModeIndex,submodeindex);
		}
		else
		{
			submodeindex = PlayerPrefs.GetInt(Constants.SubModeIndex);
		}
		if(!PlayerPrefs.HasKey(Constants.showOptions))
		{
			showOptions= 0;
			PlayerPrefs.SetInt(Constants.showOptions,showOptions);
		}
		else
		{
			showOptions = PlayerPrefs.GetInt(Constants.showOptions);
		}

		// Hint and timer counts start at 10 on first run. An existing value is left unchanged
		// here.
		if(!PlayerPrefs.HasKey(Constants.counthint))
		{
			PlayerPrefs.SetInt(Constants.counthint,10);
		}
		if(!PlayerPrefs.HasKey(Constants.counttimer))
		{
			PlayerPrefs.SetInt(Constants.counttimer,10);
		}

		// Any stored game mode is removed every time this menu starts.
		if(PlayerPrefs.HasKey(Constants.gamemode))
		{
			PlayerPrefs.DeleteKey(Constants.gamemode);
		}

		customskin = Resources.Load("customskin") as GUISkin;
		if(!PlayerPrefs.HasKey(Constants.sound))
		{
			PlayerPrefs.SetInt(Constants.sound,1);
			sound=1;
		}
		else
		{
			sound=PlayerPrefs.GetInt(Constants.sound);
		}
		Full_bg1 = Resources.Load("Engine/Full ads/background-bg")as Texture;
		// Builds two textures in code for the policy dialog. The 400x400 box has its interior
		// filled black, with the loops skipping a 2-pixel edge; the 200x200 button texture is
		// filled over every pixel. Apply uploads the SetPixel changes so the textures can be
		// drawn.
		boxStyle = new GUIStyle();
		boxTexture = new Texture2D(400,400);
		buttonStyle = new GUIStyle();
		buttonTexture = new Texture2D(200,200);
		buttonStyle.alignment = TextAnchor.MiddleCenter;
		for(int i =2;i<boxTexture.height-2;i++)
		{
			for(int j = 2;j<boxTexture.width-2;j++)
			{
				color = new Color(0,0,0);
				boxTexture.SetPixel(j,i,color);
			}
		}
		boxTexture.Apply();
		boxStyle.normal.background = boxTexture;
		for(int i =0;i<buttonTexture.height;i++)
		{
			for(int j = 0;j<buttonTexture.width;j++)
			{
				color = new Color(255,255,255);
				buttonTexture.SetPixel(j,i,color);
			}
		}
		buttonTexture.Apply();
		buttonStyle.normal.textColor = Color.black;
		buttonStyle.normal.background = buttonTexture;
		buttonStyle.font=myFont1;
		
		// The order matters. The grid rectangles, default unlock arrays and attempt arrays must
		// exist before SetMode calls fetchLevelArray_AttemptsCommon, which loads only keys that
		// are already stored.
		setlevelposition();
		
		InitializeWarmUpArray();

		InitializeDouble_Time_TroubleArray();

		// Besides filling missing keys, this leaves attempts as 100 zeros, so the grid can be
		// drawn even if no attempt key is loaded.
		InitializeAttempts();

		// Reads which productId keys exist into PID1–PID3.
		SetUnlockCondition();

		// Fills the tab style indices and captions for the restored sub-mode and loads its unlock
		// and attempt arrays.
		SetMode(submodeindex);
		if(!PlayerPrefs.HasKey(Constants.wselection))
		{
			PlayerPrefs.SetFloat(Constants.wselection,scrollPos.y);
		}
		else
		{
			scrollPos.y = PlayerPrefs.GetFloat(Constants.wselection,scrollPos.y);
		}
		// The lower scroll bound, 1920 pixels on an 800-pixel-high screen.
		scrollMin = Screen.height *(2.4f);
		scrollMargin = 50;
		// Picks fonts and sizes for the current language and screen width; the skin fonts are
		// assigned to styles later, in the OnGUI helpers.
		checkResolution();
		buttonStyle.font=myFont1;
		// The level list always opens scrolled to the top.
		scrollPos.y = 0;
		
		if(!PlayerPrefs.HasKey(Constants.sound))
		{
			PlayerPrefs.SetInt(Constants.sound,1);
		}
		if(!PlayerPrefs.HasKey(Constants.vib))
		{
			PlayerPrefs.SetInt(Constants.vib,1);
		}
		// Applies the stored sound flag to the global listener: 1 means full volume, any other
		// value mutes.
		if(PlayerPrefs.HasKey(Constants.sound))
		{
			if(PlayerPrefs.GetInt(Constants.sound) == 1)
			{
				AudioListener.volume = 1;
			}
			else
			{
				AudioListener.volume = 0;
			}
		}
		// For localisation value 15, sub-modes 1, 3 and 5 (left tabs) load the texture set that
		// left-tab taps use, and the even sub-modes load the set that right-tab taps use.
		if(PlayerPrefs.GetInt(Constants.localisationvalue)==15)
		{
			if(submodeindex==1 || submodeindex==3 || submodeindex==5)
			{
				loadhindi_resources();
			}
			else
			{
				loadhindi_resources_unsel();
			}
		}





		// Bottom banner: full width, top edge 72/800 of the height above the bottom, 80/800 high.
		// At 480x800 that is y 728 and height 80.
		JalvonixEngineData.addx = 0;
		JalvonixEngineData.addwidth = Screen.width;
		JalvonixEngineData.addy = (Screen.height - ((Screen.height*72f)/800f));

		ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32((Screen.height*80f)/800f),true);

		// StartCoroutine runs waitforresponse up to its first yield before returning. The SetInt
		// right after therefore overwrites the value the coroutine just stored with
		// JalvonixEngineData.firsttime. The coroutine writes the key again after 7 seconds.
		if (!PlayerPrefs.HasKey(Constants.firsttime)) {
			StartCoroutine ("waitforresponse");
			PlayerPrefs.SetInt(Constants.firsttime,JalvonixEngineData.firsttime);
		} else {
			// On later runs, copies the stored first-run state into the shared static that OnGUI
			// and Update read.
			JalvonixEngineData.firsttime = PlayerPrefs.GetInt(Constants.firsttime);
		}
		
	}
	/// <summary>
	/// Sets the first-run state to 2, or to 4 while the upgrade prompt is showing. After 7 seconds
	/// it writes 2 again unless it had chosen 4. Only the local field and the PlayerPrefs key
	/// change here; Start and Update copy the stored value into JalvonixEngineData.firsttime.
	/// </summary>
	IEnumerator waitforresponse()
	{
		firsttime= 2;
		PlayerPrefs.SetInt(Constants.firsttime,2);
		if(UpgradeVersion.isshowUpgradePrompt)
		{
			PlayerPrefs.SetInt(Constants.firsttime,4);
			firsttime =4;
		}
		yield return new WaitForSeconds(7);
		if (firsttime != 4) {
			PlayerPrefs.SetInt(Constants.firsttime,2);
			firsttime= 2;
		}
	}


	/// <summary>
	/// Sets PID1–PID3 to 1 for each productId key present. None of them is set back to 0 here.
	/// </summary>
	void SetUnlockCondition()
	{
		if(PlayerPrefs.HasKey(Constants.productId1))
		{
			PID1=1;
		}
		if(PlayerPrefs.HasKey(Constants.productId2))
		{
			PID2=1;
		}
		if(PlayerPrefs.HasKey(Constants.productId3))
		{		
			PID3=1;
		}
	}
	/// <summary>
	/// Sets the tab style indices and captions for sub-mode sb, then loads its arrays. Odd values
	/// select the left tab (index4 9) and even values the right tab (index5 9). A value outside 1–6
	/// leaves indices and captions as they were, but the fetch still runs and saves sb.
	/// </summary>
	void SetMode(int sb)
	{
		if(sb == 1)
		{
			index1=3;
			index2=4;
			index3=6;
			index4=9;
			index5=8;
			headertext1=local.warmupsubmode;headertext2=local.warmuptimersubmode;

		}
		else if(sb == 2)
		{
			index1=3;
			index2=4;
			index3=6;
			index4=8;
			index5=9;

			headertext1=local.warmupsubmode;headertext2=local.warmuptimersubmode;
		}
		else if(sb == 3)
		{
			index1=2;
			index2=5;
			index3=6;
			index4=9;
			index5=8;
			
			headertext1=local.dotstodotssubmode;headertext2=local.deadlydotssubmode;
		}
		else if(sb == 4)
		{
			index1=2;
			index2=5;
			index3=6;
			index4=8;
			index5=9;
			
			headertext1=local.dotstodotssubmode;headertext2=local.deadlydotssubmode;
		}
		else if(sb == 5)
		{
			index1=2;
			index2=4;
			index3=7;
			index4=9;
			index5=8;
			
			headertext1=local.doubletroublesubmode;headertext2=local.timetroublesubmode;
		}
		else if(sb == 6)
		{
			index1=2;
			index2=4;
			index3=7;
			index4=8;
			index5=9;

			headertext1=local.doubletroublesubmode;headertext2=local.timetroublesubmode;
		}
		
		fetchLevelArray_AttemptsCommon(sb);
	}

	/// <summary>
	/// Writes the unlock arrays for sub-modes 1–4 (keys LEVEL1, LEVEL2, LEVEL6, LEVEL4) with only
	/// level 1 playable. Keys that already exist are skipped, so saved progress survives every
	/// start.
	/// </summary>
	void InitializeWarmUpArray()
	{
		unlockarray= new int[100];
		unlockarray1 = new int[]{0,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1};


		if(!PlayerPrefs.HasKey(Constants.LEVEL1))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL1,unlockarray1);}
		
		if(!PlayerPrefs.HasKey(Constants.LEVEL2))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL2,unlockarray1);}

		if(!PlayerPrefs.HasKey(Constants.LEVEL6))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL6,unlockarray1);}

		if(!PlayerPrefs.HasKey(Constants.LEVEL4))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL4,unlockarray1);}
		
		
		// unlockarray now refers to the same array object as unlockarray1, not a copy. SetMode
		// replaces it with the loaded array shortly after.
		unlockarray=unlockarray1;	
	}

	/// <summary>
	/// Writes LEVEL3 and LEVEL5, the keys of sub-modes 5 and 6, when they are missing. The array
	/// used depends on whether the productId3 key exists, though unlockarray5 and unlockarray1 hold
	/// the same values.
	/// </summary>
	void InitializeDouble_Time_TroubleArray()
	{
		unlockarray5= new int[]{0,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1};
		if(!PlayerPrefs.HasKey(Constants.productId3))
		{
			if(!PlayerPrefs.HasKey(Constants.LEVEL3))
			PlayerPrefsX.SetIntArray(Constants.LEVEL3,unlockarray5);
			
			if(!PlayerPrefs.HasKey(Constants.LEVEL5))
			PlayerPrefsX.SetIntArray(Constants.LEVEL5,unlockarray5);
		}
		else
		{
			if(!PlayerPrefs.HasKey(Constants.LEVEL3))
			PlayerPrefsX.SetIntArray(Constants.LEVEL3,unlockarray1);
			
			if(!PlayerPrefs.HasKey(Constants.LEVEL5))
			PlayerPrefsX.SetIntArray(Constants.LEVEL5,unlockarray1);
		}
	}

	/// <summary>
	/// Lays out the 100 level buttons in 25 rows of 4. Columns start at 0.03, 0.26, 0.49 and 0.72
	/// of the width. Rows start at 0.25 of the height and step by 0.11. Example: level 42 (index
	/// 41) is row 10, column 1, so x = 0.26 width and y = 0.25 + 10 × 0.11 = 1.35 heights, which is
	/// 124.8 and 1080 at 480x800.
	/// </summary>
	void setlevelposition()
	{
		warmup= new Rect[100];
		
		// Each button takes Level_BG's pixel size scaled by width/480 and height/800, so Level_BG
		// must be assigned before Start runs.
		warmup[0] = new Rect((Screen.width*(0.03f)),(Screen.height*(0.25f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[1] = new Rect((Screen.width*(0.26f)),(Screen.height*(0.25f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[2] = new Rect((Screen.width*(0.49f)),(Screen.height*(0.25f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[3] = new Rect((Screen.width*(0.72f)),(Screen.height*(0.25f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		
		warmup[4] = new Rect((Screen.width*(0.03f)),(Screen.height*(0.36f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[5] = new Rect((Screen.width*(0.26f)),(Screen.height*(0.36f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[6] = new Rect((Screen.width*(0.49f)),(Screen.height*(0.36f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[7] = new Rect((Screen.width*(0.72f)),(Screen.height*(0.36f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		
		warmup[8] = new Rect((Screen.width*(0.03f)),(Screen.height*(0.47f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[9] = new Rect((Screen.width*(0.26f)),(Screen.height*(0.47f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[10] = new Rect((Screen.width*(0.49f)),(Screen.height*(0.47f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[11] = new Rect((Screen.width*(0.72f)),(Screen.height*(0.47f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		
		warmup[12] = new Rect((Screen.width*(0.03f)),(Screen.height*(0.58f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[13] = new Rect((Screen.width*(0.26f)),(Screen.height*(0.58f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[14] = new Rect((Screen.width*(0.49f)),(Screen.height*(0.58f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[15] = new Rect((Screen.width*(0.72f)),(Screen.height*(0.58f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[16] = new Rect((Screen.width*(0.03f)),(Screen.height*(0.69f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[17] = new Rect((Screen.width*(0.26f)),(Screen.height*(0.69f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[18] = new Rect((Screen.width*(0.49f)),(Screen.height*(0.69f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[19] = new Rect((Screen.width*(0.72f)),(Screen.height*(0.69f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[20] = new Rect((Screen.width*(0.03f)),(Screen.height*(0.80f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[21] = new Rect((Screen.width*(0.26f)),(Screen.height*(0.80f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[22] = new Rect((Screen.width*(0.49f)),(Screen.height*(0.80f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[23] = new Rect((Screen.width*(0.72f)),(Screen.height*(0.80f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[24] = new Rect((Screen.width*(0.03f)),(Screen.height*(0.91f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[25] = new Rect((Screen.width*(0.26f)),(Screen.height*(0.91f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[26] = new Rect((Screen.width*(0.49f)),(Screen.height*(0.91f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[27] = new Rect((Screen.width*(0.72f)),(Screen.height*(0.91f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		
		warmup[28] = new Rect((Screen.width*(0.03f)),(Screen.height*(1.02f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[29] = new Rect((Screen.width*(0.26f)),(Screen.height*(1.02f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[30] = new Rect((Screen.width*(0.49f)),(Screen.height*(1.02f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[31] = new Rect((Screen.width*(0.72f)),(Screen.height*(1.02f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		
		warmup[32] = new Rect((Screen.width*(0.03f)),(Screen.height*(1.13f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[33] = new Rect((Screen.width*(0.26f)),(Screen.height*(1.13f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[34] = new Rect((Screen.width*(0.49f)),(Screen.height*(1.13f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[35] = new Rect((Screen.width*(0.72f)),(Screen.height*(1.13f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[36] = new Rect((Screen.width*(0.03f)),(Screen.height*(1.24f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[37] = new Rect((Screen.width*(0.26f)),(Screen.height*(1.24f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[38] = new Rect((Screen.width*(0.49f)),(Screen.height*(1.24f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[39] = new Rect((Screen.width*(0.72f)),(Screen.height*(1.24f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[40] = new Rect((Screen.width*(0.03f)),(Screen.height*(1.35f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[41] = new Rect((Screen.width*(0.26f)),(Screen.height*(1.35f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[42] = new Rect((Screen.width*(0.49f)),(Screen.height*(1.35f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[43] = new Rect((Screen.width*(0.72f)),(Screen.height*(1.35f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[44] = new Rect((Screen.width*(0.03f)),(Screen.height*(1.46f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[45] = new Rect((Screen.width*(0.26f)),(Screen.height*(1.46f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[46] = new Rect((Screen.width*(0.49f)),(Screen.height*(1.46f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[47] = new Rect((Screen.width*(0.72f)),(Screen.height*(1.46f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[48] = new Rect((Screen.width*(0.03f)),(Screen.height*(1.57f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[49] = new Rect((Screen.width*(0.26f)),(Screen.height*(1.57f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[50] = new Rect((Screen.width*(0.49f)),(Screen.height*(1.57f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[51] = new Rect((Screen.width*(0.72f)),(Screen.height*(1.57f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[52] = new Rect((Screen.width*(0.03f)),(Screen.height*(1.68f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[53] = new Rect((Screen.width*(0.26f)),(Screen.height*(1.68f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[54] = new Rect((Screen.width*(0.49f)),(Screen.height*(1.68f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[55] = new Rect((Screen.width*(0.72f)),(Screen.height*(1.68f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[56] = new Rect((Screen.width*(0.03f)),(Screen.height*(1.79f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[57] = new Rect((Screen.width*(0.26f)),(Screen.height*(1.79f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[58] = new Rect((Screen.width*(0.49f)),(Screen.height*(1.79f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[59] = new Rect((Screen.width*(0.72f)),(Screen.height*(1.79f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[60] = new Rect((Screen.width*(0.03f)),(Screen.height*(1.90f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[61] = new Rect((Screen.width*(0.26f)),(Screen.height*(1.90f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[62] = new Rect((Screen.width*(0.49f)),(Screen.height*(1.90f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[63] = new Rect((Screen.width*(0.72f)),(Screen.height*(1.90f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[64] = new Rect((Screen.width*(0.03f)),(Screen.height*(2.01f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[65] = new Rect((Screen.width*(0.26f)),(Screen.height*(2.01f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[66] = new Rect((Screen.width*(0.49f)),(Screen.height*(2.01f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[67] = new Rect((Screen.width*(0.72f)),(Screen.height*(2.01f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[68] = new Rect((Screen.width*(0.03f)),(Screen.height*(2.12f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[69] = new Rect((Screen.width*(0.26f)),(Screen.height*(2.12f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[70] = new Rect((Screen.width*(0.49f)),(Screen.height*(2.12f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[71] = new Rect((Screen.width*(0.72f)),(Screen.height*(2.12f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[72] = new Rect((Screen.width*(0.03f)),(Screen.height*(2.23f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[73] = new Rect((Screen.width*(0.26f)),(Screen.height*(2.23f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[74] = new Rect((Screen.width*(0.49f)),(Screen.height*(2.23f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[75] = new Rect((Screen.width*(0.72f)),(Screen.height*(2.23f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[76] = new Rect((Screen.width*(0.03f)),(Screen.height*(2.34f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[77] = new Rect((Screen.width*(0.26f)),(Screen.height*(2.34f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[78] = new Rect((Screen.width*(0.49f)),(Screen.height*(2.34f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[79] = new Rect((Screen.width*(0.72f)),(Screen.height*(2.34f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[80] = new Rect((Screen.width*(0.03f)),(Screen.height*(2.45f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[81] = new Rect((Screen.width*(0.26f)),(Screen.height*(2.45f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[82] = new Rect((Screen.width*(0.49f)),(Screen.height*(2.45f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[83] = new Rect((Screen.width*(0.72f)),(Screen.height*(2.45f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[84] = new Rect((Screen.width*(0.03f)),(Screen.height*(2.56f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[85] = new Rect((Screen.width*(0.26f)),(Screen.height*(2.56f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[86] = new Rect((Screen.width*(0.49f)),(Screen.height*(2.56f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[87] = new Rect((Screen.width*(0.72f)),(Screen.height*(2.56f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		warmup[88] = new Rect((Screen.width*(0.03f)),(Screen.height*(2.67f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[89] = new Rect((Screen.width*(0.26f)),(Screen.height*(2.67f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[90] = new Rect((Screen.width*(0.49f)),(Screen.height*(2.67f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[91] = new Rect((Screen.width*(0.72f)),(Screen.height*(2.67f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[92] = new Rect((Screen.width*(0.03f)),(Screen.height*(2.78f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[93] = new Rect((Screen.width*(0.26f)),(Screen.height*(2.78f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[94] = new Rect((Screen.width*(0.49f)),(Screen.height*(2.78f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[95] = new Rect((Screen.width*(0.72f)),(Screen.height*(2.78f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));	
		
		warmup[96] = new Rect((Screen.width*(0.03f)),(Screen.height*(2.89f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[97] = new Rect((Screen.width*(0.26f)),(Screen.height*(2.89f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[98] = new Rect((Screen.width*(0.49f)),(Screen.height*(2.89f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));
		warmup[99] = new Rect((Screen.width*(0.72f)),(Screen.height*(2.89f)),(Screen.width*(Level_BG.width)/480),(Screen.height*(Level_BG.height)/800));

	}
	
	// Update is called once per frame
	void Update() {

		// While the upgrade prompt is up, both the stored and the shared first-run state are
		// forced to 4.
		if(UpgradeVersion.isshowUpgradePrompt)
		{
			PlayerPrefs.SetInt(Constants.firsttime,4);
			JalvonixEngineData.firsttime =4;
		}
		// While the shared state is 4 it is refreshed from PlayerPrefs every frame, so once the
		// stored value changes OnGUI stops drawing the full-screen cover.
		if (JalvonixEngineData.firsttime == 4) {
			JalvonixEngineData.firsttime = PlayerPrefs.GetInt(Constants.firsttime);
		}

		// After exit is confirmed, counts frames. On the 31st frame this component disables itself
		// and enables BlankPage.
		if(IsCounter)
		{
			counter++;
		}
		
		if(counter>30&&IsCounter)
		{
			MainScene main = (MainScene)this.GetComponent("MainScene");
			main.enabled = false;
			BlankPage blank = (BlankPage)this.GetComponent("BlankPage");
			blank.enabled = true;
		}
		// Press half of the back-key handling. tapback blocks repeats until OnGUI sees the key
		// released and flips count. On the mode screen, count 0 opens the exit prompt (release
		// sets count to 1), and the next press with count 1 closes it (release sets count back to
		// 0). In a level list, the key returns to the mode screen instead.
		if (Input.GetKeyDown (KeyCode.Escape)&&!tapback) {
			if (modeselection == -1) {
				tapback = true;
				// The exit prompt opens only when neither prompt is already up.
				if (count == 0 && !resetprompt && !exit) {
					exit = true;
					Debug.Log ("exit true............");
					JalvonixEngineData.addx = 0;
					JalvonixEngineData.addwidth = Screen.width;
					JalvonixEngineData.addy = (Screen.height - ((Screen.height * 420f) / 800f));
					// Moves the banner into the prompt area. At 480x800 this gives x 21, y 380,
					// width 440, height 80.
					ServerAds.HeaderAdsDisplay (System.Convert.ToInt32 (Screen.width * 21f / 480f), System.Convert.ToInt32 (JalvonixEngineData.addy), System.Convert.ToInt32 (Screen.width * 440f / 480f), System.Convert.ToInt32 ((Screen.height * 80f) / 800f), true);
				} else if (count == 1) {
					exit = false;
					Debug.Log ("exit true............");
					JalvonixEngineData.addx = 0;
					JalvonixEngineData.addwidth = Screen.width;
					JalvonixEngineData.addy = (Screen.height - ((Screen.height * 80f) / 800f));
					ServerAds.HeaderAdsDisplay (System.Convert.ToInt32 (JalvonixEngineData.addx), System.Convert.ToInt32 (JalvonixEngineData.addy), Screen.width, System.Convert.ToInt32 ((Screen.height * 80f) / 800f), true);
				}
			} else {
				// Leaving a level list stops the in-app navigation timer before returning to the
				// mode screen.
				tilead.StopTimerInAppNavigation (0);
				modeselection = -1;
			}
			// Set on every back press, whichever branch ran.
			TileAds.NavigationBool = true;
		}
		
	}
	/// <summary>
	/// Window body for the policy message, sized on a 480x800 reference. OK clears Policymsg; Exit
	/// reports the terms as declined through Flurrywork and then quits the application.
	/// </summary>
	public void MyWindow2 (int id)
	{
		GUI.Label (new Rect (Screen.width*4/480,Screen.height*24/800,Screen.width*280/480,Screen.height*120/800),JalvonixEngineData.Policymsg,customskin.customStyles[15]);
		
		if (GUI.Button(new Rect(Screen.width*30/480,Screen.height*150/800,Screen.width*100/480,Screen.height*38/800), "OK", buttonStyle)){
			
			JalvonixEngineData.Policymsg=string.Empty;
		}
		
		
		if (GUI.Button(new Rect(Screen.width*170/480,Screen.height*150/800,Screen.width*100/480,Screen.height*38/800), "Exit",buttonStyle)){
			Flurrywork.TermsCon="false";
			Flurrywork.flurrytermandcondition(Flurrywork.TermsCon);
			Application.Quit();
		}
		
	}

	/// <summary>
	/// Runs for every IMGUI event. Later draws cover earlier ones, so the order sets the stacking:
	/// background, header, level grid, prompts, broadcast, first-run cover, then the ServerAds
	/// labels.
	/// </summary>
	void OnGUI() {
		
		// While a broadcast is showing, every control drawn in this pass is disabled.
		if(JalvonixEngineData.ShowBroadcastValue==true)
		{
			GUI.enabled=false;
		}
		else
		{
			GUI.enabled=true;
		}

		// Release half of the back-key handling: clears tapback and toggles count between 0 and 1.
		// It is ignored while the reset prompt is open, so tapback stays set and further back
		// presses do nothing until a prompt button clears it.
		if (Input.GetKeyUp(KeyCode.Escape) && !resetprompt &&tapback) {
			tapback = false;
			if (count < 1) {
				count ++;
			} else {
				count =0;
			}
		}
		GUI.DrawTexture(new Rect(0,0,Screen.width*splash_1.width/480,Screen.height*splash_1.height/800),splash_1);
		// The trial-period screen replaces the whole menu when banner ads are on, a banner start
		// day other than NA, empty or "0" is set, and no TrialKey is stored.
		if (ServerAds.showBannewAds == 1 && JalvonixEngineData.banner_Startday != "NA" &&JalvonixEngineData. banner_Startday != string.Empty && JalvonixEngineData.banner_Startday != "0" &&!PlayerPrefs.HasKey(Constants.TrialKey)) {
			JalvonixEngineData.TrialPeriod_gui ();
		}
		else 
		{
			splash_gui();
			// The header and level grid are drawn only for modes 0–2, and the grid is hidden while
			// either prompt is open.
			if(modeselection == 0 || modeselection == 1 ||modeselection == 2)
			{
				Header_Options();
				if(!resetprompt && !exit) {
				Level_Options();
				}
			}	
			// At most one prompt is drawn per pass.
			if(resetprompt && !exit){
				Reset_Prompt();
			}
			else if(!resetprompt && exit){
				Exit_Prompt();
			}
			if(JalvonixEngineData.ShowBroadcastValue==true && BroadCast.commTex !=null)
			{
				mig.display_broadcast();
			}

			
			// State 2 draws nothing extra. State 4 covers the screen with Full_bg1 and shows the
			// upgrade prompt over it when requested.
			if (JalvonixEngineData.firsttime == 2) {
				
			}


			else if (JalvonixEngineData.firsttime == 4) {
				GUI.enabled=false;
				GUI.enabled = true;
				GUI.DrawTexture (new Rect (0,0,Screen.width,Screen.height), Full_bg1);
				if(UpgradeVersion.isshowUpgradePrompt)
				{
					UpgradeVersion.ongui();
				}
			}
			
			ServerAds.labelGUI();
		}

	}
	/// <summary>
	/// Draws the background and, on the mode screen with no exit prompt, the three mode buttons,
	/// gift box, tile ads, and the language, about, share, help and sound buttons. Each button also
	/// checks !exit, so none reacts under the exit prompt.
	/// </summary>
	void splash_gui()
	{
		GUI.skin=guiskin;
		
		guiskin.customStyles[8].font=myFont2;

		GUI.DrawTexture (new Rect (0,0,Screen.width*background.width/480,Screen.height*background.height/800), background);
		if(modeselection==-1 && !exit)
		{
		


			// Localisation value 0 uses the onetouch title texture; any other value uses the
			// localised title texture.
			if(PlayerPrefs.GetInt(Constants.localisationvalue)==0)
			{GUI.DrawTexture (new Rect (Screen.width*0.21f,Screen.height*0.17f,Screen.width*onetouch.width/480,Screen.height*onetouch.height/800), onetouch);}
			else
			{GUI.DrawTexture (new Rect (Screen.width*0.21f,Screen.height*0.17f,Screen.width*local.onetouchtext.width/480,Screen.height*local.onetouchtext.height/800), local.onetouchtext);}

			// For localisation value 15, the textures are reloaded on every pass while the mode
			// screen is shown.
			if (PlayerPrefs.GetInt(Constants.localisationvalue)==15)
			{
				loadhindi_resources();
			}
			
			// First mode button. It opens sub-mode 1 (left tab), loads its arrays, scrolls to the
			// top, sets modeselection 0 and records the menu time. broadcast_counter runs even
			// when the reset prompt has suppressed the rest.
			if (GUI.Button (new Rect (Screen.width*(0.16f),Screen.height*(0.26f),Screen.width*one.width/480,Screen.height*one.height/800),string.Empty,guiskin.customStyles[2])&& !exit) {
				if(!resetprompt && !exit)
				{
				audio.PlayOneShot(click);
				
				index1=3;
				index2=4;
				index3=6;
				index4=9;
				index5=8;
				submodeindex=1;
				submode = "Warm Up";
				fetchLevelArray_AttemptsCommon(submodeindex);
				scrollPos.y =0;
				headertext1=local.warmupsubmode;headertext2=local.warmuptimersubmode;
				modeselection=0;
				TileAdsRefTimeMethod();
				}
				mig.broadcast_counter();
			}
			// Second mode button: sub-mode 3, modeselection 1.
			if (GUI.Button (new Rect (Screen.width*(0.16f),Screen.height*(0.43f),Screen.width*one.width/480,Screen.height*one.height/800),string.Empty,guiskin.customStyles[2])&& !exit) {
				if(!resetprompt && !exit)
				{
				audio.PlayOneShot(click);
				index1=2;
				index2=5;
				index3=6;
				index4=9;
				index5=8;
				submodeindex=3;
				submode = "Dots To Dots";
				fetchLevelArray_AttemptsCommon(submodeindex);
				scrollPos.y =0;
				headertext1=local.dotstodotssubmode;headertext2=local.deadlydotssubmode;
				modeselection=1;
				TileAdsRefTimeMethod();
				}
				mig.broadcast_counter();
			}
			// Third mode button: sub-mode 5, modeselection 2.
			if (GUI.Button (new Rect (Screen.width*(0.16f),Screen.height*(0.6f),Screen.width*one.width/480,Screen.height*one.height/800),string.Empty,guiskin.customStyles[2])&& !exit) {
				if(!resetprompt && !exit)
				{
				audio.PlayOneShot(click);
				index1=2;
				index2=4;
				index3=7;
				index4=9;
				index5=8;
				submodeindex=5;
				submode = "Double Trouble";
				fetchLevelArray_AttemptsCommon(submodeindex);
				scrollPos.y =0;
				headertext1=local.doubletroublesubmode;headertext2=local.timetroublesubmode;
				modeselection=2;
				TileAdsRefTimeMethod();
				}
				mig.broadcast_counter();
			}
			
			
			// Mode titles drawn over the invisible mode buttons. Localisation value 15 draws
			// pre-rendered textures, placed further right and lower, in place of text labels.
			if (PlayerPrefs.GetInt(Constants.localisationvalue)==15)
			{
				GUI.DrawTexture (new Rect (Screen.width*(0.36f),Screen.height*0.31f,Screen.width*beginnerhindi.width/480,Screen.height*beginnerhindi.height/800), beginnerhindi);
				GUI.DrawTexture (new Rect (Screen.width*(0.36f),Screen.height*0.48f,Screen.width*challengerhindi.width/480,Screen.height*challengerhindi.height/800), challengerhindi);
				GUI.DrawTexture (new Rect (Screen.width*(0.36f),Screen.height*0.65f,Screen.width*masterhindi.width/480,Screen.height*masterhindi.height/800), masterhindi);
			}
			else
			{
				GUI.Label (new Rect (Screen.width*(0.17f),Screen.height*(0.26f),Screen.width*one.width/480,Screen.height*one.height/800), local.beginnermode,guiskin.customStyles[8]);
				GUI.Label (new Rect (Screen.width*(0.17f),Screen.height*(0.43f),Screen.width*one.width/480,Screen.height*one.height/800), local.challengermode,guiskin.customStyles[8]);
				GUI.Label (new Rect (Screen.width*(0.17f),Screen.height*(0.6f),Screen.width*one.width/480,Screen.height*one.height/800), local.mastermode,guiskin.customStyles[8]);
			}

			// The gift box appears only when showGiftBox is 1 and chkGiftBox is true. A tap
			// reports analytics (when enabled) and starts the gift box through webViewObject.
			if (JalvonixEngineData.showGiftBox == 1) {
				if(JalvonixEngineData.chkGiftBox)
				{
					// Square button: both sides use giftbox's width scaled by width/480.
					if(GUI.Button (new Rect (Screen.width*0.55f,Screen.height*0.78f,Screen.width*(giftbox.width*1)/480,Screen.width*(giftbox.width)/480),string.Empty,guiskin.customStyles[29])&& !exit)
					{
						audio.PlayOneShot(click);
						//startGiftBox call method
						if(JalvonixEngineData.AnalyticsStatus.Equals("1"))
						{
							Flurrywork.giftboxstatus="true";
							Flurrywork.flurrygiftbox(Flurrywork.giftboxstatus);
						}
						JalvonixEngineData.webViewObject.startGiftBox(JalvonixEngineData.Offset,JalvonixEngineData.DUC,JalvonixEngineData.OS_ID,"unity");
					}
				}
			}

			// Sizes passed to the tile ads: two taken from screen size, plus a square of 70/480 of
			// the width (70 pixels at 480 wide).
			int width = Convert.ToInt32(Screen.width*0.43f);
			int height = Convert.ToInt32(Screen.height*0.04f);
			int _width =Convert.ToInt32(Screen.width*70/480);
			int _height =Convert.ToInt32(Screen.width*70/480);
			
			tilead.ShowTileAdsOnGUI_test(width,height,_width,_height);

			// The flag texture sits under a default-styled button of the same square. The selected
			// flag is drawn only on the pass where the button reports a click.
			GUI.DrawTexture (new Rect (Screen.width*0.29f,Screen.height*0.78f,Screen.width*setting_header_1.width/480,Screen.width*setting_header_1.width/480),local.flag_un);
			if (GUI.Button (new Rect (Screen.width*0.29f,Screen.height*0.78f,Screen.width*setting_header_1.width/480,Screen.width*setting_header_1.width/480),string.Empty)&& !exit) {

				audio.PlayOneShot(click);
				// The flag is set before TileAdsRefTimeMethod, but with modeselection at -1 that
				// method still records the menu-1 entry.
				TileAds.isboollanguage = true;
				TileAdsRefTimeMethod();
				if(!resetprompt && !exit){
					Application.LoadLevel("select_language");
				}
				GUI.DrawTexture (new Rect (Screen.width*0.29f,Screen.height*0.78f,Screen.width*setting_header_1.width/480,Screen.width*setting_header_1.width/480),local.flag_se);
			}
			// About button: updates navigation counters, sets the static about_com.main, then
			// loads the about_com scene.
			if (GUI.Button (new Rect (Screen.width*(0.022f),Screen.height*(0.04f),Screen.width*(about.width*1)/480,Screen.width*(about.width)/480),string.Empty,guiskin.customStyles[7])&& !exit) {
				audio.PlayOneShot(click);
				TileAds.isboolAboutMenu = true;
				TileAdsRefTimeMethod();
				mig.FullNavigationCounter();
				mig.RectNavigationCounter();
				about_com.main = true;

				Application.LoadLevel ("about_com");
				
			}
			// Share button: reports analytics when enabled and passes a fixed message and app
			// identifier to webViewObject.showShareOption.
			if (GUI.Button (new Rect (Screen.width*(0.82f),Screen.height*(0.04f),Screen.width*(share.width*1)/480,Screen.width*(share.width)/480),string.Empty,guiskin.customStyles[6])&& !exit) {
				audio.PlayOneShot(click);
				
				if(JalvonixEngineData.AnalyticsStatus.Equals("1"))
				{
					Flurrywork.sharestatus="true";
					Flurrywork.flurryshare(Flurrywork.sharestatus);
				}
				string retStr = JalvonixEngineData.webViewObject.showShareOption("Checkout this cool app for Android phones!! It is quite useful and so easy to use! You can download it from this link -","app.onetouchdrawLite");
			}
			// The help scene loads only when no prompt is open. The navigation counters update in
			// either case.
			if (GUI.Button (new Rect (Screen.width*(0.022f),Screen.height*(0.78f),Screen.width*(this.help.width*1)/480,Screen.width*(this.help.width)/480),string.Empty,guiskin.customStyles[5])&& !exit) {
				audio.PlayOneShot(click);
				if(!resetprompt && !exit){
					TileAds.isboolhelp = true;
					TileAdsRefTimeMethod();
					Application.LoadLevel("help_text");
				}
				mig.FullNavigationCounter();
				mig.RectNavigationCounter();
			}
			
			// Sound toggle: style 12 when on, 10 when off. Muting sets AudioListener.volume to 0
			// and stores 0. Unmuting restores volume 1 first, so the click that follows can be
			// heard.
			if (sound == 1) {
				if (GUI.Button (new Rect (Screen.width*(0.82f),Screen.height*(0.78f),Screen.width*(setting_header_1.width*1)/480,Screen.width*(setting_header_1.width)/480),string.Empty,guiskin.customStyles[12])&& !exit) {
					mig.FullNavigationCounter();
					mig.RectNavigationCounter();
					AudioListener.volume = 0;
					PlayerPrefs.SetInt(Constants.sound,0);
					sound =0;
					// Draws the other state's button on the click pass only; its return value is
					// ignored.
					GUI.Button (new Rect (Screen.width*(0.82f),Screen.height*(0.78f),Screen.width*(setting_header_1.width*1)/480,Screen.height*(setting_header_1.height)/800)," ",guiskin.customStyles[10]);
				}
			} 
			else {
				if (GUI.Button (new Rect (Screen.width*(0.82f),Screen.height*(0.78f),Screen.width*(setting_header_1.width*1)/480,Screen.width*(setting_header_1.width)/480),string.Empty,guiskin.customStyles[10])&& !exit) {
					mig.FullNavigationCounter();
					mig.RectNavigationCounter();
					AudioListener.volume = 1;
					PlayerPrefs.SetInt(Constants.sound,1);
					audio.PlayOneShot(click);
					sound =1;
					GUI.Button (new Rect (Screen.width*(0.82f),Screen.height*(0.78f),Screen.width*(setting_header_1.width*1)/480,Screen.height*(setting_header_1.height)/800)," ",guiskin.customStyles[12]);
				}
			}
			// Clears the skin so later draws in this pass use the default skin.
			GUI.skin = null;
		}
		
		
	}
	
	
	
	void menu_gui()
	{
		
	}
	
	

	/// <summary>
	/// Draws the back button and the scrollable grid for the current sub-mode. An unlockarray entry
	/// of 0 gives a playable button (style 0) with an optional attempts caption. An entry of 1
	/// gives a locked-style button (style 1) that is routed to CheckLockLevelWise. Any other value
	/// draws no button.
	/// </summary>
	void Level_Options()
	{
		GUI.skin=guiskin;
		
		// Back returns to the mode screen, stopping the navigation timer as the back key does.
		if (GUI.Button (new Rect (Screen.width*(0.022f),Screen.height*(0.03f),Screen.width*(Back1.width*1)/480,Screen.width*(Back1.width)/480),string.Empty,guiskin.customStyles[14])) {
			tilead.StopTimerInAppNavigation(0);
			modeselection = -1;
			audio.PlayOneShot(click);
			TileAds.NavigationBool = true;
		}

		// The viewport starts 225/800 down and is 0.6 heights tall. The content starts 190/800
		// down and is 2.8 heights tall, which covers the 25 grid rows placed by setlevelposition.
		scrollPos = GUI.BeginScrollView(new Rect(Screen.width*(10/480f), Screen.height*(225f/800f),Screen.width * 800f,  Screen.height * 0.6f), scrollPos, new Rect(Screen.width*(10/480f), Screen.height*(190/800f), Screen.width * 710f, Screen.height * 2.8f));
		if(!resetprompt){
			// Touch scrolling runs inside the scroll view after its offset has been read, so its
			// changes apply next frame. It is skipped while the reset prompt is open.
			checkscrolling();
		}
		for (int j =0;j<100;j++) {
			
			if(unlockarray[j] == 0)
			{	
				// Level number as caption; tapping loads that level through LoadLevelWise.
				if (GUI.Button (warmup[j], (j+1).ToString(),guiskin.customStyles[0])) {
					audio.PlayOneShot(click);

					if(JalvonixEngineData.AnalyticsStatus.Equals("1"))
					{Flurrywork.flurrymode(modename+submode);}
					LoadLevelWise(j,submodeindex);
				}
				// An attempts caption needs a nonzero count and a screen at least 300 pixels wide.
				if(attempts[j] != 0){
					if(Screen.width>=300){
						noofattempts = attempts[j];
						// Localisation value 15 draws an attempt texture 50 pixels right of the
						// button and 0.088 heights below its top, with the count itself 22 pixels
						// right.
						if(PlayerPrefs.GetInt(Constants.localisationvalue)==15)
						{
							GUI.DrawTexture(new Rect(warmup[j].x+50,(warmup[j].y)+(Screen.height*(0.088f)),Screen.width*attempthindi.width/480,Screen.height*attempthindi.height/800),attempthindi);

							if(noofattempts>1){
								GUI.Label(new Rect(warmup[j].x+22,warmup[j].y+(Screen.height*0.030f),(warmup[j].width),warmup[j].height),"  "+attempts[j].ToString(),guiskin.customStyles[18]);
							}else{
								GUI.Label(new Rect(warmup[j].x+22, warmup[j].y+(Screen.height*0.030f),(warmup[j].width),warmup[j].height),"  "+attempts[j].ToString(),guiskin.customStyles[18]);
							}
						}
						else
						{
							// Plural caption above 1, singular otherwise. For example, 3 gives
							// local.attempts + " 3" and 1 gives local.attempt + " 1".
							if(noofattempts>1){
								GUI.Label(new Rect(warmup[j].x, warmup[j].y+(Screen.height*0.030f),(warmup[j].width),warmup[j].height),local.attempts+" "+attempts[j].ToString(),guiskin.customStyles[18]);
							}else{
								GUI.Label(new Rect(warmup[j].x, warmup[j].y+(Screen.height*0.030f),(warmup[j].width),warmup[j].height),local.attempt+" "+attempts[j].ToString(),guiskin.customStyles[18]);
							}
						}
					}
				}
			}
			else if(unlockarray[j] == 1)
			{
				if (GUI.Button (warmup[j], (j+1).ToString(),guiskin.customStyles[1])) {

					CheckLockLevelWise(j,submodeindex);
				}
			}
		}
		
		GUI.EndScrollView();
		if(resetprompt && !exit){
			Reset_Prompt();
		}
	}
	/// <summary>
	/// Draws the mode title, the two sub-mode tabs and the reset button, and sets modename; nothing
	/// is drawn while a prompt is open. Tapping a tab sets index4 and index5, change_index derives
	/// the new submodeindex from the index pattern, and the arrays for that sub-mode are reloaded.
	/// </summary>
	void Header_Options()
	{
		if(!resetprompt && !exit){
			GUI.skin=guiskin;
			
			// Applies the fonts picked by checkResolution to the shared skin styles on every pass.
			guiskin.customStyles[0].font=myFont;
			guiskin.customStyles[1].font=myFont;
			
			guiskin.customStyles[8].font=myFont2;
			guiskin.customStyles[9].font=myFont2;

			guiskin.customStyles[18].font=myFont1;
			
			guiskin.customStyles[23].font=myFont2;
			

			// Localisation values 0, 5, 9, 4, 10, 12 and 15 use the base tab height, with tabs at
			// 0.2 heights. The others get a header 1.5 times taller and tabs 1.65 times taller,
			// starting at 0.18 heights.
			if(PlayerPrefs.GetInt(Constants.localisationvalue)==0 ||PlayerPrefs.GetInt(Constants.localisationvalue)==5 ||PlayerPrefs.GetInt(Constants.localisationvalue)==9 ||PlayerPrefs.GetInt(Constants.localisationvalue)==4 ||PlayerPrefs.GetInt(Constants.localisationvalue)==10 ||PlayerPrefs.GetInt(Constants.localisationvalue)==12 ||PlayerPrefs.GetInt(Constants.localisationvalue)==15)
			{
				headerheight=(Header_Button1.height);headery=(Screen.height*(0.2f));

				GUI.DrawTexture(new Rect(Screen.width*(0f),Screen.height*(0.185f),Screen.width*(Header.width)/480,Screen.height*(Header.height*1.08f)/800),Header);

			}else{
				headerheight=(Header_Button1.height*1.65f);headery=(Screen.height*(0.18f));

				GUI.DrawTexture(new Rect(Screen.width*(0f),Screen.height*(0.165f),Screen.width*(Header.width)/480,Screen.height*(Header.height*1.5f)/800),Header);

			}
			
			// Left tab, drawn with style index4. A tap sets index4 9 and index5 8, so in the
			// second mode change_index sees 2,5,6,9,8 and picks sub-mode 3.
			if (GUI.Button (new Rect (Screen.width*(0.011f),headery,Screen.width*(Header_Button1.width*1)/480,Screen.height*(headerheight)/800),headertext1,guiskin.customStyles[index4])) {
				submode=headertext1;
				audio.PlayOneShot(click);

				if(!resetprompt && !exit)
				{
				index4=9;
				index5=8;
				change_index(index1,index2,index3,index4,index5);
				scrollPos.y =0;
				fetchLevelArray_AttemptsCommon(submodeindex);
				if (PlayerPrefs.GetInt(Constants.localisationvalue)==15)
				{
					loadhindi_resources();
				}
				}
				mig.broadcast_counter();
			}

			// Right tab, drawn with style index5. A tap sets index4 8 and index5 9, so in the
			// third mode change_index sees 2,4,7,8,9 and picks sub-mode 6.
			if (GUI.Button (new Rect (Screen.width*(0.5f),headery,Screen.width*(Header_Button1.width*1)/480,Screen.height*(headerheight)/800),headertext2,guiskin.customStyles[index5])) {
				submode=headertext2;
				audio.PlayOneShot(click);

				if(!resetprompt && !exit)
				{
				index4=8;
				index5=9;
				change_index(index1,index2,index3,index4,index5);
				scrollPos.y =0;
				fetchLevelArray_AttemptsCommon(submodeindex);
				if (PlayerPrefs.GetInt(Constants.localisationvalue)==15)
				{
					loadhindi_resources_unsel();
				}
				}
				mig.broadcast_counter();
			}
			
			// For localisation value 15, tab textures matching the current mode are drawn over the
			// tab buttons.
			if (PlayerPrefs.GetInt(Constants.localisationvalue)==15)
			{

				if(modeselection==0)
				{GUI.DrawTexture (new Rect(Screen.width*(0.1f),headery,Screen.width*warmupsubmodehindi.width/480,Screen.height*warmupsubmodehindi.height/800), warmupsubmodehindi);
					GUI.DrawTexture (new Rect(Screen.width*(0.55f),headery,Screen.width*warmuptimersubmodehindi.width/480,Screen.height*warmuptimersubmodehindi.height/800), warmuptimersubmodehindi);}
				else if(modeselection==1)
				{GUI.DrawTexture (new Rect(Screen.width*(0.05f),headery,Screen.width*dotstodotssubmodehindi.width/480,Screen.height*dotstodotssubmodehindi.height/800), dotstodotssubmodehindi);
					GUI.DrawTexture (new Rect(Screen.width*(0.55f),headery,Screen.width*deadlydotssubmodehindi.width/480,Screen.height*deadlydotssubmodehindi.height/800), deadlydotssubmodehindi);}
				else if(modeselection==2)
				{GUI.DrawTexture (new Rect(Screen.width*(0.05f),headery,Screen.width*doubletroublesubmodehindi.width/480,Screen.height*doubletroublesubmodehindi.height/800), doubletroublesubmodehindi);
					GUI.DrawTexture (new Rect(Screen.width*(0.55f),headery,Screen.width*timetroublesubmodehindi.width/480,Screen.height*timetroublesubmodehindi.height/800), timetroublesubmodehindi);}

			}
			
			// The reset button (style 17) opens the reset prompt and moves the banner into it, at
			// the same place the exit prompt uses.
			if (GUI.Button (new Rect (Screen.width*(0.82f),Screen.height*(0.03f),Screen.width*(Back1.width*1)/480,Screen.width*(Back1.width)/480),string.Empty,guiskin.customStyles[17])) {

				audio.PlayOneShot(click);

				if(!resetprompt && !exit){
				resetprompt = true;
				JalvonixEngineData.addx = 0;
				JalvonixEngineData.addwidth = Screen.width;
				JalvonixEngineData.addy = (Screen.height - ((Screen.height * 420f) / 800f));
				ServerAds.HeaderAdsDisplay (System.Convert.ToInt32 (Screen.width * 21f / 480f), System.Convert.ToInt32 (JalvonixEngineData.addy), System.Convert.ToInt32 (Screen.width * 440f / 480f), System.Convert.ToInt32 ((Screen.height * 80f) / 800f), true);
				}
			}
			
			// Each mode sets its analytics prefix and draws its title, as a label or, for
			// localisation value 15, as a texture.
			if(modeselection==0)
			{	modename = "Beginner-";
				
				
				GUI.Label(new Rect(Screen.width*(0.17f),Screen.height*(0.011f),Screen.width*(Beginner1.width)/480,Screen.height*(Beginner1.height)/800),string.Empty,guiskin.customStyles[2]);

				if(PlayerPrefs.GetInt(Constants.localisationvalue)==15)
				{GUI.DrawTexture (new Rect (Screen.width*(0.36f),Screen.height*0.06f,Screen.width*beginnerhindi.width/480,Screen.height*beginnerhindi.height/800), beginnerhindi);}
				else{GUI.Label (new Rect (Screen.width*(0.17f),Screen.height*(0.011f),Screen.width*one.width/480,Screen.height*one.height/800), local.beginnermode,guiskin.customStyles[8]);}
			}
			else if(modeselection==1)
			{	modename = "Challenger-";
				
				GUI.Label(new Rect(Screen.width*(0.17f),Screen.height*(0.011f),Screen.width*(Challenger1.width)/480,Screen.height*(Challenger1.height)/800),string.Empty,guiskin.customStyles[2]);
				
				if(PlayerPrefs.GetInt(Constants.localisationvalue)==15)
				{GUI.DrawTexture (new Rect (Screen.width*(0.36f),Screen.height*0.06f,Screen.width*challengerhindi.width/480,Screen.height*challengerhindi.height/800), challengerhindi);}
				else{GUI.Label (new Rect (Screen.width*(0.17f),Screen.height*(0.011f),Screen.width*one.width/480,Screen.height*one.height/800), local.challengermode,guiskin.customStyles[8]);}
				
			}
			else if(modeselection==2)
			{	modename = "Master-";
				
				
				GUI.Label(new Rect(Screen.width*(0.17f),Screen.height*(0.011f),Screen.width*(Master1.width)/480,Screen.height*(Master1.height)/800),string.Empty,guiskin.customStyles[2]);

				if(PlayerPrefs.GetInt(Constants.localisationvalue)==15)
				{GUI.DrawTexture (new Rect (Screen.width*(0.36f),Screen.height*0.06f,Screen.width*masterhindi.width/480,Screen.height*masterhindi.height/800), masterhindi);}
				else{GUI.Label (new Rect (Screen.width*(0.17f),Screen.height*(0.011f),Screen.width*one.width/480,Screen.height*one.height/800), local.mastermode,guiskin.customStyles[8]);}
				
				
			}
			GUI.skin=null;
		}
	}
	/// <summary>
	/// Asks before clearing the current sub-mode's progress. Both answers put the banner back at
	/// the bottom (72/800 above it) and close the prompt; only Yes calls RefreshLevelWise.
	/// </summary>
	void Reset_Prompt ()
	{
		GUI.skin=guiskin;
		
		guiskin.customStyles[8].font=myFont2;

		// Prompt background starting a quarter of the way down, sized from the prompt texture on
		// the 480x800 reference.
		GUI.DrawTexture(new Rect(Screen.width*(0.004f),Screen.height*(0.25f),Screen.width*prompt.width/480,Screen.height*(prompt.height)/800),prompt);

		if(PlayerPrefs.GetInt(Constants.localisationvalue)==15)
		{
			GUI.DrawTexture (new Rect (Screen.width*0.2f,Screen.height*0.33f,Screen.width*resethindi.width/480,Screen.height*resethindi.height/800), resethindi);
		}else
		{
			GUI.Label(new Rect(Screen.width*(0.01f),Screen.height*(0.33f),Screen.width*(prompt.width)/480,Screen.height*(prompt.height*0.3f)/800),local.reset,guiskin.customStyles[8]);
		}
		
		
		if (GUI.Button (new Rect (Screen.width*(0.24f),Screen.height*(0.594f),Screen.width*(yes.width*1)/480,Screen.width*(yes.width)/480),string.Empty,guiskin.customStyles[20])) {

			JalvonixEngineData.addx = 0;
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = (Screen.height - ((Screen.height*72f)/800f));
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32((Screen.height*80f)/800f),true);
			RefreshLevelWise();
			audio.PlayOneShot(click);
			resetprompt = false;
		}
		if (GUI.Button (new Rect (Screen.width*(0.62f),Screen.height*(0.594f),Screen.width*(no.width*1)/480,Screen.width*(no.width)/480),string.Empty,guiskin.customStyles[21])) {

				
				JalvonixEngineData.addx = 0;
				JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = (Screen.height - ((Screen.height*72f)/800f));
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32((Screen.height*80f)/800f),true);
				audio.PlayOneShot(click);
				resetprompt = false;
		}
		
		GUI.skin=null;
	}
	
	/// <summary>
	/// Yes hides the banner by moving it off-screen at zero size, reports any share, more-apps or
	/// gift-box status still "false" when analytics is on, and starts the frame count that Update
	/// uses to switch to BlankPage. No resets the back-key state and puts the banner back at the
	/// bottom.
	/// </summary>
	void Exit_Prompt ()
	{
		GUI.skin=guiskin;
		
		guiskin.customStyles[8].font=myFont2;
		guiskin.customStyles[8].font=myFont2;
		GUI.DrawTexture(new Rect(Screen.width*(0f),Screen.height*(0.22f),Screen.width*prompt.width/480,Screen.height*(prompt.height)/800),prompt);

		if(PlayerPrefs.GetInt(Constants.localisationvalue)==15)
		{
			GUI.DrawTexture (new Rect (Screen.width*0.2f,Screen.height*0.33f,Screen.width*exithindi.width/480,Screen.height*exithindi.height/800), exithindi);
		}else
		{
		GUI.Label(new Rect(Screen.width*(0.01f),Screen.height*(0.31f),Screen.width*(prompt.width)/480,Screen.height*(prompt.height*0.3f)/800),local.exit,guiskin.customStyles[8]);
		}
		
		if (GUI.Button (new Rect (Screen.width*(0.18f),Screen.height*(0.555f),Screen.width*(yes.width*1)/480,Screen.width*(yes.width)/480),string.Empty,guiskin.customStyles[20]))
		{
			audio.PlayOneShot(click);
			// Position -100,-100 with zero width and height takes the banner off-screen.
			ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
			if(JalvonixEngineData.AnalyticsStatus.Equals("1"))
			{
				if(Flurrywork.sharestatus.Equals("false"))
				{
					Flurrywork.sharestatus="false";
					Flurrywork.flurryshare(Flurrywork.sharestatus);
				}
				if(Flurrywork.moreappstatus.Equals("false"))
				{
					Flurrywork.moreappstatus="false";
					Flurrywork.flurrymoreapp(Flurrywork.moreappstatus);
				}
				if(Flurrywork.giftboxstatus.Equals("false"))
				{
					Flurrywork.giftboxstatus="false";
					Flurrywork.flurrygiftbox(Flurrywork.giftboxstatus);
				}
			}
			// counter restarts from 0, so the switch to BlankPage happens 31 frames after this
			// tap.
			IsCounter = true ;
			counter = 0;
			exit = true;
		}
		if (GUI.Button (new Rect (Screen.width*(0.68f),Screen.height*(0.555f),Screen.width*(no.width*1)/480,Screen.width*(no.width)/480),string.Empty,guiskin.customStyles[21]))
		{audio.PlayOneShot(click);
			// Resetting count and tapback means the next back press opens the prompt again.
			count = 0;
			tapback = false;
			exit =false;
			JalvonixEngineData.isSkip = 1;
			JalvonixEngineData.addx = 0;
			JalvonixEngineData.addwidth = Screen.width;
			// This restores the banner 80/800 above the bottom, where the reset prompt uses
			// 72/800.
			JalvonixEngineData.addy = (Screen.height - ((Screen.height*80f)/800f));
			ServerAds.HeaderAdsDisplay(System.Convert.ToInt32(JalvonixEngineData.addx),System.Convert.ToInt32(JalvonixEngineData.addy),Screen.width,System.Convert.ToInt32((Screen.height*80f)/800f),true);
		}
		GUI.skin=null;
	}
	
	/// <summary>
	/// Stores the tapped index as a 1-based level in the sub-mode's static field, then loads that
	/// sub-mode's scene. Index 0 always loads Tutorial, whatever the sub-mode. Example: sub-mode 4,
	/// index 9 sets level4 to 10 and loads deadlydots.
	/// </summary>
	void LoadLevelWise(int i,int b)
	{
		tilead.StopTimerInAppNavigation (0);
		if (b == 1) {
			level1 = i+1;
			if (i == 0){
				Application.LoadLevel("Tutorial");
			}else{
				Application.LoadLevel("level1");
			}
		}else if(b == 2) {
			level2 = i+1;
			if (i == 0){
				Application.LoadLevel("Tutorial");
			}else{
				Application.LoadLevel("warmup_timer");
			}
		}else if(b == 3) {
			level3 = i+1;
			if (i == 0){
				Application.LoadLevel("Tutorial");
			}else{
				Application.LoadLevel("playdtd");
			}
		}else if(b == 4) {
			level4 = i+1;
			if (i == 0){
				Application.LoadLevel("Tutorial");
			}else{
				Application.LoadLevel("deadlydots");
				
			}
		}else if (b == 5) {
			level5 = i+1;
			if (i == 0){
				Application.LoadLevel("Tutorial");
			}else{
				Application.LoadLevel("doubletrouble");
			}
		}else if (b == 6) {
			level6 = i+1;
			if (i == 0){
				Application.LoadLevel("Tutorial");
			}else{
				Application.LoadLevel("timetrouble");
			}
		}
	}
	
	void CheckLockLevelWise(int i,int b)
	{
	}
	/// <summary>
	/// Loads the localisation-15 textures in the variant used after a left-tab tap: Warm-Up_sel,
	/// dot-to-dot and double_trouble, with the right-tab textures in their _se versions.
	/// </summary>
	void loadhindi_resources()
	{
		beginnerhindi = Resources.Load("hindi texture/beginnertext") as Texture;
		challengerhindi = Resources.Load("hindi texture/challengertext") as Texture;
		masterhindi = Resources.Load("hindi texture/mastertext") as Texture;
		warmupsubmodehindi = Resources.Load("hindi texture/Warm-Up_sel") as Texture;
		warmuptimersubmodehindi = Resources.Load("hindi texture/warm_up_timer_se") as Texture;
		dotstodotssubmodehindi = Resources.Load("hindi texture/dot-to-dot") as Texture;
		deadlydotssubmodehindi = Resources.Load("hindi texture/deadly_dot_se") as Texture;
		doubletroublesubmodehindi = Resources.Load("hindi texture/double_trouble") as Texture;
		timetroublesubmodehindi = Resources.Load("hindi texture/time_trouble_se") as Texture;
		attempthindi = Resources.Load("hindi texture/attempt") as Texture;
		resethindi = Resources.Load("hindi texture/do_wnt_reset") as Texture;
		exithindi = Resources.Load("hindi texture/do_wnt_exit") as Texture;
	}
	
	/// <summary>
	/// Same set with the _se suffix swapped on all six tab textures; used after a right-tab tap.
	/// </summary>
	void loadhindi_resources_unsel()
	{
		beginnerhindi = Resources.Load("hindi texture/beginnertext") as Texture;
		challengerhindi = Resources.Load("hindi texture/challengertext") as Texture;
		masterhindi = Resources.Load("hindi texture/mastertext") as Texture;
		warmupsubmodehindi = Resources.Load("hindi texture/Warm-Up_sel_se") as Texture;
		warmuptimersubmodehindi = Resources.Load("hindi texture/warm_up_timer") as Texture;
		dotstodotssubmodehindi = Resources.Load("hindi texture/dot-to-dot_se") as Texture;
		deadlydotssubmodehindi = Resources.Load("hindi texture/deadly_dot") as Texture;
		doubletroublesubmodehindi = Resources.Load("hindi texture/double_trouble_se") as Texture;
		timetroublesubmodehindi = Resources.Load("hindi texture/time_trouble") as Texture;
		attempthindi = Resources.Load("hindi texture/attempt") as Texture;
		resethindi = Resources.Load("hindi texture/do_wnt_reset") as Texture;
		exithindi = Resources.Load("hindi texture/do_wnt_exit") as Texture;
	}

	
	/// <summary>
	/// Picks fonts and sizes by localisation value and screen width. Value 4 uses the arabian font
	/// resource, 10 the thai one, and everything else CONSTAN_0. Width bands are below 400,
	/// 400–499, 500–699, 700–1079, and 1080 and up. Sizes go straight into guiskin styles 0, 1, 8,
	/// 9 and 18; the fonts go into the myFont fields, which Header_Options applies.
	/// </summary>
	void checkResolution()
	{
		if(PlayerPrefs.GetInt(Constants.localisationvalue)==4)
		{
			// Below 400 wide, the attempt captions use ArialNew23 and style 18 keeps its existing
			// size.
			if(Screen.width<400)
			{
				myFont=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[0].fontSize=22;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=22;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("ArialNew23") as Font;
				
				myFont2=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[8].fontSize=38;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=38;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
			else if(Screen.width>=400 && Screen.width<500)
			{
				myFont=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[0].fontSize=36;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=36;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[18].fontSize=22;
				guiskin.customStyles[18].fontStyle=FontStyle.Normal;
				
				myFont2=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[8].fontSize=36;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=36;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
			else if(Screen.width>=500 && Screen.width<700)
			{
				myFont=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[0].fontSize=30;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=30;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[18].fontSize=20;
				guiskin.customStyles[18].fontStyle=FontStyle.Normal;
				
				myFont2=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[8].fontSize=44;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=44;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
			else if(Screen.width>=700 && Screen.width<1080)
			{
				myFont=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[0].fontSize=45;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=45;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[18].fontSize=36;
				guiskin.customStyles[18].fontStyle=FontStyle.Normal;
				
				myFont2=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[8].fontSize=46;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=44;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
			else if(Screen.width>=1080)
			{
				myFont=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[0].fontSize=66;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=66;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[18].fontSize=34;
				guiskin.customStyles[18].fontStyle=FontStyle.Normal;
				
				myFont2=Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[8].fontSize=62;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=62;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
		}
		else if(PlayerPrefs.GetInt(Constants.localisationvalue)==10)
		{
			if(Screen.width<400)
			{
				myFont=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[0].fontSize=22;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=22;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("ArialNew23") as Font;
				
				myFont2=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[8].fontSize=38;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=38;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
			else if(Screen.width>=400 && Screen.width<500)
			{
				myFont=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[0].fontSize=36;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=36;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[18].fontSize=22;
				guiskin.customStyles[18].fontStyle=FontStyle.Normal;
				
				myFont2=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[8].fontSize=36;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=36;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
			else if(Screen.width>=500 && Screen.width<700)
			{
				myFont=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[0].fontSize=30;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=30;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[18].fontSize=20;
				guiskin.customStyles[18].fontStyle=FontStyle.Normal;
				
				myFont2=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[8].fontSize=44;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=44;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
			else if(Screen.width>=700 && Screen.width<1080)
			{
				myFont=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[0].fontSize=45;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=45;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[18].fontSize=36;
				guiskin.customStyles[18].fontStyle=FontStyle.Normal;
				
				myFont2=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[8].fontSize=46;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=44;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
			else if(Screen.width>=1080)
			{
				myFont=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[0].fontSize=66;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=66;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[18].fontSize=34;
				guiskin.customStyles[18].fontStyle=FontStyle.Normal;
				
				myFont2=Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[8].fontSize=62;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=62;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
		}

		else
		{
			// Example: a 720-wide screen in any other language gets size 39 level numbers, size 24
			// attempt captions, and 38 and 34 for styles 8 and 9.
			if(Screen.width<400)
			{
				myFont=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[0].fontSize=16;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=16;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("ArialNew23") as Font;
				
				myFont2=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[8].fontSize=32;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=32;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
			else if(Screen.width>=400 && Screen.width<500)
			{
				myFont=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[0].fontSize=30;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=30;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[18].fontSize=16;
				guiskin.customStyles[18].fontStyle=FontStyle.Normal;
				
				myFont2=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[8].fontSize=30;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=30;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
			else if(Screen.width>=500 && Screen.width<700)
			{
				myFont=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[0].fontSize=24;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=24;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[18].fontSize=14;
				guiskin.customStyles[18].fontStyle=FontStyle.Normal;
				
				myFont2=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[8].fontSize=34;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=34;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
			else if(Screen.width>=700 && Screen.width<1080)
			{
				myFont=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[0].fontSize=39;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=39;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[18].fontSize=24;
				guiskin.customStyles[18].fontStyle=FontStyle.Normal;
				
				myFont2=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[8].fontSize=38;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=34;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
			else if(Screen.width>=1080)
			{
				myFont=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[0].fontSize=60;
				guiskin.customStyles[0].fontStyle=FontStyle.Normal;
				guiskin.customStyles[1].fontSize=60;
				guiskin.customStyles[1].fontStyle=FontStyle.Normal;
				
				myFont1=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[18].fontSize=28;
				guiskin.customStyles[18].fontStyle=FontStyle.Normal;
				
				myFont2=Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[8].fontSize=56;
				guiskin.customStyles[8].fontStyle=FontStyle.Normal;
				guiskin.customStyles[9].fontSize=56;
				guiskin.customStyles[9].fontStyle=FontStyle.Normal;
			}
		}
	}
	
	/// <summary>
	/// Touch scrolling with elastic limits. It runs only while the pointer is below the top tenth
	/// of the screen. Past either limit, resistance falls linearly from 1 to 0 over scrollMargin
	/// pixels, and marginPressure pushes back, scaled by marginSpringiness and frame time.
	/// </summary>
	void checkscrolling()
	{

		if(hazSkrollin && (Screen.height - Input.mousePosition.y) > (Screen.height*0.1f)){
		resistance = 1.0f;	
		marginPressure = 0.0f;
		// At 800 pixels high scrollMax is 6000. At 25 pixels past it, resistance is Lerp(1, 0,
		// 25/50) = 0.5.
		scrollMax = Screen.height * 6000 / 800;
		if(scrollPos.y >= scrollMax){
			resistance = Mathf.Lerp(1,0,Mathf.Abs((Mathf.Abs(scrollPos.y) - scrollMax) /  scrollMargin));
			marginPressure =	-((1 - resistance) *  marginSpringiness * Time.deltaTime);
		}
		// Below -5.4 screen heights, resistance is measured from scrollMin and the pressure pushes
		// in the positive direction.
		if(scrollPos.y <= -Screen.height * (5.4f)){
			resistance =  Mathf.Lerp(1,0,Mathf.Abs((Mathf.Abs(scrollPos.y) - scrollMin) /  scrollMargin));
			marginPressure = (1 - resistance) *  marginSpringiness * Time.deltaTime;
		}
		
		
		// Only the first touch drives scrolling. A finger moving up 10 pixels with touchSpeed 2
		// and full resistance gives a step of -20.
		if(Input.touchCount > 0){
			Touch t = Input.GetTouch(0);
			
			if(t.phase == TouchPhase.Moved){
				float vertical = -t.deltaPosition.y;
				deltaY = (vertical * touchSpeed * resistance);
				scrollPos.y = Mathf.Clamp(scrollPos.y + deltaY,-(scrollMin + scrollMargin),scrollMax + scrollMargin) ;
				// Every move restarts the coast timer.
				startTime = Time.time;
			}
			
			
		}
		
		
		// With no touch, the last step decays toward 0. The margin pressure is added after the
		// clamp, so it can carry the offset slightly outside the clamp range.
		if(Input.touchCount < 1){
			deltaY = Mathf.Lerp(deltaY, 0,(Time.time - startTime) * coastSpeed) * resistance;
			scrollPos.y = Mathf.Clamp(scrollPos.y + deltaY,-(scrollMin + scrollMargin),scrollMax + scrollMargin) + (marginPressure);
						
		}

		}
	}
	/// <summary>
	/// Maps the sub-mode to its storage keys: 1 LEVEL1, 2 LEVEL6, 3 LEVEL2, 4 LEVEL4, 5 LEVEL3, 6
	/// LEVEL5, each with the matching ATMPT key for attempts. A missing key leaves the current
	/// array in place.
	/// </summary>
	void fetchLevelArray_AttemptsCommon(int sbi)
	{
		if(sbi == 1)
		{						//LEVEL1
			if(PlayerPrefs.HasKey(Constants.LEVEL1))
			{
				unlockarray=PlayerPrefsX.GetIntArray(Constants.LEVEL1);
			}
			if(PlayerPrefs.HasKey(Constants.LEVEL1ATMPT))
			{
				attempts=PlayerPrefsX.GetIntArray(Constants.LEVEL1ATMPT);
			}
		}
		else if(sbi == 2)
		{						//LEVEL6
			if(PlayerPrefs.HasKey(Constants.LEVEL6))
			{
				unlockarray=PlayerPrefsX.GetIntArray(Constants.LEVEL6);
			}
			if(PlayerPrefs.HasKey(Constants.LEVEL6ATMPT))
			{
				attempts=PlayerPrefsX.GetIntArray(Constants.LEVEL6ATMPT);
			}
		}
		else if(sbi == 3)
		{						//LEVEL2
			if(PlayerPrefs.HasKey(Constants.LEVEL2))
			{
				unlockarray=PlayerPrefsX.GetIntArray(Constants.LEVEL2);
			}
			if(PlayerPrefs.HasKey(Constants.LEVEL2ATMPT))
			{
				attempts=PlayerPrefsX.GetIntArray(Constants.LEVEL2ATMPT);
			}
		}
		else if(sbi == 4)
		{						//LEVEL4
			if(PlayerPrefs.HasKey(Constants.LEVEL4))
			{
				unlockarray=PlayerPrefsX.GetIntArray(Constants.LEVEL4);
			}
			if(PlayerPrefs.HasKey(Constants.LEVEL4ATMPT))
			{
				attempts=PlayerPrefsX.GetIntArray(Constants.LEVEL4ATMPT);
			}
		}
		else if(sbi == 5)
		{						//LEVEL3
			if(PlayerPrefs.HasKey(Constants.LEVEL3))
			{
				unlockarray=PlayerPrefsX.GetIntArray(Constants.LEVEL3);
			}
			if(PlayerPrefs.HasKey(Constants.LEVEL3ATMPT))
			{
				attempts=PlayerPrefsX.GetIntArray(Constants.LEVEL3ATMPT);
			}
		}
		else if(sbi == 6)
		{						//LEVEL5
			if(PlayerPrefs.HasKey(Constants.LEVEL5))
			{
				unlockarray=PlayerPrefsX.GetIntArray(Constants.LEVEL5);
			}
			if(PlayerPrefs.HasKey(Constants.LEVEL5ATMPT))
			{
				attempts=PlayerPrefsX.GetIntArray(Constants.LEVEL5ATMPT);
			}
		}
		// The sub-mode is saved even when nothing was loaded, so Start reopens it next time.
		PlayerPrefs.SetInt(Constants.SubModeIndex,sbi);
	}
	
	/// <summary>
	/// Creates 100 zeros and writes them to each attempt key that is missing. The same zero array
	/// then stays in attempts until a key is loaded.
	/// </summary>
	void InitializeAttempts()
	{
		attempts= new int[100];
		
		if(!PlayerPrefs.HasKey(Constants.LEVEL1ATMPT))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL1ATMPT,attempts);}
			
		if(!PlayerPrefs.HasKey(Constants.LEVEL2ATMPT))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL2ATMPT,attempts);}
			
		if(!PlayerPrefs.HasKey(Constants.LEVEL3ATMPT))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL3ATMPT,attempts);}
			
		if(!PlayerPrefs.HasKey(Constants.LEVEL4ATMPT))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL4ATMPT,attempts);}
			
		if(!PlayerPrefs.HasKey(Constants.LEVEL5ATMPT))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL5ATMPT,attempts);}

		if(!PlayerPrefs.HasKey(Constants.LEVEL6ATMPT))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL6ATMPT,attempts);}
	}

	/// <summary>
	/// Derives submodeindex from the style-index pattern. index1 3 means the first mode; failing
	/// that, index2 5 means the second; failing that, index3 7 means the third. Then index4 9 with
	/// index5 8 gives the left tab (odd sub-mode) and 8 with 9 the right tab (even). Any other
	/// pattern leaves submodeindex as it was.
	/// </summary>
	void change_index(int i1,int i2,int i3,int i4,int i5)
	{
		if(i1==3)
		{
			if(i4==9 && i5==8)
			{
				submodeindex=1;
			}
			else if(i4==8 && i5==9)
			{
				submodeindex=2;
			}
		}
		else if(i2==5)
		{
			if(i4==9 && i5==8)
			{
				submodeindex=3;
			}
			else if(i4==8 && i5==9)
			{
				submodeindex=4;
			}
		}
		else if(i3==7)
		{
			if(i4==9 && i5==8)
			{
				submodeindex=5;
			}
			else if(i4==8 && i5==9)
			{
				submodeindex=6;
			}
		}

	}

	/// <summary>
	/// Deletes the current sub-mode's unlock, attempt and _DONT keys. It then writes defaults into
	/// every missing unlock and attempt key, which brings the deleted keys back with level 1
	/// playable and zero attempts. The in-memory arrays are replaced to match, so the grid updates
	/// on the next pass.
	/// </summary>
	void RefreshLevelWise ()
	{
		if(submodeindex == 1)
		{
				PlayerPrefs.DeleteKey(Constants.LEVEL1ATMPT);
				PlayerPrefs.DeleteKey(Constants.LEVEL1);
				PlayerPrefs.DeleteKey(Constants.LEVEL1_DONT);
		}
		else if(submodeindex == 2)
		{
				PlayerPrefs.DeleteKey(Constants.LEVEL6ATMPT);
				PlayerPrefs.DeleteKey(Constants.LEVEL6);
				PlayerPrefs.DeleteKey(Constants.LEVEL6_DONT);
		}
		else if(submodeindex == 3)
		{
			PlayerPrefs.DeleteKey(Constants.LEVEL2ATMPT);
			PlayerPrefs.DeleteKey(Constants.LEVEL2);
			PlayerPrefs.DeleteKey(Constants.LEVEL2_DONT);
		}
		else if(submodeindex == 4)
		{
			PlayerPrefs.DeleteKey(Constants.LEVEL4ATMPT);
			PlayerPrefs.DeleteKey(Constants.LEVEL4);
			PlayerPrefs.DeleteKey(Constants.LEVEL4_DONT);
		}
		else if(submodeindex == 5)
		{
			PlayerPrefs.DeleteKey(Constants.LEVEL3ATMPT);
			PlayerPrefs.DeleteKey(Constants.LEVEL3);
			PlayerPrefs.DeleteKey(Constants.LEVEL3_DONT);
		}
		else if(submodeindex == 6)
		{
			PlayerPrefs.DeleteKey(Constants.LEVEL5ATMPT);
			PlayerPrefs.DeleteKey(Constants.LEVEL5);
			PlayerPrefs.DeleteKey(Constants.LEVEL5_DONT);
		}
		unlockarray= new int[]{0,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1};
		
		unlockarray1 = new int[]{0,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1};
		
		// One zero array is written to all missing attempt keys and then becomes attempts.
		reset_attempts= new int[100];
		if(!PlayerPrefs.HasKey(Constants.LEVEL1))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL1,unlockarray1);}
		
		if(!PlayerPrefs.HasKey(Constants.LEVEL1ATMPT))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL1ATMPT,reset_attempts);}

		// For LEVEL3 and LEVEL5 the choice depends on productId3, as in
		// InitializeDouble_Time_TroubleArray.
		if(!PlayerPrefs.HasKey(Constants.productId3))
		{
			if(!PlayerPrefs.HasKey(Constants.LEVEL3))
			PlayerPrefsX.SetIntArray(Constants.LEVEL3,unlockarray);
		}
		else
		{
			if(!PlayerPrefs.HasKey(Constants.LEVEL3))
			PlayerPrefsX.SetIntArray(Constants.LEVEL3,unlockarray1);
		}
		
		if(!PlayerPrefs.HasKey(Constants.LEVEL3ATMPT))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL3ATMPT,reset_attempts);}
		
		if(!PlayerPrefs.HasKey(Constants.LEVEL4))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL4,unlockarray1);}
		
		if(!PlayerPrefs.HasKey(Constants.LEVEL4ATMPT))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL4ATMPT,reset_attempts);}

		if(!PlayerPrefs.HasKey(Constants.productId3))
		{
			if(!PlayerPrefs.HasKey(Constants.LEVEL5))
			PlayerPrefsX.SetIntArray(Constants.LEVEL5,unlockarray);
		}


		else
		{
			if(!PlayerPrefs.HasKey(Constants.LEVEL5))
			PlayerPrefsX.SetIntArray(Constants.LEVEL5,unlockarray1);
		}
		
		if(!PlayerPrefs.HasKey(Constants.LEVEL5ATMPT))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL5ATMPT,reset_attempts);}
		
		if(!PlayerPrefs.HasKey(Constants.LEVEL6))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL6,unlockarray1);}
		
		if(!PlayerPrefs.HasKey(Constants.LEVEL6ATMPT))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL6ATMPT,reset_attempts);}
		
		if(!PlayerPrefs.HasKey(Constants.LEVEL2))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL2,unlockarray1);}
		
		if(!PlayerPrefs.HasKey(Constants.LEVEL2ATMPT))
		{PlayerPrefsX.SetIntArray(Constants.LEVEL2ATMPT,reset_attempts);}

		
		// For sub-modes 1–4, and for 5–6 when productId3 exists, unlockarray becomes the same
		// object as unlockarray1. Otherwise it keeps the new array built above, which holds the
		// same values.
		if(submodeindex>=1&&submodeindex<=4)
		{
			unlockarray=unlockarray1;	
		}
		if(PlayerPrefs.HasKey(Constants.productId3))
		{
		if(submodeindex==5)
			{unlockarray=unlockarray1;	}
		else if(submodeindex==6)
			{unlockarray=unlockarray1;	}		
		}
		// The grid now shows no attempt captions for this sub-mode.
		attempts=reset_attempts;
	}


	/// <summary>
	/// Frees unused assets and forces a collection when this menu object is destroyed.
	/// </summary>
	void OnDestroy()
	{
		Resources.UnloadUnusedAssets ();
		GC.Collect ();
	}

	/// <summary>
	/// Records the current local time as a string, in the device culture's format, under a numbered
	/// currentTime key with a matching currentMenu tag. modeselection -1 to 2 is checked first, so
	/// the TileAds flags decide the key only when modeselection has some other value. For example,
	/// the help button on the mode screen writes currentMenu1 and currentTime1.
	/// </summary>
	public void TileAdsRefTimeMethod()
	{
		if(modeselection==-1)
		{
			dt1 = DateTime.Now.ToString();
			PlayerPrefs.SetString("currentMenu1","-1");
			PlayerPrefs.SetString("currentTime1",dt1);
		}
		else if(modeselection==0)
		{
			dt2 = DateTime.Now.ToString();
			PlayerPrefs.SetString("currentMenu2","0");
			PlayerPrefs.SetString("currentTime2",dt2);
		}
		else if(modeselection==1)
		{
			dt3 = DateTime.Now.ToString();
			PlayerPrefs.SetString("currentMenu3","1");
			PlayerPrefs.SetString("currentTime3",dt3);
		}
		else if(modeselection==2)
		{
			dt4 = DateTime.Now.ToString();
			PlayerPrefs.SetString("currentMenu4","2");
			PlayerPrefs.SetString("currentTime4",dt4);
		}
		else if(TileAds.isboolhelp)
		{
			dt5 = DateTime.Now.ToString();
			PlayerPrefs.SetString("currentMenu5","help");
			PlayerPrefs.SetString("currentTime5",dt5);
		}
		else if(TileAds.isboolAboutMenu)
		{
			dt6 = DateTime.Now.ToString();
			PlayerPrefs.SetString("currentMenu6","AboutMenu");
			PlayerPrefs.SetString("currentTime6",dt6);
		}
		else if(TileAds.isboollanguage)
		{
			dt7 = DateTime.Now.ToString();
			PlayerPrefs.SetString("currentMenu7","Selectlanguage");
			PlayerPrefs.SetString("currentTime7",dt7);
		}
		else if(TileAds.isboolOption)
		{
			dt8 = DateTime.Now.ToString();
			PlayerPrefs.SetString("currentMenu8","Option");
			PlayerPrefs.SetString("currentTime8",dt8);
		}
		else if(TileAds.isboolLevelFail)
		{
			dt9 = DateTime.Now.ToString();
			PlayerPrefs.SetString("currentMenu9","LevelFS");
			PlayerPrefs.SetString("currentTime9",dt9);
		}
	}

}
