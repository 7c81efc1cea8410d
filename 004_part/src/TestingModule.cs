using UnityEngine;

/// <summary>
/// Debug screen opened by the feedback password prompt ("123" and the password TestPwd.php
/// accepts). It shows JalvonixEngineData's server links as AllEngineLink does, and its LIVE and
/// TEST buttons switch them with InitializeLink. Like MasterLinkData it starts disabled on the
/// feedback object and takes turns with FeedbackScript; the back key hands the object back to
/// FeedbackScript.
/// </summary>
public class TestingModule : MonoBehaviour
{
	private GUIStyle bgStyle;
	private Texture2D bgTexture;
	public Font lblfont;
	public Font lblfont1;
	private GUISkin lblskin;
	private JalvonixEngineData mig;
	
	/// <summary>
	/// Builds the black full-screen background and loads the label skin, as MasterLinkData does,
	/// and finds the JalvonixEngineData whose InitializeLink the buttons call.
	/// </summary>
	void Start()
	{
		mig = GameObject.Find("Camera").GetComponent<JalvonixEngineData>();
		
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
			TestingModule show = GetComponent<TestingModule>();
			show.enabled = false;
		}
		
		GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), "", bgStyle);
		GUI.skin = lblskin;
		lblskin.customStyles[27].font = lblfont;
		lblskin.customStyles[28].font = lblfont1;
		
		GUI.color = Color.yellow;
		GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * 10f / 800f, Screen.width * 440f / 480f, Screen.height * 50f / 800f), "Testing Module", lblskin.customStyles[27]);
		
		// Read on every pass, so the rows show the switch as soon as a button has run.
		string[] names = { "url", "MASTER_UNIQUE_LINK", "MASTER_LINK", "BROADCAST_LINK", "APPREGISTRATION_LINK", "TILEADS_LINK", "INAPP_LINK", "RESTORE_LINK" };
		string[] links = { JalvonixEngineData.url, JalvonixEngineData.MASTER_UNIQUE_LINK, JalvonixEngineData.MASTER_LINK, JalvonixEngineData.BROADCAST_LINK, JalvonixEngineData.APPREGISTRATION_LINK, JalvonixEngineData.TILEADS_LINK, JalvonixEngineData.INAPP_LINK, JalvonixEngineData.RESTORE_LINK };
		
		// A name in green and its link in white below it, 75 reference units a pair from y 60, which
		// leaves the bottom 140 units for the buttons.
		for (int i = 0; i < names.Length; i++)
		{
			GUI.color = Color.green;
			GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * (60f + i * 75f) / 800f, Screen.width * 440f / 480f, Screen.height * 35f / 800f), names[i], lblskin.customStyles[28]);
			GUI.color = Color.white;
			GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * (95f + i * 75f) / 800f, Screen.width * 440f / 480f, Screen.height * 40f / 800f), links[i], lblskin.customStyles[28]);
		}
		
		if (GUI.Button(new Rect(Screen.width * 60f / 480f, Screen.height * 690f / 800f, Screen.width * 160f / 480f, Screen.height * 70f / 800f), "LIVE"))
		{
			mig.InitializeLink("LIVE");
		}
		if (GUI.Button(new Rect(Screen.width * 260f / 480f, Screen.height * 690f / 800f, Screen.width * 160f / 480f, Screen.height * 70f / 800f), "TEST"))
		{
			mig.InitializeLink("TEST");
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
