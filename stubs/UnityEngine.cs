// Stand-in for the Unity engine: only what the game, its tests and the example host use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine {
	public class Object {
		public static T FindObjectOfType<T> () where T : Object => SceneManager.GetActiveScene ().objects.SelectMany (g => g.components).OfType<T> ().FirstOrDefault ();
	}

	public class GameObject : Object {
		internal List<Component> components = new ();
		public bool activeSelf = true;

		public GameObject () => SceneManager.GetActiveScene ().objects.Add (this);

		public void SetActive (bool value) => activeSelf = value;

		public T AddComponent<T> () where T : Component, new () {
			T component = new () { gameObject = this };
			components.Add (component);
			return component;
		}

		public void SendMessage (string methodName) {
			foreach (Component c in components)
				c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, null);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component { }

	public static class Time {
		public static float timeScale = 1f;
		/// <summary>
		/// A fixed sixtieth of timeScale in this stub, unlike Unity, where it is the scaled length
		/// of the last frame.
		/// </summary>
		public static float deltaTime => timeScale / 60f;
	}

	public static class AudioListener {
		public static float volume = 1f;
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine (message);
	}

	public static class Application {
		public static event Action quitting;
		/// <summary>
		/// Here this only raises quitting, while Unity's built player also exits.
		/// </summary>
		public static void Quit () => quitting?.Invoke ();
	}
}

namespace UnityEngine.UI {
	public class Button : Component { }
}

namespace UnityEngine.SceneManagement {
	public class Scene {
		public string name;
		internal List<GameObject> objects = new ();
	}

	public static class SceneManager {
		static Scene active = new ();
		public static Scene GetActiveScene () => active;
		public static void LoadScene (string sceneName) {
			foreach (GameObject g in active.objects) g.SendMessage ("OnDestroy");
			active = new () { name = sceneName };
		}
	}
}
