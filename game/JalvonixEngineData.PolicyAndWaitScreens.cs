/*
 * Draws the Unity immediate-mode screens that stand between the user and the app: a privacy and
 * terms prompt, a trial offer, and three layouts of a wait-timer prompt with buy and continue
 * buttons. Each method is meant to run inside an OnGUI pass. Each one sets GUI.skin and the fonts
 * on shared customskin styles before it draws, and most rects are sized against a 480 by 800
 * reference layout so positions scale with the real screen. User choices go into PlayerPrefs keys
 * and shared static flags and counters. Policymsg links Policy_Gui to the MyWindow1 note, which
 * shows the message and clears it.
 */
using System;
using UnityEngine;

public partial class JalvonixEngineData : MonoBehaviour
{
	/// <summary>
	/// Window callback for the note that policyValidationPrompt opens. It shows Policymsg with two
	/// buttons: OK dismisses the message, and Exit records that the terms were declined and then
	/// quits.
	/// </summary>
	void MyWindow1(int id)
	{
		// Rects use reference coordinates divided by 480 or 800. For example, on a 1080 by 1920
		// screen, x = 1080*4/480 = 9 and width = 1080*280/480 = 630.
		GUI.Label(new Rect(Screen.width*4/480f, Screen.height*24/800f,Screen.width*280/480f,Screen.height*120/800f), Policymsg,customskin.customStyles[15]);
		if(GUI.Button(new Rect(Screen.width*30/480f,Screen.height*150/800f,Screen.width*100/480f, Screen.height*38/800f),"OK",buttonStyle)){
			// Emptying Policymsg is the only way this window dismisses the message. Policy_Gui
			// refills it whenever OK is pressed with the box unticked.
			Policymsg = string.Empty;
		}
		if(GUI.Button(new Rect(Screen.width*170/480f,Screen.height*150/800f,Screen.width*100/480f, Screen.height*38/800f),"Exit",buttonStyle)){

			// TermsCon is set to "false" first because the same field is then passed to
			// flurrytermandcondition, so the recorded value and the argument match.
			Flurrywork.TermsCon = "false";
			Flurrywork.flurrytermandcondition(Flurrywork.TermsCon);
			// Application.Quit closes the player on a device but has no effect in the editor, so
			// testing Exit there leaves the screen running.
			Application.Quit();
		}
	}

