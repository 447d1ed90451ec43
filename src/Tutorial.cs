/*
 * Shows tutorial objects by key, either left on or hidden again after a timed delay run as a
 * coroutine. At Start it picks web mode from the platform and shows or hides each object by
 * comparing the saved MAX_LEVEL plus one with the tutorial's level.
 */
using UnityEngine;
using System.Collections;

//Script generic to any tutorial
public class Tutorial
	: Midelio.Singleton<Tutorial>
{

	[System.Serializable]
	public class MiniTutorial
	{
		public string Key;
		public float SecondsActivated;
		public GameObject ObjectToShow;
		public int level;
		public bool web;
	}

	/// <summary>
	/// Stays false on platforms in neither Start list.
	/// </summary>
	bool web;
	public MiniTutorial[] Tutorials;
	
	public void StartTutorial(string key)
	{
		foreach(MiniTutorial tuto in Tutorials)
		{
			// A zero duration leaves the object on, and in web mode only tutorials flagged web
			// qualify; timed ones ignore the flag.
			if (tuto.SecondsActivated == 0 && tuto.Key.Equals (key)) {
				if (!web) {
					tuto.ObjectToShow.SetActive (true);
				} else if (tuto.web) {
					tuto.ObjectToShow.SetActive (true);
				}
			} else if (tuto.Key.Equals(key))
			{
				StartCoroutine(ShowTutoForSeconds(tuto, tuto.SecondsActivated));		
			}
		}
	}

	/// <summary>
	/// Uses the given duration instead of SecondsActivated and ignores the web flag.
	/// </summary>
	public void StartTutorial(string key, float secondsActivated)
	{
		foreach(MiniTutorial tuto in Tutorials)
		{
			if (tuto.Key.Equals(key))
			{
				StartCoroutine(ShowTutoForSeconds(tuto, secondsActivated));
			}
		}
	}

	IEnumerator ShowTutoForSeconds(MiniTutorial tuto, float seconds)
	{
		tuto.ObjectToShow.SetActive(true);
		yield return new WaitForSeconds(seconds);
		tuto.ObjectToShow.SetActive(false);
	}

	void Start()
	{
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.WP8Player) {
			web = false;
		} else if (Application.platform == RuntimePlatform.OSXWebPlayer || Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.WindowsEditor) {
			web = true;
		}

		//If in-game, desactivate tutos that are out of range
		if (this.gameObject.activeSelf)
		{
			if (!PlayerPrefs.HasKey("DIALOGUE0"))
			{
				PlayerPrefs.SetInt("DIALOGUE0", 0);
				PlayerPrefs.SetInt("DIALOGUE1", 0);
			}
	

			// With MAX_LEVEL 2, maxlevel is 3, so a level-3 tutorial is hidden and a level-2 one
			// is shown.
			int maxlevel = PlayerPrefs.GetInt ("MAX_LEVEL", 0)+1;

			foreach(MiniTutorial tuto in Tutorials)
			{
				if (!web) {
					if (maxlevel <= tuto.level) {
						tuto.ObjectToShow.SetActive (false);
					} else {
						tuto.ObjectToShow.SetActive (true);
					}
				} else if (tuto.web) {
					if (maxlevel <= tuto.level) {
						tuto.ObjectToShow.SetActive (false);
					} else {
						tuto.ObjectToShow.SetActive (true);
					}
				}
			}
		}
	}

}
