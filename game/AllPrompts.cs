/*
 * Draws three in-game prompt panels with Unity's immediate-mode GUI: buy the app, more apps, and
 * write a review. The constructor loads the skin and shared textures, then sizes two custom styles
 * and picks their fonts once from screen width and the stored "localisationvalue". Each panel has
 * a Start method that loads its own header and button textures and arms a one-shot flag. It also
 * has an ongui method, meant to run on every OnGUI pass, that draws the panel and handles clicks.
 * The panel state lives in PlayerPrefs and in static counters and URLs on JalvonixEngineData. That
 * state includes the per-panel open counters, the "NotShow" and "showOnce" flags, and
 * "ShowPromptOnce".
 */
using UnityEngine;

/// <summary>
/// Construct an instance, call the matching Start method once when a panel opens, then call its
/// ongui method from OnGUI. The ongui methods read the sizes of textures that only the Start
/// methods load, so Start must come first.
/// </summary>
public class AllPrompts {

	public  Texture BuyApp;
	public Texture MoreApps;
	public Texture WriteaReview;
	public Texture BuyAppHeader;
	public Texture  BuyNow;
	public Texture MoreAppsHeader;
	public Texture GetNow;
	public Texture WriteaReviewHeader;
	public Texture PostReview;
	public Texture RevPrompt;
	/// <summary>
	/// Loaded from Resources and edited in place by checkresolution and by every ongui call. Custom
	/// styles 18 and 23 get their font and size here, so every user of this skin object in the
	/// session sees those changes.
	/// </summary>
	public GUISkin guiskin;
	/// <summary>
	/// Chosen once in checkresolution and pushed into custom style 18 at the start of every ongui
	/// call. It is the font for body text, the header label and the app name next to the powered-by
	/// mark.
	/// </summary>
	private Font  btnFont;
	/// <summary>
	/// Chosen once in checkresolution and pushed into custom style 23 on each ongui call. It is the
	/// font for the large app-name label near the icon.
	/// </summary>
	private Font Appfont;
	/// <summary>
	/// The static textures are shared by all instances, and each new instance reloads them in its
	/// constructor.
	/// </summary>
	static Texture GameIcon;
	public static Texture poweredBy;
	 static Texture close;

	/// <summary>
	/// One-shot flags set by the matching Start method and cleared on the first ongui frame.
	/// Without them the PlayerPrefs open counter would grow on every OnGUI pass instead of once per
	/// opening.
	/// </summary>
	private bool isboolBuy;
	private bool isboolreview;
	private bool isboolMore;

	public AllPrompts(){
		// Because of the 'as' casts, a missing asset or an asset of another type leaves the field
		// null. Later code dereferences these fields without checks, so the resource paths must
		// exist.
		guiskin = Resources.Load("Engine/customskin") as GUISkin;
		RevPrompt =  Resources.Load("Engine/Prompts/prompt") as Texture;

		GameIcon = Resources.Load("Engine/Prompts/120x120") as Texture;

		poweredBy = Resources.Load("Engine/Prompts/power-by") as Texture;

		close = Resources.Load("Engine/Prompts/close") as Texture;
		WriteaReview = Resources.Load("Engine/Prompts/write-a-review") as Texture;
		MoreApps = Resources.Load("Engine/Prompts/more-apps") as Texture;
		BuyApp = Resources.Load("Engine/Prompts/buyApp_btn_s") as Texture;

		// Must run after guiskin is assigned, because it writes into guiskin.customStyles[18] and
		// [23].
		checkresolution();
	}

	/// <summary>
	/// Selects a font folder by the stored "localisationvalue": 4 uses "arabian font", 10 uses
	/// "thai", and any other value uses "other font". It then sets style 18 and style 23 sizes by
	/// Screen.width band. The bands are below 400 (18/22), 400–499 (20/40), 500–699 (24/45),
	/// 700–1079 (28/50) and 1080 and up (45/60). It runs only from the constructor, so a later
	/// resolution or language change takes effect only in a new instance.
	/// </summary>
	void checkresolution(){

		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install lands in the final
		// else branch.
		if(PlayerPrefs.GetInt ("localisationvalue")==4){
			
			// Example: a 720-pixel-wide screen fails the first three tests and matches 700–1079.
			// Style 18 becomes 28 and style 23 becomes 50.
			if(Screen.width<400){
				btnFont = Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[18].fontSize = 18;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[23].fontSize = 22;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}else if(Screen.width>=400&&Screen.width<500){
				btnFont = Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[18].fontSize = 20;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[23].fontSize = 40;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}else if(Screen.width>=500&&Screen.width<700){
				btnFont = Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[18].fontSize = 24;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[23].fontSize = 45;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}else if(Screen.width>=700&&Screen.width<1080){
				btnFont = Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[18].fontSize = 28;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[23].fontSize = 50;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}else if(Screen.width>=1080){
				btnFont = Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[18].fontSize = 45;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("arabian font/arabtype_0")as Font;
				guiskin.customStyles[23].fontSize = 60;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}
			
		}
		
		else if(PlayerPrefs.GetInt ("localisationvalue")==10){
			
			// Same width bands and sizes as the branch above; only the font asset differs.
			if(Screen.width<400){
				btnFont = Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[18].fontSize = 18;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[23].fontSize = 22;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}else if(Screen.width>=400&&Screen.width<500){
				btnFont = Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[18].fontSize = 20;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[23].fontSize = 40;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}else if(Screen.width>=500&&Screen.width<700){
				btnFont = Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[18].fontSize = 24;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[23].fontSize = 45;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}else if(Screen.width>=700&&Screen.width<1080){
				btnFont = Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[18].fontSize = 28;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[23].fontSize = 50;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}else if(Screen.width>=1080){
				btnFont = Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[18].fontSize = 45;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("thai/cordiab_0")as Font;
				guiskin.customStyles[23].fontSize = 60;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}
			
		}
		
		else{
			// Covers every other localisation value, including the default 0 when the key was
			// never stored.
			if(Screen.width<400){
				btnFont = Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[18].fontSize = 18;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[23].fontSize = 22;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}else if(Screen.width>=400&&Screen.width<500){
				btnFont = Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[18].fontSize = 20;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[23].fontSize = 40;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}else if(Screen.width>=500&&Screen.width<700){
				btnFont = Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[18].fontSize = 24;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[23].fontSize = 45;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}else if(Screen.width>=700&&Screen.width<1080){
				btnFont = Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[18].fontSize = 28;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[23].fontSize = 50;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			}else if(Screen.width>=1080){
				btnFont = Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[18].fontSize = 45;
				guiskin.customStyles[18].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load("other font/CONSTAN_0")as Font;
				guiskin.customStyles[23].fontSize = 60;
				guiskin.customStyles[23].fontStyle = FontStyle.Normal;
			} 
		}
	}

