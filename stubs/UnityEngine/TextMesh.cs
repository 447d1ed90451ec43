// Stand-in for Unity's UnityEngine.TextMesh.
namespace UnityEngine
{
	public class TextMesh : Component
	{
	}
}
