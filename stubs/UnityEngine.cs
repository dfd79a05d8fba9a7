// Stand-in for the Unity engine: what the scripts and the start call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}
	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class Rigidbody : Component {
		/// <summary>
		/// A field here, so its z can be set in place, unlike Unity's property.
		/// </summary>
		public Vector3 velocity;
	}

	public class GameObject {
		static List<GameObject> live = new ();
		List<Component> components = new ();
		public string name, tag;
		public bool activeSelf = true;
		public Transform transform;
		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			live.Add (this);
		}

		/// <summary>
		/// Both lookups also return inactive objects, unlike Unity's.
		/// </summary>
		public static GameObject Find (string name) { return live.Find (g => g.name == name); }
		public static GameObject FindGameObjectWithTag (string tag) { return live.Find (g => g.tag == tag); }
		public T GetComponent<T> () where T : Component { return (T) components.Find (c => c is T); }

		public T AddComponent<T> () where T : Component, new () {
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		/// <summary>
		/// Unlike Unity, which skips inactive objects and by default logs an error when nothing
		/// receives the message, this calls the method on every component that has it.
		/// </summary>
		public void SendMessage (string methodName, object value = null) {
			foreach (var component in components) {
				var method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke (component, method.GetParameters ().Length == 0 ? null : new[] { value });
			}
		}

		public void SetActive (bool value) {
			if (value != activeSelf) {
				activeSelf = value;
				SendMessage (value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class Transform : Component {
		List<Transform> children = new ();
		public Vector3 localPosition;
		public Transform GetChild (int index) { return children[index]; }
		public void SetParent (Transform parent) { parent.children.Add (this); }
	}

	public struct Vector3 {
		public static readonly Vector3 zero;
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public class AudioClip {
		public string name;
	}

	public class AudioSource : Component {
		public bool loop;
		public AudioClip clip;
		public void Play () { Debug.Log ("sound: " + clip.name + (loop ? ", looping" : "")); }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new ();
		public static int GetInt (string key) { return ints.GetValueOrDefault (key); }
		public static void SetInt (string key, int value) { ints[key] = value; }
	}

	public enum KeyCode { LeftShift }
	public static class Input {
		public static HashSet<KeyCode> held = new ();
		public static bool GetKey (KeyCode key) { return held.Contains (key); }
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
	}

	public class AddComponentMenu : Attribute {
		public AddComponentMenu (string menuName) { }
	}
	public class HideInInspector : Attribute { }
}

namespace UnityEngine.EventSystems {
	public class PointerEventData { }
	public interface IPointerDownHandler { void OnPointerDown (PointerEventData eventData); }
	public interface IPointerUpHandler { void OnPointerUp (PointerEventData eventData); }
}
