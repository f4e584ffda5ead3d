// Stand-in for the engine's transform: a world position, a parent and a rotation in degrees.
namespace UnityEngine
{
	public class Transform : Component
	{
		public Vector3 position {get;set;}
		public Transform parent {get;set;}
		public Vector3 eulerAngles {get;set;}

		public void Rotate(Vector3 axis, float angle)
		{
			eulerAngles = eulerAngles + axis * angle;
		}
	}
}
