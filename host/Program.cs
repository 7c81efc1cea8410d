// The start: registers the scenes, loads the first one and runs the game by typed commands.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		// The scene table must be filled before Commands.Start, because Engine.Start builds the
		// first scene straight from it and LoadLevel refuses any name that is not registered.
		SceneTable.Register();
		Commands.Start();
		Console.WriteLine("ready: tap X Y | drag X1 Y1 X2 Y2 ... | key Escape | type TEXT | wait SECONDS | screen | prefs | scene | quit");
		string line;
		// The loop ends on the first of three events: the end of input, the quit command, or a
		// script calling Application.Quit.
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			if (!Commands.Execute(line, Console.Out)) break;
		}
		// Saves any prefs that were changed after the last frame's flush.
		UnityEngine.PlayerPrefs.Save();
		return 0;
	}
}

/// <summary>The typed commands, one per line; coordinates have a top-left origin on the 480 x 800 screen.</summary>
public static class Commands
{
	public static void Start(string dataPath = null)
	{
		Engine.Start(SceneTable.FirstScene, dataPath);
		// At 30 frames a second, 0.1 s rounds to 3 frames, so the first scene has run Awake,
		// Start, Update and OnGUI before the first command arrives.
		Engine.Run(0.1f);
	}

	/// <summary>Runs one command; false when the game should end.</summary>
	public static bool Execute(string line, TextWriter output)
	{
		// Empty entries are dropped, so repeated spaces between arguments do no harm.
		string[] p = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (p.Length == 0) return true;
		try
		{
			switch (p[0])
			{
				case "tap":
					Engine.PointerDown(F(p[1]), F(p[2]));
					Engine.Frame();
					Engine.PointerUp(F(p[1]), F(p[2]));
					Engine.Frame();
					// The load that a tap queues happens at the end of the frame before this one,
					// so this extra frame runs the new scene's Start and OnGUI, and "screen" then
					// shows that scene.
					Engine.Frame();
					break;
				case "drag":
					// With "drag 10 20 30 40" the pointer goes down at (10,20), moves to (30,40)
					// and is released there; fewer than two numbers throws
					// IndexOutOfRangeException, which the catch below turns into "bad command".
					float[] xy = p.Skip(1).Select(F).ToArray();
					Engine.PointerDown(xy[0], xy[1]);
					Engine.Frame();
					for (int i = 2; i + 1 < xy.Length; i += 2)
					{
						Engine.PointerMove(xy[i], xy[i + 1]);
						Engine.Frame();
					}
					Engine.PointerUp(xy[xy.Length - 2], xy[xy.Length - 1]);
					Engine.Frame();
					Engine.Frame();
					break;
				case "key":
					// The key name is matched ignoring case; an unknown name throws
					// ArgumentException.
					Engine.KeyDown((KeyCode)Enum.Parse(typeof(KeyCode), p[1], true));
					Engine.Frame();
					Engine.Frame();
					break;
				case "type":
					// Substring(4) removes the word "type" and keeps the spaces inside the text.
					Engine.Type(line.Trim().Substring(4).TrimStart());
					Engine.Frame();
					break;
				case "wait":
					Engine.Run(F(p[1]));
					break;
				case "screen":
					foreach (GuiCall call in Engine.LastFrameGui) output.WriteLine(call);
					foreach (GameObject go in Engine.Live())
						foreach (BoxCollider box in go.GetComponents<BoxCollider>())
						{
							Rect r = Physics.ScreenBox(box, out float front);
							// The y value is flipped with 800 - yMax so that collider boxes are
							// given in the same top-left coordinates that tap and drag take.
							output.WriteLine(new GuiCall { kind = "Collider", rect = new Rect(r.x, 800 - r.yMax, r.width, r.height), text = go.name, enabled = true });
						}
					break;
				case "prefs":
					foreach (var kv in UnityEngine.PlayerPrefs.All()) output.WriteLine(kv.Key + " = " + kv.Value);
					break;
				case "scene":
					output.WriteLine(Application.loadedLevelName);
					break;
				case "quit":
					return false;
				default:
					output.WriteLine("unknown command: " + p[0]);
					break;
			}
		}
		catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
		{
			output.WriteLine("bad command: " + line.Trim());
		}
		// Returns false when a script called Application.Quit during this command.
		return !Engine.QuitRequested;
	}

	/// <summary>
	/// Invariant culture: "1.5" parses in any locale, while "1,5" throws FormatException.
	/// </summary>
	static float F(string s) { return float.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }
}
