using System;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>Global.StartUp as the Title's LOAD step runs it, against the game server stand-in.</summary>
	public class GlobalStartTests
	{
		/// <summary>A first launch to the Title, start tapped and the download agreed to.</summary>
		private const string ToStartUp = "wait 30\ntap mCheckBoxUI\ntap mOkButtonUI\nwait 3\ntap mDownloadButtonUI\nwait 15\ntap mNextButtonUI\nwait 20\ntap mOkButtonUI\nwait 20\nquit\n";

		/// <summary>
		/// StartUp loads the Global and TopUI scenes and logs in: GameLogin's queue (master data, login, server
		/// info, player info, load, draft start data, schedule, members) runs to its last step, which sets
		/// BootChecker; only then does SkipTutorial hand a new player on to the tutorial's Adventure scene.
		/// </summary>
		[Fact]
		public void StartUpLogsInLoadsTheDataAndHandsOnToTheTutorial()
		{
			WithServer(port =>
			{
				string output = PlayerRun.Play(ToStartUp, port: port);
				int global = output.IndexOf("scene: Global\n");
				int topUI = output.IndexOf("scene: TopUI\n");
				int adventure = output.IndexOf("scene: Adventure\n");
				Assert.True(global >= 0 && topUI > global && adventure > topUI, output);
			});
		}
	}
}
