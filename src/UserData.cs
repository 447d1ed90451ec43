using UnityEngine;


public static class UserData
{
	
	
	//paths para los dats
	public static string USER_INFO_PATH = Application.persistentDataPath + "/userinfo.dat";
	
	//keys para los dictionaries dentro de cada paquete
	//userInfo
	public static string USER_INFO_SELECTED_HAMMER = "selected_hammer_id";
	/// <summary>
	/// Key for the selected character inside the user info dictionary.
	/// </summary>
	public static string USER_INFO_SELECTED_CHARACTER = "selected_character_id";//esto en progress
}
