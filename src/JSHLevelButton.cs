/*
 * Level-select button: a click loads SceneName with LevelConfig through the GeneralEventSystem
 * singleton, and UnlockLevel makes Level clickable and shows UnlockedSprite.
 */
using UnityEngine;

public class JSHLevelButton : MonoBehaviour {


	public JSHLevelDTO LevelConfig;
	public string SceneName = "Level1";
	public Sprite UnlockedSprite;
	public GameObject Level;
	void OnClick(){
		Midelio.Singleton<GeneralEventSystem>.Instance.LoadLevelWithConfig(SceneName,LevelConfig);
	}

	public void UnlockLevel(){
		// Level needs both BoxCollider and UI2DSprite components for these lines to work.
		Level.GetComponent<BoxCollider>().enabled = true;
		Level.GetComponent<UI2DSprite>().sprite2D = UnlockedSprite;
	}
}
