// Stand-in for the Unity engine, without physics, frames, rendering or audio.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static Vector2 down => new (0, -1);
		public static Vector2 operator * (Vector2 a, float d) => new (a.x * d, a.y * d);
		public static Vector2 Lerp (Vector2 a, Vector2 b, float t) => new (a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);
		public static implicit operator Vector3 (Vector2 v) => new (v.x, v.y, 0);
		public static implicit operator Vector2 (Vector3 v) => new (v.x, v.y);
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public class GameObject {
		static List<GameObject> all = new ();
		List<Component> components = new ();
		public string name, tag;
		public bool activeSelf = true;
		public Transform transform = new ();

		public GameObject (string name) { this.name = name; all.Add (this); }

		public T AddComponent<T> () where T : Component, new () {
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component => components.Find (c => c is T) as T;

		public void SetActive (bool value) {
			// Only OnEnable is sent, and only on activation; Unity also sends Awake the first time
			// and OnDisable on deactivation.
			if (value && !activeSelf) { activeSelf = true; SendMessage ("OnEnable"); }
			activeSelf = value;
		}

		/// <summary>
		/// A missing method is skipped silently; Unity by default logs an error.
		/// </summary>
		public void SendMessage (string methodName, object value = null) {
			foreach (var component in components)
				component.Call (methodName, value);
		}

		public static GameObject Find (string name) => all.FindLast (o => o.activeSelf && o.name == name);
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string name => gameObject.name;
		public string tag => gameObject.tag;
		public T GetComponent<T> () where T : Component => gameObject.GetComponent<T> ();

		internal object Call (string methodName, object value) {
			var method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return method?.Invoke (this, value == null ? null : new[] { value });
		}
	}

	public class Transform { public Vector3 position; }

	public class MonoBehaviour : Component {
		/// <summary>
		/// Runs the routine to its end at once, where Unity resumes it across frames.
		/// </summary>
		public void StartCoroutine (string methodName) {
			var routine = (IEnumerator)Call (methodName, null);
			while (routine.MoveNext ()) { }
		}
	}

	public class Rigidbody2D : Component { public Vector2 velocity; }

	public class AudioSource : Component {
		public bool isPlaying;
		public void Play () { isPlaying = true; }
	}

	public class Collider2D : Component { }
	public class Collision2D { public Collider2D collider; }
	public class WaitForEndOfFrame { }
	public static class Physics2D { public static void IgnoreCollision (Collider2D a, Collider2D b) { } }
	public static class Debug { public static void Log (object message) => Console.WriteLine (message); }
	public static class Mathf { public static float Sin (float f) => (float)Math.Sin (f); }
	public static class Time { public static float time; }
}
