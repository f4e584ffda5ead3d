// Stand-in for the engine's scene object: a named, activatable holder of components.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal static readonly List<GameObject> _scene = new List<GameObject>();
		internal readonly List<Component> _components = new List<Component>();
		private bool _active = true;

		public GameObject(string name)
		{
			this.name = name;
			_scene.Add(this);
			Attach(new Transform());
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		/// <summary>
		/// The transform is always the first component.
		/// </summary>
		public Transform transform
		{
			get { return (Transform)_components[0]; }
		}

		public bool activeSelf
		{
			get { return _active; }
		}

		public bool activeInHierarchy
		{
			get { return _active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Only the flag is set; Unity also calls OnEnable or OnDisable on the object's scripts.
		/// </summary>
		public void SetActive(bool value)
		{
			_active = value;
		}

		public T GetComponent<T>()
		{
			foreach(Component component in _components)
			{
				if(component is T match)
				{
					return match;
				}
			}
			return default(T);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			Attach(component);
			return component;
		}

		internal void Attach(Component component)
		{
			component.gameObject = this;
			_components.Add(component);
		}
	}
}
