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
			if (t.TypeInitializer == null) continue;
			// TypeInitializer.Invoke does nothing once the initializer has run (.NET 10), so it is called through IL.
			System.Reflection.Emit.DynamicMethod init = new System.Reflection.Emit.DynamicMethod("cctor", null, Type.EmptyTypes, t.Module, true);
			System.Reflection.Emit.ILGenerator il = init.GetILGenerator();
			il.Emit(System.Reflection.Emit.OpCodes.Call, t.TypeInitializer);
			il.Emit(System.Reflection.Emit.OpCodes.Ret);
			((Action)init.CreateDelegate(typeof(Action)))();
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

	static readonly string[] ones = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
	static readonly string[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninty" };

	/// <summary>Loads level n into the level data through the getLevel...Data method the screens call.</summary>
	public static T LevelData<T>(T data, int n) where T : LevelGenerator
	{
		data.GetType().GetMethod(n == 100 ? "getLevelHundredData" : "getLevel" + (n < 20 ? ones[n] : tens[n / 10] + ones[n % 10]) + "Data").Invoke(data, null);
		return data;
	}

	/// <summary>A 100-level array as PlayerPrefsX stores it: the given first entries, then rest.</summary>
	public static string Levels(int rest, params int[] first)
	{
		return string.Join(",", Enumerable.Range(0, 100).Select(i => i < first.Length ? first[i] : rest));
	}

	/// <summary>A "drag" command through a level's dots in hintPath order (dot centres, as pointA1/pointB1 hold
	/// them: rect11 corner + vertexWidth/vertexHeight); with segments, the finger lifts after that many.</summary>
	public static string HintDrag(LevelGenerator level, int segments = int.MaxValue)
	{
		int[] h = level.hintPath;
		foreach (Vector2 first in new[] { level.pointA1[h[0]], level.pointB1[h[0]] })
		{
			List<Vector2> dots = new List<Vector2> { first };
			foreach (int p in h)
			{
				Vector2 at = dots[dots.Count - 1];
				if (at != level.pointA1[p] && at != level.pointB1[p]) break;
				dots.Add(at == level.pointA1[p] ? level.pointB1[p] : level.pointA1[p]);
			}
			if (dots.Count > h.Length)
				return "drag " + string.Join(" ", dots.Take(Math.Min(segments, h.Length) + 1).Select(d => FormattableString.Invariant($"{d.x} {d.y}")));
		}
		throw new ArgumentException("hintPath is not one stroke");
	}

	public void Dispose()
	{
		Engine.Log = line => Console.Error.WriteLine(line);
		try { Directory.Delete(DataPath, true); } catch (IOException) { }
	}
}
