// Stand-in for the engine's screen resolution.
namespace UnityEngine
{
	public struct Resolution
	{
		public int width {get;set;}
		public int height {get;set;}
	}
}
