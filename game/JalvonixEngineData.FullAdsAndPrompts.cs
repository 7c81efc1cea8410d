/*
 * Fetches full-screen and rectangular ad HTML from a SOAP service, hands it to webViewObject, and
 * drives the prompt, broadcast and wait-timer overlays from saved and per-call counters. Each Get*
 * method takes the pending click id from the web view, clears it, and calls a *Request method.
 * That method posts a SOAP envelope through WWW and restarts a named coroutine, which stores the
 * result in strIntAds or strRectAds, or, for the "1" variants, splits it and pushes it straight
 * into a wait-timer web view. ShowFull* methods later pass the stored string on and reset it to
 * "NA". The counter methods set flags that the matching GUI methods check again before drawing.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml;
using System.Text;
using System.Collections.Generic;
using System;
using System.Security;

public partial class JalvonixEngineData : MonoBehaviour
{
	/// <summary>
	/// Measures the hours since the millisecond stamp saved under "CurTime"; on the first run it
	/// saves the current time, so the result starts near zero. At 24 hours or more it zeroes the
	/// day count, k_timer, the per-call counter and wait_index, and saves a fresh stamp, which
	/// starts a new day window. Example: a stamp of 1,000,000 ms and a current time of 87,400,000
	/// ms give 86,400,000 / 3,600,000 = 24, so the reset runs.
	/// </summary>
	static void Calculate_WaitTimer_Hours ()
	{ 
		if (PlayerPrefs.HasKey ("CurTime")) {
			
			// Convert.ToInt64 throws if the stored text is not a whole number; the value is in the
			// same milliseconds-since-DateTime-zero unit written below.
			numOfMilliseconds = System.Convert.ToInt64 (PlayerPrefs.GetString ("CurTime"));
			
		} else {
			
			numOfTicks = DateTime.Now.Ticks; 
			numOfMilliseconds = numOfTicks / TimeSpan.TicksPerMillisecond; 
			PlayerPrefs.SetString ("CurTime", numOfMilliseconds.ToString ()); 
		}
		
		numOfTicks = DateTime.Now.Ticks; 
		
		numOfMilliseconds1 = numOfTicks / TimeSpan.TicksPerMillisecond; 
		
		long temp_time = numOfMilliseconds1 - numOfMilliseconds; 
		
		double temp_total = System.Convert.ToDouble (temp_time); 
		
		// 1000*60*60 is 3,600,000 ms per hour, and the result stays fractional: 90 minutes gives
		// 1.5.
		hour = temp_total / (1000 * 60 * 60); 
		
		if (hour >= 24) {
			hour = 0; 
			temp_WaitTimer_Daycount = 0;
			PlayerPrefs.SetInt ("temp_WaitTimer_Daycount", temp_WaitTimer_Daycount); 
			k_timer = 0; 
			PlayerPrefs.SetInt ("k_timer", k_timer); 
			numOfTicks = DateTime.Now.Ticks; 
			numOfMilliseconds = numOfTicks / TimeSpan.TicksPerMillisecond; 
			PlayerPrefs.SetString ("CurTime", numOfMilliseconds.ToString ()); 
			temp_WaitTimer_Counter = 0; 
			wait_index = 0; 
		}
	}
	////-----------------------SDK Request for Rect Ads-----------------6-February-2013----------------------//
	  public void getFullRectAdsRequest (string duc, string PId,int w,int h, string adsId, string sessionId, string IMEI, string user_Agent,
                                       string Appversion,string android_id,string clickAdsid, int s_height, int s_width,string IpAdd,string NetworkType,string UseDayInfo,int html_w,int html_h,string NetworkName,string engver,string advId)
     {
   
     	
     	// Builds the getFullRecAds SOAP envelope by string concatenation and posts it to url. Only
     	// user_Agent and NetworkName pass through SecurityElement.Escape; every other argument
     	// goes into the XML exactly as given.
     	UTF8Encoding encoding = new UTF8Encoding();
	
		postHeader = new Hashtable();
		xmlPostData = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><getFullRecAds xmlns=\"http://tempuri.org/\"><Duc>" + duc + "</Duc><PId>" + PId + "</PId><W>" + w + "</W><H>" + h + "</H><AdsId>" + adsId + "</AdsId><sessionId>" + sessionId + "</sessionId><IMEI>" + IMEI + "</IMEI><User_Agent>" + SecurityElement.Escape (user_Agent) + "</User_Agent><version>" + Appversion + "</version><AndroidId>" + android_id + "</AndroidId><ClickAdsIds>" + clickAdsid + "</ClickAdsIds><p_height>" + s_height + "</p_height><p_width>" + s_width + "</p_width><Ip_address>" + IpAdd + "</Ip_address><Network_Type>" + NetworkType + "</Network_Type><user_day_info>" + UseDayInfo + "</user_day_info><html_w>" + html_w + "</html_w><html_h>" + html_h + "</html_h><Network_Name>" + SecurityElement.Escape (NetworkName) + "</Network_Name><engver>" + engver + "</engver><advId>" + advId + "</advId></getFullRecAds></soap:Body></soap:Envelope>";
		postHeader.Add ("Content-Type", "text/xml");
		// Content-Length is the UTF-8 byte count, so it matches the body produced by GetBytes
		// below; the string's character count would differ whenever the text has non-ASCII
		// characters.
		postHeader.Add ("Content-Length", encoding.GetByteCount (xmlPostData));
		postHeader.Add("SOAPAction", "http://tempuri.org/IAndroid/getFullRecAds");//xml Data Post Request
		
		// WWW starts the POST at once. The handle is kept in a field so that the coroutine can
		// yield on it.
		wwww_Rectads = new WWW (url, encoding.GetBytes (xmlPostData), postHeader);
		
		
		Debug.Log("getFullRectAdsRequest is============"+xmlPostData);
		// Stopping by name first leaves only one WaitFor_FullRectAds waiting at a time. A
		// string-based StopCoroutine only affects coroutines started with that same string, so the
		// start also uses the name.
		StopCoroutine ("WaitFor_FullRectAds");
		StartCoroutine ("WaitFor_FullRectAds");
	 
	 
	
	}
	 
	 public void getFullRectAdsRequest1 (string duc, string PId,int w,int h, string adsId, string sessionId, string IMEI, string user_Agent,
                                       string Appversion,string android_id,string clickAdsid, int s_height, int s_width,string IpAdd,string NetworkType,string UseDayInfo,int html_w,int html_h,string NetworkName,string engver,string advId)
     {
   
     	
     	// Sends the same envelope and headers as getFullRectAdsRequest, but the response goes to
     	// WaitFor_FullRectAds1, which renders a wait-timer ad instead of filling strRectAds. It
     	// reuses wwww_Rectads, postHeader and xmlPostData.
     	UTF8Encoding encoding = new UTF8Encoding();
	
		postHeader = new Hashtable();
		xmlPostData = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><getFullRecAds xmlns=\"http://tempuri.org/\"><Duc>" + duc + "</Duc><PId>" + PId + "</PId><W>" + w + "</W><H>" + h + "</H><AdsId>" + adsId + "</AdsId><sessionId>" + sessionId + "</sessionId><IMEI>" + IMEI + "</IMEI><User_Agent>" + SecurityElement.Escape (user_Agent) + "</User_Agent><version>" + Appversion + "</version><AndroidId>" + android_id + "</AndroidId><ClickAdsIds>" + clickAdsid + "</ClickAdsIds><p_height>" + s_height + "</p_height><p_width>" + s_width + "</p_width><Ip_address>" + IpAdd + "</Ip_address><Network_Type>" + NetworkType + "</Network_Type><user_day_info>" + UseDayInfo + "</user_day_info><html_w>" + html_w + "</html_w><html_h>" + html_h + "</html_h><Network_Name>" + SecurityElement.Escape (NetworkName) + "</Network_Name><engver>" + engver + "</engver><advId>" + advId + "</advId></getFullRecAds></soap:Body></soap:Envelope>";
		postHeader.Add ("Content-Type", "text/xml");
		postHeader.Add ("Content-Length", encoding.GetByteCount (xmlPostData));
		postHeader.Add("SOAPAction", "http://tempuri.org/IAndroid/getFullRecAds");//xml Data Post Request
		
		wwww_Rectads = new WWW (url, encoding.GetBytes (xmlPostData), postHeader);
		
		
		// Restarts by name, so an earlier WaitFor_FullRectAds1 still waiting is dropped before the
		// new one begins.
		StopCoroutine ("WaitFor_FullRectAds1");
		StartCoroutine ("WaitFor_FullRectAds1");
	 
	 
	
	}
	 public IEnumerator WaitFor_FullRectAds ()
	{
	
			// Yielding a WWW resumes once the download finishes or fails. The field is read again
			// after resuming, so the request most recently stored in wwww_Rectads is the one that
			// gets parsed.
			yield return wwww_Rectads;
			
			Debug.Log("wwww_Rectads is:" + wwww_Rectads.text);
			try {
				
				if (wwww_Rectads.error == null && wwww_Rectads.isDone) {
					
					XmlDocument xmlDoc = new XmlDocument (); //xmlDoc is the new xml document.
					// With a null XmlResolver, LoadXml does not fetch external DTDs or entities
					// referenced by the response.
					xmlDoc.XmlResolver = null;
					xmlDoc.LoadXml (wwww_Rectads.text); //load the response.
					XmlNodeList Adslist = xmlDoc.GetElementsByTagName ("getFullRecAdsResult");
					
				
						
						// Reset before the loop so that a response without a getFullRecAdsResult
						// element leaves "NA". When several elements match, the last one's text
						// wins.
						strRectAds = "NA";
						foreach (XmlNode RectAdsinfo in  Adslist) {
						 
							 
							
							strRectAds = RectAdsinfo.InnerText;//get the value from the result node
							
						}
					
					
				
				
				} 
				else {
					
						// A transport error leaves "NA", and ShowFullRectAds then passes "NA" on
						// to the web view.
						strRectAds = "NA";
				
					
				}
			} catch (Exception ex) {
				
				// Malformed XML makes LoadXml throw, which also ends here with "NA".
				strRectAds = "NA";
			
				
				Debug.Log ("error"+ex.Message);
			}
			

	}

      /*New wait timer rect function*/
	 public IEnumerator WaitFor_FullRectAds1 ()
	{
	
			yield return wwww_Rectads;
			
			Debug.Log("wwww_Rectads1 is:" + wwww_Rectads.text);
			try {
				
				if (wwww_Rectads.error == null && wwww_Rectads.isDone) {
					
					XmlDocument xmlDoc1 = new XmlDocument (); //xmlDoc is the new xml document.
					xmlDoc1.XmlResolver = null;
					xmlDoc1.LoadXml (wwww_Rectads.text); //load the response.
					XmlNodeList Adslist = xmlDoc1.GetElementsByTagName ("getFullRecAdsResult");
					
				
						
						
						// strRectwaitAds is not reset before this loop, so a response with no
						// result element splits the previous response again.
						foreach (XmlNode RectAdsinfo in  Adslist) {
						 
							 
							
							strRectwaitAds = RectAdsinfo.InnerText;//get the value from the result node
							
						}
					 // The result is read as a provider id and URL-escaped HTML joined by "~#~";
					 // for example, "5~#~%3Cb%3E" gives RectproviderId "5" and HTML "<b>". Without
					 // the separator the array has one item, index 1 throws, and the catch below
					 // only logs it.
					 strRectAds1=Regex.Split(strRectwaitAds, "\\~\\#\\~");
						RectproviderId=strRectAds1[0];
						RectAdsHtml = strRectAds1[1];
						 RectAdsHtml = WWW.UnEscapeURL(RectAdsHtml);
					    // Empty or "NA" HTML after unescaping skips the display call.
					    if (RectAdsHtml != string.Empty && RectAdsHtml != "NA")
	                    {
	                    // Sizes are derived from the screen: 435/480 of its width, 390/800 of its
	                    // height, then 34% of its height and 4.3% of its width. On a 1080x1920
	                    // screen these are 978.75→979, 936, 652.8→653 and 46.44→46, because
	                    // Convert.ToInt32 rounds to the nearest integer.
	                    webViewObject.setSDKRectWaitTimer("77",RectAdsHtml,RectproviderId,2,Screen.width,Screen.height,Convert.ToInt32((float)(Screen.width)* 435/480),Convert.ToInt32((float)(Screen.height)* 390/800),Convert.ToInt32((float)(Screen.height)* 0.34f),Convert.ToInt32((float)(Screen.width)* 0.043f));
	                    
	                    }
						
					
				
				
				} 
				else {
					
						// On error strRectwaitAds keeps its earlier value, unlike the int variant,
						// which resets to "NA".
						Debug.Log("error in WaitFor_RectAds"+wwww_Rectads.error);
				
					
				}
			} catch (Exception ex) {
				
				
				Debug.Log ("error"+ex.Message);
			}
			

	}
