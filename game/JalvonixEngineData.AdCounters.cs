/*
 * Counts ad-triggering events (navigation steps, level successes and level failures) separately
 * for full and rect ads. When a count reaches a threshold read from a per-event list, it writes 0
 * to a PlayerPrefs flag key. Each counter method first refreshes its threshold from the list at
 * the current index, then bumps its own running count and compares the two. The level success and
 * failure counters for one ad type write the same pair of keys, so either event stream can clear
 * them. The last two methods pass stored fields to webViewObject.
 */
using System;
using UnityEngine;
using System.Linq;


public partial class JalvonixEngineData : MonoBehaviour
{
	
	/// <summary>
	/// Runs only when showFullAds is 1; otherwise neither the threshold nor the count changes.
	/// </summary>
	public void FullNavigationCounter(){
	
		if(showFullAds==1){
		
			// When the index is past the end of the list, the previous FullAds_Counter stays in
			// use. A null element converts to 0, which turns off the checks below.
			if(FullNavigation_index<Arr_FullNavigationCounter.Count){
			
			FullAds_Counter=System.Convert.ToInt32(Arr_FullNavigationCounter[FullNavigation_index]);
			
			}
			
			temp_FullAds_Counter++;
			UnityEngine.Debug.Log("JalvonixEngineData.FullAds_Counter===================="+FullAds_Counter);
			
			// tmpcnt marks whether there is a step one short of the threshold; a threshold of 1
			// has no earlier step.
			if(FullAds_Counter>1){
				tmpcnt=1;
				UnityEngine.Debug.Log("tmpcntis===============:"+tmpcnt);
			}else{
				tmpcnt=0;
				UnityEngine.Debug.Log("tmpcntis++++++++++++++++:"+tmpcnt);
			}
			
			// With threshold 3, the second call writes FULLNAVIGATION_CALL and the third writes
			// SHOWFULL_NAVIGATION. With threshold 1, only the show key is written, on the first
			// call. This method never resets temp_FullAds_Counter, so once the count passes the
			// threshold neither check matches again.
			if(temp_FullAds_Counter!=0 && FullAds_Counter!=0 ){
				
				if(tmpcnt>0 && temp_FullAds_Counter==(FullAds_Counter-tmpcnt))
        		{
	        		PlayerPrefs.SetInt("FULLNAVIGATION_CALL",0);
	        		UnityEngine.Debug.Log("FULLNAVIGATION_CALL======================");
		        }
				
				if(temp_FullAds_Counter==FullAds_Counter)
        		{
	        		PlayerPrefs.SetInt("SHOWFULL_NAVIGATION",0);
						UnityEngine.Debug.Log("SHOWFULL_NAVIGATION======================");
					}
				
			}
			
			UnityEngine.Debug.Log("JalvonixEngineData.temp_FullAds_Counter is=============="+temp_FullAds_Counter);
			
		}

	}
	
	/// <summary>
	/// Same scheme as FullNavigationCounter, using showRectAds, the rect list and counters, and the
	/// RECTNAVIGATION_CALL and SHOWRECT_NAVIGATION keys.
	/// </summary>
	public void RectNavigationCounter(){
		
		if(showRectAds==1){
		
			if(RectNavigation_index<Arr_RectNavigationCounter.Count){
			
			RectAds_Counter=System.Convert.ToInt32(Arr_RectNavigationCounter[RectNavigation_index]);
			}
			
			temp_RectAds_Counter++;
			
			if(RectAds_Counter>1){
				tmpcnt1=1;
			}else{
				tmpcnt1=0;
			}
			
			if(temp_RectAds_Counter!=0 && RectAds_Counter!=0 ){
				
				
				if(tmpcnt1>0 && temp_RectAds_Counter==(RectAds_Counter-tmpcnt1))
        		{
	        		PlayerPrefs.SetInt("RECTNAVIGATION_CALL",0);
	        		UnityEngine.Debug.Log("RECTNAVIGATION_CALL======================");
		        }
				
				if(temp_RectAds_Counter==RectAds_Counter)
        		{
	        		PlayerPrefs.SetInt("SHOWRECT_NAVIGATION",0);
					UnityEngine.Debug.Log("SHOWRECT_NAVIGATION======================");
				}
				
			}
			
			UnityEngine.Debug.Log("JalvonixEngineData.temp_RectAds_Counter is=============="+temp_RectAds_Counter);
			
		}
	
	}
	
