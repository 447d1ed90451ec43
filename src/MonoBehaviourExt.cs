/*
 * Wraps a Unity coroutine so it can hand back a result, stopping at the first yielded value whose
 * type is T, at an exception thrown by the inner routine, or at Cancel. StartCoroutine runs
 * InternalRoutine on the given behaviour; a caller yields the coroutine field and then reads
 * Value, which rethrows any stored exception.
 */
using System;
using System.Collections;
using UnityEngine;


public static class MonoBehaviourExt {
	public static Coroutine<T> StartCoroutine<T>(this MonoBehaviour obj, IEnumerator coroutine) {
		Coroutine<T> c = new Coroutine<T>();
		c.coroutine = obj.StartCoroutine(c.InternalRoutine(coroutine));
		return c;
	}
}


public class Coroutine<T> {
	private T returnVal;
	public UnityEngine.Coroutine coroutine; //underlying Unity Coroutine
	public Exception e;
	public bool isCancelled;

	public T Value {
		get {
			if (e != null)
				throw e;
			return returnVal;
		}
	}

	//cancels this coroutine at the next yield statement
	public void Cancel() {
		isCancelled = true;
	}


	public IEnumerator InternalRoutine(IEnumerator coroutine) {
		while (true) {
			//cancelling part 1
			if (isCancelled) {
				// Cancel is only seen here, before the next MoveNext, so it takes effect when the
				// routine resumes.
				e = new CoroutineCancelledException();
				yield break;
			}
			//manually call MoveNext so we can wrap with Try/Catch
			try {
				if (coroutine.MoveNext() == false)
					break;
			} catch (Exception e) {
				this.e = e;
				break;
			}

			System.Object yielded = coroutine.Current;

			// Only an exact type match counts; a subclass of T is handed back to Unity as an
			// ordinary yield.
			if (yielded != null && yielded.GetType() == typeof(T)) {
				returnVal = (T)yielded;
				yield break;
			}
			//cancelling part 2
			yield return coroutine.Current;
		}
	}
}

public class CoroutineCancelledException : Exception {
	public CoroutineCancelledException() : base("Coroutine was cancelled") { }
}