	/// <summary>
	/// Covers the screen with Full_bg and opens a "Note" window whose contents MyWindow2 draws.
	/// Style 12 and the button style get myFont1 before the window is built.
	/// </summary>
	public void DontKeepActivityPrompt(){

		GUI.skin = customskin;
		customskin.customStyles [12].font = myFont1;
		buttonStyle.font = myFont1;

		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),Full_bg);
		GUI.Window (0, new Rect (Screen.width * 70 / 480f, Screen.height * 195 / 800f,Screen.width * 340 / 480f, Screen.height * 400 / 800f), MyWindow2,"Note",boxStyle);
		// Restores the default skin so that OnGUI drawing after this call is not styled by
		// customskin.
		GUI.skin = null;
	}

	public void policyMethod(){
		GUI.skin = customskin;
		// Style 23 is the one Policy_Gui uses for the application name label, so its font has to
		// be assigned before Policy_Gui draws.
		customskin.customStyles [23].font = policyFont;
		Policy_Gui ();
	}

	public void policyValidationPrompt(){
		GUI.skin = customskin;
		customskin.customStyles [15].font = policyPromptFont;
		buttonStyle.font = policyPromptFont;
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),Full_bg);
		// The 300 by 200 reference window sits at (100, 300). At a width of 1080 it starts at x =
		// 225 and is 675 wide.
		GUI.Window (0, new Rect (Screen.width * 100 / 480f, Screen.height * 300 / 800f,Screen.width * 300 / 480f, Screen.height * 200 / 800f), MyWindow1,"Note",boxStyle);
	}


	//--privacy---//
	public static void Policy_Gui(){
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), policyBG);
		// The prompt texture's own pixel size is scaled to the screen, and its height gets an
		// extra 1.15 stretch.
		GUI.DrawTexture(new Rect(Screen.width*0.042f,Screen.height*0.2f,Screen.width*Policy_prompt.width/480f,Screen.height*Policy_prompt.height*1.15f/800),Policy_prompt);
		GUI.Label(new Rect(Screen.width*0.05f,Screen.height*0.2f,Screen.width*Policy_prompt.width/480f,Screen.height*100/800f),ApplicationName, customskin.customStyles[23]);
		// The toggle is redrawn every pass with Policy_ckhbox while unticked and Policy_ckhbox1
		// once ticked. Both rects are identical, so only the image changes. Both sides are scaled
		// by Screen.height, which keeps it square: a 20 px high texture on a 1600 high screen
		// becomes 80 by 80.
		if(!toggleImg){
			toggleImg = GUI.Toggle(new Rect (Screen.width * 0.057f, Screen.height*0.53f,Screen.height*(Policy_ckhbox.height * 2f)/800f,Screen.height*(Policy_ckhbox.height * 2f)/800f), toggleImg, Policy_ckhbox);
		}else{
			toggleImg = GUI.Toggle(new Rect (Screen.width * 0.057f, Screen.height*0.53f,Screen.height*(Policy_ckhbox.height * 2f)/800f,Screen.height*(Policy_ckhbox.height * 2f)/800f), toggleImg, Policy_ckhbox1);
		}
		// These empty-label buttons act as click areas over the prompt and open the privacy and
		// terms pages in the system browser.
		if(GUI.Button(new Rect(Screen.width * 0.32f, Screen.height*0.37f, Screen.width * 170 / 480f, Screen.height * 42 / 800f), string.Empty)){
			Application.OpenURL("http://app.example/privacy.php");
		}
		if(GUI.Button(new Rect(Screen.width * 0.26f, Screen.height*0.445f, Screen.width * 230 / 480f, Screen.height * 42 / 800f),string.Empty)){
			// ApplicationName is appended as the appname query value. The trailing string.Empty
			// adds nothing to the URL.
			Application.OpenURL("http://app.example/toc.php?appname=" + ApplicationName + string.Empty);
		}
		if(GUI.Button(new Rect(Screen.width*0.364f,Screen.height*0.62f,Screen.width*policy_OK.width/480f,Screen.height*policy_OK.height/800f),string.Empty,customskin.customStyles [25])){
			// PrivacyKey is stored only when the box is ticked. Otherwise Policymsg is filled,
			// which the MyWindow1 note displays.
			if(toggleImg){
				PlayerPrefs.SetString("PrivacyKey","set");
			}else{
				Policymsg = "Please accept the terms & conditions and the privacy policy to proceed into the app.";
			}
		}
	}

	//--Trial_Gui---//
	public static void TrialPeriod_gui(){
		// Refreshes the localized strings before drawing. PlayerPrefs.GetInt returns 0 when
		// localisationvalue was never saved.
		localisationdata(PlayerPrefs.GetInt("localisationvalue"));
		GUI.enabled = true;
		GUI.skin = customskin;

		GUI.DrawTexture(new Rect(Screen.width*0.041f,Screen.height*0.3f,Screen.width*TrialBG.width/480f,Screen.height*TrialBG.height/800f), TrialBG);
		GUI.DrawTexture(new Rect(Screen.width*0.18f,Screen.height*0.318f,Screen.width*TrialAppicon1.width/480f,Screen.height*TrialAppicon1.height/800f), TrialAppicon1);

		GUI.Label(new Rect(Screen.width*0.08f,Screen.height*0.3f,Screen.width*TrialBG.width/480f,Screen.height*70/800f),ApplicationName, customskin.customStyles[23]);

		// Both buttons have empty text. The labels or textures for them are drawn afterwards on
		// the same rects, so the text lands on top, and since labels do not consume clicks the
		// buttons still respond.
		if(GUI.Button(new Rect(Screen.width*0.13f,Screen.height*0.55f,Screen.width*trialbutton.width/480f,Screen.height*trialbutton.height/800f),string.Empty,customskin.customStyles[1])){

			// Both buttons store TrialKey, but only this one sets waitBool.
			PlayerPrefs.SetString("TrialKey","set");
			waitBool = true;

		}
		if(GUI.Button(new Rect(Screen.width*0.13f,Screen.height*0.64f,Screen.width*trialbutton.width/480f,Screen.height*trialbutton.height/800f),string.Empty,customskin.customStyles[0])){
			Debug.Log("continue button");
			PlayerPrefs.SetString("TrialKey","set");


		}

		customskin.customStyles[30].font = myFont1;
		// A stored localisation value of 15 swaps the text labels for prebuilt textures. The other
		// values use the localized strings with style 30.
		if(PlayerPrefs.GetInt ("localisationvalue") == 15)
		{
			GUI.DrawTexture(new Rect(Screen.width*0.13f,Screen.height*0.55f,Screen.width*trialbutton.width/480f,Screen.height*trialbutton.height/800f),trialbuyunlockbuttonhindi);
			GUI.DrawTexture(new Rect(Screen.width*0.13f,Screen.height*0.64f,Screen.width*trialbutton.width/480f,Screen.height*trialbutton.height/800f),trialcontinuebuttonhindi);
			GUI.DrawTexture(new Rect(Screen.width*0.04f,Screen.height*0.4f,Screen.width*TrialBG.width/480f,Screen.height*70/800f), trialperiodcontenthindi);
		}
		else
		{
			GUI.Label(new Rect(Screen.width*0.13f,Screen.height*0.55f,Screen.width*trialbutton.width/480f,Screen.height*trialbutton.height/800f), trialbuyunlockbutton, customskin.customStyles[30]);
			GUI.Label(new Rect(Screen.width*0.13f,Screen.height*0.64f,Screen.width*trialbutton.width/480f,Screen.height*trialbutton.height/800f), trialcontinuebutton, customskin.customStyles[30]);
			GUI.Label(new Rect(Screen.width*0.04f,Screen.height*0.4f,Screen.width*TrialBG.width/480f,Screen.height*70/800f), trialperiodcontent, customskin.customStyles[30]);
		}


	}


	//--RectWaitTimer---//

	public static void Rect_Wait_Timer_gui(){
		localisationdata(PlayerPrefs.GetInt ("localisationvalue"));
		// The prompt appears only while no productId0 key is saved, waittimernewstatus is "1" and
		// hour is at most 24. Otherwise temp_WaitTimer_Counter is reset to 0.
		if(!PlayerPrefs.HasKey("productId0") && waittimernewstatus == "1" && hour <= 24){
			GUI.enabled = true;
			GUI.skin = customskin;
			customskin.customStyles[20].font = btnFont;
			customskin.customStyles[23].font = WaitLargeAppFont;

			customskin.customStyles[30].font = myFont1;
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),WaitBG_Large);

			GUI.DrawTexture(new Rect(Screen.width*0.03f,Screen.height*0.058f,Screen.width*waitprompt_Large.width/480f,Screen.height*(waitprompt_Large.height*1.12f)/800), waitprompt_Large);


			if(PlayerPrefs.GetInt ("localisationvalue") == 15)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.2f,Screen.height*0.19f,Screen.width*waittimercontenthindi.width/480f,Screen.height*waittimercontenthindi.height/800f), waittimercontenthindi);
			}
			else
			{
				GUI.Label(new Rect(Screen.width*0.04f,Screen.height*0.19f,Screen.width*waitprompt_Large.width/480f,Screen.height*70/800f), waittimercontent, customskin.customStyles[30]);
			}
			GUI.Label(new Rect(Screen.width*0.03f,Screen.height*0.058f,Screen.width*waitprompt_Large.width/480f,Screen.height*100/800f), ApplicationName, customskin.customStyles[23]);
			// The countdown label is hidden once WaitSeconds reaches 0, which is also the moment
			// the continue button becomes enabled.
			if (WaitSeconds != 0){
				GUI.Label(new Rect(Screen.width*0.3f,Screen.height*0.27f,Screen.width*waitcontinue.width/480f, Screen.height*waitcontinue.height/800f), WaitSeconds + " sec", customskin.customStyles[20]);
			}
			// The buy button is never disabled. It closes the web view timer and marks its status,
			// shows the header ad, and then advances the counters. Of the two buttons, only this
			// one sets waitBool and waitbuybool.
			if(GUI.Button(new Rect(Screen.width*0.081f,Screen.height*0.85f,Screen.width*waitbuy.width/480f,Screen.height*waitbuy.height/800f),string.Empty,customskin.customStyles[21])){
				webViewObject.DestroyRectWaitTimer();
				webViewObject.setRectWaitTimerStatus(true);
				// The ad position comes from the addx and addy fractions, and its height is a
				// tenth of the screen: 1920*80/800 = 192. Convert.ToInt32 rounds to the nearest
				// integer rather than truncating.
				ServerAds.HeaderAdsDisplay(Convert.ToInt32(Screen.width*addx),Convert.ToInt32(Screen.height*addy),addwidth,Convert.ToInt32(Screen.height*80f/800f),true);
				Calculate_WaitTimer_Hours();
				waitBool = true;
				waitbuybool = true;
				wait_index++;
				WaitTimerStart = false;
				Count_waitTimer_Time++;
				temp_WaitTimer_Daycount++;
				// Both counters are written to PlayerPrefs before Check_wait_Timer_Condition runs,
				// so the stored values already include this press.
				PlayerPrefs.SetInt("temp_WaitTimer_Daycount",temp_WaitTimer_Daycount);
				PlayerPrefs.SetInt("Count_waitTimer_Time",Count_waitTimer_Time);
				Check_wait_Timer_Condition();
				showWaitTimerValue = false;

			}
			// GUI.enabled greys out and blocks the continue button while WaitSeconds is nonzero.
			if(WaitSeconds == 0){
				GUI.enabled = true;
			}else{
				GUI.enabled = false;
			}
			// Runs the same steps as buy, except it leaves waitBool and waitbuybool unset.
			if(GUI.Button(new Rect(Screen.width*0.53f,Screen.height*0.85f,Screen.width*waitcontinue.width/480f, Screen.height*waitcontinue.height/800f),string.Empty,customskin.customStyles[22])){
				webViewObject.DestroyRectWaitTimer();
				webViewObject.setRectWaitTimerStatus(true);
				ServerAds.HeaderAdsDisplay(Convert.ToInt32(Screen.width*addx),Convert.ToInt32(Screen.height*addy),addwidth,Convert.ToInt32(Screen.height*80f/800f),true);
				Calculate_WaitTimer_Hours();
				wait_index++;
				WaitTimerStart = false;
				Count_waitTimer_Time++;
				temp_WaitTimer_Daycount++;
				PlayerPrefs.SetInt("temp_WaitTimer_Daycount",temp_WaitTimer_Daycount);
				PlayerPrefs.SetInt("Count_waitTimer_Time",Count_waitTimer_Time);
				Check_wait_Timer_Condition();
				showWaitTimerValue = false;

			}
			// Re-enabling here means the button captions below, and any GUI drawn after this
			// method, are not left greyed out.
			GUI.enabled = true;

			if(PlayerPrefs.GetInt ("localisationvalue") == 15)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.15f,Screen.height*0.85f,Screen.width*waittimerbuynowbuttonhindi.width/480f,Screen.height*waittimerbuynowbuttonhindi.height/800f), waittimerbuynowbuttonhindi);
				GUI.DrawTexture(new Rect(Screen.width*0.6f,Screen.height*0.85f,Screen.width*waittimercontinuebuttonhindi.width/480f, Screen.height*waittimercontinuebuttonhindi.height/800f), waittimercontinuebuttonhindi);
			}
			else
			{
				GUI.Label(new Rect(Screen.width*0.081f,Screen.height*0.85f,Screen.width*waitbuy.width/480f,Screen.height*waitbuy.height/800f), waittimerbuynowbutton, customskin.customStyles[30]);
				GUI.Label(new Rect(Screen.width*0.53f,Screen.height*0.85f,Screen.width*waitcontinue.width/480f, Screen.height*waitcontinue.height/800f), waittimercontinuebutton, customskin.customStyles[30]);
			}
		}
		else{
			// When the prompt is not shown, the counter is reset on every pass.
			temp_WaitTimer_Counter = 0;
		}
	}//--Rect_waitTimer_gui--//


	//-int_waitTimer--//

	public static void Int_Wait_Timer_gui(){
		localisationdata(PlayerPrefs.GetInt ("localisationvalue"));
		if(!PlayerPrefs.HasKey("productId0") && waittimernewstatus == "1" && hour <= 24){
			GUI.enabled = true;
			GUI.skin = customskin;
			customskin.customStyles[20].font = btnFont;
			customskin.customStyles[23].font = WaitLargeAppFont;
			customskin.customStyles[30].font = myFont1;
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),WaitBG_Large);

			// This layout uses Intwaitprompt_Large stretched 1.25 in height near the top edge and
			// places both buttons at 0.9 of the screen height.
			GUI.DrawTexture(new Rect(Screen.width*0.03f,Screen.height*0.006f,Screen.width*Intwaitprompt_Large.width/480f,Screen.height*(Intwaitprompt_Large.height*1.25f)/800),Intwaitprompt_Large);

			GUI.Label(new Rect(Screen.width*0.03f,Screen.height*0.01f,Screen.width*waitprompt_Large.width/480f,Screen.height*100/800f), ApplicationName, customskin.customStyles[23]);

			// The same buy sequence as the rect variant, but it acts on the full wait timer in the
			// web view.
			if(GUI.Button(new Rect(Screen.width*0.081f,Screen.height*0.9f,Screen.width*waitbuy.width/480f,Screen.height*waitbuy.height/800f),string.Empty,customskin.customStyles[21])){
				webViewObject.DestroyFullWaitTimer();
				webViewObject.setFullWaitTimerStatus(true);
				ServerAds.HeaderAdsDisplay(Convert.ToInt32(Screen.width*addx),Convert.ToInt32(Screen.height*addy),addwidth,Convert.ToInt32(Screen.height*80f/800f),true);
				Calculate_WaitTimer_Hours();
				waitBool = true;
				waitbuybool = true;
				wait_index++;
				WaitTimerStart = false;
				Count_waitTimer_Time++;
				temp_WaitTimer_Daycount++;
				PlayerPrefs.SetInt("temp_WaitTimer_Daycount",temp_WaitTimer_Daycount);
				PlayerPrefs.SetInt("Count_waitTimer_Time",Count_waitTimer_Time);
				Check_wait_Timer_Condition();

				showWaitTimerValue = false;
			}
			if(WaitSeconds == 0){
				GUI.enabled = true;
			}else{
				GUI.enabled = false;

			}
			// The same continue sequence, acting on the full wait timer.
			if(GUI.Button(new Rect(Screen.width*0.53f,Screen.height*0.9f,Screen.width*waitcontinue.width/480f, Screen.height*waitcontinue.height/800f),string.Empty,customskin.customStyles[22])){
				webViewObject.DestroyFullWaitTimer();
				webViewObject.setFullWaitTimerStatus(true);
				ServerAds.HeaderAdsDisplay(Convert.ToInt32(Screen.width*addx),Convert.ToInt32(Screen.height*addy),addwidth,Convert.ToInt32(Screen.height*80f/800f),true);
				Calculate_WaitTimer_Hours();
				wait_index++;
				WaitTimerStart = false;
				Count_waitTimer_Time++;
				temp_WaitTimer_Daycount++;
				PlayerPrefs.SetInt("temp_WaitTimer_Daycount",temp_WaitTimer_Daycount);
				PlayerPrefs.SetInt("Count_waitTimer_Time",Count_waitTimer_Time);
				Check_wait_Timer_Condition();
				showWaitTimerValue = false;
			}

			// When WaitSeconds is 0, GUI.enabled is already true from the earlier check, so in
			// either case it ends this block enabled.
			if(WaitSeconds != 0){
				GUI.enabled = true;
				// Here the countdown is a bare number placed beside the continue button, with no "
				// sec" suffix.
				GUI.Label(new Rect(Screen.width*0.65f,Screen.height*0.9f,Screen.width*waitcontinue.width/480f, Screen.height*waitcontinue.height/800f), WaitSeconds.ToString(), customskin.customStyles[20]);
			}
			if(PlayerPrefs.GetInt ("localisationvalue") == 15)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.15f,Screen.height*0.9f,Screen.width*waittimerbuynowbuttonhindi.width/480f,Screen.height*waittimerbuynowbuttonhindi.height/800f), waittimerbuynowbuttonhindi);
				GUI.DrawTexture(new Rect(Screen.width*0.53f,Screen.height*0.9f,Screen.width*waittimercontinuebuttonhindi.width/480f, Screen.height*waittimercontinuebuttonhindi.height/800f), waittimercontinuebuttonhindi);
			}
			else
			{
				GUI.Label(new Rect(Screen.width*0.081f,Screen.height*0.9f,Screen.width*waitbuy.width/480f,Screen.height*waitbuy.height/800f), waittimerbuynowbutton, customskin.customStyles[30]);
				GUI.Label(new Rect(Screen.width*0.53f,Screen.height*0.9f,Screen.width*waitcontinue.width/480f, Screen.height*waitcontinue.height/800f), waittimercontinuebutton, customskin.customStyles[30]);
			}
		}
		else{
			// Resets the counter while the prompt is hidden, as the other variants do.
			temp_WaitTimer_Counter = 0;
		}
	}//--Int_waittimr_gui--//


	//-large_waitTimer--//

	public static void Large_wait_timer_gui(){
		localisationdata(PlayerPrefs.GetInt ("localisationvalue"));
		if(!PlayerPrefs.HasKey("productId0") && waittimernewstatus == "1" && hour <= 24){
			GUI.enabled = true;
			GUI.skin = customskin;
			customskin.customStyles[20].font = btnFont;
			customskin.customStyles[23].font = WaitLargeAppFont;

			customskin.customStyles[30].font = myFont1;	
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),WaitBG_Large);
			// This layout reuses the rect variant's background and prompt but moves both buttons
			// up to 0.35 of the screen height, just under the content.
			GUI.DrawTexture(new Rect(Screen.width*0.03f,Screen.height*0.058f,Screen.width*waitprompt_Large.width/480f,Screen.height*(waitprompt_Large.height*1.12f)/800), waitprompt_Large);

			GUI.Label(new Rect(Screen.width*0.03f,Screen.height*0.058f,Screen.width*waitprompt_Large.width/480f,Screen.height*100/800f), ApplicationName, customskin.customStyles[23]);
			if(PlayerPrefs.GetInt ("localisationvalue") == 15)
			{
				GUI.DrawTexture(new Rect(Screen.width*0.2f,Screen.height*0.18f,Screen.width*waittimercontenthindi.width/480f,Screen.height*waittimercontenthindi.height/800f), waittimercontenthindi);
			}
			else
			{
				GUI.Label(new Rect(Screen.width*0.04f,Screen.height*0.18f,Screen.width*waitprompt.width/480f,Screen.height*70/800f), waittimercontent, customskin.customStyles[30]);
			}

			if (WaitSeconds != 0){
				GUI.Label(new Rect(Screen.width*0.3f,Screen.height*0.27f,Screen.width*waitcontinue.width/480f, Screen.height*waitcontinue.height/800f), WaitSeconds + " sec", customskin.customStyles[20]);

			}
			// The buy sequence for the multi wait timer. It does not reload the scene.
			if(GUI.Button(new Rect(Screen.width*0.081f,Screen.height*0.35f,Screen.width*waitbuy.width/480f,Screen.height*waitbuy.height/800f),string.Empty,customskin.customStyles[21])){
				webViewObject.DestroyMultiWaitTimer();
				webViewObject.setMultiWaitTimerStatus(true);
				ServerAds.HeaderAdsDisplay(Convert.ToInt32(Screen.width*addx),Convert.ToInt32(Screen.height*addy),addwidth,Convert.ToInt32(Screen.height*80f/800f),true);
				Calculate_WaitTimer_Hours();
				waitBool = true;
				waitbuybool = true;
				wait_index++;
				WaitTimerStart = false;
				Count_waitTimer_Time++;
				temp_WaitTimer_Daycount++;
				PlayerPrefs.SetInt("temp_WaitTimer_Daycount",temp_WaitTimer_Daycount);
				PlayerPrefs.SetInt("Count_waitTimer_Time",Count_waitTimer_Time);
				Check_wait_Timer_Condition();
				showWaitTimerValue = false;
			}
			if(WaitSeconds == 0){
				GUI.enabled = true;
			}else{
				GUI.enabled = false;
			}
			if(GUI.Button(new Rect(Screen.width*0.53f,Screen.height*0.35f,Screen.width*waitcontinue.width/480f, Screen.height*waitcontinue.height/800f),string.Empty,customskin.customStyles[22])){
				webViewObject.DestroyMultiWaitTimer();
				webViewObject.setMultiWaitTimerStatus(true);
				ServerAds.HeaderAdsDisplay(Convert.ToInt32(Screen.width*addx),Convert.ToInt32(Screen.height*addy),addwidth,Convert.ToInt32(Screen.height*80f/800f),true);
				Calculate_WaitTimer_Hours();
				wait_index++;
				WaitTimerStart = false;
				Count_waitTimer_Time++;
				temp_WaitTimer_Daycount++;
				PlayerPrefs.SetInt("temp_WaitTimer_Daycount",temp_WaitTimer_Daycount);
				PlayerPrefs.SetInt("Count_waitTimer_Time",Count_waitTimer_Time);
				Check_wait_Timer_Condition();
				showWaitTimerValue = false;
				// Only this variant's continue button reloads the current scene, after the
				// counters are saved and the timer is checked.
				Application.LoadLevel(Application.loadedLevelName);
			}
			GUI.enabled = true;
			if(PlayerPrefs.GetInt ("localisationvalue") == 15)
			{
				// The textured captions sit slightly lower, at 0.37, than the 0.35 buttons they
				// cover.
				GUI.DrawTexture(new Rect(Screen.width*0.15f,Screen.height*0.37f,Screen.width*waittimerbuynowbuttonhindi.width/480f,Screen.height*waittimerbuynowbuttonhindi.height/800f), waittimerbuynowbuttonhindi);
				GUI.DrawTexture(new Rect(Screen.width*0.6f,Screen.height*0.37f,Screen.width*waittimercontinuebuttonhindi.width/480f, Screen.height*waittimercontinuebuttonhindi.height/800f), waittimercontinuebuttonhindi);
			}
			else
			{
				GUI.Label(new Rect(Screen.width*0.081f,Screen.height*0.35f,Screen.width*waitbuy.width/480f,Screen.height*waitbuy.height/800f), waittimerbuynowbutton, customskin.customStyles[30]);
				GUI.Label(new Rect(Screen.width*0.53f,Screen.height*0.35f,Screen.width*waitcontinue.width/480f, Screen.height*waitcontinue.height/800f), waittimercontinuebutton, customskin.customStyles[30]);
			}
		}
		else{
			// Resets the counter while the prompt is hidden.
			temp_WaitTimer_Counter = 0;
		}
	}//----Large_waittimr_gui--//

}
