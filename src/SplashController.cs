/*
 * After a third of TimeToWait, fades CompanySplash to alpha 0 over 0.5 s; at TimeToWait it loads
 * NextSceneLevel. For example, 3 s fades at 1 s.
 */
using UnityEngine;

public class SplashController : MonoBehaviour {
	//your splash
	public GameObject CompanySplash;
	public string NextSceneLevel;
	public float TimeToWait;
	
	// Use this for initialization
	void Start () {
		// Invoke finds these methods by name, so renaming them breaks both timers.
		Invoke ("HideCompanySplash",TimeToWait/3);
		Invoke ("ChangeScene", TimeToWait);
	}
	void HideCompanySplash(){
		TweenAlpha.Begin(CompanySplash, 0.5f, 0.0f);
	}
	void ChangeScene(){
		Application.LoadLevel(NextSceneLevel);
	}
}
