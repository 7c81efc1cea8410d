/*
 * Covers the Tutorial screen, which opens when level 1 is tapped in a sub-mode's list and whose
 * Skip goes on to that mode's scene, and the help_text screen, which opens from the menu's custom5
 * and sets TileAds.isboolhelp until Escape or Back leaves it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The Tutorial and help_text screens.</summary>
public class TutorialTests
{
	[Fact]
	public void LevelOneShowsTutorialAndSkipStartsLevelOne()
	{
		using (GameRun g = new GameRun(("loadlevel5", 2)))
		{
			g.Tap("Beginner");
			g.Tap("1");
			Assert.Equal("Tutorial", g.Scene);
			Assert.True(g.Shows("Tutorial") && g.Shows("Draw the shape without lifting your finger."));
			g.Tap("Skip");
			Assert.Equal("level1", g.Scene);
			// Skip leaves MainScene's level1 field at 1.
			Assert.Equal(1, MainScene.level1);
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void HelpOpensHelpTextAndEscapeReturns()
	{
		using (GameRun g = new GameRun(("loadlevel5", 2), ("localisationvalue", 1)))
		{
			g.Tap("[custom5]");
			Assert.Equal("help_text", g.Scene);
			Assert.True(TileAds.isboolhelp && g.Shows("optiontext/help1"));
			// The help content label is 480 wide.
			Assert.Equal(480, g.Gui.First(c => c.text == "optiontext/helpcontent1").rect.width);
			g.Do("key Escape");
			Assert.Equal("MainScene", g.Scene);
			// Leaving help clears isboolhelp, and the menu is drawn again in the chosen language.
			Assert.True(!TileAds.isboolhelp && g.Shows("Principiante"));
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void EachOtherSubModeShowsItsTextsAndSkipsToItsScene()
	{
		string[] modes = { "Beginner", "Challenger", "Master" };
		string[] tabs = { "Warm up", "Warm Up Timer", "Dots To Dots", "Deadly Dots", "Double Trouble", "Time Trouble" };
		string[] scenes = { "level1", "warmup_timer", "playdtd", "deadlydots", "doubletrouble", "timetrouble" };
		// A fresh GameRun for each sub-mode, 2 to 6, so no state carries over from one pass to the
		// next.
		for (int sub = 2; sub <= 6; sub++)
			using (GameRun g = new GameRun(("loadlevel5", 2)))
			{
				LocalisationScript1 l = GameObject.Find("Camera").GetComponent<LocalisationScript1>();
				// texts is indexed by sub itself, so entries 0 and 1 are never read.
				string[][] texts = { null, null, new[] { l.tutewarmuptimertext }, new[] { l.tutedotstodottext }, new[] { l.tutedeadlydottext },
					new[] { l.tutedoubletroubletext, l.tutedoubletroubletext1 }, new[] { l.tutetimetroubletext, l.tutetimetroubletext1 } };
				// Two tabs per mode: (sub - 1) / 2 gives 2 → Beginner, 3 and 4 → Challenger, 5 and
				// 6 → Master.
				g.Tap(modes[(sub - 1) / 2]);
				g.Tap(tabs[sub - 1]);
				g.Tap("1");
				// The labels must be exactly "Tutorial" followed by that mode's texts, in order.
				Assert.Equal(texts[sub].Prepend("Tutorial"), g.Gui.Where(c => c.kind == "Label").Select(c => c.text));
				g.Tap("Skip");
				Assert.Equal(scenes[sub - 1], g.Scene);
			}
	}

	[Fact]
	public void BackLeavesTutorialAndHelpForTheMenu()
	{
		using (GameRun g = new GameRun(("loadlevel5", 2)))
		{
			g.Tap("Beginner");
			g.Tap("1");
			g.Do("key Escape");
			Assert.Equal("MainScene", g.Scene);
			g.Do("key Escape");
			g.Tap("[custom5]");
			// Back (custom27) on the help screen returns to the menu and clears isboolhelp.
			g.Tap("[custom27]");
			Assert.Equal("MainScene", g.Scene);
			Assert.False(TileAds.isboolhelp);
		}
	}
}
