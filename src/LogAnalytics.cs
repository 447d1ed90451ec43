/*
 * Sends StringToLog as a screen view to Google Analytics once, at startup.
 */
using UnityEngine;

public class LogAnalytics : MonoBehaviour 
{
	public string StringToLog;
	
	// Use this for initialization
	void Start () 
	{
		// Skips logging when no analytics instance exists.
		if (GoogleAnalytics.instance)
		{
			GoogleAnalytics.instance.LogScreen(StringToLog);
		}
	}
}
