/*
 * Shows a prompt offering a newer app version, gated by a server-supplied mode in
 * JalvonixEngineData. Start loads the prompt textures, scales their rectangles from a 480x800
 * reference layout and picks fonts by screen width and locale. Update waits for
 * JalvonixEngineData.isvalue_ver, clears it and runs DateCalculation once for each time it is
 * raised. DateCalculation compares the remote version with AppVersionNo and sets the shared static
 * isshowUpgradePrompt. ongui is public and static rather than a Unity message, so it draws the
 * prompt only when called during a GUI pass, and only after Start has filled the textures and
 * rectangles it reads.
 */
using UnityEngine;
public class UpgradeVersion : MonoBehaviour
{
	/// <summary>
	/// Pixel rectangles scaled from the 480x800 layout in Start; promptrect's x is 20/480 of the
	/// width, which is 45 on a 1080-wide screen.
	/// </summary>
	private static Rect promptrect;
	private static Rect cancelrect;
	private static Rect submitrect;
	private static Texture NewVersionFoundHeader;
	private static Texture prompt;
	private Texture smallbutton;
	private Texture Bigbutton;
	private static Texture downloadNewVersion;
	private static Texture GameIcon;
	/// <summary>
	/// Styles used by index: 13 exit, 16 download, 18 body text, 20 powered-by, 22 continue, 23 app
	/// name.
	/// </summary>
	public static GUISkin Upgradeskin;
	float CurrentVersion;
	/// <summary>
	/// NewVersion keeps its last parsed value between calls and stays 0 until a version string
	/// parses; 0 suppresses the prompt.
	/// </summary>
	float NewVersion;
	string dayValue_ver;
	string caldays_Ver;
	System.DateTime installationDate_ver;
	System.DateTime currentDate_ver;
	
	public static string message = string.Empty;
	
	/// <summary>
	/// Set by DateCalculation and cleared only by the continue button in ongui.
	/// </summary>
	public static bool isshowUpgradePrompt;
	public static bool showUpgradePrompt2;
	
	//fonts
	private static Font myfont;
	private static Font Appfont;
	public static Texture poweredBy;
	
	/***************************************
	*function:	Start
	*input:	
	*output:	
	*/
	void Start ()
	{
	
		// These assets must load, because the rectangles below and ongui read their widths and
		// heights.
		Bigbutton=Resources.Load("Engine/Prompts/DownloadBtn") as Texture;
		smallbutton=Resources.Load("Engine/Prompts/ContinueBtn") as Texture;
		prompt=Resources.Load("Engine/Prompts/prompt") as Texture;
		NewVersionFoundHeader=Resources.Load("Engine/Prompts/new-version-found") as Texture;
		downloadNewVersion=Resources.Load("Engine/Prompts/download-new-version") as Texture;
		GameIcon=Resources.Load("Engine/Prompts/120x120") as Texture;
		poweredBy=Resources.Load("Engine/Prompts/power-by") as Texture;
		
		// Sizes scale with the screen as well; a 440-wide texture on a 960-wide screen becomes
		// 960*440/480 = 880 pixels.
		promptrect=new Rect(Screen.width*20f/480f,Screen.height*171f/800f,Screen.width*prompt.width/480f, Screen.height*prompt.height/800f);
		submitrect=new Rect(Screen.width * 48f /480f, Screen.height * 510f/800f, Screen.width*Bigbutton.width/480f, Screen.height*Bigbutton.height/800f);
		cancelrect=new Rect(Screen.width * 245f /480f, Screen.height * 510f/800f, Screen.width*smallbutton.width/480f, Screen.height*smallbutton.height/800f);
		Upgradeskin=Resources.Load("Engine/customskin")as GUISkin;
		// PlayerPrefs.GetInt returns 0 when the key is absent, so the locale defaults to value 0.
		JalvonixEngineData.localisationdata (PlayerPrefs.GetInt ("localisationvalue"));
		// This must follow the skin load, because the non-Thai branches write into
		// Upgradeskin.customStyles.
		checkresolution();//fonts
	}
	
	void Update()
	{
		if(JalvonixEngineData.isvalue_ver==true)
		{
			// The flag is cleared before the calculation, so each raise runs DateCalculation
			// exactly once.
			JalvonixEngineData.isvalue_ver=false;
			DateCalculation();	
		}
	}
	
