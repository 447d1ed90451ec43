// Stand-in for NGUI's TweenAlpha: fades value, the alpha, from where it stands to the target as the clock runs.
using System;
using System.Collections;
using UnityEngine;

public class TweenAlpha : MonoBehaviour
{
	public float value = 1f;
	private float from;
	private float to;
	private float startTime;
	private float duration;
	private bool running;

	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha tween = go.GetComponent<TweenAlpha>() ?? go.AddComponent<TweenAlpha>();
		tween.from = tween.value;
		tween.to = alpha;
		tween.startTime = Time.time;
		tween.duration = duration;
		if (!tween.running)
		{
			tween.StartCoroutine(tween.Fade());
		}
		return tween;
	}

	IEnumerator Fade()
	{
		running = true;
		float progress = 0;
		while (progress < 1)
		{
			yield return null;
			progress = Math.Min(1f, (Time.time - startTime) / duration);
			value = from + (to - from) * progress;
		}
		running = false;
	}
}
