// Stand-in for the engine's component: a part attached to one GameObject.
namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject {get; internal set;}

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		internal Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}
}
