using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using LordaNia;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>The MyPage jobs' requests (login bonus, missions) against the game server stand-in, through the client's own protocol.</summary>
	public class MyPageTests
	{
		/// <summary>The first start of a day: the LoginBonus that MyPage's event queue opens shows the day's reward, then tomorrow's, each closed with OK.</summary>
		public const string TakeLoginBonus = "wait 10\ntap LoginBonusScene/mWindow/mOkButton\nwait 5\ntap LoginBonusScene/mWindow/mOkButton\nwait 8\n";

		/// <summary>
		/// A player who has played the tutorial (a first launch to the Title, then the tutorial ended on the
		/// server for the platform id the device signed in with) starts again: Start, Title, then MyPage,
		/// which lays out the town and plays its event queue to TOP, where the header shows the team and the footer's buttons answer.
		/// </summary>
		[Fact]
		public void SecondStartOfAPlayerPastTheTutorialGoesFromTitleToMyPage()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.TapStart + TakeLoginBonus + "screen\ntap MyPageScene/mFooterUI/mOrderButton/mButton\nwait 5\nquit\n", null, data, port);
				int start = output.IndexOf("scene: Start\n");
				int title = output.IndexOf("scene: Title\n");
				int myPage = output.IndexOf("scene: MyPage\n");
				int order = output.IndexOf("scene: OrderSetting\n");
				Assert.True(start >= 0 && title > start && myPage > title && order > myPage, output);
				Assert.DoesNotContain("Exception", output.Substring(myPage, order - myPage));
				Assert.DoesNotContain("scene: FirstStarting", output);
				Assert.DoesNotContain("scene: Adventure", output);
				Assert.Contains("mTeamNameLabelUI \"Prefecture 1Nine\"", Shown(output, "mUserInfoUI"));
				Assert.Matches("mLeagueRankLabelUI \"[1-3]\"", Shown(output, "mUserInfoUI"));
			});
		}

		/// <summary>The day's first start: MyPage's event queue opens the LoginBonus that check_login_bonus gives (day 1), then goes on to TOP.</summary>
		[Fact]
		public void TheDaysLoginBonusOpensFromMyPagesEventQueue()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.TapStart + "wait 10\nscreen\ntap LoginBonusScene/mWindow/mOkButton\nwait 5\nscreen\ntap LoginBonusScene/mWindow/mOkButton\nwait 8\ntap MyPageScene/mFooterUI/mOrderButton/mButton\nwait 5\nquit\n", null, data, port);
				int got = output.IndexOf("mMessage \"Login bonus acquisition login bonus");
				int next = output.IndexOf("mMessage \"Login bonus next login bonus");
				int order = output.IndexOf("scene: OrderSetting\n");
				Assert.True(output.IndexOf("scene: LoginBonus\n") > 0 && got > 0 && next > got && order > next, output);
			});
		}

		/// <summary>At TOP, the month icon opens the Schedule, which lists the month's games.</summary>
		[Fact]
		public void TheMonthIconOpensTheSchedule()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.TapStart + TakeLoginBonus + "tap MyPageScene/mMonthIconUI/mIcon\nwait 5\nscreen\nquit\n", null, data, port);
				Assert.Contains("scene: Schedule\n", output);
				Assert.Contains("mGameCountLabelUI \"1\"", Shown(output, "mGameScroll"));
			});
		}

		/// <summary>At TOP, MyPage's build button opens the BuildingList; its first building goes to a free plot of the town (set_building) and stands there.</summary>
		private const string PlaceFirstBuilding = "tap MyPageScene/mBuildButtonUI/mButtonUI\nwait 5\ntap BuildingListScene/mBuildingLineupScrollUI/mScrollUI3/mGrid/mItemPrefab0/mBuildButton\nwait 5\ntap MyPageScene/mSetBuildingUI/mBuildButton\nwait 8\n";

		/// <summary>
		/// A second building (the product building, on the list's last tab) would go to the plot the first took: dragged onto
		/// another free plot, it is placed there. Its product's draft points buy a second of the first kind, which stands
		/// dragged onto a third plot, the points falling by its price, too few for another (the list greys it). The town's view switched to an area effect's boost (the view slide's fourth),
		/// then to the batters' practice cells (its second), lays the plots out bare: the building stands hidden.
		/// </summary>
		[Fact]
		public void ABuildingPickedInTheListIsPlacedOnAFreePlot()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.TapStart + TakeLoginBonus + PlaceFirstBuilding
					+ "tap MyPageScene/mBuildButtonUI/mButtonUI\nwait 5\ntap BuildingListScene/mBuildingCategoryScrollUI/mScrollUI/ScrollItemRoot/mScrollItemPrefab(Clone)-6/mButtonUI\nwait 3\n"
					+ "tap BuildingListScene/mBuildingLineupScrollUI/mScrollUI3/mGrid/mItemPrefab0/mBuildButton\nwait 5\n"
					+ "drag MyPageScene/mSetBuildingUI/mBuilding/mButtonUI MyPageScene/mTownUI/mPlaceUIParent/PlaceUI_1_2_3/mPlace\nwait 1\ntap MyPageScene/mSetBuildingUI/mBuildButton\nwait 30\n"
					+ "tap MyPageScene/mTownUI/mIconUIParent/mIconGameObject(Clone)/mButton\nwait 3\ntap MyPageScene/mBuildButtonUI/mButtonUI\nwait 5\ntap BuildingListScene/mBuildingCategoryScrollUI/mScrollUI/ScrollItemRoot/mScrollItemPrefab(Clone)-1/mButtonUI\nwait 3\n"
					+ "tap BuildingListScene/mBuildingLineupScrollUI/mScrollUI3/mGrid/mItemPrefab0/mBuildButton\nwait 5\n"
					+ "drag MyPageScene/mSetBuildingUI/mBuilding/mButtonUI MyPageScene/mTownUI/mPlaceUIParent/PlaceUI_1_3_1/mPlace\nwait 1\ntap MyPageScene/mSetBuildingUI/mBuildButton\nwait 8\nscreen\n"
					+ "tap MyPageScene/mBuildButtonUI/mButtonUI\nwait 5\nscreen\ntap BuildingListScene/mHeaderUI/mBackButtonUI\nwait 5\n"
					+ "tap MyPageScene/mChangeTownViewButtonUI/mChangeButtonUI\nwait 3\ntap MyPageScene/mChangeTownViewButtonUI/mSlideGameObject4\nwait 3\n"
					+ "tap MyPageScene/mChangeTownViewButtonUI/mSlideGameObject2\nwait 3\nscreen\nquit\n", null, data, port);
				string list = output.Substring(0, output.LastIndexOf("screen: "));
				string placed = list.Substring(0, list.LastIndexOf("screen: "));
				Assert.Contains("mBuildingPrefab(Clone)", Shown(placed, "PlaceUI_1_3_3"));
				Assert.Contains("mBuildingPrefab(Clone)", Shown(placed, "PlaceUI_1_2_3"));
				Assert.Contains("mBuildingPrefab(Clone)", Shown(placed, "PlaceUI_1_3_1"));
				Assert.Contains("mDraftPointLabelUI \"10\"", Shown(placed, "mUserInfoUI"));
				Assert.Contains("mNotBuyLabelUI \"Building list under draft point\"", Shown(list, "mItemPrefab0"));
				Assert.DoesNotContain("mBuildingPrefab(Clone)", Shown(output, "PlaceUI_1_3_3"));
				Assert.DoesNotContain("Exception", output);
			});
		}

		/// <summary>The BuildingList's town status: its detail describes the building categories; its town characters tab lists the characters the town's buildings hold (the stadium's).</summary>
		[Fact]
		public void TheTownStatusListsTheTownsCharacters()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "tap MyPageScene/mBuildButtonUI/mButtonUI\nwait 5\ntap BuildingListScene/mTownStatusButtonUI\nwait 3\n"
					+ "tap BuildingListScene/mDialogUI/mDialogTownStatus/mDetailButton\nwait 3\nscreen\ntap BuildingListScene/mDialogUI/mDialogTownStatus/mDialogTownStatusDetail/mCloseButton\nwait 3\n"
					+ "tap mTownCharaButton\nwait 3\nscreen\nquit\n", null, data, port);
				Assert.Contains("mDescription \"Building list category eat description\"", Shown(output.Substring(0, output.LastIndexOf("screen: ")), "mDialogTownStatusDetail"));
				Assert.Contains("mNameUI \"Town chara 1\"", Shown(output, "mTownCharaScrollUIGameObject"));
				Assert.DoesNotContain("Exception", output);
			});
		}

		/// <summary>
		/// The list's own check: with the only building of its kind placed and no draft points to buy
		/// another, the list greys it out and its build button places nothing.
		/// </summary>
		[Fact]
		public void TheListRefusesABuildingThePlayerCannotPayFor()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.TapStart + TakeLoginBonus + PlaceFirstBuilding + "tap MyPageScene/mBuildButtonUI/mButtonUI\nwait 5\nscreen\ntap BuildingListScene/mBuildingLineupScrollUI/mScrollUI3/mGrid/mItemPrefab0/mBuildButton\nwait 5\nscreen\nquit\n", null, data, port);
				string before = output.Substring(0, output.LastIndexOf("screen: "));
				Assert.Contains("mNotBuyLabelUI \"Building list under draft point\"", Shown(before, "mItemPrefab0"));
				Assert.Contains("mTitle \"Building 2\"", Shown(output, "mItemPrefab0"));
				Assert.Equal("", Shown(output, "mSetBuildingUI"));
			});
		}

		/// <summary>At TOP, a long press on the stadium opens its detail: level 1 of the STADIUM rows, the experience the next level needs.</summary>
		[Fact]
		public void HoldingTheStadiumOpensItsDetail()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.TapStart + TakeLoginBonus + "hold MyPageScene/mTownUI/mPlaceUIParent/PlaceUI_100_1_1/mBuildingPrefab(Clone)/mButtonUI\nwait 3\nscreen\nquit\n", null, data, port);
				Assert.Contains("mNeedExpUI \"10\"", Shown(output, "mStadiumDetailDialog"));
			});
		}

		/// <summary>
		/// A building placed, then held: its detail's area effect opens the list of what it changes; then taken
		/// down from the detail (remove, OK): the smoke plays out, the plot is empty again and its draft points are paid.
		/// </summary>
		[Fact]
		public void ABuildingRemovedFromItsDetailLeavesItsPlot()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + PlaceFirstBuilding + "hold MyPageScene/mTownUI/mPlaceUIParent/PlaceUI_1_3_3/mBuildingPrefab(Clone)/mButtonUI\nwait 3\n"
					+ "tap MyPageScene/mDialogUI/mDialogBuildingDetail/mRangeEffectDetail/mDetailButton\nwait 3\nscreen\ntap Global/ChangePatternDialogUI/mCloseButtonUI\nwait 3\n"
					+ "tap mRemoveButton\nwait 3\ntap mOKButtonUI\nwait 8\nscreen\nquit\n", null, data, port);
				Assert.Contains("mCommentLabelUI \"My page town effect detail change town chara detail: My page town effect detail change town chara building name: Building 2", Shown(output.Substring(0, output.LastIndexOf("screen: ")), "ChangePatternDialogUI"));
				Assert.DoesNotContain("mBuildingPrefab(Clone)", Shown(output, "PlaceUI_1_3_3"));
				Assert.Contains("mDraftPointLabelUI \"20\"", output.Substring(output.LastIndexOf("screen: ")));
			});
		}

		/// <summary>A placed building with no alive time (Building 2) never collapses: the debug menu's removal of the buildings due to collapse leaves it standing in the reloaded town.</summary>
		[Fact]
		public void ABuildingWithNoAliveTimeIsNotRemovedAsDueToCollapse()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + PlaceFirstBuilding + "load DebugMenu\nwait 1\ntap mOpenButtonUI\nwait 0.3\ntap DebugMenuScene/mTopUI/mScrollUI/mPrefab1/mLabelButtonUI\nwait 1\n"
					+ "tap DebugMenuScene/mCommandListUI/mScrollUI/mPrefab211/mSubmitButtonUI/mSubmitButtonUI\nwait 10\nscreen\nquit\n", null, data, port);
				Assert.True(output.LastIndexOf("scene: MyPage\n") > output.IndexOf("scene: DebugMenu\n"), output);
				Assert.Contains("mBuildingPrefab(Clone)", Shown(output, "PlaceUI_1_3_3"));
			});
		}

		/// <summary>The stadium's pool has filled with the league's rounds played: its icon collects it, and the draft points it paid show.</summary>
		[Fact]
		public void TheStadiumsPoolIsCollectedFromItsIcon()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "tap MyPageScene/mTownUI/mIconUIParent/mIconGameObject(Clone)/mButton\nwait 1\nscreen\nquit\n", null, data, port);
				Assert.Contains("Label \"My page label effect draft point format: 10\"", Shown(output, "mLabelEffect"));
				Assert.Contains("mDraftPointLabelUI \"10\"", output.Substring(output.LastIndexOf("screen: ")));
			});
		}

		/// <summary>
		/// A product building (Building 3, on the list's last tab) placed: once its product time has passed,
		/// the town's check shows its icon, which collects the product (get_product): its draft points show.
		/// The building stands on (it is not collapsing): a tap where its icon was, before the next product, removes nothing.
		/// </summary>
		[Fact]
		public void AProductBuildingsProductIsCollectedFromItsIcon()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "tap MyPageScene/mBuildButtonUI/mButtonUI\nwait 5\n"
					+ "tap BuildingListScene/mBuildingCategoryScrollUI/mScrollUI/ScrollItemRoot/mScrollItemPrefab(Clone)-6/mButtonUI\nwait 3\n"
					+ "tap BuildingListScene/mBuildingLineupScrollUI/mScrollUI3/mGrid/mItemPrefab0/mBuildButton\nwait 5\ntap MyPageScene/mSetBuildingUI/mBuildButton\nwait 35\n"
					+ "tap MyPageScene/mTownUI/mIconUIParent/mIconGameObject(Clone)/mButton\nwait 1\nscreen\n"
					+ "wait 5\ntap MyPageScene/mTownUI/mIconUIParent/mIconGameObject(Clone)/mButton\nwait 3\nscreen\nquit\n", null, data, port);
				string first = output.Substring(0, output.LastIndexOf("screen: "));
				Assert.Contains("Label \"My page label effect draft point format: 30\"", Shown(first, "mLabelEffect"));
				Assert.Contains("mDraftPointLabelUI \"30\"", first.Substring(first.LastIndexOf("screen: ")));
				Assert.Contains("mBuildingPrefab(Clone)", Shown(output, "PlaceUI_1_3_3"));
				Assert.Contains("mDraftPointLabelUI \"30\"", output.Substring(output.LastIndexOf("screen: ")));
			});
		}

		/// <summary>
		/// The stadium levels up when its exp reaches the next level's start: the debug menu's stadium button
		/// (the client's only request that raises it, cheat_command UPDATE_STADIUM_EXP) sends it over MyPage,
		/// whose level-up dialog opens; once closed, the stadium's detail shows the new level, the last one.
		/// Exp set from the debug menu within a level (before the level-up and after it) fills the bar, which a tap on the
		/// stadium level skips: neither skip shows a level-up.
		/// The stadium's town character evolves with it (cl_town_chara_evolve_info): the server tells a timed check due,
		/// the client's check (check_timed_town_chara) is answered with the change, and the evolved character walks the town.
		/// TeamInfo then shows the team's stadium at the new level.
		/// </summary>
		[Fact]
		public void TheStadiumsLevelUpOpensItsDialog()
		{
			const string StadiumExp = "DebugMenuScene/mCommandListUI/mScrollUI/mPrefab203/mInputSubmitButtonUI/";
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play("wait 0.5\ntap mOpenButtonUI\nwait 0.2\ntap DebugMenuScene/mTopUI/mScrollUI/mPrefab2/mLabelButtonUI\nwait 0.2\n"
					+ "tap DebugMenuScene/mSceneListUI/mScrollUI/mPrefab7/mLabelButtonUI\nwait 2\ntap DebugUrlSelectScene/mServerSelectScrollUI/mScrollUI/mPrefab0/mNormalButtonUI\nwait 0.2\n"
					+ "tap mDecideButtonUI\nwait 1\n" + PlayerRun.StartToMyPage
					+ "tap mOpenButtonUI\nwait 0.2\ntap DebugMenuScene/mTopUI/mScrollUI/mPrefab1/mLabelButtonUI\nwait 0.2\ntype " + StadiumExp + "mInputUI 9\ntap " + StadiumExp + "mSubmitButtonUI\nwait 0.6\ntap MyPageScene/mStadiumLevelUI/mBaseFrame\nwait 3\n"
					+ "tap mStadiumLevelButtonUI\nwait 10\nscreen\n"
					+ "tap Global/StadiumLevelUpDialog/mCloseButton\nwait 5\ntype " + StadiumExp + "mInputUI 15\ntap " + StadiumExp + "mSubmitButtonUI\nwait 0.6\ntap MyPageScene/mStadiumLevelUI/mBaseFrame\nwait 5\nhold MyPageScene/mTownUI/mPlaceUIParent/PlaceUI_100_1_1/mBuildingPrefab(Clone)/mButtonUI\nwait 3\nscreen\n"
					+ "tap MyPageScene/mDialogUI/mStadiumDetailDialog/mCloseButton\nwait 2\ntap MyPageScene/mFooterUI/mMenuButton/mButton\nwait 2\ntap mTeamInfoButtonUI\nwait 10\nscreen\nquit\n", "DebugMenu", data, port);
				string levelUp = output.Substring(output.IndexOf("screen: "));
				string myPage = output.Substring(0, output.LastIndexOf("screen: "));
				Assert.Contains("    StadiumLevelUpDialog\n      mNumberSpriteUI", levelUp);
				Assert.Contains("mNeedExpUI \"My page stadium detail dialog level max\"", Shown(myPage, "mStadiumDetailDialog"));
				Assert.Equal("", Shown(myPage, "StadiumLevelUpDialog"));
				Assert.Contains("chara_yankee_0001(Clone)", Shown(myPage, "mCharacterParent"));
				Assert.Contains("mStadiumLevelLabelUI \"2\"", output.Substring(output.LastIndexOf("screen: ")));
			});
		}

		/// <summary>The stadium's town character walks the town; its balloon, once shown, opens its message, whose button leads to the scene the message names (OrderSetting).</summary>
		[Fact]
		public void ATownCharactersBalloonOpensItsMessage()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "wait 30\ntap MyPageScene/mTownUI/mBalloonUIParent/mBalloonUI(Clone)/mFrameGameObject\nwait 3\nscreen\ntap MyPageScene/mDialogUI/mDialogTownCharaMessage/mOKButton\nwait 5\nquit\n", null, data, port);
				Assert.Contains("mMessage \"[ffffff]Town chara message 3: text\"", Shown(output, "mDialogTownCharaMessage"));
				Assert.Contains("scene: OrderSetting\n", output.Substring(output.LastIndexOf("screen: ")));
			});
		}

		/// <summary>What the last screen shows of an object: its line and those of the objects below it.</summary>
		private static string Shown(string output, string name)
		{
			string[] lines = output.Substring(output.LastIndexOf("screen: ")).Split('\n');
			int at = Array.FindIndex(lines, l => l.Trim() == name);
			if (at < 0) return "";
			int indent = lines[at].Length - lines[at].TrimStart().Length;
			int end = Array.FindIndex(lines, at + 1, l => l.Length - l.TrimStart().Length <= indent);
			return string.Join("\n", lines, at, (end < 0 ? lines.Length : end) - at);
		}

		[Fact]
		public void LoginBonusComesWithTheFirstCheckOfTheDayOnly()
		{
			WithPlayer("mypage-bonus", client =>
			{
				RecvLoginBonusNotify bonus = null;
				int checks = 0;
				client.Recv_login_bonus_notify_completed += n => bonus = n;
				client.Recv_check_login_bonus_r_completed += r => checks++;
				client.send_check_login_bonus();
				Run(client, () => checks == 1);
				Assert.NotNull(bonus);
				Assert.Equal(1u, bonus.login_bonus.login_num);
				bonus = null;
				client.send_check_login_bonus();
				Run(client, () => checks == 2);
				Assert.Null(bonus);
			});
		}

		/// <summary>A placed product building comes with the next load (get_product_building_data_list_notify), from which the town stands it again.</summary>
		[Fact]
		public void APlacedProductBuildingComesWithLoad()
		{
			WithPlayer("mypage-product", client =>
			{
				bool placed = false;
				ProductBuildingData[] products = null;
				client.Recv_set_building_r_completed += r => placed = true;
				client.Recv_get_product_building_data_list_notify_completed += n => products = n.product_building_data_list;
				client.send_set_building(3, 1, 3, 3, 0, 0);
				Run(client, () => placed);
				client.send_load();
				Run(client, () => products != null);
				Assert.Equal(3u, Assert.Single(products).base_data.building_id);
			});
		}

		[Fact]
		public void MissionRewardIsGivenOnceTheMissionIsCleared()
		{
			WithPlayer("mypage-mission", client =>
			{
				RecvGetMissionDataNotify missions = null;
				RecvGetMissionRewardR reward = null;
				client.Recv_get_mission_data_notify_completed += n => missions = n;
				client.Recv_get_mission_reward_r_completed += r => reward = r;
				client.send_get_mission_data();
				Run(client, () => missions != null);
				uint tutorialMission = missions.mission_data[0].mission_id;
				Assert.Equal(0u, missions.mission_data[0].is_clear);

				client.send_get_mission_reward(new[] { tutorialMission });
				Run(client, () => reward != null);
				Assert.NotEqual(0, reward.result);

				bool ended = false;
				client.Recv_end_tutorial_r_completed += r => ended = true;
				client.send_end_tutorial();
				Run(client, () => ended);
				reward = null;
				missions = null;
				client.send_get_mission_reward(new[] { tutorialMission });
				Run(client, () => reward != null && missions != null);
				Assert.Equal(0, reward.result);
				Assert.Equal(1u, Array.Find(missions.mission_data, m => m.mission_id == tutorialMission).is_recv_reward);
			});
		}
	}
}
