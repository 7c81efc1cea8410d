using UnityEngine;

/// <summary>
/// The tutorial page MainScene opens for level 1 of every sub-mode. It shows the localised title,
/// the sub-mode's instructions and a Skip button that starts that sub-mode's level 1 (MainScene
/// has already set the mode's level to 1). The back key returns to MainScene.
/// </summary>
public class Tutorial : MonoBehaviour
{
	public Texture background;
	
	/// <summary>
	/// Sub-mode read from "SubModeIndex", as MainScene stores it: 1 warm up, 2 warm up timer,
	/// 3 dots to dots, 4 deadly dots, 5 double trouble, 6 time trouble.
	/// </summary>
	private int submodeindex;
	private LocalisationScript1 local;
	private GUIStyle titleStyle;
	private GUIStyle textStyle;
	private float sw = 480f;
	private float sh = 800f;
	
	void Start()
	{
		local = GameObject.Find("Camera").GetComponent<LocalisationScript1>();
		submodeindex = PlayerPrefs.GetInt("SubModeIndex");
		
		// Sizes follow the screen width from a 480-wide reference, read once here.
		titleStyle = new GUIStyle();
		titleStyle.alignment = TextAnchor.MiddleCenter;
		titleStyle.normal.textColor = Color.white;
		titleStyle.fontSize = (int)(Screen.width * 36f / sw);
		
		textStyle = new GUIStyle();
		textStyle.alignment = TextAnchor.UpperCenter;
		textStyle.normal.textColor = Color.white;
		textStyle.wordWrap = true;
		textStyle.fontSize = (int)(Screen.width * 24f / sw);
	}
	
	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("MainScene");
		}
	}
	
	void OnGUI()
	{
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), background);
		
		GUI.Label(new Rect(0f, Screen.height * 60f / sh, Screen.width, Screen.height * 80f / sh), local.tutorial, titleStyle);
		
		// Double trouble and time trouble have a second line of instructions, drawn below the
		// first.
		Rect textrect = new Rect(Screen.width * 40f / sw, Screen.height * 220f / sh, Screen.width * 400f / sw, Screen.height * 180f / sh);
		Rect textrect1 = new Rect(Screen.width * 40f / sw, Screen.height * 420f / sh, Screen.width * 400f / sw, Screen.height * 180f / sh);
		if (submodeindex == 1)
		{
			GUI.Label(textrect, local.tutewarmuptext, textStyle);
		}
		else if (submodeindex == 2)
		{
			GUI.Label(textrect, local.tutewarmuptimertext, textStyle);
		}
		else if (submodeindex == 3)
		{
			GUI.Label(textrect, local.tutedotstodottext, textStyle);
		}
		else if (submodeindex == 4)
		{
			GUI.Label(textrect, local.tutedeadlydottext, textStyle);
		}
		else if (submodeindex == 5)
		{
			GUI.Label(textrect, local.tutedoubletroubletext, textStyle);
			GUI.Label(textrect1, local.tutedoubletroubletext1, textStyle);
		}
		else if (submodeindex == 6)
		{
			GUI.Label(textrect, local.tutetimetroubletext, textStyle);
			GUI.Label(textrect1, local.tutetimetroubletext1, textStyle);
		}
		
		if (GUI.Button(new Rect(Screen.width * 165f / sw, Screen.height * 650f / sh, Screen.width * 150f / sw, Screen.height * 70f / sh), local.skip))
		{
			// The scene names are the ones MainScene's LoadLevelWise loads for levels after 1.
			if (submodeindex == 1)
			{
				Application.LoadLevel("level1");
			}
			else if (submodeindex == 2)
			{
				Application.LoadLevel("warmup_timer");
			}
			else if (submodeindex == 3)
			{
				Application.LoadLevel("playdtd");
			}
			else if (submodeindex == 4)
			{
				Application.LoadLevel("deadlydots");
			}
			else if (submodeindex == 5)
			{
				Application.LoadLevel("doubletrouble");
			}
			else if (submodeindex == 6)
			{
				Application.LoadLevel("timetrouble");
			}
		}
	}
}
