/*
 * Each call returns a constant at once or only logs. The one exception is the gift-box flag: once
 * startDownloadGiftBox has run on a component, checkGiftBox stays true for that component, since
 * no call clears the flag.
 */
using UnityEngine;

/// <summary>
/// Stand-in for the native web-view/device plug-in: the Android view that shows the ad banners,
/// full and rect ads, wait-timer ads, gift box and share sheet, and answers device queries.
/// Nothing native exists here, so it gives plain answers that let the code run: no user agent
/// yet ("not assigned"), online, no ad clicked, a fixed plain device, and sizes in dp equal to
/// pixels; a gift box is ready once its download was started, as on a device when it ends. Ad,
/// banner, gift-box and share calls only log one line naming the call.
/// </summary>
public class WebViewObject : MonoBehaviour
{
	public void Init (string name, int screenWidth, int screenHeight, int mode, int adsHeight, string providerId)
	{
		Debug.Log ("WebViewObject.Init " + providerId);
	}

	#region device
	public string GetUserAgent1 ()
	{
		return "not assigned";
	}

	public string StartTimer ()
	{
		return string.Empty;
	}

	public string DontKeepActivity ()
	{
		return "false";
	}

	public bool isOnline ()
	{
		return true;
	}

	public float convertPixelsToDp (float px)
	{
		return px;
	}

	public string GetDeviceId ()
	{
		return "000000000000000";
	}

	public string GetIMSI ()
	{
		return "000000000000000";
	}

	public string GetAndroidId ()
	{
		return "0000000000000000";
	}

	public string GetGPId ()
	{
		return "00000000-0000-0000-0000-000000000000";
	}

	public string GetNetworkType ()
	{
		return "WIFI";
	}

	public string GetNetworkName ()
	{
		return "NA";
	}

	public string GetIpAddress ()
	{
		return "127.0.0.1";
	}

	public void openSetting ()
	{
		Debug.Log ("WebViewObject.openSetting");
	}
	#endregion

	#region gift box and share
	bool giftBoxDownloaded;

	public void startDownloadGiftBox (string offset, string duc, string osVersion, string giftBoxUID, string platform)
	{
		Debug.Log ("WebViewObject.startDownloadGiftBox");
		giftBoxDownloaded = true;
	}

	public bool checkGiftBox ()
	{
		return giftBoxDownloaded;
	}

	public void startGiftBox (string offset, string duc, string osId, string platform)
	{
		Debug.Log ("WebViewObject.startGiftBox");
	}

	public string showShareOption (string message, string appId)
	{
		Debug.Log ("WebViewObject.showShareOption " + appId);
		return string.Empty;
	}

	public void setSDKFacebook (string facebookAppId)
	{
		Debug.Log ("WebViewObject.setSDKFacebook");
	}
	#endregion

	#region ads
	public void setSDKFullAdViewNEW (string html, string duc, string PId, int w, int h, string adsId, string sessionId, string IMEI, string user_Agent,
	                                 string Appversion, string android_id, string clickAdsid, int s_height, int s_width, string IpAdd, string NetworkType,
	                                 string code, string UseDayInfo, int html_w, int html_h, string NetworkName, bool shouldShowId, string engver, string timeout, string advId)
	{
		Debug.Log ("WebViewObject.setSDKFullAdViewNEW");
	}

	public void setSDKRectAdViewNEW (string html, string duc, string PId, int w, int h, string adsId, string sessionId, string IMEI, string user_Agent,
	                                 string Appversion, string android_id, string clickAdsid, int s_height, int s_width, string IpAdd, string NetworkType,
	                                 string code, string UseDayInfo, int html_w, int html_h, string NetworkName, bool shouldShowId, string engver, string timeout, string advId)
	{
		Debug.Log ("WebViewObject.setSDKRectAdViewNEW");
	}

	public void setSDKFullWaitTimer (string code, string html, string providerId, int mode, int screenWidth, int screenHeight, int w, int h, int y, int x)
	{
		Debug.Log ("WebViewObject.setSDKFullWaitTimer");
	}

	public void setSDKRectWaitTimer (string code, string html, string providerId, int mode, int screenWidth, int screenHeight, int w, int h, int y, int x)
	{
		Debug.Log ("WebViewObject.setSDKRectWaitTimer");
	}

	public void setSDKMultiWaitTimer (string code, string html, string providerId, int mode, int screenWidth, int screenHeight, int w, int h, int y, int x, bool first)
	{
		Debug.Log ("WebViewObject.setSDKMultiWaitTimer");
	}

	public void DestroyFullWaitTimer ()
	{
		Debug.Log ("WebViewObject.DestroyFullWaitTimer");
	}

	public void DestroyRectWaitTimer ()
	{
		Debug.Log ("WebViewObject.DestroyRectWaitTimer");
	}

	public void DestroyMultiWaitTimer ()
	{
		Debug.Log ("WebViewObject.DestroyMultiWaitTimer");
	}

	public void setFullWaitTimerStatus (bool status)
	{
		Debug.Log ("WebViewObject.setFullWaitTimerStatus " + status);
	}

	public void setRectWaitTimerStatus (bool status)
	{
		Debug.Log ("WebViewObject.setRectWaitTimerStatus " + status);
	}

	public void setMultiWaitTimerStatus (bool status)
	{
		Debug.Log ("WebViewObject.setMultiWaitTimerStatus " + status);
	}

	public string getClickAdsId (int slot)
	{
		return string.Empty;
	}

	public void setClickAdsId (string clickAdsId, int slot)
	{
		Debug.Log ("WebViewObject.setClickAdsId " + slot);
	}

	public bool getAdsClicked ()
	{
		return false;
	}

	public void setAdsClicked (bool clicked)
	{
		Debug.Log ("WebViewObject.setAdsClicked " + clicked);
	}
	#endregion

	#region banners
	public void setBannerHeaderView (string code, string html, string showId, int mode, int screenWidth, int screenHeight, int w, int h, int y, int x, bool isDestroy)
	{
		Debug.Log ("WebViewObject.setBannerHeaderView");
	}

	public void setBannerFooterView (string code, string html, string showId, int mode, int screenWidth, int screenHeight, int w, int h, int y, int x, bool isDestroy)
	{
		Debug.Log ("WebViewObject.setBannerFooterView");
	}

	public void destroyBanner ()
	{
		Debug.Log ("WebViewObject.destroyBanner");
	}
	#endregion
}
