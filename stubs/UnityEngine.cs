// Stand-in for the Unity engine (UnityEngine, UnityEngine.SceneManagement): a plain headless engine
// that lets the game's scripts run. Objects, components, Start/Update, Invoke, coroutines, messages,
// PlayerPrefs, Resources and time; the missing scenes and prefabs are stood in for by lookups that
// never come back empty. It draws nothing. play/ drives it through Host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Play")]

namespace UnityEngine
{
	/// <summary>The engine loop and the settings of this machine, driven by the console host.</summary>
	public static class Host
	{
		internal static readonly List<GameObject> Objects = new List<GameObject>();
		static readonly List<Invocation> invocations = new List<Invocation>();
		static readonly List<KeyValuePair<MonoBehaviour, IEnumerator>> coroutines = new List<KeyValuePair<MonoBehaviour, IEnumerator>>();
		static readonly List<string> log = new List<string>();
		static readonly List<UILabel> changedLabels = new List<UILabel>();
		static string pendingScene;

		/// <summary>Builds the named scene; set by the host.</summary>
		public static Action<string> SceneLoader;
		/// <summary>Whether the scene's object at that path starts hidden; set by the host.</summary>
		public static Func<string, bool> StartsHidden;
		public static bool QuitRequested { get; internal set; }

		public static string Setting(string name, string fallback)
		{
			string value = Environment.GetEnvironmentVariable(name);
			return string.IsNullOrEmpty(value) ? fallback : value;
		}

		public static string DataFolder
		{
			get
			{
				string folder = Setting("GAME_DATA_DIR", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "idle-tycoon"));
				Directory.CreateDirectory(folder);
				return folder;
			}
		}

		public static void Log(string line) { log.Add(line); }

		/// <summary>The lines logged since the last call.</summary>
		public static List<string> TakeLog()
		{
			List<string> lines = new List<string>(log);
			log.Clear();
			return lines;
		}

		internal static void LabelChanged(UILabel label)
		{
			if (!changedLabels.Contains(label)) changedLabels.Add(label);
		}

		/// <summary>The labels whose text changed since the last call.</summary>
		public static List<UILabel> TakeChangedLabels()
		{
			List<UILabel> labels = changedLabels.Where(l => !l.gameObject.destroyed).ToList();
			changedLabels.Clear();
			return labels;
		}

		/// <summary>Ends everything: a new run of the program starts from here.</summary>
		public static void Reset()
		{
			foreach (GameObject go in Objects.ToList()) go.DestroyNow();
			Objects.Clear();
			invocations.Clear();
			coroutines.Clear();
			log.Clear();
			changedLabels.Clear();
			pendingScene = null;
			QuitRequested = false;
			Time.time = 0f;
			Time.timeScale = 1f;
			Time.deltaTime = 0f;
			PlayerPrefs.Reload();
		}

		/// <summary>The objects at the top of the hierarchy.</summary>
		public static IEnumerable<GameObject> Roots
		{
			get { return Objects.Where(o => o.transform.parent == null && !o.isPrefab).ToList(); }
		}

		/// <summary>Keeps the object out of the scene, as a prefab: it runs no scripts and Find does not see it.</summary>
		public static void MakePrefab(GameObject go)
		{
			go.isPrefab = true;
			foreach (Transform child in go.transform.children) MakePrefab(child.gameObject);
		}

		internal static void LoadScene(string name) { pendingScene = name; }