/*End*/
	public void getFullIntAdsRequest (string duc, string PId,int w,int h, string adsId, string sessionId, string IMEI, string user_Agent,
                                       string Appversion,string android_id,string clickAdsid, int s_height, int s_width,string IpAdd,string NetworkType,string UseDayInfo,int html_w,int html_h,string NetworkName,string engver,string advId)
     {
   
     	
     	// Builds the getFullIntAds envelope the same way as the rect request. It uses its own
     	// fields (postHeader1, xmlPostData1, wwww_Intads), so an interstitial request and a rect
     	// request can be in flight together.
     	UTF8Encoding encoding = new UTF8Encoding();
	
		postHeader1 = new Hashtable();
		xmlPostData1 = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><getFullIntAds xmlns=\"http://tempuri.org/\"><Duc>" + duc + "</Duc><PId>" + PId + "</PId><W>" + w + "</W><H>" + h + "</H><AdsId>" + adsId + "</AdsId><sessionId>" + sessionId + "</sessionId><IMEI>" + IMEI + "</IMEI><User_Agent>" + SecurityElement.Escape (user_Agent) + "</User_Agent><version>" + Appversion + "</version><AndroidId>" + android_id + "</AndroidId><ClickAdsIds>" + clickAdsid + "</ClickAdsIds><p_height>" + s_height + "</p_height><p_width>" + s_width + "</p_width><Ip_address>" + IpAdd + "</Ip_address><Network_Type>" + NetworkType + "</Network_Type><user_day_info>" + UseDayInfo + "</user_day_info><html_w>" + html_w + "</html_w><html_h>" + html_h + "</html_h><Network_Name>" + SecurityElement.Escape (NetworkName) + "</Network_Name><engver>" + engver + "</engver><advId>" + advId + "</advId></getFullIntAds></soap:Body></soap:Envelope>";
		postHeader1.Add ("Content-Type", "text/xml");
		postHeader1.Add ("Content-Length", encoding.GetByteCount (xmlPostData1));
		postHeader1.Add("SOAPAction", "http://tempuri.org/IAndroid/getFullIntAds");//xml Data Post Request
		
		wwww_Intads = new WWW (url, encoding.GetBytes (xmlPostData1), postHeader1);
		
		
		
		Debug.Log("getFullIntAdsRequest is============"+xmlPostData1);
		// The restart by name keeps a single WaitFor_FullIntAds handling wwww_Intads.
		StopCoroutine ("WaitFor_FullIntAds");
		StartCoroutine ("WaitFor_FullIntAds");
	 
	 
	
	}
	public void getFullIntAdsRequest1 (string duc, string PId,int w,int h, string adsId, string sessionId, string IMEI, string user_Agent,
                                       string Appversion,string android_id,string clickAdsid, int s_height, int s_width,string IpAdd,string NetworkType,string UseDayInfo,int html_w,int html_h,string NetworkName,string engver,string advId)
     {
   
     	
     	// Shares wwww_Intads, postHeader1 and xmlPostData1 with getFullIntAdsRequest but routes
     	// the reply to WaitFor_FullIntAds1; it logs under the same label.
     	UTF8Encoding encoding = new UTF8Encoding();
	
		postHeader1 = new Hashtable();
		xmlPostData1 = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><getFullIntAds xmlns=\"http://tempuri.org/\"><Duc>" + duc + "</Duc><PId>" + PId + "</PId><W>" + w + "</W><H>" + h + "</H><AdsId>" + adsId + "</AdsId><sessionId>" + sessionId + "</sessionId><IMEI>" + IMEI + "</IMEI><User_Agent>" + SecurityElement.Escape (user_Agent) + "</User_Agent><version>" + Appversion + "</version><AndroidId>" + android_id + "</AndroidId><ClickAdsIds>" + clickAdsid + "</ClickAdsIds><p_height>" + s_height + "</p_height><p_width>" + s_width + "</p_width><Ip_address>" + IpAdd + "</Ip_address><Network_Type>" + NetworkType + "</Network_Type><user_day_info>" + UseDayInfo + "</user_day_info><html_w>" + html_w + "</html_w><html_h>" + html_h + "</html_h><Network_Name>" + SecurityElement.Escape (NetworkName) + "</Network_Name><engver>" + engver + "</engver><advId>" + advId + "</advId></getFullIntAds></soap:Body></soap:Envelope>";
		postHeader1.Add ("Content-Type", "text/xml");
		postHeader1.Add ("Content-Length", encoding.GetByteCount (xmlPostData1));
		postHeader1.Add("SOAPAction", "http://tempuri.org/IAndroid/getFullIntAds");//xml Data Post Request
		
		wwww_Intads = new WWW (url, encoding.GetBytes (xmlPostData1), postHeader1);
		
		
		
		Debug.Log("getFullIntAdsRequest is============"+xmlPostData1);
		StopCoroutine ("WaitFor_FullIntAds1");
		StartCoroutine ("WaitFor_FullIntAds1");
	 
	 
	
	}
	 public IEnumerator WaitFor_FullIntAds ()
	{
	
			// Resumes when the download finishes or fails, then reads the wwww_Intads field again,
			// so a newer request stored there is what gets parsed.
			yield return wwww_Intads;
			
			Debug.Log("wwww_Intads is:" + wwww_Intads.text);
			try {
				
				if (wwww_Intads.error == null && wwww_Intads.isDone) {
						
					
					XmlDocument xmlDoc = new XmlDocument (); //xmlDoc is the new xml document.
					xmlDoc.XmlResolver = null;
					xmlDoc.LoadXml (wwww_Intads.text); //load the response.
					XmlNodeList Adslist = xmlDoc.GetElementsByTagName ("getFullIntAdsResult");
					
				
				
						// "NA" stays when no getFullIntAdsResult element exists; with several
						// elements the last one's text is kept.
						strIntAds = "NA";
						foreach (XmlNode IntAdsinfo in  Adslist) {
						 
							 
							
							strIntAds = IntAdsinfo.InnerText;//get the value from the result node
						}
					
					
				
				
				} 
				else {
					
					
						// An error or a parse exception leaves strIntAds as "NA", which
						// ShowFullIntAds passes on.
						strIntAds = "NA";
				
					Debug.Log("error in wwww_Intads"+wwww_Intads.error);
				}
			} catch (Exception ex) {
				
				strIntAds = "NA";
			
				
				Debug.Log ("error"+ex.Message);
			}
			

	}
	/*New wait timer Int function*/
	 public IEnumerator WaitFor_FullIntAds1 ()
	{
	
			yield return wwww_Intads;
			
			Debug.Log("wwww_Intads1============== is:" + wwww_Intads.text);
			try {
				
				if (wwww_Intads.error == null && wwww_Intads.isDone) {
						
					
					XmlDocument xmlDoc = new XmlDocument (); //xmlDoc is the new xml document.
					xmlDoc.XmlResolver = null;
					xmlDoc.LoadXml (wwww_Intads.text); //load the response.
					XmlNodeList Adslist = xmlDoc.GetElementsByTagName ("getFullIntAdsResult");
					
				
				
						// Reset to "NA" before the loop, so a reply without a result element
						// splits "NA" into one item, index 1 throws, and the catch stores "NA"
						// again.
						strIntwaitAds = "NA";
						foreach (XmlNode IntAdsinfo in  Adslist) {
						 
							 
							
							strIntwaitAds = IntAdsinfo.InnerText;//get the value from the result node
						
						}
					// Same "~#~" split as the rect path: item 0 is the provider id and item 1 the
					// URL-escaped HTML.
					strIntAds1=Regex.Split(strIntwaitAds, "\\~\\#\\~");
					FullproviderId=strIntAds1[0];
					
						IntAdsHtml = strIntAds1[1];
						   IntAdsHtml = WWW.UnEscapeURL(IntAdsHtml);
					    if (IntAdsHtml != string.Empty && IntAdsHtml != "NA")
	                    {
	                    Debug.Log("LOAD FULLWAITTIMER==========="+IntAdsHtml);
	                    // Same layout pattern as the rect wait timer with a taller box: 608/800 of
	                    // the height and 13.5% of the height. On 1080x1920 these are 1459.2→1459
	                    // and 259.2→259.
	                    webViewObject.setSDKFullWaitTimer("77",IntAdsHtml,FullproviderId,2,Screen.width,Screen.height,Convert.ToInt32((float)(Screen.width)* 435/480),Convert.ToInt32((float)(Screen.height)* 608/800),Convert.ToInt32((float)(Screen.height)* 0.135f),Convert.ToInt32((float)(Screen.width)* 0.043f));
	                    
	                    }	
					
				
				
				} 
				else {
					
						
						strIntwaitAds = "NA";
				
						Debug.Log("error in wwww_Intads"+wwww_Intads.error);
				}
			} catch (Exception ex) {
				
				strIntwaitAds = "NA";
			
				
				Debug.Log ("error"+ex.Message);
			}
			

	}
