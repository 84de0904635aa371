using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using LordaNia;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>The practice part's screens reached from MyPage (Mission, PresentBox), played in the player against the server stand-in.</summary>
	public class PracticeTests
	{
		private const string FirstLaunchToTitle = "wait 30\ntap mCheckBoxUI\ntap mOkButtonUI\nwait 3\ntap mDownloadButtonUI\nwait 15\nquit\n";

		/// <summary>The start tapped and the download agreed to: login, Download, Global.StartUp, then MyPage to its TOP.</summary>
		private const string TapStartToMyPage = "wait 10\ntap mNextButtonUI\nwait 20\ntap mOkButtonUI\nwait 30\n";

		private const string MissionButton = "MyPageScene/mMissionButtonUI/mBaseUI";
		private const string PresentBoxButton = "MyPageScene/mPresentBoxButtonUI/mBaseUI";

		/// <summary>
		/// A player past the tutorial: a first launch to the Title, then the test's own client (signed in as the
		/// device) ends the tutorial, takes the day's login bonus (so MyPage's event queue opens nothing) and
		/// does the setup; the player then starts again, reaches MyPage and plays the script.
		/// </summary>
		private static string PlayFromMyPage(int port, Action<Client> setup, string script, out string platformId)
		{
			string data = Directory.CreateTempSubdirectory("selsatia-data").FullName;
			PlayerRun.Play(FirstLaunchToTitle, null, data, port);
			platformId = Regex.Match(File.ReadAllText(Path.Combine(data, "sakasho.json")), "\"device_player_id\":\"([^\"]+)\"").Groups[1].Value;
			Client client = SignIn(port, platformId);
			bool ended = false, bonus = false;
			client.Recv_end_tutorial_r_completed += r => ended = true;
			client.Recv_check_login_bonus_r_completed += r => bonus = true;
			client.send_end_tutorial();
			Run(client, () => ended);
			client.send_check_login_bonus();
			Run(client, () => bonus);
			setup?.Invoke(client);
			return PlayerRun.Play(TapStartToMyPage + script + "quit\n", null, data, port);
		}

		/// <summary>A client of the test's own, signed in as the platform id (a later sign-in of the player ends its session).</summary>
		private static Client SignIn(int port, string platformId)
		{
			var client = new Client();
			client.setEntryPoint("http://127.0.0.1:" + port + "/api");
			client.getEngine().setSeqMax(1000);
			bool login = false;
			client.Recv_login_r_completed += r => login = true;
			client.send_login(new Authentication(platformId, "test", "test"));
			Run(client, () => login);
			return client;
		}

		/// <summary>The debug menu's present (CheatProtocol.SendAddPresent's arguments), through the test's own client.</summary>
		private static void AddPresent(Client client, PRESENT_TYPE type, uint amount)
		{
			bool added = false;
			client.Recv_cheat_command_r_completed_once += r => added = true;
			client.send_cheat_command((uint)CHEAT_ID.ADD_PRESENT, new[] { ((int)type).ToString(), amount.ToString(), "test", "0", "0" });
			Run(client, () => added);
		}

		private static PlayerData PlayerInfo(Client client)
		{
			client.Player = null;
			client.send_new_get_player_info();
			Run(client, () => client.Player != null);
			return client.Player;
		}

		/// <summary>The screens the output printed, in order.</summary>
		private static string[] Screens(string output)
		{
			return output.Split("screen: ").Skip(1).ToArray();
		}

		private static int Count(string screen, string name)
		{
			return Regex.Matches(screen, "^ *" + name + "( |$)", RegexOptions.Multiline).Count;
		}

		[Fact]
		public void MissionListClaimsAClearedMissionsRewardAndItsGoToButtonLeadsOn()
		{
			WithServer(port =>
			{
				string output = PlayFromMyPage(port, null,
					"tap " + MissionButton + "\nwait 5\nscreen\ntap mAcquireButtonUI\nwait 3\nscreen\n" +
					"tap MissionScene/mTopUI/mScrollUI/mPrefab0/mBaseUI\nwait 2\ntap mMoveToButtonUI\nwait 5\n", out string platformId);
				int mission = output.IndexOf("scene: Mission\n");
				Assert.True(mission > output.IndexOf("scene: MyPage\n") && output.IndexOf("scene: MyPage\n", mission) > mission, output);
				string[] screens = Screens(output);
				Assert.Equal(1, Count(screens[0], "mAcquireButtonUI"));
				Assert.Equal(0, Count(screens[0], "mAcquiredLabelUI"));
				Assert.Equal(0, Count(screens[1], "mAcquireButtonUI"));
				Assert.Equal(1, Count(screens[1], "mAcquiredLabelUI"));

				Client client = SignIn(port, platformId);
				RecvGetMissionDataNotify missions = null;
				client.Recv_get_mission_data_notify_completed += n => missions = n;
				client.send_get_mission_data();
				Run(client, () => missions != null);
				Assert.Equal(1u, missions.mission_data.Single(m => m.mission_id == 1).is_recv_reward);
			});
		}

		[Fact]
		public void PresentBoxTakesOnePresentThenAllAndShowsThemInTheHistory()
		{
			WithServer(port =>
			{
				PlayerData before = null;
				string output = PlayFromMyPage(port, c =>
				{
					before = PlayerInfo(c);
					AddPresent(c, PRESENT_TYPE.MONEY, 100);
					AddPresent(c, PRESENT_TYPE.DRAFT_POINT, 50);
				},
					"tap " + PresentBoxButton + "\nwait 5\nscreen\n" +
					"tap mReceiveButtonUI\nwait 3\ntap mCloseButtonUI\nwait 2\nscreen\n" +
					"tap mAllButtonUI\nwait 3\ntap mCloseButtonUI\nwait 2\nscreen\n" +
					"tap mHistoryButtonUI\nwait 2\nscreen\n", out string platformId);
				Assert.Contains("scene: PresentBox\n", output);
				string[] screens = Screens(output);
				Assert.Equal(new[] { 2, 1, 0 }, screens.Take(3).Select(s => Count(s, "mReceiveButtonUI")).ToArray());
				Assert.Equal(1, Count(screens[3], "mHistoryUI"));
				Assert.Equal(2, Count(screens[3], "mPrefab[0-9]+"));

				PlayerData after = PlayerInfo(SignIn(port, platformId));
				Assert.Equal(before.money + 100, after.money);
				Assert.Equal(before.draft_point + 50, after.draft_point);
			});
		}

		[Fact]
		public void PresentBoxRefusesAPresentOverTheMoneyLimitWithoutTakingIt()
		{
			WithServer(port =>
			{
				PlayerData before = null;
				string output = PlayFromMyPage(port, c =>
				{
					before = PlayerInfo(c);
					AddPresent(c, PRESENT_TYPE.MONEY, 100000);
				},
					"tap " + PresentBoxButton + "\nwait 5\ntap mReceiveButtonUI\nwait 3\nscreen\n", out string platformId);
				string screen = Screens(output).Single();
				Assert.Contains("Present box limit", screen);
				Assert.Equal(1, Count(screen, "mReceiveButtonUI"));
				Assert.Equal(before.money, PlayerInfo(SignIn(port, platformId)).money);
			});
		}
	}
}