	/// <summary>
	/// Loads the header and "buy now" textures that Buy_ongui reads every frame, so it must be
	/// called before Buy_ongui.
	/// </summary>
	public void buyApp_Start(){

		BuyAppHeader = Resources.Load("Engine/Prompts/Buy-App-Header") as Texture ;
		BuyNow = Resources.Load("Engine/Prompts/buy_now") as Texture ;

		// Initialised only when absent, so a stored 1, written when the user presses buy, survives
		// later openings.
		if(!PlayerPrefs.HasKey("BuyPromptNotShow")){
			PlayerPrefs.SetInt ("BuyPromptNotShow", 0);
		}
		// Reset on every opening. The close button sets it back to 1.
		PlayerPrefs.SetInt ("BuyPromptshowOnce", 0);
		
		// Makes the next Buy_ongui frame bump the persistent buy counter once.
		isboolBuy = true;

	}

	/// <summary>
	/// Loads the post-review and header textures that ReviewApp_ongui measures and draws.
	/// "RevpromptnotShow" keeps any stored value, while "RevPromptshowOnce" is reset to 0 each
	/// time.
	/// </summary>
	public void ReviewApp_Start(){

		PostReview = Resources.Load("Engine/Prompts/post_review") as Texture;
		WriteaReviewHeader = Resources.Load("Engine/Prompts/Write-a-Review-Header") as Texture;

		if(!PlayerPrefs.HasKey("RevpromptnotShow")){
			PlayerPrefs.SetInt ("RevpromptnotShow", 0);
		}
		PlayerPrefs.SetInt ("RevPromptshowOnce", 0);
		isboolreview =true;

	}

	/// <summary>
	/// Loads the header and get-now textures that MoreApp_ongui needs. "MorepromptnotShow" is only
	/// initialised when absent, so a 1 written after a successful link open persists.
	/// </summary>
	public void MoreApp_Start(){
		MoreAppsHeader = Resources.Load("Engine/Prompts/More-Apps-Header") as Texture;
		GetNow = Resources.Load("Engine/Prompts/get_now") as Texture;

		if(!PlayerPrefs.HasKey("MorepromptnotShow")){
			PlayerPrefs.SetInt ("MorepromptnotShow", 0);
		}
		PlayerPrefs.SetInt ("MorePromptshowOnce", 0);
		
		isboolMore = true;
	}

