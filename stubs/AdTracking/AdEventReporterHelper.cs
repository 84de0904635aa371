// Stand-in for the Mobage ad SDK's event reporter: events are recorded and printed, nothing is sent.
using System;
using System.Collections.Generic;

namespace Mobage.Ad
{
	public class AdEventReporterHelper
	{
		/// <summary>Every event reported in this start, in order: "launch-fox", "resume".</summary>
		private static readonly List<string> mEvents = new List<string>();

		private readonly string mPlayerId;

		public AdEventReporterHelper(string playerId)
		{
			mPlayerId = playerId;
		}

		public void SendLaunchEventWithFOX()
		{
			Report("launch-fox");
		}

		public void SendResumeEvent()
		{
			Report("resume");
		}

		/// <summary>Every report goes out at once, so the queue is always empty.</summary>
		public void TryToResendQueuedEvents()
		{
		}

		private void Report(string name)
		{
			mEvents.Add(name);
			Console.WriteLine("ad-event: " + name + " player " + mPlayerId);
		}
	}
}