		/// <summary>One frame of dt seconds of real time.</summary>
		public static void Frame(float dt)
		{
			Time.deltaTime = dt * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (behaviour.destroyed || !behaviour.gameObject.activeInHierarchy) continue;
				if (!behaviour.started)
				{
					behaviour.started = true;
					SafeCall(behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (behaviour.started && !behaviour.destroyed && behaviour.gameObject.activeInHierarchy) SafeCall(behaviour, "Update");
			}
			foreach (Invocation invocation in invocations.OrderBy(i => i.time).ToList())
			{
				if (invocation.time > Time.time || !invocations.Contains(invocation)) continue;
				if (invocation.behaviour.destroyed)
				{
					invocations.Remove(invocation);
					continue;
				}
				if (invocation.repeat > 0f) invocation.time += invocation.repeat;
				else invocations.Remove(invocation);
				SafeCall(invocation.behaviour, invocation.method);
			}
			foreach (KeyValuePair<MonoBehaviour, IEnumerator> coroutine in coroutines.ToList())
			{
				try
				{
					// Every yield waits exactly one frame, whatever it yields; Unity honours
					// WaitForSeconds and nested coroutines.
					if (coroutine.Key.destroyed || !coroutine.Value.MoveNext()) coroutines.Remove(coroutine);
				}
				catch (Exception e)
				{
					coroutines.Remove(coroutine);
					Log("error: " + e);
				}
			}
			if (pendingScene != null)
			{
				string scene = pendingScene;
				pendingScene = null;
				foreach (GameObject go in Objects.Where(o => o.transform.parent == null).ToList()) Object.Destroy(go);
				SceneLoader(scene);
			}
		}

		/// <summary>Sends a message to every script in the scene, as the engine does for OnApplicationPause and OnApplicationQuit.</summary>
		public static void Broadcast(string method, params object[] args)
		{
			foreach (MonoBehaviour behaviour in Behaviours()) SafeCall(behaviour, method, args);
		}

		/// <summary>A script's error is printed and the engine goes on, as the engine does.</summary>
		static void SafeCall(MonoBehaviour behaviour, string method, params object[] args)
		{
			try
			{
				Call(behaviour, method, args);
			}
			catch (Exception e)
			{
				Log("error: " + e);
			}
		}

		static List<MonoBehaviour> Behaviours()
		{
			return Objects.Where(o => !o.isPrefab && !o.destroyed).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		}

		internal static bool Call(object target, string method, params object[] args)
		{
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				foreach (MethodInfo info in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					ParameterInfo[] parameters = info.GetParameters();
					if (info.Name != method || parameters.Length != args.Length) continue;
					for (int i = 0; i < args.Length; i++)
					{
						Type wanted = parameters[i].ParameterType;
						if (args[i] is GameObject go && typeof(Component).IsAssignableFrom(wanted)) args[i] = wanted == typeof(Transform) ? go.transform : go.components.FirstOrDefault(c => wanted.IsInstanceOfType(c));
						else if (args[i] is Component c && wanted == typeof(GameObject)) args[i] = c.gameObject;
						else if (args[i] != null && !wanted.IsInstanceOfType(args[i]) && args[i] is IConvertible) args[i] = Convert.ChangeType(args[i], wanted);
					}
					try
					{
						info.Invoke(target, args);
					}
					catch (TargetInvocationException e)
					{
						System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					}
					return true;
				}
			}
			return false;
		}

		internal static void AddInvoke(MonoBehaviour behaviour, string method, float delay, float repeat)
		{
			invocations.Add(new Invocation { behaviour = behaviour, method = method, time = Time.time + delay, repeat = repeat });
		}

		internal static void AddCoroutine(MonoBehaviour behaviour, IEnumerator routine)
		{
			if (routine.MoveNext()) coroutines.Add(new KeyValuePair<MonoBehaviour, IEnumerator>(behaviour, routine));
		}

