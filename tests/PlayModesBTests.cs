/*
 * Plays deadlydots, doubletrouble and timetrouble, opens the info panel's Unlock, and calls
 * InAppLink.finish directly. Play skips the menu: it sets MainScene's static level4, level5 or
 * level6 and then loads the scene, and Load waits 0.1 s after each LoadLevel. The save keys do not
 * follow the field names: deadlydots saves under LEVEL4, doubletrouble under LEVEL3 and
 * timetrouble under LEVEL5. Deadly dots plays playdtd's level data, while double trouble and time
 * trouble both use doubletrouble_resources.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The play modes deadlydots, doubletrouble and timetrouble, the info panel's Unlock, and slips in them and InAppLink.</summary>
public class PlayModesBTests
{
	/// <summary>
	/// For an unlock key, index i is level i+1; for an "ATMPT" key it is the attempts of level i+1.
	/// </summary>
	static int At(string key, int i) { return PlayerPrefsX.GetIntArray(key)[i]; }

	static void Load(GameRun g, string scene)
	{
		Application.LoadLevel(scene);
		g.Do("wait 0.1");
	}

	/// <summary>Starts a level as MainScene's level list does for levels 2..100.</summary>
	static void Play(GameRun g, string scene, int level)
	{
		// Any scene other than the first two sets level6, the time trouble field.
		typeof(MainScene).GetField(scene == "deadlydots" ? "level4" : scene == "doubletrouble" ? "level5" : "level6").SetValue(null, level);
		Load(g, scene);
	}

	[Fact]
	public void DeadlyDotsIsWonByTheHintPathFromTheLevelList()
	{
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2), ("LEVEL4", GameRun.Levels(1, 0, 0))))
		{
			g.Tap("Challenger");
			g.Tap("Deadly Dots");
			g.Tap("2");
			g.Tap("[custom3]");
			// Deadly dots is solved with playdtd's level data.
			g.Do(GameRun.HintDrag(GameRun.LevelData(new playdtd(), 2)));
			Assert.True(g.Shows("Well Done !"));
			// Winning level 2 unlocks level 3, whose entry is index 2.
			Assert.Equal(0, At("LEVEL4", 2));
			Assert.Equal(1, At("LEVEL4ATMPT", 1));
			g.Tap("[custom5]");
			Assert.Equal("deadlydots", g.Scene);
			// After Next, the caption reads "L 3" and the level waits for a tap.
			Assert.True(g.Shows("L 3") && g.Shows("Tap To Play"));
			g.Do("key Escape");
			Assert.Equal("MainScene", g.Scene);
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void DoubleTroubleIsWonWithItsBlueLineTracedTwice()
	{
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2), ("LEVEL3", GameRun.Levels(1, 0, 0))))
		{
			g.Tap("Master");
			g.Tap("Double Trouble");
			g.Tap("2");
			g.Tap("[custom3]");
			g.Do(GameRun.HintDrag(GameRun.LevelData(new doubletrouble_resources(), 2)));
			Assert.True(g.Shows("Well Done !"));
			Assert.Equal(0, At("LEVEL3", 2));
			Assert.Equal(1, At("LEVEL3ATMPT", 1));
			// Replay keeps the scene and level 2.
			g.Tap("[custom4]");
			Assert.Equal("doubletrouble", g.Scene);
			Assert.True(g.Shows("Level 2") && g.Shows("Tap To Play"));
			g.Tap("[custom32]");
			Assert.Equal(9, PlayerPrefs.GetInt("counthint"));
			// The hint draws four blue point markers, since the path goes over its blue line
			// twice.
			Assert.Equal(4, g.Gui.Count(c => c.text == "doubletrouble.point1_blue"));
			// The 5 s wait lets the hint finish before Escape.
			g.Do("wait 5", "key Escape");
			Assert.Equal("MainScene", g.Scene);
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void TimeTroubleIsWonByTheHintPathAndLostByTheClock()
	{
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2), ("LEVEL5", GameRun.Levels(1, 0, 0))))
		{
			g.Tap("Master");
			g.Tap("Time Trouble");
			g.Tap("2");
			g.Tap("[custom3]");
			g.Do(GameRun.HintDrag(GameRun.LevelData(new doubletrouble_resources(), 2)));
			Assert.True(g.Shows("Well Done !"));
			Assert.Equal(0, At("LEVEL5", 2));
			g.Tap("[custom5]");
			// Level 3's clock comes from the same shared double trouble data.
			int timer = GameRun.LevelData(new doubletrouble_resources(), 3).timer;
			g.Do("wait 2");
			Assert.True(g.Shows("L 3") && g.Shows(timer.ToString()));
			g.Tap("[custom3]");
			// One second past the timer, e.g. 31 s for 30, makes sure the clock has run out.
			g.Do("wait " + (timer + 1));
			Assert.True(g.Shows("Level Failed !") && g.Shows("0"));
			// The timeout counts an attempt on level 3, at index 2.
			Assert.Equal(1, At("LEVEL5ATMPT", 2));
			g.Tap("[custom28]");
			Assert.Equal("MainScene", g.Scene);
			Assert.Empty(Engine.Errors);
		}
	}

	[Theory]
	[InlineData("doubletrouble", "LEVEL3")]
	[InlineData("timetrouble", "LEVEL5")]
	public void BlueLineTracedOnceFailsOnLift(string scene, string key)
	{
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2)))
		{
			Play(g, scene, 2);
			g.Tap("[custom3]");
			// Level 2's walk ends by going back over its blue line: all but that last step traces every line once.
			LevelGenerator d = GameRun.LevelData(new doubletrouble_resources(), 2);
			g.Do(GameRun.HintDrag(d, d.hintPath.Length - 1));
			Assert.True(g.Shows("Level Failed !"));
			// The failed level leaves level 3 locked.
			Assert.Equal(1, At(key, 2));
			Assert.Equal(1, At(key + "ATMPT", 1));
		}
	}

	[Theory]
	[InlineData("deadlydots")]
	[InlineData("timetrouble")]
	public void StopTimerPausesTheClockAndSpendsOnePerLevel(string scene)
	{
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2)))
		{
			Play(g, scene, 2);
			g.Tap("[custom3]");
			g.Tap(scene + ".timer_bg[2]");
			g.Do("wait 1");
			string shown = g.Gui.Last(c => c.kind == "Label").text;
			g.Do("wait 3");
			// The clock label stays the same over 3 s while it is stopped.
			Assert.Equal(shown, g.Gui.Last(c => c.kind == "Label").text);
			g.Tap(scene + ".timer_bg[1]");
			g.Tap(scene + ".timer_bg[2]");
			Assert.Equal(9, PlayerPrefs.GetInt("counttimer"));
			// Loading the same level again and stopping spends nothing, so the count stays 9.
			Play(g, scene, 2);
			g.Tap("[custom3]");
			g.Tap(scene + ".timer_bg[2]");
			Assert.Equal(9, PlayerPrefs.GetInt("counttimer"));
		}
	}

	[Fact]
	public void InfoPanelShowsTheCountsAndUnlockOpensTheShop()
	{
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2), ("counthint", 7), ("counttimer", 3)))
		{
			Play(g, "deadlydots", 2);
			g.Tap("[custom31]");
			// The panel shows the seeded counts, 7 hints and 3 stop timers.
			Assert.True(g.Shows("Hints left...") && g.Shows("7") && g.Shows("Stop Timers...") && g.Shows("3"));
			// Unlock (custom33) leads to the InApp scene.
			g.Tap("[custom33]");
			Assert.Equal("InApp", g.Scene);
			Assert.Empty(Engine.Errors);
		}
	}

	static InAppLink Shop(GameRun g)
	{
		Load(g, "InApp");
		return GameObject.Find("InApp").GetComponent<InAppLink>();
	}

	[Fact]
	public void FullGamePurchaseKeepsTheLevelListsOfSubModesFiveAndSix()
	{
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2)))
		{
			// Finishing the full-game product then shows all 100 levels in both Master lists.
			Shop(g).finish("mig.unity.onetouchpro", "", "");
			Load(g, "MainScene");
			g.Tap("Master");
			g.Tap("Time Trouble");
			Assert.True(g.Shows("100"));
			g.Tap("Double Trouble");
			Assert.True(g.Shows("100"));
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void SecondFinishDoesNotGrantTheLastProductAgain()
	{
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2), ("counthint", 3)))
		{
			InAppLink shop = Shop(g);
			shop.finish("mig.unity.onetouch5", "", "");
			// This product adds 10 hints, so 3 becomes 13.
			Assert.Equal(13, PlayerPrefs.GetInt("counthint"));
			shop.finish("other", "other", "");
			// A finish with a different product ID grants nothing more.
			Assert.Equal(13, PlayerPrefs.GetInt("counthint"));
		}
	}

	[Fact]
	public void HindiCaptionShowsItsOwnLevelsVariant()
	{
		using (GameRun g = new GameRun(("localisationvalue", 15), ("loadlevel5", 2)))
		{
			Play(g, "doubletrouble", 100);
			// The caption uses a texture path that starts "hindi texture/l" and never the "hindi
			// texture/level" one.
			Assert.True(g.Shows("hindi texture/l") && !g.Shows("hindi texture/level"));
		}
	}

	[Fact]
	public void DoubleTroubleHintPanelWithNoHintsLeftCloses()
	{
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2), ("counthint", 0)))
		{
			Play(g, "doubletrouble", 2);
			g.Tap("[custom32]");
			Assert.True(g.Shows("Summary"));
			g.Tap("[custom31]");
			Assert.False(g.Shows("Summary"));
			// With no hints left, closing the panel makes the play button (custom3) usable again.
			Assert.True(g.Gui.First(c => c.text == "[custom3]").enabled);
		}
	}
}
