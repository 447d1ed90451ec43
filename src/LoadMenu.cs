/*
 * Click handler that restores normal game speed and loads the Menu scene.
 */
using UnityEngine;

public class LoadMenu : MonoBehaviour 
{
	void OnClick()
	{
		// Time scale persists across scene loads, so reset it before leaving.
		Time.timeScale = 1.0f;
		Application.LoadLevel("Menu");
	}
}
