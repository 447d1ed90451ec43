// Stand-in for Unity's UnityEngine.MonoBehaviour: Invoke and coroutines run on the stand-in's clock (Time.Advance).
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time)
		{
			Time.Schedule(time, () => RunMessage(methodName, null));
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Step(routine);
			return new Coroutine();
		}

		static void Step(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				Time.Schedule(wait == null ? 0 : wait.seconds, () => Step(routine));
			}
		}
	}
}
