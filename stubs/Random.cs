// Stand-in for the engine's random numbers.
namespace UnityEngine
{
	public static class Random
	{
		private static readonly System.Random _random = new System.Random();

		public static float value
		{
			// Never 1 here; Unity's value can be 1.
			get { return (float)_random.NextDouble(); }
		}

		public static float Range(float min, float max)
		{
			return min + (max - min) * value;
		}
	}
}
