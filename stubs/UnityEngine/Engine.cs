// Stand-in for the Unity engine: the player loop (scenes, lifecycle messages by reflection,
// coroutines, LoadLevel at the end of a frame) and the part of it that a host program drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>What the engine's host does: registers scenes and assets, feeds input, runs frames.</summary>
	public static class Engine
	{
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Coroutine> coroutines = new List<Coroutine>();
		internal static bool building;
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
		static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
		static string pendingLevel;

		/// <summary>Side of a blank placeholder texture.</summary>
		public const int BlankSize = 64;
		/// <summary>Length of a blank placeholder array.</summary>
		public const int DefaultArrayLength = 16;
		/// <summary>Where log lines go (Debug.Log, LoadLevel, OpenURL, Quit); standard error by default.</summary>
		public static Action<string> Log = line => Console.Error.WriteLine(line);
		/// <summary>Exceptions thrown by the scripts' messages and coroutines, as Unity logs them.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();
		public static readonly List<string> OpenedUrls = new List<string>();
		public static bool QuitRequested { get; internal set; }
		public static string DataPath { get; private set; }

		public static void RegisterScene(string name, Action build) { scenes[name] = build; }
		public static void RegisterAsset(string path, Object asset) { assets[path] = asset; }
		/// <summary>A GameObject that is an asset (a prefab), not part of any scene.</summary>
		public static GameObject NewAsset(string name) { return new GameObject(name, true); }
		internal static Object FindAsset(string path) { assets.TryGetValue(path, out Object a); return a; }

		/// <summary>Clears the world, reads PlayerPrefs from GAME_DATA (or dataPath) and loads the first scene.</summary>
		public static void Start(string firstScene, string dataPath = null)
		{
			foreach (GameObject go in objects.ToList()) DestroyObject(go);
			objects.Clear();
			coroutines.Clear();
			Errors.Clear();
			OpenedUrls.Clear();
			QuitRequested = false;
			pendingLevel = null;
			Time.Reset();
			Input.Reset();
			GUI.Reset();
			DataPath = Path.GetFullPath(dataPath ?? Environment.GetEnvironmentVariable("GAME_DATA") ?? "gamedata");
			Directory.CreateDirectory(DataPath);
			PlayerPrefs.Load(Path.Combine(DataPath, "playerprefs.txt"));
			Application.loadedLevelName = firstScene;
			Build(firstScene);
		}

		/// <summary>One frame: Start, Update, coroutines, OnGUI, then a pending scene load.</summary>
		public static void Frame()
		{
			Time.Advance();
			Input.BeginFrame();
			foreach (MonoBehaviour b in Behaviours())
				if (b.enabled && !b.started && Alive(b))
				{
					b.started = true;
					if (Send(b, "Start") is IEnumerator routine) StartCoroutine(b, routine, null);
				}
			foreach (MonoBehaviour b in Behaviours())
				if (b.enabled && b.started && Alive(b)) Send(b, "Update");
			foreach (Coroutine co in coroutines.ToList())
				if (!co.done && Alive(co.owner) && co.owner.gameObject.activeInHierarchy && Ready(co)) Step(co);
			coroutines.RemoveAll(c => c.done || !Alive(c.owner));
			GUI.BeginFrame();
			foreach (MonoBehaviour b in Behaviours())
				if (b.enabled && b.started && Alive(b))
				{
					GUI.BeginBehaviour();
					// Each behaviour gets one OnGUI call per frame here, unlike Unity, which calls
					// OnGUI several times a frame, once for each GUI event such as layout and
					// repaint.
					Send(b, "OnGUI");
				}
			GUI.EndFrame();
			Input.EndFrame();
			// Prefs changed during the frame are written to the file at the end of every frame,
			// unlike Unity, which by default writes them only on PlayerPrefs.Save or when the
			// application quits.
			PlayerPrefs.Flush();
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				LoadLevelNow(level);
			}
		}

		/// <summary>Runs frames for that many seconds of game time (at least one frame).</summary>
		public static void Run(float seconds)
		{
			int frames = Math.Max(1, (int)Math.Round(seconds / Time.deltaTime));
			for (int i = 0; i < frames && !QuitRequested; i++) Frame();
		}

		// ---- input fed by the host (GUI coordinates: top-left origin) ----
		public static void PointerDown(float x, float y) { Input.Press(x, y); }
		public static void PointerMove(float x, float y) { Input.Move(x, y); }
		public static void PointerUp(float x, float y) { Input.Release(x, y); }
		public static void KeyDown(KeyCode key) { Input.Key(key); }
		/// <summary>Text typed into the text field that has the keyboard focus.</summary>
		public static void Type(string text) { GUI.typed += text; }

		/// <summary>Every GUI call of the last frame.</summary>
		public static IReadOnlyList<GuiCall> LastFrameGui { get { return GUI.lastFrame; } }
		/// <summary>Active objects in the loaded scenes, in creation order.</summary>
		public static IEnumerable<GameObject> Live() { return objects.Where(g => !g.destroyed && g.activeInHierarchy).ToList(); }

		internal static void LoadLevel(string name)
		{
			if (!scenes.ContainsKey(name)) { Log("Level '" + name + "' couldn't be loaded: it is not in the host's scene table"); return; }
			pendingLevel = name;
		}

		static void LoadLevelNow(string name)
		{
			foreach (GameObject go in objects.ToList())
				if (!go.transform.root.gameObject.keepOnLoad) DestroyObject(go);
			Log("LoadLevel " + name);
			Application.loadedLevelName = name;
			Build(name);
		}

		static void Build(string name)
		{
			int before = objects.Count;
			building = true;
			try { scenes[name](); }
			finally { building = false; }
			List<GameObject> created = objects.Skip(before).ToList();
			foreach (GameObject go in created)
				foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>()) FillBlankAssets(b);
			foreach (GameObject go in created)
				foreach (Component c in go.components.ToList()) Awake(c);
		}

		internal static void DestroyObject(GameObject go)
		{
			if (go.destroyed) return;
			foreach (Transform child in go.transform.children.ToList()) DestroyObject(child.gameObject);
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList()) Send(b, "OnDestroy");
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			objects.Remove(go);
			coroutines.RemoveAll(c => c.owner.gameObject == go);
		}

		internal static void Awake(Component c)
		{
			if (c is MonoBehaviour b && c.gameObject.activeInHierarchy) Send(b, "Awake");
		}

		/// <summary>Unity's inspector holds an asset in every public asset field; missing art is blank.</summary>
		static void FillBlankAssets(MonoBehaviour b)
		{
			foreach (FieldInfo f in b.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.GetValue(b) != null) continue;
				string label = f.DeclaringType.Name + "." + f.Name;
				Type t = f.FieldType;
				if (t.IsArray && Blank(t.GetElementType(), label) != null)
				{
					int n = DefaultArrayLength;
					Array a = Array.CreateInstance(t.GetElementType(), n);
					for (int i = 0; i < n; i++) a.SetValue(Blank(t.GetElementType(), label + "[" + i + "]"), i);
					f.SetValue(b, a);
				}
				else if (!t.IsArray) f.SetValue(b, Blank(t, label));
			}
		}

		static object Blank(Type t, string label)
		{
			if (t == typeof(Texture) || t == typeof(Texture2D)) return Texture2D.Blank(label);
			if (t == typeof(GUISkin)) return new GUISkin { name = label };
			if (t == typeof(GUIStyle)) return new GUIStyle { name = label };
			if (t == typeof(Font)) return new Font { name = label };
			if (t == typeof(AudioClip)) return new AudioClip { name = label };
			return null;
		}

		// ---- messages and coroutines ----
		static IEnumerable<MonoBehaviour> Behaviours()
		{
			return objects.Where(g => !g.destroyed && g.activeInHierarchy).SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
		}

		static bool Alive(MonoBehaviour b) { return !b.destroyed && !b.gameObject.destroyed; }

		internal static MethodInfo FindMethod(Type type, string name)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
				if (m != null) return m;
			}
			return null;
		}

		static object Send(MonoBehaviour b, string message)
		{
			MethodInfo m = FindMethod(b.GetType(), message);
			if (m == null || m.GetParameters().Length != 0) return null;
			try { return m.Invoke(b, null); }
			catch (TargetInvocationException e) { Report(e.InnerException); return null; }
		}

		static void Report(Exception e)
		{
			Errors.Add(e);
			Log(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			Coroutine co = new Coroutine { owner = owner, methodName = name };
			co.stack.Push(routine);
			coroutines.Add(co);
			Step(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour owner, string name)
		{
			foreach (Coroutine co in coroutines.Where(c => c.owner == owner && c.methodName == name)) co.done = true;
		}

		static bool Ready(Coroutine co)
		{
			if (co.startedFrame == Time.frameCount) return false;
			switch (co.waitingFor)
			{
				case WaitForSeconds _: return Time.time >= co.resumeAt;
				case WWW w: return w.isDone;
				case Coroutine c: return c.done;
				default: return true;
			}
		}

		static void Step(Coroutine co)
		{
			co.startedFrame = Time.frameCount;
			while (!co.done)
			{
				if (co.stack.Count == 0) { co.done = true; return; }
				IEnumerator top = co.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Report(e); co.done = true; return; }
				if (!more) { co.stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
				co.waitingFor = y;
				if (y is WaitForSeconds s) co.resumeAt = Time.time + s.seconds;
				return;
			}
		}

		internal static FieldInfo[] InstanceFields(Type type)
		{
			if (fieldCache.TryGetValue(type, out FieldInfo[] f)) return f;
			List<FieldInfo> all = new List<FieldInfo>();
			for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
				all.AddRange(t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
			return fieldCache[type] = all.ToArray();
		}
	}

	public static class Time
	{
		public static float time { get; private set; }
		/// <summary>
		/// Fixed at 1/30 s, unlike Unity, where it varies from frame to frame, so Time.time is
		/// always exactly frameCount / 30.
		/// </summary>
		public static float deltaTime { get { return 1f / 30f; } }
		public static int frameCount { get; private set; }
		internal static void Reset() { time = 0; frameCount = 0; }
		internal static void Advance() { frameCount++; time = frameCount * deltaTime; }
	}

	public enum ScreenOrientation { Portrait }

	public static class Screen
	{
		/// <summary>
		/// Fixed at 480 x 800, unlike Unity, which reports the real screen size.
		/// </summary>
		public static int width { get { return 480; } }
		public static int height { get { return 800; } }
		/// <summary>
		/// Assigning this changes nothing here, unlike Unity, where setting Screen.orientation
		/// rotates the screen on a device.
		/// </summary>
		public static ScreenOrientation orientation = ScreenOrientation.Portrait;
	}

	public enum SystemLanguage { English }

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		/// <summary>
		/// Always English, unlike Unity, which reports the device's language.
		/// </summary>
		public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
		public static string persistentDataPath { get { return Folder("persistent"); } }
		public static string temporaryCachePath { get { return Folder("cache"); } }
		static string Folder(string name)
		{
			string path = Path.Combine(Engine.DataPath ?? Path.GetFullPath("gamedata"), name);
			Directory.CreateDirectory(path);
			return path;
		}
		public static void LoadLevel(string name) { Engine.LoadLevel(name); }
		/// <summary>Nothing is opened here: the URL is recorded and printed.</summary>
		public static void OpenURL(string url)
		{
			Engine.OpenedUrls.Add(url);
			Engine.Log("OpenURL " + url);
		}
		public static void Quit()
		{
			Engine.QuitRequested = true;
			Engine.Log("Quit");
		}
	}

	public static class SystemInfo
	{
		/// <summary>
		/// Fixed strings, unlike Unity, which describes the real device.
		/// </summary>
		public static string operatingSystem { get { return "Android OS (stand-in)"; } }
		public static string deviceModel { get { return "stand-in"; } }
		public static string deviceName { get { return "stand-in"; } }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Log(message == null ? "Null" : message.ToString()); }
	}

	public static class Resources
	{
		/// <summary>A registered asset, else a blank texture named by its path (missing art).</summary>
		public static Object Load(string path) { return Engine.FindAsset(path) ?? Texture2D.Blank(path); }
		/// <summary>
		/// Nothing is unloaded here, unlike Unity; a coroutine that yields this operation just
		/// resumes on the next frame.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}

	public class AsyncOperation : YieldInstruction { }

	/// <summary>PlayerPrefs kept in a file under GAME_DATA so progress lasts from run to run.</summary>
	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);
		static string file;
		static bool dirty;

		internal static void Load(string path)
		{
			file = path;
			values.Clear();
			dirty = false;
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				string[] p = line.Split('\t');
				if (p.Length != 3) continue;
				string key = Uri.UnescapeDataString(p[1]), v = Uri.UnescapeDataString(p[2]);
				values[key] = p[0] == "i" ? int.Parse(v) : p[0] == "f" ? float.Parse(v, System.Globalization.CultureInfo.InvariantCulture) : (object)v;
			}
		}

		internal static void Flush()
		{
			if (!dirty || file == null) return;
			dirty = false;
			File.WriteAllLines(file, values.Select(kv => (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + Uri.EscapeDataString(kv.Key) + "\t"
				+ Uri.EscapeDataString(Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture))));
		}

		/// <summary>Every key and value, for the host's prefs command.</summary>
		public static IEnumerable<KeyValuePair<string, object>> All() { return values.ToList(); }

		static void Set(string key, object value) { values[key] = value; dirty = true; }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static float GetFloat(string key, float defaultValue) { return values.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteKey(string key) { dirty |= values.Remove(key); }
		public static void Save() { Flush(); }
	}
}
