using UnityEngine;

/// <summary>
/// Debug screen opened by the feedback code "*#10#*": it shows JalvonixEngineData.FB_SHARE_ID and
/// JalvonixEngineData.FLURRY_ID (see DebugView).
/// </summary>
public class ShowShareAndFlurryId : DebugView
{
	void OnGUI()
	{
		// Rows use the 480x800 reference layout of MasterLinkData: names at x 20, values at x 180.
		drawframe("Name to Display", 20f, 140f);
		GUI.Label(new Rect(Screen.width * 180f / 480f, Screen.height * 20f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Values", lblskin.customStyles[27]);
		
		GUI.color = Color.white;
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 100f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "FB Share Id", lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 150f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Flurry Id", lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width * 180f / 480f, Screen.height * 100f / 800f, Screen.width * 290f / 480f, Screen.height * 50f / 800f), JalvonixEngineData.FB_SHARE_ID, lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width * 180f / 480f, Screen.height * 150f / 800f, Screen.width * 290f / 480f, Screen.height * 50f / 800f), JalvonixEngineData.FLURRY_ID, lblskin.customStyles[28]);
	}
}
