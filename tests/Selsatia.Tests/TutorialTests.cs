using System;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>The tutorial after Global.StartUp, as a first launch plays it, against the game server stand-in.</summary>
	public class TutorialTests
	{
		/// <summary>First launch to the Title, tap start and agree to the download: the steps of .ci/run.</summary>
		private const string ToGlobal = "wait 30\ntap mCheckBoxUI\ntap mOkButtonUI\nwait 3\ntap mDownloadButtonUI\nwait 15\ntap mNextButtonUI\nwait 20\ntap mOkButtonUI\nwait 40\n";

		/// <summary>A new player's tutorial plays its prologue act in the Adventure scene; a tap ends the talk and the act opens TeamSelect.</summary>
		[Fact]
		public void PrologueActIsTappedThroughToTeamSelect()
		{
			WithServer(port =>
			{
				string output = PlayerRun.Play(ToGlobal + "screen\ntap mBaseFrameUI\nwait 5\nscreen\nquit\n", port: port);
				int adventure = output.IndexOf("scene: Adventure\n");
				int talk = output.IndexOf("\"Tutorial: prologue.\"");
				int teamSelect = output.IndexOf("scene: TeamSelect\n");
				Assert.True(adventure >= 0 && talk > adventure && teamSelect > talk, output);
			});
		}
	}
}
