using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Selsatia.Common
{
	/// <summary>
	/// Measures how long tagged steps take (states, sync tasks, the game login). Each stop reports
	/// "tag: N ms" through mStopped; Stop without a tag stops the step started last.
	/// </summary>
	public static class DebugStopWatch
	{
		private static readonly List<KeyValuePair<string, Stopwatch>> mRunning = new List<KeyValuePair<string, Stopwatch>>();

		public static event Action<string> mStopped;

		public static void Start(string tag)
		{
			mRunning.Add(new KeyValuePair<string, Stopwatch>(tag, Stopwatch.StartNew()));
		}

		public static void Stop()
		{
			if (mRunning.Count > 0)
			{
				Stop(mRunning.Count - 1);
			}
		}

		public static void Stop(string tag)
		{
			int index = mRunning.FindLastIndex(c => c.Key == tag);
			if (index >= 0)
			{
				Stop(index);
			}
		}

		private static void Stop(int index)
		{
			var entry = mRunning[index];
			mRunning.RemoveAt(index);
			entry.Value.Stop();
			var handler = mStopped;
			if (handler != null)
			{
				handler(string.Format("{0}: {1:0.000} ms", entry.Key, entry.Value.Elapsed.TotalMilliseconds));
			}
		}
	}
}
