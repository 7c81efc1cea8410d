/*
 * Runs an in-app store screen. Start restores visit and purchase counters from PlayerPrefs, loads
 * artwork, sizes fonts for the screen and starts coroutines that fetch product prices and a share
 * flag. OnGUI draws a full-game tab and a powers tab whose hint and timer drop-downs start
 * purchases through InappGoogle.callActivity. Purchased or restored ids meet in PlayerPrefs: an id
 * under the productId key is picked up by Update, staged by SetPurchaseID and applied by unlockID,
 * while finish applies purchase callbacks directly. Grants and counts are also mirrored to
 * numbered text files by savestate.
 */
using UnityEngine;
using System.Collections;
using System.Xml; 
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Text;
using System.IO;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// The buy buttons for the full game and for the hint and timer packs hand this component to
/// InappGoogle.callActivity as this, together with the product id to buy. The public finish method
/// takes a message, an id and a third string, and grants the matching pack from the first two.
/// </summary>
public class InAppLink : MonoBehaviour,InAppStatus {

	/// <summary>
	/// Product-detail request address, built in Start from JalvonixEngineData.Offset and DUC before
	/// HitInAppLink is started; the coroutine reads it once.
	/// </summary>
	string INAPPLINK;
	/// <summary>
	/// Filled from same-named child elements of the detail XML; fullappprice is drawn after "$ " on
	/// the full-game tab.
	/// </summary>
	string fullappprice,introprice,fullappurl,label,featurename;
	string InApp_xml; 
	/// <summary>
	/// Raw body of the detail response; every '&amp;' in it is escaped to '&amp;amp;' before it is
	/// parsed as XML.
	/// </summary>
	string InAppResponse=string.Empty;
	/// <summary>
	/// Both hold "NA" until the server sends them. When present they are parallel '#'-separated
	/// lists: featuresiteid names products and price gives each one's price at the same position,
	/// e.g. "mig.unity.onetouch8#mig.unity.onetouchpro" with "1.99#4.99" ends with 1.99 in
	/// price1[0] and 4.99 in price1[9].
	/// </summary>
	string featuresiteid="NA";
	string price="NA";

	/// <summary>
	/// Artwork loaded from Resources in Start; a missing asset leaves its field null, and any size
	/// calculation that reads its width then throws.
	/// </summary>
	private Texture bg1,bg2, icon,bg_white,upper2,upper1,upper21,upper11;
	private Texture[] onetouchtext;
	private Texture[] unlockmodestext;
	private Texture pricecut,pricebg,buy;
	public GUISkin guiskin;
	/// <summary>
	/// index1 selects which of the two textures in onetouchtext and unlockmodestext is drawn for
	/// both tab headers: the full-game header sets it to 0, the powers header to 1, which is also
	/// the starting value.
	/// </summary>
	int index1=1,index2=1;
	/// <summary>
	/// Seconds each PW frame stays on screen; Update divides Time.time by it to step the frame
	/// index.
	/// </summary>
	float framePers=1.0f;
	/// <summary>
	/// unlockvalue decides the visible tab: true shows the full-game offer, false (the start state)
	/// shows the hint and timer lists.
	/// </summary>
	bool fullappvalue=false,unlockvalue=false;
	/// <summary>
	/// price1 has ten slots, one per product, filled with defaults in Start and overwritten by
	/// ShuffleIndex. Slot order: 0 onetouch8, 1 onetouch7, 2 onetouch6, 3 onetouch5, 4 onetouch3, 5
	/// onetouch4, 6 onetouch2, 7 onetouch9, 8 onetouch1, 9 onetouchpro; each drop-down reads its
	/// price from a fixed slot.
	/// </summary>
	string[] price1;
	/// <summary>
	/// price2 and featuresiteid1 receive the split price and id lists from HitInAppLink and are
	/// read by position in ShuffleIndex.
	/// </summary>
	string[] price2;
	string[] featuresiteid1;
	/// <summary>
	/// Id read from the productId preference by CheckResponse and matched by SetPurchaseID.
	/// </summary>
	string PurchaseId;
	private Texture button_bg,beginner,challnger,master,lock1;
	private Texture[] arrow;

	private Texture drop_down_page;
	private Texture[] PW;
	/// <summary>
	/// While false, Update advances the PW animation, OnGUI covers the tab with the current frame,
	/// and RequestTimeOut shows a retry note if it is still false after eight seconds. A successful
	/// HitInAppLink sets it true.
	/// </summary>
	private bool pwvalue=true;
	/// <summary>
	/// a4 flips between 0 and 1 on each unlimited-hints buy click. share becomes 1 when the share
	/// request answers "1" or when a stored ResponseShare is read in Start.
	/// </summary>
	int a1,a2,a3,a4,a5,share=0;
	/// <summary>
	/// frames is elapsed time in PW frame units and index its remainder over PW.Length; OnGUI
	/// truncates index to an int to pick the frame.
	/// </summary>
	float frames,index;
	private Texture buyany;
	
	Vector2 scrollPosition;
	private Texture biggerbuy,warmup,timewarmup,dottodot,deadlydots,doubletrouble,timetrouble,stopTimer,tentimes,fiftytimes,dropdownbuy;
	Vector2 scrollPos = Vector2.zero;
	/// <summary>
	/// Text of the modal note. While it is empty the screen works normally; once set, OnGUI draws
	/// the note box with an OK button, stops drawing the back and restore buttons and the whole tab
	/// content, and Escape no longer leaves the scene.
	/// </summary>
	string message = string.Empty;
	/// <summary>
	/// Styles for the note box and its OK button; Start paints their background textures pixel by
	/// pixel.
	/// </summary>
	private GUIStyle boxStyle, buttonStyle;
	private Texture2D boxTexture,buttonTexture;
	private Font myFont,textfont,myFont1;
	Color color;
	Font btnFont;	
	private Texture textnew;
	/// <summary>
	/// Vertical pixel position of the full-game price label, set by checkResolution to 61.5% or 62%
	/// of Screen.height.
	/// </summary>
	float fullapppricey;
	/// <summary>
	/// The ShowList flags are toggled by clicks inside each drop-down and passed back as expandList
	/// on the next draw. The matching listShow flags record which list drew itself open, so an
	/// opening list can close the others and GivePosition can shift the rows below it.
	/// </summary>
	bool UShowList, MShowList, LShowList,LSecondShowList,LFinalShowList;
	bool isUpperlistShow, isMiddlelistShow, isLowerlistShow, isLowerSecondlistShow,isLowerFinallistShow;
	int UlistEntrySelected,MlistEntrySelected,LlistEntrySelected,LSecondlistEntrySelected,LFinallistEntrySelected;
	int defaultEntryNumber;
	/// <summary>
	/// Rects of the open drop-down panels; a list that opens sets the heights of the other panels
	/// to 0.
	/// </summary>
	Rect UlistRect,MlistRect,llistRect,LSecondlistRect,LFinallistRect;
	/// <summary>
	/// Header row rects for the five drop-downs; start sets their size and first position, and
	/// GivePosition later rewrites only their y.
	/// </summary>
	Rect UpperButtonRect,MiddleButtonRect,LowerButtonRect,LowerSecondButtonRect,LowerFinalButtonRect;
	string productId;
	/// <summary>
	/// Reference layout size: a value v designed for a 480x800 screen is drawn at Screen.width*v/sw
	/// or Screen.height*v/sh, e.g. 300 on a 720-wide screen becomes 450.
	/// </summary>
	float sw=480,sh=800;
	
	/// <summary>
	/// Persistent counters: navigation counts visits to this screen, buyclick counts presses of any
	/// buy button, success counts unlocks applied by unlockID; each is written back to PlayerPrefs
	/// under its own name.
	/// </summary>
	int navigation=0;
	int buyclick=0;
	int success=0;	
	
	/// <summary>
	/// Only the width of this texture is read, to size the square back and restore buttons.
	/// </summary>
	public Texture2D back_button;		
	Texture showpricebg;
		
	public AudioClip click;
	/// <summary>
	/// Passed as listEntry to every drop-down method.
	/// </summary>
	int listEntry=2;
	
	/// <summary>
	/// listColours gets two placeholder entries in start and generalListStyle has its padding
	/// zeroed there; both are handed to the drop-down methods.
	/// </summary>
	GUIStyle generalListStyle = new GUIStyle();
	GUIContent[] listColours = new GUIContent[2];
	
	/// <summary>
	/// Store product ids. The three lowest-numbered products, onetouch1 to onetouch3, are matched
	/// by literal strings in ShuffleIndex and SetPurchaseID rather than through fields.
	/// </summary>
	string productId_OTpro="mig.unity.onetouchpro";	
	string productId_OT4="mig.unity.onetouch4";
	string productId_OT5="mig.unity.onetouch5";
	string productId_OT6="mig.unity.onetouch6";
	string productId_OT7="mig.unity.onetouch7";
	string productId_OT8="mig.unity.onetouch8";
	string productId_OT9="mig.unity.onetouch9";

	/// <summary>
	/// Localisation component found on the object named Camera in Start; it supplies translated
	/// strings and, for localisationvalue 15, pre-rendered textures used in place of text labels.
	/// </summary>
	LocalisationScript1 local;	
	
	/// <summary>
	/// Queue of product ids from a restore request: WaitFor_getResponse appends them and Update
	/// moves the first one into the productId preference each frame.
	/// </summary>
	List<string> getInAppproductId=new List<string>();
	/// <summary>
	/// Values posted with type "send" to RESTORE_LINK; both start as "NA".
	/// </summary>
	string sendproductID="NA";
	string orderID="NA";
	/// <summary>
	/// Scratch amounts of hints and timer uses; unlockID and finish set them before adding to or
	/// replacing the counthint and counttimer preferences.
	/// </summary>
	int savehint=0;
	int PIDtimer=0;
	
	/// <summary>
	/// Array written to LEVEL3 and LEVEL5 by Unlock_Time_TroubleArray.
	/// </summary>
	int[] unlockarray5;

	int test=0;
	/// <summary>
	/// Hint passed to GUIUtility.GetControlID by every drop-down method, so each gets its control
	/// id from the same hint in draw order.
	/// </summary>
	private int dropdownListHash = "DropdownList".GetHashCode();	
	string[] splitInAppID;
	
	// Use this for initialization
	void Start () {
		ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
		ServerAds.FooterAdsDisplay(-100,-100,0,0,true);
		
		// GameObject.Find returns null when no object named Camera exists and GetComponent on it
		// would then throw, so the scene must contain that object carrying a LocalisationScript1.
		local= GameObject.Find("Camera").GetComponent<LocalisationScript1>();
		// Counters survive between visits; a missing key leaves the field at 0.
		if (PlayerPrefs.HasKey("navigation")) {			
			navigation=PlayerPrefs.GetInt("navigation");				
		}
		if (PlayerPrefs.HasKey("buyclick")) {			
			buyclick=PlayerPrefs.GetInt("buyclick");				
		}
		if (PlayerPrefs.HasKey("success")) {			
			success=PlayerPrefs.GetInt("success");				
		}

		// Counts this visit; both branches store the same value, so the key exists from the first
		// visit on.
		navigation=navigation+1;
		if (!PlayerPrefs.HasKey("navigation")) {
			PlayerPrefs.SetInt("navigation",navigation);
		} else {
			PlayerPrefs.SetInt("navigation",navigation);
		}
		// First run only: the player starts with 5 hints and 10 timer uses in PlayerPrefs. The
		// file mirrors at slots 10 and 11 receive savehint and PIDtimer, which are still 0 at this
		// point.
		if (!PlayerPrefs.HasKey("counthint")) {				
			PlayerPrefs.SetInt("counthint",5);					
			savestate (savehint.ToString(),10);
			
		}
		if (!PlayerPrefs.HasKey("counttimer")) {				
			PlayerPrefs.SetInt("counttimer",10);					
			savestate (PIDtimer.ToString(),11);
		}		
			

		// Each of the ten slots shows 0.99 until HitInAppLink delivers server prices; see the slot
		// order on price1.
		price1 = new string[10];	
		price1[0] = "0.99";
		price1[1] = "0.99";
		price1[2] = "0.99";
		price1[3] = "0.99";
		price1[4] = "0.99";
		price1[5] = "0.99";
		price1[6] = "0.99";
		price1[7] = "0.99";
		price1[8] = "0.99";
		price1[9] = "0.99";
		
		// Empty placeholders; HitInAppLink replaces both with the results of splitting the server
		// lists.
		price2 = new string[10];
		
		
		featuresiteid1 = new string[10];	
		
		bg1 = Resources.Load ("page1/background") as Texture;	
		bg2 = Resources.Load ("page1/bg") as Texture;	
		icon = Resources.Load ("page1/icon") as Texture;	
		bg_white = Resources.Load ("page1/main-page") as Texture;
		upper2 = Resources.Load ("page1/upper-2") as Texture;	
		upper1 = Resources.Load ("page1/upper-1") as Texture;	
		upper21 = Resources.Load ("page1/one-touch") as Texture;	
		onetouchtext= new Texture[2];
		onetouchtext[0] = Resources.Load ("page1/one-touch") as Texture;	
		onetouchtext[1] = Resources.Load ("page1/one-touch1") as Texture;	
		unlockmodestext= new Texture[2];
		unlockmodestext[0] = Resources.Load ("page1/unlock-mode") as Texture;
		unlockmodestext[1] = Resources.Load ("page1/unlock-mode_s") as Texture;
		
		pricecut = Resources.Load ("page1/price-tag-cut") as Texture;
		pricebg = Resources.Load ("page1/price-tag") as Texture;
		buy = Resources.Load ("page1/buy") as Texture;
		
		button_bg = Resources.Load ("Page2/hint") as Texture;
		beginner = Resources.Load ("Page2/beginner") as Texture;
		challnger = Resources.Load ("Page2/challenger") as Texture;
		master = Resources.Load ("Page2/master-pro") as Texture;  
		lock1 = Resources.Load ("Page2/lock") as Texture;
		arrow= new Texture[2];
		arrow[0] = Resources.Load ("Page2/Errow") as Texture;
		arrow[1] = Resources.Load ("Page2/Errow1") as Texture;
		
		drop_down_page = Resources.Load ("Page2/drop-down-page") as Texture;
		// Three full-screen frames cycled by Update and OnGUI while pwvalue is false.
		PW = new Texture[3];
		PW[0] = Resources.Load ("Full ads/PW_1") as Texture;
		PW[1] = Resources.Load ("Full ads/PW_2") as Texture;
		PW[2] = Resources.Load ("Full ads/PW_3") as Texture;
		
		buyany = Resources.Load ("Page2/buy-any") as Texture;		
		biggerbuy = Resources.Load ("Page2/bigger-buy") as Texture;	
		textnew = Resources.Load ("page1/text_new") as Texture;	
		
		warmup= Resources.Load ("Page2/warm-up") as Texture;	
		timewarmup= Resources.Load ("Page2/time-warm") as Texture;	
		dottodot= Resources.Load ("Page2/dots-dots") as Texture;	
		deadlydots= Resources.Load ("Page2/dedle-dots") as Texture;	
		doubletrouble= Resources.Load ("Page2/double-troble") as Texture;	
		timetrouble= Resources.Load ("Page2/time-trouble") as Texture;
		tentimes= Resources.Load ("Page2/10times") as Texture;	
		fiftytimes= Resources.Load ("Page2/50-times") as Texture;	
		dropdownbuy= Resources.Load ("Page2/drop-down--buy") as Texture;
		showpricebg = Resources.Load ("Page2/price-button-bg") as Texture;

		// The note box background is a 400x400 texture painted black everywhere except a 2-pixel
		// border, which is left as created; Apply uploads the edited pixels.
		boxStyle = new GUIStyle();
		boxTexture = new Texture2D(400, 400);
		
		buttonStyle = new GUIStyle();
		buttonTexture = new Texture2D(200, 200);
		
		buttonStyle.alignment = TextAnchor.MiddleCenter;

		for (int y = 2; y < boxTexture.height - 2; ++y)
		{
		    for (int x = 2; x < boxTexture.width - 2; ++x)
		    {
		        color =  new Color(0f,0f,0f);
		        boxTexture.SetPixel(x, y, color);
		    }
		}
		boxTexture.Apply();
		
		boxStyle.normal.background = boxTexture;
		
		// The OK button background is painted in one colour over all 200x200 pixels, and its text
		// is drawn in black.
		for (int y = 0; y < buttonTexture.height; ++y)
		{
		    for (int x = 0; x < buttonTexture.width; ++x)
		    {
		        color =  new Color(255f,255f,255f);
		        buttonTexture.SetPixel(x, y, color);
		    }
		}
		buttonTexture.Apply();
		
		buttonStyle.normal.textColor=Color.black;

		buttonStyle.normal.background=buttonTexture;	
		
		// Product-detail address carrying this app's Offset and DUC values; HitInAppLink fetches
		// it.
		INAPPLINK = "https://api.example/V5/masterdetail/featuredetail.php?PID="+JalvonixEngineData.Offset+"&DUC="+JalvonixEngineData.DUC+string.Empty;
		
		string MSIG="YOUR_STORE_PUBLIC_KEY";
		
		// Coroutines are started by name so that OnDestroy can stop them by the same names. The
		// share request runs only until a ResponseShare value has been stored; after that the
		// stored value is used.
		StartCoroutine("HitInAppLink");
		if (!PlayerPrefs.HasKey("ResponseShare")) {
			StartCoroutine("HitShareResponseLink");
		} else {
			share=PlayerPrefs.GetInt("ResponseShare");
		}
		StartCoroutine("RequestTimeOut");
		// start needs button_bg, loaded above, to size the row rects, and checkResolution sets the
		// fonts and sizes OnGUI uses from its first call.
		start ();
		checkResolution();
	}	
	
