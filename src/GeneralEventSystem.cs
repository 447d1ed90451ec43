using UnityEngine;

public class GeneralEventSystem : Midelio.Singleton<GeneralEventSystem>
{
	/// <summary>
	/// Static, so the config outlasts the load that drops this scene's objects.
	/// </summary>
	public static JSHLevelDTO LevelConfig;

	public void LoadLevelWithConfig(string sceneName, JSHLevelDTO config)
	{
		LevelConfig = config;
		Application.LoadLevel(sceneName);
	}
}
