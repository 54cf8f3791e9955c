// Stand-in for the Unity engine: the members the scripts call, on the console.
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
	}

	public class GameObject {
		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value){
			activeSelf = value;
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Not saved, unlike Unity's prefs.
		/// </summary>
		private static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static void SetInt(string key, int value){
			ints [key] = value;
		}

		public static int GetInt(string key){
			return ints.GetValueOrDefault (key);
		}
	}

	/// <summary>
	/// Both only log, where Unity opens the link or loads the scene.
	/// </summary>
	public static class Application {
		public static void OpenURL(string url){
			Debug.Log ("Opened URL " + url);
		}

		public static void LoadLevel(string name){
			Debug.Log ("Loaded level " + name);
		}
	}

	public static class Screen {
		public static int sleepTimeout;
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}

	public static class Debug {
		public static void Log(object message){
			System.Console.WriteLine (message);
		}
	}
}
