/*
 * On click, loads the Map level with the GameController's current _dto as its config.
 */
using UnityEngine;

public class GameWonButton : MonoBehaviour 
{

	private void OnClick()
	{
        GeneralEventSystem.Instance.LoadLevelWithConfig("Map", GameController.Instance._dto);
	}
}