	// Update is called once per frame
	void Update () {
		// Restore path: while the queue holds ids, the first is written to the productId
		// preference and CheckResponse below applies it in the same frame, so restoring n ids
		// takes n frames.
		if(getInAppproductId!=null && matchproductIdForUnlock(getInAppproductId.Count)){
			Debug.Log("matchID..."+getInAppproductId[0]);
			GetProductId();
		}
		// A pending sendproductId is consumed once: its key is deleted before it is posted, with
		// any saved orderId, to RESTORE_LINK as type send.
		if (PlayerPrefs.HasKey("sendproductId")) {
			sendproductID= PlayerPrefs.GetString ("sendproductId");	
			PlayerPrefs.DeleteKey("sendproductId");
			if (PlayerPrefs.HasKey("orderId")) {
				orderID= PlayerPrefs.GetString ("orderId");	
			}
			postInAppData(JalvonixEngineData.RESTORE_LINK,"send",JalvonixEngineData.IMEI,JalvonixEngineData.Offset,sendproductID,orderID);
		}
		
		
		// Checks the productId preference every frame; a recognised id is staged, cleared and then
		// applied by unlockID.
		if(!CheckResponse()){
			CheckResponse();
		}
		
		// Frame choice for the PW overlay, e.g. Time.time 7.4 with framePers 1 gives 7.4 % 3 =
		// 1.4, which OnGUI truncates to frame 1.
		if(pwvalue==false){
			frames = Time.time / framePers;			
			index=frames % PW.Length;
		}
	}
	
	/// <summary>
	/// Chooses fonts and sizes for the shared guiskin styles from the language (localisationvalue 4
	/// and 10 get their own fonts, every other value uses Arial) and from Screen.width bands.
	/// label.fontSize is set twice in each branch and the second value is the one kept. Example:
	/// English on a 480-wide screen gets label 13, styles 5, 6 and 12 at 24, style 11 at 13, style
	/// 14 and the OK button at 15. guiskin needs at least 15 custom styles.
	/// </summary>
	void checkResolution()
	{
		if(PlayerPrefs.GetInt("localisationvalue")==4)//arab
		{	
			if(Screen.width < 400)
			{
				myFont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.label.fontSize=20;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[5].fontSize=20;	
				guiskin.customStyles[5].fontStyle=FontStyle.Normal;
				guiskin.customStyles[6].fontSize=20;	
				guiskin.customStyles[6].fontStyle=FontStyle.Normal;
				guiskin.customStyles[12].fontSize=20;	
				guiskin.customStyles[12].fontStyle=FontStyle.Normal;
				myFont1=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.label.fontSize=10;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[11].fontSize=10;	
				guiskin.customStyles[11].fontStyle=FontStyle.Normal;
				textfont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[14].fontSize=13;	
				guiskin.customStyles[14].fontStyle=FontStyle.Normal;
				buttonStyle.fontSize=13;
				// Narrow screens place the full-game price at 61.5% of the height, e.g. 492 pixels
				// on an 800-high screen against 496 for wider screens.
				fullapppricey=Screen.height*0.615f;
				
			}	
			
			else if(Screen.width>=400 && Screen.width<500)
			{		
				Debug.Log("inside >>>>400....");
				myFont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.label.fontSize=24;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[5].fontSize=24;	
				guiskin.customStyles[5].fontStyle=FontStyle.Normal;
				guiskin.customStyles[6].fontSize=24;	
				guiskin.customStyles[6].fontStyle=FontStyle.Normal;
				guiskin.customStyles[12].fontSize=24;	
				guiskin.customStyles[12].fontStyle=FontStyle.Normal;
				myFont1=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.label.fontSize=13;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[11].fontSize=13;	
				guiskin.customStyles[11].fontStyle=FontStyle.Normal;
				textfont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[14].fontSize=15;	
				guiskin.customStyles[14].fontStyle=FontStyle.Normal;
				buttonStyle.fontSize=15;
				fullapppricey=Screen.height*0.62f;
			
			}
		
			else if(Screen.width>=500 && Screen.width<700)
			{
				myFont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.label.fontSize=28;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[5].fontSize=28;	
				guiskin.customStyles[5].fontStyle=FontStyle.Normal;
				guiskin.customStyles[6].fontSize=28;	
				guiskin.customStyles[6].fontStyle=FontStyle.Normal;
				guiskin.customStyles[12].fontSize=28;	
				guiskin.customStyles[12].fontStyle=FontStyle.Normal;
				myFont1=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.label.fontSize=24;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[11].fontSize=24;	
				guiskin.customStyles[11].fontStyle=FontStyle.Normal;
				textfont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[14].fontSize=24;	
				guiskin.customStyles[14].fontStyle=FontStyle.Normal;
				buttonStyle.fontSize=24;
				fullapppricey=Screen.height*0.62f;
				
			}
			else if(Screen.width>=700)
			{
				myFont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.label.fontSize=40;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[5].fontSize=40;	
				guiskin.customStyles[5].fontStyle=FontStyle.Normal;
				guiskin.customStyles[6].fontSize=40;	
				guiskin.customStyles[6].fontStyle=FontStyle.Normal;
				guiskin.customStyles[12].fontSize=40;	
				guiskin.customStyles[12].fontStyle=FontStyle.Normal;
				myFont1=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.label.fontSize=29;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[11].fontSize=29;	
				guiskin.customStyles[11].fontStyle=FontStyle.Normal;
				textfont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[14].fontSize=41;	
				guiskin.customStyles[14].fontStyle=FontStyle.Normal;
				buttonStyle.fontSize=41;
				fullapppricey=Screen.height*0.62f;
				
			}
		}
		else if(PlayerPrefs.GetInt("localisationvalue")==10)//THAI
		{	
			if(Screen.width < 400)
			{
				Debug.Log("inside <<<<400....");
				myFont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.label.fontSize=20;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[5].fontSize=20;	
				guiskin.customStyles[5].fontStyle=FontStyle.Normal;
				guiskin.customStyles[6].fontSize=20;	
				guiskin.customStyles[6].fontStyle=FontStyle.Normal;
				guiskin.customStyles[12].fontSize=20;	
				guiskin.customStyles[12].fontStyle=FontStyle.Normal;
				myFont1=Resources.Load("thai/cordiab_0") as Font;
				guiskin.label.fontSize=10;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[11].fontSize=10;	
				guiskin.customStyles[11].fontStyle=FontStyle.Normal;
				textfont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[14].fontSize=13;	
				guiskin.customStyles[14].fontStyle=FontStyle.Normal;
				buttonStyle.fontSize=13;
				fullapppricey=Screen.height*0.615f;
				
			}	
			
			else if(Screen.width>=400 && Screen.width<500)
			{		
				Debug.Log("inside >>>>400....");
				myFont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.label.fontSize=30;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[5].fontSize=30;	
				guiskin.customStyles[5].fontStyle=FontStyle.Normal;
				guiskin.customStyles[6].fontSize=30;	
				guiskin.customStyles[6].fontStyle=FontStyle.Normal;
				guiskin.customStyles[12].fontSize=30;	
				guiskin.customStyles[12].fontStyle=FontStyle.Normal;
				myFont1=Resources.Load("thai/cordiab_0") as Font;
				guiskin.label.fontSize=19;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[11].fontSize=19;	
				guiskin.customStyles[11].fontStyle=FontStyle.Normal;
				textfont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[14].fontSize=21;	
				guiskin.customStyles[14].fontStyle=FontStyle.Normal;
				buttonStyle.fontSize=15;
				fullapppricey=Screen.height*0.62f;
				
			}
			
			else if(Screen.width>=500 && Screen.width<700)
			{
				myFont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.label.fontSize=28;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[5].fontSize=28;	
				guiskin.customStyles[5].fontStyle=FontStyle.Normal;
				guiskin.customStyles[6].fontSize=28;	
				guiskin.customStyles[6].fontStyle=FontStyle.Normal;
				guiskin.customStyles[12].fontSize=28;	
				guiskin.customStyles[12].fontStyle=FontStyle.Normal;
				myFont1=Resources.Load("thai/cordiab_0") as Font;
				guiskin.label.fontSize=24;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[11].fontSize=24;	
				guiskin.customStyles[11].fontStyle=FontStyle.Normal;
				textfont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[14].fontSize=24;	
				guiskin.customStyles[14].fontStyle=FontStyle.Normal;
				buttonStyle.fontSize=24;
				fullapppricey=Screen.height*0.62f;
				
			}
			else if(Screen.width>=700)
			{
				myFont=Resources.Load("thai/cordiab_00") as Font;
				guiskin.label.fontSize=40;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[5].fontSize=40;	
				guiskin.customStyles[5].fontStyle=FontStyle.Normal;
				guiskin.customStyles[6].fontSize=40;	
				guiskin.customStyles[6].fontStyle=FontStyle.Normal;
				guiskin.customStyles[12].fontSize=40;	
				guiskin.customStyles[12].fontStyle=FontStyle.Normal;
				myFont1=Resources.Load("thai/cordiab_0") as Font;
				guiskin.label.fontSize=29;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[11].fontSize=29;	
				guiskin.customStyles[11].fontStyle=FontStyle.Normal;
				textfont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[14].fontSize=41;	
				guiskin.customStyles[14].fontStyle=FontStyle.Normal;
				buttonStyle.fontSize=41;
				fullapppricey=Screen.height*0.62f;
				
			}
		}
		else 
		{
			// Every other language: the widest screens are split once more at 1000 pixels, giving
			// five width bands here instead of four.
			if(Screen.width < 400)
			{
				Debug.Log("inside <<<<400....");
				myFont=Resources.Load("Engine/Arial 1") as Font;
				guiskin.label.fontSize=20;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[5].fontSize=20;	
				guiskin.customStyles[5].fontStyle=FontStyle.Normal;
				guiskin.customStyles[6].fontSize=20;	
				guiskin.customStyles[6].fontStyle=FontStyle.Normal;
				guiskin.customStyles[12].fontSize=20;	
				guiskin.customStyles[12].fontStyle=FontStyle.Normal;
				myFont1=Resources.Load("Engine/Arial 1") as Font;
				guiskin.label.fontSize=10;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[11].fontSize=10;	
				guiskin.customStyles[11].fontStyle=FontStyle.Normal;
				textfont=Resources.Load("Engine/Arial 1") as Font;
				guiskin.customStyles[14].fontSize=13;	
				guiskin.customStyles[14].fontStyle=FontStyle.Normal;
				buttonStyle.fontSize=13;
				fullapppricey=Screen.height*0.615f;
				
			}	
			
			else if(Screen.width>=400 && Screen.width<500)
			{		
				Debug.Log("inside >>>>400....");
				myFont=Resources.Load("Engine/Arial 1") as Font;
				guiskin.label.fontSize=24;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[5].fontSize=24;	
				guiskin.customStyles[5].fontStyle=FontStyle.Normal;
				guiskin.customStyles[6].fontSize=24;	
				guiskin.customStyles[6].fontStyle=FontStyle.Normal;
				guiskin.customStyles[12].fontSize=24;	
				guiskin.customStyles[12].fontStyle=FontStyle.Normal;
				myFont1=Resources.Load("Engine/Arial 1") as Font;
				guiskin.label.fontSize=13;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[11].fontSize=13;	
				guiskin.customStyles[11].fontStyle=FontStyle.Normal;
				textfont=Resources.Load("Engine/Arial 1") as Font;
				guiskin.customStyles[14].fontSize=15;	
				guiskin.customStyles[14].fontStyle=FontStyle.Normal;
				buttonStyle.fontSize=15;
				fullapppricey=Screen.height*0.62f;
				
			}
		
			else if(Screen.width>=500 && Screen.width<700)
			{
				myFont=Resources.Load("Engine/Arial 1") as Font;
				guiskin.label.fontSize=24;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[5].fontSize=24;	
				guiskin.customStyles[5].fontStyle=FontStyle.Normal;
				guiskin.customStyles[6].fontSize=24;	
				guiskin.customStyles[6].fontStyle=FontStyle.Normal;
				guiskin.customStyles[12].fontSize=24;	
				guiskin.customStyles[12].fontStyle=FontStyle.Normal;
				myFont1=Resources.Load("Engine/Arial 1") as Font;
				guiskin.label.fontSize=22;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[11].fontSize=22;	
				guiskin.customStyles[11].fontStyle=FontStyle.Normal;
				textfont=Resources.Load("Engine/Arial 1") as Font;
				guiskin.customStyles[14].fontSize=24;	
				guiskin.customStyles[14].fontStyle=FontStyle.Normal;
				buttonStyle.fontSize=24;
				fullapppricey=Screen.height*0.62f;
				
			}
			else if(Screen.width>=700 && Screen.width<1000)
			{
				myFont=Resources.Load("Engine/Arial 1") as Font;
				guiskin.label.fontSize=24;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[5].fontSize=24;	
				guiskin.customStyles[5].fontStyle=FontStyle.Normal;
				guiskin.customStyles[6].fontSize=24;	
				guiskin.customStyles[6].fontStyle=FontStyle.Normal;
				guiskin.customStyles[12].fontSize=24;	
				guiskin.customStyles[12].fontStyle=FontStyle.Normal;
				myFont1=Resources.Load("Engine/Arial 1") as Font;
				guiskin.label.fontSize=20;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[11].fontSize=20;	
				guiskin.customStyles[11].fontStyle=FontStyle.Normal;
				textfont=Resources.Load("Engine/Arial 1") as Font;
				guiskin.customStyles[14].fontSize=24;	
				guiskin.customStyles[14].fontStyle=FontStyle.Normal;
				buttonStyle.fontSize=24;
				fullapppricey=Screen.height*0.62f;
				
			}
			else if(Screen.width>=1000)
			{
				myFont=Resources.Load("Engine/Arial 1") as Font;
				guiskin.label.fontSize=30;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[5].fontSize=30;	
				guiskin.customStyles[5].fontStyle=FontStyle.Normal;
				guiskin.customStyles[6].fontSize=30;	
				guiskin.customStyles[6].fontStyle=FontStyle.Normal;
				guiskin.customStyles[12].fontSize=30;	
				guiskin.customStyles[12].fontStyle=FontStyle.Normal;
				myFont1=Resources.Load("Engine/Arial 1") as Font;
				guiskin.label.fontSize=22;	
				guiskin.label.fontStyle=FontStyle.Normal;
				guiskin.customStyles[11].fontSize=22;	
				guiskin.customStyles[11].fontStyle=FontStyle.Normal;
				textfont=Resources.Load("Engine/Arial 1") as Font;
				guiskin.customStyles[14].fontSize=28;	
				guiskin.customStyles[14].fontStyle=FontStyle.Normal;
				buttonStyle.fontSize=28;
				fullapppricey=Screen.height*0.62f;
				
			}
		}
	}
	/// <summary>
	/// Started once from Start: after eight seconds, if the PW overlay is still showing, the user
	/// gets a retry note whose OK button leaves for the about_com scene.
	/// </summary>
	IEnumerator RequestTimeOut() {
		yield return new WaitForSeconds (8);
		if (pwvalue==false) {
			message="Please try again later";
		}
    }
	
