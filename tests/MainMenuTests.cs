/*
 * These tests drive the language picker and the main menu through a fresh GameRun each.
 * Preferences are given as if already on disk, with level arrays built by GameRun.Levels, and the
 * tests then check PlayerPrefs, the scene name and the last frame's texts. With no
 * "localisationvalue", a launch starts on select_language. The tests in this file that preset
 * localisationvalue 5, or leave it unset, stay on or start at that picker; the others open at
 * MainScene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The start (language picker) and the main menu (level lists, tabs, reset, exit).</summary>
public class MainMenuTests
{
	/// <summary>
	/// Builds a tap at the centre of language tile i, from the tile's left and top corner plus half
	/// of SceneTable.TileSize.
	/// </summary>
	static string TapTile(int i)
	{
		return $"tap {SceneTable.TileLeft(i) + SceneTable.TileSize / 2} {SceneTable.TileTop(i) + SceneTable.TileSize / 2}";
	}

	[Fact]
	public void FirstRunPicksLanguageAndOpensMenuInIt()
	{
		using (GameRun g = new GameRun())
		{
			Assert.Equal("select_language", g.Scene);
			// There is one collider per language tile, 16 in all. The loop in
			// EveryTileStoresItsOwnLanguage covers the same 16.
			Assert.Equal(16, g.Do("screen").Split('\n').Count(l => l.StartsWith("Collider")));
			// Tile 1 stores localisationvalue 1, and the menu is then drawn in that language
			// ("Principiante" rather than "Beginner").
			g.Do(TapTile(1));
			Assert.Equal(1, PlayerPrefs.GetInt("localisationvalue"));
			Assert.Equal("MainScene", g.Scene);
			Assert.True(g.Shows("Principiante") && !g.Shows("Beginner"));
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void ModeButtonOpensLevelListAndRightTabSwitchesSubMode()
	{
		// LEVEL6ATMPT is Levels(0, 2), that is "2,0,0,…". So the list of some sub-mode shows
		// "Attempts  2" for its first level. The asserts show this happens only after the Warm Up
		// Timer tab stores SubModeIndex 2.
		using (GameRun g = new GameRun(("loadlevel5", 2), ("LEVEL6ATMPT", GameRun.Levels(0, 2))))
		{
			g.Tap("Beginner");
			Assert.True(g.Shows("Warm up") && g.Shows("100") && !g.Shows("Attempts  2"));
			g.Tap("2");
			Assert.Equal("MainScene", g.Scene);
			g.Tap("Warm Up Timer");
			Assert.Equal(2, PlayerPrefs.GetInt("SubModeIndex"));
			Assert.True(g.Shows("Attempts  2"));
			g.Tap("1");
			Assert.Equal("Tutorial", g.Scene);
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void ResetYesClearsOnlyTheCurrentSubModesProgress()
	{
		// Levels(1, 0, 0, 0) gives three 0 entries and then 1s. After the reset, LEVEL1 must be
		// Levels(1, 0), keeping only its first entry 0. LEVEL6 must stay exactly as saved.
		using (GameRun g = new GameRun(("loadlevel5", 2), ("LEVEL1", GameRun.Levels(1, 0, 0, 0)), ("LEVEL1ATMPT", GameRun.Levels(0, 3)),
			("LEVEL1_DONT", GameRun.Levels(0, 1)), ("LEVEL6", GameRun.Levels(1, 0, 0))))
		{
			g.Tap("Beginner");
			Assert.True(g.Shows("Attempts  3"));
			g.Tap("[custom17]");
			Assert.True(g.Shows("Do you want to reset ?"));
			g.Tap("[custom20]");
			Assert.Equal(GameRun.Levels(1, 0), PlayerPrefs.GetString("LEVEL1"));
			Assert.Equal(GameRun.Levels(0), PlayerPrefs.GetString("LEVEL1ATMPT"));
			Assert.False(PlayerPrefs.HasKey("LEVEL1_DONT"));
			Assert.Equal(GameRun.Levels(1, 0, 0), PlayerPrefs.GetString("LEVEL6"));
			Assert.True(g.Shows("1") && !g.Shows("Attempts  3"));
		}
	}

	[Fact]
	public void ExitYesEndsTheGameThroughBlankPage()
	{
		using (GameRun g = new GameRun(("loadlevel5", 2)))
		{
			g.Do("key Escape");
			Assert.True(g.Shows("Do you want to \n exit the game ?"));
			g.Tap("[custom20]");
			// The quit comes after a delay. It has not been requested 0.5 s after Yes, but it has
			// 1.5 s after Yes. BlankPage stays enabled in between.
			g.Do("wait 0.5");
			Assert.False(Engine.QuitRequested);
			g.Do("wait 1");
			Assert.True(Engine.QuitRequested);
			Assert.True(GameObject.Find("MainScene").GetComponent<BlankPage>().enabled);
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void EveryTileStoresItsOwnLanguage()
	{
		for (int i = 0; i < 16; i++)
			using (GameRun g = new GameRun())
			{
				g.Do(TapTile(i));
				Assert.Equal(i, PlayerPrefs.GetInt("localisationvalue"));
				Assert.Equal("MainScene", g.Scene);
				Assert.Empty(Engine.Errors);
			}
	}

	[Fact]
	public void OnlyPressAndReleaseOnOneTileSavesALanguage()
	{
		using (GameRun g = new GameRun(("loadlevel5", 2), ("localisationvalue", 5)))
		{
			// This taps the first Button with no text. Even with localisationvalue 5 already
			// saved, the scene stays on the picker.
			g.Tap("", "Button");
			Assert.Equal("select_language", g.Scene);
			// Pressing on one tile and releasing on another, or far off any tile, must store
			// nothing. The asserts show both the scene and the saved value 5 unchanged.
			g.Do("drag 90 275 190 275");
			Assert.Equal("select_language", g.Scene);
			g.Do("drag 90 275 240 100");
			Assert.Equal("select_language", g.Scene);
			Assert.Equal(5, PlayerPrefs.GetInt("localisationvalue"));
		}
	}

	[Fact]
	public void ExitNoOrSecondBackKeyKeepsTheGame()
	{
		using (GameRun g = new GameRun(("loadlevel5", 2)))
		{
			g.Do("key Escape");
			g.Tap("[custom21]");
			g.Do("key Escape");
			Assert.True(g.Shows("Do you want to \n exit the game ?"));
			// A second Escape while the exit question is shown closes it. The 2 s wait is longer
			// than the 1.5 s by which Yes would have requested a quit.
			g.Do("key Escape", "wait 2");
			Assert.True(g.Shows("Beginner") && !Engine.QuitRequested);
		}
	}
}
