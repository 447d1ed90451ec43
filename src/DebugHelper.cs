using UnityEngine;

public class DebugHelper  {

	public static void Log(string msg) {

		#if UNITY_IOS
			Debug.Log(msg);
		#elif UNITY_ANDROID
			Debug.Log(msg);
		#endif
	}

	public static void LogError(string msg) {

		#if UNITY_IOS
			Debug.LogError(msg);
		#elif UNITY_ANDROID
			Debug.LogError(msg);
		#endif
	}

	public static bool IsNull(Object obj) {
		if ( obj == null ) {
			return true;
		}
		return false;
	}

	public static bool IsNotNull(Object obj) {
		return !IsNull(obj);
	}
}
