/*
 * Keeps one static instance per component type T, which Awake records and Instance creates on
 * demand.
 */
using UnityEngine;

namespace Midelio
{
	public class Singleton<T> : MonoBehaviour where T:MonoBehaviour
	{
		private static T s_Instance;
		
		public static T Instance
		{
			get
			{
				if(s_Instance == null)
				{
					GameObject obj = new GameObject();
					// AddComponent runs Awake on the new component, and that Awake stores
					// s_Instance.
					obj.AddComponent<T>();
				}
				
				return s_Instance;
			}
		}
		
		public virtual void Awake()
		{
			if(s_Instance != null)
			{
				
			}
			// A later Awake replaces the stored instance.
			s_Instance = (T)(object)this;
			
		}
	}
}
