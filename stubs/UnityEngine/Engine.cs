// Stand-in for the Unity engine: the player loop, time, levels, input, GUI and settings, written from
// what the game's scripts call; not Unity's code. Engine is the host side: it runs a frame, builds
// each level's objects, takes the player's input, and shows what GUI drew and whether Quit was asked.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public static class Engine
	{
		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<Routine> routines = new List<Routine> (), invokes = new List<Routine> ();
		internal static Dictionary<Object, double> destroys = new Dictionary<Object, double> ();
		internal static int frame;
		internal static string levelToLoad;
		static double fixedNow;
		static HashSet<string> keysBefore = new HashSet<string> ();

		/// <summary>The scene's objects.</summary>
		public static IReadOnlyList<GameObject> Objects { get { return objects; } }
		/// <summary>A click at Input.mousePosition in the next frame.</summary>
		public static bool click;
		/// <summary>Keys held, by name ("e").</summary>
		public static HashSet<string> keys = new HashSet<string> ();
		/// <summary>What GUI drew in the last frame: its rect, text and texture.</summary>
		public static List<(Rect rect, string text, Texture image)> drawn = new List<(Rect, string, Texture)> ();
		public static bool quitAsked;
		/// <summary>How each level's objects are made, by level name (standing in for its scene file); a name not given is an empty level.</summary>
		public static Dictionary<string, Action> levels = new Dictionary<string, Action> ();

		/// <summary>Runs one frame of the player loop, seconds long.</summary>
		public static void Frame (float seconds)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			Time.now += Time.deltaTime;
			foreach (MonoBehaviour b in Live ())
				if (!b.awoken) { b.awoken = true; b.Call ("Awake"); }
			foreach (MonoBehaviour b in Live ())
				if (b.awoken && !b.started && b.enabled) { b.started = true; b.Call ("Start"); b.Call ("Main"); }
			Time.deltaTime = Time.fixedDeltaTime;
			for (; fixedNow + Time.fixedDeltaTime <= Time.now + 1e-6; fixedNow += Time.fixedDeltaTime) Each ("FixedUpdate");
			Time.deltaTime = seconds * Time.timeScale;
			Each ("Update");
			foreach (Routine r in routines.ToArray ())
				if (Runs (r) && routines.Contains (r) && r.Due) r.Step ();
			for (Routine i; (i = invokes.Find (n => Runs (n) && n.Due)) != null;) {
				if (i.rate < 0) invokes.Remove (i); else i.due += i.rate;
				i.owner.Call (i.method);
			}
			Each ("LateUpdate");
			drawn.Clear ();
			Each ("OnGUI");
			click = false;
			keysBefore = new HashSet<string> (keys);
			foreach (KeyValuePair<Object, double> d in new List<KeyValuePair<Object, double>> (destroys))
				if (d.Value <= Time.now + 1e-6) Remove (d.Key);
			if (levelToLoad != null) {
				Action build;
				Application.loadedLevelName = levelToLoad;
				levels.TryGetValue (levelToLoad, out build);
				levelToLoad = null;
				foreach (GameObject o in objects.ToArray ()) Remove (o);
				if (build != null) build ();
				foreach (MonoBehaviour b in Live ()) b.Call ("OnLevelWasLoaded", 0);
			}
		}

		internal static bool KeyDown (string name) { return keys.Contains (name) && !keysBefore.Contains (name); }

		static List<MonoBehaviour> Live ()
		{
			List<MonoBehaviour> live = new List<MonoBehaviour> ();
			foreach (GameObject o in objects.ToArray ())
				if (o.activeSelf)
					foreach (Component c in o.components)
						if (c is MonoBehaviour) live.Add ((MonoBehaviour)c);
			return live;
		}

		static void Each (string method)
		{
			foreach (MonoBehaviour b in Live ())
				if (b.started && b.enabled && !b.destroyed && b.gameObject.activeSelf) b.Call (method);
		}

		static bool Runs (Routine r) { return r.owner.gameObject.activeSelf; }

		static void Remove (Object obj)
		{
			destroys.Remove (obj);
			obj.destroyed = true;
			GameObject o = obj as GameObject;
			if (o != null) {
				objects.Remove (o);
				foreach (Component c in o.components) c.destroyed = true;
			} else {
				((Component)obj).gameObject.components.Remove ((Component)obj);
			}
			routines.RemoveAll (r => r.owner.destroyed);
			invokes.RemoveAll (r => r.owner.destroyed);
		}
	}

	public static class Time
	{
		internal static double now;
		public static float deltaTime;
		public static float timeScale = 1;
		public static float fixedDeltaTime = 0.02f;
		public static float time { get { return (float)now; } }
	}

	public enum SystemLanguage { Spanish, Turkish, Unknown }

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>At the end of the frame the level changes: every object goes and the level's own are made.</summary>
		public static void LoadLevel (string name) { Engine.levelToLoad = name; }

		public static void Quit () { Engine.quitAsked = true; }

		/// <summary>From the process's UI culture.</summary>
		public static SystemLanguage systemLanguage {
			get {
				switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName) {
				case "tr": return SystemLanguage.Turkish;
				case "es": return SystemLanguage.Spanish;
				default: return SystemLanguage.Unknown;
				}
			}
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, string> strings = new Dictionary<string, string> ();
		public static void SetString (string key, string value) { strings[key] = value; }
		public static string GetString (string key) { string v; return strings.TryGetValue (key, out v) ? v : ""; }
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3 (0, -9.81f, 0);
	}

	public static class RenderSettings
	{
		public static Color ambientLight = new Color (0.2f, 0.2f, 0.2f, 1);
	}

	public enum ScreenOrientation { Portrait }

	public static class Screen
	{
		public static int width = 1280, height = 720;
		public static ScreenOrientation orientation;
		public static int sleepTimeout;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	/// <summary>A finger on the screen; position has y growing upward from the bottom.</summary>
	public struct Touch
	{
		public int fingerId;
		public Vector2 position, deltaPosition;
		public TouchPhase phase;
	}

	public enum KeyCode { E }

	/// <summary>The host sets the touches and the mouse position; keys come from Engine.keys.</summary>
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition;
		public static bool GetKeyDown (string name) { return Engine.KeyDown (name); }
		public static bool GetKey (KeyCode key) { return Engine.keys.Contains (key.ToString ().ToLowerInvariant ()); }
	}

	public class Font : Object { }

	public class GUIStyle
	{
		public Font font;
		public int fontSize;
	}

	public class GUISkin
	{
		public GUIStyle label = new GUIStyle (), button = new GUIStyle (), box = new GUIStyle ();
	}

	/// <summary>Immediate GUI: rects have y growing downward from the top of the screen.</summary>
	public static class GUI
	{
		public static Color color = Color.white;
		public static GUISkin skin = new GUISkin ();

		public static void Label (Rect position, string text) { Engine.drawn.Add ((position, text, null)); }

		public static void DrawTexture (Rect position, Texture image) { Engine.drawn.Add ((position, null, image)); }

		/// <summary>True when the host's click this frame falls inside position.</summary>
		public static bool Button (Rect position, string text)
		{
			Engine.drawn.Add ((position, text, null));
			return Engine.click && position.Contains (new Vector2 (Input.mousePosition.x, Screen.height - Input.mousePosition.y));
		}
	}
}
