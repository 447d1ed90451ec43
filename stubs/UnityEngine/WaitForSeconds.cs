// Stand-in for Unity's UnityEngine.WaitForSeconds.
namespace UnityEngine
{
	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
