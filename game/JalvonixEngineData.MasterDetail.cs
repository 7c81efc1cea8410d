/*
 * Fetches the ad and prompt configuration from a remote server, caches it in PlayerPrefs and
 * parses it into the class's shared fields. MasterUniqueLink requests a short key, and
 * Master_Start_After_Response compares it with the stored one. A changed key clears the cached XML
 * so GetFullAdsMasterDetail downloads it again, while a matching key re-parses the cache through
 * FetchNewMasterDetail. FullAds_start then turns the parsed prompt frequencies into the
 * ShowPromptOnce value, and Update drives the one-second wait timer countdown and the switch to
 * the InApp scene. Device details read by ReadConfig are also written to PlayerPrefs.
 */
using UnityEngine;
using System.Net.Security;
using System.Text;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Collections;

public partial class JalvonixEngineData : MonoBehaviour
{
	/// <summary>
	/// Keeps the previous UserAgent when the native web view reports "not assigned", and stores
	/// whichever value results under user_Agent in either case.
	/// </summary>
	void getuseragent()
	    {
		done2 = webViewObject.GetUserAgent1 (); 
		if (done2 != "not assigned") {
			UserAgent = done2;
		}
		PlayerPrefs.SetString ("user_Agent", UserAgent);

	}
	/// <summary>
	/// Only the exact, case-sensitive strings "LIVE" and "TEST" select a host set, and any other
	/// value leaves every link field as it was. Both sets use the same RESTORE_LINK. Each link ends
	/// in '?' so the request methods append their parameters directly.
	/// </summary>
	public void InitializeLink (string is_FOR_TESTING)
	{
		if (is_FOR_TESTING.Equals ("LIVE")) {
			url = "https://live.adserver.example/V5/Services/unity_android.php?wsdl"; 
			MASTER_UNIQUE_LINK = "https://live.adserver.example/V5/masterdetail/master_unique.php?";
			MASTER_LINK = "https://live.adserver.example/V5/masterdetail/master_detail_sdk.php?";
			BROADCAST_LINK = "https://live.adserver.example/V5/masterdetail/broadcast.php?";
			APPREGISTRATION_LINK = "https://live.adserver.example/V5/masterdetail/appregistration.php?";
			TILEADS_LINK = "https://live.adserver.example/V5/masterdetail/get_tiles.php?";
			INAPP_LINK = "https://live.adserver.example/V5/masterdetail/featuredetail.php?";
			RESTORE_LINK = "https://store.adserver.example/mapsserv/inapp/featurespur.php?";
			
			
		} else if (is_FOR_TESTING.Equals ("TEST")) {
			url = "https://test.adserver.example/V5/Services/unity_android.php?wsdl";
			MASTER_UNIQUE_LINK = "https://test.adserver.example/V5/masterdetail/master_unique.php?";
			MASTER_LINK = "https://test.adserver.example/V5/masterdetail/master_detail_sdk.php?";
			BROADCAST_LINK = "https://test.adserver.example/V5/masterdetail/broadcast.php?";
			APPREGISTRATION_LINK = "https://test.adserver.example/V5/masterdetail/appregistration.php?";
			TILEADS_LINK = "https://test.adserver.example/V5/masterdetail/get_tiles.php?";
			INAPP_LINK = "https://test.adserver.example/V5/masterdetail/featuredetail.php?";
			RESTORE_LINK = "https://store.adserver.example/mapsserv/inapp/featurespur.php?";

		}
	}

	IEnumerator MasterUniqueLink ()
	{

		// The reply body is treated as an opaque key that Master_Start_After_Response compares
		// with the one stored from the previous launch.
		WWW w_chkMaster = new WWW (MASTER_UNIQUE_LINK + "PID=" + Offset + "&FTYPE=" + FileType + "&DUC=" + DUC + "&OSID=" + OS_ID);
		yield return w_chkMaster;
		// ResTime is recorded whether the request succeeded or failed.
		ResTime = DateTime.Now.ToString ();
		if (w_chkMaster.error == null) {
			firstres =  w_chkMaster.text; 
			Master_Start_After_Response ();
		} else {
			// On a network error the stored key is left alone. With no cached XML the full detail
			// is downloaded; otherwise the cached XML is parsed again, so the app keeps its last
			// known settings.
			if (!PlayerPrefs.HasKey ("NewMasterDetailResponse")) {
				StartCoroutine (GetFullAdsMasterDetail ());
			} else {
				FetchNewMasterDetail ();
			}
			if (PlayerPrefs.HasKey ("showFullAds")) {
				FullAds_start ();
			}
		}
		// Disposal happens only after the reply text has been copied into firstres and handled.
		w_chkMaster.Dispose ();
	}

