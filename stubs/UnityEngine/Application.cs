// Stand-in for the Unity engine (a host program, not rebuilt here): the frame loop, scenes,
// resources, saved preferences, time, input and the log. The members marked "host's" are called
// by the program that plays the engine's part, never by the game's scripts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	internal static class Engine
	{
		internal class Routine
		{
			internal MonoBehaviour owner;
			internal IEnumerator steps;
			internal double wait;
		}

		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<GameObject> destroying = new List<GameObject> ();
		internal static List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>> ();
		internal static int loadedLevel = -1;
		internal static int nextLevel = -1;
		static List<Routine> routines = new List<Routine> ();
		static bool building;

		// Calls a method with no parameters, private ones too, if the object has it.
		internal static object Call (Object target, string method)
		{
			MethodInfo info = target.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			return info?.Invoke (target, BindingFlags.DoNotWrapExceptions, null, null, null);
		}

		static MonoBehaviour[] Behaviours () => objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components).OfType<MonoBehaviour> ().Where (b => b.enabled).ToArray ();

		// Awake, once, for the behaviours of an active object of the scene and of its children.
		internal static void Wake (GameObject gameObject)
		{
			if (building || !gameObject.activeInHierarchy || !objects.Contains (gameObject))
				return;
			foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour> ().Where (b => !b.awoken).ToArray ())
			{
				behaviour.awoken = true;
				Call (behaviour, "Awake");
			}
			foreach (Transform child in gameObject.transform.children.ToArray ())
				Wake (child.gameObject);
		}

		internal static void Step (Routine routine)
		{
			routines.Remove (routine);
			if (routine.steps.MoveNext ())
			{
				routine.wait = (routine.steps.Current as WaitForSeconds)?.seconds ?? 0;
				routines.Add (routine);
			}
		}

		static void Unlist (GameObject gameObject, bool destroy)
		{
			objects.Remove (gameObject);
			gameObject.destroyed = destroy;
			foreach (Component component in gameObject.components)
				component.destroyed = destroy;
			foreach (Transform child in gameObject.transform.children)
				Unlist (child.gameObject, destroy);
		}

		internal static void Frame (float frameTime)
		{
			Time.frameTime = frameTime;
			Routine[] waiting = routines.ToArray ();
			foreach (MonoBehaviour behaviour in Behaviours ().Where (b => !b.started))
			{
				behaviour.started = true;
				Call (behaviour, "Start");
			}
			foreach (MonoBehaviour behaviour in Behaviours ().Where (b => b.started))
				if (behaviour.isActiveAndEnabled && !behaviour.destroyed)
					Call (behaviour, "Update");
			foreach (Routine routine in waiting)
				if (!routine.owner.destroyed && (routine.wait -= Time.deltaTime) <= 0)
					Step (routine);

			// The end of the frame: destroyed objects go, then a scene asked for replaces them all.
			foreach (GameObject gameObject in destroying.ToArray ())
			{
				gameObject.transform.parent = null;
				Unlist (gameObject, true);
			}
			destroying.Clear ();
			Input.EndFrame ();
			if (nextLevel >= 0)
				Load ();
		}

		static void Load ()
		{
			foreach (GameObject gameObject in objects.ToArray ())
				Unlist (gameObject, true);
			routines.Clear ();
			loadedLevel = nextLevel;
			nextLevel = -1;
			building = true;
			try
			{
				scenes[loadedLevel].Value ();
			}
			finally
			{
				building = false;
			}
			foreach (GameObject gameObject in objects.ToArray ())
				Wake (gameObject);
		}

		internal static void Prefab (GameObject prefab) => Unlist (prefab, false);

		internal static void Quit ()
		{
			foreach (MonoBehaviour behaviour in Behaviours ())
				Call (behaviour, "OnApplicationQuit");
			PlayerPrefs.Save ();
		}
	}

	public static class Application
	{
		// The last address OpenURL was given.
		public static string openedURL { get; private set; }

		public static int loadedLevel => Engine.loadedLevel;
		public static string loadedLevelName => Engine.loadedLevel < 0 ? "" : Engine.scenes[Engine.loadedLevel].Key;

		// Replaces every object by the scene at the end of the frame.
		public static void LoadLevel (int index) => Engine.nextLevel = index;

		public static void LoadLevel (string name) => SceneManager.LoadScene (name);

		public static void OpenURL (string url)
		{
			openedURL = url;
			Debug.Log ("Open URL: " + url);
		}

		// Host's: runs one frame of the given length: Awake, Start, Update, coroutines, then the
		// end of the frame.
		public static void RunFrame (float frameTime) => Engine.Frame (frameTime);

		// Host's: the player quits; OnApplicationQuit runs and the preferences are saved.
		public static void Quit () => Engine.Quit ();
	}

	public static class Resources
	{
		static Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject> ();

		public static Object Load (string path, Type systemTypeInstance) => prefabs.TryGetValue (path, out GameObject prefab) && systemTypeInstance.IsInstanceOfType (prefab) ? prefab : null;

		// Host's: registers a prefab under a name and takes it out of the scene.
		public static void Add (string path, GameObject prefab)
		{
			prefabs[path] = prefab;
			Engine.Prefab (prefab);
		}
	}

	public static class Time
	{
		internal static float frameTime;
		public static float timeScale = 1;

		// The frame's time times the time scale as it stands.
		public static float deltaTime => frameTime * timeScale;
	}

	// Kept in memory, and in a file when the host names one.
	public static class PlayerPrefs
	{
		// Host's: the file the preferences are read from at the first use and written to on Save.
		public static string path;
		static Dictionary<string, object> prefs;

		static Dictionary<string, object> Prefs
		{
			get
			{
				if (prefs == null)
				{
					prefs = new Dictionary<string, object> ();
					if (path != null && File.Exists (path))
						foreach (KeyValuePair<string, string> saved in JsonSerializer.Deserialize<Dictionary<string, string>> (File.ReadAllText (path)))
							prefs[saved.Key] = saved.Value[0] == 'i' ? int.Parse (saved.Value.Substring (1), CultureInfo.InvariantCulture)
								: saved.Value[0] == 'f' ? float.Parse (saved.Value.Substring (1), CultureInfo.InvariantCulture) : saved.Value.Substring (1);
				}
				return prefs;
			}
		}

		public static int GetInt (string key, int defaultValue = 0) => Prefs.TryGetValue (key, out object value) && value is int saved ? saved : defaultValue;

		public static float GetFloat (string key, float defaultValue = 0) => Prefs.TryGetValue (key, out object value) && value is float saved ? saved : defaultValue;

		public static string GetString (string key, string defaultValue = "") => Prefs.TryGetValue (key, out object value) && value is string saved ? saved : defaultValue;

		public static void SetInt (string key, int value) => Prefs[key] = value;

		public static void SetFloat (string key, float value) => Prefs[key] = value;

		public static void SetString (string key, string value) => Prefs[key] = value;

		public static bool HasKey (string key) => Prefs.ContainsKey (key);

		public static void DeleteAll () => Prefs.Clear ();

		public static void Save ()
		{
			if (path != null)
				File.WriteAllText (path, JsonSerializer.Serialize (Prefs.ToDictionary (p => p.Key, p => (p.Value is int ? "i" : p.Value is float ? "f" : "s") + Convert.ToString (p.Value, CultureInfo.InvariantCulture))));
		}
	}

	public static class Debug
	{
		public static void Log (object message) => Console.WriteLine (message);
	}

	public static class Input
	{
		static bool buttonDown;
		static bool buttonUp;

		// Host's: the touches on the screen this frame.
		public static Touch[] touches = new Touch[0];

		public static Vector3 mousePosition { get; private set; }

		// Host's: where the mouse is, and whether its left button goes down or up this frame.
		public static void SetMouse (Vector3 position, bool down, bool up)
		{
			mousePosition = position;
			buttonDown = down;
			buttonUp = up;
		}

		public static bool GetMouseButtonDown (int button) => button == 0 && buttonDown;

		public static bool GetMouseButtonUp (int button) => button == 0 && buttonUp;

		public static Touch GetTouch (int index) => touches[index];

		internal static void EndFrame () => buttonDown = buttonUp = false;
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public static class Screen
	{
		// Host's: the size of the screen in pixels.
		public static int width = 1280;
		public static int height = 720;
	}

	public class Camera
	{
		public static readonly Camera main = new Camera ();

		public Vector3 ScreenToViewportPoint (Vector3 position) => new Vector3 (position.x / Screen.width, position.y / Screen.height, position.z);
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// Host's: registers a scene under its name, next in the build order; build makes its objects.
		public static void AddScene (string name, Action build) => Engine.scenes.Add (new KeyValuePair<string, Action> (name, build));

		// Replaces every object by the scene at the end of the frame.
		public static void LoadScene (string name) => Engine.nextLevel = Engine.scenes.FindIndex (s => s.Key == name);
	}
}
