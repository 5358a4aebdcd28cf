/*
 * Stand-in for the Unity engine, not Unity's code: Time, Application, PlayerPrefs, Debug,
 * Physics2D and the scene registry in UnityEngine.SceneManagement that the host fills and runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine {

	public static class Time {
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public static class Application {
		public static event Action quitting;

		public static int loadedLevel { get { return SceneManager.names.IndexOf (loadedLevelName); } }
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel (string name) {
			SceneManager.LoadScene (name);
		}

		public static void LoadLevel (int index) {
			SceneManager.LoadScene (index);
		}

		// There is no browser here: the address is printed.
		public static void OpenURL (string url) {
			Console.WriteLine ("OpenURL " + url);
		}

		public static void Quit () {
			PlayerPrefs.Save ();
			quitting?.Invoke ();
		}
	}

	// Values live in memory; Save writes them to a text file, one "key=value" a line, that the
	// next start reads back. Its path is the setting PLAYERPREFS_PATH.
	public static class PlayerPrefs {
		static Dictionary<string, int> values;

		static string path {
			get { return Environment.GetEnvironmentVariable ("PLAYERPREFS_PATH") ?? "playerprefs.txt"; }
		}

		static Dictionary<string, int> Values {
			get {
				if (values == null)
					values = !File.Exists (path) ? new Dictionary<string, int> ()
						: File.ReadAllLines (path).Select (line => line.Split ('=')).ToDictionary (p => p [0], p => int.Parse (p [1]));
				return values;
			}
		}

		public static int GetInt (string key) {
			return Values.TryGetValue (key, out var value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			Values [key] = value;
		}

		public static void Save () {
			File.WriteAllLines (path, Values.Select (p => p.Key + "=" + p.Value));
		}

		public static void DeleteAll () {
			Values.Clear ();
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public struct RaycastHit2D {
		public Vector2 point;
	}

	// The world is flat ground at y = 0: a ray that points at it hits it.
	public static class Physics2D {
		public static RaycastHit2D Raycast (Vector2 origin, Vector2 direction) {
			var hit = new RaycastHit2D ();
			if (direction.y != 0 && origin.y / direction.y <= 0)
				hit.point = new Vector2 (origin.x - direction.x * origin.y / direction.y, 0);
			return hit;
		}
	}
}

namespace UnityEngine.SceneManagement {

	// The scenes in build order, each with the host's code that fills it, and the objects of the
	// scene that is loaded.
	public static class SceneManager {
		internal static readonly List<string> names = new List<string> ();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action> ();
		internal static readonly List<GameObject> roots = new List<GameObject> ();

		public static IReadOnlyList<GameObject> rootObjects { get { return roots; } }

		public static void Register (string name, Action builder) {
			names.Add (name);
			builders [name] = builder;
		}

		// Empties the scene and has the builder fill it again.
		public static void LoadScene (string name) {
			if (!builders.ContainsKey (name)) {
				Debug.Log ("Scene '" + name + "' couldn't be loaded");
				return;
			}
			foreach (var root in roots.ToArray ())
				Object.Destroy (root);
			Application.loadedLevelName = name;
			builders [name] ();
		}

		public static void LoadScene (int index) {
			LoadScene (names [index]);
		}

		// Takes an object out of the scene, making it an asset that only Instantiate copies.
		public static GameObject Prefab (GameObject obj) {
			roots.Remove (obj);
			return obj;
		}

		// One frame: physics moves each body, then each active script gets Start once, Update, its
		// due invokes and LateUpdate.
		public static void Frame (float seconds) {
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (var body in Live<Rigidbody2D> ())
				body.transform.position += body.velocity * Time.deltaTime;
			var scripts = Live<MonoBehaviour> ();
			foreach (var script in scripts) {
				if (script && !script.started) {
					script.started = true;
					script.Call ("Start");
				}
			}
			foreach (var script in scripts)
				if (script)
					script.Call ("Update");
			foreach (var script in scripts)
				if (script)
					script.RunInvokes ();
			foreach (var script in scripts)
				if (script)
					script.Call ("LateUpdate");
		}

		// The components of type T on the active objects of the scene, in hierarchy order.
		internal static List<T> Live<T> () {
			var found = new List<T> ();
			foreach (var root in roots.ToArray ())
				Collect (root, found);
			return found;
		}

		static void Collect<T> (GameObject obj, List<T> found) {
			if (!obj.activeSelf)
				return;
			foreach (var component in obj.components)
				if (component is T t)
					found.Add (t);
			foreach (var child in obj.transform.children)
				Collect (child.gameObject, found);
		}
	}
}