	void CheckSettings ()
	{
		// settingRes must equal the exact string "true". Any other value leaves Setmessage
		// unchanged, and MyWindow2 draws whatever Setmessage holds.
		settingRes = webViewObject.DontKeepActivity ();
		if (settingRes == "true") {
			Setmessage = "Note: \n \n It appears you have activated some developer testing options. It may hamper the functioning of this app and other apps on your device.Please go to 'Developer Options' from 'Settings' turn off 'Don't Keep Activities'and keep the limit background process option as 'Standard Limit'.";
		}
	}

	void SaveValuesForBackground ()
	{
		PlayerPrefs.SetString ("DUC", DUC);
		PlayerPrefs.SetString ("PID", Offset);
		// The banner size and the session id are fixed values rather than read from the device.
		PlayerPrefs.SetString ("AdsW", "480");
		PlayerPrefs.SetString ("AdsH", "50");
		PlayerPrefs.SetString ("adsId", Offset);
		PlayerPrefs.SetString ("sessionId", "999999");
		PlayerPrefs.SetString ("IMEI", IMEI);
		PlayerPrefs.SetString ("android_id", Android_ID);
		// Screen size is stored as decimal strings of the current pixel dimensions, for example
		// "1080" and "1920".
		PlayerPrefs.SetString ("device_hieght", Convert.ToString (Screen.height));
		PlayerPrefs.SetString ("device_width", Convert.ToString (Screen.width));
		PlayerPrefs.SetString ("user_Agent", UserAgent);
		PlayerPrefs.SetString ("FTYPE", FileType);
		PlayerPrefs.SetString ("engver", EngVerNo);
		PlayerPrefs.SetString ("Appversion", AppVersionNo);
	}

	public void ReadConfig ()
	{
		PhoneModel = SystemInfo.deviceModel;
		// White space is stripped from the model and OS strings by removeWhiteSpace before they
		// are stored.
		PhoneModel = removeWhiteSpace (PhoneModel);
		DeviceName = SystemInfo.deviceName;

		PhoneLanguage = Application.systemLanguage.ToString ();
		// Application language, operator, country code and authorization status are fixed values
		// here, not read from the device.
		ApplicationLanguage = "English";
		OSVersion = SystemInfo.operatingSystem;
		OSVersion = removeWhiteSpace (OSVersion);
		OperatorName = "AIRCEL";
	
	IMEI = webViewObject.GetDeviceId();
		IMSI = webViewObject.GetIMSI();
		Android_ID = webViewObject.GetAndroidId();
		// An IMEI that is empty, null or "NA" is replaced by a fixed ten-digit prefix plus a
		// random number from 10000 to 99998, because Random.Range with ints excludes its upper
		// bound. A new number is drawn on every call.
		if (IMEI == string.Empty || IMEI == null || IMEI == "NA") {
			IMEI = "0123456789" + UnityEngine.Random.Range (10000, 99999);
		}	
		// A missing IMSI falls back to a fixed constant.
		if (IMSI == string.Empty || IMSI == null)	{
			IMSI = "89014103211118510720";
		}
		CountryCode = "310";
		FileAuthorizeStatus = "0";

		// Saving comes last so the stored values include the IMEI and Android id read just above.
		SaveValuesForBackground ();
	}

	void Master_start ()
	{
		// PromptCounterstr counts calls to Master_start. The first call creates it at 0 and raises
		// it to 1, and each later call adds 1. FetchMasterDetail_Response_Link_Local tests this
		// count against the prompt frequencies.
		if (!PlayerPrefs.HasKey ("PromptCounterstr")) {
			PlayerPrefs.SetInt ("PromptCounterstr", 0);
		}
		if (PlayerPrefs.HasKey ("PromptCounterstr")) {
			PromptCounter = PlayerPrefs.GetInt ("PromptCounterstr");
			PromptCounter++;
			PlayerPrefs.SetInt ("PromptCounterstr", PromptCounter);
		}
		// Registration is started only while no Appregister key exists.
		if (!PlayerPrefs.HasKey ("Appregister")) {
			StartCoroutine (AppRegistration ());
		}
	}

