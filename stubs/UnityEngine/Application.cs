// Stand-in for Unity's UnityEngine.Application: LoadLevel records and logs the level now loaded.
using System;

namespace UnityEngine
{
	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static string persistentDataPath = Environment.CurrentDirectory;
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Debug.Log("Level loaded: " + name);
		}
	}
}
