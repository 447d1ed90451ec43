// Stand-in for Unity's UnityEngine.Behaviour.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		public bool enabled = true;
	}
}
