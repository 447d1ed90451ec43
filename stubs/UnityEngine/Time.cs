// Stand-in for Unity's UnityEngine.Time, with a simulated clock that runs in frames of 1/32 s.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1f;
		public static float time;
		private const float FrameTime = 1f / 32;
		private static List<KeyValuePair<float, Action>> pending = new List<KeyValuePair<float, Action>>();

		internal static void Schedule(float delay, Action action)
		{
			pending.Add(new KeyValuePair<float, Action>(time + delay, action));
		}

		/// <summary>
		/// The stand-in's own, not Unity's: moves the clock on frame by frame and runs, in time
		/// order, what falls due in each frame; what a frame schedules runs in a later one.
		/// </summary>
		public static void Advance(float seconds)
		{
			float end = time + seconds;
			while (time < end)
			{
				time = Math.Min(time + FrameTime, end);
				foreach (KeyValuePair<float, Action> due in pending.Where(p => p.Key <= time).OrderBy(p => p.Key).ToList())
				{
					pending.Remove(due);
					due.Value();
				}
			}
		}
	}
}
