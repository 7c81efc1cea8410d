/*
 * Sets up fonts and font sizes for a GUI skin based on the saved language setting and the screen
 * width. It also reacts to app pause and focus by re-deriving day-based feature flags from a
 * stored install date and by clearing session ad counters after a long enough gap. When the app
 * pauses, the current time in milliseconds is saved to PlayerPrefs. On focus, that value is read
 * back and compared with the focus time, so the pause call has to come before the focus call for
 * the gap to be meaningful. A registration coroutine sends device details to a server, and a
 * helper turns spaces into "%20". PlayerPrefs keys are the shared state that connects these
 * pieces, and they persist across launches.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Text;


public partial class JalvonixEngineData : MonoBehaviour
{
	/// <summary>
	/// Chooses one font asset from the language value and one size set from the screen width, then
	/// writes both into the shared font fields and into customskin. FontStyle is reset to Normal
	/// for each style it touches.
	/// </summary>
	void checkresolution()
	{
		// A language value of 10 loads the font under the thai resource folder, and 4 loads the
		// one under the arabian font folder. Any other value falls to the last branch, including a
		// missing key, which GetInt reads as 0.
		if (PlayerPrefs.GetInt("localisationvalue") == 10) {
			
			// Width bands are <400, 400–499, 500–699, 700–1079 and >=1080, and each lower bound is
			// inclusive. For example, a 480-pixel-wide screen takes the second band, which gives
			// style 20 size 20, style 23 size 40, and size 20 for styles 15, 30, 12 and
			// buttonStyle.
			if(Screen.width < 400)
			{	
				// Each band writes customStyles 20, 23, 15, 30 and 12, so customskin.customStyles
				// must hold at least 31 entries or the indexer throws. Resources.Load returns null
				// when the path is not found, and that null is stored as-is.
				btnFont = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[20].fontSize = 18;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				
				WaitLargeAppFont = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[23].fontSize = 22;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				
				policyFont =  Resources.Load("thai/cordiab_0") as Font; 
				policyPromptFont =  Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[15].fontSize = 13;
				customskin.customStyles[15].fontStyle =FontStyle.Normal;
				
				buttonStyle.fontSize = 13;
				
				myFont1 = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[30].fontSize = 13;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				
				customskin.customStyles[12].fontSize = 13;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
			else if(Screen.width >= 400 && Screen.width < 500)
				
			{
				btnFont = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[20].fontSize = 20;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				
				WaitLargeAppFont = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[23].fontSize = 40;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				
				policyFont =  Resources.Load("thai/cordiab_0") as Font;
				policyPromptFont =  Resources.Load("thai/cordiab_0") as Font;
				
				customskin.customStyles[15].fontSize = 20;
				customskin.customStyles[15].fontStyle = FontStyle.Normal;
				
				buttonStyle.fontSize = 20;
				
				// trialfont is assigned only in the 400–499 band. In the other bands it keeps
				// whatever value it already had.
				trialfont = Resources.Load("thai/cordiab_0") as Font;
				
				myFont1 = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[30].fontSize = 20;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				
				customskin.customStyles[12].fontSize = 20;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
			
			else if(Screen.width >= 500 && Screen.width < 700)
			{
				
				btnFont = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[20].fontSize = 24;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				
				WaitLargeAppFont = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[23].fontSize = 45;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				
				policyFont =  Resources.Load("thai/cordiab_0") as Font;
				policyPromptFont =  Resources.Load("thai/cordiab_0") as Font;
				
				customskin.customStyles[15].fontSize = 24;
				customskin.customStyles[15].fontStyle = FontStyle.Normal;
				
				buttonStyle.fontSize = 24;
				
				myFont1 = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[30].fontSize = 24;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				
				customskin.customStyles[12].fontSize = 24;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
			
			else if(Screen.width >= 700 && Screen.width < 1080)
			{
				
				btnFont = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[20].fontSize = 28;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				
				WaitLargeAppFont = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[23].fontSize = 50;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				
				policyFont =  Resources.Load("thai/cordiab_0") as Font;
				policyPromptFont =  Resources.Load("thai/cordiab_0") as Font;
				
				customskin.customStyles[15].fontSize = 28;
				customskin.customStyles[15].fontStyle = FontStyle.Normal;
				
				buttonStyle.fontSize = 28;
				
				myFont1 = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[30].fontSize = 28;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				
				customskin.customStyles[12].fontSize = 28;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}


			else if(Screen.width >= 1080)
			{
				
				// In this widest band, styles 20, 23 and 15 and buttonStyle grow to 45, 70 and 40,
				// while styles 30 and 12 stay at 28, the same as the 700–1079 band.
				btnFont = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[20].fontSize = 45;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				
				WaitLargeAppFont = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[23].fontSize = 70;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				
				policyFont =  Resources.Load("thai/cordiab_0") as Font;
				policyPromptFont =  Resources.Load("thai/cordiab_0") as Font;
				
				customskin.customStyles[15].fontSize = 40;
				customskin.customStyles[15].fontStyle = FontStyle.Normal;
				
				buttonStyle.fontSize = 40;
				
				myFont1 = Resources.Load("thai/cordiab_0") as Font;
				customskin.customStyles[30].fontSize = 28;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				
				customskin.customStyles[12].fontSize = 28;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
		}else if(PlayerPrefs.GetInt("localisationvalue")==4){
			
			// The sizes in this branch match the thai branch band for band, and only the font path
			// differs. A size change therefore has to be repeated in all three language branches
			// to keep them in step.
			if(Screen.width < 400)
			{	
				btnFont = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[20].fontSize = 18;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				
				WaitLargeAppFont = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[23].fontSize = 22;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				
				policyFont =  Resources.Load("arabian font/arabtype_0") as Font; 
				policyPromptFont =  Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[15].fontSize = 13;
				customskin.customStyles[15].fontStyle =FontStyle.Normal;
				
				buttonStyle.fontSize = 13;
				
				myFont1 = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[30].fontSize = 13;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				
				customskin.customStyles[12].fontSize = 13;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
			else if(Screen.width >= 400 && Screen.width < 500)
				
			{
				btnFont = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[20].fontSize = 20;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				
				WaitLargeAppFont = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[23].fontSize = 40;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				
				policyFont =  Resources.Load("arabian font/arabtype_0") as Font;
				policyPromptFont =  Resources.Load("arabian font/arabtype_0") as Font;
				
				customskin.customStyles[15].fontSize = 20;
				customskin.customStyles[15].fontStyle = FontStyle.Normal;
				
				buttonStyle.fontSize = 20;
				
				trialfont = Resources.Load("arabian font/arabtype_0") as Font;
				
				myFont1 = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[30].fontSize = 20;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				
				customskin.customStyles[12].fontSize = 20;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
			
			else if(Screen.width >= 500 && Screen.width < 700)
			{
				
				btnFont = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[20].fontSize = 24;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				
				WaitLargeAppFont = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[23].fontSize = 45;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				
				policyFont =  Resources.Load("arabian font/arabtype_0") as Font;
				policyPromptFont =  Resources.Load("arabian font/arabtype_0") as Font;
				
				customskin.customStyles[15].fontSize = 24;
				customskin.customStyles[15].fontStyle = FontStyle.Normal;
				
				buttonStyle.fontSize = 24;
				
				myFont1 = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[30].fontSize = 24;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				
				customskin.customStyles[12].fontSize = 24;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
			
			else if(Screen.width >= 700 && Screen.width < 1080)
			{
				
				btnFont = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[20].fontSize = 28;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				
				WaitLargeAppFont =Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[23].fontSize = 50;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				
				policyFont = Resources.Load("arabian font/arabtype_0") as Font;
				policyPromptFont = Resources.Load("arabian font/arabtype_0") as Font;
				
				customskin.customStyles[15].fontSize = 28;
				customskin.customStyles[15].fontStyle = FontStyle.Normal;
				
				buttonStyle.fontSize = 28;
				
				myFont1 = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[30].fontSize = 28;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				
				customskin.customStyles[12].fontSize = 28;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
			else if(Screen.width >= 1080)
			{
				
				btnFont = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[20].fontSize = 45;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				
				WaitLargeAppFont = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[23].fontSize = 70;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				
				policyFont =  Resources.Load("arabian font/arabtype_0") as Font;
				policyPromptFont =  Resources.Load("arabian font/arabtype_0") as Font;
				
				customskin.customStyles[15].fontSize = 40;
				customskin.customStyles[15].fontStyle = FontStyle.Normal;
				
				buttonStyle.fontSize = 40;
				
				myFont1 = Resources.Load("arabian font/arabtype_0") as Font;
				customskin.customStyles[30].fontSize = 28;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				
				customskin.customStyles[12].fontSize = 28;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
		}
		else {
			
			// Fallback branch for any other language value. It uses the same five bands and sizes
			// with the font under the other font folder.
			if(Screen.width < 400)
			{
				
				btnFont = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[20].fontSize = 18;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				WaitLargeAppFont = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[23].fontSize = 22;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				policyFont =  Resources.Load("other font/CONSTAN_0") as Font; 
				policyPromptFont =  Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[15].fontSize = 13;
				customskin.customStyles[15].fontStyle =FontStyle.Normal;
				buttonStyle.fontSize = 13;
				myFont1 = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[30].fontSize = 13;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				customskin.customStyles[12].fontSize = 13;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
			else if(Screen.width >= 400 && Screen.width < 500)

			{
				
				btnFont = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[20].fontSize = 20;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				WaitLargeAppFont = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[23].fontSize = 40;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				policyFont =  Resources.Load("other font/CONSTAN_0") as Font;
				policyPromptFont =  Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[15].fontSize = 20;
				customskin.customStyles[15].fontStyle = FontStyle.Normal;
				buttonStyle.fontSize = 20;
				trialfont = Resources.Load("other font/CONSTAN_0") as Font;
				myFont1 = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[30].fontSize = 20;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				customskin.customStyles[12].fontSize = 20;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
			
			else if(Screen.width >= 500 && Screen.width < 700)
			{
				
				btnFont = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[20].fontSize = 24;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				WaitLargeAppFont = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[23].fontSize = 45;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				policyFont =  Resources.Load("other font/CONSTAN_0") as Font;
				policyPromptFont =  Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[15].fontSize = 24;
				customskin.customStyles[15].fontStyle = FontStyle.Normal;
				buttonStyle.fontSize = 24;
				myFont1 = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[30].fontSize = 24;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				customskin.customStyles[12].fontSize = 24;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
			
			else if(Screen.width >= 700 && Screen.width < 1080)
			{
				
				btnFont = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[20].fontSize = 28;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				WaitLargeAppFont = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[23].fontSize = 50;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				policyFont =  Resources.Load("other font/CONSTAN_0") as Font;
				policyPromptFont =  Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[15].fontSize = 28;
				customskin.customStyles[15].fontStyle = FontStyle.Normal;
				buttonStyle.fontSize = 28;
				myFont1 = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[30].fontSize = 28;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				customskin.customStyles[12].fontSize = 28;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
			
			else if(Screen.width >= 1080)
			{
				
				btnFont = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[20].fontSize = 45;
				customskin.customStyles[20].fontStyle = FontStyle.Normal;
				WaitLargeAppFont = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[23].fontSize = 70;
				customskin.customStyles[23].fontStyle = FontStyle.Normal;
				policyFont =  Resources.Load("other font/CONSTAN_0") as Font;
				policyPromptFont =  Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[15].fontSize = 40;
				customskin.customStyles[15].fontStyle = FontStyle.Normal;
				buttonStyle.fontSize = 40;
				myFont1 = Resources.Load("other font/CONSTAN_0") as Font;
				customskin.customStyles[30].fontSize = 28;
				customskin.customStyles[30].fontStyle =FontStyle.Normal;
				customskin.customStyles[12].fontSize = 28;
				customskin.customStyles[12].fontStyle =FontStyle.Normal;
			}
			
		}	
	}

	

	/// <summary>
	/// Runs on focus changes. It re-derives the day-based flags only when the showFullAds key
	/// already exists, then always runs the pause-gap check.
	/// </summary>
	void OnApplicationFocus()
	{

		// DateCalculation writes showFullAds on every path it takes, so this key exists only after
		// DateCalculation has completed at least once.
		if (PlayerPrefs.HasKey ("showFullAds")) {
			DateCalculation();
			Calculate_WaitTimer_Hours();
		}
		// This is placed outside the if, so the counter reset is checked even before any day-based
		// flags have been stored.
		ResetCounters_calculationFocus();
		

	}
	void OnApplicationPause(bool pause){

		// The time is stored only when the app pauses, so the resume call keeps the pause time.
		if (pause) ResetCounters_calculationPause();
	}

	/// <summary>
	/// Compares whole days since the stored install date against a start-day threshold for each
	/// feature. Each result is saved as a 0/1 flag in a field and under a PlayerPrefs key of the
	/// same name.
	/// </summary>
	void DateCalculation()
	{
		// FileType "3" sets a 7000000-day threshold for both full and rect ads, a number the
		// elapsed day count would have to reach. FileType "1" copies the configured start days.
		// Any other FileType leaves dayValue and dayValue1 as they were.
		if (FileType == "3") {
			dayValue = "7000000";
			dayValue1 = "7000000";
		} else if (FileType == "1")
		{
			dayValue = Full_StartDay;
			dayValue1 = Rect_Startday;
			
		}
		
		// Installation Date
		if (!PlayerPrefs.HasKey ("CurDate3")) {
			// On the first run the current time is saved as DateTime.ToBinary text. Later runs
			// parse it back, so the install date stays fixed across launches.
			installationDate = System.DateTime.Now;
			PlayerPrefs.SetString("CurDate3",installationDate.ToBinary().ToString());
		}else{
			long temp = Convert.ToInt64(PlayerPrefs.GetString("CurDate3"));
			installationDate = DateTime.FromBinary(temp);
		}
		
		currentDate = System.DateTime.Now;
		TimeSpan dateDifference = currentDate - installationDate;
		// TimeSpan.Days truncates, so 2 days and 20 hours after install gives "2". If the stored
		// date is later than now, the result is negative.
		caldays =dateDifference.Days.ToString();
		
		// installHour is written as 100 only once, during the first days after install when
		// caldays is 1 or less. The HasKey check stops it from being overwritten later.
		if (Convert.ToInt32(caldays) <= 1 && !PlayerPrefs.HasKey("installHour")) {
			PlayerPrefs.SetInt("installHour", 100);
		}
		
		
		// A full-ads start day of "NA", empty or null switches full ads off and sets isShow to 2.
		// The flag is still written, so the showFullAds key exists afterwards.
		if(dayValue == "NA" || dayValue == string.Empty || dayValue == null)
		{
			showFullAds = 0;
			isShow = 2;
			PlayerPrefs.SetInt("showFullAds",showFullAds);
		}
		else
		{
			
			// Both the elapsed days and the enable flag must pass. For example, with dayValue "3",
			// caldays "3" and Full_fulladsdisable "1", showFullAds becomes 1. At caldays "2" it
			// stays 0. A non-numeric dayValue makes Convert.ToInt32 throw FormatException.
			if(Convert.ToInt32(caldays) >= Convert.ToInt32(dayValue) && Full_fulladsdisable.Equals("1")
			   )
			{	
				showFullAds = 1;
				PlayerPrefs.SetInt("showFullAds",showFullAds);
			}
			else
			{
				
				showFullAds = 0;
				isShow = 2;
				PlayerPrefs.SetInt("showFullAds",showFullAds);
			}
			
		}
		
		// Rect ads follow the same rule as full ads, using dayValue1 and Full_Rectadsdisable. A
		// missing or failed check also sets isShow to 2.
		if(dayValue1 == "NA" || dayValue1 == string.Empty || dayValue1 == null)
		{
			showRectAds = 0;
			isShow = 2;
			PlayerPrefs.SetInt("showRectAds",showRectAds);
		}
		else
		{
			if(Convert.ToInt32(caldays) >= Convert.ToInt32(dayValue1) && Full_Rectadsdisable.Equals("1")	)
			{	
				showRectAds = 1;
				PlayerPrefs.SetInt("showRectAds",showRectAds);
			}
			else
			{
				showRectAds = 0;
				isShow = 2;
				PlayerPrefs.SetInt("showRectAds",showRectAds);
			}
		}

		// Unlike the two ad gates above, a start day of "NA" or empty skips this block entirely,
		// so showWaitTimer and its stored key keep their previous values. The broadcast, review,
		// buy, more and gift box gates below behave the same way.
		if (waittimer_daystart != "NA" && waittimer_daystart != string.Empty) {
			if(Convert.ToInt32(caldays) >= Convert.ToInt32(waittimer_daystart) && waittimernewstatus.Equals("1")	)
			{	
				showWaitTimer = 1;
				PlayerPrefs.SetInt("showWaitTimer",showWaitTimer);
			}
			else
			{
				showWaitTimer = 0;
				PlayerPrefs.SetInt("showWaitTimer",showWaitTimer);
			}
		}


		if (Broadcast_Startday != "NA" && Broadcast_Startday != string.Empty) {
			if(Convert.ToInt32(caldays) >= Convert.ToInt32(Broadcast_Startday) && broadcastStatus.Equals("1")	)
			{	
				showBroadcast = 1;
				PlayerPrefs.SetInt("showBroadcast",showBroadcast);
			}
			else
			{
				showBroadcast = 0;
				PlayerPrefs.SetInt("showBroadcast",showBroadcast);
			}
		}
		
		if (ReviewPrompt_Startday != "NA" && ReviewPrompt_Startday != string.Empty) {
			if(Convert.ToInt32(caldays) >= Convert.ToInt32(ReviewPrompt_Startday) && ReviewPromptdisable.Equals("1")	)
			{	
				showReviewPrompt = 1;
				PlayerPrefs.SetInt("showReviewPrompt",showReviewPrompt);
			}
			else
			{
				showReviewPrompt = 0;
				PlayerPrefs.SetInt("showReviewPrompt",showReviewPrompt);
			}
		}  
		
		if (BuyPrompt_Startday != "NA" && BuyPrompt_Startday != string.Empty) {
			if(Convert.ToInt32(caldays) >= Convert.ToInt32(BuyPrompt_Startday) && BuyPromptdisable.Equals("1")	)
			{	
				showBuyPrompt = 1;
				PlayerPrefs.SetInt("showBuyPrompt",showBuyPrompt);
			}
			else
			{
				showBuyPrompt = 0;
				PlayerPrefs.SetInt("showBuyPrompt",showBuyPrompt);
			}
		}
		
		if (MorePrompt_Startday != "NA" && MorePrompt_Startday != string.Empty) {
			if(Convert.ToInt32(caldays) >= Convert.ToInt32(MorePrompt_Startday) && MorePromptdisable.Equals("1")	)
			{	
				showMorePrompt = 1;
				PlayerPrefs.SetInt("showMorePrompt",showMorePrompt);
			}
			else
			{
				showMorePrompt = 0;
				PlayerPrefs.SetInt("showMorePrompt",showMorePrompt);
			}
		}


		if (GiftBox_StartDay != "NA" && GiftBox_StartDay != string.Empty) {
			if(Convert.ToInt32(caldays) >= Convert.ToInt32(GiftBox_StartDay) && GiftboxStatus.Equals("1")	)
			{	
				showGiftBox = 1;
				PlayerPrefs.SetInt("showGiftBox",showGiftBox);
			}
			else
			{
				showGiftBox = 0;
				PlayerPrefs.SetInt("showGiftBox",showGiftBox);
			}
		}


		if (TileAds_Startday != "NA" && TileAds_Startday != string.Empty) {
			// Tile ads read their enable flag from the "ad_tilesstatus" PlayerPrefs string instead
			// of a field. A missing key reads as an empty string, so the flag stays 0.
			TileAdsStatus = PlayerPrefs.GetString("ad_tilesstatus");
			if(Convert.ToInt32(caldays) >= Convert.ToInt32(TileAds_Startday) && TileAdsStatus.Equals("1"))
			{	
				showTileAds = 1;
				PlayerPrefs.SetInt("showTileAds",showTileAds);
			}
			else
			{
				showTileAds = 0;
				PlayerPrefs.SetInt("showTileAds",showTileAds);
			}
		}
	}

	 /// <summary>
	 /// Copies the string and replaces each plain space character with "%20", leaving other
	 /// whitespace such as tabs unchanged. For example, "a b c" becomes "a%20b%20c". Null gives
	 /// null, and an empty string gives an empty string.
	 /// </summary>
	 public string removeWhiteSpace(string s)
	{
		
		if ( s!= null)
		{
			 char[] charArr = s.ToCharArray();
			 string rem;
			 StringBuilder st = new StringBuilder();
			for(int i = 0; i < s.Length; i++)
			{
			    if(charArr[i]!= ' ')
			    {
			        st.Append(charArr[i]);
			    }
			    else
			    {
			        st.Append("%20");
			    }
			}
		
				
			rem = st.ToString();
			return rem;			
		}	
		else
		{
			return null;
		}
		 
		
	}

	
	//// For App Registration ////////////////
	public IEnumerator AppRegistration()
	{
		
		// Builds a GET URL by appending the query parameters directly to APPREGISTRATION_LINK. The
		// values are concatenated as-is without escaping. This runs as a Unity coroutine, so it
		// has to be started with StartCoroutine for the yield to wait on the request.
		WWW w_registration = new WWW(APPREGISTRATION_LINK +"pid="+ Offset +"&filetype="+FileType
		                             +"&osname=unityandroid"+"&imei="+IMEI + "&osversion="+OSVersion+"&modelno="
		                             +PhoneModel+ "");
		yield return w_registration;
		
		// Only a successful response body of exactly "1" is saved under "Appregister". Any other
		// body, or a request error, leaves that key untouched.
		if (w_registration.error == null)
		{
			RegistrationRes = w_registration.text;
			
			if(RegistrationRes == "1")
			{
				PlayerPrefs.SetString("Appregister",RegistrationRes);
			}
		}

		// The request is disposed on both the success and the error path.
		w_registration.Dispose();
		
	} 
	
		/// <summary>
		/// Static, so it writes to static fields that the focus check later reads.
		/// </summary>
		private static void ResetCounters_calculationPause()
	{
		
		pause_numOfTicks =  System.DateTime.Now.Ticks;
		// One tick is 100 ns, so dividing by 10000 gives milliseconds. The value is stored as a
		// string because PlayerPrefs has no long setter.
		pause_numOfMilliseconds = pause_numOfTicks /10000;	
		PlayerPrefs.SetString("pause_CurTime",pause_numOfMilliseconds.ToString());

		
	}
	
	/// <summary>
	/// Measures minutes between the stored pause time and now, and zeroes the static full-ad and
	/// rect-ad counters and indexes when the gap is long enough.
	/// </summary>
	private static void ResetCounters_calculationFocus()
	{
		
		Focus_numOfTicks =  System.DateTime.Now.Ticks;
		Focus_numOfMilliseconds = Focus_numOfTicks /10000;	
		PlayerPrefs.SetString("Focus_CurTime",Focus_numOfMilliseconds.ToString());
		
		// The focus value read back here is the one just written. The pause value comes from
		// PlayerPrefs, so it also covers a pause stored before the app was restarted.
		if(PlayerPrefs.HasKey("Focus_CurTime"))
		{
			Focus_numOfMilliseconds = Convert.ToInt64(PlayerPrefs.GetString("Focus_CurTime"));
			
		}
		// If no pause time was ever stored, pause_numOfMilliseconds keeps its current static
		// value, which is 0 unless it was set earlier. That makes the gap huge and triggers the
		// reset.
		if(PlayerPrefs.HasKey("pause_CurTime"))
		{
			pause_numOfMilliseconds = Convert.ToInt64(PlayerPrefs.GetString("pause_CurTime"));
			
		}

		// For example, a pause at 1,000,000 ms and a focus at 2,800,000 ms give a difference of
		// 1,800,000, which is 30.0 minutes. A pause timestamp later than the focus time gives a
		// negative value, and the reset is skipped.
		long difference = Focus_numOfMilliseconds - pause_numOfMilliseconds;
		double temp_difference = Convert.ToDouble(difference);
		Focus_min = temp_difference /60000;
		
		
		
		
		// Convert.ToInt32(double) rounds to the nearest integer rather than truncating. A
		// 29.6-minute gap becomes 30 and resets the counters, while 29.4 becomes 29 and does not.
		if (Convert.ToInt32(Focus_min) >= 30) 
		{	
			
			// All of the full-ad and rect-ad counters, times, navigation indexes and level indexes
			// are zeroed together here. Any new session counter needs to be added to this block to
			// be reset as well.
			temp_FullAds_Counter = 0;
			temp_FullAds_Time  = 0;
			
			
			FullNavigation_index = 0;
			temp_RectAds_Counter = 0;
			temp_RectAds_Time = 0;
			RectNavigation_index = 0;
			
			FullLevelsuccess_index = 0;
			FullLevelfailed_index  = 0;
			
			temp_FullAds_LevelFailed = 0;
			temp_FullAds_LevelSuccess = 0;
			temp_FullAds_LevelFailedStart = 0;
			temp_FullAds_LevelSuccessStart = 0;
			temp_FullAds_LevelMAx = 0;
			
			
			RectLevelfailed_index = 0;
			RectLevelsuccess_index  = 0;
			
			temp_RectAds_LevelFailed = 0;
			temp_RectAds_LevelSuccess = 0;
			temp_RectAds_LevelFailedStart = 0;
			temp_RectAds_LevelSuccessStart = 0;
			temp_RectAds_LevelMAx = 0;
			
				
			Debug.Log("RESET COUNTERS");
		}

		
	
		
	}
	
	
}
