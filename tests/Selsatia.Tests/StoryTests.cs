using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using LordaNia;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>What is reached from MyPage's menu: help, contact and the web dialogs, through the player.</summary>
	public class StoryTests
	{
		private const string OpenMenu = "tap MyPageScene/mFooterUI/mMenuButton/mButton\nwait 2\n";

		/// <summary>The screen prints of a run, in order.</summary>
		private static string[] Screens(string output)
		{
			string[] parts = output.Split("screen: ");
			return parts[1..];
		}

		/// <summary>Help from MyPage's menu shows the help page in its web view; the header's back button goes back to MyPage.</summary>
		[Fact]
		public void HelpFromTheMenuShowsTheHelpPage()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + OpenMenu + "tap mHelpButtonUI\nwait 10\nscreen\ntap HelpScene/mCommonHeaderUI/mBackButtonUI\nwait 10\nquit\n", null, data, port);
				int help = output.IndexOf("scene: Help\n");
				Assert.True(help >= 0, output);
				Assert.Contains("mUIWidget_WebViewObject \"Help\\nHelp\"", Screens(output)[0]);
				Assert.Contains("scene: MyPage\n", output.Substring(help));
			});
		}

		/// <summary>Contact from MyPage's menu shows the inquiry form the support site names.</summary>
		[Fact]
		public void ContactFromTheMenuShowsTheInquiryPage()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + OpenMenu + "tap mContactButtonUI\nwait 10\nscreen\nquit\n", null, data, port);
				Assert.Contains("scene: Contact\n", output);
				Assert.Contains("mUIWidget_WebViewObject \"Contact\\nContact\"", Screens(output)[0]);
			});
		}

		/// <summary>The menu's notice opens the news page in the web view dialog; its policy button opens the terms, and the privacy tab the privacy policy.</summary>
		[Fact]
		public void NoticeAndPolicyDialogsShowTheirPages()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + OpenMenu + "tap mNoticeButtonUI\nwait 5\nscreen\ntap Global/WebViewDialog/mCloseButton\nwait 2\n"
					+ "tap mPilicyButtonUI\nwait 5\nscreen\ntap Global/PolicyDialogUI/mTabButtonUIList/Privacypolicy\nwait 3\nscreen\nquit\n", null, data, port);
				string[] screens = Screens(output);
				Assert.True(screens.Length == 3, output);
				Assert.Contains("mUIWidget_WebViewObject \"Notice\\nNotice\\nNo news at present.\"", screens[0]);
				Assert.Contains("mUIWidget_WebViewObject \"Terms of Service\\nTerms of Service\\nThe terms of service of this game.\"", screens[1]);
				Assert.Contains("mUIWidget_WebViewObject \"Privacy Policy\\nPrivacy Policy\\nHow this game handles personal information.\"", screens[2]);
			});
		}

		/// <summary>Gacha's detail button opens the chosen gacha's page (html/gacha/ORDER.html) in the web view dialog.</summary>
		[Fact]
		public void GachaDetailShowsTheGachasPage()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "tap MyPageScene/mFooterUI/mAdditionButton/mButton\nwait 2\ntap mGachaButton\nwait 10\n"
					+ "tap GachaScene/ScrollUI/mScrollUI/mPrefab1/mBannerUI\nwait 1\ntap GachaScene/MainBannerUI/mDetailButtonUI\nwait 5\nscreen\nquit\n", null, data, port);
				string[] screens = Screens(output);
				Assert.True(screens.Length == 1, output);
				Assert.Contains("mUIWidget_WebViewObject \"Gacha order 2\\nGacha order 2\\nGacha order 2: description\"", screens[0]);
			});
		}

		/// <summary>
		/// With story event 3 open on the server (the player at story point 0, its lowest reliability row), MyPage's event
		/// queue plays its talk (the newcomer's line, tapped through), tells the server it was read, and reaches TOP, where the
		/// event's banner opens the event's page; the next start plays the talk no more, until the debug menu's EVENT_INIT sets
		/// the player's part in the event back (the next load tells its talks unread).
		/// </summary>
		[Fact]
		public void StoryEventTalkPlaysFromTheEventQueueOnce()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, out string platformId, out _, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "screen\ntap mBaseFrameUI\nwait 5\n"
					+ "tap MyPageScene/GameEventBannerUI/mWrapContent/mOriginBanner(Clone)/mTextureUI\nwait 5\nscreen\ntap Global/WebViewDialog/mCloseButton\nwait 2\n"
					+ "tap MyPageScene/mFooterUI/mOrderButton/mButton\nwait 5\nquit\n", null, data, port);
				string again = PlayerRun.Play(PlayerRun.StartToMyPage + "quit\n", null, data, port);
				string[] screens = Screens(output);
				Assert.True(screens.Length == 2, output);
				Assert.Matches("mNameUI \"Newcomer\"\n *mMessageUI \"Story event: a newcomer has come to town.\"", screens[0]);
				Assert.Contains("mUIWidget_WebViewObject \"Story event\\nStory event\\nA newcomer has come to town: practise together to earn the newcomer's trust.\"", screens[1]);
				Assert.Contains("scene: OrderSetting\n", output);
				Assert.Contains("scene: MyPage\n", again);
				Assert.DoesNotContain("scene: Adventure", again);
				Client client = SignIn(port, platformId);
				StoryGameEventData story = null;
				client.Recv_game_event_data_notify_completed += n => story = n.story_event_data.Single();
				client.send_cheat_command((uint)CHEAT_ID.EVENT_INIT, new[] { "3" });
				client.send_load();
				Run(client, () => story != null);
				Assert.Empty(story.read_number);
			}, "story-event=3");
		}

		/// <summary>
		/// With an event for the town's information character on the server (event 2), it stands in the town beside the stadium's
		/// character, and its balloon (the second) opens the event's message (its talk of the event's priority) on the team's member, with the member's image; OK reads the event
		/// (read_town_chara_event) and leads to OrderSetting; the next start brings the character no more.
		/// </summary>
		[Fact]
		public void TownCharactersEventTalkIsReadFromItsBalloon()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "wait 30\ntap mFrameGameObject#2\nwait 3\nscreen\ntap MyPageScene/mDialogUI/mDialogTownCharaMessage/mOKButton\nwait 5\nquit\n", null, data, port);
				string again = PlayerRun.Play(PlayerRun.StartToMyPage + "screen\nquit\n", null, data, port);
				string[] screens = Screens(output);
				Assert.True(screens.Length == 1, output);
				Assert.Contains("mDialogTownCharaMessage\n", screens[0]);
				Assert.Contains("mMessage \"[ffffff]Town chara message 11: text\"", screens[0]);
				Assert.Matches("mName \"Common character full name: Team member 1 Team member 1\"\n +mTexture\n", screens[0]);
				Assert.Contains("scene: OrderSetting\n", screens[0]);
				Assert.Single(Regex.Matches(Screens(again)[0], "chara_blue_0001\\(Clone\\)\n"));
			}, "town-chara-event=2");
		}

		/// <summary>
		/// The first DraftList (the draft open) plays the draft's explain cut-in (cl_adventure_explain DRAFT_FIRST)
		/// over the list; a tap ends it, and a second visit plays it no more.
		/// </summary>
		[Fact]
		public void DraftExplainCutInPlaysOnTheFirstDraftList()
		{
			const string ToDraft = "tap MyPageScene/mFooterUI/mAdditionButton/mButton\nwait 2\ntap mDraftButton\nwait 10\n";
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + ToDraft + "screen\ntap mBaseFrameUI\nwait 3\nscreen\nquit\n", null, data, port);
				string again = PlayerRun.Play(PlayerRun.StartToMyPage + ToDraft + "screen\nquit\n", null, data, port);
				string[] screens = Screens(output);
				Assert.True(screens.Length == 2, output);
				Assert.Contains("mMessageUI \"Explain: the draft. Bet your draft points on the candidates you want.\"", screens[0]);
				Assert.Contains("mMemberUiOrigin(Clone)", screens[1]);
				Assert.DoesNotContain("Explain: the draft.", screens[1]);
				Assert.DoesNotContain("Explain: the draft.", Screens(again)[0]);
			});
		}

		/// <summary>
		/// The story event's talk takes the branch of the player's reliability rank: with 10 story points (rank S of
		/// cl_reliability_info) MyPage's event queue plays talk 1's rank S script to its end, not the rank F one.
		/// </summary>
		[Fact]
		public void StoryEventTalkTakesTheBranchOfTheReliabilityRank()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "screen\ntap mBaseFrameUI\nwait 2\nscreen\ntap mBaseFrameUI\nwait 5\nscreen\nquit\n", null, data, port);
				string[] screens = Screens(output);
				Assert.True(screens.Length == 3, output);
				Assert.Contains("mMessageUI \"Story event: you have earned my trust.\"", screens[0]);
				Assert.Contains("mMessageUI \"Story event: let us aim for the top together.\"", screens[1]);
				Assert.DoesNotContain("Story event:", screens[2]);
				Assert.DoesNotContain("a guest has come to town", output);
			}, "story-event=1", "story-point=10");
		}

		/// <summary>
		/// With the story event in its result period on the server, the event's banner on MyPage's TOP (after the
		/// guest's talk) opens the reliability dialog with the event's result comment; its close button closes it.
		/// </summary>
		[Fact]
		public void ReliabilityDialogOpensFromTheEventBannerInTheResultPeriodAndCloses()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "tap mBaseFrameUI\nwait 2\ntap mBaseFrameUI\nwait 5\n"
					+ "tap MyPageScene/GameEventBannerUI/mWrapContent/mOriginBanner(Clone)/mTextureUI\nwait 3\nscreen\ntap MyPageScene/mDialogUI/ReliabilityDialog/mCloseButton\nwait 2\nscreen\nquit\n", null, data, port);
				string[] screens = Screens(output);
				Assert.True(screens.Length == 2, output);
				Assert.Matches("\n *ReliabilityDialog\n(.*\n)* *mComment \"That was a good practice.\"", screens[0]);
				Assert.DoesNotContain("ReliabilityDialog", screens[1]);
			}, "story-event=1", "story-status=RESULT");
		}

		/// <summary>
		/// With the player's road to GM at rank 2 on the server, MyPage's event queue opens the GM rank-up
		/// dialog (from the rank the device last showed, none yet); closed, MyPage goes on to TOP, where the GM's talk
		/// of the team power tier the team has reached plays (cl_gm_talk: tier 0, not tier 99999999); once the missions
		/// are seen (mission 1 cleared, mission 2 not at its progress), back on MyPage the GM's talk of the cleared
		/// mission plays; tapped through, the footer answers; the next start, which has shown rank 2 and played the
		/// talks, opens none of them.
		/// </summary>
		[Fact]
		public void GmRankUpDialogAndTheGmTalkPlayFromTheEventQueueOnce()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "screen\ntap GMRankUpDialog/mCloseButton\nwait 3\nscreen\ntap mBaseFrameUI\nwait 3\ntap MyPageScene/mMissionButtonUI/mBaseUI\nwait 5\ntap MissionScene/mCommonHeaderUI/mBackButtonUI\nwait 8\nscreen\ntap mBaseFrameUI\nwait 3\ntap MyPageScene/mFooterUI/mOrderButton/mButton\nwait 5\nquit\n", null, data, port);
				string again = PlayerRun.Play(PlayerRun.StartToMyPage + "screen\nquit\n", null, data, port);
				string[] screens = Screens(output);
				Assert.True(screens.Length == 3, output);
				Assert.Contains("\n  GMRankUpDialog\n", screens[0]);
				Assert.Contains("mMessageUI \"GM talk: the team has taken its first steps. Raise its power.\"", screens[1]);
				Assert.DoesNotContain("GM talk: the team's power is the league's pride.", screens[1]);
				Assert.Contains("mMessageUI \"GM talk: a mission is cleared. Take its reward.\"", screens[2]);
				Assert.DoesNotContain("GM talk: the daily mission is under way.", screens[2]);
				Assert.Contains("scene: OrderSetting\n", output);
				Assert.DoesNotContain("\n  GMRankUpDialog\n", Screens(again)[0]);
				Assert.DoesNotContain("scene: Adventure", again);
			}, "gm-rank=2");
		}

		/// <summary>
		/// The player's data loaded (his league made), then his server clock the minutes on (90: the league's May, its
		/// first round played; 330: its July), as the debug menu's server time sends it.
		/// </summary>
		private static void ClockOn(Client client, int minutes)
		{
			bool set = false;
			client.send_load();
			Run(client, () => client.Player != null);
			client.Recv_test_set_server_time_r_completed_once += r => set = true;
			client.send_test_set_server_time(DateTime.Now.AddMinutes(minutes).ToString("yyyy/M/d H:m:s", System.Globalization.CultureInfo.InvariantCulture));
			Run(client, () => set);
		}

		/// <summary>
		/// With a burst event broken out in the player's town on the server, MyPage's event queue plays its
		/// news cut event (the news row the event names); tapped, it closes and MyPage goes on to TOP. A second start
		/// does not play it again.
		/// </summary>
		[Fact]
		public void BurstEventNewsCutEventPlaysFromTheEventQueue()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "screen\ntap mScreenFade\nwait 3\nscreen\ntap MyPageScene/mFooterUI/mOrderButton/mButton\nwait 5\nquit\n", null, data, port);
				string[] screens = Screens(output);
				Assert.True(screens.Length == 2, output);
				Assert.Contains("Cut event news 1: caption", screens[0]);
				Assert.DoesNotContain("Cut event news 1: caption", screens[1]);
				Assert.Contains("scene: OrderSetting\n", output);

				output = PlayerRun.Play(PlayerRun.TapStart + "wait 10\nscreen\nquit\n", null, data, port);
				Assert.Contains("scene: MyPage\n", output);
				Assert.DoesNotContain("Cut event news 1: caption", output);
			}, "burst-event=1");
		}

		/// <summary>
		/// With the server gone under maintenance, the shop's request is answered with the maintenance error: the
		/// maintenance dialog shows the maintenance page; closed, the game goes back to MyPage.
		/// </summary>
		[Fact]
		public void MaintenanceErrorOpensTheMaintenancePage()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "tap MyPageScene/mFooterUI/mShopButton/mButton\nwait 5\nscreen\ntap GlobalSystemUI/MaintenanceDialogUI/mCloseButtonUI\nwait 5\nscreen\nquit\n", null, data, port);
				string[] screens = Screens(output);
				Assert.True(screens.Length == 2, output);
				Assert.Contains("mUIWidget_WebViewObject \"Maintenance\\nMaintenance\\nThe server is under maintenance.\"", screens[0]);
				Assert.DoesNotContain("The server is under maintenance.", screens[1]);
				Assert.Contains("scene: MyPage\n", output.Substring(output.IndexOf("screen: ")));
			}, "maintenance=get_shop_list");
		}

		/// <summary>
		/// With the player's server clock past April's games (the switch into May), MyPage's event queue plays May's RoyalTV
		/// news of the pennant race (the announcer names the month and the team's rank from the season's data); tapped
		/// through, it asks to watch April's games; yes shows the score sheet of the player's games, which closes by
		/// itself after the month's standings, and the month's news cut event follows.
		/// </summary>
		[Fact]
		public void MonthSwitchShowsTheScoreSheetOfTheMonthsGames()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, out string platformId, out Client client, named: true);
				ClockOn(client, 90);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "screen\ntap mBaseFrameUI\nwait 5\nscreen\ntap Global/GlobalScene/mDialogUI/mDialogDigestConfirm/mYesButton\nwait 5\nscreen\nwait 30\nscreen\nquit\n", null, data, port);
				string[] screens = Screens(output);
				Assert.True(screens.Length == 4, output);
				Assert.Contains("scene: Adventure\n", output);
				Assert.Matches("mNameUI \"Announcer\"\n *mMessageUI \"RoyalTV news for [^\"]*5: your team (leads the league!|stands at rank \\d[^\"]*)\"", screens[0]);
				screens = screens[1..];
				Assert.Contains("mDialogDigestConfirm\n          mYesButton\n          mNoButton\n          mText \"My page dialog matching text format force: My page dialog matching text month 3 4\"", screens[0]);
				Assert.Contains("\n        mDialogScoreSheet\n", screens[1]);
				Assert.Matches("mScrollItemPrefab\\(Clone\\)-1\n(.*\n){7} *mScoreUI \"Month result score sheet score: \\d+ \\d+\"", screens[1]);
				// April's two games, not May's first.
				Assert.Equal(2, Regex.Matches(screens[1], "mScoreUI \"Month result score sheet score: \\d+ \\d+\"").Count);
				Assert.DoesNotContain("mDialogScoreSheet", screens[2]);
				Assert.Contains("mTitle \"May\"", screens[2]);

				// July's start plays July's news of the pennant race too.
				ClockOn(SignIn(port, platformId), 330);
				output = PlayerRun.Play(PlayerRun.TapStart + "wait 10\nscreen\nquit\n", null, data, port);
				Assert.Matches("mNameUI \"Announcer\"\n *mMessageUI \"RoyalTV news for [^\"]*7: your team (leads the league!|stands at rank \\d[^\"]*)\"", Screens(output)[0]);
			});
		}

		/// <summary>
		/// The team rank-up effect, through the editor's harness opened into a logged-in game (its content waits
		/// for the login): its prompt's OK opens the team rank dialog over a rise from 9999 to 99999 (two ranks of
		/// cl_team_power apart), which plays the rank-up effect; its close answers once the effect has ended.
		/// </summary>
		[Fact]
		public void TeamRankUpEffectPlaysInTheTeamRankDialog()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "load TeamRankUpTestScene\nwait 2\ntap GlobalSystemUI/mOkDialogUI/mSecondBaseUI/mOkButtonUI\nwait 1\nscreen\n"
					+ "wait 5\ntap Global/GlobalScene/mDialogUI/mTeamRankDialogUI/mCloseButtonUI\nwait 3\nscreen\nquit\n", null, data, port);
				string[] screens = Screens(output);
				Assert.True(screens.Length == 2, output);
				Assert.Contains("\n        mTeamRankDialogUI\n          mTitleMessageUI \"System dialog title team rank up\"\n", screens[0]);
				Assert.DoesNotContain("\n        mTeamRankDialogUI\n", screens[1]);
			});
		}
	}
}
