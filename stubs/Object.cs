// Stand-in for the engine's base object: names, copies, finds and destroys scene objects.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool _destroyed;

		public string name {get;set;}

		/// <summary>
		/// Only GameObjects are copied: the copy is active, in the scene, and carries a field-for-field
		/// copy of each component.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name);
			copy._components.Clear();
			foreach(Component component in source._components)
			{
				copy.Attach(component.Copy());
			}
			return copy;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = (GameObject)Instantiate(original);
			copy.transform.position = position;
			return copy;
		}

		public static T FindObjectOfType<T>()
		{
			T[] found = FindObjectsOfType<T>();
			return found.Length > 0 ? found[0] : default(T);
		}

		/// <summary>
		/// Components, or interfaces, on active scene objects.
		/// </summary>
		public static T[] FindObjectsOfType<T>()
		{
			List<T> found = new List<T>();
			foreach(GameObject gameObject in GameObject._scene)
			{
				if(gameObject.activeInHierarchy)
				{
					foreach(Component component in gameObject._components)
					{
						if(component is T match)
						{
							found.Add(match);
						}
					}
				}
			}
			return found.ToArray();
		}

		public static void Destroy(Object target)
		{
			target._destroyed = true;
			GameObject gameObject = target as GameObject;
			if(gameObject == null)
			{
				((Component)target).gameObject._components.Remove((Component)target);
				return;
			}
			GameObject._scene.Remove(gameObject);
			foreach(Component component in gameObject._components)
			{
				component._destroyed = true;
			}
		}

		public static implicit operator bool(Object target)
		{
			return target != null && !target._destroyed;
		}
	}
}