	/// <summary>
	/// Draws the buy-app panel for one OnGUI pass. Every rectangle uses a 480×800 reference layout
	/// scaled by Screen.width/480 and Screen.height/800. GUI.Button returns true only on the pass
	/// where the click happens, so click effects run once per press.
	/// </summary>
	public void Buy_ongui(){
		
		// Runs every frame with the stored localisation value, before any JalvonixEngineData
		// string or texture is read below.
		JalvonixEngineData.localisationdata(PlayerPrefs.GetInt ("localisationvalue"));
		
		// Forces controls to be interactive even if earlier GUI code left GUI.enabled false.
		GUI.enabled = true;
		GUI.skin = guiskin;
		
		// Fonts are reapplied each frame because the skin object is shared and other code may have
		// changed these styles.
		guiskin.customStyles[18].font = btnFont;
		guiskin.customStyles[23].font = Appfont;
		
		// Counts each opening exactly once. The flag is cleared first, then the stored counter is
		// loaded, incremented and written back.
		if(isboolBuy){
			isboolBuy=false;
			// When the key is absent, the increment starts from whatever MaxBuycounter already
			// holds in memory.
			if(PlayerPrefs.HasKey ("MaxBuycounter")){
				JalvonixEngineData.MaxBuycounter= PlayerPrefs.GetInt ("MaxBuycounter");
			}
			
			// Example: a stored value of 3 becomes 4, and 4 is written back to "MaxBuycounter".
			JalvonixEngineData.MaxBuycounter = JalvonixEngineData.MaxBuycounter+1;
			PlayerPrefs.SetInt ("MaxBuycounter", JalvonixEngineData.MaxBuycounter);
		}

		
		// Panel background. On a 1080×1920 screen the origin is 1080*20/480 = 45 and 1920*171/800
		// = 410.4. The texture's own pixel size scales by 2.25 horizontally and 2.4 vertically.
		GUI.DrawTexture(new Rect(Screen.width*20/480f, Screen.height*171/800f, Screen.width*RevPrompt.width/480f, 
		                         Screen.height*RevPrompt.height/800f), RevPrompt);
		
		// Value 0 draws the header image and value 15 draws a prebuilt texture from
		// JalvonixEngineData. Any other value draws the localized header string with style 18.
		if(PlayerPrefs.GetInt ("localisationvalue") == 0){
			GUI.DrawTexture(new Rect(Screen.width*168/480f, Screen.height*195/800f, Screen.width*BuyAppHeader.width/480f, 
			                         Screen.height*BuyAppHeader.height/800f), BuyAppHeader);
		}
		else if(PlayerPrefs.GetInt ("localisationvalue") == 15){
			GUI.DrawTexture(new Rect(Screen.width*185/480f, Screen.height*195/800f, Screen.width*JalvonixEngineData.buyApp_btn_s_heading.width/480f, 
			                         Screen.height*JalvonixEngineData.buyApp_btn_s_heading.height/800f), JalvonixEngineData.buyApp_btn_s_heading);
		}
		else{
			GUI.Label(new Rect(Screen.width*165/480f, Screen.height*160/800f, Screen.width*BuyAppHeader.width/480f, 
			                   Screen.width*BuyAppHeader.width/800f), JalvonixEngineData.buyappheader, guiskin.customStyles[18]);
		}
		
		// The button is drawn after the header, so in immediate-mode GUI it sits above the
		// background. Its size follows the BuyNow texture loaded in buyApp_Start.
		if (GUI.Button (new Rect (Screen.width*235/480f, Screen.height*320/800f, Screen.width*BuyNow.width/480f, 
		                          Screen.height*BuyNow.height/800f),string.Empty,guiskin.customStyles[5])) {
			// The pressed state is recorded before the scene changes, because LoadLevel ends this
			// scene and these prompt calls with it.
			PlayerPrefs.SetInt ("BuyPromptNotShow", 1);
			PlayerPrefs.SetInt ("ShowPromptOnce", 4);
			Application.LoadLevel ("InApp");

		}
		// Caption over the buy button: a texture for value 15, otherwise the localized string with
		// style 30.
		if(PlayerPrefs.GetInt ("localisationvalue") == 15){
			GUI.DrawTexture(new Rect(Screen.width*260/480f, Screen.height*335/800f, Screen.width*JalvonixEngineData.waittimerbuynowbuttonhindi.width/480f, 
			                         Screen.height*JalvonixEngineData.waittimerbuynowbuttonhindi.height/800f), JalvonixEngineData.waittimerbuynowbuttonhindi);
		}
		else{
			GUI.Label(new Rect(Screen.width*235/480f, Screen.height*285/800f, Screen.width*BuyNow.width/480f, 
			                   Screen.width*BuyNow.width/800f), JalvonixEngineData.waittimerbuynowbutton, guiskin.customStyles[30]);
		}
		
		
		// App icon at reference (40, 270).
		GUI.DrawTexture(new Rect(Screen.width*40/480f, Screen.height*270/800f, Screen.width*GameIcon.width/480f, 
		                         Screen.height*GameIcon.height/800f), GameIcon);


		
		// Both sides use Screen.height, so the close button stays square whatever the aspect
		// ratio. Example: close.height 40 on a 1920-high screen gives 96×96.
		if(GUI.Button(new Rect(Screen.width*425/480f, Screen.height*140/800f, Screen.height*close.height/800f, 
		                       Screen.height*close.height/800f), "",guiskin.customStyles[2])){
			// Closing records the dismissal in PlayerPrefs, but it does not clear any flag in this
			// class. Whether the panel stops drawing depends on the caller reading these keys.
			PlayerPrefs.SetInt ("BuyPromptshowOnce", 1);
			PlayerPrefs.SetInt ("ShowPromptOnce", 4);
			
		}
		
		// Fractional positions match the reference layout: 0.1 width is 48 of 480 and 0.625 height
		// is 500 of 800.
		GUI.DrawTexture(new Rect(Screen.width*0.1f, Screen.height*0.625f, Screen.width*WriteaReview.width/480f, 
		                         Screen.height*WriteaReview.height/800f), WriteaReview);
		
		
		if(PlayerPrefs.GetInt ("localisationvalue") == 15){
			GUI.DrawTexture(new Rect(Screen.width*0.2f, Screen.height*0.64f, Screen.width*JalvonixEngineData.buyappwriteareviewbuttonhindi.width/480f, 
			                         Screen.height*JalvonixEngineData.buyappwriteareviewbuttonhindi.height/800f), JalvonixEngineData.buyappwriteareviewbuttonhindi);
		}
		else{
			GUI.Label(new Rect(Screen.width*0.1f, Screen.height*0.58f, Screen.width*WriteaReview.width/480f, 
			                   Screen.width*WriteaReview.width/800f), JalvonixEngineData.buyappwriteareviewbutton, guiskin.customStyles[30]);
		}

		// Shares the exact rect of the review image drawn above, so a press anywhere on that image
		// registers.
		if (GUI.Button (new Rect (Screen.width*0.1f, Screen.height*0.625f, Screen.width*WriteaReview.width/480f,
		                          Screen.height*WriteaReview.height/800f), string.Empty)) {
			if(JalvonixEngineData.Full_reviewurl!=string.Empty && JalvonixEngineData.Full_reviewurl!="NA"){
				if(JalvonixEngineData.Full_reviewurl.Contains("http://") || JalvonixEngineData.Full_reviewurl.Contains("https://")){
					Application.OpenURL(JalvonixEngineData.Full_reviewurl);
				}
			}
		}
		
		GUI.DrawTexture(new Rect(Screen.width*0.54f, Screen.height*0.625f, Screen.width*MoreApps.width/480f, 
		                         Screen.height*MoreApps.height/800f), MoreApps);
		
		if(PlayerPrefs.GetInt ("localisationvalue") == 15){
			GUI.DrawTexture(new Rect(Screen.width*0.6f, Screen.height*0.64f, Screen.width*JalvonixEngineData.buyappmoreappsbuttonhindi.width/480f, 
			                         Screen.height*JalvonixEngineData.buyappmoreappsbuttonhindi.height/800f), JalvonixEngineData.buyappmoreappsbuttonhindi);
		}
		else{
			GUI.Label(new Rect(Screen.width*0.54f, Screen.height*0.58f, Screen.width*MoreApps.width/480f, 
			                   Screen.width*MoreApps.width/800f), JalvonixEngineData.buyappmoreappsbutton, guiskin.customStyles[30]);
		}

		if (GUI.Button (new Rect (Screen.width*0.54f, Screen.height*0.625f, Screen.width*MoreApps.width/480f,
		                          Screen.height*MoreApps.height/800f), string.Empty)) {
			if(JalvonixEngineData.Full_moreappurl!=string.Empty && JalvonixEngineData.Full_moreappurl!="NA"){
				if(JalvonixEngineData.Full_moreappurl.Contains("http://") || JalvonixEngineData.Full_moreappurl.Contains("https://")){
					Application.OpenURL(JalvonixEngineData.Full_moreappurl);
				}
			}
		}

		
		
		// Large app name beside the icon, using style 23, whose font and size came from
		// checkresolution.
		GUI.Label(new Rect(Screen.width*180/480f, Screen.height*240/800f, Screen.width*300/480f, 
		                   Screen.height*100/800f), JalvonixEngineData.ApplicationName, guiskin.customStyles[23]);
		
		// Values 0 and 12 use the powered-by image, 15 uses its JalvonixEngineData texture, and
		// all others draw the localized string with style 20.
		if(PlayerPrefs.GetInt ("localisationvalue") == 0 || PlayerPrefs.GetInt ("localisationvalue") == 12){
			GUI.DrawTexture(new Rect(Screen.width*200/480f, Screen.height*575/800f, Screen.width*poweredBy.width/480f, 
			                         Screen.height*poweredBy.height/800f), poweredBy);
		}
		else if(PlayerPrefs.GetInt ("localisationvalue") == 15){
			GUI.DrawTexture(new Rect(Screen.width*200/480f, Screen.height*575/800f, Screen.width*JalvonixEngineData.poweredbyhindi.width/480f, 
			                         Screen.height*JalvonixEngineData.poweredbyhindi.height/800f), JalvonixEngineData.poweredbyhindi);
		}
		else{
			GUI.Label(new Rect(Screen.width*180/480f, Screen.height*530/800f, Screen.width*poweredBy.width/480f, 
			                   Screen.height*100/800f), JalvonixEngineData.poweredby, guiskin.customStyles[20]);
		}
		
		// The app name is drawn again next to the powered-by mark in the smaller style 18.
		GUI.Label(new Rect(Screen.width*230/480f, Screen.height*530/800f, Screen.width*300/480f, 
		                   Screen.height*100/800f), JalvonixEngineData.ApplicationName, guiskin.customStyles[18]);
		
		
		
		// Body text block spanning 400 of the 480 reference width.
		GUI.Label(new Rect(Screen.width*35/480f, Screen.height*375/800f, Screen.width*400/480f, 
		                   Screen.height*130/800f), JalvonixEngineData.Full_buyapptext, guiskin.customStyles[18]);
		
		
		// Resets the global skin so GUI code that runs after this panel in the same OnGUI pass
		// uses the default skin.
		GUI.skin = null;
	}

