using UnityEngine;

/// <summary>
/// Debug screen opened by the feedback code "*#20#*": it lists the analytics events logged so far,
/// as the Flurrywork stand-in keeps them in Flurrywork.loggedEvents, oldest first, one row each in a
/// scroll view. Like MasterLinkData it starts disabled on the feedback object and takes turns with
/// FeedbackScript; the back key hands the object back to FeedbackScript.
/// </summary>
public class ShowFlurryLogEvent : MonoBehaviour
{
	public Vector2 scrollPos;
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
			ShowFlurryLogEvent show = GetComponent<ShowFlurryLogEvent>();
			show.enabled = false;
		}
		
		GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), "", bgStyle);
		GUI.skin = lblskin;
		lblskin.customStyles[27].font = lblfont;
		lblskin.customStyles[28].font = lblfont1;
		
		GUI.color = Color.yellow;
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 20f / 800f, Screen.width * 440f / 480f, Screen.height * 50f / 800f), "Flurry Log Events (" + Flurrywork.loggedEvents.Count + ")", lblskin.customStyles[27]);
		
		// The rows scroll under the fixed title. The content is as tall as the rows need, and at
		// least the visible area.
		int count = Flurrywork.loggedEvents.Count;
		float contentheight = Mathf.Max(Screen.height * 720f / 800f, Screen.height * (count * 50f + 20f) / 800f);
		scrollPos = GUI.BeginScrollView(new Rect(0f, Screen.height * 80f / 800f, Screen.width, Screen.height * 720f / 800f), scrollPos, new Rect(0f, 0f, Screen.width, contentheight));
		if(Input.touchCount > 0)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				scrollPos.y += Input.GetTouch(0).deltaPosition.y;
			}
		}
		
		GUI.color = Color.white;
		for (int i = 0; i < count; i++)
		{
			GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * (i * 50f) / 800f, Screen.width * 50f / 480f, Screen.height * 50f / 800f), (i + 1).ToString(), lblskin.customStyles[28]);
			GUI.Label(new Rect(Screen.width * 70f / 480f, Screen.height * (i * 50f) / 800f, Screen.width * 400f / 480f, Screen.height * 50f / 800f), Flurrywork.loggedEvents[i], lblskin.customStyles[28]);
		}
		GUI.EndScrollView();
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
