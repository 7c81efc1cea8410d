using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>The game's servers (stubs/server) started in-process on a free port, GAME_SERVER pointed at them;
/// settings: element values that replace those of the shipped settings.xml.</summary>
sealed class LocalServer : IDisposable
{
	public readonly StubServer Server;
	public readonly StringWriter Log = new StringWriter();
	readonly string dir = Path.Combine(Path.GetTempPath(), "server-test-" + Guid.NewGuid().ToString("N"));

	public LocalServer(params (string tag, string value)[] settings)
	{
		Directory.CreateDirectory(dir);
		string xml = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "settings.xml"));
		foreach (var s in settings) xml = Regex.Replace(xml, $"<{s.tag}>[^<]*<", $"<{s.tag}>{s.value}<");
		File.WriteAllText(Path.Combine(dir, "settings.xml"), xml);
		Server = StubServer.Start(0, Path.Combine(dir, "settings.xml"), dir);
		Server.Log = TextWriter.Synchronized(Log);
		Environment.SetEnvironmentVariable("GAME_SERVER", Server.Url);
	}

	/// <summary>Taps the first control of this kind in the last frame and types the text into it.</summary>
	public static void Enter(GameRun g, string kind, string text)
	{
		Rect r = g.Gui.First(c => c.kind == kind).rect;
		g.Do(FormattableString.Invariant($"tap {r.x + r.width / 2} {r.y + r.height / 2}"), "type " + text);
	}

	/// <summary>Main menu, About, Feedback: a fresh feedback form.</summary>
	public static void OpenFeedback(GameRun g)
	{
		if (g.Scene == "MainScene") g.Tap("[custom7]");
		g.Tap("Feedback");
		Assert.Equal("feedback", g.Scene);
	}

	public void Dispose()
	{
		Environment.SetEnvironmentVariable("GAME_SERVER", null);
		Server.Dispose();
		try { Directory.Delete(dir, true); } catch (IOException) { }
	}
}

