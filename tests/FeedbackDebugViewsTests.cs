/*
 * Each test types a code into the feedback form with SubmitMessage and checks which debug view
 * opens in its place, using GUI texts from the last frame and Engine.Errors. Every GameRun starts
 * with localisationvalue 0 and loadlevel5 2 already saved. Only the password test starts a
 * LocalServer. It also sets GAME_SERVER_TEST_PASSWORD, which the password check on the server
 * reads on each request.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The debug views that codes typed as the feedback message open.</summary>
public class FeedbackDebugViewsTests
{
	const string MasterLink = "https://live.adserver.example/V5/masterdetail/master_detail_sdk.php?";

	/// <summary>
	/// Opens the form, enters the message and only then taps Submit. Submit reads the text area, so
	/// the text has to be entered before the tap.
	/// </summary>
	static void SubmitMessage(GameRun g, string message)
	{
		LocalServer.OpenFeedback(g);
		LocalServer.Enter(g, "TextArea", message);
		g.Tap("Submit");
	}

	[Fact]
	public void EngineLinksCodeShowsLinksAndEscapeBringsFormBack()
	{
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2)))
		{
			SubmitMessage(g, "*#25#*");
			// The links view takes the place of the form rather than being drawn over it. That is
			// why the form title must be gone in the same frame.
			Assert.True(g.Shows("Engine Links") && g.Shows(MasterLink) && !g.Shows("Give Your Feedback"));
			g.Do("key Escape");
			// Escape comes back to the form without leaving the scene, which stays "feedback".
			Assert.Equal("feedback", g.Scene);
			Assert.True(g.Shows("Give Your Feedback") && !g.Shows("Engine Links"));
			Assert.Empty(Engine.Errors);
		}
	}

	[Fact]
	public void ServerPasswordOpensTestingModuleWhoseTestButtonSwitchesLinks()
	{
		// This is set before the server gets any request. The stub server answers "1" only when
		// this variable is non-empty and equal to pwd, so with no variable every password is
		// wrong.
		Environment.SetEnvironmentVariable(StubServer.PasswordVariable, "secret");
		try
		{
			using (new LocalServer())
			using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2)))
			{
				SubmitMessage(g, "123");
				LocalServer.Enter(g, "PasswordField", "secre"); // the field keeps it: "t" completes the password below
				g.Tap("OK");
				Assert.True(g.Shows("Wrong Password"));
				g.Tap("OK");
				g.Tap("Submit");
				LocalServer.Enter(g, "PasswordField", "t");
				g.Tap("OK");
				g.Do("wait 0.1");
				Assert.True(g.Shows("Testing Module") && g.Shows(MasterLink));
				g.Tap("TEST");
				// TEST rewrites the static MASTER_LINK to the test host. The next assert checks
				// that the view then shows that new link and no longer shows the live one.
				Assert.Equal("https://test.adserver.example/V5/masterdetail/master_detail_sdk.php?", JalvonixEngineData.MASTER_LINK);
				Assert.True(g.Shows(JalvonixEngineData.MASTER_LINK) && !g.Shows(MasterLink));
				g.Do("key Escape");
				Assert.True(g.Shows("Give Your Feedback"));
				Assert.Empty(Engine.Errors);
			}
		}
		finally { Environment.SetEnvironmentVariable(StubServer.PasswordVariable, null); }
	}

	[Fact]
	public void IdAndAnalyticsCodesOpenTheirViews()
	{
		using (GameRun g = new GameRun(("localisationvalue", 0), ("loadlevel5", 2)))
		{
			SubmitMessage(g, "*#10#*");
			Assert.True(g.Shows("Flurry Id") && g.Shows(JalvonixEngineData.FLURRY_ID));
			g.Do("key Escape");
			g.Tap("[custom29]");
			SubmitMessage(g, "*#20#*");
			// The expected title is built from Flurrywork.loggedEvents at assert time, so it holds
			// however many events the run has logged.
			Assert.True(g.Shows($"Flurry Log Events ({Flurrywork.loggedEvents.Count})"));
			Assert.Empty(Engine.Errors);
		}
	}
}
