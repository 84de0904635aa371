using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GameData;
using LordaNia;
using Selsatia.Common;
using Selsatia.Scenes.Option;
using Talvorix.Application.Cache;
using UnityEngine;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>The team screens, through their own dialogs and the player.</summary>
	public class TeamTests
	{
		/// <summary>From MyPage's menu (footer), a button of the menu dialog, then the scene's load.</summary>
		private static string FromMenu(string button)
		{
			return "tap MyPageScene/mFooterUI/mMenuButton/mButton\nwait 2\ntap " + button + "\nwait 10\n";
		}

		/// <summary>A button of the footer the scenes after MyPage share (0: MyPage ... 6: menu).</summary>
		private static string Footer(int index)
		{
			return "tap Global/FrontUI/mFooterMenuUI/mList" + index + "/Button\nwait 3\n";
		}

		/// <summary>The lines of the last screen print that follow the named object, up to its end.</summary>
		private static string LastScreen(string output)
		{
			return output.Substring(output.LastIndexOf("screen: ", StringComparison.Ordinal));
		}

		/// <summary>
		/// Option from MyPage's menu: the team the player chose, the push setting saved on the server, the
		/// billing detail with zero balances and the license page (footer).
		/// </summary>
		[Fact]
		public void OptionShowsTheTeamSavesThePushFlagAndOpensBillingAndLicense()
		{
			WithServer(port =>
			{
				string platformId;
				string data = PastTheTutorial(port, out platformId, out _, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mOptionButtonUI") + "screen\n"
					+ "tap mPushNotifyChangeButtonUI\nwait 2\ntap OptionScene/mPushNotifySettingDialogUI/mSeasonStartButtonUI/mOffButtonUI\ntap OptionScene/mPushNotifySettingDialogUI/mOkButtonUI\nwait 3\n"
					+ Footer(5) + "screen\ntap OptionScene/mBillingDetailDialogUI/mOkButtonUI\nwait 1\n"
					+ Footer(4) + "screen\nquit\n", null, data, port);
				Assert.Contains("scene: Option\n", output);
				Assert.Matches("mUserNameLabelUI \"Boss\"", output);
				Assert.Matches("mTargetTeamLabelUI \"Real team 1\"", output);
				Assert.Matches("mPayCountUI \"0\"\n *mFreeCountUI \"0\"\n *mTotalCountUI \"0\"", output);
				Assert.Contains("The licenses of the software this game uses.", LastScreen(output));

				Client client = SignIn(port, platformId);
				NotificationData flags = null;
				client.Recv_get_push_flag_notify_completed += n => flags = n.notification_data;
				client.send_get_push_flag();
				Run(client, () => flags != null);
				Assert.Equal(0, flags.season_start);
				Assert.Equal(1, flags.season_end);
			});
		}

		/// <summary>TeamInfo from MyPage's menu: the team's information, its power (cl_team_power_rate and order rate rows for each member's place) and the season rank dialog (footer).</summary>
		[Fact]
		public void TeamInfoShowsTheTeamAndOpensTheSeasonRankDialog()
		{
			WithServer(port =>
			{
				string platformId;
				string data = PastTheTutorial(port, out platformId, out _, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mTeamInfoButtonUI") + Footer(5) + "screen\nquit\n", null, data, port);
				string screen = LastScreen(output);
				Assert.Contains("scene: TeamInfo\n", output);
				Assert.Contains("mTeamNameLabelUI \"Prefecture 1Nine\"", screen);
				Assert.Contains("mTeamYearLabelUI \"1\"", screen);
				Assert.True(int.Parse(Regex.Match(screen, "mTeamPowerLabelUI \"(\\d+)\"").Groups[1].Value) > 0, screen);
				Assert.Contains("mSeasonRankDialogUI", screen);
			});
		}

		/// <summary>Warehouse from MyPage's footer: the depot's members, one contracted (it joins the team, at his card's minimum stats, and leaves the depot), then the next sold (sell_depot_member) for the draft points its dialog shows.</summary>
		[Fact]
		public void WarehouseContractsAndSellsDepotMembers()
		{
			WithServer(port =>
			{
				string platformId;
				Client client;
				string data = PastTheTutorial(port, out platformId, out client, named: true);
				client.send_new_get_player_info();
				Run(client, () => client.Player != null);
				uint draftPoint = client.Player.draft_point;
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "tap MyPageScene/mFooterUI/mWarehouseButton/mButton\nwait 10\nscreen\n"
					+ "tap mContractButtonUI\nwait 1\ntap GlobalSystemUI/mOkCancelDialogUI/mSecondBaseUI/mOkButtonUI\nwait 3\nscreen\n"
					+ "tap mSellButtonUI\nwait 1\nscreen\ntap GlobalSystemUI/mOkCancelDialogUI/mSecondBaseUI/mOkButtonUI\nwait 2\ntap GlobalSystemUI/mOkCancelDialogUI/mSecondBaseUI/mOkButtonUI\nwait 3\n"
					+ "tap GlobalSystemUI/mOkDialogUI/mSecondBaseUI/mOkButtonUI\nwait 3\nscreen\nquit\n", null, data, port);
				Assert.Contains("scene: Warehouse\n", output);
				string[] screens = output.Split("screen: ");
				Assert.Equal(3, Regex.Matches(screens[^4], "mName \"Common character full name: New character \\d").Count - 1);
				Assert.Equal(2, Regex.Matches(screens[^3], "mName \"Common character full name: New character \\d").Count - 1);
				Assert.Contains("mFielderCountUI \"10\"", screens[^3]);
				string price = Regex.Match(screens[^2], "Warehouse sell information: (\\d+)").Groups[1].Value;
				Assert.Equal(1, Regex.Matches(screens[^1], "mName \"Common character full name: New character \\d").Count - 1);

				client = SignIn(port, platformId);
				client.send_new_get_player_info();
				Run(client, () => client.Player != null);
				Assert.Equal(draftPoint + uint.Parse(price), client.Player.draft_point);
				NewMemberData[] members = null;
				client.Recv_new_all_member_data_notify_completed += n => members = n.member_data;
				client.send_new_get_all_member_data();
				Run(client, () => members != null);
				Assert.Equal(13, members.Count(m => m.p_hit_power > 0));
			});
		}

		/// <summary>The names the member plates of a screen print show, in order.</summary>
		private static string[] MemberNames(string screen)
		{
			return Regex.Matches(screen, "mName \"Common character full name: (.+?) \\1\"").Select(m => m.Groups[1].Value).ToArray();
		}

		/// <summary>MemberList from MyPage's menu: sorted by name (footer), a member's detail (held) with his card's skills (as many as its slots) and, on its records page, his season's games; a member of the starting order is not released (the screen tells so and sends no sell_member).</summary>
		[Fact]
		public void MemberListSortsOpensADetailAndKeepsAStartingMember()
		{
			WithServer(port =>
			{
				string platformId;
				string data = PastTheTutorial(port, out platformId, out _, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mMemberListButtonUI")
					+ Footer(5) + "tap MemberListScene/mSortDialogUI/mTabButtonUIList/Name\nwait 2\nscreen\n"
					+ "hold MemberListScene/mMemberScrollUI/mScrollUI/mPrefab1/mMemberPlateUI/mBaseFrame\nwait 2\nscreen\n"
					+ "tap Global/MemberDetailUI/mRightArrowUI\nwait 1\ntap Global/MemberDetailUI/mRightArrowUI\nwait 1\nscreen\n"
					+ "tap Global/MemberDetailUI/mLeaveButtonUI\nwait 1\nscreen\n"
					+ "tap GlobalSystemUI/mOkDialogUI/mSecondBaseUI/mOkButtonUI\nwait 3\nscreen\nquit\n", null, data, port);
				string[] screens = output.Split("screen: ");
				Assert.Contains("scene: MemberList\n", output);
				string sorted = screens[screens.Length - 5];
				Assert.Equal(new[] { "Team member 1", "Team member 2", "Team member 3" }, MemberNames(sorted.Substring(sorted.IndexOf("  MemberListScene", StringComparison.Ordinal))).Take(3));
				string detail = screens[screens.Length - 3];
				Assert.Contains("Team member 2", detail.Substring(detail.IndexOf("    MemberDetailUI", StringComparison.Ordinal), 600));
				string records = detail.Substring(detail.IndexOf("      mRecordCheckUI", StringComparison.Ordinal));
				Assert.True(int.Parse(Regex.Match(records, "mThisYearLabelUI0001 \"(\\d+)\"").Groups[1].Value) > 0, records);
				string skills = detail.Substring(detail.IndexOf("        mSkillScrollUI", StringComparison.Ordinal));
				Assert.Equal(1, Regex.Matches(skills.Substring(0, skills.IndexOf("SortParent", StringComparison.Ordinal)), "mNameLabelUI \"Skill 1\"").Count);
				Assert.Contains("Member list sell starting message", screens[screens.Length - 2]);
				string kept = screens[screens.Length - 1];
				Assert.Contains("Team member 2", kept.Substring(kept.IndexOf("  MemberListScene", StringComparison.Ordinal)));

				Client client = SignIn(port, platformId);
				NewMemberData[] members = null;
				client.Recv_new_all_member_data_notify_completed += n => members = n.member_data;
				client.send_new_get_all_member_data();
				Run(client, () => members != null);
				Assert.Equal(Enumerable.Range(5, 12).Select(c => (uint)c), members.Select(m => m.card_id).OrderBy(c => c));
			});
		}

		/// <summary>MemberList: a member out of the order (contracted from the warehouse by the test's own client, in training: the tenth on the list) is released from his detail (sell_member) for the sell value its dialog shows, paid to the player, and leaves the list.</summary>
		[Fact]
		public void MemberListReleasesAMemberOutOfTheOrder()
		{
			WithServer(port =>
			{
				string platformId;
				Client client;
				string data = PastTheTutorial(port, out platformId, out client, named: true);
				DepotMemberData[] depot = null;
				bool contracted = false;
				client.Recv_depot_member_data_list_notify_completed_once += n => depot = n.depot_member_data;
				client.send_new_get_all_member_data();
				Run(client, () => depot != null);
				ulong released = depot.First(d => d.card_id == 2).depot_member_id;
				client.Recv_contract_depot_member_r_completed_once += r => contracted = true;
				client.send_contract_depot_member(new[] { released });
				Run(client, () => contracted);
				uint money = client.Player.money;

				string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mMemberListButtonUI") + "screen\n"
					+ "hold MemberListScene/mMemberScrollUI/mScrollUI/mPrefab9/mMemberPlateUI/mBaseFrame\nwait 2\ntap Global/MemberDetailUI/mLeaveButtonUI\nwait 1\nscreen\n"
					+ "tap GlobalSystemUI/mOkCancelDialogUI/mSecondBaseUI/mOkButtonUI\nwait 3\nscreen\ntap GlobalSystemUI/mOkDialogUI/mSecondBaseUI/mOkButtonUI\nwait 3\nscreen\nquit\n", null, data, port);
				string[] screens = output.Split("screen: ");
				string before = screens[screens.Length - 4];
				Assert.Equal(13, MemberNames(before.Substring(before.IndexOf("  MemberListScene", StringComparison.Ordinal))).Length - 1);
				Assert.Contains("Member list leave information: 20", screens[screens.Length - 3]);
				Assert.Contains("Member list leave complete", screens[screens.Length - 2]);
				string after = LastScreen(output);
				Assert.Equal(Enumerable.Range(1, 12).Select(i => "Team member " + i).OrderBy(n => n), MemberNames(after.Substring(after.IndexOf("  MemberListScene", StringComparison.Ordinal))).SkipLast(1).OrderBy(n => n));

				NewMemberData[] members = null;
				Client again = SignIn(port, platformId);
				again.Recv_new_all_member_data_notify_completed += n => members = n.member_data;
				again.send_new_get_all_member_data();
				Run(again, () => members != null);
				Assert.DoesNotContain(members, m => m.member_id == released);
				Assert.Equal(12, members.Length);
				again.send_load();
				Run(again, () => again.Player != null);
				Assert.Equal(money + 20, again.Player.money);
			});
		}

		/// <summary>A member's equipment from his detail: the undershirt the player holds is worn (wear_equip) and shown on its slot.</summary>
		[Fact]
		public void MemberDetailWearsEquipment()
		{
			WithServer(port =>
			{
				string platformId;
				string data = PastTheTutorial(port, out platformId, out _, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mMemberListButtonUI")
					+ "hold MemberListScene/mMemberScrollUI/mScrollUI/mPrefab1/mMemberPlateUI/mBaseFrame\nwait 2\n"
					+ "tap Global/MemberDetailUI/mEquipButtonUI\nwait 2\ntap Global/EquipmentTopDialogUI/mEquipmentPlateUIList2/mPlateUI/mFrameUI\n"
					+ "tap Global/EquipmentTopDialogUI/mDecideButtonUI\nwait 2\ntap Global/EquipmentDialogUI/mEquipmentCardScrollUI/mPrefab0/mFrameUI\n"
					+ "tap Global/EquipmentDialogUI/mDecideButtonUI\nwait 1\ntap GlobalSystemUI/mOkCancelDialogUI/mSecondBaseUI/mOkButtonUI\nwait 3\nscreen\nquit\n", null, data, port);
				string screen = LastScreen(output);
				string slots = screen.Substring(screen.IndexOf("    EquipmentTopDialogUI", StringComparison.Ordinal));
				int undershirt = slots.IndexOf("mEquipmentPlateUIList2", StringComparison.Ordinal);
				Assert.Contains("mNameLabelUI \"Equip 1\"", slots.Substring(undershirt, slots.IndexOf("mEquipmentPlateUIList3", StringComparison.Ordinal) - undershirt));

				Client client = SignIn(port, platformId);
				EquipData[] equips = null;
				client.Recv_get_equip_list_notify_completed += n => equips = n.equip_data_list;
				client.send_new_get_all_member_data();
				Run(client, () => equips != null);
				Assert.NotEqual(0ul, equips.Single(e => e.equip_id == 1).equip_member_id);
			});
		}

		/// <summary>The items the server holds for the player (get_item_inventory), by item id.</summary>
		private static uint[] HeldItems(Client client)
		{
			ItemData[] items = null;
			client.Recv_item_inventory_notify_completed += n => items = n.item_data;
			client.send_get_item_inventory();
			Run(client, () => items != null);
			return items.Where(i => i.stack_num > 0).Select(i => i.item_id).OrderBy(i => i).ToArray();
		}

		/// <summary>ItemList from MyPage's menu: the drink the player holds is used on him (use_item_player), then, on the other items' tab, the batters' item on the member the member dialog selects (use_item_member).</summary>
		[Fact]
		public void ItemListUsesItemsOnThePlayerAndAMember()
		{
			WithServer(port =>
			{
				string platformId;
				string data = PastTheTutorial(port, out platformId, out _, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mItemListButtonUI") + "screen\n"
					+ "tap ItemListScene/mDrinkItemScrollUI/mScrollUI/mPrefab0/mUseButtonUI\nwait 2\ntap ItemListScene/mItemUseConfirmUI/mOKButtonUI\nwait 3\nscreen\n"
					+ "tap GlobalSystemUI/mOkDialogUI/mSecondBaseUI/mOkButtonUI\nwait 2\ntap mScrollItemPrefab(Clone)-4\nwait 2\ntap ItemListScene/mOtherItemScrollUI/mScrollUI/mPrefab0/mUseButtonUI\nwait 2\nscreen\n"
					+ "tap ItemListScene/mMemberSelectDialogUI/mUseButtonUI\nwait 3\nscreen\nquit\n", null, data, port);
				string[] screens = output.Split("screen: ");
				Assert.Contains("mTitleUI \"Item 1\"", screens[^4]);
				Assert.Contains("mMessageLabelUI \"[000000]Item list 0001: Item 1[-]\"", screens[^3]);
				Assert.Contains("Team member 1", screens[^2].Substring(screens[^2].IndexOf("    mMemberSelectDialogUI", StringComparison.Ordinal)));
				Assert.Contains("mMessageLabelUI \"[000000]Item list 0001: Item 3[-]\"", screens[^1]);
				Assert.Equal(new uint[] { 2 }, HeldItems(SignIn(port, platformId)));
			});
		}

		/// <summary>ItemList: the drink is sold (sell_item) for its price in money, then, on the equipment's tab, the first equipment (sell_equip), its dialog counting from the money the first sale left.</summary>
		[Fact]
		public void ItemListSellsAnItemAndAnEquipment()
		{
			WithServer(port =>
			{
				string platformId;
				string data = PastTheTutorial(port, out platformId, out _, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mItemListButtonUI")
					+ "tap ItemListScene/mDrinkItemScrollUI/mScrollUI/mPrefab0/mSellButtonUI\nwait 2\ntap mOKButtonUI\nwait 2\nscreen\ntap mConfirmOKButtonUI\nwait 3\nscreen\n"
					+ "tap GlobalSystemUI/mOkDialogUI/mSecondBaseUI/mOkButtonUI\nwait 2\ntap mScrollItemPrefab(Clone)-3\nwait 2\ntap ItemListScene/mEquipItemScrollUI/mScrollUI/mPrefab0/mSellButtonUI\nwait 2\n"
					+ "tap mOKButtonUI\nwait 2\nscreen\ntap mConfirmOKButtonUI\nwait 3\nscreen\nquit\n", null, data, port);
				string[] screens = output.Split("screen: ");
				Assert.Contains("mConfirmMoneyNumUI \"10000 10010\"", screens[^4]);
				Assert.Contains("mMessageLabelUI \"[000000]Item list 0002: Item 1[-]\"", screens[^3]);
				Assert.Contains("mConfirmMoneyNumUI \"10010 10011\"", screens[^2]);
				Assert.Contains("mMessageLabelUI \"[000000]Item list 0002: Equip 1[-]\"", screens[^1]);
				Client client = SignIn(port, platformId);
				Assert.Equal(new uint[] { 2, 3 }, HeldItems(client));
				EquipData[] equips = null;
				client.Recv_get_equip_list_notify_completed += n => equips = n.equip_data_list;
				client.send_new_get_all_member_data();
				Run(client, () => equips != null);
				Assert.DoesNotContain(equips, e => e.equip_id == 1);
				client.send_new_get_player_info();
				Run(client, () => client.Player != null);
				Assert.Equal(10011u, client.Player.money);
			});
		}

		/// <summary>Evolution's base selection, as the screen shows it from MyPage's menu.</summary>
		private static string OpenEvolution(int port, string data, string then)
		{
			return PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mEvolutionButtonUI") + "screen\n" + then + "quit\n", null, data, port);
		}

		/// <summary>
		/// Evolution: the first member, the starting pitcher (cl_character_evolution: card 13 becomes card 2 for one
		/// rarity-1 member of any team and position) takes a warehouse member as material and evolves (evolve_member); the effect plays
		/// to the acquired member, whose close button goes back to the list.
		/// </summary>
		[Fact]
		public void EvolutionEvolvesAMemberWithAWarehouseMaterial()
		{
			WithServer(port =>
			{
				string platformId;
				string data = PastTheTutorial(port, out platformId, out _, named: true);
				string output = OpenEvolution(port, data, "tap EvolutionScene/mNextButtonUI\nwait 2\ntap EvolutionScene/mAutoButtonUI\nwait 1\ntap EvolutionScene/mEvolutionButtonUI\nwait 2\nscreen\n"
					+ "tap EvolutionScene/mEvolutionDialogUI/mEvolutionButtonUI\nwait 10\nscreen\ntap Global/MemberAcquiredUI/mCloseButtonUIList0\nwait 3\nscreen\n");
				string check = output.Split("screen: ")[^3];
				string dialog = check.Substring(check.IndexOf("    mEvolutionDialogUI", StringComparison.Ordinal));
				Assert.Equal(new[] { "Team member 9", "New character 2" }, MemberNames(dialog).Take(2));
				Assert.Contains("    MemberAcquiredUI", output.Split("screen: ")[^2]);
				string list = LastScreen(output);
				Assert.DoesNotContain("    MemberAcquiredUI", list);
				Assert.Contains("New character 2", list.Substring(list.IndexOf("    mBaseMemberScrollUI", StringComparison.Ordinal)));

				Client client = SignIn(port, platformId);
				NewMemberData[] members = null;
				DepotMemberData[] depot = null;
				client.Recv_new_all_member_data_notify_completed += n => members = n.member_data;
				client.Recv_depot_member_data_list_notify_completed += n => depot = n.depot_member_data;
				client.send_new_get_all_member_data();
				Run(client, () => members != null && depot != null);
				Assert.Equal(new uint[] { 2 }.Concat(Enumerable.Range(5, 12).Select(c => (uint)c).Where(c => c != 13)), members.Select(m => m.card_id).OrderBy(c => c));
				Assert.Equal(new uint[] { 2, 3 }, depot.Select(d => d.card_id).OrderBy(c => c).ToArray());
			});
		}

		/// <summary>Evolution checks each member against his evolution row: those short of parameters and materials are marked, and the one that qualifies is not.</summary>
		[Fact]
		public void EvolutionMarksMembersThatCannotEvolve()
		{
			WithServer(port =>
			{
				string platformId;
				string data = PastTheTutorial(port, out platformId, out _, named: true);
				string screen = LastScreen(OpenEvolution(port, data, ""));
				int start = screen.IndexOf("    mBaseMemberScrollUI", StringComparison.Ordinal);
				string list = screen.Substring(start, screen.IndexOf("    mFabricMemberScrollUI", StringComparison.Ordinal) - start);
				foreach (string plate in list.Split("        mPrefab").Skip(1))
				{
					bool qualifies = plate.Contains("Team member 9 ");
					Assert.Equal(!qualifies, plate.Contains("mWarningLabelUI \"Evolution 0"));
				}
				Assert.Equal(12, list.Split("        mPrefab").Length - 1);
			});
		}

		/// <summary>
		/// Option: the volume and quality dialogs save what the player set when OK is tapped; the next
		/// start reads the same values from the cache.
		/// </summary>
		[Fact]
		public void OptionVolumesAndQualityAreKeptAcrossARestart()
		{
			Application.persistentDataPath = Directory.CreateTempSubdirectory("selsatia-option").FullName;
			ApplicationCache.Init(null);
			CacheData.Init();
			CSoundManager.Create();
			SoundManager.Init();
			var host = new Selsatia.Player.Host(TextWriter.Null);

			var volume = new GameObject("VolumeSettingDialogUI").AddComponent<VolumeSettingDialogUI>();
			volume.Open();
			GameObject.Find("mBgmSliderUI").GetComponent<UISlider>().value = 0.25f;
			GameObject.Find("mSeSliderUI").GetComponent<UISlider>().value = 0.75f;
			host.Run("wait 1");
			host.Run("tap mOkButtonUI");
			host.Run("wait 1");

			var render = new GameObject("RenderSettingDialogUI").AddComponent<RenderSettingDialogUI>();
			render.Open();
			Assert.True(MngOptionData.RenderSetting.mIsHighQuality);
			host.Run("wait 1");
			host.Run("tap mOnButtonUI");
			host.Run("wait 0.2");
			host.Run("tap mOkButtonUI");

			// The next start: the cache is read again from what the last one left.
			ApplicationCache.Init(null);
			CacheData.Init();
			MngOptionData.LoadAll();

			Assert.Equal(0.25f, MngOptionData.VolumeSetting.mBgmVolume);
			Assert.Equal(0.75f, MngOptionData.VolumeSetting.mSeVolume);
			Assert.False(MngOptionData.RenderSetting.mIsHighQuality);
		}

		/// <summary>The names a list of a screen print shows, in order (from the list's object to the next one named).</summary>
		private static string[] ListNames(string screen, string list, string next)
		{
			string part = screen.Substring(screen.IndexOf(list, StringComparison.Ordinal));
			return Regex.Matches(part.Substring(0, part.IndexOf(next, StringComparison.Ordinal)), "mNameUI \"Common character full name: (.+?) \\1\"").Select(m => m.Groups[1].Value).ToArray();
		}

		/// <summary>The names of the starting order a screen print shows, in batting order.</summary>
		private static string[] StartingNames(string screen)
		{
			return ListNames(screen, "mStartingMemberUI", "mSubMemberUI");
		}

		/// <summary>
		/// OrderSetting by taps alone: three fielders contracted from the warehouse are listed, the first two in training's two
		/// places, the third on the bench; the auto-assign
		/// (footer) places every fielder; then the second and third batters exchanged, the fourth's and fifth's positions
		/// exchanged (their position buttons), the bench's first member put in for the sixth and, in the pitchers' list,
		/// the starting pitcher exchanged with the first reliever; leaving (back) saves the order. The next start shows
		/// the order as it was left and the server holds it.
		/// </summary>
		[Fact]
		public void OrderSettingSavesAnExchangedOrder()
		{
			WithServer(port =>
			{
				string platformId;
				Client client;
				string data = PastTheTutorial(port, out platformId, out client, named: true);
				NewMemberData[] members = null;
				DepotMemberData[] depot = null;
				bool contracted = false, added = false;
				client.Recv_cheat_command_r_completed_once += r => added = true;
				client.send_cheat_command((uint)CHEAT_ID.ADD_DEPOT_MEMBER, new[] { "17" });
				Run(client, () => added);
				client.Recv_new_all_member_data_notify_completed_once += n => members = n.member_data;
				client.Recv_depot_member_data_list_notify_completed_once += n => depot = n.depot_member_data;
				client.send_new_get_all_member_data();
				Run(client, () => members != null && depot != null);
				client.Recv_contract_depot_member_r_completed_once += r => contracted = true;
				client.send_contract_depot_member(depot.Where(d => d.card_id == 2 || d.card_id == 3 || d.card_id == 17).Select(d => d.depot_member_id).ToArray());
				Run(client, () => contracted);

				const string slot = "tap OrderSettingScene/mBatterOrderListUI/{0}/{1}-mPrefabItem(Clone)/{2}\nwait 1\n";
				const string pitcher = "tap OrderSettingScene/mPitcherOrderListUI/{0}-mPrefabItem(Clone)/mColliderUI\nwait 1\n";
				const string exchange = "tap OrderSettingScene/mButtonUIList/mExchangeButton\nwait 3\n";
				const string pitchers = "tap OrderSettingScene/mButtonUIList/mPitcherButton\nwait 3\nscreen\n";
				string order = PlayerRun.StartToMyPage + "tap MyPageScene/mFooterUI/mOrderButton/mButton\nwait 10\nscreen\n";
				string output = PlayerRun.Play(order + Footer(4) + "tap OrderSettingScene/mDialogUI/mTeamPowerCheckDialog/mOkButton\nwait 3\nscreen\n"
					+ string.Format(slot, "mStartingMemberUI", 1, "mColliderUI") + string.Format(slot, "mStartingMemberUI", 2, "mColliderUI") + exchange
					+ string.Format(slot, "mStartingMemberUI", 3, "mPositionButtonUI") + string.Format(slot, "mStartingMemberUI", 4, "mPositionButtonUI") + exchange
					+ string.Format(slot, "mStartingMemberUI", 5, "mColliderUI") + string.Format(slot, "mSubMemberUI", 0, "mColliderUI") + exchange
					+ pitchers + string.Format(pitcher, 0) + string.Format(pitcher, 1) + exchange + "screen\n"
					+ "tap OrderSettingScene/mButtonUIList/mBatterButton\nwait 3\nscreen\ntap OrderSettingScene/mHeader/mBackButtonUI\nwait 10\nquit\n", null, data, port);
				string[] screens = output.Split("screen: ");
				Assert.DoesNotContain("Exception", output);
				Assert.Equal(Enumerable.Range(1, 9).Select(i => "Team member " + i), StartingNames(screens[1]));
				Assert.Equal(new[] { "New character 2", "New character 3" }, ListNames(screens[1], "mTrainingUI", "mButtonUIList"));
				Assert.Equal(new[] { "Team member 12", "New character 17" }, ListNames(screens[1], "mSubMemberUI", "mTrainingUI"));
				string[] assigned = StartingNames(screens[2]), bench = ListNames(screens[2], "mSubMemberUI", "mTrainingUI");
				Assert.NotEqual(StartingNames(screens[1]), assigned);
				Assert.Equal(9, assigned.Length);
				Assert.Contains("New character 2", bench);
				Assert.Equal("Team member 9", ListNames(screens[3], "mPitcherOrderListUI", "mButtonUIList")[0]);
				Assert.Equal("Team member 10", ListNames(screens[4], "mPitcherOrderListUI", "mButtonUIList")[0]);
				string[] left = StartingNames(screens[5]), leftBench = ListNames(screens[5], "mSubMemberUI", "mTrainingUI");
				Assert.Equal(new[] { assigned[0], assigned[2], assigned[1], assigned[3], assigned[4], bench[0] }.Concat(assigned.Skip(6).Select(n => n == "Team member 9" ? "Team member 10" : n)), left);
				Assert.Contains("scene: MyPage\n", output.Substring(output.LastIndexOf("scene: OrderSetting", StringComparison.Ordinal)));

				screens = PlayerRun.Play(order + pitchers + "quit\n", null, data, port).Split("screen: ");
				Assert.Equal(left, StartingNames(screens[^2]));
				Assert.Equal(leftBench, ListNames(screens[^2], "mSubMemberUI", "mTrainingUI"));
				Assert.Equal("Team member 10", ListNames(screens[^1], "mPitcherOrderListUI", "mButtonUIList")[0]);

				NewMemberData[] saved = null;
				client = SignIn(port, platformId);
				client.Recv_new_all_member_data_notify_completed += n => saved = n.member_data;
				client.send_new_get_all_member_data();
				Run(client, () => saved != null);
				Dictionary<string, uint> cards = File.ReadLines(Path.Combine(GameServer.Assets.FindDownloads(), "Master", "cl_new_character.csv")).Select(l => l.Split(',')).ToDictionary(c => c[5], c => uint.Parse(c[0]));
				Func<string, NewMemberData> member = name => saved.Single(m => m.card_id == cards[name]);
				Func<string, byte> position = name => members.Single(m => m.card_id == cards[name]).def_position;
				Assert.Equal(Enumerable.Range(1, 9), left.Select(n => (MATCH_MEMBER_TYPE)member(n).member_type == MATCH_MEMBER_TYPE.STARTING ? member(n).batter_order : 0).Select(o => (int)o));
				Assert.Equal(new[] { position(left[4]), position(left[3]) }, new[] { member(left[3]).def_position, member(left[4]).def_position });
				Assert.Equal(position(assigned[5]), member(left[5]).def_position);
				Assert.Equal(MATCH_MEMBER_TYPE.BENCH, (MATCH_MEMBER_TYPE)member(assigned[5]).member_type);
				Assert.Equal((MATCH_MEMBER_TYPE.STARTING, PITCHER_TYPE.STARTER), ((MATCH_MEMBER_TYPE)member("Team member 10").member_type, (PITCHER_TYPE)member("Team member 10").pitcher_type));
				Assert.Equal((MATCH_MEMBER_TYPE.BENCH, PITCHER_TYPE.RELIEF), ((MATCH_MEMBER_TYPE)member("Team member 9").member_type, (PITCHER_TYPE)member("Team member 9").pitcher_type));
			});
		}
	}
}
