using UnityEngine;

/// <summary>
/// Stand-in for the ad engine's broadcast view: the full-screen broadcast image. commTex is a
/// blank placeholder, as if the broadcast image had been fetched; ongui draws it with a close
/// button that ends this broadcast and counts it, so the next counter in the list applies.
/// </summary>
public class BroadCast
{
	public static Texture commTex = Texture2D.Blank ("BroadCast.commTex");

	public static void ongui ()
	{
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), commTex);
		if (GUI.Button (new Rect (Screen.width - 70, 10, 60, 60), "Close")) {
			JalvonixEngineData.ShowBroadcastValue = false;
			JalvonixEngineData.temp_broadcastTime++;
			JalvonixEngineData.broadcast_index++;
		}
	}
}
