using UnityEngine;

/// <summary>
/// Debug screen opened by the feedback code "*#20#*": it lists the analytics events logged so far,
/// as the Flurrywork stand-in keeps them in Flurrywork.loggedEvents, oldest first, one row each in a
/// scroll view (see DebugView).
/// </summary>
public class ShowFlurryLogEvent : DebugView
{
	public Vector2 scrollPos;
	
	void OnGUI()
	{
		drawframe("Flurry Log Events (" + Flurrywork.loggedEvents.Count + ")", 20f, 440f);
		
		// The rows scroll under the fixed title. The content is as tall as the rows need, and at
		// least the visible area.
		int count = Flurrywork.loggedEvents.Count;
		float contentheight = Mathf.Max(Screen.height * 720f / 800f, Screen.height * (count * 50f + 20f) / 800f);
		scrollPos = GUI.BeginScrollView(new Rect(0f, Screen.height * 80f / 800f, Screen.width, Screen.height * 720f / 800f), scrollPos, new Rect(0f, 0f, Screen.width, contentheight));
		if(Input.touchCount > 0)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				scrollPos.y += Input.GetTouch(0).deltaPosition.y;
			}
		}
		
		GUI.color = Color.white;
		for (int i = 0; i < count; i++)
		{
			GUI.Label(new Rect(Screen.width * 20f / 480f, Screen.height * (i * 50f) / 800f, Screen.width * 50f / 480f, Screen.height * 50f / 800f), (i + 1).ToString(), lblskin.customStyles[28]);
			GUI.Label(new Rect(Screen.width * 70f / 480f, Screen.height * (i * 50f) / 800f, Screen.width * 400f / 480f, Screen.height * 50f / 800f), Flurrywork.loggedEvents[i], lblskin.customStyles[28]);
		}
		GUI.EndScrollView();
	}
}