	/// <summary>
	/// Draws the more-apps panel each OnGUI pass with the same scaling, header and footer scheme as
	/// Buy_ongui. The lower buttons depend on JalvonixEngineData.FileType and on whether the
	/// PlayerPrefs key "productId1111" exists.
	/// </summary>
	public void MoreApp_ongui(){

		JalvonixEngineData.localisationdata(PlayerPrefs.GetInt ("localisationvalue"));
		
		GUI.enabled = true;
		GUI.skin = guiskin;
		
		guiskin.customStyles[18].font = btnFont;
		guiskin.customStyles[23].font = Appfont;

		// Same once-per-opening increment as the buy panel, here on "MaxMorecounter".
		if(isboolMore){
			isboolMore=false;
			if(PlayerPrefs.HasKey ("MaxMorecounter")){
				JalvonixEngineData.MaxMorecounter= PlayerPrefs.GetInt ("MaxMorecounter");
			}
			
			JalvonixEngineData.MaxMorecounter = JalvonixEngineData.MaxMorecounter+1;
			PlayerPrefs.SetInt ("MaxMorecounter", JalvonixEngineData.MaxMorecounter);
		}

		GUI.DrawTexture(new Rect(Screen.width*20/480f, Screen.height*171/800f, Screen.width*RevPrompt.width/480f, 
		                         Screen.height*RevPrompt.height/800f), RevPrompt);
		
		if(PlayerPrefs.GetInt ("localisationvalue") == 0){
			GUI.DrawTexture(new Rect(Screen.width*135/480f, Screen.height*195/800f, Screen.width*MoreAppsHeader.width/480f, 
			                         Screen.height*MoreAppsHeader.height/800f), MoreAppsHeader);
		}
		else if(PlayerPrefs.GetInt ("localisationvalue") == 15){
			GUI.DrawTexture(new Rect(Screen.width*180/480f, Screen.height*195/800f, Screen.width*JalvonixEngineData.more_apps_heading.width/480f, 
			                         Screen.height*JalvonixEngineData.more_apps_heading.height/800f), JalvonixEngineData.more_apps_heading);
		}
		else{
			GUI.Label(new Rect(Screen.width*135/480f, Screen.height*190/800f, Screen.width*MoreAppsHeader.width/480f, 
			                   Screen.width*MoreAppsHeader.height/800f), JalvonixEngineData.buyappmoreappsbutton, guiskin.customStyles[18]);
		}
		
		// GUI.Button comes first in this condition, so the button is drawn every frame. The URL
		// tests only short-circuit after a click, and putting them first would hide the button
		// whenever the URL is empty or "NA".
		if (GUI.Button (new Rect (Screen.width*235/480f, Screen.height*320/800f, Screen.width*GetNow.width/480f, 
		                          Screen.height*GetNow.height/800f),string.Empty,guiskin.customStyles[4]) 
		    &&JalvonixEngineData.Full_moreappurl!=string.Empty && JalvonixEngineData.Full_moreappurl!="NA") {
			// "MorepromptnotShow" becomes 1 only when a valid http or https link is actually
			// opened, not on every press.
			if(JalvonixEngineData.Full_moreappurl.Contains("http://") || JalvonixEngineData.Full_moreappurl.Contains("https://")){
				PlayerPrefs.SetInt ("MorepromptnotShow", 1);
				Application.OpenURL(JalvonixEngineData.Full_moreappurl);
			
			}
			
		}
		
		if(PlayerPrefs.GetInt ("localisationvalue") == 15){
			GUI.DrawTexture(new Rect(Screen.width*260/480f, Screen.height*335/800f, Screen.width*JalvonixEngineData.moreappgetnowbuttonhindi.width/480f, 
			                         Screen.height*JalvonixEngineData.moreappgetnowbuttonhindi.height/800f), JalvonixEngineData.moreappgetnowbuttonhindi);
		}
		else{
			GUI.Label(new Rect(Screen.width*235/480f, Screen.height*330/800f, Screen.width*GetNow.width/480f, 
			                   Screen.width*GetNow.height/800f), JalvonixEngineData.moreappgetnowbutton, guiskin.customStyles[30]);
		}
		
		GUI.DrawTexture(new Rect(Screen.width*40/480f, Screen.height*270/800f, Screen.width*GameIcon.width/480f, 
		                         Screen.height*GameIcon.height/800f), GameIcon);
		
		
		// Square close button, as in Buy_ongui. It records the dismissal in "MorePromptshowOnce"
		// and "ShowPromptOnce".
		if(GUI.Button(new Rect(Screen.width*425/480f, Screen.height*140/800f, Screen.height*close.height/800f, 
		                       Screen.height*close.height/800f), "",guiskin.customStyles[2])){
			PlayerPrefs.SetInt ("MorePromptshowOnce", 1);
			PlayerPrefs.SetInt ("ShowPromptOnce", 4);
		}
		
		
		
		// FileType "1" without the "productId1111" key gets two buttons: write-review at 0.1 and
		// buy-app at 0.54 of the width. If FileType is neither "1" nor "3" and the key is absent,
		// neither branch draws.
		if(JalvonixEngineData.FileType == "1"&& !PlayerPrefs.HasKey("productId1111")){
			
			GUI.DrawTexture(new Rect(Screen.width*0.1f, Screen.height*0.625f, Screen.width*WriteaReview.width/480f, 
			                         Screen.height*WriteaReview.height/800f), WriteaReview);

			if (GUI.Button (new Rect (Screen.width*0.1f, Screen.height*0.625f, Screen.width*WriteaReview.width/480f, 
			                          Screen.height*WriteaReview.height/800f), string.Empty)) {
				if(JalvonixEngineData.Full_reviewurl!=string.Empty && JalvonixEngineData.Full_reviewurl!="NA"){
					if(JalvonixEngineData.Full_reviewurl.Contains("http://") || JalvonixEngineData.Full_reviewurl.Contains("https://")){
						Application.OpenURL(JalvonixEngineData.Full_reviewurl);
					}
				}
			}


			if(PlayerPrefs.GetInt ("localisationvalue") == 15){
				GUI.DrawTexture(new Rect(Screen.width*0.2f, Screen.height*0.64f, Screen.width*JalvonixEngineData.buyappwriteareviewbuttonhindi.width/480f, 
				                         Screen.height*JalvonixEngineData.buyappwriteareviewbuttonhindi.height/800f), JalvonixEngineData.buyappwriteareviewbuttonhindi);
			}
			else{
				GUI.Label(new Rect(Screen.width*0.1f, Screen.height*0.59f, Screen.width*WriteaReview.width/480f, 
				                   Screen.width*WriteaReview.width/800f), JalvonixEngineData.buyappwriteareviewbutton, guiskin.customStyles[30]);
			}
			
			
			GUI.DrawTexture(new Rect(Screen.width*0.54f, Screen.height*0.625f, Screen.width*BuyApp.width/480f, 
			                         Screen.height*BuyApp.height/800f), BuyApp);
			
			// Buy-app button: sets "ShowPromptOnce" to 4 and switches to the "InApp" scene.
			if (GUI.Button (new Rect (Screen.width*0.54f, Screen.height*0.625f, Screen.width*BuyApp.width/480f, 
			                          Screen.height*BuyApp.height/800f), string.Empty)) {
				PlayerPrefs.SetInt ("ShowPromptOnce", 4);
				Application.LoadLevel ("InApp");
			}
			
			if(PlayerPrefs.GetInt ("localisationvalue") == 15){
				GUI.DrawTexture(new Rect(Screen.width*0.6f, Screen.height*0.64f, Screen.width*JalvonixEngineData.moreappbuyappbuttonhindi.width/480f, 
				                         Screen.height*JalvonixEngineData.moreappbuyappbuttonhindi.height/800f), JalvonixEngineData.moreappbuyappbuttonhindi);
			}
			else{
				GUI.Label(new Rect(Screen.width*0.54f, Screen.height*0.59f, Screen.width*BuyApp.width/480f, 
				                   Screen.width*BuyApp.width/800f), JalvonixEngineData.moreappbuyappbutton, guiskin.customStyles[30]);
			}
			
			
		}else if(JalvonixEngineData.FileType == "3" || PlayerPrefs.HasKey("productId1111")){
			
			// Single write-review button centred at 0.32 of the width, which is 153.6 of 480 in
			// the reference layout. The key's presence alone selects this branch even when
			// FileType is "1".
			GUI.DrawTexture(new Rect(Screen.width*0.32f, Screen.height*0.625f, Screen.width*WriteaReview.width/480f, 
			                         Screen.height*WriteaReview.height/800f), WriteaReview);
			
			
			if (GUI.Button (new Rect (Screen.width*0.32f, Screen.height*0.625f, Screen.width*WriteaReview.width/480f,
			                          Screen.height*WriteaReview.height/800f), string.Empty)) {
				if(JalvonixEngineData.Full_reviewurl!=string.Empty && JalvonixEngineData.Full_reviewurl!="NA"){
					if(JalvonixEngineData.Full_reviewurl.Contains("http://") || JalvonixEngineData.Full_reviewurl.Contains("https://")){
						Application.OpenURL(JalvonixEngineData.Full_reviewurl);
					}
				}
			}
			
			
			
			if(PlayerPrefs.GetInt ("localisationvalue") == 15){
				GUI.DrawTexture(new Rect(Screen.width*0.32f, Screen.height*0.625f, Screen.width*JalvonixEngineData.buyappwriteareviewbuttonhindi.width/480f, 
				                         Screen.height*JalvonixEngineData.buyappwriteareviewbuttonhindi.height/800f), JalvonixEngineData.buyappwriteareviewbuttonhindi);
			}
			else{
				GUI.Label(new Rect(Screen.width*0.32f, Screen.height*0.58f, Screen.width*WriteaReview.width/480f, 
				                   Screen.width*WriteaReview.width/800f), JalvonixEngineData.buyappwriteareviewbutton, guiskin.customStyles[30]);
			}
			
		}
		
		
		// The footer matches the other panels: large app name, powered-by mark chosen by
		// localisation value, small app name, then the more-apps body text.
		GUI.Label(new Rect(Screen.width*180/480f, Screen.height*240/800f, Screen.width*300/480f, 
		                   Screen.height*100/800f), JalvonixEngineData.ApplicationName, guiskin.customStyles[23]);
		
		if(PlayerPrefs.GetInt ("localisationvalue") == 0 || PlayerPrefs.GetInt ("localisationvalue") == 12){
			GUI.DrawTexture(new Rect(Screen.width*200/480f, Screen.height*575/800f, Screen.width*poweredBy.width/480f, 
			                         Screen.height*poweredBy.height/800f), poweredBy);
		}
		else if(PlayerPrefs.GetInt ("localisationvalue") == 15){
			GUI.DrawTexture(new Rect(Screen.width*200/480f, Screen.height*575/800f, Screen.width*JalvonixEngineData.poweredbyhindi.width/480f, 
			                         Screen.height*JalvonixEngineData.poweredbyhindi.height/800f), JalvonixEngineData.poweredbyhindi);
		}
		else{
			GUI.Label(new Rect(Screen.width*180/480f, Screen.height*530/800f, Screen.width*poweredBy.width/480f, 
			                   Screen.height*100/800f), JalvonixEngineData.poweredby, guiskin.customStyles[20]);
		}
		
		GUI.Label(new Rect(Screen.width*230/480f, Screen.height*530/800f, Screen.width*300/480f, 
		                   Screen.height*100/800f), JalvonixEngineData.ApplicationName, guiskin.customStyles[18]);
		
		
		GUI.Label(new Rect(Screen.width*35/480f, Screen.height*375/800f, Screen.width*400/480f, 
		                   Screen.height*130/800f), JalvonixEngineData.Full_moreapptext, guiskin.customStyles[18]);
		
		
		
		// Restores the default skin for later GUI code.
		GUI.skin = null;
	}