	void Master_Start_After_Response ()
	{
		MasterKey = PlayerPrefs.GetString ("MasterUniqueKey");
		// The comparison ignores case, so "ABC" and "abc" count as the same key. A different key
		// marks the cached settings stale: the banner and version flags are reset and both cached
		// keys are deleted before the full detail is downloaded again.
		if (!String.Equals (MasterKey, firstres, System.StringComparison.CurrentCultureIgnoreCase)) {
			print ("Different");
			BannerAdsconn = false;
			isvalue_ver = false;
			PlayerPrefs.DeleteKey ("NewMasterDetailResponse");
			PlayerPrefs.DeleteKey ("showFullAds");
			StartCoroutine (GetFullAdsMasterDetail ());
		} else {
			print ("SAME");
			FetchNewMasterDetail ();
		}
		// The new key is stored right after the comparison, so the next launch compares against
		// this reply even if the full download has not finished.
		PlayerPrefs.SetString ("MasterUniqueKey", firstres);

		// On the changed-key path showFullAds was just deleted, so this runs only for a matching
		// key. GetFullAdsMasterDetail handles the other case once its download ends.
		if (PlayerPrefs.HasKey ("showFullAds")) {
			FullAds_start ();				
		}
		// The gift box download starts now and is checked five seconds later. The string form of
		// StartCoroutine allows the check to be stopped by name.
		startDownloadingGiftBox ();
		StartCoroutine ("waitForGiftBox");
	}

	/// <summary>
	/// checkGiftBox restarts this coroutine while the native side reports false, so the check
	/// repeats every five seconds until it returns true.
	/// </summary>
	IEnumerator waitForGiftBox ()
	{
		yield return new WaitForSeconds (5f);
		checkGiftBox ();
	}

	public void startDownloadingGiftBox ()
	{
		// giftBoxUID comes from the GiftBoxUID node, so it holds whatever the last
		// FetchNewMasterDetail parse left.
		webViewObject.startDownloadGiftBox (Offset, DUC, OSVersion, giftBoxUID, "unity");
	}

	public bool checkGiftBox ()
	{
		chkGiftBox = webViewObject.checkGiftBox ();
		if (!chkGiftBox) {
			StartCoroutine ("waitForGiftBox");
		}
		return chkGiftBox;
	}

	public IEnumerator GetFullAdsMasterDetail ()
	{
	// Besides the device data, the request sends the navigation, purchase and level counters from
	// Flurrywork, the screen size and the version numbers. ADTYPE=F and mode=1 are fixed.
	w_FullAdsdetail = new WWW (MASTER_LINK + "PID=" + Offset + "&DUC="+ DUC + "&OSID=" + OS_ID + "&ADTYPE=F" + "&FTYPE=" + FileType + "&imei=" + IMEI + "&navigation="+ Flurrywork.navigation +"&buyclick="+ Flurrywork.buyclick +"&buysuccess="+ Flurrywork.buysuccess+ "&levelplay=" +Flurrywork.label+ "&ntype=" + NetResponse + "&mode=1" + "&W=" + Screen.width + "&H=" + Screen.height + "&appver=" + AppVersionNo + "&engver=" + EngVerNo + "");
	yield return w_FullAdsdetail;
	Debug.Log("w_FullAdsdetail is:"+ DateTime.Now +"  "+ w_FullAdsdetail.text);
	// An empty reply schedules one retry two seconds later. Stopping by name first keeps at most
	// one retry pending, and because waitforMasterDetails sets ismasterRes, later empty replies
	// schedule nothing more.
	if(w_FullAdsdetail.text == String.Empty && ismasterRes == false)
	{
		StopCoroutine ("waitforMasterDetails");
	StartCoroutine("waitforMasterDetails");
	}

		try {
			// Only a non-empty reply without error replaces the cache. Otherwise the previously
			// cached XML, if any, stays in PlayerPrefs.
			if (w_FullAdsdetail.error == null && !String.IsNullOrEmpty (w_FullAdsdetail.text)) {
		F_Detail = w_FullAdsdetail.text;
				// Bare ampersands would make LoadXml fail, so each one is escaped: "a&b" becomes
				// "a&amp;b" and parses back to the text "a&b".
				F_Detail = F_Detail.Replace ("&", "&amp;");

				PlayerPrefs.SetString ("NewMasterDetailResponse", F_Detail);
		FetchNewMasterDetail ();
		}
		} 
		catch(Exception e)
		{
			Debug.Log("w_FullAdsdetail error is:"+w_FullAdsdetail.error);
			throw e;
		}
		finally
		{
				// The finally block disposes the request on both the success path and the
				// exception path.
				w_FullAdsdetail.Dispose ();
		}

				// FullAds_start runs here only while no showFullAds key exists, which is the case
				// after Master_Start_After_Response deleted it.
				if (!PlayerPrefs.HasKey ("showFullAds")) {
			FullAds_start ();
		}
	}

