/*
 * Draws a full-screen wait prompt with a countdown and two buttons, and drives the timed
 * interstitial and rectangle ad fetches and displays. wait_timer_gui lays out the prompt in a
 * 480x800 reference space scaled to the screen. Either of its buttons records one more showing in
 * PlayerPrefs and calls Check_wait_Timer_Condition, which steps through WaitTimer pairs to pick
 * the next countdown length in WaitSeconds. FullAds_Update works through PlayerPrefs flags that
 * other code sets to 0: each block writes 1 to its flag and then fetches or shows an ad when its
 * counters reach their targets.
 */
using UnityEngine;
using P31RestKit;
using LitJson;
using System;
using System.Runtime.CompilerServices;


public partial class JalvonixEngineData : MonoBehaviour {	
	
	public static void wait_timer_gui()
	{
		
		localisationdata(PlayerPrefs.GetInt("localisationvalue"));		
		
		// The prompt is drawn only while no "productId0" key is stored, waittimernewstatus is "1"
		// and hour is at most 24.
		if(!PlayerPrefs.HasKey("productId0") && waittimernewstatus == "1" && hour <= 24)
			{
				// GUI.enabled may still be false from earlier GUI code.
				GUI.enabled = true;
				GUI.skin = customskin;
				
				customskin.customStyles[20].font = btnFont;
				customskin.customStyles[23].font = WaitLargeAppFont;
				
				customskin.customStyles[30].font = myFont1;
				
				GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),Full_bg);
				
				// Sizes use a 480x800 reference layout: a texture's pixel size is divided by 480
				// or 800 and multiplied by the screen size, so a 240-pixel-wide texture fills half
				// the screen width at any resolution.
				GUI.DrawTexture(new Rect(Screen.width*0.041f,Screen.height*0.2f ,Screen.width*waitprompt.width/480f,Screen.height*(waitprompt.height*1.2f)/800),waitprompt);
				
				// A stored localisation value of 15 swaps the text label for a prebuilt texture;
				// the same test below picks textures over labels for the button captions.
				if((byte)PlayerPrefs.GetInt("localisationvalue") == 15)
				{
					GUI.DrawTexture(new Rect(Screen.width*0.2f,Screen.height*0.35f ,Screen.width*waittimercontenthindi.width/480f,Screen.height*waittimercontenthindi.height/800f),waittimercontenthindi);
				}
				else
				{
					GUI.Label(new Rect(Screen.width*0.04f,Screen.height*0.35f ,Screen.width*waitprompt.width/480f,Screen.height*70/800f),waittimercontent, customskin.customStyles[30]);
				}
				
				// The countdown label is hidden once WaitSeconds reaches 0.
				if(WaitSeconds!=0)
				{					
					GUI.Label(new Rect(Screen.width*0.31f,Screen.height*0.42f ,Screen.width*waitcontinue.width/480f,Screen.height*waitcontinue.height/800f),WaitSeconds+" sec", customskin.customStyles[20]);
				}					
				
				GUI.Label(new Rect(Screen.width*0.0605f,Screen.height*0.21f ,Screen.width*waitprompt.width/480f,Screen.height*80/800f),ApplicationName, customskin.customStyles[23]);
				
				GUI.DrawTexture(new Rect(Screen.width*0.13f,Screen.height*0.215f ,Screen.width*TrialAppicon.width/480f,Screen.height*TrialAppicon.height/800f),TrialAppicon);
				
				// The button has no text; its caption is drawn afterwards as a label or texture
				// over the same rect, so the caption sits on top.
				if(GUI.Button(new Rect(Screen.width*0.081f,Screen.height*0.62f ,Screen.width*waitbuy.width/480f,Screen.height*waitbuy.height/800f),"", customskin.customStyles[21]))
        		{	
						ServerAds.HeaderAdsDisplay(Convert.ToInt32(Screen.width*addx),Convert.ToInt32(Screen.height*addy),addwidth,Convert.ToInt32(Screen.height*80f/800),true);
					
						// Same bookkeeping as the continue button, plus setting waitBool and
						// waitbuybool.
						Calculate_WaitTimer_Hours();
					
						waitBool = true;
						waitbuybool = true;
					
						wait_index++;
					
						showWaitTimerValue = false;
					
						WaitTimerStart = false;
					
						// Counters are incremented and saved before Check_wait_Timer_Condition,
						// which compares Count_waitTimer_Time against the current pair's limit.
						Count_waitTimer_Time++;
						temp_WaitTimer_Daycount++;
					
						PlayerPrefs.SetInt("temp_WaitTimer_Daycount",temp_WaitTimer_Daycount);
					
						PlayerPrefs.SetInt("Count_waitTimer_Time",Count_waitTimer_Time);
    					Check_wait_Timer_Condition();
						smallwaitbool = false;
    			}
				
