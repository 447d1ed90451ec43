// Stand-in for Unity's UnityEngine.Object: the engine is not here.
namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool(Object exists)
		{
			return exists != null;
		}
	}
}
