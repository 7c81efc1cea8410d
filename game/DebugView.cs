using UnityEngine;

/// <summary>
/// What the feedback screen's debug views share, after MasterLinkData's pattern: each starts
/// disabled on the feedback object and takes turns with FeedbackScript. A view draws a black
/// full-screen box with a title in the label skin; the back key hands the object back to
/// FeedbackScript.
/// </summary>
public class DebugView : MonoBehaviour
{
	private GUIStyle bgStyle;
	private Texture2D bgTexture;
	public Font lblfont;
	public Font lblfont1;
	protected GUISkin lblskin;
	
	/// <summary>
	/// Builds the black full-screen background and loads the label skin, as MasterLinkData does.
	/// </summary>
	protected virtual void Start()
	{
		bgStyle = new GUIStyle();
		bgTexture = new Texture2D(400, 400);
		for (int i = 2; i < bgTexture.height - 2; i++)
		{
			for (int j = 2; j < bgTexture.width - 2; j++)
			{
				bgTexture.SetPixel(j, i, Color.black);
			}
		}
		bgTexture.Apply();
		bgStyle.normal.background = bgTexture;
		lblskin = Resources.Load("Engine/customskin") as GUISkin;
		
		checkresolution();
	}
	
	/// <summary>
	/// The back key, the background and the yellow title (top and width in the 480x800 reference);
	/// each view's OnGUI starts with it.
	/// </summary>
	protected void drawframe(string title, float top, float width)
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			FeedbackScript bg = GetComponent<FeedbackScript>();
			bg.enabled = true;
			enabled = false;
		}
		
		GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), "", bgStyle);
		GUI.skin = lblskin;
		lblskin.customStyles[27].font = lblfont;
		lblskin.customStyles[28].font = lblfont1;
		
		GUI.color = Color.yellow;
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * top / 800f, Screen.width * width / 480f, Screen.height * 50f / 800f), title, lblskin.customStyles[27]);
	}
	
	/// <summary>
	/// JalvonixEngineData's server links, read on every pass so a change made by InitializeLink
	/// shows at once: a name in green and its link in white 35 reference units below it, step units
	/// a pair from y top.
	/// </summary>
	protected void drawlinks(float top, float step, float linkheight)
	{
		string[] names = { "url", "MASTER_UNIQUE_LINK", "MASTER_LINK", "BROADCAST_LINK", "APPREGISTRATION_LINK", "TILEADS_LINK", "INAPP_LINK", "RESTORE_LINK" };
		string[] links = { JalvonixEngineData.url, JalvonixEngineData.MASTER_UNIQUE_LINK, JalvonixEngineData.MASTER_LINK, JalvonixEngineData.BROADCAST_LINK, JalvonixEngineData.APPREGISTRATION_LINK, JalvonixEngineData.TILEADS_LINK, JalvonixEngineData.INAPP_LINK, JalvonixEngineData.RESTORE_LINK };
		for (int i = 0; i < names.Length; i++)
		{
			GUI.color = Color.green;
			GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * (top + i * step) / 800f, Screen.width * 440f / 480f, Screen.height * 35f / 800f), names[i], lblskin.customStyles[28]);
			GUI.color = Color.white;
			GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * (top + 35f + i * step) / 800f, Screen.width * 440f / 480f, Screen.height * linkheight / 800f), links[i], lblskin.customStyles[28]);
		}
	}
	
	/// <summary>
	/// Font sizes for the header style (27) and the row style (28), in MasterLinkData's width bands.
	/// </summary>
	private void checkresolution()
	{
		int size = 45, size1 = 40;
		if (Screen.width < 400) { size = 18; size1 = 13; }
		else if (Screen.width < 500) { size = 20; size1 = 15; }
		else if (Screen.width < 700) { size = 24; size1 = 18; }
		else if (Screen.width < 1080) { size = 28; size1 = 24; }
		
		lblfont = Resources.Load("Engine/Arial 1") as Font;
		lblfont1 = Resources.Load("Engine/Arial 1") as Font;
		lblskin.customStyles[27].fontSize = size;
		lblskin.customStyles[27].fontStyle = FontStyle.Normal;
		lblskin.customStyles[28].fontSize = size1;
		lblskin.customStyles[28].fontStyle = FontStyle.Normal;
	}
}