/*Ends */
	void GetFullIntAds()
	{									
		// Reads the click id from web-view slot 1 and forwards it only when it is neither "NA" nor
		// empty. It then writes "NA" back so that each click id is reported once. The slot is
		// cleared even when there is no connection and no request is sent.
		string Clickads="NA";
		Full_ClickAdsId =webViewObject.getClickAdsId(1);
		Debug.Log("Full_ClickAdsId is:============"+Full_ClickAdsId);
		if(Full_ClickAdsId != "NA" && Full_ClickAdsId != string.Empty)
		{
			Clickads=Full_ClickAdsId;
			
		}
		else
		{
			Clickads="NA";
			
		}
		Full_ClickAdsId = "NA";
		webViewObject.setClickAdsId(Full_ClickAdsId,1); 
		
		// html_w and html_h come from FullAdsscalewidth and FullAdsscaleheight; the screen size is
		// sent twice, first as width, height and then as height, width.
		if(checkInterNetConn())
		getFullIntAdsRequest(DUC,Offset,Screen.width,Screen.height,AdsId,"99999",IMEI,UserAgent,AppVersionNo,Android_ID,Clickads,Screen.height,Screen.width,IpAddress,NetResponse,caldays,FullAdsscalewidth,FullAdsscaleheight,NetworkName,EngVerNo,ADV_ID);
	}
	/*New wait timer Int function*/
	void GetFullIntAds1()
	{									
		// Same click-id handling on slot 1 as GetFullIntAds, but it sends Intscalewidth and
		// Intscaleheight through the wait-timer request.
		string Clickads="NA";
		Full_ClickAdsId =webViewObject.getClickAdsId(1);
		Debug.Log("Full_ClickAdsId is:============"+Full_ClickAdsId);
		if(Full_ClickAdsId != "NA" && Full_ClickAdsId != string.Empty)
		{
			Clickads=Full_ClickAdsId;
			
		}
		else
		{
			Clickads="NA";
			
		}
		Full_ClickAdsId = "NA";
		webViewObject.setClickAdsId(Full_ClickAdsId,1); 
		
		if(checkInterNetConn())
		getFullIntAdsRequest1(DUC,Offset,Screen.width,Screen.height,AdsId,"99999",IMEI,UserAgent,AppVersionNo,Android_ID,Clickads,Screen.height,Screen.width,IpAddress,NetResponse,caldays,Intscalewidth,Intscaleheight,NetworkName,EngVerNo,ADV_ID);
	}
	/*End*/
	
	void GetFullRectAds()
	{									
		// Rect ads use click-id slot 2. The id is forwarded unless it is "NA" or empty, then
		// cleared to "NA" whether or not the request goes out.
		string Clickads="NA";
		Rect_ClickAdsId =webViewObject.getClickAdsId(2);
		Debug.Log("Rect_ClickAdsIdis:=============="+Rect_ClickAdsId);
		if(Rect_ClickAdsId != "NA" && Rect_ClickAdsId != string.Empty)
		{
			Clickads=Rect_ClickAdsId;
			
		}
		else
		{
			Clickads="NA";
			
		}
		Rect_ClickAdsId = "NA";
		webViewObject.setClickAdsId(Rect_ClickAdsId,2); 
		if(checkInterNetConn())
		getFullRectAdsRequest(DUC,Offset,Screen.width,Screen.height,AdsId,"99999",IMEI,UserAgent,AppVersionNo,Android_ID,Clickads,Screen.height,Screen.width,IpAddress,NetResponse,caldays,RectAdsscalewidth,RectAdsscaleheight,NetworkName,EngVerNo,ADV_ID);
	}
	/*New wait timer Rect function*/
	void GetFullRectAds1()
	{									
		// Same slot-2 handling as GetFullRectAds, using Rectscalewidth and Rectscaleheight and the
		// wait-timer request path.
		string Clickads="NA";
		Rect_ClickAdsId =webViewObject.getClickAdsId(2);
		Debug.Log("Rect_ClickAdsId is----------------------:"+Rect_ClickAdsId);
		if(Rect_ClickAdsId != "NA" && Rect_ClickAdsId != string.Empty)
		{
			Clickads=Rect_ClickAdsId;
			
		}
		else
		{
			Clickads="NA";
			
		}
		Rect_ClickAdsId = "NA";
		webViewObject.setClickAdsId(Rect_ClickAdsId,2); 
		if(checkInterNetConn())
		getFullRectAdsRequest1(DUC,Offset,Screen.width,Screen.height,AdsId,"99999",IMEI,UserAgent,AppVersionNo,Android_ID,Clickads,Screen.height,Screen.width,IpAddress,NetResponse,caldays,Rectscalewidth,Rectscaleheight,NetworkName,EngVerNo,ADV_ID);
	}
	/*End*/
	void ShowFullIntAds()
	{
		// Skipped while a wait-timer overlay is up or when offline. Otherwise it passes whatever
		// WaitFor_FullIntAds stored, "NA" included, with the click-id argument fixed to "NA", and
		// then resets strIntAds so the same reply is not shown twice.
		if (!showWaitTimerValue && (checkInterNetConn())) {
			Debug.Log("ShowFullIntAds called================="+strIntAds);
		webViewObject.setSDKFullAdViewNEW(strIntAds, DUC, Offset, Screen.width, Screen.height, AdsId, "99999", IMEI, UserAgent, AppVersionNo, Android_ID, "NA", Screen.height, Screen.width, IpAddress, NetResponse,"77",caldays,FullAdsscalewidth,FullAdsscaleheight,NetworkName,shouldShowId,EngVerNo,inttimeout,ADV_ID);
		strIntAds = "NA";
		}
			
	}
	void ShowFullRectAds()
	{
		
		
		// Mirrors ShowFullIntAds for the rect ad: it is blocked by showWaitTimerValue or no
		// connection and consumes strRectAds by resetting it to "NA".
		if (!showWaitTimerValue && (checkInterNetConn() )) {
             Debug.Log("ShowFullRectAds called================="+strRectAds);
		webViewObject.setSDKRectAdViewNEW(strRectAds, DUC, Offset, Screen.width, Screen.height, AdsId, "99999", IMEI, UserAgent, AppVersionNo, Android_ID, "NA", Screen.height, Screen.width, IpAddress, NetResponse,"77",caldays,RectAdsscalewidth,RectAdsscaleheight,NetworkName,shouldShowId,EngVerNo,recttimeout,ADV_ID);
		
		strRectAds = "NA";
		}
	}

    public void promptstart()
    {
			// Loads the saved prompt state. showPrompts values 1, 2 and 3 select the buy, review
			// and more-apps prompts. Keys missing from PlayerPrefs leave the fields with the
			// values they already hold.
			if (PlayerPrefs.HasKey ("ShowPromptOnce")) {
            showPrompts = PlayerPrefs.GetInt ("ShowPromptOnce");

        }
        if (PlayerPrefs.HasKey ("BuyPromptNotShow")) {
            BuypromptnotShow = PlayerPrefs.GetInt ("BuyPromptNotShow");
        }
        if (PlayerPrefs.HasKey ("RevpromptnotShow")) {
            RevpromptnotShow = PlayerPrefs.GetInt ("RevpromptnotShow");
        }
        if (PlayerPrefs.HasKey ("MorepromptnotShow")) {
            MorepromptnotShow = PlayerPrefs.GetInt ("MorepromptnotShow");
        }
        // When the selected prompt's not-show flag is saved as 1, showPrompts becomes 4 and is
        // saved. Value 4 matches none of the branches below, so no prompt is started.
        if ((showPrompts == 1) && PlayerPrefs.HasKey("BuyPromptNotShow") && (PlayerPrefs.GetInt ("BuyPromptNotShow") == 1)) {
            showPrompts = 4;
            PlayerPrefs.SetInt ("ShowPromptOnce", 4);
        }
        if ((showPrompts == 2) && PlayerPrefs.HasKey("RevpromptnotShow") && (PlayerPrefs.GetInt ("RevpromptnotShow") == 1)) {
            showPrompts = 4;

            PlayerPrefs.SetInt ("ShowPromptOnce", 4);
        }
        if ((showPrompts == 3) && PlayerPrefs.HasKey("MorepromptnotShow") && (PlayerPrefs.GetInt ("MorepromptnotShow") == 1)) {
            showPrompts = 4;

            PlayerPrefs.SetInt ("ShowPromptOnce", 4);
        }
        if ((showPrompts == 1) || (showPrompts == 2) || (showPrompts == 3)) {
            // obj_Allprompt is built only for values 1–3, and promptgui calls into it, so
            // promptstart must run before promptgui draws a prompt.
            obj_Allprompt = new AllPrompts ();
        }


        if (showPrompts == 1) {      
            obj_Allprompt.buyApp_Start ();

			} else if (showPrompts == 2) { 
			
			obj_Allprompt.ReviewApp_Start (); 
		} 
			else if (showPrompts == 3) { 
			obj_Allprompt.MoreApp_Start (); 
			}
    
	}
	
