// Stand-in for the engine's physics settings.
namespace UnityEngine
{
	public static class Physics
	{
		public static float defaultContactOffset {get;set;} = 0.01f;
	}
}
