// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public class Component { public GameObject gameObject; }

	public class MonoBehaviour : Component {
		public bool enabled = true;
		public void Invoke (string method, float time) => InvokeRepeating(method, time, 0);
		public void InvokeRepeating (string method, float time, float repeatRate) => Time.calls.Add((Time.time + time, repeatRate, this, method));
		public void CancelInvoke () => Time.calls.RemoveAll(c => c.target == this);
	}

	public class GameObject {
		static List<GameObject> all = new();
		public string name;
		Component[] components;
		public GameObject (string name, params Component[] components) {
			this.name = name;
			this.components = components;
			foreach (Component c in components) c.gameObject = this;
			all.Add(this);
		}
		public static GameObject Find (string name) => all.FindLast(g => g.name == name);
		public T GetComponent<T> () where T : Component => Array.Find(components, c => c is T) as T;
		public void SendMessage (string method, params object[] args) {
			// This takes any number of arguments and silently skips components without the method,
			// unlike Unity, which sends at most one argument and by default logs an error when no
			// component has it.
			foreach (Component c in components) c.GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(c, args);
		}
	}

	public class Rigidbody : Component { public bool isKinematic; }
	public class AudioClip { public string name; }
	public class AudioSource : Component {
		public void PlayOneShot (AudioClip clip, float volumeScale) => Debug.Log("plays " + clip.name);
	}

	public static class PlayerPrefs {
		static Dictionary<string, float> prefs = new();
		public static void SetFloat (string key, float value) => prefs[key] = value;
		public static float GetFloat (string key) => prefs.GetValueOrDefault(key);
	}

	public static class Debug { public static void Log (object message) => Console.WriteLine(message); }

	public static class Time {
		public static float time;
		internal static List<(float due, float repeatRate, MonoBehaviour target, string method)> calls = new();

		public static void Advance (float seconds) {
			float end = time + seconds;
			for (;;) {
				calls.Sort((a, b) => a.due.CompareTo(b.due));
				if (calls.Count == 0 || calls[0].due > end) break;
				var call = calls[0];
				time = call.due;
				if (call.repeatRate > 0) calls[0] = call with { due = time + call.repeatRate }; else calls.RemoveAt(0);
				call.target.gameObject.SendMessage(call.method);
			}
			time = end;
		}
	}
}
