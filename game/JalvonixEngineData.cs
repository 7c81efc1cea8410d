/*
 * Sets up, once per launch, the static state this app's ad, prompt and wait-timer code shares
 * across scenes: app identity, device and network details, ad box sizes and counters. Awake reads
 * screen sizes, restores counters from PlayerPrefs and picks the first scene from a stored flag.
 * It then creates one WebViewObject that all three static web view fields refer to, converts the
 * box sizes to dp, assigns identity values, and starts the config, master and settings calls. The
 * advertising ID, network type and user agent come from that web view, and coroutines retry them:
 * every 5 seconds while the ID is empty or "NA", every 1800 seconds for the network, every 0.2
 * seconds while the agent is "not assigned". The results persist in PlayerPrefs under keys such as
 * "advId", "networkType" and "networkName".
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System;


/// <summary>
/// Jalvonix engine data.
/// </summary>
public partial class JalvonixEngineData : MonoBehaviour
{
	float frames;
	private float framePers = 1f;
	private static bool waitBool;
	/// <summary>
	/// Awake gives this and the other identity strings (ApplicationName, Offset, AppVersionNo,
	/// AppBuildNo, FileType, BuyAppStatus, FreeAppStatus, EngVerNo, OS_ID) fixed values, so they
	/// stay null until Awake has run.
	/// </summary>
	public static string DUC;
	
	public static string ApplicationName;
	
	public static string Offset;
	
	public static string AppVersionNo;
	
	public static string AppBuildNo;
	public static string FileType;
	
	public static string BuyAppStatus;
	
	public static string FreeAppStatus;
	
	/// <summary>
	/// Starts as "NA". Awake replaces it with the cached "advId" preference or a fresh GetADV_ID
	/// lookup, and GetADV_ID and findAdvID treat "NA" or an empty string as not yet found.
	/// </summary>
	public static string ADV_ID = "NA";
	
	public static string AdsId = "NA";
	
	public static string EngVerNo;
	
	public static string OS_ID;
	
	public static string PhoneModel;
	
	public static string IMEI;
	
	public static string IMSI;
	
	public static string CountryCode;
	
	public static string ApplicationLanguage;
	
	public static string OperatorName;
	
	public static string FileAuthorizeStatus;
	
	public static string PhoneLanguage;
	
	public static string DeviceName;

	/// <summary>
	/// Awake sets a fixed default here first. Find_UserAgent overwrites it only when the web view
	/// already reports something other than "not assigned".
	/// </summary>
	public static string UserAgent;
	public static string OSVersion;
	public static string Android_ID;
	
	/// <summary>
	/// Awake creates this once and assigns the same instance to webViewObject1 and webViewObject2,
	/// so calls through any of the three act on one component. Static callers such as
	/// checkInterNetConn dereference it, so Awake must run before them.
	/// </summary>
	public static WebViewObject webViewObject;
	public static WebViewObject webViewObject1;
	public static WebViewObject webViewObject2;
	
	public static int showReviewPrompt;
	public static int MaxRevcounter;

	
	public static int showBuyPrompt;
	public static int MaxBuycounter;


	public static int showMorePrompt;
	public static int MaxMorecounter;


	public static int broadcastCounter;
	public static int broadcastTime;
	public static int showBroadcast;
	public static int temp_broadcastCounter;
	public static int temp_broadcastTime;
	public static int showGiftBox;

	public static bool chkGiftBox;
	public static bool BannerAdsconn;
	public static int FullAds_Counter;
	public static int FullAds_Time;
	public static int FullAds_Level;
	public static int FullAds_LevelTime, FullAds_LevelSuccessStart, FullAds_LevelFailedStart;
	public static int FullAds_LevelMAx;
	public static int FullAds_LevelSuccess;
	public static int FullAds_LevelFailed;
	public static int RectAds_Counter;
	public static int RectAds_Time;
	public static int RectAds_LevelSuccessStart, RectAds_LevelFailedStart;
	public static int RectAds_LevelMAx;
	public static int RectAds_LevelSuccess;
	public static int RectAds_LevelFailed;

	public static int temp_FullAds_Counter;
	public static int temp_FullAds_Time;
	public static int temp_FullAds_LevelMAx;
	public static int temp_FullAds_LevelSuccess;
	public static int temp_FullAds_LevelFailed;
	public static int temp_FullAds_LevelSuccessStart;
	public static int temp_FullAds_LevelFailedStart;
	public static int temp_RectAds_Counter;
	public static int temp_RectAds_Time;
	public static int temp_RectAds_LevelMAx;
	public static int temp_RectAds_LevelSuccess;
	public static int temp_RectAds_LevelFailed;
	public static int temp_RectAds_LevelSuccessStart;
	public static int temp_RectAds_LevelFailedStart;

	static bool toggleImg = true;
	public static int PromptCounter;
	public static Texture Full_bg ;


	/// <summary>
	/// Awake fills it with exactly three textures from Resources. Because each load is cast with
	/// "as Texture2D", a missing or wrongly typed asset leaves that slot null instead of throwing.
	/// </summary>
	public static Texture2D[] Image_Wait;

	private static float index;
	private DateTime installationDate;
	private DateTime currentDate;
	private string dayValue;
	private string dayValue1;
	private string caldays = "0";
	public static int showFullAds;
	public static int showRectAds;
	private static GUISkin customskin;
	public static int isSkip;
	public static int isShow;
	public static bool fulladsstartcall;
	private WWW w_getresponse;
	private string[] masterResponse;
	private WWW w_FullAdsdetail;
	private XmlDocument xmlDoc;
	public static bool isvalue_ver;
	private int label;
	private int navigation;
	private int buyclick;
	private int buysuccess;
	public static int endfullads;
	public static string NetResponse;
	public static string settingRes;
	
	
	#region Variables
	
	#region Data for Service

	/// <summary>
	/// The service settings in this region start as "NA" or an empty string until something assigns
	/// them.
	/// </summary>
	public static string Full_StartDay = "NA";
	
	
	/// The full ad first prompt type = {Review, BuyApp,changeversion||AppONOFF}.
	/// </summary>
	public static string Full_reviewprompt = "NA", Full_buyappprompt = "NA", Full_downloadappprompt = "NA";
		
	/// <summary>
	/// The full ad first prompt URL for review.
	/// </summary>
	public static string Full_reviewtext = "NA", Full_reviewurl = "NA";
	
	/// <summary>
	/// The full ad first prompt URL for  BuyApp.
	/// </summary>
	public static string Full_buyapptext = "NA", Full_buyappurl = "NA";
	
	/// <summary>
	/// The full ad first prompt URL for  Moreapp.
	/// </summary>
	public static string Full_moreapptext = "NA",Full_moreappurl = "NA";
	
	
	/// <summary>
	/// The full ad first prompt URL for update version.
	/// </summary>
	public static string Full_versiontext = "NA", Full_versionurl = "NA";
	
	/// <summary>
	/// Check for Timer condition .
	/// </summary>
	public static string Full_versiontimercheck = "NA";
	
	/// <summary>
	/// true for Version is Major ,false for Version is Minor .
	/// </summary>
	public static string Full_versionupdate = "NA";
	public static string ischoiceorForceUpdate = "0";
	
	/// <summary>
	/// The URL for Full Ads promotion of own App for call more App  (Moreapptext = Buy App).
	/// </summary>
	public static string Full_removeapptext = string.Empty;
	public static string Full_removeappurl   = string.Empty;

	/// <summary>
	/// Disable or Enable Flag for Full Ads.
	/// </summary>
	public static string Full_fulladsdisable = "NA";
	
	/// <summary>
	/// Disable or Enable Flag for Full Start Ads.
	/// </summary>
	public static string Full_fulladsStartdisable = "NA";
	
	/// <summary>
	/// Disable or Enable Flag for Full Exit Ads.
	/// </summary>
	public static string Full_fulladsExitdisable = "NA";
	
	/// <summary>
	/// Disable or Enable Flag for Full Rect Ads.
	/// </summary>
	public static string Full_Rectadsdisable = "NA";
	
	/// <summary>
	/// Disable or Enable Flag for Banner Ads.
	/// </summary>
	public static string BannerAdsdisable = "NA";
	
	/// <summary>
	/// Disable or Enable Flag for Review Prompt.
	/// </summary>
	public static string ReviewPromptdisable = "NA";
	
	/// <summary>
	/// Review Prompt Start Day.
	/// </summary>
	public static string ReviewPrompt_Startday = "NA";
	
	/// <summary>
	/// Disable or Enable Flag for Buy Prompt.
	/// </summary>
	public static string BuyPromptdisable = "NA";
	
	/// <summary>
	/// Buy Prompt Start Day.
	/// </summary>
	public static string BuyPrompt_Startday = "NA";
	
	/// <summary>
	/// Disable or Enable Flag for More Prompt.
	/// </summary>
	public static string MorePromptdisable = "NA";
	
	/// <summary>
	/// More Prompt Start Day.
	/// </summary>
	public static string MorePrompt_Startday = "NA";
	
	public static string banner_Startday = "NA";
	
	public static string Rect_Startday = "NA";
	
	
	public static string Broadcast_Startday = "NA";
	public static string Full_broadcastdata =  string.Empty;
	public static string broadcastStatus =  string.Empty;
	public static string GiftboxStatus =  string.Empty;
	public static string GiftBox_StartDay = "NA";
	public static string giftBoxUID = "NA";



	private static float sw = 480;
	private static float sh =800; 


	public static string Setmessage = string.Empty;

	public static string waittimernewstatus = "0";
	public static string waittimer_daystart = "NA";
	public static string firstres = string.Empty;
	#endregion Data for Service
	#region master unique link
	public static string MasterKey = string.Empty;
	public static string ResTime = string.Empty;
	public static string IpAddress = string.Empty;

	#endregion master unique link

	public static string Full_ClickAdsId = string.Empty;
	public static string Rect_ClickAdsId = string.Empty;
	public static int firsttime = 2;
	public static string NetworkName = "NA";
	/// <summary>
	/// Awake passes this to InitializeLink before any other setup, so a different mode must be set
	/// before Awake runs to take effect.
	/// </summary>
	public static string LINK_MODE = "LIVE";
	public static string FLURRY_ID = "YOUR_FLURRY_API_KEY";
	public static string FB_SHARE_ID = string.Empty;
	public static string TileAdsStatus = "0";
	public static string TileAds_Startday = "NA";
	public static string TileAdsBoxUID = "NA";
	public static string AnalyticsStatus = "1";
	public static string inttimeout = "7";
	public static string recttimeout = "7";
	public static string Policymsg = string.Empty;

	#region WaitTimer_Data
	public static int showWaitTimer;
	public static Texture waitbuy;
	public static Texture waitcontinue;
	public static Texture waitprompt;
	public static int WaitSeconds;
	public static bool showWaitTimerValue;
	private static bool WaitTimerStart;
	public static int WaitTimer_Counter;
	
	public static int temp_WaitTimer_Counter;
	static string[] WaitTimerStr;
	public static int Count_waitTimer_Time;
	
	public static Font myfont2;
	public static ArrayList WaitTimer;
	
	//Daycount
	public static int WaitTimer_Daycount;
	
	public static int temp_WaitTimer_Daycount;
	
	public static int multiwaitvalue;
	public static int Rectwaitvalue;
	public static int Intwaitvalue;
	static int k_timer;
	#endregion WaitTimer_Data
	
	#region PromptText_Large
	public static Texture WaitBG_Large;
	public static Texture close;
	public static Texture waitprompt_Large;
	
	#endregion PromptText_Large
	#region InTWaitDelay
	public static Texture Intwaitprompt_Large;
	#endregion InTWaitDelay
	
	#region PrivacyPolicy

	public static Texture policyBG;
	public static Texture Policy_prompt;
	public static Texture policy_OK;
	public static Texture Policy_ckhbox;
	public static Texture Policy_ckhbox1;
	#endregion PrivacyPolicy
	
	#region TrialPeriod

	public static Texture TrialBG;
	public static Texture trialbutton;
	
	public static Texture TrialAppicon, TrialAppicon1;
	#endregion TrialPeriod
	
	#endregion Variables
	#region fonts
	private static Font btnFont;
	private static Font WaitLargeAppFont;
	private static Font myFont1;
	private static Font policyFont;
	private static Font policyPromptFont;
	private static Font trialfont;
	#endregion fonts

	#region TileLoadingAds_Data
	
	/// <summary>
	/// The SD k param for ad.
	/// </summary>
	/// 
	public static string sdkParam;
	
	/// <summary>
	/// The full ads service provider.
	/// </summary>
	public static string[] fullAdsProvider;
	
	/// <summary>
	/// The rect ads service provider.
	/// </summary>
	public static string[] rectAdsProvider;
	
	/// <summary>
	/// Head value.
	/// </summary>
	public static int headerVal;
	
	/// <summary>
	/// Foot value.
	/// </summary>		
	public static int footerVal;
	public static bool largeWaitBool;
	public static bool smallwaitbool;
	public static bool Rectwaitbool;
	public static bool Intwaitbool;
	public static bool skipwaitprompt;
	#endregion TileLoadingAds_Data
	
	#region FullAds_Data
	
	/// <summary>
	/// The URL Exit the application on the ad .
	/// </summary>
	public static string url;
	#endregion FullAds_Data
	
	/// <summary>
	/// Pixel sizes that Awake takes from Screen. Awake converts each one to dp through the web view
	/// and rounds it into the matching public scale field. Example for a 1080x1920 screen: width1 =
	/// 1080, height1 = 1920 * 0.09 = 172.8.
	/// </summary>
	private float width1, height1,width2,height2;
	/// <summary>
	/// Rect boxes are 90% of the width by 48.5% of the height, Int boxes 90% by 76%. On 1080x1920
	/// that gives 972 x 931.2 and 972 x 1459.2 pixels.
	/// </summary>
	private float Rectwidth1, Rectheight1, Intwidth1, Intheight1;
	private float Rectfloatwidth, Rectfloatheight, Intfloatwidth, Intfloatheight;
	private float floatwidth, floatheight;
	
	private float RectAdswidth1, RectAdsheight1;
	private float RectAdsfloatwidth, RectAdsfloatheight;
	private float FullAdswidth1, FullAdsheight1;
	private float FullAdsfloatwidth, FullAdsfloatheight;
	
	private AudioClip bgSound;
	
	/// <summary>
	/// The height of the ad.
	/// </summary>
	public static int adsheight;
	
	/// <summary>
	/// The header ads actual width.
	/// </summary>
	public static int  Hbannerwidth;
	
	/// <summary>
	/// The footer ads actual width.
	/// </summary>
	public static int  Fbannerwidth;
	
	/// <summary>
	/// The header ads actual height.
	/// </summary>
	public static int  Hbannerheight;
	
	/// <summary>
	/// The footer ads actual height.
	/// </summary>
	public static int  Fbannerheight;
	
	/// <summary>
	/// The ad width.
	/// </summary>
	public static int addwidth;
	
	/// <summary>
	/// The addx.
	/// </summary>
	public static float addx;
	
	/// <summary>
	/// The addy.
	/// </summary>
	public static float addy,addy1,addx1;	
	
	/// <summary>
	/// The sound status.
	/// </summary>
	public static int soundStatus;
	
	/// <summary>
	/// The vib status.
	/// </summary>
	public static int vibStatus;
	
	/// <summary>
	/// The sound global.
	/// </summary>
	public static int soundGlobal;
	
	/// <summary>
	/// The show prompts.
	/// </summary>
	public static int showPrompts;	
	
	public static int BuypromptnotShow;
	public static int RevpromptnotShow;
	public static int MorepromptnotShow;
	public static int BuyPromptshowOnce;
	public static int RevPromptshowOnce;
	public static int MorePromptshowOnce;
	
	public AllPrompts obj_Allprompt;
	/// <summary>
	/// Awake builds this as a 200x200 texture with every pixel filled, and gives it black,
	/// middle-centred text.
	/// </summary>
	private static GUIStyle buttonStyle;
	private Texture2D buttonTexture;
	
	Color color;
	/// <summary>
	/// Awake builds its background as a 400x400 texture. Only pixels 2 to 397 on each axis are set
	/// to black, so the 2-pixel border is never written.
	/// </summary>
	private static GUIStyle boxStyle;
	private Texture2D boxTexture;
	
	public static bool isMainmenuForSatrtAds;
	public static bool promptbool;
	
	/// <summary>
	/// Banner width in dp, from the full screen width, rounded by Convert.ToInt32 (nearest, ties to
	/// even: 412.5 becomes 412). Awake also saves it as the string preference "html_width".
	/// </summary>
	public static int scalewidth;
	
	/// <summary>
	/// Banner height in dp, from 9% of the screen height. Awake saves it as "html_height".
	/// </summary>
	public static int scaleheight;
	
	/// <summary>
	/// Dp size of the 90% by 48.5% box, rounded to whole numbers.
	/// </summary>
	public static int Rectscalewidth;
	public static int Rectscaleheight;
	
	/// <summary>
	/// Dp size of the 90% by 76% box, rounded to whole numbers.
	/// </summary>
	public static int Intscalewidth;
	public static int Intscaleheight;
	
	/// <summary>
	/// Dp size of a box as wide as the screen and 60% as high.
	/// </summary>
	public static int RectAdsscalewidth;
	public static int RectAdsscaleheight;
	
	/// <summary>
	/// Dp size of the whole screen.
	/// </summary>
	public static int FullAdsscalewidth;
	public static int FullAdsscaleheight;
	public static int TempPromptCount;
	
	public static bool isAdOnupgrade;
	
	/// <summary>
	/// Holds the result of the most recent checkInterNetConn call. It is not refreshed on its own,
	/// so it can be stale.
	/// </summary>
	public static bool chkNet;
	public static int tmpcnt;
	public static int tmpcnt1;
	public static int tmpcnt2;
	public static int tmpcnt3;
	
	
	/// <summary>
	/// The Wait Timer Array Counter .
	/// </summary>
	public static ArrayList Arr_WaitTimer_Counter;
	public static ArrayList Arr_broadcastCounter;
	public static ArrayList Arr_FullNavigationCounter;
	public static ArrayList Arr_RectNavigationCounter;
	public static ArrayList Arr_FullLevelSuccessCounter;
	public static ArrayList Arr_FullLevelFailedCounter;
	public static ArrayList Arr_RectLevelSuccessCounter;
	public static ArrayList Arr_RectLevelFailedCounter;

	public static string res1;
	public static string res2;
	public static string res3;
	public static string res4;
	public static string res5;
	public static string res6;
	public static string waittimercycle;
	public static string SDKRes;

	#region Links
	public static string MASTER_UNIQUE_LINK;
	public static string MASTER_LINK;
	public static string BROADCAST_LINK;
	public static string INAPP_LINK;
	public static string RESTORE_LINK;
	public static string APPREGISTRATION_LINK;
	public static string TILEADS_LINK;
	#endregion Links

	public static int showTileAds;

	#region Localisation
	public static string trialperiodcontent = string.Empty;
	public static string trialbuyunlockbutton = string.Empty;
	public static string trialcontinuebutton = string.Empty;
	public static string waittimerbuynowbutton = string.Empty;
	public static string waittimercontinuebutton = string.Empty;
	public static string waittimercontent = string.Empty;
	public static string largewaittimercontent = string.Empty;
	public static string intwaittimercontent = string.Empty;
	public static string rectwaittimercontent = string.Empty;
	public static string buyappwriteareviewbutton = string.Empty;
	public static string buyappmoreappsbutton = string.Empty;
	public static string buyappheader = string.Empty;
	public static string poweredby = string.Empty;
	public static string moreappbuyappbutton = string.Empty;
	public static string moreappheader = string.Empty;
	public static string moreappgetnowbutton = string.Empty;
	public static string postreview = string.Empty;
	public static string newversionfound = string.Empty;
	public static string downloadnewversion = string.Empty;
	public static string downloadbutton = string.Empty;
	public static string Exitbutton = string.Empty;

	public static Texture more_apps_heading;
	public static Texture buyApp_btn_s_heading;
	public static Texture write_a_review_heading;
	public static Texture trialperiodcontenthindi;
	public static Texture trialbuyunlockbuttonhindi;
	public static Texture trialcontinuebuttonhindi;
	public static Texture waittimerbuynowbuttonhindi;
	public static Texture waittimercontinuebuttonhindi;
	public static Texture waittimercontenthindi;
	public static Texture largewaittimercontenthindi;
	public static Texture intwaittimercontenthindi;
	public static Texture rectwaittimercontenthindi;
	public static Texture buyappwriteareviewbuttonhindi;
	public static Texture buyappmoreappsbuttonhindi;
	public static Texture buyappheaderhindi;
	public static Texture poweredbyhindi;
	public static Texture moreappbuyappbuttonhindi;
	public static Texture moreappheaderhindi;
	public static Texture moreappgetnowbuttonhindi;
	public static Texture postreviewhindi;
	public static Texture newversionfoundhindi;
	public static Texture downloadnewversionhindi;
	public static Texture downloadbuttonhindi;
	public static Texture Exitbuttonhindi;
	#endregion Localisation

	public static bool waitbuybool;
	private string F_Detail;
	private string F_detail1;
	private XmlNodeList DetailList;
	private XmlNodeList FullContent;
	public bool ismasterRes;
	public static bool shouldShowId;
	private string RegistrationRes;

	#region Timers
	private static long pause_numOfMilliseconds;
	private static long pause_numOfTicks;
	private static long pause_numOfMilliseconds1;
	private static double pause_min;
	private static long Focus_numOfMilliseconds;
	private static long Focus_numOfTicks;
	private static long Focus_numOfMilliseconds1;
	private static double Focus_min;
	private static long numOfMilliseconds;
	private static long numOfTicks;
	private static long numOfMilliseconds1;
	private static double hour;
	#endregion Timers

	#region RectAndIntAds
	private Hashtable postHeader;
	private string xmlPostData;
	private WWW wwww_Rectads;
	private string RectproviderId;
	private static string[] strRectAds1;
	private string RectAdsHtml = string.Empty;
	private string strRectAds = "NA";
	private string strRectwaitAds = "NA";
	private Hashtable postHeader1;
	private string xmlPostData1;
	private WWW wwww_Intads;
	private static string FullproviderId;
	private static string[] strIntAds1;
	private static string IntAdsHtml = string.Empty;
	private static string strIntAds = "NA";
	private static string strIntwaitAds = "NA";
	#endregion RectAndIntAds

	public static bool ispromptfalse;
	public static bool ShowBroadcastValue;
	public static int wait_index;
	public static int broadcast_index;
	public static int FullNavigation_index;
	public static int RectNavigation_index;
	public static int FullLevelsuccess_index;
	public static int RectLevelsuccess_index;
	public static int FullLevelfailed_index;
	public static int RectLevelfailed_index;
	public static int tmpfullsuccesscnt;
	public static int tmpfullfailedcnt;
	public static int tmpRectsuccesscnt;
	public static int tmpRectfailedcnt;

	/// <summary>
	/// Scratch values for Find_UserAgent. done2 is the value WaitforUserAgent compares with the
	/// "not assigned" marker.
	/// </summary>
	private string done = string.Empty;
	private string done1 = string.Empty;
	private string done2 = string.Empty;
	private string content = "Take a look at this amazing game \"Doodler\" - Link -";

	
	/// <summary>
	/// Order matters here. Links are initialised first, then the web view must exist before
	/// Find_UserAgent, the dp conversions, the advertising ID lookup and the network queries use
	/// it. checkresolution runs last, once every size and resource is in place.
	/// </summary>
	void Awake()
	{
		Screen.orientation = ScreenOrientation.Portrait;



		// Banner box: full width by 9% of the height. On 1080x1920 that is 1080 x 172.8 pixels.
		width1 = Screen.width;
		height1 = Screen.height * 0.09f;
		
		Rectwidth1 = Screen.width * 0.9f;
		Rectheight1 = Screen.height * (0.485f);
		
		Intwidth1 = Screen.width * 0.9f;
		Intheight1 = Screen.height * (0.76f);
		
		// RectAds box: full width by 60% of the height. On 1080x1920 that is 1080 x 1152 pixels.
		RectAdswidth1 = Screen.width;
		RectAdsheight1 = Screen.height * (0.6f);
		
		// FullAds box covers the entire screen.
		FullAdswidth1 = Screen.width;
		FullAdsheight1 = Screen.height ;
		
		InitializeLink (LINK_MODE);

		// These two keys are removed on every launch, so their values never carry over from one
		// run to the next.
		if (PlayerPrefs.HasKey ("firsttime")) {
			PlayerPrefs.DeleteKey ("firsttime");
		}
		if (PlayerPrefs.HasKey ("ShowPromptOnce")) {
			PlayerPrefs.DeleteKey ("ShowPromptOnce");
		}

		// "MasterUniqueKey" is seeded with "NA" only when absent, so a key saved earlier survives
		// relaunches.
		if (!PlayerPrefs.HasKey ("MasterUniqueKey")) {
			PlayerPrefs.SetString ("MasterUniqueKey", "NA");
		}
		// Each counter is restored only when its key exists. Otherwise the static keeps its
		// default of 0.
		if (PlayerPrefs.HasKey ("temp_WaitTimer_Daycount")) {
			temp_WaitTimer_Daycount = PlayerPrefs.GetInt ("temp_WaitTimer_Daycount");
		}
		if (PlayerPrefs.HasKey ("k_timer")) {
			k_timer = PlayerPrefs.GetInt ("k_timer");
		}


		if (PlayerPrefs.HasKey ("Count_waitTimer_Time")) {
			Count_waitTimer_Time = PlayerPrefs.GetInt ("Count_waitTimer_Time");
		}

		// Calculate_WaitTimer_Hours runs only when "CurTime" has been saved, and after
		// temp_WaitTimer_Daycount, k_timer and Count_waitTimer_Time have been restored.
		if(PlayerPrefs.HasKey("CurTime"))
		{
			Calculate_WaitTimer_Hours();
		}
		// The prompt maxima and show flags follow the same rule: a missing key leaves the value at
		// 0.
		if (PlayerPrefs.HasKey ("MaxBuycounter")) {
			MaxBuycounter = PlayerPrefs.GetInt ("MaxBuycounter");
		}
		
		if (PlayerPrefs.HasKey ("MaxMorecounter")) {
			MaxMorecounter = PlayerPrefs.GetInt ("MaxMorecounter");
		}
		if (PlayerPrefs.HasKey ("MaxRevcounter")) {
			MaxRevcounter = PlayerPrefs.GetInt ("MaxRevcounter");
		}
		if (PlayerPrefs.HasKey ("showRectAds")) {
			showRectAds = PlayerPrefs.GetInt ("showRectAds");
		}
		if (PlayerPrefs.HasKey ("showFullAds")) {
			showFullAds = PlayerPrefs.GetInt ("showFullAds");
		}
		if (PlayerPrefs.HasKey ("showGiftBox")) {
			showGiftBox = PlayerPrefs.GetInt ("showGiftBox");
		}
		Image_Wait = new Texture2D[3];
		Image_Wait[0] =  Resources.Load("Full ads/PW_1") as Texture2D;
		Image_Wait[1] =  Resources.Load("Full ads/PW_2") as Texture2D;
		Image_Wait[2] =  Resources.Load("Full ads/PW_3") as Texture2D;

		// The object named "Camera" is marked to survive the scene load requested just below.
		GameObject cameraObject = GameObject.Find("Camera");
		DontDestroyOnLoad(cameraObject);
		// The first launch has no "loadlevel5" key, so it stores 1 and opens "select_language".
		// Every later launch stores 2 and opens "MainScene".
		if (!PlayerPrefs.HasKey ("loadlevel5")) {
			PlayerPrefs.SetInt("loadlevel5",1);
			Application.LoadLevel("select_language");
		} else {
			PlayerPrefs.SetInt("loadlevel5",2);
			Application.LoadLevel("MainScene");
		}
	

		// Fallback user agent, kept unless Find_UserAgent gets a real one from the web view.
		UserAgent= "Mozilla/5.0 (compatible; MSIE 9.0; Android 4.1.1;en-gb;GT-I9300 Build/JRO03C)AppleWebKit/535.19(KHTML,like Gecko)Chrome/18.0.1025.166 Mobile Safari/535.19)";
		// Ad height scales 70 pixels per 800 of screen height. Example: 1920 * 70 = 134400,
		// divided by 800 gives 168. For 1280 it gives 112.
		adsheight = Convert.ToInt32(Screen.height * 70 / 800f);

		// A single WebViewObject on a new GameObject is initialised with the screen size and
		// adsheight. Every web view call below depends on this line.
		webViewObject =
			(new GameObject ("WebViewObject")).AddComponent<WebViewObject> ();
		webViewObject.Init ("msg", Screen.width, Screen.height,2,adsheight,"9999Jalvonix");
		webViewObject1 = webViewObject;
		webViewObject2 = webViewObject;
		// Needs the web view initialised above, because it queries the user agent through it.
		Find_UserAgent ();
		webViewObject.setSDKFacebook ("YOUR_FACEBOOK_APP_ID");
		// The web view turns each pixel size into dp, and Convert.ToInt32 rounds to the nearest
		// whole number with ties to even. The same pattern repeats for the Rect, Int, RectAds and
		// FullAds sizes.
		floatwidth = (webViewObject.convertPixelsToDp (width1));
		floatheight = (webViewObject.convertPixelsToDp (height1));
		
		scalewidth = Convert.ToInt32 (floatwidth);
		scaleheight = Convert.ToInt32 (floatheight);
		
		Rectfloatwidth = (webViewObject.convertPixelsToDp (Rectwidth1));
		Rectfloatheight = (webViewObject.convertPixelsToDp (Rectheight1));
		
		Rectscalewidth = Convert.ToInt32 (Rectfloatwidth);
		Rectscaleheight = Convert.ToInt32 (Rectfloatheight);
		
		Intfloatwidth = (webViewObject.convertPixelsToDp (Intwidth1));
		Intfloatheight = (webViewObject.convertPixelsToDp (Intheight1));
		
		Intscalewidth = Convert.ToInt32 (Intfloatwidth);
		Intscaleheight = Convert.ToInt32 (Intfloatheight);
		
		RectAdsfloatwidth = (webViewObject.convertPixelsToDp (RectAdswidth1));
		RectAdsfloatheight = (webViewObject.convertPixelsToDp (RectAdsheight1));
		
		RectAdsscalewidth = Convert.ToInt32 (RectAdsfloatwidth);
		RectAdsscaleheight = Convert.ToInt32 (RectAdsfloatheight);
		
		FullAdsfloatwidth = (webViewObject.convertPixelsToDp (FullAdswidth1));
		FullAdsfloatheight = (webViewObject.convertPixelsToDp (FullAdsheight1));
		
		FullAdsscalewidth = Convert.ToInt32 (FullAdsfloatwidth);
		FullAdsscaleheight = Convert.ToInt32 (FullAdsfloatheight);
		
		
		// Saves the banner dp size as strings so it can be read back later from PlayerPrefs.
		PlayerPrefs.SetString ("html_width", scalewidth.ToString ());
		PlayerPrefs.SetString ("html_height", scaleheight.ToString ());
		
		// Identity values are hard-coded at this point, so ReadConfig and the requests started
		// below see them filled.
		ApplicationName = "One Touch";
		Offset = "2427";
		DUC = "A700";
		AppVersionNo = "1.26";
		AppBuildNo = "1";
		FileType = "1";
		BuyAppStatus = "0";
		FreeAppStatus = "1";
		EngVerNo = "5.1";
		OS_ID = "9";

		ReadConfig ();
		// A cached "advId" is reused only when it is present and is neither "NA" nor empty.
		// Otherwise GetADV_ID asks the web view, and it retries if the answer is still unusable.
		if(!PlayerPrefs.HasKey("advId")){
		GetADV_ID ();
		}
		else if(PlayerPrefs.GetString("advId")=="NA" || PlayerPrefs.GetString("advId")==string.Empty)
		{
			GetADV_ID();
		}else
		{
			ADV_ID=PlayerPrefs.GetString("advId");
		}
		// The raw network type is saved to "networkType" before any of the checks below.
		NetResponse = webViewObject.GetNetworkType();
		PlayerPrefs.SetString ("networkType", NetResponse);
		IpAddress = webViewObject.GetIpAddress ();
		// A type containing "WIFI" or "NA" records the network name as "NA" and schedules a
		// recheck after 1800 seconds. Any other type reads the carrier name through
		// GetNetworkName, which schedules the same recheck.
		if (NetResponse.Contains ("WIFI") || NetResponse.Contains("NA")) {
			PlayerPrefs.SetString("networkName","NA");
			NetworkName="NA";
			StartCoroutine("chknetworkType");
		} else {
			GetNetworkName ();
		
		}
		// Turns a null or single-space response into "NA" for later readers of NetResponse. The
		// "networkType" preference keeps the raw value written above.
		if (NetResponse == null || NetResponse == " ") {
			NetResponse = "NA";
		}

	
		// StartCoroutine returns at the coroutine's first yield, so Master_start runs right after
		// without waiting for MasterUniqueLink to finish.
		StartCoroutine (MasterUniqueLink ());
		Master_start ();



		// CheckSettings is called once the master calls have been started.
		CheckSettings ();

		
		// UI assets are loaded by path from Resources. Any missing one is left null because of the
		// "as" casts.
		customskin = Resources.Load ("Engine/customskin") as GUISkin;
		policyBG = Resources.Load ("Engine/PrivacyPolicy/transparents_bg") as Texture;
		Policy_prompt = Resources.Load ("Engine/PrivacyPolicy/Policy_prompt") as Texture;
		policy_OK = Resources.Load ("Engine/PrivacyPolicy/btn") as Texture;
		Policy_ckhbox = Resources.Load ("Engine/PrivacyPolicy/select") as Texture;
		Policy_ckhbox1 = Resources.Load ("Engine/PrivacyPolicy/selectall") as Texture;
		
		TrialBG = Resources.Load ("Engine/Trial Period/prompt-bg") as Texture;
		trialbutton = Resources.Load ("Engine/Trial Period/engine_trial_continue") as Texture;
		
		
		TrialAppicon = Resources.Load ("72") as Texture;
		TrialAppicon1 = Resources.Load ("48") as Texture;
		
		Full_bg = Resources.Load ("Engine/Full ads/background-bg") as Texture;
		
		
		
		boxStyle = new GUIStyle ();
		boxTexture = new Texture2D (400, 400);
		buttonStyle = new GUIStyle ();
		buttonTexture = new Texture2D (200, 200);
		buttonStyle.alignment = TextAnchor.MiddleCenter;
		// The loop runs from 2 up to 397 on each axis, painting a 396x396 black interior and
		// leaving a 2-pixel border unwritten.
		for (int y = 2; y < boxTexture.height - 2; y++) {
			for (int x = 2; x < boxTexture.width - 2; x++) {
				color = new Color (0, 0, 0);
				boxTexture.SetPixel (x, y, color);
			}
		}
		
		
		boxTexture.Apply ();
		boxStyle.normal.background = boxTexture;
		
		// Fills every pixel of the button texture, unlike the box loop above.
		for (int y = 0; y < buttonTexture.height; y++) {
			for (int x = 0; x < buttonTexture.width; x++) {
				color = new Color (255, 255, 255);
				buttonTexture.SetPixel (x, y, color);
			}
		}
		
		// SetPixel changes reach the texture used for drawing only after Apply, so both textures
		// are applied before they are assigned to their styles.
		buttonTexture.Apply ();
		buttonStyle.normal.textColor = Color.black;
		buttonStyle.normal.background = buttonTexture;
		
		
		// PlayerPrefs.GetInt returns 0 when "localisationvalue" has never been set, so a first
		// launch passes 0. The textures that follow are loaded on every launch, whatever that
		// value is.
		localisationdata(PlayerPrefs.GetInt("localisationvalue"));
			more_apps_heading = Resources.Load ("engine-hindi/more-apps_heading") as Texture;
			buyApp_btn_s_heading = Resources.Load ("engine-hindi/buyApp_btn_s_heading") as Texture;
			write_a_review_heading = Resources.Load ("engine-hindi/write-a-review_heading") as Texture;
			trialperiodcontenthindi = Resources.Load ("engine-hindi/prompt-bg") as Texture;
			trialbuyunlockbuttonhindi = Resources.Load ("engine-hindi/engine_trial_buy") as Texture;
			trialcontinuebuttonhindi = Resources.Load ("engine-hindi/engine_trial_buy_S") as Texture;
			waittimerbuynowbuttonhindi = Resources.Load ("engine-hindi/Buy_S") as Texture;
			waittimercontinuebuttonhindi = Resources.Load ("engine-hindi/Continue_US") as Texture;
			waittimercontenthindi = Resources.Load ("engine-hindi/Prompt_WaitTimer") as Texture;
			largewaittimercontenthindi = Resources.Load ("engine-hindi/Prompt_WaitTimer") as Texture;
			buyappwriteareviewbuttonhindi = Resources.Load ("engine-hindi/write-a-review") as Texture;
			buyappmoreappsbuttonhindi = Resources.Load ("engine-hindi/more-apps") as Texture;
			buyappheaderhindi = Resources.Load ("engine-hindi/buyApp_btn_s") as Texture;
			poweredbyhindi = Resources.Load ("engine-hindi/power-by") as Texture;
			moreappbuyappbuttonhindi = Resources.Load ("engine-hindi/buyApp_btn_s") as Texture;
			moreappgetnowbuttonhindi = Resources.Load ("engine-hindi/get_now_s") as Texture;
			postreviewhindi = Resources.Load ("engine-hindi/post_review_s") as Texture;
			newversionfoundhindi = Resources.Load ("engine-hindi/new-version-found") as Texture;
			downloadnewversionhindi = Resources.Load ("engine-hindi/download-new-version") as Texture;
			downloadbuttonhindi = Resources.Load ("engine-hindi/DownloadBtn_s") as Texture;
			Exitbuttonhindi = Resources.Load ("engine-hindi/exitBtn_s") as Texture;
		
		// Runs last, after all sizes, styles and localised textures have been set.
		checkresolution();

}
	/// <summary>
	/// Asks the web view for the advertising ID and stores it in "advId" even when it comes back
	/// "NA" or empty. Awake treats such a stored value as missing on the next launch. An unusable
	/// value starts findAdvID, which retries every 5 seconds until a real ID arrives.
	/// </summary>
	public void GetADV_ID ()
	{
		ADV_ID = webViewObject.GetGPId (); 
		PlayerPrefs.SetString("advId",ADV_ID);
		Debug.Log("ADV_ID is=========================="+ADV_ID);
		if(ADV_ID=="NA" || ADV_ID==string.Empty)
		{
			StartCoroutine("findAdvID");

		}
	}

	/// <summary>
	/// Waits 5 seconds, then checks ADV_ID again, because another call may have filled it in the
	/// meantime. It calls GetADV_ID only if the value is still "NA" or empty, and that call may
	/// start this coroutine again.
	/// </summary>
	private IEnumerator findAdvID () {
		
		
		yield return new WaitForSeconds(5);
		if(ADV_ID=="NA" || ADV_ID==string.Empty)
		{
			GetADV_ID();
		}
		
	}
	/// <summary>
	/// Chks the type of the networkname.
	/// </summary>
	/// <returns>The networkname.</returns>
	public IEnumerator chknetworkType () {

		
		// 1800 seconds is 30 minutes. Both branches below lead to one new run of this coroutine,
		// through the string-named StartCoroutine or through GetNetworkName, so the check repeats
		// every 30 minutes as a single chain while this object lives.
		yield return new WaitForSeconds (1800f);
		NetResponse = webViewObject.GetNetworkType();
		PlayerPrefs.SetString ("networkType", NetResponse);
		if (NetResponse.Contains ("WIFI") || NetResponse.Contains("NA")) {
			PlayerPrefs.SetString("networkName","NA");
			NetworkName="NA";
			StartCoroutine("chknetworkType");

		} else {
			GetNetworkName ();
			
		}
	}

	/// <summary>
	/// Checks the interNet conn.
	/// </summary>
	/// <returns><c>true</c>, if interNet conn was checked, <c>false</c> otherwise.</returns>
	public static bool checkInterNetConn ()
	{
		// Static, so it relies on Awake having created webViewObject. Each call refreshes chkNet
		// as well as returning the result.
		chkNet = webViewObject.isOnline();
		return chkNet;
	}
	
	/// <summary>
	/// Gets the name of the network.
	/// </summary>
	/// <returns>The network name.</returns>
	public string GetNetworkName ()
	{
		// Saves the name to "networkName" and starts the 30-minute recheck. Calling this again
		// starts one more recheck chain each time.
		NetworkName = webViewObject.GetNetworkName ();
		PlayerPrefs.SetString("networkName",NetworkName);
		StartCoroutine ("chknetworkType");
		return NetworkName;
	}
	/// <summary>
	/// Reads the user agent, starts the web view timer, and reads the user agent again into done2.
	/// UserAgent changes here only if that second read is already a real value. If it still returns
	/// "not assigned", WaitforUserAgent keeps polling.
	/// </summary>
	void Find_UserAgent ()
	{
		done = webViewObject.GetUserAgent1 ();

		done1 = webViewObject.StartTimer ();
		done2 = webViewObject.GetUserAgent1 ();
		StartCoroutine ("WaitforUserAgent");
		if(done2 != "not assigned"){
			UserAgent = done2;
		}
	}
	
	/// <summary>
	/// Every 0.2 seconds, while done2 still equals "not assigned", it calls getuseragent and
	/// restarts itself by name. It stops once done2 holds any other value.
	/// </summary>
	IEnumerator WaitforUserAgent()
	{
		yield return new WaitForSeconds(0.2f);
		if(done2 == "not assigned")
		{
			StopCoroutine ("WaitforUserAgent");
			getuseragent ();
			StartCoroutine ("WaitforUserAgent");
		} else {
			StopCoroutine ("WaitforUserAgent");
		}
	}
	

}
