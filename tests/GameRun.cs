using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh launch of the game through host's scene table and commands, in its own GAME_DATA folder.</summary>
public sealed class GameRun : IDisposable
{
	public readonly string DataPath = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
	public readonly List<string> Log = new List<string>();

	/// <param name="prefs">PlayerPrefs a player would already have on disk before this launch.</param>
	public GameRun(params (string key, object value)[] prefs)
	{
		Directory.CreateDirectory(DataPath);
		File.WriteAllLines(Path.Combine(DataPath, "playerprefs.txt"), prefs.Select(p =>
			(p.value is int ? "i" : "s") + "\t" + Uri.EscapeDataString(p.key) + "\t" + Uri.EscapeDataString(p.value.ToString())));
		ResetStatics();
		Engine.Log = line => Log.Add(line);
		SceneTable.Register();
		Commands.Start(DataPath);
	}

	/// <summary>A new launch starts with the scripts' static fields as they are declared.</summary>
	static void ResetStatics()
	{
		foreach (Type t in typeof(MainScene).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters))
		{
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			t.TypeInitializer?.Invoke(null, null);
		}
	}

	/// <summary>Runs typed commands, one per line, and returns what they printed.</summary>
	public string Do(params string[] lines)
	{
		StringWriter output = new StringWriter();
		foreach (string line in lines) Commands.Execute(line, output);
		return output.ToString();
	}

	public string Scene { get { return Application.loadedLevelName; } }
	public IEnumerable<GuiCall> Gui { get { return Engine.LastFrameGui; } }
	public bool Shows(string text) { return Gui.Any(c => c.text == text); }

	/// <summary>Taps the middle of the first control of the last frame that shows this text or texture.</summary>
	public void Tap(string text, string kind = null)
	{
		GuiCall call = Gui.First(c => c.text == text && (kind == null || c.kind == kind));
		Do(FormattableString.Invariant($"tap {call.rect.x + call.rect.width / 2} {call.rect.y + call.rect.height / 2}"));
	}

	public void Dispose()
	{
		Engine.Log = line => Console.Error.WriteLine(line);
		try { Directory.Delete(DataPath, true); } catch (IOException) { }
	}
}
