/*
 * Builds the in-game "About" screen with Unity's immediate-mode GUI. Shared static flags (main,
 * ac, ap, sc, fb) choose which page OnGUI draws: the menu, the company page, the product page, the
 * sound credits or the feedback form. A non-empty message string turns into a modal note window
 * that hides everything else until it is dismissed. Feedback is checked by SubmitFeedBack and
 * posted by sendFeedback, with a coroutine that writes the server's reply back into message.
 * Typing exactly "123" as the message opens a password prompt instead; a good password swaps this
 * component for TestingModule.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Text.RegularExpressions;


/// <summary>
/// All sizes and positions are written for a 480x800 reference screen and scaled by
/// Screen.width/480 and Screen.height/800. For example, a 200-pixel-wide texture on a
/// 1080-pixel-wide screen is drawn 1080*200/480 = 450 pixels wide.
/// </summary>
public class about_com : MonoBehaviour
{
	public string feedbackpage = "  ";
	private Vector2 scrollPos = Vector2.zero;
	private string FeedbackEmail = string.Empty;
	private string FeedbackMsg = string.Empty;
	private string PassText = string.Empty;
	private string message = string.Empty;
	private GUIStyle generalListStyle = new GUIStyle();
	/// <summary>
	/// Hash passed to GUIUtility.GetControlID in List, so the dropdown gets a control ID in its own
	/// sequence.
	/// </summary>
	private int dropdownListHash = "DropdownList".GetHashCode();
	/// <summary>
	/// The three dropdown subjects; listEntrySelected indexes into this array, so it must stay in
	/// 0..2.
	/// </summary>
	private GUIContent[] listColours = new GUIContent[3];
	public Texture background;
	public Texture bg2;
	public Texture2D back_button;
	public GUISkin custom1;
	private bool aboutcompanyvalue = false;
	private bool aboutvalue = false;
	public Texture abouttext;
	public Texture aboutcompanybutton;
	public Texture aboutproductbutton;
	public Texture moreappbutton;
	public Texture removeaddbutton;
	public Texture feedbackbutton;
	public Texture one;
	public Texture2D AboutProduct;
	public Texture sound_bg;
	public Texture sound;
	public Texture button_bg;
	public GUIStyle guistyle;
	public GUISkin gui;
	public GUISkin guitext;
	public Vector2 scrollPosition;
	/// <summary>
	/// These page flags are static, so they keep their values across scene loads. OnGUI tests each
	/// one with a separate if, so more than one page can be drawn in the same frame.
	/// </summary>
	public static bool ac = false;
	public static bool ap = false, sc = false, fb = false, ft;
	public static bool main = false;
	private Font myFont; 
	private Font myFont1, myFont2, myFont3;
	private Font myfont0;
	public Texture twitter,about_company;	
	public Texture jalvonix;
	public Texture google;
	public Texture facebook;
	/// <summary>
	/// Reference width and height used by List to scale the dropdown area; they match the 480/800
	/// divisors used elsewhere.
	/// </summary>
	private float sw = 480;
	private float sh = 800;
	public Texture prompt;
	public Texture email;
	public Texture TextBox;
	public Texture cancel;
	public Texture suggest;
	private Rect promptrect;
	private Rect emailrect;
	private Rect textboxrect;
	private Rect cancelrect;
	private Rect submitrect;
	private Rect suggestrect;
	private Rect cancellabel;
	private Rect submitlabel;
	private Rect giveurfeedbacklabel;
	
	public GUISkin feedbackskin;
	public AudioClip click;
	
	/// <summary>
	/// Subject text shown on the dropdown header; Feedback_gui sets it each frame and sendFeedback
	/// posts it as the "sub" field.
	/// </summary>
	private string DropDown_sub;
	/// <summary>
	/// Static, so the dropdown state outlives a reload of this scene; Cancel and Submit reset
	/// listEntrySelected to 0.
	/// </summary>
	private static int listEntry = 2;
	/// <summary>
	/// True while the password prompt is drawn on top of the feedback form.
	/// </summary>
	private bool ispassPromp = false;
	private bool showList;
	private static int listEntrySelected = 0;
	private static int defaultEntryNumber = 0;
	public Texture img;
	private GUIContent Feedbackcontent;
	private static GUIStyle boxStyle;
	private Texture2D boxTexture;
	private static GUIStyle buttonStyle;
	private Texture2D buttonTexture;
	private GUIStyle TextfieldStyle;
	private Texture2D TextfieldTexture;
	private Color color;

	private Texture smallbutton;
	private Texture header;
	private Rect emaillabel;
	private Texture otherprompt;
	private Rect getnowrect;
	private Rect moreappcancelrect;
	private Rect otherpromptrect;
	private Rect moreapplabelrect;
	private string strin;
	private Rect showrect;
	private Rect moreappgrey2rect;
	private Rect moreappgrey1rect;
	private Rect writeareview;
	private Rect morebuyapp;
	private Rect headerrect;
	private Rect byeappcancel;
	private bool showbyeapp2;
	private GUISkin buyAppskin;
	private GUIStyle style;
	public Texture white_bg;
	private Texture Cancel;
	private Texture Submit;
	private Texture GiveyourfeedbackHeader;
	private Texture Email;

	//==================localise===============
	private LocalisationScript1 local;
	private Texture aboutcompanybuttonhindi;
	private Texture aboutproductbuttonhindi;
	private Texture moreappbuttonhindi;
	private Texture feedbackbuttonhindi;
	private Texture removeaddbuttonhindi;
	private JalvonixEngineData mig;

	/// <summary>
	/// Sets up references, the generated textures and the fonts. The order matters: feedbackskin
	/// has to be loaded before checkResolution writes into its custom styles, and
	/// generalListStyle.font is assigned only after checkResolution has picked myFont2.
	/// </summary>
	void Start(){		
		ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
		
		// Both lookups need a GameObject named "Camera" carrying LocalisationScript1 and
		// JalvonixEngineData; otherwise later calls such as local.abouttext and
		// mig.FullNavigationCounter fail.
		local = GameObject.Find("Camera").GetComponent<LocalisationScript1>();
		mig=GameObject.Find("Camera").GetComponent<JalvonixEngineData>();
		
		boxStyle = new GUIStyle();
		
		boxTexture = new Texture2D(400,400);
		
		buttonStyle = new GUIStyle();
		buttonTexture = new Texture2D(200, 200);
		buttonStyle.alignment = TextAnchor.MiddleCenter;
		
		// Paints only the interior black, from pixel 2 up to size-2, and leaves a two-pixel border
		// of the 400x400 texture unpainted. This texture is the background of the note window and
		// the password box.
		for (int y = 2; y < boxTexture.height-2; y++)
		{
			for (int x = 2; x < boxTexture.width-2; x++)
			{
				color = new Color(0,0,0);
				boxTexture.SetPixel(x, y, color);
			}
		}
		
		boxTexture.Apply();
		
		boxStyle.normal.background = boxTexture;
		
		// Fills the whole button texture. Apply must follow the SetPixel calls, or the changes
		// never reach the GPU.
		for (int y = 0; y < buttonTexture.height; y++)
		{
			for (int x = 0; x < buttonTexture.width; x++)
			{
				color = new Color(255,255,255);
				buttonTexture.SetPixel(x, y, color);
			}
		}
		
		buttonTexture.Apply();
		
		buttonStyle.normal.textColor = Color.black;
		buttonStyle.normal.background = buttonTexture;
		
		TextfieldStyle = new GUIStyle();
		TextfieldTexture = new Texture2D(200, 200);
		
		
		for (int y = 0; y < TextfieldTexture.height; y++)
		{
			for (int x = 0; x < TextfieldTexture.width; x++)
			{
				color = new Color(255,255,255);
				TextfieldTexture.SetPixel(x, y, color);
			}
		}
		
		TextfieldTexture.Apply();
		
		TextfieldStyle.normal.textColor = Color.black;
		TextfieldStyle.normal.background = TextfieldTexture;
		
		// Has to be loaded before checkResolution, which sets font sizes on customStyles 11, 15
		// and 19 of this skin.
		feedbackskin = Resources.Load("customskin") as GUISkin;
		
		start1();
		
		//==============Localise==========
		if(PlayerPrefs.GetInt("localisationvalue")==15){
			loadhindi_resources();
		}
		
		checkResolution();
		
		listColours[0] = new GUIContent("Suggest a Feature ");
		listColours[1] = new GUIContent("Report a Problem");
		listColours[2] = new GUIContent("Post an Enquiry");
		
		// The chained assignment gives all four sides 8 pixels of padding.
		generalListStyle.padding.bottom = generalListStyle.padding.top = generalListStyle.padding.right = generalListStyle.padding.left = 8;
		generalListStyle.normal.textColor =  Color.black;
		generalListStyle.alignment = TextAnchor.MiddleCenter;
		generalListStyle.font= myFont2;
	}
	/// <summary>
	/// Runs every frame, outside the GUI pass.
	/// </summary>
	void Update(){

		// While the feedback page is closed, both fields are cleared every frame, so the form
		// always opens empty.
		if (!fb) {
			FeedbackEmail = string.Empty;
			FeedbackMsg = string.Empty;
		}
		// Escape is ignored while a note is showing. On the menu it leaves for MainScene; on any
		// sub-page it only goes back to the menu by setting main and clearing the page flags.
		if (Input.GetKeyDown(KeyCode.Escape) && message == string.Empty)	{
			if (main){
				ap = false;
				ac = false;
				sc = false;
				fb = false;
				TileAds.isboolAboutMenu=false;
				Application.LoadLevel("MainScene");
			}
			else{
				main = true;
				ap = false;
				ac = false;
				sc = false;
				fb = false;
			}
		}
	}
	/// <summary>
	/// Draws the whole screen on every GUI event. It always draws the background first, and then
	/// either just the modal note or the pages whose flags are set, followed by the ad label.
	/// </summary>
	void OnGUI(){
		GUI.DrawTexture (new Rect (0f,0f, Screen.width * background.width / 480f, Screen.height * background.height / 800f), background);

		
		// The early return keeps the pages and their buttons from being drawn or taking clicks
		// while a note is shown. GUI.skin is reset before returning so the skin does not carry
		// into other scripts' OnGUI.
		if (message != string.Empty)		{
			GUI.skin = feedbackskin;
			feedbackskin.customStyles[15].font=myFont1;
			buttonStyle.font=myFont1;
			// The window takes 300x200 reference units with its corner at (100,300). MyWindow2
			// draws its contents in coordinates relative to the window.
			GUI.Window(0, new Rect(Screen.width * 100f / 480f, Screen.height * 300f / 800f, Screen.width * 300f / 480f, Screen.height * 200f / 800f), MyWindow2, "Note", boxStyle);
			GUI.skin = null;
			return;
		}
		
		GUI.skin = gui;
		GUI.skin = guitext;
		
		if (main){

			//=============localisation=======
			if(PlayerPrefs.GetInt("localisationvalue")==0){
				GUI.DrawTexture (new Rect (Screen.width * 0.31f, Screen.height * 0.08f, Screen.width * abouttext.width / 480f, Screen.height * abouttext.height / 800f), abouttext);
			}
			else{
				GUI.DrawTexture (new Rect (Screen.width * 0.32f, Screen.height * 0.08f, Screen.width * local.abouttext.width / 480f, Screen.height * local.abouttext.height / 800f), local.abouttext);
			}

			// The five menu buttons are invisible, with an empty caption in custom style 2, and
			// are stacked 0.15 of the screen height apart from 0.18 to 0.78. Their captions are
			// drawn as labels afterwards, which puts the text on top of the button areas.
			if (GUI.Button (new Rect (Screen.width * 0.16f, Screen.height * 0.18f, Screen.width * one.width / 480f, Screen.height * one.height / 800f), string.Empty, gui.customStyles [2])) {
				audio.PlayOneShot (click);
				// Each move to a sub-page calls both navigation counters on JalvonixEngineData
				// before changing the flags.
				mig.FullNavigationCounter();
				mig.RectNavigationCounter();
				main = false;
				ap = false;
				ac = true;
				ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
			}
			if (GUI.Button (new Rect (Screen.width * 0.16f, Screen.height * 0.33f, Screen.width * one.width / 480f, Screen.height * one.height / 800f), string.Empty, gui.customStyles [2])) {
				audio.PlayOneShot (click);
				mig.FullNavigationCounter();
				mig.RectNavigationCounter();
				ap = true;
				main = false;
				ac = false;
				ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
			}
			
			// Bottom button: logs an analytics event when AnalyticsStatus is "1", then loads the
			// "InApp" scene.
			if (GUI.Button (new Rect (Screen.width * 0.16f, Screen.height * 0.78f, Screen.width * one.width / 480f, Screen.height * one.height / 800f), string.Empty, gui.customStyles [2])) {
				
				audio.PlayOneShot(click);
				if(JalvonixEngineData.AnalyticsStatus.Equals("1")){
					Flurrywork.flurryremoveadd("Buy/Unlock feature");
				}
				
				Application.LoadLevel("InApp");
				
			}
			// Feedback from the menu loads the separate "feedback" scene and does not set fb.
			if (GUI.Button (new Rect (Screen.width * 0.16f, Screen.height * 0.63f, Screen.width * one.width / 480f, Screen.height * one.height / 800f), string.Empty, gui.customStyles [2])) {
				
				
				audio.PlayOneShot(click);
				ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
				Application.LoadLevel("feedback");
			}
			
			if (GUI.Button (new Rect (Screen.width * 0.16f, Screen.height * 0.48f, Screen.width * one.width / 480f, Screen.height * one.height / 800f), string.Empty, gui.customStyles [2])) {
				if (JalvonixEngineData.Full_moreappurl != string.Empty && JalvonixEngineData.Full_moreappurl != "NA") {						
					if (JalvonixEngineData.Full_moreappurl.Contains ("http://") || JalvonixEngineData.Full_moreappurl.Contains ("https://")) {
						audio.PlayOneShot (click);				
						if(JalvonixEngineData.AnalyticsStatus.Equals("1")){							
							Flurrywork.moreappstatus="true";
							Flurrywork.flurrymoreapp(Flurrywork.moreappstatus);
						}				
						Application.OpenURL (JalvonixEngineData.Full_moreappurl);
					}
				} 
			}
			
			
			
			// The back button's height is computed from Screen.width and the texture width, so it
			// stays square whatever the screen's aspect ratio.
			if (GUI.Button (new Rect (Screen.width * 0.04f, Screen.height * 0.04f, Screen.width * back_button.width / 480f, Screen.width * back_button.width / 480f), string.Empty, custom1.customStyles [27])) {
				
				audio.PlayOneShot (click);
				if(message==string.Empty && !ap && !ac && !sc && !fb)
				{
					TileAds.isboolAboutMenu=false;
					Application.LoadLevel("MainScene");
				}
			}
			guitext.label.font=myfont0;
			if(PlayerPrefs.GetInt("localisationvalue")!=14){
				guitext.customStyles [8].font=myfont0;
			}
			//=============localisation======
			if(PlayerPrefs.GetInt("localisationvalue")==15){
				GUI.DrawTexture(new Rect(Screen.width*0.37f,Screen.height*0.22f,Screen.width*aboutcompanybuttonhindi.width/480f,Screen.height*aboutcompanybuttonhindi.height/800f),aboutcompanybuttonhindi);
				
				GUI.DrawTexture(new Rect(Screen.width*0.387f,Screen.height*0.37f,Screen.width*aboutproductbuttonhindi.width*0.8f/480,Screen.height*aboutproductbuttonhindi.height/800f),aboutproductbuttonhindi);
				
				GUI.DrawTexture(new Rect(Screen.width*0.37f,Screen.height*0.52f,Screen.width*moreappbuttonhindi.width/480f,Screen.height*moreappbuttonhindi.height/800f),moreappbuttonhindi);
				
				
				GUI.DrawTexture(new Rect(Screen.width*0.41f,Screen.height*0.68f,Screen.width*feedbackbuttonhindi.width/480f,Screen.height*feedbackbuttonhindi.height/800f),feedbackbuttonhindi);
				
				GUI.DrawTexture(new Rect(Screen.width*0.37f,Screen.height*0.82f,Screen.width*removeaddbuttonhindi.width/480f,Screen.height*removeaddbuttonhindi.height/800f),removeaddbuttonhindi);
			}
			else{
				guitext.customStyles [8].font=myfont0;
				GUI.Label (new Rect (Screen.width * 0.18f, Screen.height * 0.18f, Screen.width*one.width/480f, Screen.height*one.height/800f),local.aboutcompany, guitext.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.18f, Screen.height * 0.33f, Screen.width*one.width/480f, Screen.height*one.height/800f), local.aboutproduct, guitext.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.18f, Screen.height * 0.48f, Screen.width*one.width/480f, Screen.height*one.height/800f),local.moreapp, guitext.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.18f, Screen.height * 0.63f, Screen.width*one.width/480f, Screen.height*one.height/800f),local.feedback, guitext.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.18f, Screen.height * 0.78f, Screen.width*one.width/480f, Screen.height*one.height/800f), local.removeadd, guitext.customStyles [8]);
			}			
		}
		
		// The company page covers the full screen with one image and lays invisible buttons over
		// the places where links appear on it. Each button opens an external web page or a mail
		// draft, except the last, which loads the "feedback" scene.
		if (ac) {
			
			GUI.skin = custom1;
			
			if(PlayerPrefs.GetInt("localisationvalue")==0){
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), about_company);
			}
			else{
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), local.aboutcompanypage);
			}			
			
			if (GUI.Button (new Rect (Screen.width * 0.34f, Screen.height * 0.7f, Screen.width * 41f / 480f, Screen.height * 41f / 800f), "   ")) {
				
				Application.OpenURL("https://plus.google.com/u/0/000000000000000000000");
				
			}
			if (GUI.Button (new Rect (Screen.width * 0.46f, Screen.height * 0.7f, Screen.width * 41f / 480f, Screen.height * 41f / 800f), " ")) {
				Application.OpenURL("https://www.facebook.com/examplestudio");
				
			}
			if (GUI.Button (new Rect (Screen.width * 0.38f, Screen.height * 0.35f, Screen.width * 200f / 480f, Screen.height * 30f / 800f), string.Empty)) {
				Application.OpenURL("mailto:sales@studio.example?Subject&body=");
			}
			if (GUI.Button (new Rect (Screen.width * 0.38f, Screen.height * 0.38f, Screen.width * 200f / 480f, Screen.height * 30f / 800f), "  ")) {
				Application.OpenURL("mailto:support@studio.example?Subject&body=");
				
			}
			
			if (GUI.Button (new Rect (Screen.width * 0.57f, Screen.height * 0.7f, Screen.width * 41f / 480f, Screen.height * 41f / 800f), "  ")) {
				Application.OpenURL("https://twitter.com/examplestudio");
				
			}
			if (GUI.Button (new Rect (Screen.width * 0.33f, Screen.height * 0.52f, Screen.width * 180f / 480f, Screen.height * 35f / 800f), "  ")) {
				Application.OpenURL("http://www.studio.example");
				
			}
			if (GUI.Button (new Rect (Screen.width * 0.33f, Screen.height * 0.59f, Screen.width * 180f / 480f, Screen.height * 44f / 800f), "  ")) {
				
				Application.LoadLevel("feedback");
			}
			
		}
		// The product page is a single full-screen image with no controls; Escape takes the player
		// back.
		if (ap) {
			
			if(PlayerPrefs.GetInt("localisationvalue")==0){
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), AboutProduct);
			}
			else{
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), local.aboutproductpage);
			}
			
		}
		
		// Sound credits page: a header image, then a GUILayout area that is six times sound_bg's
		// scaled height, holding the credits text in custom1's label font.
		if (sc) {
			
			custom1.label.font=myFont;
			
			GUI.DrawTexture(new Rect(Screen.width*0.1f,Screen.height*0.05f,Screen.width*button_bg.width/480f,Screen.height*button_bg.height/800f),button_bg);				
			GUI.DrawTexture(new Rect(Screen.width*0.27f,Screen.height*0.09f,Screen.width*sound.width/480f,Screen.height*sound.height/800f),sound);	
			
			GUILayout.BeginArea(new Rect(Screen.width*0.12f,Screen.height*0.18f,Screen.width*sound_bg.width/480f,6*Screen.height*sound_bg.height/800f));
			GUILayout.Label("When finger touches the point (waterdrop24.wav)\n \n "+
				"Recorded by : sounduser1\n When the design will be completed (Approx 850 - Enthusiast Audience.wav)\n"+
				"Recorded by : sounduser2\n When the game will be over (Ba-da-dum.wav)\nRecorded by : sounduser3");
			GUILayout.EndArea();	
		}
		
		
		
		if(fb==true){
			Feedback_gui();
			
		}
		// Drawn after the feedback form so the password box sits on top of it.
		if(ispassPromp==true){
			Showpassworddialog();
		}
		
		
		GUI.skin = null;
		// Called with GUI.skin already reset to null, so ServerAds draws with the default skin.
		ServerAds.labelGUI();
	}
	
	
	/// <summary>
	/// Called only when the language is 15. The five textures replace the menu captions in OnGUI
	/// and would stay null for any other language.
	/// </summary>
	void loadhindi_resources(){
		aboutcompanybuttonhindi= Resources.Load ("hindi texture/about_company_un") as Texture;
		
		aboutproductbuttonhindi= Resources.Load ("hindi texture/about_product_un") as Texture;
		
		moreappbuttonhindi= Resources.Load ("hindi texture/more_apps") as Texture;
		
		feedbackbuttonhindi= Resources.Load ("hindi texture/feedback") as Texture;
		
		removeaddbuttonhindi= Resources.Load ("hindi texture/buy_unlock_features") as Texture;
	}
	/// <summary>
	/// Picks the fonts and font sizes from the language and the screen width. Language 4 uses the
	/// "arabian font" folder, language 10 the "thai" folder, and any other language the "other
	/// font" and "Arial 1" assets. Widths are split into bands: below 400, 400–499, 500–699,
	/// 700–1079, and 1080 or more. For example, a 720-pixel-wide screen in language 0 falls in the
	/// 700–1079 band and gets list size 35 and menu caption size 28.
	/// </summary>
	void checkResolution(){
		if (PlayerPrefs.GetInt ("localisationvalue") == 4) {
			if(Screen.width < 400){
				myFont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize=20;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("arabian font/arabtype_0") as Font;				
				// These lines change the fontSize of shared GUISkin assets, so the new sizes apply
				// to every script using these skins, not only to this screen.
				feedbackskin.customStyles[15].fontSize=13;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("arabian font/arabtype_0") as Font;				
				feedbackskin.customStyles[19].fontSize=18;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=18;
				myFont3 = Resources.Load("arabian font/arabtype_0") as Font;
				feedbackskin.customStyles[11].fontSize=18;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				myfont0 = Resources.Load("arabian font/arabtype_0") as Font;
				guitext.customStyles [8].fontSize=20;guitext.customStyles [8].fontStyle = FontStyle.Normal;
			}
			else if (Screen.width >= 400 && Screen.width < 500) {
				myFont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize=32;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("arabian font/arabtype_0") as Font;				
				feedbackskin.customStyles[15].fontSize=20;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("arabian font/arabtype_0") as Font;				
				feedbackskin.customStyles[19].fontSize=24;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=24;
				myFont3 = Resources.Load("arabian font/arabtype_0") as Font;
				feedbackskin.customStyles[11].fontSize=20;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				// Inside the language-4 branch the language is already 4, so the else branch is
				// the one that runs here and sets size 24.
				if(PlayerPrefs.GetInt("localisationvalue")==7 || PlayerPrefs.GetInt("localisationvalue")==13){
					myfont0= Resources.Load("arabian font/arabtype_0") as Font;
					guitext.customStyles [8].fontSize=20;guitext.customStyles [8].fontStyle = FontStyle.Normal;
				}
				else{
					myfont0=Resources.Load("arabian font/arabtype_0") as Font;
					guitext.customStyles [8].fontSize=24;guitext.customStyles [8].fontStyle = FontStyle.Normal;
				}
				
			}
			else if (Screen.width >= 500 && Screen.width < 700) {
				myFont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize=32;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("arabian font/arabtype_0") as Font;				
				feedbackskin.customStyles[15].fontSize=24;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("arabian font/arabtype_0") as Font;				
				feedbackskin.customStyles[19].fontSize=28;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=28;
				myFont3 = Resources.Load("arabian font/arabtype_0") as Font;
				feedbackskin.customStyles[11].fontSize=24;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				myfont0= Resources.Load("arabian font/arabtype_0") as Font;
				guitext.customStyles [8].fontSize=42;guitext.customStyles [8].fontStyle = FontStyle.Normal;
			}
			else if (Screen.width >= 700 && Screen.width < 1080) {
				myFont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize=32;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("arabian font/arabtype_0") as Font;				
				feedbackskin.customStyles[15].fontSize=28;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("arabian font/arabtype_0") as Font;				
				feedbackskin.customStyles[19].fontSize=35;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=35;
				myFont3 = Resources.Load("arabian font/arabtype_0") as Font;
				feedbackskin.customStyles[11].fontSize=28;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				myfont0=Resources.Load("arabian font/arabtype_0") as Font;
				guitext.customStyles [8].fontSize=42;guitext.customStyles [8].fontStyle = FontStyle.Normal;
			}else if (Screen.width >= 1080) {
				myFont = Resources.Load("arabian font/arabtype_0") as Font;
				custom1.label.fontSize=46;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("arabian font/arabtype_0") as Font;				
				feedbackskin.customStyles[15].fontSize=40;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("arabian font/arabtype_0") as Font;				
				feedbackskin.customStyles[19].fontSize=45;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=45;
				myFont3 = Resources.Load("arabian font/arabtype_0") as Font;
				feedbackskin.customStyles[11].fontSize=40;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				myfont0=Resources.Load("arabian font/arabtype_0") as Font;
				guitext.customStyles [8].fontSize=54;guitext.customStyles [8].fontStyle = FontStyle.Normal;
			}
			
		}else if (PlayerPrefs.GetInt ("localisationvalue") == 10) {
			if(Screen.width < 400){
				myFont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize=20;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("thai/cordiab_0") as Font;				
				feedbackskin.customStyles[15].fontSize=13;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("thai/cordiab_0") as Font;				
				feedbackskin.customStyles[19].fontSize=18;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=18;
				myFont3 = Resources.Load("thai/cordiab_0") as Font;
				feedbackskin.customStyles[11].fontSize=18;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				myfont0 = Resources.Load("thai/cordiab_0") as Font;
				guitext.customStyles [8].fontSize=20;guitext.customStyles [8].fontStyle = FontStyle.Normal;
			}
			else if (Screen.width >= 400 && Screen.width < 500) {
				myFont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize=32;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("thai/cordiab_0") as Font;				
				feedbackskin.customStyles[15].fontSize=20;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("thai/cordiab_0") as Font;				
				feedbackskin.customStyles[19].fontSize=24;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=24;
				myFont3 = Resources.Load("thai/cordiab_0") as Font;
				feedbackskin.customStyles[11].fontSize=20;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				if(PlayerPrefs.GetInt("localisationvalue")==7 || PlayerPrefs.GetInt("localisationvalue")==13){
					myfont0= Resources.Load("thai/cordiab_0") as Font;
					guitext.customStyles [8].fontSize=20;guitext.customStyles [8].fontStyle = FontStyle.Normal;
				}
				else{
					myfont0=Resources.Load("thai/cordiab_0") as Font;
					guitext.customStyles [8].fontSize=24;guitext.customStyles [8].fontStyle = FontStyle.Normal;
				}
				
			}
			else if (Screen.width >= 500 && Screen.width < 700) {
				myFont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize=32;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("thai/cordiab_0") as Font;				
				feedbackskin.customStyles[15].fontSize=24;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("thai/cordiab_0") as Font;				
				feedbackskin.customStyles[19].fontSize=28;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=28;
				myFont3 = Resources.Load("thai/cordiab_0") as Font;
				feedbackskin.customStyles[11].fontSize=24;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				myfont0= Resources.Load("thai/cordiab_0") as Font;
				guitext.customStyles [8].fontSize=42;guitext.customStyles [8].fontStyle = FontStyle.Normal;
			}
			else if (Screen.width >= 700 && Screen.width < 1080) {
				myFont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize=32;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("thai/cordiab_0") as Font;				
				feedbackskin.customStyles[15].fontSize=28;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("thai/cordiab_0") as Font;				
				feedbackskin.customStyles[19].fontSize=35;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=35;
				myFont3 = Resources.Load("thai/cordiab_0") as Font;
				feedbackskin.customStyles[11].fontSize=28;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				myfont0=Resources.Load("thai/cordiab_0") as Font;
				guitext.customStyles [8].fontSize=52;guitext.customStyles [8].fontStyle = FontStyle.Normal;
			}else if (Screen.width >= 1080) {
				myFont = Resources.Load("thai/cordiab_0") as Font;
				custom1.label.fontSize=46;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("thai/cordiab_0") as Font;				
				feedbackskin.customStyles[15].fontSize=40;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("thai/cordiab_0") as Font;				
				feedbackskin.customStyles[19].fontSize=45;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=45;
				myFont3 = Resources.Load("thai/cordiab_0") as Font;
				feedbackskin.customStyles[11].fontSize=40;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				myfont0=Resources.Load("thai/cordiab_0") as Font;
				guitext.customStyles [8].fontSize=54;guitext.customStyles [8].fontStyle = FontStyle.Normal;
			}
			
		}else {
			if(Screen.width < 400){
				myFont = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.label.fontSize=20;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("Arial 1") as Font;				
				feedbackskin.customStyles[15].fontSize=13;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("Arial 1") as Font;				
				feedbackskin.customStyles[19].fontSize=18;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=18;
				myFont3 = Resources.Load("Arial 1") as Font;
				feedbackskin.customStyles[11].fontSize=18;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				myfont0 = Resources.Load("other font/CONSTAN_0") as Font;
				guitext.customStyles [8].fontSize=20;guitext.customStyles [8].fontStyle = FontStyle.Normal;
			}
			else if (Screen.width >= 400 && Screen.width < 500) {
				myFont = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.label.fontSize=32;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("Arial 1") as Font;				
				feedbackskin.customStyles[15].fontSize=20;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("Arial 1") as Font;				
				feedbackskin.customStyles[19].fontSize=24;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=24;
				myFont3 = Resources.Load("Arial 1") as Font;
				feedbackskin.customStyles[11].fontSize=20;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				if(PlayerPrefs.GetInt("localisationvalue")==7 || PlayerPrefs.GetInt("localisationvalue")==13){
					myfont0= Resources.Load("other font/CONSTAN_0") as Font;
					guitext.customStyles [8].fontSize=20;guitext.customStyles [8].fontStyle = FontStyle.Normal;
				}
				else{
					myfont0=Resources.Load("other font/CONSTAN_0") as Font;
					guitext.customStyles [8].fontSize=20;guitext.customStyles [8].fontStyle = FontStyle.Normal;
				}
				
			}
			else if (Screen.width >= 500 && Screen.width < 700) {
				myFont = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.label.fontSize=32;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("Arial 1") as Font;				
				feedbackskin.customStyles[15].fontSize=24;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("Arial 1") as Font;				
				feedbackskin.customStyles[19].fontSize=28;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=28;
				myFont3 = Resources.Load("Arial 1") as Font;
				feedbackskin.customStyles[11].fontSize=24;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				myfont0= Resources.Load("other font/CONSTAN_0") as Font;
				guitext.customStyles [8].fontSize=26;guitext.customStyles [8].fontStyle = FontStyle.Normal;
			}
			else if (Screen.width >= 700 && Screen.width < 1080) {
				myFont = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.label.fontSize=32;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("Arial 1") as Font;				
				feedbackskin.customStyles[15].fontSize=28;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("Arial 1") as Font;				
				feedbackskin.customStyles[19].fontSize=35;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=35;
				myFont3 = Resources.Load("Arial 1") as Font;
				feedbackskin.customStyles[11].fontSize=28;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				myfont0=Resources.Load("other font/CONSTAN_0") as Font;
				guitext.customStyles [8].fontSize=28;guitext.customStyles [8].fontStyle = FontStyle.Normal;
			}else if (Screen.width >= 1080) {
				myFont = Resources.Load("other font/CONSTAN_0") as Font;
				custom1.label.fontSize=46;custom1.label.fontStyle = FontStyle.Normal;
				myFont1 = Resources.Load("Arial 1") as Font;				
				feedbackskin.customStyles[15].fontSize=40;feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
				myFont2 = Resources.Load("Arial 1") as Font;				
				feedbackskin.customStyles[19].fontSize=45;feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
				generalListStyle.fontSize=45;
				myFont3 = Resources.Load("Arial 1") as Font;
				feedbackskin.customStyles[11].fontSize=40;feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
				myfont0=Resources.Load("other font/CONSTAN_0") as Font;
				guitext.customStyles [8].fontSize=54;guitext.customStyles [8].fontStyle = FontStyle.Normal;
			}
			
		}
	}
	/// <summary>
	/// Draws the feedback form. Its fixed rects come from initializefeedbackrect, which needs the
	/// textures from start1; until it has run they are zero-sized Rects and the images are not
	/// visible.
	/// </summary>
	void Feedback_gui()
	{		
		GUI.DrawTexture(promptrect,prompt);
		GUI.DrawTexture(emailrect,email);
		GUI.DrawTexture(textboxrect,TextBox);
		GUI.skin = feedbackskin;
		feedbackskin.customStyles[19].font=myFont2;
		feedbackskin.customStyles[11].font=myFont3;
		// Cancel sets the "showOptions" preference to 1, goes back to the menu, resets the
		// dropdown to its first entry and closes any open password prompt.
		if(GUI.Button(cancelrect,string.Empty,feedbackskin.customStyles[17]))
		{
			
			PlayerPrefs.SetInt("showOptions",1);
			
			fb = false;
			main = true;
			listEntrySelected = 0;
			ispassPromp = false;
		}
		
		// SubmitFeedBack only validates and starts the request; its result shows up later through
		// message.
		if(GUI.Button(submitrect,string.Empty,feedbackskin.customStyles[17]))
		{
			SubmitFeedBack();
			listEntrySelected = 0;
		}
		
		// List is handled before the header button drawn over the same rect. It sets
		// Feedbackcontent to the current selection, and the button and DropDown_sub then read that
		// value in the same frame.
		List(suggestrect, showList, listEntry, new GUIContent(listColours[listEntrySelected].text), listColours, "button", "box", generalListStyle);
		GUI.Button(suggestrect, Feedbackcontent, feedbackskin.customStyles[19]);
		DropDown_sub = Feedbackcontent.text;
		GUI.SetNextControlName("MyFeedbackField");
		// The email field is limited to 35 characters and the message area to 300, both in custom
		// style 11.
		FeedbackEmail = GUI.TextField( new Rect (Screen.width * 62f / 480f, Screen.height * 232f / 800f, Screen.width * email.width/480f, Screen.height * email.height/800f) , FeedbackEmail, 35, feedbackskin.customStyles[11]);
		FeedbackMsg = GUI.TextArea( new Rect (Screen.width* 62f / 480f, Screen.height * 382f / 800f, Screen.width * TextBox.width/480f, Screen.height * TextBox.height/800f), FeedbackMsg, 300, feedbackskin.customStyles[11]);
		// Runs after every edit and removes any character other than ASCII letters, digits, space,
		// '@', '.', '_' and '-'. A typed '+' or 'é' disappears as soon as it is entered.
		FeedbackEmail=Regex.Replace(FeedbackEmail, "[^a-zA-Z0-9 @._-]", string.Empty);
		GUI.skin = null;

		GUI.DrawTexture(new Rect(Screen.width*48f/480f,Screen.height*105f/800f,Screen.width*GiveyourfeedbackHeader.width/480f,Screen.height*GiveyourfeedbackHeader.height/800f),GiveyourfeedbackHeader);
		GUI.DrawTexture(new Rect(Screen.width*100f/480f,Screen.height*635f/800f,Screen.width*Cancel.width/480f,Screen.height*Cancel.height/800f),Cancel);
		GUI.DrawTexture(new Rect(Screen.width*285f/480f,Screen.height*635f/800f,Screen.width*Submit.width/480f,Screen.height*Submit.height/800f),Submit);
		GUI.DrawTexture(new Rect(Screen.width*55f/480f,Screen.height*205f/800f,Screen.width*Email.width/480f,Screen.height*Email.height/800f),Email);
		// With the field empty, a second Email image is drawn inside the field as a placeholder
		// hint.
		if(FeedbackEmail==string.Empty)
		{
			GUI.DrawTexture(new Rect(Screen.width*195f/480f,Screen.height*240f/800f,Screen.width*Email.width/480f,Screen.height*Email.height/800f),Email);
		}
		
	} // feedback.. gui end
	
	/// <summary>
	/// The pattern has two halves. The local part is either a quoted string, or text that starts
	/// and ends with a letter or digit and never has two dots in a row. The domain is either a
	/// bracketed dotted four-number literal, or dot-separated labels that begin and end
	/// alphanumeric and end in 2–6 letters. So a local part "a.b" passes and "a..b" fails.
	/// </summary>
	public static bool IsValidEmail(string strId)
	{
		return Regex.IsMatch(strId, @"^(?("")("".+?""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))" +
		                     @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$");
	}
	
	/// <summary>
	/// Checks the form in order, and each failure sets message, which the next OnGUI shows as a
	/// note. The order is: email present, email valid, message non-empty. A message of exactly
	/// "123" opens the password prompt instead of sending, and this also works when the email is
	/// empty.
	/// </summary>
	private void SubmitFeedBack()
	{
		
		if (FeedbackEmail != string.Empty) {
			bool isValid = IsValidEmail (FeedbackEmail);
			if (isValid && FeedbackMsg.Length >= 0) {
				if (FeedbackMsg != string.Empty) {
					if (FeedbackMsg.ToString ().Equals ("123")) {
						ispassPromp = true;
					} else {
						sendFeedback ();
					}
				} else {
					message = "Please write your feedback.";
				}
			} else {
				message = "please enter valid email id.";
			}
		} else if (FeedbackMsg.ToString ().Equals ("123")) {
			ispassPromp = true;
		} else {
			message = "please enter email id.";
		}
	}
	
	
	//SEND FEEDBACK...
	public void sendFeedback()
	{
		// The description and device details go in the POST body. The DUC, the offset and the
		// email go in the query string.
		WWWForm form = new WWWForm();
		string email = WWW.EscapeURL(FeedbackEmail);
		string desc = FeedbackMsg;
		form.AddField("Desc",desc);
		form.AddField ("appname", JalvonixEngineData.ApplicationName);
		form.AddField ("os", JalvonixEngineData.OSVersion);
		form.AddField ("pmodel", JalvonixEngineData.PhoneModel);
		form.AddField ("cname", "India");
		form.AddField ("vn", JalvonixEngineData.AppVersionNo);
		form.AddField ("sub", DropDown_sub);
		WWW www = new WWW("https://scms1.studio.example/engine/android/WriteFeedBack.php?duc="+JalvonixEngineData.DUC+"&offset="+JalvonixEngineData.Offset+"&email="+FeedbackEmail+" ",form);
		// The request runs asynchronously; the coroutine sets message once the server replies.
		StartCoroutine(WaitFor_getResponse(www));
	}
	
	/// <summary>
	/// Only a reply of exactly "1" means success. "0" or any network error gives the retry note.
	/// Any other reply with no error leaves message empty, so nothing is shown.
	/// </summary>
	public IEnumerator WaitFor_getResponse(WWW www)
	{
		yield return www;
		
		print ("feedback resp is:" + www.text);
		
		if(www.error == null)
		{
			if(www.text == "1")
			{message = "Your Feedback has been Received";
			}
			
			else if(www.text == "0")
			{
				message = "Please Try After Some Time";
			}
		}
		else
		{
			message = "Please Try After Some Time";
		}
	}
	
	/// <summary>
	/// An empty password sets "Wrong Password" without contacting the server; otherwise the escaped
	/// password is sent and waitPassResponse handles the reply.
	/// </summary>
	public void ConfigTesting()
	{
		
		if(PassText != string.Empty)
		{
			
			WWW wwwpass = new WWW("https://scms1.studio.example/engine/android/TestPwd.php?pwd="+WWW.EscapeURL(PassText)+string.Empty);
			StartCoroutine(waitPassResponse(wwwpass));
			
		}
		else
		{
			message = "Wrong Password";
		}
	}
	
	/// <summary>
	/// On a reply of "1", this component is disabled and TestingModule on the same GameObject is
	/// enabled. The two are looked up by type-name string, so both have to sit on this object.
	/// </summary>
	public IEnumerator waitPassResponse(WWW www)
	{
		yield return www;
		print ("Passwordresponse is:" + www.text);
		if(www.error == null)
		{
			
			if(www.text == "1")
			{
				about_com script1 = (about_com)GetComponent("about_com");
				script1.enabled = false;
				TestingModule script2 = (TestingModule)GetComponent("TestingModule");
				script2.enabled = true;
				
			}
			else
			{
				message = "Wrong Password";
			}
		}
		else
		{
			message = "Please Try After Some Time";
		}
	}
	
	
	/// <summary>
	/// Drawn every frame while ispassPromp is true. OK hides the prompt before the request starts;
	/// Cancel also clears the typed password.
	/// </summary>
	public void Showpassworddialog()
	{
		
		GUI.Box(new Rect(Screen.width*200f/480f,Screen.height*100f/800f,Screen.width*180f/480f,Screen.height*133f/800f), string.Empty, boxStyle);
		GUI.Label(new Rect(Screen.width*202f/480f,Screen.height*101f/800f,Screen.width*150/480f, Screen.height*37/800f),"Enter password");
		GUI.Label(new Rect(Screen.width*202f/480f,Screen.height*135f/800f,Screen.width*84/480f, Screen.height*37/800f),"password");
		
		GUI.SetNextControlName("MyPassField");
		// "*"[0] gives the mask character '*'; input is capped at 25 characters.
		PassText = GUI.PasswordField(new Rect(Screen.width*286f/480f,Screen.height*133f/800f,Screen.width*85f/480f,Screen.height*40f/800f), PassText, "*"[0], 25,TextfieldStyle);
		
		if(GUI.Button(new Rect(Screen.width*202f/480f,Screen.height*181/800f,Screen.width*60f/480f,Screen.height*40f/800f),"OK",buttonStyle))
		{
			
			ispassPromp = false;
			ConfigTesting();
		}
		
		if(GUI.Button(new Rect(Screen.width*286f/480f,Screen.height*181/800f,Screen.width*80f/480f,Screen.height*40f/800f), "Cancel",buttonStyle))
		{
			print("ispassPromp"+ispassPromp);
			ispassPromp = false;
			PassText = string.Empty;
			GUI.FocusControl("MyFeedbackField");
		}
		
		// Because this runs on every frame the prompt is drawn, keyboard focus keeps returning to
		// the password field.
		GUI.FocusControl("MyPassField");
	}
	
	
	/// <summary>
	/// Window callback for the modal note, with coordinates relative to the window. OK clears
	/// message, which makes OnGUI draw the pages again on the next frame.
	/// </summary>
	public void MyWindow2(int id)
	{
		GUI.Label(new Rect(Screen.width*4f/480f,Screen.height*24f/800f,Screen.width*280f/480f,Screen.height*120f/800f), message,feedbackskin.customStyles[15] );
		GUI.SetNextControlName("MyPassField");
		
		if(GUI.Button(new Rect(Screen.width*100/480f,Screen.height*150/800f,Screen.width*100f/480f,Screen.height*38/800f), "OK",buttonStyle))
		{
			// After a successful send, the "about_com" scene is reloaded. The static page flags
			// keep their values through the reload.
			if(message == "Your Feedback has been Received")
			{
				Application.LoadLevel("about_com");
			}
			
			message = string.Empty;
		}
	}
	
	
	/// <summary>
	/// Custom dropdown. A mouse-down inside the header rect toggles showList. Since expandList is
	/// the value passed in when the call was made, the list opens or closes on a later GUI event,
	/// not on the same one.
	/// </summary>
	private void List(Rect position, bool expandList, int listEntry, GUIContent defaultListEntry, GUIContent[] listToUse, GUIStyle buttonStyle, GUIStyle boxStyle, GUIStyle listStyle)
	{
		int controlID = GUIUtility.GetControlID(dropdownListHash, FocusType.Passive);
		
		if (Event.current.GetTypeForControl(controlID) == EventType.mouseDown &&
		    position.Contains(Event.current.mousePosition))
		{
			GUIUtility.hotControl = controlID;
			showList = !showList;
		}
		if (Event.current.GetTypeForControl(controlID) == EventType.mouseDown &&
		    !position.Contains(Event.current.mousePosition))
		{
			GUIUtility.hotControl = controlID;
		}
		
		// The header always shows defaultListEntry, which is the entry at the current
		// listEntrySelected.
		Feedbackcontent = defaultListEntry;
		if (expandList==true)
		{
			// The list sits 27 pixels below the header and covers 360x250 reference units, with
			// img drawn underneath as its background.
			Rect scrollHolderSize = new Rect(position.x, position.y + 27, Screen.width*360/sw, Screen.height*250/sh);
			
			GUI.DrawTexture(scrollHolderSize, img);
			
			listEntrySelected = GUI.SelectionGrid(scrollHolderSize, listEntrySelected, listToUse, 1, listStyle);
			listEntry = listEntrySelected;
			
			// The list closes only when the choice differs from the last recorded default and the
			// pointer is outside the header. For example, picking index 1 while defaultEntryNumber
			// is 0 closes it and stores 1. Picking the same entry again keeps it open.
			if ((listEntrySelected!=defaultEntryNumber) && (!position.Contains(Event.current.mousePosition)))
			{
				GUIUtility.hotControl = controlID;
				showList = !showList;
				defaultEntryNumber = listEntrySelected;
			}
		}
	}
	
	/// <summary>
	/// Computes the fixed form rects from the current screen size and the texture sizes. The cancel
	/// and submit rects use smallbutton, so start1 has to run first.
	/// </summary>
	public void initializefeedbackrect(){
		promptrect = new Rect(Screen.width*25f/480f,Screen.height*75f/800f,Screen.width*prompt.width/480f, Screen.height*prompt.height/800f);
		emailrect = new Rect(Screen.width*55f/480f,Screen.height*225f/800f,Screen.width*email.width/480f, Screen.height*email.height/800f);
		textboxrect = new Rect(Screen.width*55f/480f,Screen.height*375f/800f,Screen.width*TextBox.width/480f, Screen.height*TextBox.height/800f);
		cancelrect = new Rect(Screen.width*55f/480f,Screen.height*610f/800f,Screen.width*smallbutton.width/480f, Screen.height*smallbutton.height/800f);
		submitrect = new Rect(Screen.width*240f/480f,Screen.height*610f/800f,Screen.width*smallbutton.width/480f, Screen.height*smallbutton.height/800f);
		suggestrect = new Rect(Screen.width*55f/480f,Screen.height*295f/800f,Screen.width*email.width/480f, Screen.height*email.height/800f);
		emaillabel=new Rect(Screen.width*50f/480f,Screen.height*180f/800f,Screen.width*100/480f,Screen.height*100/800f);
	}
	/// <summary>
	/// Loads the feedback form textures from Resources. img reuses the large textbox image as the
	/// dropdown background.
	/// </summary>
	public void start1()
	{	
		smallbutton=Resources.Load("Feedback/Button_S") as Texture;
		prompt=Resources.Load("Feedback/Prompt") as Texture;
		email=Resources.Load("Feedback/Textbox_1") as Texture;
		TextBox=Resources.Load("Feedback/Textbox_2") as Texture;
		img=Resources.Load("Feedback/Textbox_2") as Texture;
		Submit= Resources.Load("Feedback/Submit") as Texture;
		Cancel = Resources.Load("Feedback/Cancel") as Texture;
		Email = Resources.Load("Feedback/E-mail") as Texture;
		GiveyourfeedbackHeader = Resources.Load("Feedback/Give-your-feedback-Header") as Texture;
	}
	
	/// <summary>
	/// When this component is destroyed, for example on a scene change, unused assets are released
	/// and a garbage collection is forced.
	/// </summary>
	void OnDestroy(){
		Resources.UnloadUnusedAssets ();
		GC.Collect ();
	}	
	
}
