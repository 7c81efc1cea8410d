/*
 * Names three ad positions: a bottom banner, a top banner and full screen.
 */
using UnityEngine;

public enum FlurryAdPlacement
{
	BannerBottom,
	BannerTop,
	FullScreen
}
