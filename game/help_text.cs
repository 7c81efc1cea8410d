using UnityEngine;

/// <summary>
/// The help page opened from MainScene's help button, which sets TileAds.isboolhelp first. It draws
/// the localised help title and, below it, the help content texture across the full width. The
/// back button or the back key clears TileAds.isboolhelp and returns to MainScene, as about_com
/// does with TileAds.isboolAboutMenu.
/// </summary>
public class help_text : MonoBehaviour
{
	public Texture background;
	public Texture2D back_button;
	public GUISkin custom1;
	
	private LocalisationScript1 local;
	
	void Start()
	{
		local = GameObject.Find("Camera").GetComponent<LocalisationScript1>();
	}
	
	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			TileAds.isboolhelp = false;
			Application.LoadLevel("MainScene");
		}
	}
	
	void OnGUI()
	{
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), background);
		
		// The title keeps its own size, scaled from the 480x800 reference, and is centred.
		float titlewidth = Screen.width * local.helptext.width / 480f;
		GUI.DrawTexture(new Rect((Screen.width - titlewidth) / 2f, Screen.height * 0.08f, titlewidth, Screen.height * local.helptext.height / 800f), local.helptext);
		
		GUI.DrawTexture(new Rect(0f, Screen.height * 0.18f, Screen.width, Screen.height * local.helpcontent.height / 800f), local.helpcontent);
		
		if (GUI.Button(new Rect(Screen.width * 0.04f, Screen.height * 0.04f, Screen.width * back_button.width / 480f, Screen.width * back_button.width / 480f), string.Empty, custom1.customStyles[27]))
		{
			TileAds.isboolhelp = false;
			Application.LoadLevel("MainScene");
		}
	}
}
