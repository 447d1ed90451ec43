/*
 * A singleton whose Awake copies the level config left in GeneralEventSystem's static field.
 */
using UnityEngine;

public class GameController : Midelio.Singleton<GameController>
{
	public JSHLevelDTO _dto;

	public override void Awake()
	{
		base.Awake();
		_dto = GeneralEventSystem.LevelConfig;
	}
}
