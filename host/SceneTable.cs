// The engine host's part: which GameObjects and components each scene holds (scenes are not
// written as files here), the assets that are not textures, and the inspector's plain values.
using System;
using UnityEngine;

public static class SceneTable
{
	/// <summary>The scene the host loads first; its "Camera" object rides along to every later scene.</summary>
	public const string FirstScene = "Start";

	public static void Register()
	{
		Engine.RegisterScene(FirstScene, () =>
		{
			GameObject camera = new GameObject("Camera", typeof(Camera), typeof(AudioSource), typeof(JalvonixEngineData),
				typeof(LocalisationScript1), typeof(TileAds), typeof(ServerAds), typeof(UpgradeVersion));
			camera.transform.position = new Vector3(0, 0, -10);
		});
		Engine.RegisterScene("select_language", () => Screen("languageMenu", typeof(languageMenu)));
		Engine.RegisterScene("MainScene", () =>
		{
			GameObject menu = Screen("MainScene", typeof(MainScene), typeof(BlankPage));
			MainScene main = menu.GetComponent<MainScene>();
			main.marginSpringiness = 5;
			main.touchSpeed = 1;
			main.coastSpeed = 2;
			menu.GetComponent<BlankPage>().enabled = false;
		});
		Engine.RegisterScene("level1", () => Screen("level1", typeof(level1)));
		Engine.RegisterScene("warmup_timer", () => Screen("warmup_timer", typeof(warmup_timer)));
		Engine.RegisterScene("playdtd", () => Screen("DottoDot", typeof(DottoDot)));
		Engine.RegisterScene("deadlydots", () => Screen("deadlydots", typeof(deadlydots)));
		Engine.RegisterScene("doubletrouble", () => Screen("doubletrouble", typeof(doubletrouble)));
		Engine.RegisterScene("timetrouble", () => Screen("timetrouble", typeof(timetrouble)));
		Engine.RegisterScene("Tutorial", () => Screen("Tutorial", typeof(Tutorial)));
		Engine.RegisterScene("help_text", () => Screen("help_text", typeof(help_text)));
		Engine.RegisterScene("about_com", () => Screen("about_com", typeof(about_com)));
		Engine.RegisterScene("feedback", () =>
		{
			GameObject feedback = Screen("feedback", typeof(FeedbackScript), typeof(MasterLinkData), typeof(ShowShareAndFlurryId),
				typeof(ShowFlurryLogEvent), typeof(AllEngineLink), typeof(TestingModule));
			foreach (Behaviour view in new Behaviour[] { feedback.GetComponent<MasterLinkData>(), feedback.GetComponent<ShowShareAndFlurryId>(),
				feedback.GetComponent<ShowFlurryLogEvent>(), feedback.GetComponent<AllEngineLink>(), feedback.GetComponent<TestingModule>() })
				view.enabled = false;
		});
		Engine.RegisterScene("InApp", () => Screen("InApp", typeof(InAppLink)));

		foreach (string font in new[] { "arabian font/arabtype_0", "other font/CONSTAN_0", "thai/cordiab_0", "thai/cordiab_00", "thai/cordiab_2",
			"thai/cordiab_4", "thai/cordiab_9", "thai/cordiab_13", "thai/cordiab_14", "Arial 1", "ArialNew23", "Engine/Arial 1" })
			Engine.RegisterAsset(font, new Font { name = font });
		foreach (string skin in new[] { "Engine/customskin", "customskin" })
			Engine.RegisterAsset(skin, new GUISkin { name = skin });
		Engine.RegisterAsset("Prefabs/languageSelection/all_language", LanguageTiles());
	}

	/// <summary>A scene's one object: its components and, as on every scene object, an AudioSource.</summary>
	static GameObject Screen(string name, params Type[] components)
	{
		GameObject go = new GameObject(name, components);
		go.AddComponent<AudioSource>();
		return go;
	}

	/// <summary>The language picker's prefab: 16 tiles "0".."15" with colliders, 4 x 4, row by row from the top.</summary>
	static GameObject LanguageTiles()
	{
		GameObject group = Engine.NewAsset("all_language");
		for (int i = 0; i < 16; i++)
		{
			GameObject tile = Engine.NewAsset(i.ToString());
			BoxCollider box = tile.AddComponent<BoxCollider>();
			box.size = new Vector3(TileSize, TileSize, 1);
			tile.transform.parent = group.transform;
			tile.transform.localPosition = new Vector3(TileLeft(i) + TileSize / 2, 800 - TileTop(i) - TileSize / 2, 0);
		}
		return group;
	}

	public const float TileSize = 90;
	/// <summary>Tile i's top-left corner on screen (top-left origin), for the tile prefab and the tests.</summary>
	public static float TileLeft(int i) { return 45 + (i % 4) * 100; }
	public static float TileTop(int i) { return 230 + (i / 4) * 100; }
}