	/// <summary>
	/// Copies cached product details from the InApp string array in PlayerPrefs by position: 0 full
	/// price, 1 intro price, 2 url, 3 label, 4 feature name, 5 product ids, 6 prices. Null or empty
	/// entries keep the current value, and the url and label have &amp;amp; turned back into &amp;.
	/// </summary>
	void FindInAppDetails()
	{
		if(PlayerPrefs.HasKey("InApp")){
			string[] temp_value=PlayerPrefsX.GetStringArray("InApp");
			if(temp_value.Length>1)
			{
				if(temp_value[0]!=null && temp_value[0]!=string.Empty){
				fullappprice=temp_value[0].ToString();
				Debug.Log("fullappprice is"+fullappprice);
				}
				if(temp_value[1]!=null && temp_value[1]!=string.Empty){
				introprice=temp_value[1].ToString();
				Debug.Log("introprice is"+introprice);
				}
				if(temp_value[2]!=null && temp_value[2]!=string.Empty){
				fullappurl=temp_value[2].ToString();
				fullappurl=fullappurl.Replace("&amp;","&");
				Debug.Log("fullappurl is"+fullappurl);
				}
				if(temp_value[3]!=null && temp_value[3]!=string.Empty){
				label=temp_value[3].ToString();
				label=label.Replace("&amp;","&");
				Debug.Log("label is"+label);
				}
				if(temp_value[4]!=null && temp_value[4]!=string.Empty){
				featurename=temp_value[4].ToString();
				Debug.Log("featurename is"+featurename);
				}
				if(temp_value[5]!=null && temp_value[5]!=string.Empty){
					featuresiteid=temp_value[5].ToString();
				}  
				if(temp_value[6]!=null && temp_value[6]!=string.Empty){
					price=temp_value[6].ToString();
				}
			}
		}
	}
	
	/// <summary>
	/// Fetches product details once. On success it ends the PW overlay and copies matching child
	/// elements of each root element; on a network error it sets a retry note. Either way it then
	/// splits the id and price lists and spreads prices into price1, or resets every slot to 0.99
	/// when no price list arrived.
	/// </summary>
	public IEnumerator HitInAppLink()
	{
		
		WWW w_getresponse = new WWW(INAPPLINK);
		yield return w_getresponse;
	
		if(w_getresponse.error==null)
		{
			// Only while no note is showing: a fullappprice still "NA" from before this parse
			// forces the powers tab.
			if(message==string.Empty){
				message=string.Empty;
				if(fullappprice=="NA"){
					unlockvalue=false;
				}
			}
			// Ending the overlay here also keeps RequestTimeOut from showing its retry note when
			// the answer arrives within eight seconds.
			pwvalue=true;	
			InAppResponse=w_getresponse.text;
			w_getresponse = null;			
			print("InAppResponse is:"+InAppResponse);
			XmlDocument xmlDoc = new XmlDocument();	
			// A null XmlResolver stops LoadXml from fetching any external entity or DTD the body
			// refers to.
			xmlDoc.XmlResolver = null;
			// Escaping every '&' lets bodies with bare ampersands parse; a bare "a&b" comes back
			// as "a&b" in InnerText.
			InAppResponse = InAppResponse.Replace("&", "&amp;");										
			xmlDoc.LoadXml(InAppResponse);
			XmlNodeList DetailList = xmlDoc.GetElementsByTagName("root");	
			
			// Every root element is scanned and only its direct children are matched by name; when
			// a name repeats, the last one wins.
			foreach (XmlNode DetailInfo in DetailList)
			
			{				
				XmlNodeList InAppContent =DetailInfo.ChildNodes;
				foreach (XmlNode  InAppItems in InAppContent)
				{    
					if(InAppItems.Name=="fullappprice"){		
						fullappprice =InAppItems.InnerText;
					}
					if(InAppItems.Name=="introprice"){		
						introprice =InAppItems.InnerText;
					}			
					if(InAppItems.Name=="fullappurl"){		
						fullappurl =InAppItems.InnerText;
					}
					if(InAppItems.Name=="label"){		
						label =InAppItems.InnerText;
					}
					if(InAppItems.Name=="featurename"){		
						featurename =InAppItems.InnerText;
					}
					if(InAppItems.Name=="featuresiteid"){		
						featuresiteid =InAppItems.InnerText;
					}
					if(InAppItems.Name=="price"){		
						price =InAppItems.InnerText;
						print("price is:"+price);
					}
				}
		}
	}else{
			// A network error shows a retry note; featuresiteid and price then keep "NA", so below
			// no list is split and all slots go back to 0.99.
			message="Please try again later";
		}
		
			if(featuresiteid!="NA")
			{
				featuresiteid1=featuresiteid.Split('#');
			}
			
			if(price!="NA")
			{
				// ShuffleIndex reads price2 at the positions of featuresiteid1, so the price list
				// needs at least as many entries as the id list.
				price2=price.Split('#');
				ShuffleIndex();
			}
			
			// Without server prices every slot goes back to the 0.99 default.
			if(price=="NA")
			{
				price1[0] = "0.99";
				price1[1] = "0.99";
				price1[2] = "0.99";
				price1[3] = "0.99";
				price1[4] = "0.99";
				price1[5] = "0.99";
				price1[6] = "0.99";
				price1[7] = "0.99";
				price1[8] = "0.99";
				price1[9] = "0.99";
			}
	}
	
	/// <summary>
	/// Moves each server price into the fixed price1 slot of its product id; ids it does not know
	/// are skipped and a product the server omits keeps its earlier price. Example: featuresiteid1
	/// [mig.unity.onetouch5, mig.unity.onetouch9] with price2 [1.49, 2.99] sets price1[3] to 1.49
	/// and price1[7] to 2.99.
	/// </summary>
	void ShuffleIndex()
	{
		for(int i=0;i<featuresiteid1.Length;i++)
		{	
			
			if(featuresiteid1[i].Equals("mig.unity.onetouch1"))
			{												
				price1[8]=price2[i];		
			}
			if(featuresiteid1[i].Equals("mig.unity.onetouch2"))
			{												
				price1[6]=price2[i];		
			}
			if(featuresiteid1[i].Equals("mig.unity.onetouch3"))
			{												
				price1[4]=price2[i];		
			}
			if(featuresiteid1[i].Equals("mig.unity.onetouch4"))
			{												
				price1[5]=price2[i];		
			}		
			if(featuresiteid1[i].Equals("mig.unity.onetouch5"))
			{												
				price1[3]=price2[i];		
			}		
			if(featuresiteid1[i].Equals("mig.unity.onetouch6"))
			{												
				price1[2]=price2[i];		
			}
			
			if(featuresiteid1[i].Equals("mig.unity.onetouch7"))
			{												
				price1[1]=price2[i];		
			}
			
			if(featuresiteid1[i].Equals("mig.unity.onetouch8"))
			{												
				price1[0]=price2[i];		
			}
			
			if(featuresiteid1[i].Equals("mig.unity.onetouch9"))
			{												
				price1[7]=price2[i];		
			}
			if(featuresiteid1[i].Equals("mig.unity.onetouchpro"))
			{												
				price1[9]=price2[i];

				Debug.Log("In app price>>>>"+price1[9]);
			}
		}
	}
	
