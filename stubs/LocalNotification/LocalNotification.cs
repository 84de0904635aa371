// Stand-in for the local-notification plugin: notifications are kept by key and printed, nothing is shown.
using System;
using System.Collections.Generic;

namespace SydeRel
{
	public static class LocalNotification
	{
		/// <summary>Scheduled notifications by key; a new one with the same key replaces the old.</summary>
		private static readonly Dictionary<int, string> mScheduled = new Dictionary<int, string>();

		public static void Send(int sec, int key, string title, string tickerText, string message)
		{
			DateTime due = DateTime.Now.AddSeconds(sec);
			mScheduled[key] = title + " / " + message;
			Console.WriteLine("local-notification: " + key + " at " + due.ToString("yyyy-MM-dd HH:mm:ss") + " \"" + title + "\" \"" + tickerText + "\" \"" + message + "\"");
		}

		/// <summary>The debug menu's test notification, sec seconds from now.</summary>
		public static void Send(int sec)
		{
			Send(sec, 0, "test", "test", sec + "s");
		}

		public static void Cancel(int key)
		{
			if (mScheduled.Remove(key))
			{
				Console.WriteLine("local-notification: cancel " + key);
			}
		}

		public static void Cancel(int[] keyList)
		{
			Cancel((IList<int>)keyList);
		}

		public static void Cancel(IList<int> keyList)
		{
			foreach (int key in keyList)
			{
				Cancel(key);
			}
		}
	}
}
