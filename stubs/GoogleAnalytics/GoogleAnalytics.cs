// Stand-in for the Google Analytics plug-in's GoogleAnalytics: an analytics service, not reached; screens are logged.
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour
{
	public static GoogleAnalytics instance;

	void Awake()
	{
		instance = this;
	}

	public void LogScreen(string title)
	{
		Debug.Log("Analytics screen: " + title);
	}
}
