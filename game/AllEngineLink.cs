using UnityEngine;

/// <summary>
/// Debug screen opened by the feedback code "*#25#*": it shows JalvonixEngineData's server links,
/// each name with its link on the row below (see DebugView).
/// </summary>
public class AllEngineLink : DebugView
{
	void OnGUI()
	{
		drawframe("Engine Links", 20f, 440f);
		drawlinks(80f, 80f, 45f);
	}
}