	public IEnumerator waitforMasterDetails()
	{
		yield return new WaitForSeconds (2f);
		// ismasterRes is set before the new request so that an empty reply to this retry does not
		// schedule another one.
		ismasterRes = true;
		StartCoroutine(GetFullAdsMasterDetail ());
	}

	void FetchMasterDetail_Response_Link_Local ()
	{
		// These are the banner and version flags that Master_Start_After_Response clears when the
		// key changes.
		BannerAdsconn = true;
		isvalue_ver = true;
		DateCalculation();
		Flurrywork.ResetInAppValues();
				
		// A prompt qualifies when its flag is 1, its frequency string is usable and non-zero, the
		// prompt counter is a multiple of the frequency, and its shown count is below 3. With
		// Full_buyappprompt "3" and PromptCounter 6, 6 % 3 == 0, so the buy prompt qualifies. The
		// checks run buy, review, more, so the last qualifying one wins: review writes 2 over
		// buy's value, and more writes 3 over both.
		if (showBuyPrompt == 1 && Full_buyappprompt != String.Empty && Full_buyappprompt != "NA" && Full_buyappprompt != null) {			
			if (Convert.ToInt32 (Full_buyappprompt) != 0 && PromptCounter % Convert.ToInt32 (Full_buyappprompt) == 0 && MaxBuycounter < 3) {
				// A stored productId1111 key turns a qualifying buy prompt into the value 0.
				if (PlayerPrefs.HasKey ("productId1111")) {
					PlayerPrefs.SetInt ("ShowPromptOnce", 0);					
				} else {
					PlayerPrefs.SetInt ("ShowPromptOnce", 1);					
				}
			}
		}
		if (showReviewPrompt == 1 && Full_reviewprompt != String.Empty && Full_reviewprompt != "NA" && Full_reviewprompt != null) {			
			if (Convert.ToInt32 (Full_reviewprompt) != 0 && PromptCounter % Convert.ToInt32 (Full_reviewprompt) == 0 && MaxRevcounter < 3) {
				PlayerPrefs.SetInt ("ShowPromptOnce", 2);
			}			
		}
		if (showMorePrompt == 1 && Full_downloadappprompt != String.Empty && Full_downloadappprompt != "NA" && Full_downloadappprompt != null) {						
			if (Convert.ToInt32 (Full_downloadappprompt) != 0 && PromptCounter % Convert.ToInt32 (Full_downloadappprompt) == 0 && MaxMorecounter < 3) {
				PlayerPrefs.SetInt ("ShowPromptOnce", 3);
			}			
		}
		// 0 is written only when no value was stored before, so an earlier choice stays in place
		// when no prompt qualifies this time.
		if (!PlayerPrefs.HasKey ("ShowPromptOnce")) {
			PlayerPrefs.SetInt ("ShowPromptOnce", 0);
		}
		promptbool = true;
	}