	/// <summary>
	/// Asks the server whether this device has shared. Only a body of exactly "1" is stored, as
	/// ResponseShare 1, which makes Start skip this request on later visits; any other body or an
	/// error leaves the key unset, so the request repeats on the next visit.
	/// </summary>
	IEnumerator HitShareResponseLink()
	{
		WWW w_getshareresponse = new WWW("https://api.example/share/shareconfrm.php?fbid=1"+"&pid="+JalvonixEngineData.Offset+"&Imei="+ JalvonixEngineData.IMEI+string.Empty);
		yield return w_getshareresponse;
	
		if(w_getshareresponse.error==null)
		{
			if(w_getshareresponse.text=="1")
			{			
				share=Convert.ToInt32(w_getshareresponse.text);
				w_getshareresponse = null;
				if(share==1){
					PlayerPrefs.SetInt("ResponseShare",1);
				}
			}
		}
	}
	/// <summary>
	/// Draws the whole screen on each GUI event: background, top buttons, both tab headers, the
	/// active tab with its buy buttons, the PW overlay, and last the note box when message is set.
	/// </summary>
	void OnGUI () {
		// Escape leaves for MainScene only while no note is showing, so the note must be dismissed
		// first.
		if(Input.GetKeyDown(KeyCode.Escape)&&message==string.Empty)
		{
				Application.LoadLevel("MainScene");
		}
			// Full-game tab background is bg1 for localisationvalue 0 and the translated
			// background from local otherwise; the powers tab always uses bg2.
			if (unlockvalue) {
				if(PlayerPrefs.GetInt("localisationvalue")==0){
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), bg1);
				}else {
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), local.inappbg);
				}
			} else {
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), bg2);
			}
		if (message == string.Empty) {
			// Back button, square with side back_button.width scaled by Screen.width/480.
			if (GUI.Button (new Rect (Screen.width * 0.022f, Screen.height * 0.025f, Screen.width * back_button.width / sw, Screen.width * back_button.width / sw), string.Empty, guiskin.customStyles [4])) {
				audio.PlayOneShot (click);
				Application.LoadLevel ("MainScene");	
			}
		}
		if (message == string.Empty) {
			// Restore button: asks RESTORE_LINK for this device's purchased ids with type
			// "recieve"; WaitFor_getResponse queues the answer and Update applies it one id per
			// frame.
			if (GUI.Button (new Rect (Screen.width * 0.82f, Screen.height * 0.025f, Screen.width * back_button.width / sw, Screen.width * back_button.width / sw), string.Empty, guiskin.customStyles [10])) {
				audio.PlayOneShot (click);
				if (message == string.Empty) {
					getInAppData(JalvonixEngineData.RESTORE_LINK,"recieve",JalvonixEngineData.IMEI,JalvonixEngineData.Offset,"NA","NA");
				}
			}
		}
			// Both header textures use index1, so the artwork of both headers changes together
			// when the tab changes.
			GUI.DrawTexture (new Rect (Screen.width * 0.02f, Screen.height * 0.15f, Screen.width * upper2.width / 480, Screen.height * upper2.height / 800), onetouchtext [index1]);
			GUI.DrawTexture (new Rect (Screen.width * 0.51f, Screen.height * 0.15f, Screen.width * upper1.width / 480, Screen.height * upper1.height / 800), unlockmodestext [index1]);
			
			guiskin.customStyles[14].font=textfont;			
			// Language 15 shows the header text as pre-rendered images; all others draw the
			// translated strings with style 14, whose font was just set.
			if(PlayerPrefs.GetInt("localisationvalue")==15){
				GUI.DrawTexture(new Rect(Screen.width*0.08f,Screen.height*0.18f,Screen.width*local.onetouchbuyfullgamehindi.width/480,Screen.height*local.onetouchbuyfullgamehindi.height/800),local.onetouchbuyfullgamehindi);
				GUI.DrawTexture(new Rect(Screen.width*0.6f,Screen.height*0.17f,Screen.width*local.unlockpowersbuypowershindi.width*0.8f/480,Screen.height*local.unlockpowersbuypowershindi.height/800),local.unlockpowersbuypowershindi);
			}else{
				GUI.Label (new Rect (Screen.width * 0.02f, Screen.height * 0.15f, Screen.width * upper2.width / 480, Screen.height * upper2.height / 800),local.onetouchbuyfullgame,guiskin.customStyles[14]);
				GUI.Label (new Rect (Screen.width * 0.51f, Screen.height * 0.15f, Screen.width * upper1.width / 480, Screen.height * upper1.height / 800),local.unlockpowersbuypowers,guiskin.customStyles[14]);
			}
			if (message == string.Empty) {	
			// Invisible buttons over the headers switch tabs; the left one opens the full-game
			// offer, the right one the powers lists.
			if (GUI.Button (new Rect (Screen.width * 0.02f, Screen.height * 0.15f, Screen.width * upper2.width / 480, Screen.height * upper2.height / 800), string.Empty, "")) {
				audio.PlayOneShot (click);
				index1 = 0;
				index2 = 0;
				unlockvalue = true;
			}
			if (GUI.Button (new Rect (Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * unlockmodestext [0].width / 480, Screen.height * 50 / 800), string.Empty, "")) {
				audio.PlayOneShot (click);
				index1 = 1;
				index2 = 1;
				unlockvalue = false;
			}

			// guiskin is active only inside the tab branches below, each of which sets it again
			// and resets it to null when done.
			GUI.skin = guiskin;
			GUI.skin = null;
			if (unlockvalue) {
				GUI.skin = guiskin;		
				guiskin.label.font = myFont;
				guiskin.customStyles[6].font = myFont;	
				guiskin.customStyles[12].font = myFont;				
				
				GUI.Label (new Rect (Screen.width * 0.39f, fullapppricey, Screen.width * 120/480, Screen.height * 100/800), "$ "+fullappprice , guiskin.customStyles[12]);     
			
					// The full-game buy row is hidden once unlockID has stored productId1111 for
					// the full-game purchase.
					if(!PlayerPrefs.HasKey("productId1111"))
					{
						if(price1.Length==10)
						{
							// Full-game price comes from slot 9 of price1.
							GUI.Label (new Rect (Screen.width * 0.266f, Screen.height * 0.84f, Screen.width * buy.width / 480, Screen.height * buy.height / 800), "$ "+price1[9].ToString(), guiskin.customStyles[6]);     
						}
						// The button grants nothing itself: it counts the click, starts the
						// full-game purchase and sets test to 10; grants happen in finish or in
						// unlockID.
						if(GUI.Button(new Rect(Screen.width*0.51f,Screen.height*0.83f,Screen.width*buy.width*1.2f/480,Screen.height*buy.height*1.1f/800),string.Empty,guiskin.customStyles[1]))	
						{
							buyclick=buyclick+1;
							audio.PlayOneShot(click);
							PlayerPrefs.SetInt("buyclick",buyclick);							
							InappGoogle.callActivity(this, productId_OTpro);
							Flurrywork.flurryremoveadd("Full file");	
							
							PlayerPrefs.SetInt("test",10);
						}   
						if(PlayerPrefs.GetInt("localisationvalue")==15){
						    GUI.DrawTexture(new Rect(Screen.width*0.56f,Screen.height*0.846f,Screen.width*local.buyhindi.width/480,Screen.height*local.buyhindi.height/800),local.buyhindi);
						}else{
						GUI.Label(new Rect(Screen.width*0.51f,Screen.height*0.83f,Screen.width*buy.width*1.1f/480,Screen.height*buy.height*1.1f/800),local.buy,guiskin.customStyles[14]);
						}
					}						
					GUI.skin = null;
				
			} else { 
				// Powers tab: the fonts of styles 5 and 11 are set before the drop-downs draw
				// prices with them, then onGUI draws the hint and timer lists inside a scroll
				// view.
				GUI.skin = guiskin;
				GUI.skin.customStyles[5].font = myFont;
				guiskin.customStyles[11].font = myFont1;			
				if(PlayerPrefs.GetInt("localisationvalue")==0){
				GUI.DrawTexture(new Rect(Screen.width*0.14f,Screen.height*0.27f,Screen.width*buyany.width*0.84f/480,Screen.height*buyany.height/800),buyany);
				}else {
				GUI.DrawTexture(new Rect(Screen.width*0.14f,Screen.height*0.27f,Screen.width*buyany.width*0.84f/480,Screen.height*buyany.height/800),local.buyany);
				}
				onGUI();
				GUI.skin = null;
				
			}
			// The loading overlay is drawn last in the tab so it covers everything beneath it
			// while pwvalue is false.
			if (pwvalue == false) {
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), PW [(int)index]);
			}
		}
		// Note box, scaled from the 480x800 layout. OK clears only the "Buy App Coming soon..."
		// note and returns to the powers tab; every other note, such as a connection error, leaves
		// for the about_com scene.
		if(message!=string.Empty){
			GUI.Box(new Rect(Screen.width*130/sw, Screen.height*300/sh, Screen.width*250/sw, Screen.height*130/sh), "Note", boxStyle);
				GUI.Label(new Rect(Screen.width*134/sw, Screen.height*335/sh, Screen.width*200/sw, Screen.height*50/sh), message,guiskin.customStyles[14]);
			if(GUI.Button(new Rect(Screen.width*200/sw, Screen.height*380/sh, Screen.width*100/sw, Screen.height*40/sh), "OK",buttonStyle))
			{
				if(message=="Buy App Coming soon..."){
				audio.PlayOneShot(click);
				message=string.Empty;
				unlockvalue=false;
				}else{
				  Application.LoadLevel("about_com");
				}
			}
		}
	}
	
	/// <summary>
	/// Returns true whenever a productId preference exists, recognised or not. A recognised id is
	/// staged by SetPurchaseID, removed from productId and applied by unlockID; an id SetPurchaseID
	/// rejects stays in the key and is read again on the next frame.
	/// </summary>
	private bool CheckResponse(){
		if(PlayerPrefs.HasKey("productId")){
			PurchaseId= PlayerPrefs.GetString ("productId");				
			if(SetPurchaseID()){				
				PlayerPrefs.DeleteKey("productId");
				unlockID(PurchaseId);
				Debug.Log("hello..."+PurchaseId);
			}
			return true;
		}
		return false;
	}
	/// <summary>
	/// Copies the purchased id into a staging key that unlockID looks for: onetouch2 goes to
	/// productId11, onetouch1 to productId22, onetouch3 to productId33, onetouch4 to onetouch9 to
	/// productId44 through productId99, and onetouchpro to productId111. Any other id stages
	/// nothing and returns false.
	/// </summary>
	private bool SetPurchaseID(){
		
		if (PurchaseId.Equals("mig.unity.onetouch2")) {	
			PlayerPrefs.SetString ("productId11", PurchaseId);
			return true;
		}else if (PurchaseId.Equals("mig.unity.onetouch1")) {	
			PlayerPrefs.SetString ("productId22", PurchaseId);
			return true;
		}else if (PurchaseId.Equals("mig.unity.onetouch3")) {		
			PlayerPrefs.SetString ("productId33", PurchaseId);
			return true;
		}else if (PurchaseId.Equals(productId_OT4)) {		
			PlayerPrefs.SetString ("productId44", PurchaseId);
			return true;
		}else if (PurchaseId.Equals(productId_OT5)) {		
			PlayerPrefs.SetString ("productId55", PurchaseId);
			return true;
		}else if (PurchaseId.Equals(productId_OT6)) {		
			PlayerPrefs.SetString ("productId66", PurchaseId);
			return true;
		}else if (PurchaseId.Equals(productId_OT7)) {		
			PlayerPrefs.SetString ("productId77", PurchaseId);
			return true;
		}else if (PurchaseId.Equals(productId_OT8)) {		
			PlayerPrefs.SetString ("productId88", PurchaseId);
			return true;
		}else if (PurchaseId.Equals(productId_OT9)) {		
			PlayerPrefs.SetString ("productId99", PurchaseId);
			return true;
		}else if (PurchaseId.Equals(productId_OTpro)) {		
			PlayerPrefs.SetString ("productId111", PurchaseId);
			return true;
		}
		
		return false;
	}
	
	 /// <summary>
	 /// Purchase callback. For a recognised product in msg or id it records the product under the
	 /// orderID preference, marks RemoveAds and posts to RESTORE_LINK; then, if orderID is set, it
	 /// adds to or replaces the hint and timer counts for that product, posts again and deletes
	 /// orderID. The orderID key here is separate from the orderId key read by Update and
	 /// WaitFor_postResponse.
	 /// </summary>
	 public void finish(String msg, String id, String unity_id)
    {
        // Posts inside these branches send the orderID field as it stood before this call; only
        // the post after the grant carries the id just stored.
        if (msg.Equals(productId) || id.Equals(productId))
        {
			PlayerPrefs.SetString ("productId0", "RemoveAds");	
			savestate("productId0",0);	
			postInAppData(JalvonixEngineData.RESTORE_LINK,"send",JalvonixEngineData.IMEI,JalvonixEngineData.Offset,sendproductID,orderID);
	}
	
	else if (msg.Equals(productId_OT4) || id.Equals(productId_OT4))
	{
		PlayerPrefs.SetString ("orderID", productId_OT4);
		PlayerPrefs.SetString ("productId0", "RemoveAds");
		postInAppData(JalvonixEngineData.RESTORE_LINK,"send",JalvonixEngineData.IMEI,JalvonixEngineData.Offset,sendproductID,orderID);
	}
	
	else if (msg.Equals(productId_OT5) || id.Equals(productId_OT5))
	{
		PlayerPrefs.SetString ("orderID", productId_OT5);	
		PlayerPrefs.SetString ("productId0", "RemoveAds");
		postInAppData(JalvonixEngineData.RESTORE_LINK,"send",JalvonixEngineData.IMEI,JalvonixEngineData.Offset,sendproductID,orderID);
	}
	
	else if (msg.Equals(productId_OT6) || id.Equals(productId_OT6))
	{	
		PlayerPrefs.SetString ("orderID", productId_OT6);
		PlayerPrefs.SetString ("productId0", "RemoveAds");
		postInAppData(JalvonixEngineData.RESTORE_LINK,"send",JalvonixEngineData.IMEI,JalvonixEngineData.Offset,sendproductID,orderID);
	}
	
	else if (msg.Equals(productId_OT7) || id.Equals(productId_OT7))
	{	
		PlayerPrefs.SetString ("orderID", productId_OT7);
		PlayerPrefs.SetString ("productId0", "RemoveAds");
		postInAppData(JalvonixEngineData.RESTORE_LINK,"send",JalvonixEngineData.IMEI,JalvonixEngineData.Offset,sendproductID,orderID);
	}
	
	else if (msg.Equals(productId_OT8) || id.Equals(productId_OT8))
	{	
		PlayerPrefs.SetString ("orderID", productId_OT8);
		PlayerPrefs.SetString ("productId0", "RemoveAds");
		postInAppData(JalvonixEngineData.RESTORE_LINK,"send",JalvonixEngineData.IMEI,JalvonixEngineData.Offset,sendproductID,orderID);
	
	}
	
	else if (msg.Equals(productId_OT9) || id.Equals(productId_OT9))
	{		
		PlayerPrefs.SetString ("orderID", productId_OT9);
		PlayerPrefs.SetString ("productId0", "RemoveAds");
		postInAppData(JalvonixEngineData.RESTORE_LINK,"send",JalvonixEngineData.IMEI,JalvonixEngineData.Offset,sendproductID,orderID);
	}
	
	else if (msg.Equals(productId_OTpro) || id.Equals(productId_OTpro))
	{		
		PlayerPrefs.SetString ("orderID", productId_OTpro);
		PlayerPrefs.SetString ("productId0", "RemoveAds");
		postInAppData(JalvonixEngineData.RESTORE_LINK,"send",JalvonixEngineData.IMEI,JalvonixEngineData.Offset,sendproductID,orderID);
	}
	///// for all inapp product post id//////
	if(PlayerPrefs.HasKey("orderID"))
	{
		orderID=PlayerPrefs.GetString("orderID");
		if(orderID.Equals(productId_OT5)){
			savehint=PlayerPrefs.GetInt("counthint");
			savehint=savehint+10;
			PlayerPrefs.SetInt("counthint",savehint);
			savestate (savehint.ToString(),10);
			}
		else if(orderID.Equals(productId_OTpro)){
			PlayerPrefs.SetString ("productId0", "RemoveAds");
			PlayerPrefs.SetString ("productId1", "Beginner");
			savestate("productId1",1);	
			PlayerPrefs.SetString ("productId2", "Challenger");
			savestate("productId2",2);	
			PlayerPrefs.SetString ("productId3", "Master Pro");	
			Unlock_Time_TroubleArray();
			PlayerPrefs.SetString("productId4","Unlimited Hints");	
			savehint=PlayerPrefs.GetInt("counthint");		
			// The pro grant reads the counts and then overwrites them with 1000, so earlier hints
			// or timer uses are not added to it.
			savehint=1000;
			PlayerPrefs.SetInt("counthint",savehint);
			PlayerPrefs.SetString("productId7","Unlimited Timer");
			PIDtimer=PlayerPrefs.GetInt("counttimer");		
			PIDtimer=1000;
			PlayerPrefs.SetInt("counttimer",PIDtimer);
			savestate("productId7",7);
			savestate("productId4",4);
			savestate("productId3",3);
		}
		else if(orderID.Equals(productId_OT6)){
			savehint=PlayerPrefs.GetInt("counthint");
			savehint=savehint+50;
			PlayerPrefs.SetInt("counthint",savehint);
			savestate (savehint.ToString(),10);
		}
		else if(orderID.Equals(productId_OT4)){
			savehint=PlayerPrefs.GetInt("counthint");
			savehint=1000;
			PlayerPrefs.SetInt("counthint",savehint);
			savestate (savehint.ToString(),10);
		}
		else if(orderID.Equals(productId_OT8)){
			PIDtimer=PlayerPrefs.GetInt("counttimer");
			PIDtimer=PIDtimer+10;
			PlayerPrefs.SetInt("counttimer",PIDtimer);
			savestate(PIDtimer.ToString(),11);
		}
		else if(orderID.Equals(productId_OT9)){
			PIDtimer=PlayerPrefs.GetInt("counttimer");
			PIDtimer=PIDtimer+50;	
			PlayerPrefs.SetInt("counttimer",PIDtimer);
			savestate(PIDtimer.ToString(),11);
		}
		else if(orderID.Equals(productId_OT7)){
			PIDtimer=PlayerPrefs.GetInt("counttimer");		
			PIDtimer=1000;
			PlayerPrefs.SetInt("counttimer",PIDtimer);
			savestate(PIDtimer.ToString(),11);
		}
		PlayerPrefs.SetString ("productId0", "RemoveAds");
		postInAppData(JalvonixEngineData.RESTORE_LINK,"send",JalvonixEngineData.IMEI,JalvonixEngineData.Offset,sendproductID,orderID);
		// Deleting orderID means a later finish call grants again only after it stores a product
		// under the key anew.
		PlayerPrefs.DeleteKey("orderID");
	}
}

	/// <summary>
	/// Applies each staged purchase key whose grant key is still missing: sets the grant key
	/// (productId1 to productId9), marks RemoveAds, deletes the staged key, counts a success and
	/// mirrors the grant to its file slot. Hint and timer packs also set savehint or PIDtimer,
	/// which are merged into the stored counts at the end.
	/// </summary>
	private void unlockID(string pID)
	{
		// Reset first so a call that stages no pack adds 0 to both counts.
		savehint=0;
		PIDtimer=0;
		// A staged key whose grant already exists is left in place and skipped, so the same pack
		// staged twice is granted once here.
		if(PlayerPrefs.HasKey("productId11") && !PlayerPrefs.HasKey("productId1")){
			success=success+1;
			PlayerPrefs.SetInt("success",success);
			PlayerPrefs.SetString ("productId1", "Beginner");	
			PlayerPrefs.SetString ("productId0", "RemoveAds");
			PlayerPrefs.DeleteKey("productId11");
			savestate("productId1",1);
		}
		if(PlayerPrefs.HasKey("productId22") && !PlayerPrefs.HasKey("productId2")){
			success=success+1;
			PlayerPrefs.SetInt("success",success);
			PlayerPrefs.SetString ("productId2", "Challenger");	
			PlayerPrefs.SetString ("productId0", "RemoveAds");
			PlayerPrefs.DeleteKey("productId22");
			
			savestate("productId2",2);
		}
		if(PlayerPrefs.HasKey("productId33") && !PlayerPrefs.HasKey("productId3")){
			success=success+1;
			PlayerPrefs.SetInt("success",success);
			PlayerPrefs.SetString ("productId3", "Master Pro");	
			PlayerPrefs.SetString ("productId0", "RemoveAds");
			Unlock_Time_TroubleArray();
			PlayerPrefs.DeleteKey("productId33");
			savestate("productId3",3);
		}
		if(PlayerPrefs.HasKey("productId55") && !PlayerPrefs.HasKey("productId5")){
			success=success+1;
			PlayerPrefs.SetInt("success",success);
			PlayerPrefs.SetString ("productId5", "10 Hints");	
			savehint=10;
			PlayerPrefs.SetString ("productId0", "RemoveAds");
			PlayerPrefs.DeleteKey("productId55");
			savestate("productId5",5);
		}
		if(PlayerPrefs.HasKey("productId66") && !PlayerPrefs.HasKey("productId6")){
			success=success+1;
			PlayerPrefs.SetInt("success",success);
			PlayerPrefs.SetString ("productId6", "50 Hints");
			savehint=50;
			PlayerPrefs.SetString ("productId0", "RemoveAds");
			PlayerPrefs.DeleteKey("productId66");
				
			savestate("productId6",6);
				
		}
		if(PlayerPrefs.HasKey("productId44") && !PlayerPrefs.HasKey("productId4")){
			success=success+1;
			PlayerPrefs.SetInt("success",success);
			PlayerPrefs.SetString ("productId4", "Unlimited Hints");	
			savehint=1000;
			PlayerPrefs.SetString ("productId0", "RemoveAds");
			PlayerPrefs.DeleteKey("productId44");
			savestate("productId4",4);
		}
		if(PlayerPrefs.HasKey("productId88") && !PlayerPrefs.HasKey("productId8")){
			success=success+1;
			PlayerPrefs.SetInt("success",success);
			PlayerPrefs.SetString ("productId8", "10 Timer");	
			PIDtimer=10;
			PlayerPrefs.SetString ("productId0", "RemoveAds");
			PlayerPrefs.DeleteKey("productId88");
			savestate("productId8",8);
		}
		if(PlayerPrefs.HasKey("productId99") && !PlayerPrefs.HasKey("productId9")){
			success=success+1;
			PlayerPrefs.SetInt("success",success);
			PlayerPrefs.SetString ("productId9", "50 timer");	
			PIDtimer=50;
			PlayerPrefs.SetString ("productId0", "RemoveAds");
			PlayerPrefs.DeleteKey("productId99");
			savestate("productId9",9);
		}
		if(PlayerPrefs.HasKey("productId77") && !PlayerPrefs.HasKey("productId7")){
			success=success+1;
			PlayerPrefs.SetInt("success",success);
			PlayerPrefs.SetString ("productId7", "Unlimited Timer");	
			PIDtimer=1000;
			PlayerPrefs.SetString ("productId0", "RemoveAds");
			PlayerPrefs.DeleteKey("productId77");
			savestate("productId7",7);
		}
		// The full-game purchase has no already-granted check: it sets the three mode grants,
		// unlimited hints and unlimited timer, fills the LEVEL arrays and stores productId1111,
		// which hides the full-game buy row. Only slot 12 is mirrored to a file in this branch.
		if(PlayerPrefs.HasKey("productId111")){
			success=success+1;
			PlayerPrefs.SetInt("success",success);
			
			PlayerPrefs.SetString ("productId1111", "full file");
			PlayerPrefs.SetString ("productId0", "RemoveAds");
			PlayerPrefs.DeleteKey("productId111");
			PlayerPrefs.SetString ("productId1", "Beginner");
			PlayerPrefs.SetString ("productId2", "Challenger");
			PlayerPrefs.SetString ("productId3", "Master Pro");	
			Unlock_Time_TroubleArray();
			PlayerPrefs.SetString("productId4","Unlimited Hints");		
			savehint=1000;
			PlayerPrefs.SetString("productId7","Unlimited Timer");	
			PIDtimer=1000;
			savestate("productId1111",12);
		}
		
		// Merge rule: with no stored count the new amount becomes the count; an amount above 800,
		// which here only the 1000 unlimited grants reach, replaces the count; otherwise it is
		// added. Example: counthint 5 with a 50-hint pack gives 55, while unlimited hints gives
		// 1000 whatever the old count.
		if(!PlayerPrefs.HasKey("counthint")){				
			PlayerPrefs.SetInt("counthint",savehint);					
			savestate (savehint.ToString(),10);
		}else if(savehint>800){
			PlayerPrefs.SetInt("counthint",savehint);
			savestate (savehint.ToString(),10);
		}else{
			savehint=savehint+PlayerPrefs.GetInt("counthint");		
			PlayerPrefs.SetInt("counthint",savehint);
			savestate (savehint.ToString(),10);
		}
		// Timer uses follow the same rule, e.g. counttimer 10 plus the 10-use pack gives 20.
		if(!PlayerPrefs.HasKey("counttimer")){	
			PlayerPrefs.SetInt("counttimer",PIDtimer);	
			savestate(PIDtimer.ToString(),11);
		}else if(PIDtimer>800){
			PlayerPrefs.SetInt("counttimer",PIDtimer);
			savestate(PIDtimer.ToString(),11);
		}else{		
			PIDtimer=PIDtimer+PlayerPrefs.GetInt("counttimer");	
			PlayerPrefs.SetInt("counttimer",PIDtimer);
			savestate(PIDtimer.ToString(),11);
		}
	}
	
	/// <summary>
	/// Builds a 100-element array, 0 at index 0 and 1 at indices 1 to 99, and stores it under both
	/// LEVEL3 and LEVEL5, replacing whatever those keys held. Called for the Master Pro grant and
	/// for the full-game grant.
	/// </summary>
	private void Unlock_Time_TroubleArray()
	{
		
		unlockarray5 = new int[]
		{
			0,
			
			1,1,1,1,1,	1,1,1,1,1,
			1,1,1,1,1,	1,1,1,1,1,
			1,1,1,1,1,	1,1,1,1,1,
			1,1,1,1,1,	1,1,1,1,1,
			1,1,1,1,1,	1,1,1,1,1,
			1,1,1,1,1,	1,1,1,1,1,
			1,1,1,1,1,	1,1,1,1,1,
			1,1,1,1,1,	1,1,1,1,1,
			1,1,1,1,1,	1,1,1,1,1,	
			1,1,1,1,1,	1,1,1,1
		};
		
		PlayerPrefsX.SetIntArray("LEVEL3",unlockarray5);
		PlayerPrefsX.SetIntArray("LEVEL5",unlockarray5);
	}
	
	
	/// <summary>
	/// Draws the hint list (LowerSecondButtonList) and the timer list (LowerFinalButtonList) inside
	/// a scroll view whose content rect starts at 32% of the screen height and is 40% high. Each
	/// list receives its current show flag as expandList and its row rect, which GivePosition keeps
	/// current.
	/// </summary>
	void onGUI(){
		scrollPos = GUI.BeginScrollView (new Rect (Screen.width * 0.055f, Screen.height*0.24f, Screen.width, Screen.height),scrollPos, new Rect (0,Screen.height*0.32f, Screen.width/2, Screen.height*0.4f));
			LowerSecondButtonList (LowerSecondButtonRect, LSecondShowList, listEntry, new GUIContent ("D"), listColours, "button", "box", generalListStyle);
			LowerFinalButtonList (LowerFinalButtonRect, LFinalShowList, listEntry, new GUIContent ("E"), listColours, "button", "box", generalListStyle);
		GUI.EndScrollView();
	}
	
	
	/// <summary>
	/// Rewrites the y of all five row rects from whichever list is recorded as open, so an open
	/// panel pushes the rows below it down. Values are in 800-high units with integer arithmetic,
	/// e.g. Screen.height 1000 and an open upper list put the middle row at 1000*190/800 = 237. The
	/// last two branches give the same positions, so an open timer list moves no row.
	/// </summary>
	public void GivePosition()
	{
		if(isUpperlistShow)
		{
			UpperButtonRect.y = 0;
			MiddleButtonRect.y= Screen.height* 190/800;
			LowerButtonRect.y= Screen.height* 290/800;
			LowerSecondButtonRect.y= Screen.height* 420/800;
			LowerFinalButtonRect.y= Screen.height* 520/800;
		}
		else if(isMiddlelistShow)
		{
			UpperButtonRect.y = 0;		
			MiddleButtonRect.y= Screen.height* 100/800;
			LowerButtonRect.y= Screen.height* 290/800;
			LowerSecondButtonRect.y= Screen.height* 420/800;
			LowerFinalButtonRect.y= Screen.height* 520/800;
		}
		else if(isLowerlistShow)
		{
			UpperButtonRect.y = 0;		
			MiddleButtonRect.y= Screen.height* 100/800;
    		LowerButtonRect.y= Screen.height* 200/800;
			LowerSecondButtonRect.y= Screen.height* 420/800;
			LowerFinalButtonRect.y= Screen.height* 520/800;
		}
		else if(isLowerSecondlistShow)
		{
			UpperButtonRect.y = 0;			
			MiddleButtonRect.y= Screen.height* 100/800;
			LowerButtonRect.y= Screen.height* 200/800;
			LowerSecondButtonRect.y= Screen.height* 350/800;
			LowerFinalButtonRect.y= Screen.height* 570/800;
		}
		else if(isLowerFinallistShow)
		{
			UpperButtonRect.y = 0;			
			MiddleButtonRect.y= Screen.height* 100/800;
			LowerButtonRect.y= Screen.height* 200/800;
			LowerSecondButtonRect.y= Screen.height* 380/800;
			LowerFinalButtonRect.y= Screen.height* 520/800;
		}
		else
		{
			UpperButtonRect.y = 0;			
			MiddleButtonRect.y= Screen.height* 100/800;
			LowerButtonRect.y= Screen.height* 200/800;
			LowerSecondButtonRect.y= Screen.height* 380/800;
			LowerFinalButtonRect.y= Screen.height* 520/800;
		}
	}
	
	/// <summary>
	/// Creates the five row rects, all sized from button_bg, at 13%, 26%, 39%, 52% and 65% of the
	/// screen height; GivePosition replaces those y values on the first list draw. Must run after
	/// button_bg has been loaded.
	/// </summary>
	void start()
	{
		UpperButtonRect = new Rect(Screen.width*0.0001f, Screen.height*0.13f,Screen.width* button_bg.width / sw, Screen.height*button_bg.height / sh);
		MiddleButtonRect = new Rect(Screen.width*0.0001f, Screen.height*0.26f,Screen.width* button_bg.width / sw, Screen.height*button_bg.height / sh);
		LowerButtonRect = new Rect(Screen.width*0.0001f, Screen.height*0.39f,Screen.width* button_bg.width / sw, Screen.height*button_bg.height / sh);
		LowerSecondButtonRect = new Rect(Screen.width*0.0001f, Screen.height*0.52f,Screen.width* button_bg.width / sw, Screen.height*button_bg.height / sh);
		LowerFinalButtonRect = new Rect(Screen.width*0.0001f, Screen.height*0.65f,Screen.width* button_bg.width / sw, Screen.height*button_bg.height / sh);	
		
		listColours[0] = new GUIContent ("1");
		listColours[1] = new GUIContent ("2");

		generalListStyle.padding.left    = generalListStyle.padding.right = generalListStyle.padding.top = generalListStyle.padding.bottom = 0;
	}
	
	/// <summary>
	/// Drop-down row for the first mode group. A mouse-down inside the row toggles UShowList, but
	/// expandList was passed in before the toggle, so the change shows from the next GUI event. Its
	/// buy button only counts the click and sets test to 4. When open it draws the panel, closes
	/// any other open list, zeroes their panel heights and repositions the rows.
	/// </summary>
	void UpperButtonList (Rect position, bool expandList, int listEntry, GUIContent defaultListEntry, GUIContent[] listToUse, GUIStyle buttonStyle, GUIStyle boxStyle, GUIStyle listStyle) {
	
		int s = GUIUtility.GetControlID (dropdownListHash, FocusType.Passive);
		
		if (Event.current.GetTypeForControl (s) == EventType.mouseDown && position.Contains (Event.current.mousePosition)) {			
			GUIUtility.hotControl = s;	
			UShowList = !UShowList;		
		}
		
		if (Event.current.GetTypeForControl (s) == EventType.mouseDown && position.Contains (Event.current.mousePosition)) {
			GUIUtility.hotControl = s;
		}
		
		GUI.Button (position, string.Empty, guiskin.customStyles[0]);
		if (!expandList) {		
			GUI.DrawTexture (new Rect (position.x+Screen.width * 30 / sw, position.y+Screen.height * 35 / sh, Screen.width * arrow [0].width / sw, Screen.height * arrow [0].height / sh), arrow [0]);
		} else {		
			GUI.DrawTexture (new Rect (position.x+Screen.width * 30 / sw, position.y+Screen.height * 35 / sh, Screen.width * arrow [0].width / sw, Screen.height * arrow [0].height / sh), arrow [1]);
		}
		GUI.DrawTexture (new Rect (position.x+Screen.width * 70 / sw, position.y+Screen.height * 35 / sh, Screen.width * lock1.width / sw, Screen.height * lock1.height / sh), lock1);
		GUI.DrawTexture (new Rect (position.x+Screen.width * 110 / sw, position.y+Screen.height * 40 / sh, Screen.width * beginner.width / sw, Screen.height * beginner.height / sh), beginner);
		// Buy area and price are drawn until the grant key productId1 exists; the price comes from
		// price1[6].
		if (!PlayerPrefs.HasKey ("productId1")) {
			if(GUI.Button(new Rect(position.x+Screen.width*320/sw, position.y+Screen.height*35/sh, Screen.width*biggerbuy.width*1.3f/sw, Screen.height*biggerbuy.height*1.1f/sh),string.Empty,guiskin.customStyles[3]))	
			{
				buyclick=buyclick+1;
				audio.PlayOneShot(click);
				PlayerPrefs.SetInt("buyclick",buyclick);
				PlayerPrefs.SetInt("test",4);
			}
			if(PlayerPrefs.GetInt("localisationvalue")==15){
			GUI.DrawTexture(new Rect(position.x+Screen.width*320/480,position.y+Screen.height*35/sh,Screen.width*local.buyhindi.width/480,Screen.height*local.buyhindi.height/800),local.buyhindi);
			}else{
			GUI.Label (new Rect (position.x+Screen.width*300/sw, position.y+Screen.height*35/sh, Screen.width*biggerbuy.width/sw, Screen.height*biggerbuy.height/sh), local.buy,guiskin.customStyles[14]);
			}
			
			guiskin.label.font = myFont1;
			guiskin.customStyles[5].font = myFont;
			if(PlayerPrefs.GetInt("localisationvalue")==15){
			GUI.DrawTexture(new Rect(position.x+40*Screen.width/480,position.y+2*Screen.height/sh,Screen.width*local.hintunlimitedbuttonhindi.width/480,Screen.height*local.hintunlimitedbuttonhindi.height/800),local.hintunlimitedbuttonhindi);
			}else{
			GUI.Label (new Rect (position.x+40*Screen.width/480, position.y+2*Screen.height/sh, Screen.width * 200 /480, Screen.height * 63/ sh),local.hintunlimitedbutton,guiskin.customStyles[14]);
			}
			if(price1.Length==10)
			{
				GUI.Label (new Rect (position.x+Screen.width*200/sw, position.y+38*Screen.height/sh,Screen.width * showpricebg.width/sw,Screen.height * showpricebg.height/sh), "$"+price1[6],guiskin.customStyles[5]);
			}		
			GUI.skin = null;
		}
		
		if (expandList) {	
			isUpperlistShow=true;
			UlistRect = new Rect(position.x+Screen.width * 30 / sw, position.y+Screen.height * 90 / sh, Screen.width * drop_down_page.width / sw, Screen.height * drop_down_page.height / sh);
			GUI.skin = guiskin;
			GUI.DrawTexture (UlistRect, drop_down_page);	
			GUI.DrawTexture (new Rect(UlistRect.x+Screen.width * 60 / sw, UlistRect.y+Screen.height * 30 / sh, Screen.width * warmup.width / sw, Screen.height * warmup.height / sh), warmup);
			GUI.DrawTexture (new Rect(UlistRect.x+Screen.width * 60 / sw, UlistRect.y+Screen.height * 75 / sh, Screen.width * timewarmup.width / sw, Screen.height * timewarmup.height / sh), timewarmup);
			
			GUI.skin = null;
			// Only one list stays open: opening this one clears every other open and show flag and
			// collapses their panels.
			if (isLowerSecondlistShow || isMiddlelistShow||isLowerlistShow||isLowerFinallistShow) {
				isLowerSecondlistShow=false;
				isMiddlelistShow=false;
				isLowerlistShow=false;
				isLowerFinallistShow=false;
				MlistRect.height=0;
				llistRect.height=0;
				LSecondlistRect.height=0;
				LFinallistRect.height=0;
				if(MShowList)
				{
					MShowList = !MShowList;			
				}
				if(LShowList)
				{	
					LShowList = !LShowList; 
				}
				if(LSecondShowList)
				{			
					LSecondShowList = !LSecondShowList; 
				}
				if(LFinalShowList)
				{		
					LFinalShowList = !LFinalShowList; 
				}
			}
			GivePosition ();
			UlistEntrySelected = 0;
			// Runs only when defaultEntryNumber differs from 0, since the selection was just reset
			// to 0.
			if ((UlistEntrySelected != defaultEntryNumber) && (position.Contains(Event.current.mousePosition))) {
				GUIUtility.hotControl = s;
				UShowList = !UShowList;
				
			}
		}
		
		else
		{
			isUpperlistShow=false;
			GivePosition ();
		}
		
	}

	/// <summary>
	/// Same drop-down pattern as UpperButtonList for the second mode group: its buy button sets
	/// test to 5, its price is price1[8], its buy area is hidden once productId2 exists, and
	/// opening it closes the other lists.
	/// </summary>
	void MiddleButtonList (Rect position, bool expandList, int listEntry, GUIContent defaultListEntry, GUIContent[] listToUse, GUIStyle buttonStyle, GUIStyle boxStyle, GUIStyle listStyle) {
	
		int s = GUIUtility.GetControlID (dropdownListHash, FocusType.Passive);
		
		if (Event.current.GetTypeForControl (s) == EventType.mouseDown && position.Contains (Event.current.mousePosition)) {			
			GUIUtility.hotControl = s;		
			MShowList = !MShowList;		
		}
		if (Event.current.GetTypeForControl (s) == EventType.mouseDown && position.Contains (Event.current.mousePosition)) {
			GUIUtility.hotControl = s;
		}
		
	GUI.skin = guiskin;
		GUI.Button (position, string.Empty, guiskin.customStyles[0]);
		
		if (!expandList) {
			GUI.DrawTexture (new Rect (position.x+Screen.width * 30 / sw, position.y+Screen.height * 35 / sh, Screen.width * arrow [1].width / sw, Screen.height * arrow [1].height / sh), arrow [0]);
		} else {
			GUI.DrawTexture (new Rect (position.x+Screen.width * 30 / sw, position.y+Screen.height * 35 / sh, Screen.width * arrow [1].width / sw, Screen.height * arrow [1].height / sh), arrow [1]);
		}
		GUI.DrawTexture (new Rect (position.x+Screen.width * 110 / sw,position.y+Screen.height * 40 / sh, Screen.width * challnger.width / sw, Screen.height * challnger.height / sh), challnger);
		if (!PlayerPrefs.HasKey ("productId2")) {
			if (GUI.Button (new Rect (position.x+Screen.width * 320 / sw, position.y+Screen.height * 35 / sh, Screen.width * biggerbuy.width * 1.3f / sw, Screen.height * biggerbuy.height * 1.1f / sh), string.Empty, guiskin.customStyles [3])) {
				buyclick = buyclick + 1;
				audio.PlayOneShot (click);
				PlayerPrefs.SetInt ("buyclick", buyclick);
				PlayerPrefs.SetInt ("test", 5);
			}
			if(PlayerPrefs.GetInt("localisationvalue")==15){
				GUI.DrawTexture(new Rect(position.x+Screen.width*320/480,position.y+Screen.height*35/sh,Screen.width*local.buyhindi.width/480,Screen.height*local.buyhindi.height/800),local.buyhindi);
			}else{
				GUI.Label (new Rect (position.x+Screen.width*300/sw, position.y+Screen.height*35/sh, Screen.width*biggerbuy.width/sw, Screen.height*biggerbuy.height/sh), local.buy,guiskin.customStyles[14]);
			}
			guiskin.label.font = myFont1;
			guiskin.customStyles[5].font = myFont;
			if(PlayerPrefs.GetInt("localisationvalue")==15){
			GUI.DrawTexture(new Rect(position.x+40*Screen.width/480,position.y+2*Screen.height/sh,Screen.width*local.hintunlimitedbuttonhindi.width/480,Screen.height*local.hintunlimitedbuttonhindi.height/800),local.hintunlimitedbuttonhindi);
			}else{
			GUI.Label (new Rect (position.x+40*Screen.width/480, position.y+2*Screen.height/sh, Screen.width * 200 /480, Screen.height * 63/ sh),local.hintunlimitedbutton,guiskin.customStyles[14]);
			}
			if(price1.Length==10)
			{
				GUI.Label (new Rect (position.x+Screen.width*200/sw, position.y+38*Screen.height/sh,Screen.width * showpricebg.width/sw,Screen.height * showpricebg.height/sh), "$"+price1[8],guiskin.customStyles[5]);
			}
			
			GUI.skin = null;
		}
		
		if (expandList) {	
			isMiddlelistShow=true;
			MlistRect = new Rect(position.x+Screen.width * 30 / sw, position.y+Screen.height * 90 / sh, Screen.width * drop_down_page.width / sw, Screen.height * drop_down_page.height / sh);
			GUI.skin = guiskin;
			GUI.DrawTexture (MlistRect, drop_down_page);	
			GUI.DrawTexture (new Rect(MlistRect.x+Screen.width * 60 / sw, MlistRect.y+Screen.height * 30 / sh, Screen.width * dottodot.width / sw, Screen.height * dottodot.height / sh), dottodot);
			GUI.DrawTexture (new Rect(MlistRect.x+Screen.width * 60 / sw, MlistRect.y+Screen.height * 75 / sh, Screen.width * deadlydots.width / sw, Screen.height * deadlydots.height / sh), deadlydots);
			GUI.skin = null;
			
			if (isLowerSecondlistShow || isUpperlistShow||isLowerlistShow||isLowerFinallistShow) {
				isLowerSecondlistShow=false;
				isUpperlistShow=false;
				isLowerlistShow=false;
				isLowerFinallistShow=false;
				UlistRect.height=0;
				llistRect.height=0;
				LSecondlistRect.height=0;
				LFinallistRect.height=0;
				if(UShowList)
				{
					UShowList = !UShowList;			
				}
				if(LShowList)
				{	
					LShowList = !LShowList; 
				}
				if(LSecondShowList)
				{			
					LSecondShowList = !LSecondShowList; 
				}
				if(LFinalShowList)
				{		
					LFinalShowList = !LFinalShowList; 
				}
			}
			GivePosition ();
			MlistEntrySelected = 0;
			if ((MlistEntrySelected != defaultEntryNumber) && (position.Contains(Event.current.mousePosition))) {
				GUIUtility.hotControl = s;
				MShowList = !MShowList;
				
			}
		}
		else
		{
			isMiddlelistShow=false;
			GivePosition ();
		}
		
	}
	
	void checkID()
	{
	}
	
	/// <summary>
	/// Same pattern for the third mode group: buy sets test to 6, the price comes from price1[4],
	/// and the buy area is hidden once productId3 exists. When closed it keeps llistRect at the
	/// panel position with zero height.
	/// </summary>
	void LowerButtonList (Rect position, bool expandList, int listEntry, GUIContent defaultListEntry, GUIContent[] listToUse, GUIStyle buttonStyle, GUIStyle boxStyle, GUIStyle listStyle) {
	
		int s = GUIUtility.GetControlID (dropdownListHash, FocusType.Passive);
		
		if (Event.current.GetTypeForControl (s) == EventType.mouseDown && position.Contains (Event.current.mousePosition)) {			
			GUIUtility.hotControl = s;
			LShowList = !LShowList;			
		}
		if (Event.current.GetTypeForControl (s) == EventType.mouseDown && position.Contains (Event.current.mousePosition)) {
			GUIUtility.hotControl = s;
		}
	GUI.skin = guiskin;
		GUI.Button (position, string.Empty, guiskin.customStyles[0]);
		
		if (!expandList) {
			GUI.DrawTexture (new Rect (position.x+Screen.width * 6 / sw, position.y+Screen.height * 16 / sh, Screen.width * arrow[1].width / sw, Screen.height * arrow[1].height / sh), arrow[0]);
		} else {
			GUI.DrawTexture (new Rect (position.x+Screen.width * 6 / sw, position.y+Screen.height * 16 / sh, Screen.width * arrow[1].width / sw, Screen.height * arrow[1].height / sh), arrow[1]);
		}
		GUI.DrawTexture (new Rect (position.x+Screen.width * 110 / sw, position.y+Screen.height * 40 / sh, Screen.width * master.width / sw, Screen.height * master.height / sh), master);
		if (!PlayerPrefs.HasKey ("productId3")) {
			if (GUI.Button (new Rect (position.x+Screen.width * 300 / sw, position.y+Screen.height * 11 / sh, Screen.width * biggerbuy.width * 1.3f / sw, Screen.height * biggerbuy.height * 1.1f / sh), string.Empty, guiskin.customStyles [3])) {
				buyclick = buyclick + 1;
				audio.PlayOneShot (click);
				PlayerPrefs.SetInt ("buyclick", buyclick);
				PlayerPrefs.SetInt ("test", 6);
			}
			if(PlayerPrefs.GetInt("localisationvalue")==15){
				GUI.DrawTexture(new Rect(position.x+Screen.width*300/480,position.y+Screen.height*11/sh,Screen.width*local.buyhindi.width/480,Screen.height*local.buyhindi.height/800),local.buyhindi);
			}else{
				GUI.Label (new Rect (position.x+Screen.width*300/sw, position.y+Screen.height*11/sh, Screen.width*biggerbuy.width/sw, Screen.height*biggerbuy.height/sh), local.buy,guiskin.customStyles[14]);
			}
			guiskin.label.font = myFont1;
			guiskin.customStyles[5].font = myFont;
			if(PlayerPrefs.GetInt("localisationvalue")==15){
			GUI.DrawTexture(new Rect(position.x+40*Screen.width/480,position.y+2*Screen.height/sh,Screen.width*local.hintunlimitedbuttonhindi.width/480,Screen.height*local.hintunlimitedbuttonhindi.height/800),local.hintunlimitedbuttonhindi);
			}else{
			GUI.Label (new Rect (position.x+40*Screen.width/480, position.y+2*Screen.height/sh, Screen.width * 200 /480, Screen.height * 63/ sh),local.hintunlimitedbutton,guiskin.customStyles[14]);
			}
			if(price1.Length==10)
			{
				GUI.Label (new Rect (position.x+Screen.width*218/sw, position.y+13*Screen.height/sh,Screen.width * showpricebg.width/sw,Screen.height * showpricebg.height/sh), "$"+price1[4],guiskin.customStyles[5]);
			}
			GUI.skin = null;
		}
		if (expandList) {	
			isLowerlistShow=true;
			llistRect = new Rect(position.x+Screen.width * 30 / sw, position.y+Screen.height * 60 / sh, Screen.width * drop_down_page.width / sw, Screen.height * drop_down_page.height / sh);
			GUI.skin = guiskin;
			GUI.DrawTexture (llistRect, drop_down_page);	
			GUI.DrawTexture (new Rect(llistRect.x+Screen.width * 60 / sw, llistRect.y+Screen.height * 30 / sh, Screen.width * doubletrouble.width / sw, Screen.height * doubletrouble.height / sh), doubletrouble);
			GUI.DrawTexture (new Rect(llistRect.x+Screen.width * 60 / sw, llistRect.y+Screen.height * 75 / sh, Screen.width * timetrouble.width / sw, Screen.height * timetrouble.height / sh), timetrouble);
			if (isLowerSecondlistShow || isUpperlistShow||isMiddlelistShow||isLowerFinallistShow) {
				isLowerSecondlistShow=false;
				isUpperlistShow=false;
				isMiddlelistShow=false;
				isLowerFinallistShow=false;
				UlistRect.height=0;
				MlistRect.height=0;
				LSecondlistRect.height=0;
				LFinallistRect.height=0;
				if(UShowList)
				{
					UShowList = !UShowList;			
				}
				if(MShowList)
				{	
					MShowList = !MShowList; 
				}
				if(LSecondShowList)
				{			
					LSecondShowList = !LSecondShowList; 
				}
				if(LFinalShowList)
				{		
					LFinalShowList = !LFinalShowList; 
				}
			}
			GivePosition ();
			GUI.skin = null;
			LlistEntrySelected = 0;
			if ((LlistEntrySelected != defaultEntryNumber) && (position.Contains(Event.current.mousePosition))) {
				GUIUtility.hotControl = s;
				LShowList = !LShowList;
				
			}
			
		}
		else
		{
			isLowerlistShow=false;
			llistRect = new Rect(position.x+Screen.width * 30 / sw, position.y+Screen.height * 60 / sh, Screen.width * drop_down_page.width / sw, 0);
			GivePosition ();		
		}
	    
	}
	
	/// <summary>
	/// Hint drop-down. The header row buys unlimited hints (onetouch4, price1[5]) until productId4
	/// exists; the open panel offers the 10-hint pack (onetouch5, price1[3]) and the 50-hint pack
	/// (onetouch6, price1[2]). Unlike the other lists, a click on the row also plays the click
	/// sound.
	/// </summary>
	void LowerSecondButtonList (Rect position, bool expandList, int listEntry, GUIContent defaultListEntry, GUIContent[] listToUse, GUIStyle buttonStyle, GUIStyle boxStyle, GUIStyle listStyle) {
	
		int s = GUIUtility.GetControlID (dropdownListHash, FocusType.Passive);
		
		if (Event.current.GetTypeForControl (s) == EventType.mouseDown) {
			if(position.Contains (Event.current.mousePosition)){
			audio.PlayOneShot(click);
		GUIUtility.hotControl = s;
			LSecondShowList = !LSecondShowList;	
			}
		}
		if (Event.current.GetTypeForControl (s) == EventType.mouseDown && position.Contains (Event.current.mousePosition)) {
			GUIUtility.hotControl = s;
		}
	GUI.skin = guiskin;
		GUI.Button (position, string.Empty, guiskin.customStyles[0]);
		if (!expandList) {
			GUI.DrawTexture (new Rect (position.x+Screen.width * 6 / sw, position.y+Screen.height * 16 / sh, Screen.width * arrow[1].width / sw, Screen.height * arrow[1].height / sh), arrow[0]);
		} else {
			GUI.DrawTexture (new Rect (position.x+Screen.width * 6 / sw, position.y+Screen.height * 16 / sh, Screen.width * arrow[1].width / sw, Screen.height * arrow[1].height / sh), arrow[1]);
		}
		if (!PlayerPrefs.HasKey ("productId4")) {
			if (GUI.Button (new Rect (position.x+Screen.width * 350 / sw, position.y+Screen.height * 11 / sh, Screen.width * biggerbuy.width * 1.3f / sw, Screen.height * biggerbuy.height * 1.1f / sh), string.Empty, guiskin.customStyles [3])) {
				buyclick = buyclick + 1;
				audio.PlayOneShot (click);
				PlayerPrefs.SetInt ("buyclick", buyclick);
				InappGoogle.callActivity (this, productId_OT4);
				Flurrywork.flurryremoveadd ("Add Hint");
				
				PlayerPrefs.SetInt ("test", 7);
				// After a buy click a4 flips and the method returns at once, so nothing below,
				// including the open panel, is drawn for that GUI event.
				if (a4 == 0) {
					a4 = 1;
					return;
				}
				if (a4 == 1) {
					a4 = 0;
					return;	
				}
				
				
			}
			if(PlayerPrefs.GetInt("localisationvalue")==15){
			GUI.DrawTexture(new Rect(position.x+Screen.width*380/480,position.y+Screen.height*25/sh,Screen.width*local.buyhindi.width/480,Screen.height*local.buyhindi.height/800),local.buyhindi);
			}else{
			GUI.Label (new Rect (position.x+Screen.width*350/sw, position.y+Screen.height*11/sh, Screen.width*biggerbuy.width/sw, Screen.height*biggerbuy.height/sh), local.buy,guiskin.customStyles[14]);
			}
			guiskin.label.font = myFont1;
			guiskin.customStyles[5].font = myFont;
			if(PlayerPrefs.GetInt("localisationvalue")==15){
			GUI.DrawTexture(new Rect(position.x+40*Screen.width/480,position.y+2*Screen.height/sh,Screen.width*local.hintunlimitedbuttonhindi.width/480,Screen.height*local.hintunlimitedbuttonhindi.height/800),local.hintunlimitedbuttonhindi);
			}else{
			GUI.Label (new Rect (position.x+40*Screen.width/480, position.y+2*Screen.height/sh, Screen.width * 200 /480, Screen.height * 63/ sh),local.hintunlimitedbutton,guiskin.customStyles[14]);
			}
			
			if(price1.Length==10)
			{
				GUI.Label (new Rect (position.x+Screen.width*218/sw, position.y+13*Screen.height/sh,Screen.width * showpricebg.width*1.1f/sw,Screen.height * showpricebg.height*1.1f/sh), "$"+price1[5],guiskin.customStyles[5]);
			}
			
			GUI.skin = null;
		}
		if (expandList) {	
			isLowerSecondlistShow=true;
			LSecondlistRect = new Rect(position.x+Screen.width * 30 / sw, position.y+Screen.height * 60 / sh, Screen.width * drop_down_page.width / sw, Screen.height * drop_down_page.height / sh);
			GUI.skin = guiskin;
			GUI.DrawTexture (LSecondlistRect, drop_down_page);	
			
			GUI.DrawTexture (new Rect(LSecondlistRect.x+Screen.width * 30 / sw, LSecondlistRect.y+Screen.height * 30 / sh, Screen.width * lock1.width / sw, Screen.height * lock1.height / sh), lock1);			
			if(PlayerPrefs.GetInt("localisationvalue")==15){
			GUI.DrawTexture(new Rect(LSecondlistRect.x+Screen.width*40/480,LSecondlistRect.y+Screen.height*30/sh,Screen.width*local.tentimeshindi.width/480,Screen.height*local.tentimeshindi.height/800),local.tentimeshindi);
			}else{
			GUI.Label (new Rect (LSecondlistRect.x+Screen.width*40/sw, LSecondlistRect.y+Screen.height*30/sh, Screen.width*tentimes.width/sw, Screen.height*tentimes.height/sh), local.tentimes,guiskin.customStyles[14]);
			}
			GUI.DrawTexture (new Rect(LSecondlistRect.x+Screen.width * 30 / sw, LSecondlistRect.y+Screen.height * 75 / sh, Screen.width * lock1.width / sw, Screen.height * lock1.height / sh), lock1);
			if(PlayerPrefs.GetInt("localisationvalue")==15){
			GUI.DrawTexture(new Rect(LSecondlistRect.x+Screen.width*40/480,LSecondlistRect.y+Screen.height*75/sh,Screen.width*local.fiftytimeshindi.width/480,Screen.height*local.fiftytimeshindi.height/800),local.fiftytimeshindi);
			}else{
			GUI.Label (new Rect (LSecondlistRect.x+Screen.width*40/sw, LSecondlistRect.y+Screen.height*75/sh, Screen.width*fiftytimes.width/sw, Screen.height*fiftytimes.height/sh), local.fiftytimes,guiskin.customStyles[14]);
			}
			// The 10-hint pack is offered only while neither its own grant productId5 nor the
			// unlimited-hints grant productId4 exists; the 50-hint pack below follows the same
			// rule with productId6.
			if (!PlayerPrefs.HasKey ("productId5") && !PlayerPrefs.HasKey ("productId4")) {
				
				if (GUI.Button (new Rect (LSecondlistRect.x+Screen.width * 250 / sw, LSecondlistRect.y+Screen.height * 26 / sh, Screen.width * dropdownbuy.width * 1.3f / sw, Screen.height * dropdownbuy.height * 1.1f / sh), string.Empty, guiskin.customStyles [3])) {
					buyclick = buyclick + 1;
					audio.PlayOneShot (click);
					PlayerPrefs.SetInt ("buyclick", buyclick);
					InappGoogle.callActivity (this, productId_OT5);
					Flurrywork.flurryremoveadd ("Add Hint");
					
					PlayerPrefs.SetInt ("test", 8);
				}
				
				if(PlayerPrefs.GetInt("localisationvalue")==15){
				GUI.DrawTexture(new Rect(LSecondlistRect.x+Screen.width*280/480,LSecondlistRect.y+Screen.height*40/sh,Screen.width*local.buyhindi.width*1.1f/480,Screen.height*local.buyhindi.height/800),local.buyhindi);
				}else{
				GUI.Label (new Rect (LSecondlistRect.x+Screen.width*250/sw, LSecondlistRect.y+Screen.height*26/sh, Screen.width*dropdownbuy.width*1.1f/sw, Screen.height*dropdownbuy.height/sh), local.buy,guiskin.customStyles[14]);
				}
				guiskin.label.font = myFont1;
				guiskin.customStyles[11].font = myFont1;
				if(price1.Length==10)
				{
					GUI.Label (new Rect (LSecondlistRect.x+Screen.width*175/sw, LSecondlistRect.y+27*Screen.height/sh, Screen.width*dropdownbuy.width/1.5f/sw, Screen.height*dropdownbuy.height/sh), "$"+price1[3],guiskin.customStyles[11]);
				}
			}
			
			if (!PlayerPrefs.HasKey ("productId6") && !PlayerPrefs.HasKey ("productId4")) {
				if (GUI.Button (new Rect (LSecondlistRect.x+Screen.width * 250 / sw, LSecondlistRect.y+Screen.height * 75 / sh, Screen.width * dropdownbuy.width * 1.3f / sw, Screen.height * dropdownbuy.height * 1.1f / sh), string.Empty, guiskin.customStyles [3])) {
					buyclick = buyclick + 1;
					audio.PlayOneShot (click);
					PlayerPrefs.SetInt ("buyclick", buyclick);
					InappGoogle.callActivity (this, productId_OT6);
					Flurrywork.flurryremoveadd ("Add Hint");
					
					PlayerPrefs.SetInt ("test", 9);
				}
				
				if(PlayerPrefs.GetInt("localisationvalue")==15){
				GUI.DrawTexture(new Rect(LSecondlistRect.x+Screen.width*280/480,LSecondlistRect.y+Screen.height*90/sh,Screen.width*local.buyhindi.width*1.1f/480,Screen.height*local.buyhindi.height/800),local.buyhindi);
				}else{
				GUI.Label (new Rect (LSecondlistRect.x+Screen.width*250/sw, LSecondlistRect.y+Screen.height*75/sh, Screen.width*dropdownbuy.width*1.1f/sw, Screen.height*dropdownbuy.height/sh), local.buy,guiskin.customStyles[14]);
				}
				guiskin.label.font = myFont1;
				guiskin.customStyles[11].font = myFont1;
				if(price1.Length==10)
				{
					GUI.Label (new Rect (LSecondlistRect.x+Screen.width*175/sw, LSecondlistRect.y+72*Screen.height/sh, Screen.width*dropdownbuy.width/1.5f/sw, Screen.height*dropdownbuy.height/sh), "$"+price1[2],guiskin.customStyles[11]);
				}
				GUI.skin = null;
			}
			
			
			LSecondlistEntrySelected = 0;
			// Opening the hint list closes every other list, as in the other drop-downs, before
			// the rows are repositioned.
			if (isLowerlistShow ||isUpperlistShow||isMiddlelistShow||isLowerFinallistShow) {
				isLowerlistShow=false;
				isUpperlistShow=false;
				isMiddlelistShow=false;
				isLowerFinallistShow=false;
				UlistRect.height=0;
				MlistRect.height=0;
				llistRect.height=0;
				LFinallistRect.height=0;
				if(UShowList)
				{
					UShowList = !UShowList;			
				}
				if(MShowList)
				{	
					MShowList = !MShowList; 
				}
				if(LShowList)
				{			
					LShowList = !LShowList; 
				}
				if(LFinalShowList)
				{		
					LFinalShowList = !LFinalShowList; 
				}
			}
			GivePosition ();
			
			if ((LSecondlistEntrySelected != defaultEntryNumber) && (position.Contains(Event.current.mousePosition))) {
				GUIUtility.hotControl = s;
				LSecondShowList = !LSecondShowList;
				
			}
		}
		else
		{
			isLowerSecondlistShow=false;
			LSecondlistRect = new Rect(position.x+Screen.width * 30 / sw, position.y+Screen.height * 60 / sh, Screen.width * drop_down_page.width / sw, 0);
			GivePosition ();
		}
		
	}
	
	/// <summary>
	/// Timer drop-down, drawn with style 13. The header row buys the unlimited timer (onetouch7,
	/// price1[1]) until productId7 exists; the open panel offers 10 uses (onetouch8, price1[0]) and
	/// 50 uses (onetouch9, price1[7]).
	/// </summary>
	void LowerFinalButtonList (Rect position, bool expandList, int listEntry, GUIContent defaultListEntry, GUIContent[] listToUse, GUIStyle buttonStyle, GUIStyle boxStyle, GUIStyle listStyle) {
	
		int s = GUIUtility.GetControlID (dropdownListHash, FocusType.Passive);
		
		if (Event.current.GetTypeForControl (s) == EventType.mouseDown && position.Contains (Event.current.mousePosition)) {			
			GUIUtility.hotControl = s;
			LFinalShowList = !LFinalShowList;			
		}
		if (Event.current.GetTypeForControl (s) == EventType.mouseDown && position.Contains (Event.current.mousePosition)) {
			GUIUtility.hotControl = s;
		}
	GUI.skin = guiskin;
		GUI.Button (position, string.Empty, guiskin.customStyles[13]);
		
		if (!expandList) {
			GUI.DrawTexture (new Rect (position.x+Screen.width * 6 / sw, position.y+Screen.height * 16 / sh, Screen.width * arrow[1].width / sw, Screen.height * arrow[1].height / sh), arrow[0]);
		} else {
			GUI.DrawTexture (new Rect (position.x+Screen.width * 6 / sw, position.y+Screen.height * 16 / sh, Screen.width * arrow[1].width / sw, Screen.height * arrow[1].height / sh), arrow[1]);
		}
		
		if (!PlayerPrefs.HasKey ("productId7")) {
			if (GUI.Button (new Rect (position.x+Screen.width * 350 / sw, position.y+Screen.height * 11 / sh, Screen.width * biggerbuy.width * 1.3f / sw, Screen.height * biggerbuy.height * 1.1f / sh), string.Empty, guiskin.customStyles [3])) {
				buyclick = buyclick + 1;
				audio.PlayOneShot (click);
				PlayerPrefs.SetInt ("buyclick", buyclick);
				InappGoogle.callActivity (this, productId_OT7);
				Flurrywork.flurryremoveadd ("Add Timer");
				PlayerPrefs.SetInt ("test", 1);
			}
			if(PlayerPrefs.GetInt("localisationvalue")==15){
			GUI.DrawTexture(new Rect(position.x+Screen.width*380/480,position.y+Screen.height*25/sh,Screen.width*local.buyhindi.width*1.1f/480,Screen.height*local.buyhindi.height/800),local.buyhindi);
			}else{
			GUI.Label (new Rect (position.x+Screen.width*350/sw, position.y+Screen.height*11/sh, Screen.width*biggerbuy.width/sw, Screen.height*biggerbuy.height/sh), local.buy,guiskin.customStyles[14]);
			}
			guiskin.label.font = myFont1;
			guiskin.customStyles[5].font = myFont;
			if(PlayerPrefs.GetInt("localisationvalue")==15){
			GUI.DrawTexture(new Rect(position.x+40*Screen.width/480,position.y+2*Screen.height/sh,Screen.width*local.stoptimerunlimitedbuttonhindi.width/480,Screen.height*local.stoptimerunlimitedbuttonhindi.height/800),local.stoptimerunlimitedbuttonhindi);
			}else{
			GUI.Label (new Rect (position.x+40*Screen.width/480, position.y+2*Screen.height/sh, Screen.width * 200 /480, Screen.height * 63/ sh),local.stoptimerunlimitedbutton,guiskin.customStyles[14]);
			}
			if(price1.Length==10)
			{
				GUI.Label (new Rect (position.x+Screen.width*218/sw, position.y+13*Screen.height/sh,Screen.width * showpricebg.width*1.1f/sw,Screen.height * showpricebg.height*1.1f/sh), "$"+price1[1],guiskin.customStyles[5]);
			}
			
			GUI.skin = null;
		}
		if (expandList) {	
			isLowerFinallistShow=true;
			LFinallistRect = new Rect(position.x+Screen.width * 30 / sw, position.y+Screen.height * 60 / sh, Screen.width * drop_down_page.width / sw, Screen.height * drop_down_page.height / sh);			
			GUI.skin = guiskin;
			GUI.DrawTexture (LFinallistRect, drop_down_page);	
			GUI.DrawTexture (new Rect(LFinallistRect.x+Screen.width * 30 / sw, LFinallistRect.y+Screen.height * 30 / sh, Screen.width * lock1.width / sw, Screen.height * lock1.height / sh), lock1);
			if(PlayerPrefs.GetInt("localisationvalue")==15){
			GUI.DrawTexture(new Rect(LSecondlistRect.x+Screen.width*40/480,LFinallistRect.y+Screen.height*30/sh,Screen.width*local.tentimeshindi.width/480,Screen.height*local.tentimeshindi.height/800),local.tentimeshindi);
			}else{
			GUI.Label(new Rect (LFinallistRect.x+Screen.width*40/sw, LFinallistRect.y+Screen.height*30/sh, Screen.width*tentimes.width/sw, Screen.height*tentimes.height/sh), local.tentimes,guiskin.customStyles[14]);
			}
			
			GUI.DrawTexture (new Rect(LFinallistRect.x+Screen.width * 30 / sw, LFinallistRect.y+Screen.height * 75 / sh, Screen.width * lock1.width / sw, Screen.height * lock1.height / sh), lock1);
			if(PlayerPrefs.GetInt("localisationvalue")==15){
			GUI.DrawTexture(new Rect(LSecondlistRect.x+Screen.width*40/480,LFinallistRect.y+Screen.height*75/sh,Screen.width*local.fiftytimeshindi.width/480,Screen.height*local.fiftytimeshindi.height/800),local.fiftytimeshindi);
			}else{
			GUI.Label (new Rect (LFinallistRect.x+Screen.width*40/sw, LFinallistRect.y+Screen.height*75/sh, Screen.width*fiftytimes.width/sw, Screen.height*fiftytimes.height/sh), local.fiftytimes,guiskin.customStyles[14]);
			}
			// Offered only while neither productId8 nor the unlimited-timer grant productId7
			// exists; the 50-use pack below follows the same rule with productId9.
			if (!PlayerPrefs.HasKey ("productId8") && !PlayerPrefs.HasKey ("productId7")) {
				if (GUI.Button (new Rect (LFinallistRect.x+Screen.width * 250 / sw, LFinallistRect.y+Screen.height * 25 / sh, Screen.width * dropdownbuy.width * 1.3f / sw, Screen.height * dropdownbuy.height * 1.1f / sh), string.Empty, guiskin.customStyles [3])) {
					buyclick = buyclick + 1;
					audio.PlayOneShot (click);
					PlayerPrefs.SetInt ("buyclick", buyclick);
					InappGoogle.callActivity (this, productId_OT8);
					Flurrywork.flurryremoveadd ("Add Timer");
					
					PlayerPrefs.SetInt ("test", 2);
				}
				
				if(PlayerPrefs.GetInt("localisationvalue")==15){
				GUI.DrawTexture(new Rect(LFinallistRect.x+Screen.width*280/480,LFinallistRect.y+Screen.height*40/sh,Screen.width*local.buyhindi.width*1.1f/480,Screen.height*local.buyhindi.height/800),local.buyhindi);
				}else{
				GUI.Label (new Rect (LFinallistRect.x+Screen.width*250/sw, LFinallistRect.y+Screen.height*25/sh, Screen.width*dropdownbuy.width/sw, Screen.height*dropdownbuy.height/sh), local.buy,guiskin.customStyles[14]);
				}
				guiskin.label.font = myFont1;
				guiskin.customStyles[11].font = myFont1;
				if(price1.Length==10)
				{
					GUI.Label (new Rect (LFinallistRect.x+Screen.width*175/sw, LFinallistRect.y+27*Screen.height/sh, Screen.width*dropdownbuy.width/1.5f/sw, Screen.height*dropdownbuy.height/sh), "$"+price1[0],guiskin.customStyles[11]);
				}
			}
			if (!PlayerPrefs.HasKey ("productId9") && !PlayerPrefs.HasKey ("productId7")) {
				if (GUI.Button (new Rect (LFinallistRect.x+Screen.width * 250 / sw, LFinallistRect.y+Screen.height * 75 / sh, Screen.width * dropdownbuy.width * 1.3f / sw, Screen.height * dropdownbuy.height * 1.1f / sh), string.Empty, guiskin.customStyles [3])) {
					buyclick = buyclick + 1;
					audio.PlayOneShot (click);
					PlayerPrefs.SetInt ("buyclick", buyclick);
					InappGoogle.callActivity (this, productId_OT9);
					Flurrywork.flurryremoveadd ("Add Timer");
					
					PlayerPrefs.SetInt ("test", 3);
				}
				
				if(PlayerPrefs.GetInt("localisationvalue")==15){
				GUI.DrawTexture(new Rect(LFinallistRect.x+Screen.width*280/480,LFinallistRect.y+Screen.height*90/sh,Screen.width*local.buyhindi.width*1.1f/480,Screen.height*local.buyhindi.height/800),local.buyhindi);
				}else{
				GUI.Label (new Rect (LFinallistRect.x+Screen.width*250/sw, LFinallistRect.y+Screen.height*75/sh, Screen.width*dropdownbuy.width/sw, Screen.height*dropdownbuy.height/sh), local.buy,guiskin.customStyles[14]);
				}
				guiskin.label.font = myFont1;
				guiskin.customStyles[11].font = myFont1;
				if(price1.Length==10)
				{
					GUI.Label (new Rect (LFinallistRect.x+Screen.width*175/sw, LFinallistRect.y+72*Screen.height/sh, Screen.width*dropdownbuy.width/1.5f/sw, Screen.height*dropdownbuy.height/sh), "$"+price1[7],guiskin.customStyles[11]);
				}
			}
			if (isLowerlistShow || isUpperlistShow||isMiddlelistShow||isLowerSecondlistShow) {
				isLowerlistShow=false;
				isUpperlistShow=false;
				isMiddlelistShow=false;
				isLowerSecondlistShow=false;
				UlistRect.height=0;
				MlistRect.height=0;
				llistRect.height=0;
				LSecondlistRect.height=0;
				if(UShowList)
				{
					UShowList = !UShowList;			
				}
				if(MShowList)
				{	
					MShowList = !MShowList; 
				}
				if(LShowList)
				{			
					LShowList = !LShowList; 
				}
				if(LSecondShowList)
				{		
					LSecondShowList = !LSecondShowList; 
				}
			}
			GivePosition ();
			GUI.skin = null;
			LFinallistEntrySelected = 0;
			if ((LFinallistEntrySelected != defaultEntryNumber) && (position.Contains(Event.current.mousePosition))) {
				GUIUtility.hotControl = s;
				LFinalShowList = !LFinalShowList;
				
			}
			
		}
		else
		{
			isLowerFinallistShow=false;
			LFinallistRect = new Rect(position.x+Screen.width * 30 / sw, position.y+Screen.height * 60 / sh, Screen.width * drop_down_page.width / sw, 0);
			GivePosition ();		
		}
	    
	}

	/// <summary>
	/// Stops the named coroutines, drops references to the loaded textures, then asks Unity to
	/// unload assets nothing references any more and runs a garbage collection, so this screen's
	/// artwork can be freed after leaving it.
	/// </summary>
	void OnDestroy()
	{
		StopCoroutine("WaitFor_postResponse");
		StopCoroutine("WaitFor_getResponse");
		StopCoroutine("HitInAppLink");
		StopCoroutine("HitShareResponseLink");
		StopCoroutine("RequestTimeOut");

		bg1=null;
		icon=null;
		bg_white=null;
		upper2=null;
		onetouchtext =null;
		unlockmodestext=null;
		pricecut=null;
		pricebg=null;
		buy=null;
		button_bg=null;
		beginner=null;
		challnger=null;
		master=null;
		lock1=null;
		arrow=null;
		drop_down_page=null;
		PW=null;
		buyany=null;
		biggerbuy=null;
		textnew=null;
		warmup=null;
		timewarmup=null;
		dottodot=null;
		deadlydots=null;
		doubletrouble=null;
		timetrouble=null;
		tentimes=null;
		fiftytimes=null;
		dropdownbuy=null;

		Resources.UnloadUnusedAssets();
		GC.Collect();

	}

