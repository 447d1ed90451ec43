// Stand-in for Unity's UnityEngine.Vector2.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;
	}
}