	//fonts
	void checkresolution(){
		
		// The byte cast keeps only the low 8 bits, so a stored 266 also selects the Thai font set;
		// that set changes fonts only, not sizes.
		if((byte)PlayerPrefs.GetInt("localisationvalue")==10){			
			// The width buckets are under 400, 400–499, 500–699, 700–1079 and 1080 or more, and
			// each width falls in exactly one of them.
			if(Screen.width < 400){//wvga high
				myfont = Resources.Load("thai/cordiab_14") as Font;
				Appfont = Resources.Load("thai/cordiab_0") as Font;
			}else if(Screen.width >= 400 && Screen.width < 500){//hvga
				myfont = Resources.Load("thai/cordiab_0") as Font;
				Appfont = Resources.Load("thai/cordiab_9") as Font;
			}else if(Screen.width >= 500 && Screen.width < 700){//LDPI
				myfont = Resources.Load("thai/cordiab_2") as Font;
				Appfont = Resources.Load("thai/cordiab_13") as Font;
			}else if(Screen.width >= 700 && Screen.width < 1080){//MDPI
				myfont = Resources.Load("thai/cordiab_2") as Font;
				Appfont = Resources.Load("thai/cordiab_13") as Font;
			}else if(Screen.width >= 1080){//HDPI
				myfont = Resources.Load("thai/cordiab_13") as Font;
				Appfont = Resources.Load("thai/cordiab_4") as Font;
			}
		}else{
		// Every bucket uses the same font but larger sizes; an 800-wide screen gives body text 26
		// and the app name 40.
		if(Screen.width < 400){//wvga high
			myfont = Resources.Load("Engine/Arial 1") as Font;
			Upgradeskin.customStyles[18].fontSize = 14;  
			Upgradeskin.customStyles[18].fontStyle = FontStyle.Normal;      
			
			//app name 
			Appfont = Resources.Load("Engine/Arial 1") as Font;
			Upgradeskin.customStyles[23].fontSize = 22;
			Upgradeskin.customStyles[23].fontStyle = FontStyle.Normal;      
			
		}else if(Screen.width >= 400 && Screen.width < 500){//hvga
			myfont = Resources.Load("Engine/Arial 1") as Font;
			Upgradeskin.customStyles[18].fontSize = 18;  
			Upgradeskin.customStyles[18].fontStyle = FontStyle.Normal;      
			
			//app name
			Appfont = Resources.Load("Engine/Arial 1") as Font;
			Upgradeskin.customStyles[23].fontSize = 30;
			Upgradeskin.customStyles[23].fontStyle = FontStyle.Normal;      
			
			
			
		}else if(Screen.width >= 500 && Screen.width < 700){//LDPI
			myfont = Resources.Load("Engine/Arial 1") as Font;
			Upgradeskin.customStyles[18].fontSize = 22;  
			Upgradeskin.customStyles[18].fontStyle = FontStyle.Normal;      
			
			//app name
			Appfont = Resources.Load("Engine/Arial 1") as Font;
			Upgradeskin.customStyles[23].fontSize = 35;
			Upgradeskin.customStyles[23].fontStyle = FontStyle.Normal;      
			
			
		}else if(Screen.width >= 700 && Screen.width < 1080){//MDPI
			myfont = Resources.Load("Engine/Arial 1") as Font;
			Upgradeskin.customStyles[18].fontSize = 26;  
			Upgradeskin.customStyles[18].fontStyle = FontStyle.Normal;      
			
			//app name
			Appfont = Resources.Load("Engine/Arial 1") as Font;
			Upgradeskin.customStyles[23].fontSize = 40;
			Upgradeskin.customStyles[23].fontStyle = FontStyle.Normal;      
			
			
		}else if(Screen.width >= 1080){//HDPI
			myfont = Resources.Load("Engine/Arial 1") as Font;
			Upgradeskin.customStyles[18].fontSize = 42;  
			Upgradeskin.customStyles[18].fontStyle = FontStyle.Normal; 
			
			//app name
			Appfont = Resources.Load("Engine/Arial 1") as Font;
			Upgradeskin.customStyles[23].fontSize = 60;
			Upgradeskin.customStyles[23].fontStyle = FontStyle.Normal;      
			
		}
		}
	}
	