				// The continue button is drawn disabled while the countdown runs, so it accepts
				// clicks only once WaitSeconds is 0.
				if(WaitSeconds == 0)
				{
					GUI.enabled = true;
				}
				else
				{
					GUI.enabled = false;
				}
								
				if(GUI.Button(new Rect(Screen.width*0.53f,Screen.height*0.62f ,Screen.width*waitcontinue.width/480f,Screen.height*waitcontinue.height/800f),"", customskin.customStyles[22]))
        		{	
						ServerAds.HeaderAdsDisplay(Convert.ToInt32(Screen.width*addx),Convert.ToInt32(Screen.height*addy),addwidth,Convert.ToInt32(Screen.height*80f/800),true);
					
						Calculate_WaitTimer_Hours();
					
						wait_index++;
					
						showWaitTimerValue = false;
						
						WaitTimerStart = false;
						
						Count_waitTimer_Time++;	   	
						temp_WaitTimer_Daycount++;
					
						PlayerPrefs.SetInt("temp_WaitTimer_Daycount",temp_WaitTimer_Daycount);
					
						PlayerPrefs.SetInt("Count_waitTimer_Time",Count_waitTimer_Time);
    					Check_wait_Timer_Condition();					
						smallwaitbool = false;
    			}
				
				// Re-enabling here keeps the captions drawn below from being greyed out along with
				// the continue button.
				GUI.enabled = true;
				
