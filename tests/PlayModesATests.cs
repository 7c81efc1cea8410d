/*
 * Drives the level1, warmup_timer and playdtd screens end to end through GameRun, which taps,
 * waits and presses keys and then reads back the last frame's GUI. The static helpers map a scene
 * name to MainScene's static level field, its PlayerPrefsX unlock array key and its screen
 * object's name, so each Theory runs unchanged over the three scenes. In the unlock arrays, index
 * i holds level i+1, and it reads 1 before and 0 after the level below is won, so winning level n
 * clears entry n. Attempts for level n sit at index n-1 of the key's "ATMPT" array.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// The play modes level1 (warm up), warmup_timer and DottoDot ("playdtd"), and slips in them.
/// </summary>
public class PlayModesATests
{
	// Per scene: MainScene's level field, the unlock key (attempts in key + "ATMPT") and the screen's object.
	static string Field(string scene) { return scene == "level1" ? "level1" : scene == "warmup_timer" ? "level2" : "level3"; }
	/// <summary>
	/// Any scene other than level1 or warmup_timer gets playdtd's values, here and in Field.
	/// </summary>
	static string Key(string scene) { return scene == "level1" ? "LEVEL1" : scene == "warmup_timer" ? "LEVEL6" : "LEVEL2"; }
	static string Obj(string scene) { return scene == "playdtd" ? "DottoDot" : scene; }
	/// <summary>
	/// The field is static, so GetValue takes null; the tests read it after Next to see which level
	/// the screen moved to.
	/// </summary>
	static int Level(string scene) { return (int)typeof(MainScene).GetField(Field(scene)).GetValue(null); }
	/// <summary>
	/// Callers index the returned array directly, so they rely on it holding an entry for every
	/// level they check.
	/// </summary>
	static int[] Prefs(string key) { return PlayerPrefsX.GetIntArray(key); }

	/// <summary>The screen's level data: level2 for warm up and warm up timer, playdtd for dots to dots.</summary>
	static LevelGenerator Data(string scene, int n)
	{
		// Warm up and warm up timer both read level2's data, so one hint path solves the same
		// level in either mode; the cast gives the conditional one type.
		return GameRun.LevelData(scene == "playdtd" ? new playdtd() : (LevelGenerator)new level2(), n);
	}

	/// <summary>Launches to MainScene and opens level n as the level list does (static field, then the scene).</summary>
	static GameRun Open(string scene, int n, bool play = true, params (string, object)[] prefs)
	{
		// The two default prefs come first and the caller's prefs are appended after them.
		GameRun g = new GameRun(new (string, object)[] { ("localisationvalue", 0), ("loadlevel5", 2) }.Concat(prefs).ToArray());
		g.Do("wait 0.2");
		// The field has to be set before LoadLevel, because the newly loaded screen reads its
		// level from it.
		typeof(MainScene).GetField(Field(scene)).SetValue(null, n);
		Application.LoadLevel(scene);
		g.Do("wait 0.2");
		// With play false the level stays on its start state, which the timer test needs to show
		// that the clock waits for the tap.
		if (play) g.Tap("[custom3]");
		return g;
	}

	[Theory]
	[InlineData("level1", "Beginner", "Warm up")]
	[InlineData("warmup_timer", "Beginner", "Warm Up Timer")]
	[InlineData("playdtd", "Challenger", "Dots To Dots")]
	public void LevelOneFromTheListIsWonByTheHintPath(string scene, string mode, string tab)
	{
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2)))
		{
			g.Do("wait 0.2");
			g.Tap(mode);
			g.Tap(tab);
			g.Tap("1");
			// Level 1 opens the tutorial first, and Skip moves on to the mode's own scene.
			g.Tap("Skip");
			Assert.Equal(scene, g.Scene);
			g.Tap("[custom3]");
			g.Do(GameRun.HintDrag(Data(scene, 1)));
			Assert.True(g.Shows("Well Done !"));
			// Winning level 1 clears index 1, the entry for level 2.
			Assert.Equal(0, Prefs(Key(scene))[1]);
			Assert.Equal(1, Prefs(Key(scene) + "ATMPT")[0]);
			g.Tap("[custom5]");
			// Next (custom5) moves MainScene's static field on to level 2.
			Assert.Equal(2, Level(scene));
			Assert.True(g.Shows("Tap To Play"));
			g.Do("key Escape");
			Assert.Equal("MainScene", g.Scene);
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void WarmupTimerCountsOnceTappedAndFailsByTheClock()
	{
		using (GameRun g = Open("warmup_timer", 2, false))
		{
			// The full clock as text, e.g. "30" for a 30-second level, which is shown as long as
			// the level is not yet tapped.
			string full = Data("warmup_timer", 2).timer.ToString();
			g.Do("wait 3");
			Assert.True(g.Shows(full));
			g.Tap("[custom3]");
			g.Do("wait 3");
			Assert.False(g.Shows(full));
			Assert.False(g.Shows("Level Failed !"));
			// 3 s have already passed, so waiting the full time more takes the clock past zero.
			g.Do("wait " + full);
			Assert.True(g.Shows("Level Failed !"));
			Assert.True(g.Shows("0"));
			// The loss counts as an attempt on level 2, at index 1.
			Assert.Equal(1, Prefs("LEVEL6ATMPT")[1]);
		}
	}

	[Theory]
	[InlineData("level1")]
	[InlineData("warmup_timer")]
	[InlineData("playdtd")]
	public void WinUnlocksTheNextLevelAndCountsTheFirstSolveOnce(string scene)
	{
		using (GameRun g = Open(scene, 2))
		{
			// Level 3's entry is still locked before level 2 is won.
			Assert.Equal(1, Prefs(Key(scene))[2]);
			g.Do(GameRun.HintDrag(Data(scene, 2)));
			Assert.True(g.Shows("Well Done !"));
			Assert.Equal(0, Prefs(Key(scene))[2]);
			g.Tap("[custom4]");
			g.Tap("[custom3]");
			g.Do(GameRun.HintDrag(Data(scene, 2)));
			Assert.True(g.Shows("Well Done !"));
			// The second win, played again through Replay (custom4), still leaves one attempt:
			// only the first solve is counted.
			Assert.Equal(1, Prefs(Key(scene) + "ATMPT")[1]);
			Assert.Empty(Engine.Errors);
		}
	}

	[Theory]
	[InlineData("level1")]
	[InlineData("warmup_timer")]
	[InlineData("playdtd")]
	public void LiftingMidStrokeFailsAndCountsAnAttemptUntilTheFirstSolve(string scene)
	{
		using (GameRun g = Open(scene, 2))
		{
			// The second argument stops the drag after that many hint steps, which lifts the
			// finger mid-stroke.
			g.Do(GameRun.HintDrag(Data(scene, 2), 1));
			Assert.True(g.Shows("Level Failed !"));
			Assert.Equal(1, Prefs(Key(scene) + "ATMPT")[1]);
			Assert.Equal(1, Prefs(Key(scene))[2]);
			g.Tap("[custom4]");
			g.Tap("[custom3]");
			g.Do(GameRun.HintDrag(Data(scene, 2)));
			// The full drag after one fail is the first solve, so it is counted as attempt two.
			Assert.Equal(2, Prefs(Key(scene) + "ATMPT")[1]);
			g.Tap("[custom4]");
			g.Tap("[custom3]");
			g.Do(GameRun.HintDrag(Data(scene, 2), 2));
			Assert.True(g.Shows("Level Failed !"));
			// A fail after the level is solved adds no attempt.
			Assert.Equal(2, Prefs(Key(scene) + "ATMPT")[1]);
			g.Tap("[custom28]");
			Assert.Equal("MainScene", g.Scene);
		}
	}

	[Theory]
	[InlineData("level1", 10)]
	[InlineData("warmup_timer", 10)]
	[InlineData("playdtd", 10)]
	[InlineData("level1", 1000)]
	[InlineData("warmup_timer", 1000)]
	[InlineData("playdtd", 1000)]
	public void HintPlaysAndSpendsOneExceptUnlimited(string scene, int hints)
	{
		using (GameRun g = Open(scene, 2, true, ("counthint", hints)))
		{
			// 1000 stands for unlimited and is not spent, while 10 drops to 9.
			int left = hints == 1000 ? 1000 : hints - 1;
			g.Tap("[custom32]");
			Assert.True(g.Shows(Obj(scene) + ".point1_blue"));
			Assert.Equal(left, PlayerPrefs.GetInt("counthint"));
			// hintPath.Length + 1 seconds, e.g. 7 s for a six-point path, gives the hint markers
			// time to go.
			g.Do("wait " + (Data(scene, 2).hintPath.Length + 1));
			Assert.False(g.Shows(Obj(scene) + ".point1_blue"));
			g.Tap("[custom31]");
			LocalisationScript1 local = GameObject.Find("Camera").GetComponent<LocalisationScript1>();
			// The info panel (custom31) shows the unlimited caption or the count that is left.
			Assert.True(g.Shows(hints == 1000 ? local.unlimitedhintsleft : left.ToString()));
			Assert.True(g.Shows("10"));
		}
	}

	[Fact]
	public void StopTimerPausesTheClockAndSpendsOnePerLevel()
	{
		using (GameRun g = Open("warmup_timer", 2))
		{
			g.Tap("warmup_timer.timer_bg[2]");
			// Tapping timer_bg[2] spends one stop timer.
			Assert.Equal(9, PlayerPrefs.GetInt("counttimer"));
			g.Do("wait 1.1");
			// The last label is the clock; it is read after 1.1 s so the pause has taken effect.
			string shown = g.Gui.Last(c => c.kind == "Label").text;
			g.Do("wait 3");
			Assert.True(g.Shows(shown));
			g.Tap("warmup_timer.timer_bg[1]");
			// Stopping again on the same level spends nothing more.
			g.Tap("warmup_timer.timer_bg[2]");
			Assert.Equal(9, PlayerPrefs.GetInt("counttimer"));
			// Level 3 is loaded the way Open does, and it spends a second stop timer.
			MainScene.level2 = 3;
			Application.LoadLevel("warmup_timer");
			g.Do("wait 0.2");
			g.Tap("[custom3]");
			g.Tap("warmup_timer.timer_bg[2]");
			Assert.Equal(8, PlayerPrefs.GetInt("counttimer"));
		}
	}

	[Theory]
	[InlineData("level1")]
	[InlineData("warmup_timer")]
	[InlineData("playdtd")]
	public void LevelHundredHasNoNext(string scene)
	{
		using (GameRun g = Open(scene, 100))
		{
			g.Do(GameRun.HintDrag(Data(scene, 100)));
			Assert.True(g.Shows("Well Done !"));
			Assert.True(g.Shows("[custom4]"));
			// On level 100 neither next button is drawn, only Replay.
			Assert.False(g.Shows("[custom5]") || g.Shows("[custom36]"));
			// The array holds exactly 100 entries, so there is no entry for a level 101.
			Assert.Equal(100, Prefs(Key(scene)).Length);
			Assert.Empty(Engine.Errors);
		}
	}

	/// <summary>The Hindi caption takes its level-100 font by the screen's own level, not level1's.</summary>
	[Theory]
	[InlineData("warmup_timer")]
	[InlineData("playdtd")]
	public void HindiCaptionFollowsItsOwnLevel(string scene)
	{
		using (GameRun g = Open(scene, 100, false, ("localisationvalue", 15)))
		{
			// The screen component's type name is the same as its object name.
			Component screen = GameObject.Find(Obj(scene)).GetComponent(Obj(scene));
			Font font100 = new Font { name = "level 100 font" };
			// A marker font is set in the private field so that Assert.Same can tell by reference
			// which font the caption took.
			screen.GetType().GetField("myfont3", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, font100);
			// One short wait lets a GUI pass apply the font.
			g.Do("wait 0.1");
			Assert.Same(font100, ((GUISkin)screen.GetType().GetField("custom3").GetValue(screen)).label.font);
			Assert.True(g.Shows("100"));
		}
	}

	/// <summary>With no hints left, the hint panel closes by the info button.</summary>
	[Theory]
	[InlineData("level1")]
	[InlineData("playdtd")]
	public void HintPanelClosesWithNoHintsLeft(string scene)
	{
		using (GameRun g = Open(scene, 2, true, ("counthint", 0)))
		{
			g.Tap("[custom32]");
			Assert.True(g.Shows("Summary"));
			g.Tap("[custom31]");
			Assert.False(g.Shows("Summary"));
			// After the panel closes, the hint button can be used again and no hint is spent.
			Assert.True(g.Gui.First(c => c.text == "[custom32]").enabled);
			Assert.Equal(0, PlayerPrefs.GetInt("counthint"));
		}
	}
}