	/***************************************
	*function:	OnGUI
	*input:	
	*output:	
	*/
	public static void ongui()
	{
		
		if(isshowUpgradePrompt==true)
		{
			// The skin is reset to null at the end, so later GUI code draws with the default skin.
			GUI.skin=Upgradeskin;
			GUI.DrawTexture (promptrect, prompt);
			
			
			// Mode "1" offers continue, which hides the prompt, and mode "2" offers exit, which
			// quits; any other mode shows only the download button.
			if(JalvonixEngineData.ischoiceorForceUpdate=="1")
			{
			if(GUI.Button(cancelrect,string.Empty,Upgradeskin.customStyles[22]))
			{
				// firsttime is stored as 2 on every button path before the prompt closes or the
				// app quits.
				PlayerPrefs.SetInt("firsttime",2);
				isshowUpgradePrompt=false;
			}
				// The caption is drawn over the empty-labelled button at cancelrect's origin; both
				// captions come from JalvonixEngineData.
				GUI.Label(new Rect(Screen.width * 245f /480f, Screen.height * 510f/800f,Screen.width * 182f/480f,Screen.height * 54f/800f), JalvonixEngineData.waittimercontinuebutton,Upgradeskin.customStyles[18]);
			}
			else if(JalvonixEngineData.ischoiceorForceUpdate=="2")
			{
			if(GUI.Button(cancelrect,string.Empty,Upgradeskin.customStyles[13]))
			{
				PlayerPrefs.SetInt("firsttime",2);
				Application.Quit();
			}
				GUI.Label(new Rect(Screen.width * 245f /480f, Screen.height * 510f/800f,Screen.width * 182f/480f,Screen.height * 54f/800f), JalvonixEngineData.Exitbutton,Upgradeskin.customStyles[18]);
			}
			if(GUI.Button(submitrect,string.Empty,Upgradeskin.customStyles[16]))
			{
			if(JalvonixEngineData.Full_versionurl=="NA" || JalvonixEngineData.Full_versionurl==" " || JalvonixEngineData.Full_versionurl==null)
			{}
			else if(JalvonixEngineData.Full_versionurl.Contains("http://") || JalvonixEngineData.Full_versionurl.Contains("https://"))
			{
				Application.OpenURL(JalvonixEngineData.Full_versionurl);
			}
			PlayerPrefs.SetInt("firsttime",2);
				Application.Quit();
			}
		
			GUI.Label (new Rect(Screen.width * 48f /480f, Screen.height * 510f/800f,Screen.width * 182f/480f,Screen.height * 54f/800f), JalvonixEngineData.downloadbutton,Upgradeskin.customStyles[18]);
			GUI.Label (new Rect(Screen.width * 88f /480f, Screen.height * 200f/800f,Screen.width * NewVersionFoundHeader.width/480f,Screen.height * NewVersionFoundHeader.height/800f), JalvonixEngineData.newversionfound,Upgradeskin.customStyles[18]);
			GUI.Label (new Rect(Screen.width * 250f /480f, Screen.height * 320f/800f,Screen.width * downloadNewVersion.width/480f,Screen.height * downloadNewVersion.height/800f), JalvonixEngineData.downloadnewversion,Upgradeskin.customStyles[18]);
			GUI.DrawTexture (new Rect(Screen.width * 40f /480f, Screen.height * 265f/800f,Screen.width * GameIcon.width/480f,Screen.height * GameIcon.height/800f), GameIcon);
			
			// myfont and Appfont come from checkresolution in Start, and this assignment stays on
			// the shared style objects.
			Upgradeskin.customStyles[18].font=myfont;//fonts
			Upgradeskin.customStyles[23].font=Appfont;//fonts

			GUI.Label (new Rect(Screen.width * 180f /480f, Screen.height * 230f/800f,Screen.width * 300f/480f,Screen.height * 100f/800f), JalvonixEngineData.ApplicationName,Upgradeskin.customStyles[23]);//fonts
			// The description area is 96% of the prompt texture's width.
			GUI.Label (new Rect(Screen.width * 35f /480f, Screen.height * 300f/800f,Screen.width * (prompt.width*0.96f)/480f,Screen.height * 270f/800f), JalvonixEngineData.Full_versiontext,Upgradeskin.customStyles[18]);
			GUI.Label (new Rect(Screen.width * 110f /480f, Screen.height * 540f/800f,Screen.width * 300f/480f,Screen.height * 100f/800f), JalvonixEngineData.poweredby,Upgradeskin.customStyles[20]);
			GUI.Label (new Rect(Screen.width * 220f /480f, Screen.height * 540f/800f,Screen.width * 300f/480f,Screen.height * 100f/800f), JalvonixEngineData.ApplicationName,Upgradeskin.customStyles[18]);//fonts
			
			GUI.skin=null;
		}
	}
	
