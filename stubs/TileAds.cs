using UnityEngine;

/// <summary>
/// Stand-in for the ad SDK's tile-ad component (on the "Camera" object): the small square ad
/// tiles on the level screens. The screens set its static navigation flags; the stand-in has no
/// tiles to show, so the draw calls draw nothing and the navigation timer is never running.
/// </summary>
public class TileAds : MonoBehaviour
{
	public static bool NavigationBool;
	public static bool isboollanguage;
	public static bool isboolAboutMenu;
	public static bool isboolhelp;
	public static bool isboolOption;
	public static bool isboolLevelFail;

	public void ShowTileAdsOnGUI (int x, int y, int w, int h)
	{
	}

	public void ShowTileAdsOnGUI_1 (int x, int y, int w, int h)
	{
	}

	public void ShowTileAdsOnGUI_2 (int x, int y, int w, int h)
	{
	}

	public void ShowTileAdsOnGUI_test (int x, int y, int w, int h)
	{
	}

	public void StopTimerInAppNavigation (int index)
	{
	}
}
