/*
 * Fetches banner and wait-screen ad HTML from a web service and hands it to web-view objects for
 * display. Update calls start once a shared flag is raised. start works out how many days have
 * passed since first run, decides whether banner ads are on, requests the settings and launches a
 * one-second Timer that fetches banners every FetchDuration ticks. The settings reply sets the
 * fetch interval and then schedules the next settings request 1200 seconds later. The ads reply is
 * split into header and footer slots, or into wait-screen slots, depending on the static
 * waittimerBool. HeaderAdsDisplay and FooterAdsDisplay store the placement that every later banner
 * call reuses.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using System;
using System.Security;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

public class ServerAds : MonoBehaviour
{
		/// <summary>
		/// backGround_ads_referesh_Max is filled from the fourth '#'-separated field of the
		/// settings reply.
		/// </summary>
		public static int backGround_ads_referesh = 0, backGround_ads_referesh_Max = 0;
		/// <summary>
		/// Raw third field of the settings reply, stored unparsed.
		/// </summary>
		public static string backGroundAdds = string.Empty;
		private System.DateTime installationDate;
		private System.DateTime currentDate;
		private string addsDetails = string.Empty;
		private string dayValue;
		/// <summary>
		/// Set to 1 or 0 by DateCalculation1, and also saved to PlayerPrefs; fetching and banner
		/// display only happen when it is 1.
		/// </summary>
		public static int showBannewAds;

		public static GUISkin customskin;
		public static Font btnFont;
		/// <summary>
		/// Number of banner slots to request and fill: 1 fills the header only, 2 fills header and
		/// footer. It is sent as totalads, and start resets it to 1.
		/// </summary>
		public static int totalmigad=1;
		public static string ACTIVE_CODE = "NA";
		public static bool isPageChange = false;
		/// <summary>
		/// Cached placement for the header (…1) and the footer (…2), set by the display methods;
		/// the web-view calls receive them with y before x.
		/// </summary>
		private static int migx1 = 0, migy1 = 0, migAdsw1 = 0, migAdsh1 = 0;
		private static int migx2 = 0, migy2 = 0, migAdsw2 = 0, migAdsh2 = 0;
		public static bool isHeaderadsdestroy = false, isFooteradsdestroy = false;//Variable to destroy the ads
		public static bool isGamePlay = false;

		/// <summary>
		/// Routes the next ads reply: true sends it to the wait-screen slots, false to the banners.
		/// </summary>
		private static bool waittimerBool = false;

		private int Seccounter;
		/// <summary>
		/// Parallel arrays: the HTML at index k belongs to the provider id at the same index in the
		/// matching id array.
		/// </summary>
		private static string[] htmlres, WaitHtmlres;
		private static string[] AdsProviderIdArr, WaitAdsProviderId;
		private static string HeaderHtml = string.Empty, FooterHtml = string.Empty;
		public static string headerShowId = string.Empty, footerShowId= string.Empty;
		/// <summary>
		/// Whole days since first run, as a string; sent as user_day_info.
		/// </summary>
		private string caldays = "0";

		private string clickedAdsIdStr = string.Empty;
		private string clickId = string.Empty;
		/// <summary>
		/// Timer ticks between banner fetches; defaults to 10 and is replaced by the second
		/// settings field; 0 stops periodic fetching.
		/// </summary>
		private int FetchDuration = 10;

		private Hashtable postHeader;
		private WWW w_gd;
		private string xmlPostData;
		private Hashtable postHeader1;
		private string xmlPostData1;
		private WWW www_gh1;

		/// <summary>
		/// Always stores the placement and destroy flag, even when nothing is shown, so the next
		/// reply uses them. Online with cached HTML other than "NA", it redraws the header.
		/// Offline, it sends empty HTML. Online with no HTML, it does nothing.
		/// </summary>
		public static void HeaderAdsDisplay (int x, int y, int adsWidth, int adsHeight, bool isDestroy)
		{
				migx1 = x;
				migy1 = y;
				migAdsw1 = adsWidth;
				migAdsh1 = adsHeight;
				isHeaderadsdestroy = isDestroy;
				if (HeaderHtml != string.Empty && JalvonixEngineData.checkInterNetConn () && HeaderHtml != "NA") {
						AdsGUI_Header (HeaderHtml, isHeaderadsdestroy);
				} else if (!JalvonixEngineData.checkInterNetConn ()) {
						AdsGUI_Header (string.Empty, false);
				}
				
		}
		/// <summary>
		/// Footer counterpart of HeaderAdsDisplay, with the same three outcomes.
		/// </summary>
		public static void FooterAdsDisplay (int x, int y, int adsWidth, int adsHeight, bool isDestroy)
		{
				migx2 = x;
				migy2 = y;
				migAdsw2 = adsWidth;
				migAdsh2 = adsHeight;
				isFooteradsdestroy = isDestroy;
				if (FooterHtml != string.Empty && JalvonixEngineData.checkInterNetConn () && FooterHtml != "NA") {
						AdsGUI_Footer (FooterHtml, isFooteradsdestroy);
				} else if (!JalvonixEngineData.checkInterNetConn ()) {
						AdsGUI_Footer (string.Empty, false);
				}
		}

		/// <summary>
		/// Lower-case, so Unity does not call it itself; Update runs it. DateCalculation1 runs
		/// first so showBannewAds and caldays are ready before the first Timer tick.
		/// checkresolution must follow the skin load because it writes to customStyles[26].
		/// </summary>
		public void start ()
		{ 
				DateCalculation1 ();
				totalmigad = 1;

				PlayerPrefs.SetString ("SDKValues", "1");
				getAdsDetails1 (JalvonixEngineData.Offset, JalvonixEngineData.DUC, JalvonixEngineData.IMEI, JalvonixEngineData.EngVerNo, Screen.width, Screen.height, JalvonixEngineData.NetResponse, JalvonixEngineData.NetworkName);

				StartCoroutine ("Timer");
				customskin = Resources.Load ("Engine/customskin") as GUISkin;
				checkresolution ();
		}

		/// <summary>
		/// Restarts itself after each one-second wait, so it ticks once per second. Seccounter is 0
		/// on the first tick, so with FetchDuration 10 banners are fetched at once, then at ticks
		/// 10, 20, 30 and so on.
		/// </summary>
		IEnumerator Timer ()
		{
				if (FetchDuration != 0 && Seccounter % FetchDuration == 0) {
						if (showBannewAds == 1) {
								getAds ();
						}
				}
				// One-shot request: the flag is cleared on use, and five ads are asked for the
				// wait screen.
				if (JalvonixEngineData.largeWaitBool == true) {
						JalvonixEngineData.largeWaitBool = false;
						if (showBannewAds == 1 && JalvonixEngineData.checkInterNetConn ()) {
								// Set before sending so the reply lands in the wait-screen branch
								// of WaitFor_getAds1.
								waittimerBool = true;
								getAdsRequest (JalvonixEngineData.DUC, JalvonixEngineData.Offset, "480", "50", JalvonixEngineData.AdsId, "999999", JalvonixEngineData.IMEI, JalvonixEngineData.UserAgent, "0", JalvonixEngineData.AppVersionNo, JalvonixEngineData.Android_ID, clickId, Screen.height, Screen.width, JalvonixEngineData.IpAddress, 5, caldays, JalvonixEngineData.scalewidth, JalvonixEngineData.scaleheight, JalvonixEngineData.NetResponse, JalvonixEngineData.NetworkName, JalvonixEngineData.EngVerNo, JalvonixEngineData.ADV_ID);
						}
				}
				
				yield return new WaitForSeconds(1);
				Seccounter++;
				StartCoroutine ("Timer");
		}

		/// <summary>
		/// The flag is cleared before start so start runs once per raise. While the upgrade prompt
		/// shows, the flag stays set and start runs after the prompt closes.
		/// </summary>
		void Update ()
		{
				if (JalvonixEngineData.BannerAdsconn && !UpgradeVersion.isshowUpgradePrompt) {
						JalvonixEngineData.BannerAdsconn = false;
						start ();
				}
		}

		public void getAds ()
		{
				fetchNewAds ();
		}

		/// <summary>
		/// Reports the last clicked ad id from slot 0, or "NA" when there is none. It then clears
		/// that slot so the same click is not sent twice. Offline, the header is given empty HTML
		/// instead of a request.
		/// </summary>
		private void fetchNewAds ()
		{
				clickId = string.Empty;
				clickedAdsIdStr = JalvonixEngineData.webViewObject.getClickAdsId (0);
						if (clickedAdsIdStr != string.Empty) {
						clickId = clickedAdsIdStr;
				} else {
						clickId = "NA";
				}
				
				clickedAdsIdStr = string.Empty;
				JalvonixEngineData.webViewObject.setClickAdsId (clickedAdsIdStr, 0);
				if (JalvonixEngineData.checkInterNetConn ()) {
						// This response is for the banners, not the wait-screen slots.
						waittimerBool = false;
						getAdsRequest (JalvonixEngineData.DUC, JalvonixEngineData.Offset, "480", "50", JalvonixEngineData.AdsId, "999999", JalvonixEngineData.IMEI, JalvonixEngineData.UserAgent, "0", JalvonixEngineData.AppVersionNo, JalvonixEngineData.Android_ID, clickId, Screen.height, Screen.width, JalvonixEngineData.IpAddress, totalmigad, caldays, JalvonixEngineData.scalewidth, JalvonixEngineData.scaleheight, JalvonixEngineData.NetResponse, JalvonixEngineData.NetworkName, JalvonixEngineData.EngVerNo, JalvonixEngineData.ADV_ID);
				} else {
						JalvonixEngineData.webViewObject1.setBannerHeaderView ("77", string.Empty, headerShowId + "@H", 2, Screen.width, Screen.height, migAdsw1, migAdsh1, migy1, migx1, false);
				}
		}

		/// <summary>
		/// Takes the inner text of the last getAdsDetails1Result element and URL-unescapes it. When
		/// it holds a '#', the whole string is saved to PlayerPrefs and split. For example
		/// "5#30#0#2" sets FetchDuration to 30, backGroundAdds to "0" and
		/// backGround_ads_referesh_Max to 2; field 0 is not read here.
		/// </summary>
		public IEnumerator WaitFor_getAdsDetails1 ()
		{
				yield return w_gd;
				try {
						if (w_gd.error == null && w_gd.isDone) {
								XmlDocument xmlDoc = new XmlDocument();
								xmlDoc.XmlResolver = null;
								xmlDoc.LoadXml (w_gd.text);
								XmlNodeList AdsDetaillist = xmlDoc.GetElementsByTagName ("getAdsDetails1Result");
								foreach (XmlNode Adsinfo in AdsDetaillist) {
										addsDetails = Adsinfo.InnerText; //The returned value as string [Ex: 3#30#0#exclusiveminiblock]
								} 
								addsDetails = WWW.UnEscapeURL (addsDetails);
								Debug.Log ("addsDetails is:" + addsDetails);
								if (addsDetails != string.Empty && addsDetails.IndexOf ('#') != -1) {
										PlayerPrefs.SetString ("adsDetail_Shared", addsDetails);
										string[] strlist = addsDetails.Split (new char[]{'#'});
										// An empty field keeps the previous FetchDuration.
										if (strlist [1].ToString () == string.Empty || strlist [1].ToString () == null) {
										} else {
												FetchDuration = System.Convert.ToInt32 (strlist [1].ToString ()); //After fetchDuration count hit webservices
										}
										backGroundAdds = strlist [2].ToString ();
										if (strlist [3].ToString () == string.Empty || strlist [3].ToString () == null) {

										} else {
												backGround_ads_referesh_Max = System.Convert.ToInt32 (strlist [3].ToString ());
										}
								}

						}
				} catch (Exception e) {
						// Fewer than four fields or a non-numeric field throws here; it is logged
						// and rethrown after the finally block runs.
						Debug.Log ("exception...in WaitFor_getAdsDetails1" + e.Message);
						throw e;
				} finally {
						// Runs on success, error or exception, so the 1200-second refresh is
						// always scheduled.
						w_gd.Dispose ();
						// Stopping first keeps a single pending refresh timer.
						StopCoroutine ("waitforAdsDetails");
						StartCoroutine ("waitforAdsDetails");
				}
		}


		/// <summary>
		/// The getAdsResult text is parsed as a JSON array. Element 0 is the HTML list and element
		/// 1 the provider id list, each joined by "~#~", so "a~#~b" splits into ["a","b"].
		/// Exceptions are logged and not rethrown, and the request is disposed in every case.
		/// </summary>
		public IEnumerator WaitFor_getAds1 ()
		{
				yield return www_gh1;
				
				Debug.Log ("www_gh1 is:" + www_gh1.text);
				try {
						if (www_gh1.error == null && www_gh1.isDone) {
								XmlDocument xmlDoc = new XmlDocument();
								xmlDoc.XmlResolver = null;
								xmlDoc.LoadXml (www_gh1.text);
								XmlNodeList Adslist = xmlDoc.GetElementsByTagName ("getAdsResult");
								string strAds = string.Empty;
								foreach (XmlNode Adsinfo in Adslist) {
										strAds = Adsinfo.InnerText; 
								} 
								JsonData res = JsonMapper.ToObject (strAds);
								
								string htmlResStr = res [0].ToString ();
								string AdsProviderIdStr = res [1].ToString ();
						
								// waittimerBool decides where this response goes. It is cleared
								// on the wait-screen branch and when a banner fetch goes out.
								if (!waittimerBool) {
										htmlres = Regex.Split (htmlResStr, "\\~\\#\\~");
										AdsProviderIdArr = Regex.Split (AdsProviderIdStr, "\\~\\#\\~");
										// The first provider id is stored and sent as AdsId in the
										// next request.
										JalvonixEngineData.AdsId = AdsProviderIdArr [0].ToString ();
								
										// With 2 slots the reply needs at least two entries;
										// otherwise indexing throws and the catch below logs it.
										// Empty HTML is cached but not shown.
										if (totalmigad == 1) {
												HeaderHtml = WWW.UnEscapeURL (htmlres [0]);
												Debug.Log ("HeaderHtml is:========================" + HeaderHtml);
												headerShowId = AdsProviderIdArr [0].ToString ();
												if (HeaderHtml != string.Empty) {
														AdsGUI_Header (HeaderHtml, false);

												}
										} else if (totalmigad == 2) {
												HeaderHtml = WWW.UnEscapeURL (htmlres [0]);
												FooterHtml = WWW.UnEscapeURL (htmlres [1]);
												headerShowId = AdsProviderIdArr [0].ToString ();
												footerShowId = AdsProviderIdArr [1].ToString ();
												if (HeaderHtml != string.Empty) {
														AdsGUI_Header (HeaderHtml, false);
												}
												if (FooterHtml != string.Empty) {
														AdsGUI_Footer (FooterHtml, false);
												}
										}
								} else {
										if (waittimerBool) {
												// Cleared so the next reply goes to the banners by
												// default.
												waittimerBool = false;
												WaitHtmlres = Regex.Split (htmlResStr, "\\~\\#\\~");
												WaitAdsProviderId = Regex.Split (AdsProviderIdStr, "\\~\\#\\~");
												WaitAdsGUI ();
										}
								}
						} else {
								Debug.Log ("error in WaitFor_getAds1" + www_gh1.error);
						}
						
				} catch (Exception e) {
						Debug.Log ("Exception in WaitFor_getAds1......." + e.Message);
				}
				www_gh1.Dispose ();
		}

		/// <summary>
		/// Builds the request body by string concatenation, and only the network name is
		/// XML-escaped. Content-Length is the UTF-8 byte count of the same body that is posted.
		/// </summary>
		public void getAdsDetails1 (string Pid, string DUC, string IMEI, string EngindVersion, int w, int h, string NetworkType, string NetworkName)
		{							
				UTF8Encoding encoding = new UTF8Encoding ();
				postHeader = new Hashtable ();
				xmlPostData = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><getAdsDetails1 xmlns=\"http://tempuri.org/\"><Pid>" + Pid + "</Pid><DUC>" + DUC + "</DUC><IMEI>" + IMEI + "</IMEI><version>" + EngindVersion + "</version><W>" + w + "</W><H>" + h + "</H><Network_Type>" + NetworkType + "</Network_Type><Network_Name>" + SecurityElement.Escape (NetworkName) + "</Network_Name></getAdsDetails1></soap:Body></soap:Envelope>";
				postHeader.Add ("Content-Type", "text/xml");
				postHeader.Add ("Content-Length", encoding.GetByteCount (xmlPostData));
				postHeader.Add ("SOAPAction", "http://tempuri.org/IAndroid/getAdsDetails1");
				w_gd = new WWW (JalvonixEngineData.url, encoding.GetBytes (xmlPostData), postHeader);
				StartCoroutine ("WaitFor_getAdsDetails1");
		}

		/// <summary>
		/// Same envelope pattern as getAdsDetails1; the user agent and network name are
		/// XML-escaped.
		/// </summary>
		public void getAdsRequest (string duc, string PId, string w, string h, string adsId, string sessionId, string IMEI, string user_Agent, string bg_count, string Appversion, string android_id, string clickAdsid, int s_height, int s_width, string IpAdd, int totalads, string UseDayInfo, int html_w, int html_h, string NetworkType, string NetworkName, string engver, string advId)
		{
				UTF8Encoding encoding = new UTF8Encoding ();
				postHeader1 = new Hashtable ();
				xmlPostData1 = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><getAds xmlns=\"http://tempuri.org/\"><Duc>" + duc + "</Duc><PId>" + PId + "</PId><W>" + w + "</W><H>" + h + "</H><AdsId>" + adsId + "</AdsId><sessionId>" + sessionId + "</sessionId><IMEI>" + IMEI + "</IMEI><User_Agent>" + SecurityElement.Escape (user_Agent) + "</User_Agent><b>" + bg_count + "</b><version>" + Appversion + "</version><AndroidId>" + android_id + "</AndroidId><ClickAdsIds>" + clickAdsid + "</ClickAdsIds><p_height>" + s_height + "</p_height><p_width>" + s_width + "</p_width><Ip_address>" + IpAdd + "</Ip_address><totalads>" + totalads + "</totalads><user_day_info>" + UseDayInfo + "</user_day_info><html_w>" + html_w + "</html_w><html_h>" + html_h + "</html_h><Network_Type>" + NetworkType + "</Network_Type><Network_Name>" + SecurityElement.Escape (NetworkName) + "</Network_Name><engver>" + engver + "</engver><advId>" + advId + "</advId></getAds></soap:Body></soap:Envelope>";
				postHeader1.Add ("Content-Type", "text/xml");
				postHeader1.Add ("Content-Length", encoding.GetByteCount (xmlPostData1));
				postHeader1.Add ("SOAPAction", "http://tempuri.org/IAndroid/getAds");
				www_gh1 = new WWW (JalvonixEngineData.url, encoding.GetBytes (xmlPostData1), postHeader1);
				Debug.Log ("xmlPostData1 is" + xmlPostData1);
				// Restarting drops the wait on any earlier request, so only the reply to the
				// newest www_gh1 is handled.
				StopCoroutine ("WaitFor_getAds1");
				StartCoroutine ("WaitFor_getAds1");
		}

		/// <summary>
		/// Re-requests the settings 20 minutes later. Its reply schedules this coroutine again, so
		/// the loop repeats.
		/// </summary>
		public IEnumerator waitforAdsDetails ()
		{
				yield return new WaitForSeconds (1200);
				getAdsDetails1 (JalvonixEngineData.Offset, JalvonixEngineData.DUC, JalvonixEngineData.IMEI, JalvonixEngineData.EngVerNo, Screen.width, Screen.height, JalvonixEngineData.NetResponse, JalvonixEngineData.NetworkName);
		}

		#region adsGUIFunction
		public static void AdsGUI_Header (string Str1, bool bool1)
		{
				if (showBannewAds == 1) {
						Debug.Log ("HEADERADS CALLED");
						JalvonixEngineData.webViewObject1.setBannerHeaderView ("77", Str1, headerShowId + "@H", 2, Screen.width, Screen.height, migAdsw1, migAdsh1, migy1, migx1, bool1);
				}
		}

		public static void AdsGUI_Footer (string Str2, bool bool2)
		{
				if (showBannewAds == 1) {
						Debug.Log ("FOOTERADS CALLED");
						JalvonixEngineData.webViewObject1.setBannerFooterView ("77", Str2, footerShowId + "@F", 2, Screen.width, Screen.height, migAdsw2, migAdsh2, migy2, migx2, bool2);
				}
		}

		/// <summary>
		/// Creates a new web-view object on each call and stacks the slots vertically. On a 480x800
		/// screen with adsheight 50, each slot is 393 wide at x 40. Slot k=0 sits at y 348, k=1 at
		/// 348+50+15=413, and k=2 at 478. Only slot 0 passes true as the last argument.
		/// WaitAdsProviderId needs as many entries as WaitHtmlres.
		/// </summary>
		public static void WaitAdsGUI ()
		{
				if (JalvonixEngineData.showWaitTimerValue) {
						JalvonixEngineData.webViewObject2 = new GameObject ("WebViewObject").AddComponent<WebViewObject> ();
						JalvonixEngineData.webViewObject2.Init ("msg", Screen.width, Screen.height, 2, JalvonixEngineData.adsheight, WaitAdsProviderId [0]);
						for (int k = 0; k < WaitHtmlres.Length; k++) {
								if (k == 0) {
										JalvonixEngineData.webViewObject2.setSDKMultiWaitTimer ("77", WWW.UnEscapeURL (WaitHtmlres [k]), WaitAdsProviderId [k], 2, Screen.width, Screen.height, Convert.ToInt32 (Screen.width * 393f / 480f), JalvonixEngineData.adsheight, Convert.ToInt32 ((Screen.height * 0.435f) + k * JalvonixEngineData.adsheight), Convert.ToInt32 (Screen.width * 0.083f), true);
								} else {
										JalvonixEngineData.webViewObject2.setSDKMultiWaitTimer ("77", WWW.UnEscapeURL (WaitHtmlres [k]), WaitAdsProviderId [k], 2, Screen.width, Screen.height, Convert.ToInt32 (Screen.width * 393f / 480f), JalvonixEngineData.adsheight, Convert.ToInt32 ((Screen.height * 0.435f) + k * JalvonixEngineData.adsheight + k * 15), Convert.ToInt32 (Screen.width * 0.083f), false);
								}
						}
				}
		}
		#endregion

		void OnApplicationFocus ()
		{
				// Recomputes the day count only once a first calculation has saved the key.
				if (PlayerPrefs.HasKey ("showBannewAds"))
						DateCalculation1 ();
				
				if (JalvonixEngineData.webViewObject1 != null) {
						bool IsAdclick = JalvonixEngineData.webViewObject1.getAdsClicked ();
						Debug.Log ("IsAdclick is:" + IsAdclick);
						// A click on the header view triggers a fetch that reports the click; the
						// clicked flag is then reset.
						if (IsAdclick) {
								fetchNewAds ();
								JalvonixEngineData.webViewObject1.setAdsClicked (false);
						}
				}
		}
		//Is Ad active based on date and string come from Service
		private void DateCalculation1 ()
		{
				// FileType "3" uses a very large day threshold, and "1" uses the configured start
				// day. Any other type keeps the previous dayValue.
				if (JalvonixEngineData.FileType == "3") {
						dayValue = "7000000";
				} else if (JalvonixEngineData.FileType == "1") {
						dayValue = JalvonixEngineData.banner_Startday;
				}
				// The first run stores the current time via ToBinary; later runs read it back, so
				// the count starts from first launch.
				if (!PlayerPrefs.HasKey ("CurDate2")) {

						installationDate = System.DateTime.Now;
						PlayerPrefs.SetString ("CurDate2", installationDate.ToBinary ().ToString ());

				} else {
						long lDate = System.Convert.ToInt64 (PlayerPrefs.GetString ("CurDate2"));
						installationDate = System.DateTime.FromBinary (lDate);
				}
				currentDate = System.DateTime.Now;
				System.TimeSpan difference = currentDate.Subtract (installationDate);
				// Whole days only: 2.5 days gives "2".
				caldays = difference.Days.ToString ();
				PlayerPrefs.SetString ("user_info", caldays);

				// Banners are on only when the day count reaches dayValue and BannerAdsdisable is
				// "1". With dayValue "3" and 2 days, ads stay off. "NA", empty or null also turns
				// them off.
				if (dayValue == "NA" || dayValue == string.Empty || dayValue == null) {
						showBannewAds = 0;
						PlayerPrefs.SetInt ("showBannewAds", showBannewAds);
						PlayerPrefs.SetString ("RemoveAdsBG", "0");

				} else if (((System.Convert.ToInt32 (caldays)) >= (System.Convert.ToInt32 (dayValue))) && JalvonixEngineData.BannerAdsdisable.Equals ("1")) {
						showBannewAds = 1;
						PlayerPrefs.SetInt ("showBannewAds", showBannewAds);
						PlayerPrefs.SetString ("RemoveAdsBG", "1");
				} else {
						showBannewAds = 0;
						PlayerPrefs.SetInt ("showBannewAds", showBannewAds);
						PlayerPrefs.SetString ("RemoveAdsBG", "0");
				}
				Debug.Log ("showBannewAds is:" + showBannewAds);
		}

		/// <summary>
		/// Destroys the banners on all three web-view objects.
		/// </summary>
		public static void destroyAllBanner ()
		{
				JalvonixEngineData.webViewObject.destroyBanner ();
				JalvonixEngineData.webViewObject1.destroyBanner ();
				JalvonixEngineData.webViewObject2.destroyBanner ();
		}

		/// <summary>
		/// Draws the show ids as labels only when ACTIVE_CODE is "ACTIVE" and every needed id is
		/// set. GUI.Label calls belong in an OnGUI pass. On a 480x800 screen, each label is 300x50
		/// at x 48. The single header label sits at y 80. With two slots, the labels sit at y 200
		/// and 600.
		/// </summary>
		public static void labelGUI ()
		{
				if (totalmigad == 1 && headerShowId != string.Empty && ACTIVE_CODE.Equals ("ACTIVE")) {
			GUI.skin = customskin;
			customskin.customStyles [26].font = btnFont;
						GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.1f, Screen.width * 300f / 480f, Screen.height * 50f / 800f), headerShowId, customskin.customStyles [26]);
				} else if (totalmigad == 2 && headerShowId != string.Empty && footerShowId != string.Empty && ACTIVE_CODE.Equals ("ACTIVE")) {
			GUI.skin = customskin;
			customskin.customStyles [26].font=btnFont;
						GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.25f, Screen.width * 300f / 480f, Screen.height * 50f / 800f), headerShowId, customskin.customStyles [26]);
						GUI.Label (new Rect (Screen.width * 0.1f, Screen.height - Screen.height * 200f / 800f, Screen.width * 300f / 480f, Screen.height * 50f / 800f), footerShowId, customskin.customStyles [26]);
				}
		}
		
		/// <summary>
		/// Picks the label font size from screen width: below 400 gives 18, below 500 gives 20,
		/// below 700 gives 24, below 1080 gives 28, and otherwise 45. Every band loads the same
		/// font with normal style.
		/// </summary>
		private void checkresolution(){
				if( Screen.width < 400) {
			btnFont=Resources.Load("Engine/Arial 1") as Font;
			customskin.customStyles[26].fontSize=18;
			customskin.customStyles[26].fontStyle=FontStyle.Normal;
		}else if(Screen.width >= 400 && Screen.width < 500) {
			btnFont=Resources.Load("Engine/Arial 1") as Font;
			customskin.customStyles[26].fontSize=20;
			customskin.customStyles[26].fontStyle=FontStyle.Normal;
		}else if(Screen.width >= 500 && Screen.width < 700) {
			btnFont=Resources.Load("Engine/Arial 1") as Font;
			customskin.customStyles[26].fontSize=24;
			customskin.customStyles[26].fontStyle=FontStyle.Normal;
		}else if(Screen.width >= 700 && Screen.width < 1080) {
			btnFont=Resources.Load("Engine/Arial 1") as Font;
			customskin.customStyles[26].fontSize=28;
			customskin.customStyles[26].fontStyle=FontStyle.Normal;
		}else if(Screen.width >= 1080) {
			btnFont=Resources.Load("Engine/Arial 1") as Font;
			customskin.customStyles[26].fontSize=45;
			customskin.customStyles[26].fontStyle=FontStyle.Normal;
		}
		}
		
    
}
