// A plain stand-in for the Unity engine, with no physics: only what the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		static List<GameObject> scene = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string name, tag;
		public bool activeSelf = true;
		public Transform transform = new Transform();

		public GameObject(string name) { this.name = name; scene.Add(this); }

		public static GameObject Find(string name) { return scene.Find(o => o.activeSelf && o.name == name); }

		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(component => component is T);
		}

		// Calls the named method, private ones too, on each component.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message) { Console.WriteLine(message); }
	}

	public class Transform { public Vector3 position; }
	public class Renderer : Component { public Material material = new Material(); public string sortingLayerName; }
	public class Material { public Vector2 mainTextureOffset; }
	public class Collider2D : Component { }
	public class Collision2D { }

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		/// <summary>
		/// Adds the force straight onto velocity, unlike Unity, where a Force-mode push changes
		/// velocity by force divided by mass times the step time.
		/// </summary>
		public void AddForce(Vector2 force) { velocity.x += force.x; velocity.y += force.y; }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public override string ToString() { return "(" + x + ", " + y + ")"; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public enum TouchPhase { Began }
	public struct Touch { public Vector2 position; public TouchPhase phase; }

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int index) { return touches[index]; }
	}

	public static class Time { public static float time; }
	public static class Screen { public static int width; }

	public static class Application
	{
		public static string loadedLevelName;
		/// <summary>
		/// Only prints a line, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadLevel(string name) { Console.WriteLine("Level " + name + " loads"); }
		public static void LoadLevelAsync(string name) { LoadLevel(name); }
	}

	public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour { public string text; }

	public class Scrollbar : MonoBehaviour
	{
		float current;
		public ScrollEvent onValueChanged = new ScrollEvent();
		/// <summary>
		/// Calls the listeners on every set, even when the value is unchanged, and does not clamp.
		/// Unity's Scrollbar keeps the value in 0..1 and notifies only when it changes.
		/// </summary>
		public float value { get { return current; } set { current = value; onValueChanged.listeners(value); } }
		protected virtual void OnEnable() { }
		public class ScrollEvent { public Action<float> listeners; public void AddListener(Action<float> call) { listeners += call; } }
	}
}

namespace UnityEngine.EventSystems
{
	public interface IPointerClickHandler { void OnPointerClick(PointerEventData eventData); }
	public class PointerEventData { }
}
