using UnityEngine;

/// <summary>
/// Debug screen opened by the feedback password prompt ("123" and the password TestPwd.php
/// accepts). It shows JalvonixEngineData's server links as AllEngineLink does, and its LIVE and
/// TEST buttons switch them with InitializeLink. See DebugView.
/// </summary>
public class TestingModule : DebugView
{
	private JalvonixEngineData mig;
	
	/// <summary>
	/// Finds the JalvonixEngineData whose InitializeLink the buttons call.
	/// </summary>
	protected override void Start()
	{
		mig = GameObject.Find("Camera").GetComponent<JalvonixEngineData>();
		base.Start();
	}
	
	void OnGUI()
	{
		drawframe("Testing Module", 10f, 440f);
		// The rows leave the bottom 140 reference units for the buttons.
		drawlinks(60f, 75f, 40f);
		
		if (GUI.Button(new Rect(Screen.width * 60f / 480f, Screen.height * 690f / 800f, Screen.width * 160f / 480f, Screen.height * 70f / 800f), "LIVE"))
		{
			mig.InitializeLink("LIVE");
		}
		if (GUI.Button(new Rect(Screen.width * 260f / 480f, Screen.height * 690f / 800f, Screen.width * 160f / 480f, Screen.height * 70f / 800f), "TEST"))
		{
			mig.InitializeLink("TEST");
		}
	}
}