	/// <summary>
	/// Draws the write-a-review panel each OnGUI pass. Its main button opens the review URL, and
	/// the lower buttons switch on FileType and "productId1111" as in MoreApp_ongui.
	/// </summary>
	public void ReviewApp_ongui(){
		JalvonixEngineData.localisationdata(PlayerPrefs.GetInt ("localisationvalue"));
		
		GUI.enabled = true;
		GUI.skin = guiskin;
		
		guiskin.customStyles[18].font = btnFont;
		guiskin.customStyles[23].font = Appfont;

		// Once-per-opening increment of the persistent "MaxRevcounter".
		if(isboolreview){
			isboolreview=false;
			if(PlayerPrefs.HasKey ("MaxRevcounter")){
				JalvonixEngineData.MaxRevcounter= PlayerPrefs.GetInt ("MaxRevcounter");
			}
			
			JalvonixEngineData.MaxRevcounter = JalvonixEngineData.MaxRevcounter+1;
			PlayerPrefs.SetInt ("MaxRevcounter", JalvonixEngineData.MaxRevcounter);
		}
		
		GUI.DrawTexture(new Rect(Screen.width*20/480f, Screen.height*171/800f, Screen.width*RevPrompt.width/480f, 
		                         Screen.height*RevPrompt.height/800f), RevPrompt);
		
		if(PlayerPrefs.GetInt ("localisationvalue") == 0){
			GUI.DrawTexture(new Rect(Screen.width*105/480f, Screen.height*195/800f, Screen.width*WriteaReviewHeader.width/480f, 
			                         Screen.height*WriteaReviewHeader.height/800f), WriteaReviewHeader);
		}
		else if(PlayerPrefs.GetInt ("localisationvalue") == 15){
			GUI.DrawTexture(new Rect(Screen.width*175/480f, Screen.height*196/800f, Screen.width*JalvonixEngineData.write_a_review_heading.width/480f, 
			                         Screen.height*JalvonixEngineData.write_a_review_heading.height/800f), JalvonixEngineData.write_a_review_heading);
		}
		else{
			GUI.Label(new Rect(Screen.width*105/480f, Screen.height*195/800f, Screen.width*WriteaReviewHeader.width/480f, 
			                   Screen.width*WriteaReviewHeader.height/800f), JalvonixEngineData.buyappwriteareviewbutton, guiskin.customStyles[18]);
		}
		
		// The button is evaluated before the URL checks, so it always renders. After a click, a
		// bad URL stops the handler before "RevpromptnotShow" is set.
		if (GUI.Button (new Rect (Screen.width*235/480f, Screen.height*320/800f, Screen.width*PostReview.width/480f, 
		                          Screen.height*PostReview.height/800f),string.Empty,guiskin.customStyles[3]) 
		    &&JalvonixEngineData.Full_reviewurl!=string.Empty && JalvonixEngineData.Full_reviewurl!="NA") {
			if(JalvonixEngineData.Full_reviewurl.Contains("http://") || JalvonixEngineData.Full_reviewurl.Contains("https://")){
				PlayerPrefs.SetInt ("RevpromptnotShow", 1);
				Application.OpenURL(JalvonixEngineData.Full_reviewurl);
			}
		}
		
		
		if(PlayerPrefs.GetInt ("localisationvalue") == 15){
			GUI.DrawTexture(new Rect(Screen.width*245/480f, Screen.height*332/800f, Screen.width*JalvonixEngineData.postreviewhindi.width/480f, 
			                         Screen.height*JalvonixEngineData.postreviewhindi.height/800f), JalvonixEngineData.postreviewhindi);
		}
		else{
			GUI.Label(new Rect(Screen.width*235/480f, Screen.height*325/800f, Screen.width*PostReview.width/480f, 
			                   Screen.width*PostReview.height/800f), JalvonixEngineData.postreview, guiskin.customStyles[30]);
		}
		
		GUI.DrawTexture(new Rect(Screen.width*40/480f, Screen.height*270/800f, Screen.width*GameIcon.width/480f, 
		                         Screen.height*GameIcon.height/800f), GameIcon);
		
		// Two lower buttons: buy-app at 0.08 of the width and more-apps at 0.54. Each press target
		// reuses the rect of the image drawn before it.
		if(JalvonixEngineData.FileType == "1" && !PlayerPrefs.HasKey("productId1111")){
			GUI.DrawTexture(new Rect(Screen.width*0.08f, Screen.height*0.625f, Screen.width*BuyApp.width/480f, 
			                         Screen.height*BuyApp.height/800f), BuyApp);

			if(PlayerPrefs.GetInt ("localisationvalue") == 15){
				GUI.DrawTexture(new Rect(Screen.width*0.15f, Screen.height*0.64f, Screen.width*JalvonixEngineData.buyappheaderhindi.width/480f, 
				                         Screen.height*JalvonixEngineData.buyappheaderhindi.height/800f), JalvonixEngineData.buyappheaderhindi);
			}
			else{
				GUI.Label(new Rect(Screen.width*0.08f, Screen.height*0.58f, Screen.width*BuyApp.width/480f, 
				                   Screen.width*BuyApp.width/800f), JalvonixEngineData.moreappbuyappbutton, guiskin.customStyles[30]);
			}
			
			// Buy press: sets "ShowPromptOnce" to 4 before LoadLevel leaves the scene.
			if (GUI.Button (new Rect (Screen.width*0.08f, Screen.height*0.625f, Screen.width*BuyApp.width/480f, 
			                          Screen.height*BuyApp.height/800f), string.Empty)) {
				PlayerPrefs.SetInt ("ShowPromptOnce", 4);
				Application.LoadLevel ("InApp");
			}
			
			
			GUI.DrawTexture(new Rect(Screen.width*0.54f, Screen.height*0.625f, Screen.width*MoreApps.width/480f, 
			                         Screen.height*MoreApps.height/800f), MoreApps);
			
			if(PlayerPrefs.GetInt ("localisationvalue") == 15){
				GUI.DrawTexture(new Rect(Screen.width*0.6f, Screen.height*0.64f, Screen.width*JalvonixEngineData.buyappmoreappsbuttonhindi.width/480f, 
				                         Screen.height*JalvonixEngineData.buyappmoreappsbuttonhindi.height/800f), JalvonixEngineData.buyappmoreappsbuttonhindi);
			}
			else{
				GUI.Label(new Rect(Screen.width*0.54f, Screen.height*0.58f, Screen.width*MoreApps.width/480f, 
				                   Screen.width*MoreApps.width/800f), JalvonixEngineData.buyappmoreappsbutton, guiskin.customStyles[30]);
			}
			
			if (GUI.Button (new Rect (Screen.width*0.54f, Screen.height*0.625f, Screen.width*MoreApps.width/480f, 
			                          Screen.height*MoreApps.height/800f), string.Empty)) {
				if(JalvonixEngineData.Full_moreappurl!=string.Empty && JalvonixEngineData.Full_moreappurl!="NA"){
					if(JalvonixEngineData.Full_moreappurl.Contains("http://") || JalvonixEngineData.Full_moreappurl.Contains("https://")){
						Application.OpenURL(JalvonixEngineData.Full_moreappurl);
					}
				}
			}
		}else if(JalvonixEngineData.FileType == "3" || PlayerPrefs.HasKey("productId1111")){
			
			// A single more-apps button at 0.32 of the width, with the same URL guard as the other
			// link buttons.
			GUI.DrawTexture(new Rect(Screen.width*0.32f, Screen.height*0.625f, Screen.width*MoreApps.width/480f, 
			                         Screen.height*MoreApps.height/800f), MoreApps);
			
			if(PlayerPrefs.GetInt ("localisationvalue") == 15){
				GUI.DrawTexture(new Rect(Screen.width*0.4f, Screen.height*0.65f, Screen.width*JalvonixEngineData.buyappmoreappsbuttonhindi.width/480f, 
				                         Screen.height*JalvonixEngineData.buyappmoreappsbuttonhindi.height/800f), JalvonixEngineData.buyappmoreappsbuttonhindi);
			}
			else{
				GUI.Label(new Rect(Screen.width*0.32f, Screen.height*0.58f, Screen.width*MoreApps.width/480f, 
				                   Screen.width*MoreApps.width/800f), JalvonixEngineData.buyappmoreappsbutton, guiskin.customStyles[30]);
			}
			
			if (GUI.Button (new Rect (Screen.width*0.32f, Screen.height*0.625f, Screen.width*MoreApps.width/480f, 
			                          Screen.height*MoreApps.height/800f), string.Empty)) {
				if(JalvonixEngineData.Full_moreappurl!=string.Empty && JalvonixEngineData.Full_moreappurl!="NA"){
					if(JalvonixEngineData.Full_moreappurl.Contains("http://") || JalvonixEngineData.Full_moreappurl.Contains("https://")){
						Application.OpenURL(JalvonixEngineData.Full_moreappurl);
					}
				}
			}
		}
		
		
		GUI.Label(new Rect(Screen.width*180/480f, Screen.height*240/800f, Screen.width*300/480f, 
		                   Screen.height*100/800f), JalvonixEngineData.ApplicationName, guiskin.customStyles[23]);
		
		
		if(PlayerPrefs.GetInt ("localisationvalue") == 0 || PlayerPrefs.GetInt ("localisationvalue") == 12){
			GUI.DrawTexture(new Rect(Screen.width*200/480f, Screen.height*575/800f, Screen.width*poweredBy.width/480f, 
			                         Screen.height*poweredBy.height/800f), poweredBy);
		}
		else if(PlayerPrefs.GetInt ("localisationvalue") == 15){
			GUI.DrawTexture(new Rect(Screen.width*200/480f, Screen.height*575/800f, Screen.width*JalvonixEngineData.poweredbyhindi.width/480f, 
			                         Screen.height*JalvonixEngineData.poweredbyhindi.height/800f), JalvonixEngineData.poweredbyhindi);
		}
		else{
			GUI.Label(new Rect(Screen.width*180/480f, Screen.height*530/800f, Screen.width*poweredBy.width/480f, 
			                   Screen.height*100/800f), JalvonixEngineData.poweredby, guiskin.customStyles[20]);
		}
		
		GUI.Label(new Rect(Screen.width*230/480f, Screen.height*530/800f, Screen.width*300/480f, 
		                   Screen.height*100/800f), JalvonixEngineData.ApplicationName, guiskin.customStyles[18]);
		
		
		
		// The close button is drawn late here, but it keeps the same square rect and the same
		// dismissal keys as the other panels.
		if(GUI.Button(new Rect(Screen.width*425/480f, Screen.height*140/800f, Screen.height*close.height/800f, 
		                       Screen.height*close.height/800f), "",guiskin.customStyles[2])){
			PlayerPrefs.SetInt ("RevPromptshowOnce", 1);
			PlayerPrefs.SetInt ("ShowPromptOnce", 4);
			
		}
		
		// Review body text in style 18, using the same box as the other panels' body text.
		GUI.Label(new Rect(Screen.width*35/480f, Screen.height*375/800f, Screen.width*400/480f, 
		                   Screen.height*130/800f), JalvonixEngineData.Full_reviewtext, guiskin.customStyles[18]);
		

		// Clears the skin so it does not leak into GUI drawn after this panel.
		GUI.skin = null;
	}

}
