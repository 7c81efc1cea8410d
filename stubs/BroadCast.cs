using UnityEngine;

/// <summary>
/// Stand-in for the ad engine's broadcast view: the full-screen broadcast image. No broadcast
/// image is served here, so commTex stays null and ongui draws nothing unless someone sets it.
/// </summary>
public class BroadCast
{
	public static Texture commTex;

	public static void ongui ()
	{
		if (commTex != null) {
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), commTex);
		}
	}
}