/// <summary>The jobs that talk to the local servers.</summary>
public class ServerJobsTests
{
	[Fact]
	public void FeedbackIsStoredOnlyWithValidEmailAndMessage()
	{
		using (LocalServer s = new LocalServer())
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2)))
		{
			Assert.False(g.Shows("New Version Found"));
			LocalServer.OpenFeedback(g);
			LocalServer.Enter(g, "TextField", "test-user@example");
			g.Tap("Submit");
			Assert.True(g.Shows("please enter a valid email id."));
			g.Tap("OK");
			LocalServer.Enter(g, "TextField", ".com");
			g.Tap("Submit");
			Assert.True(g.Shows("Please write your feedback."));
			Assert.False(File.Exists(s.Server.FeedbackFile));
			g.Tap("OK");
			LocalServer.Enter(g, "TextArea", "Nice game");
			g.Tap("Suggest a Feature", "Button");
			g.Tap("Report a Problem");
			g.Tap("Submit");
			Assert.True(g.Shows("Your Feedback has been Received"));
			string record = File.ReadAllLines(s.Server.FeedbackFile).Single();
			Assert.Contains("\"email\":\"test-user@example.com\"", record);
			Assert.Contains("\"Desc\":\"Nice game\"", record);
			Assert.Contains("\"sub\":\"Report a Problem\"", record);
			g.Tap("OK");
			Assert.Equal("about_com", g.Scene);
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void ServerSettingsTurnOnUpdatePromptAndReviewPromptAfterAWin()
	{
		using (new LocalServer(("reviewenable", "1"), ("reviewprompt", "1"), ("reviewurl", "http://review.example/app"),
			("versionforceupdatetype", "1"), ("versiontimercheck", "0"), ("versionupdate", "1.30")))
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2)))
		{
			Assert.True(g.Shows("New Version Found"));
			g.Tap("[custom22]");
			Assert.False(g.Shows("New Version Found"));
			MainScene.level1 = 2;
			Application.LoadLevel("level1");
			g.Do("wait 0.1");
			g.Tap("Tap To Play");
			level2 level = new level2();
			level.getLevelTwoData();
			g.Do(GameRun.HintDrag(level), "wait 1");
			Assert.True(g.Shows("Well Done !") && g.Shows("Post Review"));
			Assert.Empty(Engine.OpenedUrls);
			g.Tap("Post Review");
			Assert.Equal(new[] { "http://review.example/app" }, Engine.OpenedUrls);
			Assert.Empty(Engine.Errors);
		}
	}

	/// <summary>Settings the ad engine takes without a fault: prompt intervals of zero, a wait timer of zeros only,
	/// an empty answer (not stored, so the next start does not read it).</summary>
	[Theory]
	[InlineData("buyappenable buyappprompt reviewenable reviewprompt moreappenable downloadappprompt", "1 0 1 0 1 0")]
	[InlineData("waittimer", "0:0")]
	[InlineData("", "")]
	public void ServerSettingsOfZerosOrNothingAreTakenWithoutAFault(string tags, string values)
	{
		using (LocalServer s = new LocalServer(tags.Split(' ').Zip(values.Split(' ')).Where(p => p.First != "").ToArray()))
		{
			if (tags == "") File.WriteAllText(s.Server.SettingsFile, "");
			using GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2));
			g.Do("wait 3");
			Assert.Equal(tags != "", PlayerPrefs.HasKey("NewMasterDetailResponse"));
			Assert.Empty(Engine.Errors);
		}
	}

	/// <summary>The ad settings' 20-minute refresh sends a carrier name with an ampersand as well-formed XML.</summary>
	[Fact]
	public void AdSettingsRefreshSendsANetworkNameWithAnAmpersand()
	{
		using (LocalServer s = new LocalServer())
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2)))
		{
			JalvonixEngineData.NetworkName = "AT&T";
			g.Do("wait 1201");
			Assert.Equal(2, Regex.Matches(s.Log.ToString(), @"unity_android\.php\?wsdl -> 200").Count);
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void ShopShowsPricesAndRestoreBringsBackNothing()
	{
		using (LocalServer s = new LocalServer())
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2)))
		{
			g.Tap("[custom7]");
			g.Tap("Buy/Unlock Features");
			Assert.Equal("InApp", g.Scene);
			Assert.Equal(2, g.Gui.Count(c => c.text == "$0.99"));
			g.Tap("[]");
			Assert.True(g.Shows("$ 0.99"));
			g.Tap("[custom10]");
			g.Do("wait 0.5");
			Assert.Contains("POST /mapsserv/inapp/featurespur.php", s.Log.ToString());
			Assert.True(g.Shows("$ 0.99") && g.Shows("Buy") && !g.Shows("Connection Error"));
			Assert.DoesNotMatch(@"productId\d", g.Do("prefs"));
			Assert.Empty(Engine.Errors);
		}
	}

	/// <summary>A broadcast after every 2nd menu tap; its Close gives the menu back and counts it, so with one
	/// counter in the list it does not come again.</summary>
	[Fact]
	public void BroadcastShowsAfterItsTapsAndCloseGivesTheMenuBack()
	{
		using (new LocalServer(("broadcastdata", "1@1@1"), ("sdkandnavigation", "[[{}],[],[\"NA\",\"NA\",\"NA\",\"NA\",\"NA\",\"NA\"],[\"NA\",\"NA\",\"NA\",\"NA\",\"NA\",\"NA\"],[\"2\"],[\"NA\"]]")))
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2)))
		{
			g.Do("wait 1");
			g.Tap("Beginner");
			Assert.False(g.Shows("BroadCast.commTex"));
			g.Tap("Warm Up Timer");
			Assert.True(g.Shows("BroadCast.commTex"));
			Assert.False(g.Gui.First(c => c.text == "Warm up").enabled);
			g.Tap("Close");
			Assert.False(g.Shows("BroadCast.commTex"));
			g.Tap("Warm up");
			g.Tap("Warm Up Timer");
			Assert.False(g.Shows("BroadCast.commTex"));
			Assert.True(g.Gui.First(c => c.text == "Warm up").enabled);
			Assert.Empty(Engine.Errors);
		}
	}

	/// <summary>The gift box's button shows once its download was started, and a tap starts it.</summary>
	[Fact]
	public void GiftBoxButtonShowsAndItsTapStartsTheGiftBox()
	{
		using (new LocalServer(("giftboxstatus", "1"), ("GiftBoxUID", "gift-1"), ("analytics", "1")))
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2)))
		{
			g.Do("wait 6");
			g.Tap("[custom29]");
			Assert.Contains("WebViewObject.startGiftBox", g.Log);
			Assert.Contains("giftbox true", Flurrywork.loggedEvents);
			Assert.Empty(Engine.Errors);
		}
	}
}