	/// <summary>
	/// Counts level successes for full ads after a warm-up. While temp_FullAds_LevelSuccessStart is
	/// below FullAds_LevelSuccessStart, each call only advances that start count and leaves the
	/// main count unchanged.
	/// </summary>
	public void Full_LevelSuccessCounter(){
		
		if(showFullAds==1){
			
			if(FullLevelsuccess_index<Arr_FullLevelSuccessCounter.Count){
			
			FullAds_LevelSuccess=System.Convert.ToInt32(Arr_FullLevelSuccessCounter[FullLevelsuccess_index]);
			
			}
			
			if(temp_FullAds_LevelSuccessStart<FullAds_LevelSuccessStart){
				temp_FullAds_LevelSuccessStart++;
			
		}else{
			
			temp_FullAds_LevelSuccess++;
			
		}
		
		if(FullAds_LevelSuccess>1){
				tmpfullsuccesscnt=1;
			}else{
				tmpfullsuccesscnt=0;
			}
		
		if(temp_FullAds_LevelSuccess!=0 && FullAds_LevelSuccess!=0 ){
				
				// Unlike the navigation counters, this check has no tmpfullsuccesscnt>0 guard.
				// With a threshold of 1, the same call matches both checks and writes both
				// FULLLEVEL_CALL and SHOWFULL_LEVEL. With threshold 4, the third counted success
				// writes the call key and the fourth writes the show key.
				if(temp_FullAds_LevelSuccess==(FullAds_LevelSuccess-tmpfullsuccesscnt))
        		{
	        		PlayerPrefs.SetInt("FULLLEVEL_CALL",0);
	        		UnityEngine.Debug.Log("Hit FullAds_LevelSuccess");
		        }
				
				if(temp_FullAds_LevelSuccess==FullAds_LevelSuccess)
        		{
	        		PlayerPrefs.SetInt("SHOWFULL_LEVEL",0);
	        		UnityEngine.Debug.Log("SHOW FullAds_LevelSuccess");
		        }
			
		}
		
	}
	
	}
	
	/// <summary>
	/// Rect-ad version of Full_LevelSuccessCounter, with the same warm-up and the same unguarded
	/// one-short check; it writes RECTLEVEl_CALL and SHOWRECT_LEVEL.
	/// </summary>
	public void Rect_LevelSuccessCounter(){
		
		if(showRectAds==1){
			
			if(RectLevelsuccess_index<Arr_RectLevelSuccessCounter.Count){
			
			RectAds_LevelSuccess=System.Convert.ToInt32(Arr_RectLevelSuccessCounter[RectLevelsuccess_index]);
			
			}
			
			
			if(temp_RectAds_LevelSuccessStart<RectAds_LevelSuccessStart){
			temp_RectAds_LevelSuccessStart++;
			
		}else{
			temp_RectAds_LevelSuccess++;
			
		}
		
		if(RectAds_LevelSuccess>1){
				tmpRectsuccesscnt=1;
			}else{
				tmpRectsuccesscnt=0;
			}
		
		
		if(temp_RectAds_LevelSuccess!=0 && RectAds_LevelSuccess!=0 ){
			
				if(temp_RectAds_LevelSuccess==(RectAds_LevelSuccess-tmpRectsuccesscnt))
        		{
	        		PlayerPrefs.SetInt("RECTLEVEl_CALL",0);
	        		
		        	UnityEngine.Debug.Log("Hit RectAds_LevelSuccess");
		        }
				
				if(temp_RectAds_LevelSuccess==RectAds_LevelSuccess)
        		{
	        		PlayerPrefs.SetInt("SHOWRECT_LEVEL",0);
	        		
		        	UnityEngine.Debug.Log("SHOW RectAds_LevelSuccess");
		        }
			
			
		}
		
	}
	
	}
	