	/***************************************
	*function:	DateCalculation
	*input:	
	*output:	
	*/
	void DateCalculation()
	{
		// Mode "0" skips all checks. Mode "1" checks only once the stored day interval has passed,
		// and mode "2" checks on every call.
		if(JalvonixEngineData.ischoiceorForceUpdate!="0")
		{
			if(JalvonixEngineData.ischoiceorForceUpdate=="1")
			{
				this.dayValue_ver=JalvonixEngineData.Full_versiontimercheck;
				// On the first run the current time is stored as a ToBinary string; on later runs
				// it is read back and the chkDate marker is set.
				if(!PlayerPrefs.HasKey("CurDate_Version"))
				{
					installationDate_ver=System.DateTime.Now;
					PlayerPrefs.SetString("CurDate_Version",installationDate_ver.ToBinary().ToString());
				}
				else
				{
					long tempdate=System.Convert.ToInt64(PlayerPrefs.GetString("CurDate_Version"));
					installationDate_ver=System.DateTime.FromBinary(tempdate);
					PlayerPrefs.SetString("chkDate","set");
				}
				
				this.currentDate_ver=System.DateTime.Now;
				System.TimeSpan difference=currentDate_ver.Subtract(installationDate_ver);
				// Days counts whole days only, so 2 days and 23 hours gives 2.
				this.caldays_Ver=difference.Days.ToString();
				
				// With no interval set, choice mode never compares versions, and the anchor date
				// is left unchanged.
				if(dayValue_ver=="NA" || dayValue_ver==string.Empty || dayValue_ver==null)
					return;
				else if(System.Convert.ToInt32(this.caldays_Ver)>=System.Convert.ToInt32(dayValue_ver) || !PlayerPrefs.HasKey("chkDate"))
				{
					// The anchor date is reset whether or not the versions differ, so the next
					// interval counts from this check.
					installationDate_ver=System.DateTime.Now;
					PlayerPrefs.SetString("CurDate_Version",installationDate_ver.ToBinary().ToString());
					if(JalvonixEngineData.Full_versionupdate==null || JalvonixEngineData.Full_versionupdate=="NA" || JalvonixEngineData.Full_versionupdate==string.Empty)
					{}
					else
					{
					NewVersion=float.Parse(JalvonixEngineData.Full_versionupdate, System.Globalization.CultureInfo.InvariantCulture);
					}
					// Versions are compared as floats using the invariant culture, so "1.10" and
					// "1.1" count as equal.
					CurrentVersion=float.Parse(JalvonixEngineData.AppVersionNo, System.Globalization.CultureInfo.InvariantCulture);
					// Any difference triggers the prompt, so a remote "1.2" against an app at
					// "1.3" also shows it.
					if(NewVersion!=CurrentVersion && NewVersion!=0)
					{
					Debug.Log("CHOICE UPDATE");
					isshowUpgradePrompt=true;
					}
				}
			}
			else if(JalvonixEngineData.ischoiceorForceUpdate=="2")
			{
				// Force mode has no date gating and compares versions every time isvalue_ver is
				// raised.
				if(JalvonixEngineData.Full_versionupdate==null || JalvonixEngineData.Full_versionupdate=="NA" || JalvonixEngineData.Full_versionupdate==string.Empty)
				{}
				else
					{
					NewVersion=float.Parse(JalvonixEngineData.Full_versionupdate, System.Globalization.CultureInfo.InvariantCulture);
					}
				CurrentVersion=float.Parse(JalvonixEngineData.AppVersionNo, System.Globalization.CultureInfo.InvariantCulture);
				if(NewVersion!=CurrentVersion && NewVersion!=0)
				{
					Debug.Log("FORCE UPDATE");
					isshowUpgradePrompt=true;
				}
			}
		}
	}

}