				if((byte)PlayerPrefs.GetInt("localisationvalue") == 15)
				{
					GUI.DrawTexture(new Rect(Screen.width*0.15f,Screen.height*0.64f ,Screen.width*waittimerbuynowbuttonhindi.width/480f,Screen.height*waittimerbuynowbuttonhindi.height/800f),waittimerbuynowbuttonhindi);
					GUI.DrawTexture(new Rect(Screen.width*0.6f,Screen.height*0.64f ,Screen.width*waittimercontinuebuttonhindi.width/480f,Screen.height*waittimercontinuebuttonhindi.height/800f),waittimercontinuebuttonhindi);
				}
				else
				{
					GUI.Label(new Rect(Screen.width*0.081f,Screen.height*0.62f ,Screen.width*waitbuy.width/480f,Screen.height*waitbuy.height/800f),waittimerbuynowbutton, customskin.customStyles[30]);
					
					GUI.Label(new Rect(Screen.width*0.53f,Screen.height*0.62f ,Screen.width*waitcontinue.width/480f,Screen.height*waitcontinue.height/800f),waittimercontinuebutton, customskin.customStyles[30]);
				}
			}			
		else
		{	
				temp_WaitTimer_Counter = 0;				
		}			
	}
		
	/// <summary>
	/// WaitTimer holds pairs: an even index gives a countdown in seconds and the next odd index the
	/// number of showings that use it. With [10,3,20,2] and k_timer 0, the third showing makes the
	/// count equal 3, so k_timer moves to 2 and WaitSeconds becomes 20.
	/// </summary>
	static void Check_wait_Timer_Condition()
	{
		if(k_timer < WaitTimer.Count)
		{
			// Entries go through ToString and Convert.ToInt32, so each must print as an integer;
			// reading k_timer+1 needs an entry after k_timer.
			if(Count_waitTimer_Time ==  Convert.ToInt32(WaitTimer[k_timer+1].ToString()))
			{
				k_timer = k_timer + 2;
				Count_waitTimer_Time =0;
				PlayerPrefs.SetInt("Count_waitTimer_Time",Count_waitTimer_Time);
			}

			// Wraps to the first pair after the last: with four entries, k_timer moves from 2 to 4
			// and is reset to 0, giving 10 seconds again.
			if(k_timer == WaitTimer.Count)
			{
				k_timer=0;
			}

			// WaitSeconds changes only when k_timer is even; an odd k_timer leaves the previous
			// value.
			if(k_timer%2 == 0)
			{
				WaitSeconds =  Convert.ToInt32(WaitTimer[k_timer].ToString());
			}

			PlayerPrefs.SetInt("k_timer",k_timer);
		}
	}
	
	/// <summary>
	/// Each block runs once per reset of its PlayerPrefs flag: it reads 0, writes 1 at once, then
	/// tests its counters, so repeated calls do nothing until other code sets the flag back to 0.
	/// </summary>
	private void FullAds_Update()
	{
		if(PlayerPrefs.GetInt("FULLNAVIGATION_CALL") == 0)		
		{
			PlayerPrefs.SetInt("FULLNAVIGATION_CALL",1);			
			// The fetch runs tmpcnt steps before the show: with FullAds_Counter 5 and tmpcnt 1,
			// GetFullIntAds runs at temp_FullAds_Counter 4 and the show block matches at 5. The
			// test temp_FullAds_Time <= FullAds_Time-1 caps showings: with FullAds_Time 2, only
			// temp values 0 and 1 pass.
			if(FullAds_Time!=0 && temp_FullAds_Time <= FullAds_Time-1 && temp_FullAds_Counter == (FullAds_Counter)-tmpcnt && FullAds_Counter !=0 && temp_FullAds_Counter !=0 && showFullAds==1)
			{				
				GetFullIntAds();
			}
		}	
		
		if(PlayerPrefs.GetInt("SHOWFULL_NAVIGATION") == 0)		
		{
			PlayerPrefs.SetInt("SHOWFULL_NAVIGATION",1);
			
			if(FullAds_Time!=0 && temp_FullAds_Time <= FullAds_Time-1 && temp_FullAds_Counter == (FullAds_Counter) && FullAds_Counter !=0 && temp_FullAds_Counter !=0 && showFullAds==1)
			{				
				// Counting the showing here is what enforces the FullAds_Time cap on later passes.
				temp_FullAds_Time++;	
				FullNavigation_index++;
				ShowFullIntAds();
			}
		}	
		
		if(PlayerPrefs.GetInt("RECTNAVIGATION_CALL") == 0)		
		{
			PlayerPrefs.SetInt("RECTNAVIGATION_CALL",1);
			
			// The rectangle blocks mirror the full ad pair, with tmpcnt1 as the lead between fetch
			// and show.
			if(RectAds_Time!=0 && temp_RectAds_Time <= RectAds_Time-1 && temp_RectAds_Counter == (RectAds_Counter)-tmpcnt1 && RectAds_Counter !=0 && temp_RectAds_Counter !=0 && showRectAds==1)
			{				
				GetFullRectAds();			
			}
		}
		
		if(PlayerPrefs.GetInt("SHOWRECT_NAVIGATION") == 0)		
		{
			PlayerPrefs.SetInt("SHOWRECT_NAVIGATION",1);
			
			if(RectAds_Time!=0 && temp_RectAds_Time <= RectAds_Time-1 && temp_RectAds_Counter == (RectAds_Counter) && RectAds_Counter !=0 && temp_RectAds_Counter !=0 && showRectAds==1)
			{				
				temp_RectAds_Time++;	
				RectNavigation_index++;						
				ShowFullRectAds();			
			}
		}
		
		if(PlayerPrefs.GetInt("FULLLEVEL_CALL") == 0)		
		{
			PlayerPrefs.SetInt("FULLLEVEL_CALL",1);
			
			// The level success and failure checks share temp_FullAds_LevelMAx as their cap, each
			// with its own lead offset.
			if(FullAds_LevelMAx!=0 && temp_FullAds_LevelMAx <= FullAds_LevelMAx-1 && temp_FullAds_LevelSuccess == (FullAds_LevelSuccess-tmpfullsuccesscnt) && FullAds_LevelSuccess !=0 && temp_FullAds_LevelSuccess !=0 && showFullAds==1)
			{		
				GetFullIntAds();			
			}
			
			if(FullAds_LevelMAx!=0 && temp_FullAds_LevelMAx <= FullAds_LevelMAx-1 && temp_FullAds_LevelFailed == (FullAds_LevelFailed-tmpfullfailedcnt) && FullAds_LevelFailed !=0 && temp_FullAds_LevelFailed !=0 && showFullAds==1)
			{				
				GetFullIntAds();				
			}
		}	
		
		if(PlayerPrefs.GetInt("SHOWFULL_LEVEL") == 0)		
		{
			PlayerPrefs.SetInt("SHOWFULL_LEVEL",1);
			
			if(FullAds_LevelMAx!=0 && temp_FullAds_LevelMAx <= FullAds_LevelMAx-1 && temp_FullAds_LevelSuccess == (FullAds_LevelSuccess) && FullAds_LevelSuccess !=0 && temp_FullAds_LevelSuccess !=0 && showFullAds==1)
			{
				temp_FullAds_LevelMAx++;
				FullLevelsuccess_index++;
				ShowFullIntAds();
			}
			// If both the success and failure tests match, the first increment can push
			// temp_FullAds_LevelMAx to the cap, so the second show is skipped.
			if(FullAds_LevelMAx!=0 && temp_FullAds_LevelMAx <= FullAds_LevelMAx-1 && temp_FullAds_LevelFailed == (FullAds_LevelFailed) && FullAds_LevelFailed !=0 && temp_FullAds_LevelFailed !=0 && showFullAds==1)
			{		
				temp_FullAds_LevelMAx++;	
				FullLevelfailed_index++;
				ShowFullIntAds();			
			}
		}
		
		if(PlayerPrefs.GetInt("RECTLEVEl_CALL") == 0)		
		{
			PlayerPrefs.SetInt("RECTLEVEl_CALL",1);
			
			if(RectAds_LevelMAx!=0 && temp_RectAds_LevelMAx <= RectAds_LevelMAx-1 && temp_RectAds_LevelSuccess == (RectAds_LevelSuccess-tmpRectsuccesscnt) && RectAds_LevelSuccess!=0 && temp_RectAds_LevelSuccess!=0 && showRectAds==1)
			{				
				GetFullRectAds();				
			}
			
			if(RectAds_LevelMAx!=0 && temp_RectAds_LevelMAx <= RectAds_LevelMAx-1 && temp_RectAds_LevelFailed == (RectAds_LevelFailed-tmpRectfailedcnt) && RectAds_LevelFailed!=0 && temp_RectAds_LevelFailed!=0 && showRectAds==1)
			{				
				GetFullRectAds();				
			}
		}
		
		if(PlayerPrefs.GetInt("SHOWRECT_LEVEL") == 0)		
		{
			PlayerPrefs.SetInt("SHOWRECT_LEVEL",1);
			
			if(RectAds_LevelMAx!=0 && temp_RectAds_LevelMAx <= RectAds_LevelMAx-1 && temp_RectAds_LevelSuccess == (RectAds_LevelSuccess) && RectAds_LevelSuccess!=0 && temp_RectAds_LevelSuccess!=0 && showRectAds==1)
			{
				temp_RectAds_LevelMAx++;
				RectLevelsuccess_index++;
				ShowFullRectAds();	  
			}
			if(RectAds_LevelMAx!=0 && temp_RectAds_LevelMAx <= RectAds_LevelMAx-1 && temp_RectAds_LevelFailed == (RectAds_LevelFailed) && RectAds_LevelFailed!=0 && temp_RectAds_LevelFailed!=0 && showRectAds==1)
			{		
				temp_RectAds_LevelMAx++;
				RectLevelfailed_index++;
				ShowFullRectAds();			
			}
		}
		
		// endfullads 0 requests a full ad and 1 a rectangle ad. Both set it to 2 before the
		// connection check, so an offline attempt is not retried here until endfullads is set
		// back.
		if(endfullads == 0 && showFullAds == 1 && Full_fulladsStartdisable=="1" && !UpgradeVersion.isshowUpgradePrompt && !isMainmenuForSatrtAds)
		{
			endfullads = 2;			
			if(checkInterNetConn()){
				webViewObject.setSDKFullAdViewNEW("NA",DUC,Offset,Screen.width,Screen.height,AdsId,"99999",IMEI,UserAgent,AppVersionNo,Android_ID,"NA",Screen.height,Screen.width,IpAddress,NetResponse,"77",caldays,FullAdsscalewidth,FullAdsscaleheight,NetworkName,shouldShowId,EngVerNo,inttimeout, ADV_ID);
			}//full add
		}
		
		if(endfullads == 1 && showRectAds == 1)//rect add
		{
			endfullads = 2;			
			if(checkInterNetConn())
			webViewObject.setSDKRectAdViewNEW("NA",DUC,Offset,Screen.width,Screen.height,AdsId,"99999",IMEI,UserAgent,AppVersionNo,Android_ID,"NA",Screen.height,Screen.width,IpAddress,NetResponse,"77",caldays,RectAdsscalewidth,RectAdsscaleheight,NetworkName,shouldShowId,EngVerNo,recttimeout, ADV_ID);	
		}
		
		// Each flag is cleared before its call, so each request set elsewhere produces exactly one
		// call.
		if(Rectwaitbool)
		{
			Rectwaitbool = false;
			GetFullRectAds1();
		}
		
		if(Intwaitbool)
		{
			Intwaitbool = false;
			GetFullIntAds1();
		}
		
	}	
	
}