	public void FetchNewMasterDetail ()
	{
		// Nothing happens when no response has been cached. Each child of every root element is
		// matched by name. A value of "NA" or empty is skipped so the field keeps its earlier
		// value, and when a name repeats, the last usable node wins.
		if (PlayerPrefs.HasKey ("NewMasterDetailResponse")) {
			F_detail1 = PlayerPrefs.GetString ("NewMasterDetailResponse");
			
			xmlDoc = new XmlDocument ();
			xmlDoc.LoadXml (F_detail1);
			
			DetailList = xmlDoc.GetElementsByTagName ("root");			
			foreach (XmlNode innti in DetailList) {
				FullContent = innti.ChildNodes;
				foreach (XmlNode j in FullContent) {
					if (j.Name == "adstartday" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						banner_Startday = j.InnerText;
					}
					if (j.Name == "reviewprompt" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_reviewprompt = j.InnerText;
					}
					if (j.Name == "buyappprompt" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_buyappprompt = j.InnerText;
					}
					if (j.Name == "downloadappprompt" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_downloadappprompt = j.InnerText;
					}
					if (j.Name == "reviewstartday" && j.InnerText != "NA" && j.InnerText != string.Empty)	{
						ReviewPrompt_Startday = j.InnerText;
					}
					if (j.Name == "reviewenable" && j.InnerText != "NA" && j.InnerText != string.Empty)	{
						ReviewPromptdisable = j.InnerText;
					}					
					if (j.Name == "reviewtext" && j.InnerText != "NA" && j.InnerText != string.Empty)	{
						Full_reviewtext = j.InnerText;
					}
					if (j.Name == "reviewurl" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_reviewurl = j.InnerText;
					}
					if (j.Name == "removeapptext" && j.InnerText != "NA" && j.InnerText != string.Empty){
						Full_removeapptext = j.InnerText;
					}
					if (j.Name == "removeappurl" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_removeappurl = j.InnerText;
					}
					if (j.Name == "buyappstartday" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						BuyPrompt_Startday = j.InnerText;
					}
					if (j.Name == "buyappenable" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						BuyPromptdisable = j.InnerText;
					}
					if (j.Name == "buyapptext" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_buyapptext = j.InnerText;
					}
					if (j.Name == "buyappurl" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_buyappurl = j.InnerText;
					}
					if (j.Name == "moreappstartday" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						MorePrompt_Startday = j.InnerText;
					}
					if (j.Name == "moreappenable" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						MorePromptdisable = j.InnerText;
					}
					if (j.Name == "moreapptext" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_moreapptext = j.InnerText;
					}
					if (j.Name == "moreappurl" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_moreappurl = j.InnerText;
					}
					if (j.Name == "versiontext" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_versiontext = j.InnerText;
					}
					if (j.Name == "versionurl" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_versionurl = j.InnerText;
						Full_versionurl = Full_versionurl.TrimEnd ();
					}
					if (j.Name == "versiontimercheck" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_versiontimercheck = j.InnerText;
					}
					if (j.Name == "versionupdate" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_versionupdate = j.InnerText;
					}
					if (j.Name == "versionforceupdatetype" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						ischoiceorForceUpdate = j.InnerText;
					}
					if (j.Name == "fulladsdisable" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_fulladsdisable = j.InnerText;
					}
					if (j.Name == "fulladsstart" && j.InnerText != "NA" && j.InnerText != string.Empty) {						
						Full_fulladsStartdisable = j.InnerText;						
					}
					if (j.Name == "fulladsend" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_fulladsExitdisable = j.InnerText;
					}
					if (j.Name == "waittimerdaycount" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						WaitTimer_Daycount = Convert.ToInt32(j.InnerText);
					}
					if (j.Name == "waittimerdaystart" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						waittimer_daystart = j.InnerText;
					}
					if (j.Name == "waittimernewstatus" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						waittimernewstatus = j.InnerText;
					}
					if(j.Name=="multiwaitimeradtime" && j.InnerText != "NA" && j.InnerText!= string.Empty){
						multiwaitvalue = Convert.ToInt32(j.InnerText);
					}
					if (j.Name == "waittimer" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						// The waittimer text is a comma-separated list of pairs split on ':'. The
						// second part of each pair is added before the first, and parts that are
						// empty, "0" or "NA" are dropped. "10:20,0:40" gives [20, 10, 40], so with
						// k_timer 1 WaitSeconds becomes 10.
						waittimercycle = j.InnerText;
						WaitTimerStr = j.InnerText.Split (',');
						WaitTimer = new ArrayList ();
						for (int chk = 0; chk < WaitTimerStr.Length; chk++) {
							string[] time = new string[2];
							time = WaitTimerStr [chk].ToString ().Split (':');
							if (time[1]!= string.Empty && time[1]!= "0" && time[1] != "NA") {
								WaitTimer.Add (time [1].ToString ());
							}
							if (time[0]!= string.Empty && time[0]!= "0" && time[0] != "NA") {
								WaitTimer.Add (time [0].ToString ());
							}
						}		
						// WaitSeconds changes only when k_timer points at an existing entry;
						// otherwise the countdown keeps its previous value.
						if (WaitTimer.Count > k_timer) {
							WaitSeconds = Convert.ToInt32 (WaitTimer [k_timer].ToString ());
						}
					}
					if (j.Name == "broadcaststartday" && j.InnerText != "NA" && j.InnerText != string.Empty){
						Broadcast_Startday = j.InnerText;
					}
					if (j.Name == "broadcastdata" && j.InnerText != "NA" && j.InnerText != string.Empty){
						Full_broadcastdata = j.InnerText;
						// broadcastdata has three '@'-separated parts: status, counter and time.
						// "1@5@30" gives status "1", counter 5 and time 30, and an empty or "NA"
						// counter or time becomes 0.
						string[] bc = Full_broadcastdata.Split('@');
						broadcastStatus = bc[0].ToString();
						if(bc[1].ToString() == String.Empty || bc[1].ToString() == "NA")
						{
							broadcastCounter = 0;
						}
						else{
							broadcastCounter = Convert.ToInt32(bc[1].ToString());
						}
						if(bc[2].ToString() == String.Empty || bc[2].ToString() == "NA")
						{
							broadcastTime = 0;
						}
						else{
							broadcastTime = Convert.ToInt32(bc[2].ToString());
						}
					}	
					if(j.Name == "sdkandnavigation" && j.InnerText != "NA" && j.InnerText != string.Empty){
						// The JSON array is read by index from 0 to 5. Entries 2 to 5 supply the
						// full-ad, rect-ad, broadcast and wait timer settings in that order.
						SDKRes = j.InnerText;
						var temp = LitJson.JsonMapper.ToObject(SDKRes);
						res1 = LitJson.JsonMapper.ToJson(temp[0]);
						res2 = LitJson.JsonMapper.ToJson(temp[1]);
						res3 = LitJson.JsonMapper.ToJson(temp[2]);
						res4 = LitJson.JsonMapper.ToJson(temp[3]);
						res5 = LitJson.JsonMapper.ToJson(temp[4]);
						res6 = LitJson.JsonMapper.ToJson(temp[5]);
						var temp1 = LitJson.JsonMapper.ToObject(res1);
						var temp2 = LitJson.JsonMapper.ToJson(temp1[0]);
						var navigation = LitJson.JsonMapper.ToObject(temp2);
						var temp5 = LitJson.JsonMapper.ToObject(res3);
						Arr_FullNavigationCounter = new ArrayList();
						// Each list entry is turned back into JSON text, its double quotes are
						// replaced by spaces, and the text is split on commas, so stored items can
						// carry surrounding spaces. The item count becomes FullAds_Time.
						if(temp5[0].ToString() != String.Empty && temp5[0].ToString()!="NA"){
							string nav = LitJson.JsonMapper.ToJson(temp5[0]);
							nav = nav.Replace("\"", " ");
							string[] nac = nav.Split(',');
							for(byte k=0;k<nac.Length;k++)
							{
								Arr_FullNavigationCounter.Add(nac[k]);
							}
						}
						FullAds_Time = Arr_FullNavigationCounter.Count;
						Arr_FullLevelSuccessCounter = new ArrayList();
						if(temp5[1].ToString() != String.Empty && temp5[1].ToString()!="NA"){
							string nav1 = LitJson.JsonMapper.ToJson(temp5[1]);
							nav1 = nav1.Replace("\"", " ");
							string[] nac1 = nav1.Split(',');
							for(byte k=0;k<nac1.Length;k++)
							{
								Arr_FullLevelSuccessCounter.Add(nac1[k]);
							}
						}
						Arr_FullLevelFailedCounter = new ArrayList();
						if(temp5[2].ToString() != String.Empty && temp5[2].ToString()!="NA"){
							string nav2 = LitJson.JsonMapper.ToJson(temp5[2]);
							nav2 = nav2.Replace("\"", " ");
							string[] nac2 = nav2.Split(',');
							for(byte k=0;k<nac2.Length;k++)
							{
								Arr_FullLevelFailedCounter.Add(nac2[k]);
							}
						}
						// Indexes 3 to 5 hold single numbers. An empty or "NA" entry leaves the
						// previous value in place.
						if(temp5[3].ToString() != String.Empty && temp5[3].ToString()!="NA"){
							FullAds_LevelMAx = int.Parse(temp5[3].ToString());
						}
						if(temp5[4].ToString() != String.Empty && temp5[4].ToString()!="NA"){
							FullAds_LevelSuccessStart = int.Parse(temp5[4].ToString());
						}
						if(temp5[5].ToString() != String.Empty && temp5[5].ToString()!="NA"){
							FullAds_LevelFailedStart = int.Parse(temp5[5].ToString());
						}
						

						// The rect-ad block mirrors the full-ad block above, with its own three
						// lists, its count RectAds_Time and its three limits.
						var temp6 = LitJson.JsonMapper.ToObject(res4);
						
						Arr_RectNavigationCounter = new ArrayList();
						if(temp6[0].ToString() != String.Empty && temp6[0].ToString()!="NA"){
							string nav = LitJson.JsonMapper.ToJson(temp6[0]);
							nav = nav.Replace("\"", " ");
							string[] nac = nav.Split(',');
							for(byte k=0;k<nac.Length;k++)
							{
								Arr_RectNavigationCounter.Add(nac[k]);
							}
						}
						RectAds_Time = Arr_RectNavigationCounter.Count;
						Arr_RectLevelSuccessCounter = new ArrayList();
						if(temp6[1].ToString() != String.Empty && temp6[1].ToString()!="NA"){
							string nav1 = LitJson.JsonMapper.ToJson(temp6[1]);
							nav1 = nav1.Replace("\"", " ");
							string[] nac1 = nav1.Split(',');
							for(byte k=0;k<nac1.Length;k++)
							{
								Arr_RectLevelSuccessCounter.Add(nac1[k]);
							}
						}
						Arr_RectLevelFailedCounter = new ArrayList();
						if(temp6[2].ToString() != String.Empty && temp6[2].ToString()!="NA"){
							string nav2 = LitJson.JsonMapper.ToJson(temp6[2]);
							nav2 = nav2.Replace("\"", " ");
							string[] nac2 = nav2.Split(',');
							for(byte k=0;k<nac2.Length;k++)
							{
								Arr_RectLevelFailedCounter.Add(nac2[k]);
							}
						}
						
						if(temp6[3].ToString() != String.Empty && temp6[3].ToString()!="NA"){							
							RectAds_LevelMAx = int.Parse(temp6[3].ToString());
						}
						if(temp6[4].ToString() != String.Empty && temp6[4].ToString()!="NA"){
							RectAds_LevelSuccessStart = int.Parse(temp6[4].ToString());
						}
						if(temp6[5].ToString() != String.Empty && temp6[5].ToString()!="NA"){
							RectAds_LevelFailedStart = int.Parse(temp6[5].ToString());
						}
						var temp7 = LitJson.JsonMapper.ToObject(res5);
						var temp8 = LitJson.JsonMapper.ToObject(res6);
						Arr_broadcastCounter = new ArrayList();
						if(temp7[0].ToString() != String.Empty && temp7[0].ToString()!="NA"){
							string nav = LitJson.JsonMapper.ToJson(temp7[0]);
							nav = nav.Replace("\"", " ");
							string[] nac = nav.Split(',');
							for(byte k=0;k<nac.Length;k++)
							{
								Arr_broadcastCounter.Add(nac[k]);
							}
						}
						// broadcastTime is also set from the broadcastdata node, so whichever of
						// the two nodes comes later in the XML decides its value.
						broadcastTime = Arr_broadcastCounter.Count;
						Arr_WaitTimer_Counter = new ArrayList();
						if(temp8[0].ToString() != String.Empty && temp8[0].ToString()!="NA"){
							string nav = LitJson.JsonMapper.ToJson(temp8[0]);
							nav = nav.Replace("\"", " ");
							string[] nac = nav.Split(',');
							for(byte k=0;k<nac.Length;k++)
							{
								Arr_WaitTimer_Counter.Add(nac[k]);
							}
						}
					}
					if (j.Name == "intdisable" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_Rectadsdisable = j.InnerText;
					}
					if (j.Name == "intadsstartday" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Rect_Startday = j.InnerText;
					}
					if (j.Name == "banneradsdisable" && j.InnerText != "NA" && j.InnerText != string.Empty) {					
						BannerAdsdisable = j.InnerText;
					}
					if (j.Name == "fulladsstartday" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Full_StartDay = j.InnerText;
					}
					
					if (j.Name == "rectwaitimeradtime" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Rectwaitvalue = Convert.ToInt32 (j.InnerText);
					}
					if (j.Name == "fullwaitimeradtime" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						Intwaitvalue = Convert.ToInt32 (j.InnerText);
					}
					if (j.Name == "giftboxstartday" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						GiftBox_StartDay = j.InnerText;
					}

					if (j.Name == "giftboxstatus" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						GiftboxStatus = j.InnerText;
					}

					if (j.Name == "GiftBoxUID" && j.InnerText != "NA" && j.InnerText != string.Empty) {
						giftBoxUID = j.InnerText;
					}
					// Analytics and tile settings are written to PlayerPrefs as soon as they are
					// parsed, not only held in fields.
					if (j.Name == "analytics" && j.InnerText != "NA" && j.InnerText != string.Empty){
					AnalyticsStatus = j.InnerText;
					PlayerPrefs.SetString("AnalyticsStatus",AnalyticsStatus);
				}
				if (j.Name == "tilesstartday" && j.InnerText != "NA" && j.InnerText != string.Empty){
					TileAds_Startday = Convert.ToString(j.InnerText);
					PlayerPrefs.SetString("ad_tilesstartday",TileAds_Startday);
				}		
				if (j.Name == "tilesstatus" && j.InnerText != "NA" && j.InnerText != string.Empty){
					TileAdsStatus = Convert.ToString(j.InnerText);
					PlayerPrefs.SetString("ad_tilesstatus",TileAdsStatus);
				}
					if (j.Name == "TileAdsBoxUID" && j.InnerText != "NA" && j.InnerText != string.Empty) {
					TileAdsBoxUID = j.InnerText;
					PlayerPrefs.SetString("ad_TileAdsBoxUID",TileAdsBoxUID);
				}
				// For the two timeout nodes "0" is skipped as well, so a zero never replaces an
				// earlier timeout.
				if (j.Name == "inttimeout" && j.InnerText != "NA" && j.InnerText != string.Empty && j.InnerText != "0") {
					inttimeout = j.InnerText;
				}
				if (j.Name == "recttimeout" && j.InnerText != "NA" && j.InnerText != string.Empty && j.InnerText != "0") {
					recttimeout = j.InnerText;
				}
					}
			} 
			
			
		}
				
	}

