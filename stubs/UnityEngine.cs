// A plain stand-in for the Unity engine: only the members that src/ and the example call.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine {
	public class MonoBehaviour {
		Timer timer;

		internal MethodInfo Method (string name) {
			return GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			MethodInfo method = Method (methodName);
			// Unlike Unity's main-thread calls, this runs the method on a thread-pool timer.
			timer = new Timer (state => method.Invoke (this, null), null, (int) (time * 1000), (int) (repeatRate * 1000));
		}

		public static void print (object message) {
			Debug.Log (message);
		}
	}

	public class GameObject {
		public T AddComponent<T> () where T : MonoBehaviour, new () {
			T script = new T ();
			script.Method ("Awake")?.Invoke (script, null);
			// Start runs at once here, unlike Unity, which waits for the first frame.
			script.Method ("Start")?.Invoke (script, null);
			return script;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key, int defaultValue) {
			return ints.GetValueOrDefault (key, defaultValue);
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}
	}

	public static class Application {
		public static void Quit () {
			Debug.Log ("Application quit");
		}

		public static void OpenURL (string url) {
			Debug.Log ("Opening URL " + url);
		}
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static void LoadScene (string sceneName) {
			Debug.Log ("Scene loaded: " + sceneName);
		}
	}
}

namespace UnityEngine.UI {
	// Both scripts import this namespace and call nothing in it.
	class Placeholder {
	}
}
