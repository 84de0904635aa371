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

		/// <summary>The prologue's talk tapped through: TeamSelect opens on its target team.</summary>
		private const string ToTeamSelect = ToGlobal + "tap mBaseFrameUI\nwait 5\ntap mNextButtonUI\nwait 1\n";

		/// <summary>From the names typed in: next, the uniform's colour and logo decided, the confirmation decided and its dialog agreed to.</summary>
		private const string NamesToSend = "wait 1\ntap mNextButtonUI\nwait 2\ntap mDecideButtonUI\nwait 1\ntap mDecideButtonUI\nwait 2\ntap mDecideButtonUI\nwait 2\ntap mOkButtonUI\nwait 3\n";

		/// <summary>A talk tapped through.</summary>
		private const string Talk = "tap mBaseFrameUI\nwait 5\n";

		/// <summary>A month's result talk tapped: the score sheet plays and is closed.</summary>
		private const string MonthResult = "tap mBaseFrameUI\nwait 8\ntap mCloseButton\nwait 5\n";

		/// <summary>A designated draft's talk tapped, the left player picked and decided, the lottery's talk and its three draws tapped, the acquired card closed.</summary>
		private const string Draft = "tap mBaseFrameUI\nwait 5\ntap DraftDesignatedScene/LeftMemberInfoUI/mSelectButtonUI\nwait 1\ntap mDicideButtonUI\nwait 5\ntap mBaseFrameUI\nwait 5\n"
			+ "tap DraftResultScene/LotteryUI/mBackgroundUI\nwait 3\ntap DraftResultScene/LotteryUI/mBackgroundUI\nwait 3\ntap DraftResultScene/LotteryUI/mBackgroundUI\nwait 3\nwait 2\ntap mCloseButtonUIList0\nwait 5\n";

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

		/// <summary>
		/// A manager name holding a banned word (the Sakasho stand-in's shipped list) is refused with the
		/// NG-word dialog and the team is not sent; back on the names, another one is taken, and the tutorial
		/// moves on to its designated draft.
		/// </summary>
		[Fact]
		public void TeamSelectRefusesABannedNameAndAsksAgain()
		{
			WithServer(port =>
			{
				string output = PlayerRun.Play(ToTeamSelect + "type mUserNameInputUI idiot\ntype mTeamNameInputUI Kites\n" + NamesToSend
					+ "screen\ntap mOkButtonUI\nwait 2\ntap mBackButtonUI\nwait 1\ntap mBackButtonUI\nwait 1\ntap mBackButtonUI\nwait 1\n"
					+ "type mUserNameInputUI Tanaka\n" + NamesToSend + "tap mBaseFrameUI\nwait 5\nscreen\nquit\n", port: port);
				int refused = output.IndexOf("\"[000000]Sakasho ng word text[-]\"");
				int designated = output.IndexOf("scene: DraftDesignated\n");
				Assert.True(output.IndexOf("scene: TeamSelect\n") >= 0 && refused > 0 && designated > refused, output);
				Assert.Contains("mUserNameUI \"Tanaka\"", output.Substring(designated));
			});
		}

		/// <summary>
		/// The player picked at the designated draft (the right one, sent with update_tutorial_id) is the one the draft
		/// lottery (DraftResult) then plays; taps play the lottery through, the acquired member's card closes, and the
		/// tutorial moves on to the season start.
		/// </summary>
		[Fact]
		public void DesignatedPickIsPlayedInTheDraftLottery()
		{
			WithServer(port =>
			{
				const string Lottery = "tap DraftResultScene/LotteryUI/mBackgroundUI\nwait 3\n";
				string output = PlayerRun.Play(ToTeamSelect + "type mUserNameInputUI Tanaka\ntype mTeamNameInputUI Kites\n" + NamesToSend
					+ "tap mBaseFrameUI\nwait 5\ntap DraftDesignatedScene/RightMemberInfoUI/mSelectButtonUI\nwait 1\ntap mDicideButtonUI\nwait 5\ntap mBaseFrameUI\nwait 5\nscreen\n"
					+ Lottery + Lottery + Lottery + "wait 2\ntap mCloseButtonUIList0\nwait 5\nscreen\nquit\n", port: port);
				int designated = output.IndexOf("scene: DraftDesignated\n");
				int lottery = output.IndexOf("scene: DraftResult\n");
				int seasonStart = output.IndexOf("\"Tutorial: season start.\"");
				Assert.True(designated >= 0 && lottery > designated && seasonStart > lottery, output);
				Assert.Contains("mName \"Common character full name: New character 17 New character 17\"", output.Substring(output.IndexOf("  DraftResultScene\n")));
			});
		}

		/// <summary>
		/// A first launch plays the whole tutorial: three drafts, the season start and five monthly results,
		/// then the last act's ForcesAnalysis; closing it ends the tutorial and opens MyPage. A second start
		/// of the same device goes from the Title to MyPage without the tutorial.
		/// </summary>
		[Fact]
		public void FirstLaunchPlaysTheTutorialThroughToMyPage()
		{
			WithServer(port =>
			{
				string data = System.IO.Directory.CreateTempSubdirectory("selsatia-data").FullName;
				string output = PlayerRun.Play(ToTeamSelect + "type mUserNameInputUI Tanaka\ntype mTeamNameInputUI Kites\n" + NamesToSend
					+ Draft + Talk + Talk + MonthResult + Talk + Talk + MonthResult + Draft + MonthResult + Talk + MonthResult + MonthResult + Draft
					+ "tap mBaseFrameUI\nwait 8\ntap CloseButton\nwait 8\nquit\n", null, data, port);
				int forces = output.IndexOf("scene: ForcesAnalysis\n");
				int myPage = output.IndexOf("scene: MyPage\n");
				Assert.True(forces > 0 && myPage > forces, output);
				Assert.DoesNotContain("Exception", output.Substring(0, myPage));
				string again = PlayerRun.Play("wait 10\ntap mNextButtonUI\nwait 20\ntap mOkButtonUI\nwait 40\nquit\n", null, data, port);
				Assert.True(again.IndexOf("scene: MyPage\n") > again.IndexOf("scene: Title\n"), again);
				Assert.DoesNotContain("scene: Adventure", again);
			});
		}
	}
}
