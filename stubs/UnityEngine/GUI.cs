// Stand-in for the Unity engine: immediate-mode GUI with no pixels. Controls answer clicks and
// typed text; every call of a frame is recorded so the host can print the screen.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum TextAnchor { UpperCenter, MiddleCenter }
	public enum FontStyle { Normal }
	public enum FocusType { Passive }
	public enum EventType { MouseDown = 0, MouseUp = 1, KeyDown = 4, Repaint = 7, mouseDown = 0 }

	/// <summary>One GUI call of a frame: kind, rect on screen, text or texture name, enabled.</summary>
	public struct GuiCall
	{
		public string kind;
		public Rect rect;
		public string text;
		public bool enabled;
		public override string ToString()
		{
			return string.Format("{0,-13} {1,-28} {2}{3}", kind, rect, (text ?? "").Replace("\n", "\\n"), enabled ? "" : "  (disabled)");
		}
	}

	public class RectOffset
	{
		public int left, right, top, bottom;
		public RectOffset() { }
	}

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor = Color.black;
	}

	public class GUIStyle
	{
		public string name = "";
		public Font font;
		public int fontSize;
		public FontStyle fontStyle;
		public TextAnchor alignment;
		public bool wordWrap;
		public GUIStyleState normal = new GUIStyleState();
		public RectOffset padding = new RectOffset();

		public GUIStyle() { }
		/// <summary>
		/// This stub uses a fixed formula, font size (13 when unset) times 1.3, whereas Unity reads
		/// the line height from the font's metrics.
		/// </summary>
		public float lineHeight { get { return (fontSize > 0 ? fontSize : 13) * 1.3f; } }
		public static implicit operator GUIStyle(string styleName) { return GUI.skin.GetStyle(styleName); }
	}

	public class GUISkin : Object
	{
		public Font font;
		public GUIStyle box = new GUIStyle { name = "box" }, button = new GUIStyle { name = "button" }, label = new GUIStyle { name = "label" };
		public GUIStyle[] customStyles = Enumerable.Range(0, 64).Select(i => new GUIStyle { name = "custom" + i }).ToArray();
		public GUIStyle GetStyle(string styleName)
		{
			GUIStyle[] all = { box, button, label };
			return all.Concat(customStyles).FirstOrDefault(s => string.Equals(s.name, styleName, StringComparison.OrdinalIgnoreCase)) ?? new GUIStyle { name = styleName };
		}
	}

	public class GUIContent
	{
		public string text = "";
		public Texture image;
		public GUIContent(string text) { this.text = text; }
		public GUIContent(Texture image) { this.image = image; }
		public GUIContent(GUIContent src) { text = src.text; image = src.image; }
		internal string Describe() { return image != null && string.IsNullOrEmpty(text) ? image.name : text; }
	}

	public class Event
	{
		EventType type_;
		public static Event current { get { return GUI.currentEvent; } }
		public Vector2 mousePosition { get { return Input.position - GUI.Offset; } }
		/// <summary>
		/// This stub ignores the control id and returns the one event type set for the whole frame,
		/// while Unity can report a different type per control, for example while another control
		/// holds the mouse.
		/// </summary>
		public EventType GetTypeForControl(int controlID) { return type_; }
		internal Event(EventType type) { type_ = type; }
	}

	public static class GUIUtility
	{
		static int nextId;
		static int hot;
		public static int hotControl { get { return hot; } set { hot = value; } }
		internal static void ResetIds() { nextId = 0; if (Input.upThisFrame) hot = 0; }
		/// <summary>
		/// The hint and focus type are ignored here, so ids simply count up from one in call order
		/// each frame, unlike Unity, which takes the hint into account.
		/// </summary>
		public static int GetControlID(int hint, FocusType focus) { return ++nextId; }
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			Vector3 p = GUI.matrix.MultiplyPoint3x4(pivotPoint);
			GUI.matrix = Matrix4x4.TRS2D(p.x, p.y, angle) * Matrix4x4.TRS2D(-p.x, -p.y, 0) * GUI.matrix;
		}
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		struct Clip { public Vector2 offset; public Rect screen; public bool window; }

		static readonly GUISkin defaultSkin = new GUISkin { name = "default" };
		static GUISkin skin_;
		static readonly Stack<Clip> clips = new Stack<Clip>();
		static List<Rect> windows = new List<Rect>(), lastWindows = new List<Rect>();
		static List<GuiCall> frame = new List<GuiCall>();
		internal static List<GuiCall> lastFrame = new List<GuiCall>();
		internal static string typed = "";
		internal static Event currentEvent = new Event(EventType.Repaint);
		static string focused, nextName;
		static bool clickUsed;

		public static GUISkin skin { get { return skin_ ?? defaultSkin; } set { skin_ = value; } }
		public static Color color = Color.white;
		public static bool enabled = true;
		public static Matrix4x4 matrix = Matrix4x4.identity;

		internal static void Reset()
		{
			lastFrame = new List<GuiCall>(); frame = new List<GuiCall>();
			windows = new List<Rect>(); lastWindows = new List<Rect>();
			typed = ""; focused = null; nextName = null;
			BeginBehaviour();
		}

		internal static void BeginFrame()
		{
			frame = new List<GuiCall>();
			windows = new List<Rect>();
			clickUsed = false;
			GUIUtility.ResetIds();
			EventType t = Input.downThisFrame ? EventType.MouseDown : Input.upThisFrame ? EventType.MouseUp
				: Input.keyThisFrame ? EventType.KeyDown : EventType.Repaint;
			currentEvent = new Event(t);
		}

		internal static void BeginBehaviour()
		{
			skin_ = null; color = Color.white; enabled = true; matrix = Matrix4x4.identity;
			clips.Clear();
			nextName = null;
		}

		internal static void EndFrame()
		{
			lastFrame = frame;
			lastWindows = windows;
			typed = "";
		}

		internal static Vector2 Offset { get { return clips.Count == 0 ? Vector2.zero : clips.Peek().offset; } }

		static Rect ToScreen(Rect r)
		{
			Vector2 o = Offset;
			Vector3 a = matrix.MultiplyPoint3x4(new Vector3(r.x + o.x, r.y + o.y, 0)), b = matrix.MultiplyPoint3x4(new Vector3(r.xMax + o.x, r.y + o.y, 0));
			Vector3 c = matrix.MultiplyPoint3x4(new Vector3(r.x + o.x, r.yMax + o.y, 0)), d = matrix.MultiplyPoint3x4(new Vector3(r.xMax + o.x, r.yMax + o.y, 0));
			float x0 = Math.Min(Math.Min(a.x, b.x), Math.Min(c.x, d.x)), x1 = Math.Max(Math.Max(a.x, b.x), Math.Max(c.x, d.x));
			float y0 = Math.Min(Math.Min(a.y, b.y), Math.Min(c.y, d.y)), y1 = Math.Max(Math.Max(a.y, b.y), Math.Max(c.y, d.y));
			return new Rect(x0, y0, x1 - x0, y1 - y0);
		}

		static bool Inside(Rect screen, Vector2 p)
		{
			return screen.Contains(p) && (clips.Count == 0 || clips.Peek().screen.Contains(p));
		}

		static Rect Record(string kind, Rect r, string text)
		{
			Rect s = ToScreen(r);
			frame.Add(new GuiCall { kind = kind, rect = s, text = text, enabled = enabled });
			return s;
		}

		/// <summary>A click: pressed and released inside the control, not under a window drawn over it.</summary>
		static bool Clicked(Rect screen)
		{
			if (!enabled || clickUsed || !Input.upThisFrame) return false;
			if (!Inside(screen, Input.pressPosition) || !Inside(screen, Input.position)) return false;
			bool inWindow = clips.Any(c => c.window);
			if (!inWindow && lastWindows.Any(w => w.Contains(Input.pressPosition))) return false;
			clickUsed = true;
			return true;
		}

		/// <summary>A control with no text or image is named by its style, so a reader can tell it apart.</summary>
		static string Caption(string text, GUIStyle style) { return string.IsNullOrEmpty(text) && style != null ? "[" + style.name + "]" : text; }

		static string TakeName() { string n = nextName; nextName = null; return n; }

		// ---- drawing ----
		public static void Label(Rect r, string text) { TakeName(); Record("Label", r, text); }
		/// <summary>
		/// The style is dropped in this stub and the label is recorded as if it used the default
		/// style, unlike Unity, which lays out and draws text with the given style.
		/// </summary>
		public static void Label(Rect r, string text, GUIStyle style) { Label(r, text); }
		public static void Label(Rect r, Texture image) { TakeName(); Record("Label", r, image?.name); }
		public static void Label(Rect r, Texture image, GUIStyle style) { Label(r, image); }
		public static void Box(Rect r, string text) { TakeName(); Record("Box", r, text); }
		public static void Box(Rect r, string text, GUIStyle style) { Box(r, text); }
		public static void DrawTexture(Rect r, Texture image) { Record("Texture", r, image?.name); }

		// ---- controls ----
		public static bool Button(Rect r, string text) { TakeName(); return Clicked(Record("Button", r, text)); }
		public static bool Button(Rect r, string text, GUIStyle style) { return Button(r, Caption(text, style)); }
		public static bool Button(Rect r, GUIContent content, GUIStyle style) { return Button(r, Caption(content?.Describe(), style)); }

		public static bool Toggle(Rect r, bool value, string text) { TakeName(); return Clicked(Record("Toggle", r, (value ? "[x] " : "[ ] ") + text)) ? !value : value; }
		public static bool Toggle(Rect r, bool value, Texture image) { return Toggle(r, value, image?.name); }

		public static int SelectionGrid(Rect r, int selected, GUIContent[] contents, int xCount, GUIStyle style)
		{
			TakeName();
			int n = contents.Length, rows = Math.Max(1, (n + xCount - 1) / xCount);
			float w = r.width / xCount, h = r.height / rows;
			int result = selected;
			for (int i = 0; i < n; i++)
			{
				Rect cell = new Rect(r.x + (i % xCount) * w, r.y + (i / xCount) * h, w, h);
				if (Clicked(Record(i == selected ? "Grid*" : "Grid", cell, contents[i].Describe()))) result = i;
			}
			return result;
		}

		/// <summary>
		/// The style argument is ignored by these three text controls in this stub, whereas Unity
		/// uses it to draw and size the field.
		/// </summary>
		public static string TextField(Rect r, string text, int maxLength, GUIStyle style) { return Edit("TextField", r, text, maxLength, null); }
		public static string TextArea(Rect r, string text, int maxLength, GUIStyle style) { return Edit("TextArea", r, text, maxLength, null); }
		public static string PasswordField(Rect r, string password, char maskChar, int maxLength, GUIStyle style) { return Edit("PasswordField", r, password, maxLength, maskChar); }

		/// <summary>A text control: a tap gives it the keyboard focus, and typed text goes to the focused one.</summary>
		static string Edit(string kind, Rect r, string text, int maxLength, char? mask)
		{
			text = text ?? "";
			Rect s = ToScreen(r);
			string key = TakeName() ?? kind + s;
			if (enabled && Input.downThisFrame && Inside(s, Input.position)) focused = key;
			if (enabled && focused == key && typed.Length > 0)
			{
				text += typed;
				typed = "";
				if (maxLength >= 0 && text.Length > maxLength) text = text.Substring(0, maxLength);
			}
			Record(kind, r, mask.HasValue ? new string(mask.Value, text.Length) : text);
			return text;
		}

		public static void SetNextControlName(string name) { nextName = name; }
		public static void FocusControl(string name) { focused = name; }

		// ---- groups ----
		static void Push(Rect r, Vector2 offset, bool window)
		{
			Rect s = ToScreen(r);
			if (clips.Count > 0) s = Intersect(s, clips.Peek().screen);
			clips.Push(new Clip { offset = Offset + offset, screen = s, window = window || clips.Any(c => c.window) });
		}

		static Rect Intersect(Rect a, Rect b)
		{
			float x0 = Math.Max(a.x, b.x), y0 = Math.Max(a.y, b.y), x1 = Math.Min(a.xMax, b.xMax), y1 = Math.Min(a.yMax, b.yMax);
			return new Rect(x0, y0, Math.Max(0, x1 - x0), Math.Max(0, y1 - y0));
		}

		internal static void PushArea(Rect r) { Push(r, new Vector2(r.x, r.y), false); }
		internal static void Pop() { if (clips.Count > 0) clips.Pop(); }

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			scrollPosition.x = Mathf.Clamp(scrollPosition.x, 0, Math.Max(viewRect.width - position.width, 0));
			scrollPosition.y = Mathf.Clamp(scrollPosition.y, 0, Math.Max(viewRect.height - position.height, 0));
			Push(position, new Vector2(position.x - scrollPosition.x - viewRect.x, position.y - scrollPosition.y - viewRect.y), false);
			return scrollPosition;
		}
		public static void EndScrollView() { Pop(); }

		/// <summary>A window is drawn at once, on top of what was drawn before, and gets clicks first.</summary>
		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
		{
			// The window function runs inside this call, while Unity calls window functions after
			// the rest of OnGUI has run; here the returned rect is also always the one passed in,
			// so the window is never dragged.
			windows.Add(Record("Window", clientRect, text));
			Push(clientRect, new Vector2(clientRect.x, clientRect.y), true);
			try { func(id); }
			finally { Pop(); }
			return clientRect;
		}

		// ---- GUILayout's areas ----
		internal static float layoutY;
		internal static Rect LayoutRect(float height)
		{
			Rect r = new Rect(0, layoutY, clips.Count == 0 ? Screen.width : clips.Peek().screen.width, height);
			layoutY += height;
			return r;
		}
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) { GUI.PushArea(screenRect); GUI.layoutY = 0; }
		public static void EndArea() { GUI.Pop(); }
		public static void Label(string text, params GUILayoutOption[] options) { Label(text, GUI.skin.label, options); }
		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options)
		{
			int lines = (text ?? "").Split('\n').Length;
			GUI.Label(GUI.LayoutRect(style.lineHeight * lines), text);
		}
	}

	public sealed class GUILayoutOption { }
}
