// A plain stand-in for the Unity engine: only the members that src/ and the host in example/ call.
// The host builds the scene, sets the input of each frame and calls Start and Update.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public class GameObject {
		// The loaded scene; the host clears it before building a new one.
		public static List<GameObject> scene = new List<GameObject>();

		public string name;
		public string tag = "Untagged";
		public readonly Transform transform;
		public bool activeSelf { get; private set; } = true;
		private List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			scene.Add(this);
		}

		public static GameObject Find(string name) {
			return scene.FirstOrDefault(o => o.activeSelf && o.name == name);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : class {
			return components.OfType<T>().FirstOrDefault();
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public void SendMessage(string methodName) {
			if (!activeSelf) return;
			bool received = false;
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method == null) continue;
				method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
				received = true;
			}
			if (!received) Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public string name { get { return gameObject.name; } }
		public string tag { get { return gameObject.tag; } }
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
	}

	public class MonoBehaviour : Component {
		public static void print(object message) {
			Console.WriteLine(message);
		}
	}

	public class GUIText : Component {
	}

	public class TextAsset {
		public readonly string text;
		public TextAsset(string text) { this.text = text; }
	}

	public static class Resources {
		// Reads Resources/<path>.txt beside the built program.
		public static TextAsset Load(string path) {
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
			return File.Exists(file) ? new TextAsset(File.ReadAllText(file)) : null;
		}
	}

	public struct Ray {
		public Vector3 origin;
	}

	public struct RaycastHit {
		public Transform transform;
	}

	// An orthographic camera looking along z: a screen point is the same x and y in the scene.
	public class Camera : Component {
		public static Camera main {
			get { return GameObject.scene.Where(o => o.activeSelf && o.tag == "MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
		}

		public Ray ScreenPointToRay(Vector3 position) {
			return new Ray { origin = new Vector3(position.x, position.y, transform.position.z) };
		}
	}

	public static class Physics {
		// Hits the nearest active object in front of the ray whose box (its position and scale) holds the ray.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) {
			GameObject nearest = GameObject.scene
				.Where(o => o.activeSelf && Math.Abs(o.transform.position.x - ray.origin.x) <= o.transform.localScale.x / 2 && Math.Abs(o.transform.position.y - ray.origin.y) <= o.transform.localScale.y / 2)
				.Where(o => o.transform.position.z > ray.origin.z && o.transform.position.z - ray.origin.z <= maxDistance)
				.OrderBy(o => o.transform.position.z)
				.FirstOrDefault();
			hitInfo = new RaycastHit { transform = nearest?.transform };
			return nearest != null;
		}
	}

	public enum KeyCode { None = 0, Escape = 27 }

	public static class Input {
		// What the host pressed for the current frame.
		public static Vector3 mousePosition;
		public static int mouseButtonDown = -1;
		public static KeyCode keyDown;

		public static bool GetMouseButtonDown(int button) {
			return button == mouseButtonDown;
		}

		public static bool GetKeyDown(KeyCode key) {
			return key == keyDown;
		}
	}

	public static class Application {
		public static bool runInBackground;
		// Set by Quit; the host ends when it sees it.
		public static bool quitCalled;

		public static void OpenURL(string url) {
			Console.WriteLine("OpenURL " + url);
		}

		public static void Quit() {
			quitCalled = true;
		}
	}

	public static class WWW {
		public static string EscapeURL(string s) {
			return System.Net.WebUtility.UrlEncode(s);
		}
	}
}