	void FullAds_start ()
	{
		// The wait timer and prompt textures are loaded from Resources on every call, before the
		// prompt choice is evaluated.
		waitbuy = Resources.Load ("Engine/WaitTimer/Buy_S") as Texture;
		waitcontinue = Resources.Load ("Engine/WaitTimer/Continue_S") as Texture;
		waitprompt = Resources.Load ("Engine/WaitTimer/Prompt_WaitTimer") as Texture;
		WaitBG_Large = Resources.Load ("Engine/WaitTimer/Wait_transparents_bg") as Texture;
		close = Resources.Load ("Engine/Prompts/close") as Texture;
		waitprompt_Large = Resources.Load ("Engine/WaitTimer/fullad_Waitprompt") as Texture;
		Intwaitprompt_Large = Resources.Load ("Engine/WaitTimer/Intad_Waitprompt") as Texture;
			fulladsstartcall = true;
		FetchMasterDetail_Response_Link_Local ();
	}
	void Update()
	{
		// Once a productId0 key exists, every ad flag is cleared on each frame and the wait timer
		// countdown is no longer advanced.
		if (PlayerPrefs.HasKey("productId0")) {
				showFullAds = 0;
				showRectAds = 0;
				ServerAds.showBannewAds = 0;
				showWaitTimer = 0;
				showTileAds = 0;
				PlayerPrefs.SetString("RemoveAdsBG","0");
				}
		FullAds_Update ();
		if(!PlayerPrefs.HasKey("productId0"))
		{
		wait_timer_update();
		}
		// waitBool is cleared before the scene load so the InApp scene is requested once each time
		// it is set. The trial and wait screens set it from their buy buttons.
		if (waitBool) {
			waitBool=false;								
			Application.LoadLevel("InApp");										
		}
				// shouldShowId follows ServerAds.ACTIVE_CODE on every frame and is true only for
				// the exact string "ACTIVE".
				if (ServerAds.ACTIVE_CODE.Equals ("ACTIVE")) {					
					shouldShowId = true;					
				} else {
					shouldShowId = false;
					}
	}

