// Stand-in for the Unity engine: objects, game objects, components, assets and physics picking.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
		internal bool destroyed;

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.transform.root.gameObject.keepOnLoad = true;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject go = original as GameObject;
			// In this stub anything that is not a GameObject is returned as is, not copied, and
			// the rotation is ignored; Unity clones components and assets too, and applies the
			// rotation.
			if (go == null) return original;
			// The copy keeps the original's name here, whereas Unity appends "(Clone)" to the
			// root's name.
			GameObject copy = go.CloneTree(null);
			copy.transform.position = position;
			copy.AwakeTree();
			return copy;
		}

		public override string ToString() { return name; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keepOnLoad;
		internal bool isAsset;
		bool activeSelf_ = true;

		public GameObject(string name, params Type[] types) : this(name, false)
		{
			foreach (Type t in types) AddComponent(t);
		}
		internal GameObject(string name, bool asset)
		{
			this.name = name;
			isAsset = asset;
			AddComponent(typeof(Transform));
			if (!asset) Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeInHierarchy { get { return activeSelf_ && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public void SetActiveRecursively(bool state)
		{
			activeSelf_ = state;
			foreach (Transform child in transform.children) child.gameObject.SetActiveRecursively(state);
		}
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (!isAsset && !Engine.building) Engine.Awake(c);
			return c;
		}
		public T GetComponent<T>() where T : class { return components.OfType<T>().FirstOrDefault(); }
		public T[] GetComponents<T>() where T : class { return components.OfType<T>().ToArray(); }
		public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }
		public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type); }

		/// <summary>The first active object with that name, or for "a/b" the child b of an object a.</summary>
		public static GameObject Find(string path)
		{
			string[] parts = path.Split('/');
			foreach (GameObject go in Engine.objects.ToList())
			{
				if (go.destroyed || !go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
				Transform t = go.transform;
				bool match = true;
				for (int i = parts.Length - 2; i >= 0 && match; i--)
				{
					t = t.parent;
					match = t != null && t.name == parts[i];
				}
				if (match) return go;
			}
			return null;
		}

		internal GameObject CloneTree(Transform parent)
		{
			GameObject copy = new GameObject(name, false);
			copy.activeSelf_ = activeSelf_;
			Engine.building = true;
			try
			{
				foreach (Component c in components.Skip(1))
				{
					Component n = copy.AddComponent(c.GetType());
					// Field values are copied unchanged, so a reference to an object inside the
					// cloned tree still points at the original, unlike Unity, which remaps such
					// references to the matching copies.
					foreach (FieldInfo f in Engine.InstanceFields(c.GetType()))
						if (f.Name != "<gameObject>k__BackingField") f.SetValue(n, f.GetValue(c));
				}
			}
			finally { Engine.building = false; }
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			copy.transform.parent = parent;
			foreach (Transform child in transform.children.ToList()) child.gameObject.CloneTree(copy.transform);
			return copy;
		}

		internal void AwakeTree()
		{
			foreach (Component c in components) Engine.Awake(c);
			foreach (Transform child in transform.children) child.gameObject.AwakeTree();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public new string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
	}

	public class Transform : Component
	{
		Transform parent_;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Transform parent
		{
			get { return parent_; }
			set
			{
				parent_?.children.Remove(this);
				parent_ = value;
				value?.children.Add(this);
			}
		}
		public Transform root { get { return parent_ == null ? this : parent_.root; } }
		public Vector3 position
		{
			get { return parent_ == null ? localPosition : parent_.position + Scale(localPosition, parent_.lossyScale); }
			set { localPosition = parent_ == null ? value : Unscale(value - parent_.position, parent_.lossyScale); }
		}
		public Vector3 lossyScale { get { return parent_ == null ? localScale : Scale(localScale, parent_.lossyScale); } }
		static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
		static Vector3 Unscale(Vector3 a, Vector3 b) { return new Vector3(a.x / b.x, a.y / b.y, a.z / b.z); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print(object message) { Debug.Log(message); }

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine, null); }
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
		public Coroutine StartCoroutine(string methodName, object value)
		{
			MethodInfo m = Engine.FindMethod(GetType(), methodName);
			object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
			return Engine.StartCoroutine(this, (IEnumerator)m.Invoke(this, args), methodName);
		}
		public void StopCoroutine(string methodName) { Engine.StopCoroutines(this, methodName); }
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	/// <summary>An axis-aligned box in world units (one screen pixel = one unit).</summary>
	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class Camera : Behaviour
	{
		/// <summary>
		/// The first enabled camera among live objects is returned in this stub, where Unity
		/// returns the enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main { get { return Engine.Live().SelectMany(g => g.components).OfType<Camera>().FirstOrDefault(c => c.enabled); } }
		/// <summary>A ray straight into the screen from the camera's plane through that pixel.</summary>
		public Ray ScreenPointToRay(Vector3 p) { return new Ray(new Vector3(p.x, p.y, transform.position.z), Vector3.forward); }
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			hit = default(RaycastHit);
			float best = float.MaxValue;
			// Only enabled BoxColliders are tested, as axis-aligned boxes without rotation, while
			// Unity's Raycast hits every collider type in full 3D.
			foreach (BoxCollider box in Engine.Live().SelectMany(g => g.components).OfType<BoxCollider>())
			{
				if (!box.enabled) continue;
				Rect r = ScreenBox(box, out float front);
				float d = front - ray.origin.z;
				if (r.Contains(new Vector2(ray.origin.x, ray.origin.y)) && d >= 0 && d <= distance && d < best)
				{
					best = d;
					hit = new RaycastHit { transform = box.transform };
				}
			}
			return best != float.MaxValue;
		}

		/// <summary>The collider's box on screen, bottom-left origin.</summary>
		public static Rect ScreenBox(BoxCollider box, out float front)
		{
			Vector3 s = box.transform.lossyScale, p = box.transform.position;
			float w = box.size.x * s.x, h = box.size.y * s.y;
			front = p.z + box.center.z * s.z - box.size.z * s.z / 2;
			return new Rect(p.x + box.center.x * s.x - w / 2, p.y + box.center.y * s.y - h / 2, w, h);
		}
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		/// <summary>No sound is made here.</summary>
		public void PlayOneShot(AudioClip clip) { }
		public void Stop() { }
	}

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public class Texture2D : Texture
	{
		Color[] pixels;
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}
		public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = color; }
		/// <summary>
		/// Apply does nothing here, while Unity uploads the changed pixels to the GPU.
		/// </summary>
		public void Apply() { }
		/// <summary>A blank placeholder for missing art.</summary>
		public static Texture2D Blank(string name) { return new Texture2D(Engine.BlankSize, Engine.BlankSize) { name = name }; }
	}

	public class Font : Object { }

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal string methodName;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object waitingFor;
		internal float resumeAt;
		internal bool done;
		internal int startedFrame;
	}
}

namespace UnityEngine
{
	public static class AudioListener
	{
		public static float volume = 1;
	}
}