/// <summary>
/// Posts a purchase report to the given link with fields type, imei, pid, product and tid, then
/// waits for it in WaitFor_postResponse. imei and pid come from JalvonixEngineData, not from the
/// parameters of the same names.
/// </summary>
public void postInAppData(string inapplink,string type,string imei,string pid,string product,string trans)
{
	WWWForm postform = new WWWForm();
	postform.AddField("type",type );
	postform.AddField("imei",JalvonixEngineData.IMEI );
	postform.AddField("pid",JalvonixEngineData.Offset  );
	postform.AddField("product",product  );
	postform.AddField("tid",trans );
	WWW www = new WWW (inapplink,postform);
	StopCoroutine("WaitFor_postResponse");
	StartCoroutine( WaitFor_postResponse(www)); 
 }
/// <summary>
/// Sends the restore query with the same fields as postInAppData and hands the response to
/// WaitFor_getResponse, which queues the returned ids.
/// </summary>
public void getInAppData(string inapplink,string type,string imei,string pid,string product,string trans)
{
	WWWForm postform = new WWWForm();
	postform.AddField("type",type );
	postform.AddField("imei",JalvonixEngineData.IMEI );
	postform.AddField("pid",JalvonixEngineData.Offset );
	postform.AddField("product",product  );
	postform.AddField("tid",trans );
	Debug.Log("JalvonixEngineData.Offset..."+JalvonixEngineData.Offset);
	Debug.Log("JalvonixEngineData.IMEI..."+JalvonixEngineData.IMEI);
	WWW www = new WWW (inapplink,postform);
	StopCoroutine("WaitFor_getResponse");
	StartCoroutine( WaitFor_getResponse(www)); 
 }
 
