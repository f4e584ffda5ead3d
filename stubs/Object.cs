// Stand-in for the engine's base object: names, copies, finds and destroys scene objects.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool _destroyed;

		public string name {get;set;}

		/// <summary>
		/// Only GameObjects are copied: the copy is active, in the scene, and carries a field-for-field
		/// copy of each component and a copy of each child object, which keeps its own active state.
		/// In the copies, fields that point at the original, its children or their components, or arrays
		/// of those, point at the matching copies instead; copied arrays are new arrays.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = Copy((GameObject)original, copies);
			foreach(Object made in copies.Values)
			{
				if(made is Component component)
				{
					PointAtCopies(component, copies);
				}
			}
			return copy;
		}

		private static GameObject Copy(GameObject source, Dictionary<Object, Object> copies)
		{
			List<GameObject> children = GameObject._scene.FindAll(child => child.transform.parent == source.transform);
			GameObject copy = new GameObject(source.name);
			copies[source] = copy;
			copy._components.Clear();
			foreach(Component component in source._components)
			{
				Component made = component.Copy();
				copies[component] = made;
				copy.Attach(made);
			}
			foreach(GameObject child in children)
			{
				Copy(child, copies).SetActive(child.activeSelf);
			}
			return copy;
		}

		private static void PointAtCopies(Component component, Dictionary<Object, Object> copies)
		{
			for(Type type = component.GetType(); type != typeof(Object); type = type.BaseType)
			{
				foreach(FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value = field.GetValue(component);
					if(value is Object target && copies.TryGetValue(target, out Object made))
					{
						field.SetValue(component, made);
					}
					else if(value is Object[] array)
					{
						Object[] copied = (Object[])array.Clone();
						for(int i = 0; i < copied.Length; i++)
						{
							if(copied[i] != null && copies.TryGetValue(copied[i], out made))
							{
								copied[i] = made;
							}
						}
						field.SetValue(component, copied);
					}
				}
			}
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
