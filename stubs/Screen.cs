// Stand-in for the engine's screen: a fixed desktop resolution.
namespace UnityEngine
{
	public static class Screen
	{
		public static Resolution currentResolution {get;set;} = new Resolution { width = 1920, height = 1080 };
	}
}
