// Stand-in for Unity: what src/ calls, and SendMessage, by which Unity calls a script.
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public enum KeyCode {W, A, S, D, Space, LeftShift}

	public static class Input {
		public static HashSet<KeyCode> held = new();
		public static bool GetKey(KeyCode key) => held.Contains(key);
	}

	public class Object {
		public bool destroyed;
		public static void Destroy(Object obj) => obj.destroyed = true;
	}

	public class GameObject : Object {
		List<Component> components = new();
		public T AddComponent<T>() where T : Component, new() {
			T component = new T {gameObject = this};
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// A missing method is skipped silently, unlike Unity, which logs an error.
		/// </summary>
		public void SendMessage(string name, params object[] args) {
			foreach (var component in components) {
				component.GetType().GetMethod(name, Instance | Public | NonPublic)?.Invoke(component, args);
			}
		}
	}

	public class Component : Object { public GameObject gameObject; }
	public class MonoBehaviour : Component {}
	public class GUIText : Component { public string text; }
	public class Transform : Component { public Animation animation = new(); }
	public class Collision { public GameObject gameObject; }

	public class Animation {
		Dictionary<string, AnimationState> states = new();
		public string playing;
		/// <summary>
		/// An unknown name creates a state here, unlike Unity, which returns null.
		/// </summary>
		public AnimationState this[string name] => states.TryGetValue(name, out var state) ? state : states[name] = new();
		public void Play(string name) => playing = name;
	}
	public class AnimationState { public float speed = 1; }
}
