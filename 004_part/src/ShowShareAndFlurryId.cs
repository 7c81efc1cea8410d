using UnityEngine;

/// <summary>
/// Debug screen opened by the feedback code "*#10#*": it shows JalvonixEngineData.FB_SHARE_ID and
/// JalvonixEngineData.FLURRY_ID. Like MasterLinkData it starts disabled on the feedback object and
/// takes turns with FeedbackScript; the back key hands the object back to FeedbackScript.
/// </summary>
public class ShowShareAndFlurryId : MonoBehaviour
{
	private GUIStyle bgStyle;
	private Texture2D bgTexture;
	public Font lblfont;
	public Font lblfont1;
	private GUISkin lblskin;
	
	/// <summary>
	/// Builds the black full-screen background and loads the label skin, as MasterLinkData does.
	/// </summary>
	void Start()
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
	
	void OnGUI()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			FeedbackScript bg = GetComponent<FeedbackScript>();
			bg.enabled = true;
			ShowShareAndFlurryId show = GetComponent<ShowShareAndFlurryId>();
			show.enabled = false;
		}
		
		GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), "", bgStyle);
		GUI.skin = lblskin;
		lblskin.customStyles[27].font = lblfont;
		lblskin.customStyles[28].font = lblfont1;
		
		// Rows use the 480x800 reference layout of MasterLinkData: names at x 20, values at x 180.
		GUI.color = Color.yellow;
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 20f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Name to Display", lblskin.customStyles[27]);
		GUI.Label(new Rect(Screen.width * 180f / 480f, Screen.height * 20f / 800f, Screen.width * 200f / 480f, Screen.height * 50f / 800f), "Values", lblskin.customStyles[27]);
		
		GUI.color = Color.white;
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 100f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "FB Share Id", lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 150f / 800f, Screen.width * 140f / 480f, Screen.height * 50f / 800f), "Flurry Id", lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width * 180f / 480f, Screen.height * 100f / 800f, Screen.width * 290f / 480f, Screen.height * 50f / 800f), JalvonixEngineData.FB_SHARE_ID, lblskin.customStyles[28]);
		GUI.Label(new Rect(Screen.width * 180f / 480f, Screen.height * 150f / 800f, Screen.width * 290f / 480f, Screen.height * 50f / 800f), JalvonixEngineData.FLURRY_ID, lblskin.customStyles[28]);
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