	void wait_timer_update ()
	{
		// One DeductTime run starts while the countdown is shown and no run is pending. DeductTime
		// clears WaitTimerStart after each decrement, so the next Update starts another run;
		// WaitSeconds 3 reaches 0 after about three seconds.
		if (showWaitTimerValue && !WaitTimerStart) {
			WaitTimerStart = true;			
			StartCoroutine ("DeductTime");
		}
	}

	IEnumerator DeductTime ()
	{
		yield return new WaitForSeconds (1);
		if (WaitSeconds > 0) {
			WaitSeconds--;			
			WaitTimerStart = false;
		}
		// At zero WaitTimerStart stays true, so no further run starts. The wait screens enable
		// their continue button at this point and clear WaitTimerStart when a button is pressed.
		if (WaitSeconds == 0) {
			WaitTimerStart = true;
			StopCoroutine ("DeductTime");				
		}
		
	}

	void MyWindow2 (int id)
	{		
		// Positions use the 480x800 reference layout scaled per axis. The label shows the
		// Setmessage text from CheckSettings, and the button opens the device settings through the
		// web view object.
		GUI.Label (new Rect (Screen.width * 8f / 480f, Screen.height * 24f / 800f, Screen.width * 320f / 480f, Screen.height * 280f / 800f), Setmessage, customskin.customStyles [12]);
		if (GUI.Button(new Rect( Screen.width*90f/480f, Screen.height*320f/800f, Screen.width*155f/480f, Screen.height*50f/800f), "Change Settings",buttonStyle)) {
			webViewObject.openSetting();
		}
	}


}
