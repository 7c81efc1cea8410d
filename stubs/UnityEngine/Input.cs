// Stand-in for the Unity engine: input fed by the host (mouse, the one touch it makes, keys).
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { Escape = 27 }

	public enum TouchPhase { Began, Moved, Stationary, Ended }

	public struct Touch
	{
		public Vector2 deltaPosition { get; internal set; }
		public TouchPhase phase { get; internal set; }
	}

	public static class Input
	{
		// GUI coordinates (top-left origin) of the pointer now and as the host last set it.
		internal static Vector2 position, pendingPosition, pressPosition;
		static Vector2 delta;
		static bool held, down, up, pendingDown, pendingUp;
		static HashSet<KeyCode> keysDown = new HashSet<KeyCode>(), keysUp = new HashSet<KeyCode>(), pendingKeys = new HashSet<KeyCode>(), pendingKeysUp = new HashSet<KeyCode>();

		internal static bool downThisFrame { get { return down; } }
		internal static bool upThisFrame { get { return up; } }
		internal static bool keyThisFrame { get { return keysDown.Count > 0; } }

		internal static void Reset()
		{
			position = pendingPosition = pressPosition = delta = Vector2.zero;
			held = down = up = pendingDown = pendingUp = false;
			keysDown.Clear(); keysUp.Clear(); pendingKeys.Clear(); pendingKeysUp.Clear();
		}
		internal static void Press(float x, float y) { pendingPosition = new Vector2(x, y); pendingDown = true; }
		internal static void Move(float x, float y) { pendingPosition = new Vector2(x, y); }
		internal static void Release(float x, float y) { pendingPosition = new Vector2(x, y); pendingUp = true; }
		internal static void Key(KeyCode key) { pendingKeys.Add(key); }

		internal static void BeginFrame()
		{
			delta = held ? pendingPosition - position : Vector2.zero;
			position = pendingPosition;
			down = pendingDown;
			up = pendingUp && (held || down);
			if (down) { held = true; pressPosition = position; }
			pendingDown = pendingUp = false;
			keysDown = pendingKeys; keysUp = pendingKeysUp;
			pendingKeysUp = keysDown; pendingKeys = new HashSet<KeyCode>();
		}

		internal static void EndFrame()
		{
			if (up) held = false;
			down = up = false;
			keysUp = new HashSet<KeyCode>();
		}

		/// <summary>Bottom-left origin, as Unity gives it; stays at the last point.</summary>
		public static Vector3 mousePosition { get { return new Vector3(position.x, Screen.height - position.y, 0); } }
		/// <summary>
		/// Only button 0 is tracked in this stub, so any other button always reads false, unlike
		/// Unity, which reports the right and middle buttons too.
		/// </summary>
		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return keysUp.Contains(key); }

		/// <summary>One touch while the mouse is held, as a device gives both.</summary>
		public static int touchCount { get { return held ? 1 : 0; } }
		/// <summary>
		/// The index is ignored here and the single mouse-based touch is always returned, where
		/// Unity throws for an index beyond the current touch count.
		/// </summary>
		public static Touch GetTouch(int index)
		{
			TouchPhase phase = down ? TouchPhase.Began : up ? TouchPhase.Ended : delta != Vector2.zero ? TouchPhase.Moved : TouchPhase.Stationary;
			return new Touch { deltaPosition = new Vector2(delta.x, -delta.y), phase = phase };
		}
	}
}
