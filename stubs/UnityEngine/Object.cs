// Stand-in of the Unity engine's objects, components and scene: only what the scripts and the host call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)") { tag = source.tag };
			clone.SetActive(source.activeSelf);
			clone.transform.position = position;
			foreach (Component component in source.components)
			{
				Component copy = (Component)component.MemberwiseClone();
				copy.gameObject = clone;
				clone.components.Add(copy);
			}
			GameObject.live.Add(clone);
			return clone;
		}

		public static void Destroy(Object obj)
		{
			GameObject.live.Remove(obj as GameObject);
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (GameObject gameObject in GameObject.live)
			{
				T found = gameObject.activeSelf ? gameObject.GetComponent<T>() : null;
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;

		public string tag => gameObject.tag;

		public GUIText guiText => GetComponent<GUIText>();

		public AudioSource audio => GetComponent<AudioSource>();

		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message) => System.Console.WriteLine(message);
	}

	public class GameObject : Object
	{
		/// <summary>
		/// The loaded scene's objects in the order they were made: the host fills it, Instantiate
		/// adds to it and Destroy takes out.
		/// </summary>
		public static readonly List<GameObject> live = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();

		public string tag = "Untagged";

		public readonly Transform transform = new Transform();

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return default;
		}

		/// <summary>
		/// Calls the method of that name, private too, on every component that has one.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class GUIText : Component
	{
		public string text;

		public int fontSize;
	}

	public class AudioSource : Component
	{
		public void Play() => System.Console.WriteLine("(sound of " + gameObject.name + ")");
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}

	/// <summary>
	/// Blank: a sprite here is only its name.
	/// </summary>
	public class Sprite : Object
	{
	}

	public class Collider2D : Component
	{
	}
}
