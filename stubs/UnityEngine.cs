// Stand-in for the Unity engine (namespace UnityEngine), which can't be had here: the members that
// Play1Script calls, kept in memory, and the player loop that the start and the tests step. Each
// thing a person would see or hear is one line on standard output. It is not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine.Purchasing { }
namespace UnityEngine.Networking { }

namespace UnityEngine {

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	/// <summary>
	/// A blank placeholder: only its name tells the sprites apart.
	/// </summary>
	public class Sprite {
		public string name;

		public Sprite (string name) {
			this.name = name;
		}
	}

	public class Transform {
		public Vector3 position;
	}

	public class Component {
		public GameObject gameObject;
	}

	public class Canvas : Component {
		public bool enabled = true;
	}

	public class AudioSource : Component {
		/// <summary>
		/// The name of the clip that Play says it plays.
		/// </summary>
		public string clip;

		public void Play () {
			Console.WriteLine ("play " + clip);
		}
	}

	/// <summary>
	/// An object of the loaded scene. Making one puts it in the scene.
	/// </summary>
	public class GameObject {
		public string name;
		public Transform transform = new Transform ();
		List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			SceneManager.objects.Add (this);
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> () {
			return components.OfType<T> ().ToArray ();
		}

		public static GameObject Find (string name) {
			return SceneManager.objects.Find (o => o.name == name);
		}
	}

	public class MonoBehaviour : Component {
		public T[] GetComponents<T> () {
			return gameObject.GetComponents<T> ();
		}

		/// <summary>
		/// Runs the routine up to its first yield; the player loop runs it on at the end of each frame.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ())
				PlayerLoop.endOfFrame.Add (routine);
		}
	}

	public class WaitForEndOfFrame { }

	public static class Time {
		public static float time;
		public static float timeScale = 1;

		public static float deltaTime {
			get { return timeScale / Application.targetFrameRate; }
		}
	}

	public enum KeyCode { Escape }

	public static class Input {
		internal static KeyCode? down;

		public static bool GetKeyDown (KeyCode key) {
			return down == key;
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key) {
			int value;
			return ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			ints [key] = value;
		}

		public static void DeleteAll () {
			ints.Clear ();
		}
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}

	public static class Screen {
		public static int height {
			get { return 1920; }
		}

		public static int sleepTimeout;
	}

	public static class Application {
		public static int targetFrameRate = 30;
		/// <summary>
		/// Set by Quit; the start ends when it is set.
		/// </summary>
		public static bool isQuitting;

		public static void OpenURL (string url) {
			Console.WriteLine ("open " + url);
		}

		public static void Quit () {
			Console.WriteLine ("application quits");
			isQuitting = true;
		}
	}

	public static class Random {
		static System.Random generator = new System.Random ();

		/// <summary>
		/// A whole number from min up to max, max excluded.
		/// </summary>
		public static int Range (int min, int max) {
			return generator.Next (min, max);
		}
	}

	public static class Mathf {
		public static float Sin (float f) {
			return (float) Math.Sin (f);
		}
	}

	/// <summary>
	/// The engine's player loop, as the start and the tests drive it (not a member Play1Script calls).
	/// </summary>
	public static class PlayerLoop {
		internal static List<IEnumerator> endOfFrame = new List<IEnumerator> ();

		/// <summary>
		/// The key is down for the next frame only.
		/// </summary>
		public static void PressKey (KeyCode key) {
			Input.down = key;
		}

		/// <summary>
		/// One frame: Time.time moves on by Time.deltaTime, the input (a tap or click) is handled,
		/// each behaviour's Update runs, then the coroutines waiting for the end of the frame go on.
		/// </summary>
		public static void Step (Action input = null) {
			Time.time += Time.deltaTime;
			if (input != null)
				input ();
			foreach (GameObject o in SceneManager.objects.ToArray ())
				foreach (MonoBehaviour behaviour in o.GetComponents<MonoBehaviour> ())
					Send (behaviour, "Update");
			IEnumerator[] waiting = endOfFrame.ToArray ();
			endOfFrame.Clear ();
			foreach (IEnumerator routine in waiting)
				if (routine.MoveNext ())
					endOfFrame.Add (routine);
			Input.down = null;
		}

		/// <summary>
		/// Calls a message method such as Awake, Start or Update, public or not, as the engine does.
		/// </summary>
		public static void Send (MonoBehaviour behaviour, string message) {
			MethodInfo method = behaviour.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke (behaviour, null);
		}
	}
}
