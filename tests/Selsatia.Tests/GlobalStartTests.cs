using System;
using System.IO;
using System.Text.RegularExpressions;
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
		/// Then the debug menu's asset bundle list deletes a downloaded bundle's cached copy, and only that one.
		/// </summary>
		[Fact]
		public void StartUpLogsInLoadsTheDataAndHandsOnToTheTutorial()
		{
			WithServer(port =>
			{
				string data = Directory.CreateTempSubdirectory("selsatia-data").FullName;
				string output = PlayerRun.Play(ToStartUp.Replace("quit\n", "") + "load DebugMenu\nwait 1\ntap mOpenButtonUI\nwait 0.3\n"
					+ "tap DebugMenuScene/mTopUI/mScrollUI/mPrefab14/mLabelButtonUI\nwait 1\ntap DebugMenuScene/mAssetBundleListUI/mScrollUI/mPrefab0/mDeleteButtonUI\nwait 1\nscreen\nquit\n", null, data, port);
				int global = output.IndexOf("scene: Global\n");
				int topUI = output.IndexOf("scene: TopUI\n");
				int adventure = output.IndexOf("scene: Adventure\n");
				Assert.True(global >= 0 && topUI > global && adventure > topUI, output);
				var hashes = Regex.Matches(output, "mHashLabelUI \"Hash:([0-9a-f]{32})\"");
				Assert.True(hashes.Count > 1, output);
				string cache = Path.Combine(data, "Caching");
				Assert.Empty(Directory.GetFiles(cache, hashes[0].Groups[1].Value, SearchOption.AllDirectories));
				Assert.NotEmpty(Directory.GetFiles(cache, hashes[1].Groups[1].Value, SearchOption.AllDirectories));
			});
		}
	}
}
