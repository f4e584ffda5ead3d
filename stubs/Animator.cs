// Stand-in for the engine's animator: a hash of a state name that is the same in every run.
namespace UnityEngine
{
	public class Animator : Component
	{
		public static int StringToHash(string name)
		{
			uint hash = 2166136261;
			foreach(char c in name)
			{
				hash = (hash ^ c) * 16777619;
			}
			return (int)hash;
		}
	}
}
