// Stand-in for the engine's rotation; only the identity is used.
namespace UnityEngine
{
	public struct Quaternion
	{
		public static Quaternion identity
		{
			get { return new Quaternion(); }
		}
	}
}