/// <summary>
/// Waits for the report. A body of "1" clears the saved orderId preference; "0" is only logged, and
/// an error leaves everything unchanged.
/// </summary>
public IEnumerator WaitFor_postResponse(WWW www)
{
	yield return www; 
	if(www.error == null)
	{
	if(www.text=="1")
	{	
		if (PlayerPrefs.HasKey ("orderId")) {
			PlayerPrefs.DeleteKey("orderId");
		}
	
	}
	else if(www.text=="0")
	{
		print ("www.text1..."+www.text);
	}
	
	}
	StopCoroutine("WaitFor_postResponse");
} 
 
/// <summary>
/// Waits for the restore answer, a '#'-separated id list, and appends each part to
/// getInAppproductId; e.g. "mig.unity.onetouch5#mig.unity.onetouch8" adds two ids, which Update
/// applies on two successive frames. An empty body still yields one empty entry, because Split
/// returns the whole string. A network error sets the Connection Error note.
/// </summary>
public IEnumerator WaitFor_getResponse(WWW www)
{
	yield return www; 
	print ("get.Response..."+www.text);
	if(www.error == null)
	{
		splitInAppID=www.text .Split('#');
		for (int i = 0; i < splitInAppID.Length; i++) {
			getInAppproductId.Add(splitInAppID[i]);
			Debug.Log("getInAppproductId...."+getInAppproductId.Count);
		}
		matchproductIdForUnlock(getInAppproductId.Count);
	}
	else
	{
		message="Connection Error";
	}
	StopCoroutine("WaitFor_getResponse");
} 
/// <summary>
/// True when the queue holds at least one id; Update uses it to decide whether to dequeue.
/// </summary>
private bool matchproductIdForUnlock(int len){

		if (len > 0) {
			Debug.Log("true");
			return true;
		}
		return false;

}
/// <summary>
/// Writes the first queued id to the productId preference, replacing any id still there, then
/// removes it from the queue. The caller must make sure the queue is not empty, because the first
/// element is read before the count is checked.
/// </summary>
private void GetProductId()
{
	if(!PlayerPrefs.HasKey("productId") || PlayerPrefs.HasKey("productId")){
		PlayerPrefs.SetString("productId",getInAppproductId[0]);
		if(getInAppproductId.Count>0){
			getInAppproductId.RemoveAt(0);
			print("getInAppproductId..." + getInAppproductId);
		}	

	}
}

		// Write a file
	private void savestate(string ID,int sv) 
	{
		// Mirrors one value to the same slot file in both persistentDataPath and
		// temporaryCachePath. Slots in use: 0 remove-ads, 1 to 9 grant keys (the text written is
		// the key name), 10 the hint count, 11 the timer count, 12 the full game.
		writeFile(Application.persistentDataPath,ID,sv);
		writeFile(Application.temporaryCachePath,ID,sv);
	}
	private string writeFile(string dirPath,string output,int save)
	{ 
		// Writes output as one line to ID<save>.txt under dirPath, replacing earlier contents.
		// Returns "path empty" for a null or empty directory and "done" otherwise, also for a slot
		// outside 0 to 12, which writes nothing. File errors are not caught and reach the caller.
		string Response=string.Empty;
		

		if (dirPath != null && dirPath.Length > 0)
		{
			if(save==0)
			{
				if (File.Exists(dirPath+ "/ID0.txt")) 
				{
					File.Delete(dirPath+ "/ID0.txt");
				}
				
				StreamWriter sw = File.CreateText(dirPath + "/ID0.txt");				
				sw.WriteLine (output);
				
				sw.Close();
				
			}
			else if(save==1)
			{
				StreamWriter sw1 = File.CreateText(dirPath + "/ID1.txt");				
				sw1.WriteLine (output);				
				sw1.Close();
			}
			
			else if(save==2)
			{
				StreamWriter sw2 = File.CreateText(dirPath + "/ID2.txt");				
				sw2.WriteLine (output);				
				sw2.Close();
			}
			
			else if(save==3)
			{
				StreamWriter sw3 = File.CreateText(dirPath + "/ID3.txt");				
				sw3.WriteLine (output);				
				sw3.Close();
			}
			else if(save==4)
			{
				StreamWriter sw4 = File.CreateText(dirPath + "/ID4.txt");				
				sw4.WriteLine (output);				
				sw4.Close();
			}
			
			else if(save==5)
			{
				StreamWriter sw5 = File.CreateText(dirPath + "/ID5.txt");				
				sw5.WriteLine (output);				
				sw5.Close();
			}
			else if(save==6)
			{
				StreamWriter sw6 = File.CreateText(dirPath + "/ID6.txt");				
				sw6.WriteLine (output);				
				sw6.Close();
			}
			else if(save==7)
			{
				StreamWriter sw7 = File.CreateText(dirPath + "/ID7.txt");				
				sw7.WriteLine (output);				
				sw7.Close();
			}
			else if(save==8)
			{
				StreamWriter sw8 = File.CreateText(dirPath + "/ID8.txt");				
				sw8.WriteLine (output);				
				sw8.Close();
			}
			else if(save==9)
			{
				StreamWriter sw9 = File.CreateText(dirPath + "/ID9.txt");				
				sw9.WriteLine (output);				
				sw9.Close();
			}
			else if(save==10)
			{
				if (File.Exists(dirPath+ "/ID10.txt")) 
				{
					File.Delete(dirPath+ "/ID10.txt");
				}
				
				StreamWriter sw10 = File.CreateText(dirPath + "/ID10.txt");				
				sw10.WriteLine (output);				
				sw10.Close();
			}
			else if(save==11)
			{
				if (File.Exists(dirPath+ "/ID11.txt")) 
				{
					File.Delete(dirPath+ "/ID11.txt");
				}
				StreamWriter sw11 = File.CreateText(dirPath + "/ID11.txt");				
				sw11.WriteLine (output);				
				sw11.Close();
			}
			else if(save==12)
			{
				if (File.Exists(dirPath+ "/ID12.txt")) 
				{
					File.Delete(dirPath+ "/ID12.txt");
				}
				StreamWriter sw12 = File.CreateText(dirPath + "/ID12.txt");				
				sw12.WriteLine (output);				
				sw12.Close();
			}
			Response="done"; 
		}
		else
		{
			Response="path empty";	      
		}
		return Response;
	}



		// Read a file
	private string readFile(string dirPath,int save) 
	{
		// Returns the first line of ID<save>.txt under dirPath, an empty string for a slot outside
		// 0 to 12, or "path empty" for a missing directory path. File.OpenText throws when the
		// file does not exist, so a slot must have been written before it is read.
		string Response=string.Empty;
		if (dirPath != null && dirPath.Length > 0)
		{	    
			if(save==0)
			{
				StreamReader sr = File.OpenText(dirPath + "/ID0.txt");
				Response=sr.ReadLine();
				
				sr.Close();
				
			}
			else if(save==1)
			{
				StreamReader sr1 = File.OpenText(dirPath + "/ID1.txt");
				Response=sr1.ReadLine();
				
				sr1.Close();
			}
			
			else if(save==2)
			{
				StreamReader sr2 = File.OpenText(dirPath + "/ID2.txt");
				Response=sr2.ReadLine();
				sr2.Close();
			}
			
			else if(save==3)
			{
				StreamReader sr3 = File.OpenText(dirPath + "/ID3.txt");
				Response=sr3.ReadLine();
				
				sr3.Close();
			
			}
			else if(save==4)
			{
				StreamReader sr4 = File.OpenText(dirPath + "/ID4.txt");
				Response=sr4.ReadLine();
				
				sr4.Close();
			}
			
			else if(save==5)
			{
				StreamReader sr5 = File.OpenText(dirPath + "/ID5.txt");
				Response=sr5.ReadLine();
				
				sr5.Close();
			}
			else if(save==6)
			{
				StreamReader sr6 = File.OpenText(dirPath + "/ID6.txt");
				Response=sr6.ReadLine();
				
				sr6.Close();
			}
			else if(save==7)
			{
				StreamReader sr7 = File.OpenText(dirPath + "/ID7.txt");
				Response=sr7.ReadLine();
				
				sr7.Close();
			}
			else if(save==8)
			{
				StreamReader sr8 = File.OpenText(dirPath + "/ID8.txt");
				Response=sr8.ReadLine();
				
				
				sr8.Close();
			}
			else if(save==9)
			{
				StreamReader sr9 = File.OpenText(dirPath + "/ID9.txt");
				Response=sr9.ReadLine();
				
				sr9.Close();
			}
			
			else if(save==10)
			{
				StreamReader sr10 = File.OpenText(dirPath + "/ID10.txt");
				Response=sr10.ReadLine();
				
				sr10.Close();
			}
			else if(save==11)
			{
				StreamReader sr11 = File.OpenText(dirPath + "/ID11.txt");
				Response=sr11.ReadLine();
				
				sr11.Close();
			}
			
			else if(save==12)
			{
				StreamReader sr12 = File.OpenText(dirPath + "/ID12.txt");
				Response=sr12.ReadLine();
				
				sr12.Close();
			}
		}
		else
		{
			Response="path empty";	      
		}
		return Response;
	}
	
		// Delete a file
	private string deleteFile(string dirPath) 
	{
		// Deletes foo.txt under dirPath and reports "deleted", "failed" when the file is still
		// present afterwards, "file does not exist. nothing to delete", or "path empty".
		string Response=string.Empty;
		if (dirPath != null && dirPath.Length > 0)
		{	    
			string path = dirPath + "/foo.txt"; 
			if (File.Exists(path)) 
			{
				File.Delete(path);
				if (File.Exists(path)) 
				{
					Response="failed";
				}
				else 
				{
					Response="deleted";	       
				}
			}
			else 
			{
				Response="file does not exist. nothing to delete"; 	     
			}
		}
		else
		{
			Response="path empty";	      
		}
		return Response;
	}
}
