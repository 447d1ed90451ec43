// Stand-in for Unity's UnityEngine.WaitForEndOfFrame: the routine goes on in the next frame.
namespace UnityEngine
{
	public class WaitForEndOfFrame
	{
	}
}
