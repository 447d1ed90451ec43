using UnityEngine;


/// <summary>
/// Preferences.
/// SOLO CONSTANTES, no poner aqui los unlocked character 
/// </summary>
public static class Preferences 
{
	public static string PREF_MUSIC_ON = "PREF_MUSIC_ON";
	public static string PREF_SOUND_ON = "PREF_SOUND_ON";
	public static string PREF_JOYSTICK_ON = "PREF_JOYSTICK_ON";
	/// <summary>
	/// Music volume is capped lower than sound effects, 0.3 against 1.
	/// </summary>
	public static float MAX_VOLUME_MUSIC = .3F;
	public static float MAX_VOLUME_SFX = 1F;
	/// <summary>
	/// A string in hours and minutes, so "01:00" reads as one hour.
	/// </summary>
	public static string TIME_TO_WAIT_FOR_LIFE = "01:00";// number means hrs
	public static int MAX_AMOUNT_OF_LIVES = 5;
	public static int SURVIVAL_STARTING_LIVES = 3;
}
