/*
 * Extension methods that return a Vector3 or Vector2 with one component replaced. Vectors are
 * structs, so the caller's variable is unchanged: (1,2,3).ReplaceY(0) gives (1,0,3).
 */
using UnityEngine;

public static class SmartVector {
	//Vector3 Methods
	public static Vector3 ReplaceX(this Vector3 lhs,float val){
		lhs.x = val;
		return lhs;
	}

	public static Vector3 ReplaceY(this Vector3 lhs,float val){
		lhs.y = val;
		return lhs;
	}

	public static Vector3 ReplaceZ(this Vector3 lhs,float val){
		lhs.z = val;
		return lhs;
	}
	//Vector2 Methods
	public static Vector2 ReplaceX(this Vector2 lhs,float val){
		lhs.x = val;
		return lhs;
	}
	
	public static Vector2 ReplaceY(this Vector2 lhs,float val){
		lhs.y = val;
		return lhs;
	}
}
