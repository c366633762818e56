// Stand-in for the Unity engine and DOTween: only what this project calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		bool destroyed;
		public static implicit operator bool (Object o) { return o != null && !o.destroyed; }
		public static void DontDestroyOnLoad (Object o) { }
		public static void DestroyImmediate (GameObject g) {
			g.destroyed = true;
			foreach (Component c in g.components) {
				c.destroyed = true;
				c.SendMessage ("OnDestroy");
			}
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public void SendMessage (string name) {
			// Calls only this component's method and silently skips a missing one; Unity sends to
			// every script on the GameObject and logs an error when none receives it.
			MethodInfo m = GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) m.Invoke (this, null);
		}
	}
	public class MonoBehaviour : Component { }
	public class GameObject : Object {
		public List<Component> components = new List<Component> ();
		public bool activeSelf = true;
		public GameObject gameObject { get { return this; } }
		public void SetActive (bool value) { activeSelf = value; }
		public T AddComponent<T> () where T : Component, new () {
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			c.SendMessage ("Awake");
			return c;
		}
	}

	public static class Application {
		public static void Quit () { System.Console.WriteLine ("Quit"); }
	}
}

namespace UnityEngine.UI {
	public class Image : Component { }
	public class Text : Component { public string text; }
}

namespace DG.Tweening { }
