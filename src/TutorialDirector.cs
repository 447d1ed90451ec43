/*
 * Once DIALOGUE0 is saved, starts one timer per scheduled entry, each asking the Tutorial instance
 * to start its key after that entry's delay.
 */
using UnityEngine;
using System.Collections;

public class TutorialDirector : MonoBehaviour
{
	[System.Serializable]
	public class ScheduledTutorial
	{
		public float SecondsToWaitSinceStart;
		public string TutorialKey;
	}
	public ScheduledTutorial[] ScheduledTutorials;

	void Start ()
	{
		if (PlayerPrefs.HasKey("DIALOGUE0"))
				StartCoroutine(ScheduleTutorials());
		}
	public IEnumerator ScheduleTutorials()
	{
				foreach (ScheduledTutorial st in ScheduledTutorials) {
						// All timers start together, so each delay counts from here, not from the
						// previous entry.
						StartCoroutine (TriggerTutorialAfterSeconds (st, st.SecondsToWaitSinceStart));
				}

				yield return new WaitForEndOfFrame ();
	
	}

	IEnumerator TriggerTutorialAfterSeconds(ScheduledTutorial st, float seconds)
	{
		yield return new WaitForSeconds(seconds);
		Tutorial.Instance.StartTutorial(st.TutorialKey);
	}

	void Update () {
	}
}
