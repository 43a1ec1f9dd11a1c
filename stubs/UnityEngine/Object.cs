// A stand-in for the Unity engine: objects, game objects and components, kept in one list of live game objects.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		// Destroying a game object takes it and its children out of the scene.
		public static void Destroy(Object obj)
		{
			if (obj is GameObject gameObject)
			{
				GameObject.live.RemoveAll(g => g.transform.IsChildOf(gameObject.transform));
			}
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> live = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();

		public Transform transform { get; }

		public bool activeSelf { get; private set; } = true;

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			live.Add(this);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public static GameObject Find(string name)
		{
			return live.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		// This object's components first, then its descendants' in hierarchy order.
		public T[] GetComponentsInChildren<T>() where T : Component
		{
			List<T> found = new List<T>();
			Collect(transform, found);
			return found.ToArray();
		}

		static void Collect<T>(Transform node, List<T> found) where T : Component
		{
			found.AddRange(node.gameObject.components.OfType<T>());
			foreach (Transform child in node.children)
			{
				Collect(child, found);
			}
		}
	}

	public class MonoBehaviour : Component
	{
	}
}
