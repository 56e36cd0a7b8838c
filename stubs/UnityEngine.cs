// A plain stand-in for the Unity engine: only what src/ calls, and Play.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public List<object> components = new List<object> ();
		public T GetComponent<T> () { return (T)components.Find (c => c is T); }
		public static void print (object message) { Console.WriteLine (message); }
		object Call (string name) { return GetType ().GetMethod (name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (this, null); }
		// Start once, then Update each frame, a quarter second on, until a level loads.
		public void Play () {
			Call ("Start");
			for (; Application.level == null; Time.time += 0.25f) Call ("Update");
		}
		// Runs it through at once: no frame waits for WaitForSeconds.
		public void StartCoroutine (string name) {
			var routine = (IEnumerator)Call (name);
			while (routine.MoveNext ()) ;
		}
	}
	public static class Time { public static float time; }
	public static class PlayerPrefs {
		public static void SetInt (string key, int value) { File.WriteAllText (key + ".pref", value.ToString ()); }
		public static int GetInt (string key) { return File.Exists (key + ".pref") ? int.Parse (File.ReadAllText (key + ".pref")) : 0; }
	}
	public static class Application {
		public static string level;
		public static void LoadLevel (string name) { Console.WriteLine (level = name); }
	}
	public class WaitForSeconds { public WaitForSeconds (float seconds) { } }
	namespace UI {
		public class Text {
			string shown;
			public string text { set { if (value != shown) Console.WriteLine (shown = value); } }
		}
	}
}