	/// <summary>
	/// Applies the same warm-up and threshold scheme to level failures. It keeps its own counters
	/// but writes the same FULLLEVEL_CALL and SHOWFULL_LEVEL keys as Full_LevelSuccessCounter.
	/// </summary>
	public void Full_LevelFailedCounter(){
		
		if(showFullAds==1){
			
			if(FullLevelfailed_index<Arr_FullLevelFailedCounter.Count){
			
			FullAds_LevelFailed=System.Convert.ToInt32(Arr_FullLevelFailedCounter[FullLevelfailed_index]);
			
			}
			
			UnityEngine.Debug.Log("FullAds_LevelFailed is=================="+FullAds_LevelFailed);
			if(temp_FullAds_LevelFailedStart<FullAds_LevelFailedStart){
			temp_FullAds_LevelFailedStart++;
			
		}else{
			temp_FullAds_LevelFailed++;
		}
		
			if(FullAds_LevelFailed>1){
				tmpfullfailedcnt=1;
			}else{
				tmpfullfailedcnt=0;
			}
		
		if(temp_FullAds_LevelFailed!=0 && FullAds_LevelFailed!=0 ){
				
				if(temp_FullAds_LevelFailed==(FullAds_LevelFailed-tmpfullfailedcnt))
        		{
	        		PlayerPrefs.SetInt("FULLLEVEL_CALL",0);
	        		UnityEngine.Debug.Log("Hit FullAds_LevelFailed");
		        }
				
				if(temp_FullAds_LevelFailed==FullAds_LevelFailed)
        		{
	        		PlayerPrefs.SetInt("SHOWFULL_LEVEL",0);
	        		UnityEngine.Debug.Log("SHOW FullAds_LevelFailed");
		        }
				
			}
		
		UnityEngine.Debug.Log("temp_FullAds_LevelFailed is"+temp_FullAds_LevelFailed);
		
	}
	
	}
	
	/// <summary>
	/// Rect-ad version of Full_LevelFailedCounter. It shares the RECTLEVEl_CALL and SHOWRECT_LEVEL
	/// keys with Rect_LevelSuccessCounter, so the key strings must stay spelled identically in
	/// both.
	/// </summary>
	public void Rect_LevelFailedCounter(){
		
		if(showRectAds==1){
			
			if(RectLevelfailed_index<Arr_RectLevelFailedCounter.Count){
			
			RectAds_LevelFailed=System.Convert.ToInt32(Arr_RectLevelFailedCounter[RectLevelfailed_index]);
			
			}
			
			
			UnityEngine.Debug.Log("RectAds_LevelFailed is=================="+RectAds_LevelFailed);
			if(temp_RectAds_LevelFailedStart<RectAds_LevelFailedStart){
			temp_RectAds_LevelFailedStart++;
			
		}else{
			temp_RectAds_LevelFailed++;
			
		}
		
		if(RectAds_LevelFailed>1){
				tmpRectfailedcnt=1;
			}else{
				tmpRectfailedcnt=0;
			}
		
		if(temp_RectAds_LevelFailed!=0 && RectAds_LevelFailed!=0 ){
				
				if(temp_RectAds_LevelFailed==(RectAds_LevelFailed-tmpRectfailedcnt))
        		{
	        		PlayerPrefs.SetInt("RECTLEVEl_CALL",0);
	        		
		        	UnityEngine.Debug.Log("Hit RectAds_LevelFailed");
		        }
				
				if(temp_RectAds_LevelFailed==RectAds_LevelFailed)
        		{
	        		PlayerPrefs.SetInt("SHOWRECT_LEVEL",0);
	        		
		        	UnityEngine.Debug.Log("SHOW RectAds_LevelFailed");
		        }
			
		}
		
		
		UnityEngine.Debug.Log("temp_RectAds_LevelFailed is=============="+temp_RectAds_LevelFailed);
		
	}
	
	}

	
	
	
	/// <summary>
	/// Passes the Offset, DUC and OS_ID fields plus the literal "unity" to
	/// webViewObject.startGiftBox.
	/// </summary>
	public void GiftBox() {            
			webViewObject.startGiftBox(Offset, DUC, OS_ID,"unity");
	}
	
	/// <summary>
	/// Passes the content field and a fixed identifier string to webViewObject.showShareOption.
	/// </summary>
	public void share() {
		
		webViewObject.showShareOption(content, "mig.app.doodler");
		
	}
	
}
