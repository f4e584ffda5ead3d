// Stand-in for the engine's mouse cursor.
namespace UnityEngine
{
	public static class Cursor
	{
		public static bool visible {get;set;} = true;
	}
}
