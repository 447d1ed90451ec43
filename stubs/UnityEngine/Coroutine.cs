// Stand-in for Unity's UnityEngine.Coroutine.
namespace UnityEngine
{
	public class Coroutine
	{
	}
}
