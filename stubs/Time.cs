// Stand-in for the engine's clock; the host sets deltaTime each frame.
namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale {get;set;} = 1f;
		public static float deltaTime {get;set;}
	}
}
