using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Stand-in for the Flurry analytics wrapper. Each event method logs one line and keeps the event
/// in loggedEvents (the feedback screen's debug view shows them); nothing is sent anywhere.
/// The status strings start as "false"; navigation, buyclick, buysuccess and label are the
/// counters the master-detail request reports, and ResetInAppValues puts them back to 0.
/// </summary>
public class Flurrywork
{
	public static string sharestatus = "false";
	public static string moreappstatus = "false";
	public static string giftboxstatus = "false";
	public static string TermsCon = "false";

	public static int navigation;
	public static int buyclick;
	public static int buysuccess;
	public static int label;

	public static List<string> loggedEvents = new List<string> ();

	static void LogEvent (string text)
	{
		loggedEvents.Add (text);
		Debug.Log ("Flurrywork event: " + text);
	}

	public static void ResetInAppValues ()
	{
		navigation = 0;
		buyclick = 0;
		buysuccess = 0;
		label = 0;
	}

	public static void FlurryLevelWin (string result, string mode, int level, string hints, string time)
	{
		LogEvent ("LevelWin " + result + " mode " + mode + " level " + level + " hints " + hints + " time " + time);
	}

	public static void FlurryLevelExit (string mode, string status, int level)
	{
		LogEvent ("LevelExit " + status + " mode " + mode + " level " + level);
	}

	public static void FlurryExitlvl (string mode, int level)
	{
		LogEvent ("Exitlvl mode " + mode + " level " + level);
	}

	public static void flurrymode (string mode)
	{
		LogEvent ("mode " + mode);
	}

	public static void flurryremoveadd (string feature)
	{
		LogEvent ("removeadd " + feature);
	}

	public static void flurryshare (string status)
	{
		LogEvent ("share " + status);
	}

	public static void flurrymoreapp (string status)
	{
		LogEvent ("moreapp " + status);
	}

	public static void flurrygiftbox (string status)
	{
		LogEvent ("giftbox " + status);
	}

	public static void flurrytermandcondition (string status)
	{
		LogEvent ("termandcondition " + status);
	}
}
