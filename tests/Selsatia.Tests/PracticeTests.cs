using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using LordaNia;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>The screens reached from MyPage (Mission, PresentBox), played in the player against the server stand-in.</summary>
	public class PracticeTests
	{
		private const string MissionButton = "MyPageScene/mMissionButtonUI/mBaseUI";
		private const string PresentBoxButton = "MyPageScene/mPresentBoxButtonUI/mBaseUI";

		/// <summary>
		/// A player past the tutorial: a first launch to the Title, then the test's own client (signed in as the
		/// device) ends the tutorial, takes the day's login bonus (so MyPage's event queue opens nothing) and
		/// does the setup; the player then starts again, reaches MyPage and plays the script.
		/// </summary>
		private static string PlayFromMyPage(int port, Action<Client> setup, string script, out string platformId)
		{
			string data = PastTheTutorial(port, out platformId, out Client client);
			bool bonus = false;
			client.Recv_check_login_bonus_r_completed += r => bonus = true;
			client.send_check_login_bonus();
			Run(client, () => bonus);
			setup?.Invoke(client);
			return PlayerRun.Play(PlayerRun.TapStart + script + "quit\n", null, data, port);
		}

		/// <summary>The debug menu's present (CheatProtocol.SendAddPresent's arguments), through the test's own client.</summary>
		private static void AddPresent(Client client, PRESENT_TYPE type, uint amount, uint detailId = 0)
		{
			bool added = false;
			client.Recv_cheat_command_r_completed_once += r => added = true;
			client.send_cheat_command((uint)CHEAT_ID.ADD_PRESENT, new[] { ((int)type).ToString(), amount.ToString(), "test", "0", detailId.ToString() });
			Run(client, () => added);
		}

		/// <summary>What the player holds of a card in the warehouse and of a building not yet placed (its stock, told with the load).</summary>
		private static int[] Holdings(Client client, uint cardId, uint buildingId)
		{
			DepotMemberData[] depot = null;
			BuildingInventoryData[] stock = null;
			client.Recv_depot_member_data_list_notify_completed_once += n => depot = n.depot_member_data;
			client.send_new_get_all_member_data();
			Run(client, () => depot != null);
			client.Recv_building_inventory_data_list_notify_completed_once += n => stock = n.building_inventory_data_list;
			client.send_load();
			Run(client, () => stock != null);
			return new[] { depot.Count(d => d.card_id == cardId), (int)stock.Single(b => b.building_id == buildingId).stack_num };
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

		/// <summary>The day's login bonus (cl_login_bonus_lineup's day 1: money 10) waits in the box with the presents added; taken, each goes to the player.</summary>
		[Fact]
		public void PresentBoxTakesOnePresentThenAllAndShowsThemInTheHistory()
		{
			WithServer(port =>
			{
				PlayerData before = null;
				int[] held = null;
				string output = PlayFromMyPage(port, c =>
				{
					before = PlayerInfo(c);
					held = Holdings(c, 1, 1);
					AddPresent(c, PRESENT_TYPE.MONEY, 100);
					AddPresent(c, PRESENT_TYPE.DRAFT_POINT, 50);
					AddPresent(c, PRESENT_TYPE.CHARA, 1, 1);
					AddPresent(c, PRESENT_TYPE.BUILDING, 2, 1);
				},
					"tap " + PresentBoxButton + "\nwait 5\nscreen\n" +
					"tap mReceiveButtonUI\nwait 3\ntap mCloseButtonUI\nwait 2\nscreen\n" +
					"tap mAllButtonUI\nwait 3\ntap mCloseButtonUI\nwait 2\nscreen\n" +
					"tap mHistoryButtonUI\nwait 2\nscreen\n", out string platformId);
				Assert.Contains("scene: PresentBox\n", output);
				string[] screens = Screens(output);
				Assert.Contains("present_message_1", screens[0]);
				Assert.Equal(new[] { 5, 4, 0 }, screens.Take(3).Select(s => Count(s, "mReceiveButtonUI")).ToArray());
				Assert.Equal(1, Count(screens[3], "mHistoryUI"));
				Assert.Equal(5, Count(screens[3], "mPrefab[0-9]+"));

				Client client = SignIn(port, platformId);
				PlayerData after = PlayerInfo(client);
				Assert.Equal(before.money + 110, after.money);
				Assert.Equal(before.draft_point + 50, after.draft_point);
				Assert.Equal(new[] { held[0] + 1, held[1] + 2 }, Holdings(client, 1, 1));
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
				Assert.Equal(2, Count(screen, "mReceiveButtonUI")); // the refused present and the day's login bonus
				Assert.Equal(before.money, PlayerInfo(SignIn(port, platformId)).money);
			});
		}

		[Fact]
		public void PracticeStartsFromMyPagesDialogMovesOverCellsAndEndsWithItsResult()
		{
			WithServer(port =>
			{
				// The player's piece goes to the first place it can reach; ended there, the result is
				// counted to its end and closed.
				string output = PlayFromMyPage(port, null,
					"tap MyPageScene/mSugorokuInfoUI/mBaseFrame\nwait 3\nscreen\ntap mStartButton\nwait 30\nscreen\n" +
					"tap mPlaceButton#1\nwait 15\nscreen\n" +
					"tap SugorokuScene/mButtonList/mEndSugorokuButton/mButton\nwait 2\ntap mOkButtonUI\nwait 12\nscreen\n" +
					"tap mCloseButton\nwait 10\nscreen\n", out string platformId);
				// No exception breaks the board (the error dialog's "Error 005").
				Assert.DoesNotContain("Error 005", output);
				string[] screens = Screens(output);
				// The dialog shows the member to train; the board's panel shows that member once the dialog has
				// closed and after the move; the result shows the member it trained.
				const string Member = "mMemberNameUI \"Common character full name: Team member 1 Team member 1\"";
				Assert.Equal(1, Count(screens[0], "mDialogSugoroku"));
				Assert.Equal(0, Count(screens[1], "mDialogSugoroku"));
				Assert.Contains(Member, screens[1]);
				Assert.Contains(Member, screens[2]);
				Assert.Equal(1, Count(screens[3], "mResultDialog"));
				Assert.Contains("mName \"Common character full name: Team member 1 Team member 1\"", screens[3]);
				Assert.Equal(1, Count(screens[3], "mCloseButton"));
				Assert.Equal(0, Count(screens[4], "mResultDialog"));
				Assert.DoesNotContain(Member, screens[4]);

				// new_end_sugoroku gave the trained member the exp of the cells it went over.
				Client client = SignIn(port, platformId);
				NewMemberData[] members = null;
				client.Recv_new_all_member_data_notify_completed += n => members = n.member_data;
				client.send_new_get_all_member_data();
				Run(client, () => members != null);
				NewMemberData trained = members.Single(m => m.card_id == 5);
				Assert.True(trained.p_hit_power_exp + trained.p_hit_tech_exp + trained.p_speed_exp + trained.p_throw_power_exp + trained.p_throw_tech_exp + trained.p_throw_change_ball_exp + trained.p_defense_exp > 0);
			});
		}

		/// <summary>The board's opening, from MyPage's dialog (the server lays start, param cells, event cells, goal in a path).</summary>
		private const string ToBoard = "tap MyPageScene/mSugorokuInfoUI/mBaseFrame\nwait 3\ntap mStartButton\nwait 30\n";

		[Fact]
		public void PracticesEventCellsPlayTheirCutEventsOneAfterTheOther()
		{
			WithServer(port =>
			{
				// Along the first row to its end, down, then onto the first event cell; closed, onto the next.
				// (A place button's number counts the reachable places in the board's order, after the hidden template.)
				string output = PlayFromMyPage(port, null, ToBoard +
					"tap mPlaceButton#2\nwait 15\ntap mPlaceButton#3\nwait 15\ntap mPlaceButton#2\nwait 15\nscreen\n" +
					"tap mTapScreen\nwait 10\ntap mPlaceButton#2\nwait 15\nscreen\ntap mTapScreen\nwait 10\nscreen\n", out _);
				string[] screens = Screens(output);
				Assert.Contains("mCutEventText \"[000000]Cut event sugoroku 1: body[-]\"", screens[0]);
				Assert.Contains("mCutEventText \"[000000]Cut event sugoroku 2: body[-]\"", screens[1]);
				Assert.Equal(0, Count(screens[2], "mCutEventDialog"));
			});
		}

		[Fact]
		public void PracticesNpcMetOnTheBoardHandsItsDraftPointsToARunThatReachesTheGoal()
		{
			WithServer(port =>
			{
				// Over both event cells to the town character standing before the goal, then onto the goal.
				PlayerData before = null;
				string output = PlayFromMyPage(port, c =>
				{
					before = PlayerInfo(c);
				}, ToBoard +
					"tap mPlaceButton#2\nwait 15\ntap mPlaceButton#3\nwait 15\ntap mPlaceButton#2\nwait 15\ntap mTapScreen\nwait 10\n" +
					"tap mPlaceButton#2\nwait 15\ntap mTapScreen\nwait 10\ntap mPlaceButton#3\nwait 15\nscreen\ntap mTapScreen\nwait 15\nscreen\n" +
					"tap mPlaceButton#2\nwait 15\ntap GlobalSystemUI/mOkCancelDialogUI/mSecondBaseUI/mOkButtonUI\nwait 15\nscreen\n" +
					"wait 10\ntap mCloseButton\nwait 15\nscreen\ntap MyPageScene/mSugorokuInfoUI/mBaseFrame\nwait 3\nscreen\n", out string platformId);
				string[] screens = Screens(output);
				// The meeting plays the town character's cut event; closed, its draft points are kept; the
				// result of the cleared run lists them as got, and its count (the member's exp over several
				// levels) ends, so it closes.
				Assert.Equal(1, Count(screens[0], "mCutEventDialog"));
				Assert.Contains("mTotalCountLabelUI \"0\"", screens[0]);
				Assert.Equal(0, Count(screens[1], "mCutEventDialog"));
				Assert.Contains("mTotalCountLabelUI \"1\"", screens[1]);
				string got = screens[2].Substring(screens[2].IndexOf("mGetItemListUI"));
				Assert.Contains("mCount \"Sugoroku item count format: 10\"", got.Substring(0, got.IndexOf("mFailureItemListUI")));
				Assert.Equal(0, Count(screens[3], "mResultDialog"));
				// The result's raised stats (each parameter's before and after values) stay in the server's copy of
				// the member the client keeps: the practice dialog opened again shows them.
				int[] shown = Regex.Matches(screens[2].Substring(screens[2].IndexOf("mResultDialog")), "mParamValueUI \"([0-9]+)\"").Select(m => int.Parse(m.Groups[1].Value)).Take(8).ToArray();
				int[] after = shown.Where((v, i) => i % 2 == 1).ToArray();
				Assert.True(after.Where((v, i) => v > shown[2 * i]).Any(), screens[2]);
				Assert.Equal(after, Regex.Matches(screens[4].Substring(screens[4].IndexOf("mDialogSugoroku")), "mParamValueUI \"([0-9]+)\"").Select(m => int.Parse(m.Groups[1].Value)).Take(4).ToArray());

				Assert.Equal(before.draft_point + 10, PlayerInfo(SignIn(port, platformId)).draft_point);
			});
		}

		[Fact]
		public void PracticesItemCellGivesItsItemToARunThatReachesTheGoal()
		{
			WithServer(port =>
			{
				// Along the first row, then down the side road onto the item cell (the plot left over), on to the goal.
				uint before = 0;
				string output = PlayFromMyPage(port, c =>
				{
					before = HeldStack(c, 1);
				}, ToBoard +
					"tap mPlaceButton#2\nwait 15\nscreen\ntap mPlaceButton#4\nwait 15\nscreen\n" +
					"tap mPlaceButton#4\nwait 15\ntap GlobalSystemUI/mOkCancelDialogUI/mSecondBaseUI/mOkButtonUI\nwait 15\nscreen\n", out string platformId);
				string[] screens = Screens(output);
				// Picked up, the item is kept; the result of the cleared run lists it as got, and the server gives it.
				Assert.Contains("mTotalCountLabelUI \"0\"", screens[0]);
				Assert.Contains("mTotalCountLabelUI \"1\"", screens[1]);
				string got = screens[2].Substring(screens[2].IndexOf("mGetItemListUI"));
				Assert.Contains("mCount \"Sugoroku item count format: 1\"", got.Substring(0, got.IndexOf("mFailureItemListUI")));
				Assert.Equal(before + 1, HeldStack(SignIn(port, platformId), 1));
			});
		}

		/// <summary>The stack the server holds of an item (get_item_inventory).</summary>
		private static uint HeldStack(Client client, uint itemId)
		{
			ItemData[] items = null;
			client.Recv_item_inventory_notify_completed += n => items = n.item_data;
			client.send_get_item_inventory();
			Run(client, () => items != null);
			return (uint)items.Where(i => i.item_id == itemId).Sum(i => i.stack_num);
		}

		[Fact]
		public void PracticeTakesABoardItemChosenInTheDialogOntoTheBoardAndSpendsIt()
		{
			WithServer(port =>
			{
				// Item 2 of cl_item is a board item (SUGOROKU); every new player holds one of each item.
				const string Dialog = "MyPageScene/mDialogUI/mDialogSugoroku/";
				uint before = 0;
				string output = PlayFromMyPage(port, c =>
				{
					before = HeldStack(c, 2);
				},
					"tap MyPageScene/mSugorokuInfoUI/mBaseFrame\nwait 3\ntap " + Dialog + "mItemInfoUI/mChangeButton\nwait 3\n" +
					"tap " + Dialog + "mScrollRoot/mItemScrollUIObject/ScrollItemRoot/mScrollItemPrefab(Clone)-1/mItemPrefab(Clone)-0/mBaseFrame\nwait 2\n" +
					"tap " + Dialog + "mConfirmItem\nwait 2\ntap mStartButton\nwait 3\ntap GlobalSystemUI/mOkCancelDialogUI/mSecondBaseUI/mOkButtonUI\nwait 30\nscreen\n" +
					"tap SugorokuScene/mBringingItemListUI/mList0/mFrame\nwait 3\nscreen\n" +
					"tap mYesButton\nwait 8\nscreen\n" +
					"tap SugorokuScene/mButtonList/mEndSugorokuButton/mButton\nwait 2\ntap GlobalSystemUI/mOkCancelDialogUI/mSecondBaseUI/mOkButtonUI\nwait 12\nscreen\n", out string platformId);
				string[] screens = Screens(output);
				// The taken item stands in the board's item slot; tapped, it asks to be used. Used, it buffs the
				// piece's speed (a hit cell's parameter for this member): the board's panel shows the buff.
				const string SpeedBuff = @"\n +SPEED\n +mRoot\n";
				Assert.DoesNotMatch(SpeedBuff, screens[0]);
				Assert.Contains("mMessageLabel \"Sugoroku use item dialog message: Item 2\"", screens[1]);
				Assert.Equal(0, Count(screens[2], "mItemDialog"));
				Assert.Matches(SpeedBuff, screens[2]);
				Assert.DoesNotContain("Exception", output);
				Assert.Equal(1, Count(screens[3], "mResultDialog"));
				Assert.True(before > 0);
				Assert.Equal(before - 1, HeldStack(SignIn(port, platformId), 2));
			});
		}
	}
}
