/*
 * Shows sixteen language tiles, saves the one the player presses and releases on, and loads
 * "MainScene". Start spawns the tile prefab and renames its children "childLanguage=1" to
 * "childLanguage=16", the names that clickDown and clickUp match against. Update sends mouse
 * presses and releases to those two methods and checks Escape through backmap. A "firsttime"
 * value, kept both in PlayerPrefs and JalvonixEngineData.firsttime, makes OnGUI draw nothing at 2
 * or a full-screen background and upgrade prompt at 4. While UpgradeVersion.isshowUpgradePrompt is
 * true, raycasts to the tiles are skipped.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class languageMenu : MonoBehaviour
{
	/// <summary>
	/// Spawned tile group, set in Start and read by backmap; being static, it is shared by every
	/// instance of this component.
	/// </summary>
	[NonSerialized]
	public static GameObject all_language;

	public Texture Full_bg1;

	/// <summary>
	/// JalvonixEngineData found on the "Camera" object in Start; OnGUI uses it to show its activity
	/// prompt.
	/// </summary>
	private JalvonixEngineData mig;

	/// <summary>
	/// Tiles by index: entry i is the tile renamed "childLanguage=" + (i + 1).
	/// </summary>
	private GameObject[] chidLan;

	/// <summary>
	/// Number (1 to 16) of the tile pressed last, or -10 when none is pressed; clickUp compares it
	/// and also appends it to "childLanguage=", and -10 builds a name that no tile has.
	/// </summary>
	private int selectedButton = -10;

	/// <summary>
	/// Value meaning no tile is pressed.
	/// </summary>
	private int NULL = -10;

	/// <summary>
	/// Tile numbers as bytes, from 1 to 16, matching the suffix of each tile name.
	/// </summary>
	private byte button_1 = 1;

	private byte button_2 = 2;

	private byte button_3 = 3;

	private byte button_4 = 4;

	private byte button_5 = 5;

	private byte button_6 = 6;

	private byte button_7 = 7;

	private byte button_8 = 8;

	private byte button_9 = 9;

	private byte button_10 = 10;

	private byte button_11 = 11;

	private byte button_12 = 12;

	private byte button_13 = 13;

	private byte button_14 = 14;

	private byte button_15 = 15;

	private byte button_16 = 16;

	/// <summary>
	/// Scale of the pressed tile before clickDown shrank it; clickUp puts it back.
	/// </summary>
	public Vector3 saveScale;

	/// <summary>
	/// Tile shrunk by the last press; it stays set after release, so a later release writes the
	/// same saved scale to it again.
	/// </summary>
	public GameObject namehit;

	public virtual void Start()
	{
		// GameObject.Find returns null when no object is named "Camera", and GetComponent would
		// then throw.
		mig = (JalvonixEngineData)GameObject.Find("Camera").GetComponent(typeof(JalvonixEngineData));
		// First launch: StartCoroutine runs waitforresponse up to its first yield right away, so
		// firsttime is already 2 or 4 when the next line stores it.
		if (!PlayerPrefs.HasKey("firsttime"))
		{
			StartCoroutine("waitforresponse");
			PlayerPrefs.SetInt("firsttime", JalvonixEngineData.firsttime);
		}
		else
		{
			// Later launches take the stored value back.
			JalvonixEngineData.firsttime = PlayerPrefs.GetInt("firsttime");
		}
		all_language = (GameObject)Instantiate(Resources.Load("Prefabs/languageSelection/all_language"), Vector3.zero, Quaternion.identity);
		// Instantiate names the copy "all_language(Clone)"; the rename must happen before the
		// loop, whose path lookups start with "all_language/".
		all_language.name = "all_language";
		chidLan = new GameObject[16];
		for (int i = 0; i < chidLan.Length; i++)
		{
			// Expects children named "0" to "15"; a missing child gives null, and the next line
			// then throws.
			chidLan[i] = GameObject.Find("all_language/" + i);
			// Children become 1-based, so child "0" becomes "childLanguage=1".
			chidLan[i].name = "childLanguage=" + (i + 1);
		}
		all_language.SetActiveRecursively(true);
		// Background that OnGUI draws when firsttime is 4.
		Full_bg1 = Resources.Load("Engine/Full ads/background-bg") as Texture;
	}

	/// <summary>
	/// Sets firsttime to 2, or to 4 while the upgrade prompt shows, waits 7 seconds, then resets it
	/// to 2 unless it is 4 by then; Update can switch it to 4 during the wait.
	/// </summary>
	public virtual IEnumerator waitforresponse()
	{
		JalvonixEngineData.firsttime = 2;
		PlayerPrefs.SetInt("firsttime", 2);
		if (UpgradeVersion.isshowUpgradePrompt)
		{
			Debug.Log("wait for response>>>>>>>>>>>>>>");
			PlayerPrefs.SetInt("firsttime", 4);
			JalvonixEngineData.firsttime = 4;
		}
		yield return new WaitForSeconds(7f);
		if (JalvonixEngineData.firsttime != 4)
		{
			Debug.Log("wait for response>///////////");
			PlayerPrefs.SetInt("firsttime", 2);
			JalvonixEngineData.firsttime = 2;
		}
	}

	public virtual void OnGUI()
	{
		// Checks in priority order: a pending message first, then the trial-period GUI, then the
		// firsttime states.
		if (JalvonixEngineData.Setmessage != string.Empty)
		{
			mig.DontKeepActivityPrompt();
		}
		else if (ServerAds.showBannewAds == 1 && JalvonixEngineData.banner_Startday != "NA" && JalvonixEngineData.banner_Startday != string.Empty && JalvonixEngineData.banner_Startday != "0" && !PlayerPrefs.HasKey("TrialKey"))
		{
			JalvonixEngineData.TrialPeriod_gui();
		}
		else
		{
			// At 2 nothing is drawn, so the 3D tiles stay visible.
			if (JalvonixEngineData.firsttime == 2)
			{
				return;
			}
			if (JalvonixEngineData.firsttime == 4)
			{
				GUI.enabled = false;
				GUI.enabled = true;
				// Background covers the whole screen; the upgrade prompt is then drawn over it.
				GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Full_bg1);
				if (UpgradeVersion.isshowUpgradePrompt)
				{
					UpgradeVersion.ongui();
				}
			}
		}
	}

	public virtual void Update()
	{
		// Forces the value to 4, both stored and in memory, on every frame the prompt shows.
		if (UpgradeVersion.isshowUpgradePrompt)
		{
			PlayerPrefs.SetInt("firsttime", 4);
			JalvonixEngineData.firsttime = 4;
		}
		if (JalvonixEngineData.firsttime == 4)
		{
			// At 4 the value is read back from PlayerPrefs, so on a frame without the prompt a
			// stored value other than 4 replaces it.
			JalvonixEngineData.firsttime = PlayerPrefs.GetInt("firsttime");
		}
		backmap();
		// A press and a release in the same frame run only clickDown.
		if (Input.GetMouseButtonDown(0))
		{
			clickDown();
		}
		else if (Input.GetMouseButtonUp(0))
		{
			clickUp();
		}
	}

	/// <summary>
	/// Casts a ray up to 25 units through the pointer from the main camera; only a hit on a tile
	/// counts, and that tile is recorded, its scale saved and the tile shrunk, e.g. scale 1.2
	/// becomes 1.0.
	/// </summary>
	public virtual void clickDown()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hitInfo = default(RaycastHit);
		if (Physics.Raycast(ray, out hitInfo, 25f) && !UpgradeVersion.isshowUpgradePrompt)
		{
			if (hitInfo.transform.name == "childLanguage=1")
			{
				selectedButton = button_1;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=2")
			{
				selectedButton = button_2;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=3")
			{
				selectedButton = button_3;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=4")
			{
				selectedButton = button_4;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=5")
			{
				selectedButton = button_5;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=6")
			{
				selectedButton = button_6;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=7")
			{
				selectedButton = button_7;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=8")
			{
				selectedButton = button_8;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=9")
			{
				selectedButton = button_9;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=10")
			{
				selectedButton = button_10;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=11")
			{
				selectedButton = button_11;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=12")
			{
				selectedButton = button_12;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=13")
			{
				selectedButton = button_13;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=14")
			{
				selectedButton = button_14;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=15")
			{
				selectedButton = button_15;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
			else if (hitInfo.transform.name == "childLanguage=16")
			{
				selectedButton = button_16;
				namehit = hitInfo.transform.gameObject;
				saveScale = hitInfo.transform.localScale;
				hitInfo.transform.localScale /= 1.2f;
			}
		}
	}

	/// <summary>
	/// Restores the pressed tile's scale, then saves a language only when the release lands on the
	/// same tile that was pressed.
	/// </summary>
	public virtual void clickUp()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hitInfo = default(RaycastHit);
		if (namehit != null)
		{
			// Runs before the raycast, so a tile dragged off or released during the upgrade prompt
			// still regains its size.
			namehit.transform.localScale = saveScale;
		}
		if (Physics.Raycast(ray, out hitInfo, 25f) && !UpgradeVersion.isshowUpgradePrompt)
		{
			// Tile n sets localisationvalue to n - 1: tile 3, for example, stores 2 both in
			// LocalisationScript1 and under "localisationvalue".
			if (hitInfo.transform.name == "childLanguage=1" && selectedButton == button_1)
			{
				LocalisationScript1.localisationvalue = 0;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=2" && selectedButton == button_2)
			{
				LocalisationScript1.localisationvalue = 1;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=3" && selectedButton == button_3)
			{
				LocalisationScript1.localisationvalue = 2;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=4" && selectedButton == button_4)
			{
				LocalisationScript1.localisationvalue = 3;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=5" && selectedButton == button_5)
			{
				LocalisationScript1.localisationvalue = 4;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=6" && selectedButton == button_6)
			{
				LocalisationScript1.localisationvalue = 5;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=7" && selectedButton == button_7)
			{
				LocalisationScript1.localisationvalue = 6;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=8" && selectedButton == button_8)
			{
				LocalisationScript1.localisationvalue = 7;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=9" && selectedButton == button_9)
			{
				LocalisationScript1.localisationvalue = 8;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=10" && selectedButton == button_10)
			{
				LocalisationScript1.localisationvalue = 9;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=11" && selectedButton == button_11)
			{
				LocalisationScript1.localisationvalue = 10;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=12" && selectedButton == button_12)
			{
				LocalisationScript1.localisationvalue = 11;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=13" && selectedButton == button_13)
			{
				LocalisationScript1.localisationvalue = 12;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=14" && selectedButton == button_14)
			{
				LocalisationScript1.localisationvalue = 13;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=15" && selectedButton == button_15)
			{
				LocalisationScript1.localisationvalue = 14;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			else if (hitInfo.transform.name == "childLanguage=16" && selectedButton == button_16)
			{
				LocalisationScript1.localisationvalue = 15;
				PlayerPrefs.SetInt("localisationvalue", (int)LocalisationScript1.localisationvalue);
			}
			// Only a release on the same tile that was pressed saves a language and loads the main
			// scene.
			if (hitInfo.transform.name == "childLanguage=" + selectedButton)
			{
				Application.LoadLevel("MainScene");
			}
		}
		// Clearing the selection makes a release with no matching press do nothing but restore
		// scale.
		selectedButton = NULL;
	}

	/// <summary>
	/// Escape returns to "MainScene" without choosing a language, but only when "loadlevel5" is
	/// stored as 2.
	/// </summary>
	public virtual void backmap()
	{
		if (Input.GetKeyDown(KeyCode.Escape) && PlayerPrefs.GetInt("loadlevel5") == 2)
		{
			// Saves the tile group's current height under the key "all_language" before leaving.
			PlayerPrefs.SetFloat("all_language", all_language.transform.position.y);
			Application.LoadLevel("MainScene");
		}
	}
}
