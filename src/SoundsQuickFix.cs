using UnityEngine;

public class SoundsQuickFix : MonoBehaviour {
	private AudioListener _listener;
	// Use this for initialization
	void Start () 
	{
		_listener = this.GetComponent<AudioListener>();
		// Sound defaults to on when the preference was never saved, since the fallback value is 1.
		if(PlayerPrefs.GetInt(Preferences.PREF_SOUND_ON,1) == 1)
		{
			_listener.enabled = true;
		}
		else
		{
			_listener.enabled = false;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