		class Invocation
		{
			public MonoBehaviour behaviour;
			public string method;
			public float time;
			public float repeat;
		}
	}

	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = ((GameObject)original).Clone(null);
			copy.transform.position = position;
			return copy;
		}

		public static void Destroy(Object obj)
		{
			// A component passed here takes its whole object with it, and at once; Unity removes
			// only that component, and only at the end of the frame.
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (go != null) go.DestroyNow();
		}

		public static Object FindObjectOfType(Type type)
		{
			return Host.Objects.Where(o => !o.destroyed && !o.isPrefab).SelectMany(o => o.components).FirstOrDefault(c => type.IsInstanceOfType(c));
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return ReferenceEquals(this, other); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool isPrefab;
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			Transform t = new Transform();
			t.gameObject = this;
			components.Add(t);
			Host.Objects.Add(this);
		}

		public GameObject() : this("New Game Object") { }

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// No OnEnable or OnDisable is sent, unlike Unity.
		/// </summary>
		public void SetActive(bool value) { active = value; }

		/// <summary>The component of type T; the scene's missing component is added the first time.</summary>
		public T GetComponent<T>() where T : Component
		{
			T found = components.OfType<T>().FirstOrDefault();
			// Unity gives null here instead of adding the component.
			return found ?? (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>The active object of that name, else a new one standing in for the scene's.</summary>
		public static GameObject Find(string name)
		{
			GameObject found = Host.Objects.FirstOrDefault(o => o.name == name && !o.destroyed && !o.isPrefab && o.activeInHierarchy);
			// Unity gives null for a name that is not found.
			return found ?? new GameObject(name);
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null); }

		public void SendMessage(string methodName, object value)
		{
			object[] args = value == null ? new object[0] : new[] { value };
			bool received = false;
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
			{
				received |= Host.Call(behaviour, methodName, args);
			}
			// Throws where Unity only logs an error for a message nobody receives.
			if (!received) throw new MissingMethodException(name, methodName);
		}

		internal GameObject Clone(Transform parent)
		{
			GameObject copy = new GameObject(name);
			copy.active = active;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			if (parent != null) copy.transform.parent = parent;
			foreach (Component component in components.Skip(1))
			{
				Component c = component.Copy();
				c.gameObject = copy;
				copy.components.Add(c);
			}
			foreach (Transform child in transform.children.ToList()) child.gameObject.Clone(copy.transform);
			return copy;
		}

		internal void DestroyNow()
		{
			if (destroyed) return;
			foreach (Transform child in transform.children.ToList()) child.gameObject.DestroyNow();
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>())
			{
				if (!isPrefab) Host.Call(behaviour, "OnDestroy");
				behaviour.destroyed = true;
			}
			destroyed = true;
			transform.parent = null;
			Host.Objects.Remove(this);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		internal virtual Component Copy() { return (Component)MemberwiseClone(); }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time) { Host.AddInvoke(this, methodName, time, 0f); }

		public void InvokeRepeating(string methodName, float time, float repeatRate) { Host.AddInvoke(this, methodName, time, repeatRate); }

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Host.AddCoroutine(this, routine);
			return new Coroutine();
		}

		internal override Component Copy()
		{
			MonoBehaviour copy = (MonoBehaviour)base.Copy();
			copy.started = false;
			return copy;
		}
	}

	public class Coroutine { }

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		/// <summary>
		/// position and localPosition are stored apart and never kept in step, unlike Unity, where
		/// each follows from the other and from the parents.
		/// </summary>
		public Vector3 localPosition { get; set; }
		public Vector3 position { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
			}
		}

		/// <summary>The child at that path; the scene's missing child is made the first time.</summary>
		public Transform Find(string n)
		{
			Transform current = this;
			if (n == "") return current; // as the engine: the empty path is the transform itself
			foreach (string part in n.Split('/'))
			{
				Transform child = current.children.FirstOrDefault(c => c.name == part);
				// Unity gives null for a missing child instead of making one.
				if (child == null)
				{
					GameObject go = new GameObject(part);
					go.isPrefab = gameObject.isPrefab;
					go.transform.parent = current;
					go.SetActive(Host.StartsHidden == null || !Host.StartsHidden(go.transform.Path));
					child = go.transform;
				}
				current = child;
			}
			return current;
		}

		public Transform FindChild(string n) { return Find(n); }

		/// <summary>The path from the top of the hierarchy, for the host's printing.</summary>
		public string Path
		{
			get { return parentTransform == null ? name : parentTransform.Path + "/" + name; }
		}
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Quaternion
	{
		public static Quaternion identity { get { return new Quaternion(); } }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b) : this(r, g, b, 1f) { }
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Color32
	{
		public byte r, g, b, a;
		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public static class GUI
	{
		/// <summary>Nothing is drawn, so no button is ever pressed.</summary>
		public static bool Button(Rect position, string text) { return false; }
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale { get; set; } = 1f;
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>From min up to max, max excluded.</summary>
		public static int Range(int min, int max) { return max <= min ? min : random.Next(min, max); }
	}

	public enum KeyCode { None = 0, Escape = 27 }

	public struct Touch
	{
		public Vector2 position;
	}

	/// <summary>No keyboard, mouse or touch screen: the host sends button messages instead.</summary>
	public static class Input
	{
		public static int touchCount { get { return 0; } }
		public static bool GetKeyDown(KeyCode key) { return false; }
		public static bool GetMouseButtonDown(int button) { return false; }
		public static Touch GetTouch(int index) { return new Touch(); }
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed size, whatever the window; Unity reports the real screen.
		/// </summary>
		public static int width { get { return 720; } }
		public static int height { get { return 1280; } }
		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class QualitySettings
	{
		public static int vSyncCount { get; set; }
	}

	public enum SystemLanguage { Japanese = 22, Korean = 23, English = 10 }

	public static class Application
	{
		public static int targetFrameRate { get; set; }

		/// <summary>The machine's language, from LANG.</summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				string lang = Host.Setting("LANG", "");
				// Only Korean and Japanese are told apart; any other language reads as English,
				// unlike Unity.
				if (lang.StartsWith("ko")) return SystemLanguage.Korean;
				if (lang.StartsWith("ja")) return SystemLanguage.Japanese;
				return SystemLanguage.English;
			}
		}

		public static void OpenURL(string url) { Host.Log("OpenURL " + url); }

		public static void Quit() { Host.QuitRequested = true; }
	}

	public static class Debug
	{
		public static void Log(object message) { Host.Log(Convert.ToString(message)); }
	}

	public class TextAsset : Object
	{
		public string text { get; internal set; }
	}

	public static class Resources
	{
		/// <summary>Reads the text resource shipped in Resources/ beside the build.</summary>
		public static T Load<T>(string path) where T : TextAsset
		{
			string folder = System.IO.Path.Combine(AppContext.BaseDirectory, "Resources");
			string file = Directory.Exists(folder) ? Directory.GetFiles(folder, path + ".*").FirstOrDefault() : null;
			if (file == null) return null;
			return (T)new TextAsset { name = path, text = File.ReadAllText(file) };
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;

		static string FilePath { get { return System.IO.Path.Combine(Host.DataFolder, "playerprefs.txt"); } }

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (File.Exists(FilePath))
					{
						foreach (string line in File.ReadAllLines(FilePath))
						{
							int tab = line.IndexOf('\t');
							if (tab > 0) values[Uri.UnescapeDataString(line.Substring(0, tab))] = Uri.UnescapeDataString(line.Substring(tab + 1));
						}
					}
				}
				return values;
			}
		}

		internal static void Reload() { values = null; }

		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static int GetInt(string key) { return GetInt(key, 0); }

		public static int GetInt(string key, int defaultValue)
		{
			string value;
			int result;
			return Values.TryGetValue(key, out value) && int.TryParse(value, out result) ? result : defaultValue;
		}

		public static void SetInt(string key, int value) { Values[key] = value.ToString(); }
		public static string GetString(string key) { return GetString(key, ""); }

		public static string GetString(string key, string defaultValue)
		{
			string value;
			return Values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetString(string key, string value) { Values[key] = value ?? ""; }
		public static void DeleteKey(string key) { Values.Remove(key); }

		/// <summary>
		/// Changes reach the file only through Save; Unity also writes them when the application
		/// quits.
		/// </summary>
		public static void Save()
		{
			File.WriteAllLines(FilePath, Values.Select(p => Uri.EscapeDataString(p.Key) + "\t" + Uri.EscapeDataString(p.Value)));
		}
	}

	public class AudioClip : Object { }

	public class Font : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public bool mute { get; set; }
		public float volume { get; set; } = 1f;
		public void Play() { }
		public void Stop() { }
		public void PlayOneShot(AudioClip clip) { }
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>The scene is built at the end of the frame, as the engine does.</summary>
		public static void LoadScene(string sceneName) { Host.LoadScene(sceneName); }
	}
}
