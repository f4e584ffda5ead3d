// Stand-in for the engine's quality settings.
namespace UnityEngine
{
	public static class QualitySettings
	{
		public static int antiAliasing {get;set;}
	}
}