public void promptgui()
{
		 
		// Runs on each GUI pass. It reloads showPrompts and the shown-once flags, but the not-show
		// flags are the fields loaded in promptstart, not read again here.
		if (PlayerPrefs.HasKey ("ShowPromptOnce")) {
            showPrompts = PlayerPrefs.GetInt ("ShowPromptOnce");

        }

        if (PlayerPrefs.HasKey ("BuyPromptshowOnce")) {
            BuyPromptshowOnce = PlayerPrefs.GetInt ("BuyPromptshowOnce");
        }
        if (PlayerPrefs.HasKey ("RevPromptshowOnce")) {
            RevPromptshowOnce = PlayerPrefs.GetInt ("RevPromptshowOnce");
        }
        if (PlayerPrefs.HasKey ("MorePromptshowOnce")) {
            MorePromptshowOnce = PlayerPrefs.GetInt ("MorePromptshowOnce");
        }

     	
        // The buy prompt also requires FileType "1". Each drawn prompt first covers the whole
        // screen with Full_bg.
        if (((showPrompts == 1) && ((BuypromptnotShow == 0) && (BuyPromptshowOnce == 0))) && (FileType == "1")) {           
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), Full_bg);
            obj_Allprompt.Buy_ongui ();
            // ispromptfalse is set whenever any prompt draws; nothing in this method clears it.
            ispromptfalse = true;
        }
     	
        if ((showPrompts == 2) && ((RevpromptnotShow == 0) && (RevPromptshowOnce == 0))) {
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), Full_bg);
            obj_Allprompt.ReviewApp_ongui ();
            ispromptfalse = true;
        }
     	
        if ((showPrompts == 3) && ((MorepromptnotShow == 0) && (MorePromptshowOnce == 0))) {
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), Full_bg);
            obj_Allprompt.MoreApp_ongui ();
            ispromptfalse = true;
        }
 
}
//Display BroadCast
	public void broadcast_counter()
	{
		// Picks the threshold for the current broadcast_index and counts calls while
		// temp_broadcastTime < broadcastTime. It flags a broadcast on every multiple of the
		// threshold: a threshold of 3 flags on counts 3, 6 and 9. Once the index passes the end of
		// the list, the previous threshold stays in use.
		if((showBroadcast == 1))
		{
			if(broadcast_index<Arr_broadcastCounter.Count)
			{

				// Convert.ToInt32 throws on an entry that is not numeric.
				broadcastCounter = Convert.ToInt32(Arr_broadcastCounter[broadcast_index]);
			}
			if(temp_broadcastTime < broadcastTime)
			{
				temp_broadcastCounter++;
			}
			// broadcastCounter != 0 is checked first, and && short-circuits, so the modulus never
			// divides by zero.
			if(((broadcastCounter != 0) && ((temp_broadcastCounter % broadcastCounter) == 0)) && (temp_broadcastTime < broadcastTime) && (broadcastTime != 0))
			{
				ShowBroadcastValue=true;
				// While a broadcast is flagged, the header (totalmigad 1) or header and footer
				// (totalmigad 2) are given a -100,-100 position and zero size; any other
				// totalmigad value leaves them untouched.
				if(ServerAds.totalmigad == 1)
				{
					
					ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
				
				}
				else if(ServerAds.totalmigad == 2)
				{
					ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
					ServerAds.FooterAdsDisplay(-100,-100,0,0,true);
					
				}
			}
			
		}
	}
	
	public void display_broadcast()
	{
		
		// Checks the same condition as broadcast_counter plus ShowBroadcastValue. Because the
		// counter only changes there, the broadcast keeps drawing on every GUI frame until the
		// next count.
		if(showBroadcast == 1)
		{
		// Re-enables GUI input so the broadcast controls respond even if earlier GUI code disabled
		// it.
		GUI.enabled = true;
		if(((broadcastCounter != 0) && ((temp_broadcastCounter % broadcastCounter) == 0)) && (temp_broadcastTime < broadcastTime) && (broadcastTime != 0) && ShowBroadcastValue)
		{	
			BroadCast.ongui();
			
		}
		}
		
	}
	//---------FOR WAITTIMER----------//
	public void wait_timer_counter()
	{
		// Counts calls and fires when the count equals the current threshold, only while
		// temp_WaitTimer_Daycount is below WaitTimer_Daycount. Calculate_WaitTimer_Hours zeroes
		// both counters after 24 hours. Nothing in this method increments the day count.
		if(showWaitTimer == 1)
		{
			// Once wait_index passes the end of the list, the previous threshold stays in use.
			if(wait_index < Arr_WaitTimer_Counter.Count)
			{
				
				WaitTimer_Counter = Convert.ToInt32(Arr_WaitTimer_Counter[wait_index]);
			}
			
			temp_WaitTimer_Counter++;
			// The test is equality, not >=, so after the count passes the threshold it cannot fire
			// again until the counter is reset.
			if((WaitTimer_Counter != 0) && (temp_WaitTimer_Counter == WaitTimer_Counter) && (temp_WaitTimer_Daycount < WaitTimer_Daycount))
			{  
				
				// The variant is chosen by (temp_WaitTimer_Daycount+1) modulo multiwaitvalue, then
				// Rectwaitvalue, then Intwaitvalue, and the first match wins. Example: day count 2
				// with multiwaitvalue 4 and Rectwaitvalue 3 gives 3%4≠0 and then 3%3==0, so the
				// rect variant is chosen. Zero guards keep % from dividing by zero.
				if(((multiwaitvalue!=0) && ((temp_WaitTimer_Daycount+1)%multiwaitvalue==0)))
				{
				
					webViewObject.setMultiWaitTimerStatus(false);
					largeWaitBool=true;
					showWaitTimerValue=true;
					if(ServerAds.totalmigad == 1)
				{
					
					ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
				
				}
				else if(ServerAds.totalmigad == 2)
				{
					ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
					ServerAds.FooterAdsDisplay(-100,-100,0,0,true);
					
				}
			   }
			  else if((Rectwaitvalue != 0) && ((temp_WaitTimer_Daycount+1)%Rectwaitvalue==0))
			  {
			  	webViewObject.setRectWaitTimerStatus(false);
				Rectwaitbool=true;
				showWaitTimerValue=true;
				 if(ServerAds.totalmigad == 1)
				{
					
					ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
				
				}
				else if(ServerAds.totalmigad == 2)
				{
					ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
					ServerAds.FooterAdsDisplay(-100,-100,0,0,true);
					
				}
			  }
			   else if((Intwaitvalue != 0) && ((temp_WaitTimer_Daycount+1)%Intwaitvalue==0))
			  {
					webViewObject.setFullWaitTimerStatus(false);
				Intwaitbool=true;
				showWaitTimerValue=true;
				 if(ServerAds.totalmigad == 1)
				{
					
					ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
				
				}
				else if(ServerAds.totalmigad == 2)
				{
					ServerAds.HeaderAdsDisplay(-100,-100,0,0,true);
					ServerAds.FooterAdsDisplay(-100,-100,0,0,true);
					
				}
			  }
				else
				{
				// When no large variant matches, the small timer places the header ad at 8.1% of
				// the width and half the height, 393/480 of the width wide and adsheight tall. On
				// 1080x1920 that is x 87, y 960 and width 884.
				smallwaitbool=true;
				showWaitTimerValue=true;
			
			 if(ServerAds.totalmigad == 1)
				{
					
					ServerAds.HeaderAdsDisplay(Convert.ToInt32((float)(Screen.width)*0.081f),Convert.ToInt32((float)(Screen.height)* 0.50f),Convert.ToInt32((float)(Screen.width)* 393/480),adsheight,true);
				}
				else if(ServerAds.totalmigad == 2)
				{
					ServerAds.HeaderAdsDisplay(Convert.ToInt32((float)(Screen.width)*0.081f),Convert.ToInt32((float)(Screen.height)* 0.50f),Convert.ToInt32((float)(Screen.width)* 393/480),adsheight,true);
					ServerAds.FooterAdsDisplay(-100,-100,0,0,true);
					
				}
				}
			}
		}
	}
	
	public void show_wait_timer_gui()
	{	
		// Repeats the trigger condition and the same multi, rect, int, small priority as
		// wait_timer_counter, plus showWaitTimerValue set there. The drawn overlay therefore
		// matches the one flagged, provided the two methods keep the same order.
		if(showWaitTimer == 1)
		{
		if((WaitTimer_Counter != 0) && (temp_WaitTimer_Counter == WaitTimer_Counter) && (temp_WaitTimer_Daycount < WaitTimer_Daycount)  && showWaitTimerValue )
		{ 
			
			if(((multiwaitvalue!=0) && ((temp_WaitTimer_Daycount+1)%multiwaitvalue==0)))
			{
			Large_wait_timer_gui();
			
			}
			else if(((Rectwaitvalue!=0) && ((temp_WaitTimer_Daycount+1)%Rectwaitvalue==0)))
			{
			Rect_Wait_Timer_gui();
			}
			
			else if(((Intwaitvalue!=0) && ((temp_WaitTimer_Daycount+1)%Intwaitvalue==0)))
			{
				Int_Wait_Timer_gui();
			}
			
			else
			{
			
			wait_timer_gui();
			
			}
		  }
		}
				
	}
}
