// Stand-in for the engine's application: paths, language and level loading.
namespace UnityEngine
{
	public static class Application
	{
		public static string persistentDataPath {get;set;}
		public static SystemLanguage systemLanguage {get;set;} = SystemLanguage.Unknown;
		public static bool runInBackground {get;set;}
		public static int loadedLevel {get; private set;}

		public static bool isPlaying
		{
			get { return true; }
		}

		/// <summary>
		/// Destroys every scene object and records the level; the host then builds the scene again.
		/// </summary>
		public static void LoadLevel(int level)
		{
			loadedLevel = level;
			foreach(GameObject gameObject in GameObject._scene.ToArray())
			{
				Object.Destroy(gameObject);
			}
		}
	}
}
