using System;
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
				Assert.Contains("mFielderCountUI \"4\"", screens[^3]);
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
				Assert.Equal(4, members.Count(m => m.p_hit_power > 0));
			});
		}

		/// <summary>The names the member plates of a screen print show, in order.</summary>
		private static string[] MemberNames(string screen)
		{
			return Regex.Matches(screen, "mName \"Common character full name: (New character \\d)").Select(m => m.Groups[1].Value).ToArray();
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
				Assert.Equal(new[] { "New character 1", "New character 2", "New character 3" }, MemberNames(sorted.Substring(sorted.IndexOf("  MemberListScene", StringComparison.Ordinal))).Take(3));
				string detail = screens[screens.Length - 3];
				Assert.Contains("New character 2", detail.Substring(detail.IndexOf("    MemberDetailUI", StringComparison.Ordinal), 600));
				string records = detail.Substring(detail.IndexOf("      mRecordCheckUI", StringComparison.Ordinal));
				Assert.True(int.Parse(Regex.Match(records, "mThisYearLabelUI0001 \"(\\d+)\"").Groups[1].Value) > 0, records);
				string skills = detail.Substring(detail.IndexOf("        mSkillScrollUI", StringComparison.Ordinal));
				Assert.Equal(2, Regex.Matches(skills.Substring(0, skills.IndexOf("SortParent", StringComparison.Ordinal)), "mNameLabelUI \"Skill 2\"").Count);
				Assert.Contains("Member list sell starting message", screens[screens.Length - 2]);
				string kept = screens[screens.Length - 1];
				Assert.Contains("New character 2", kept.Substring(kept.IndexOf("  MemberListScene", StringComparison.Ordinal)));

				Client client = SignIn(port, platformId);
				NewMemberData[] members = null;
				client.Recv_new_all_member_data_notify_completed += n => members = n.member_data;
				client.send_new_get_all_member_data();
				Run(client, () => members != null);
				Assert.Equal(new uint[] { 1, 2, 3 }, members.Select(m => m.card_id).OrderBy(c => c).ToArray());
			});
		}

		/// <summary>MemberList: a member out of the order (contracted from the warehouse by the test's own client, last on the list) is released from his detail (sell_member) for the sell value its dialog shows, paid to the player, and leaves the list.</summary>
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
					+ "hold MemberListScene/mMemberScrollUI/mScrollUI/mPrefab3/mMemberPlateUI/mBaseFrame\nwait 2\ntap Global/MemberDetailUI/mLeaveButtonUI\nwait 1\nscreen\n"
					+ "tap GlobalSystemUI/mOkCancelDialogUI/mSecondBaseUI/mOkButtonUI\nwait 3\nscreen\ntap GlobalSystemUI/mOkDialogUI/mSecondBaseUI/mOkButtonUI\nwait 3\nscreen\nquit\n", null, data, port);
				string[] screens = output.Split("screen: ");
				string before = screens[screens.Length - 4];
				Assert.Equal(4, MemberNames(before.Substring(before.IndexOf("  MemberListScene", StringComparison.Ordinal))).Length - 1);
				Assert.Contains("Member list leave information: 20", screens[screens.Length - 3]);
				Assert.Contains("Member list leave complete", screens[screens.Length - 2]);
				string after = LastScreen(output);
				Assert.Equal(new[] { "New character 1", "New character 2", "New character 3" }, MemberNames(after.Substring(after.IndexOf("  MemberListScene", StringComparison.Ordinal))).SkipLast(1).OrderBy(n => n));

				NewMemberData[] members = null;
				Client again = SignIn(port, platformId);
				again.Recv_new_all_member_data_notify_completed += n => members = n.member_data;
				again.send_new_get_all_member_data();
				Run(again, () => members != null);
				Assert.DoesNotContain(members, m => m.member_id == released);
				Assert.Equal(3, members.Length);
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
				Assert.Contains("New character 1", screens[^2].Substring(screens[^2].IndexOf("    mMemberSelectDialogUI", StringComparison.Ordinal)));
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
		/// Evolution: the first member (cl_character_evolution: card 1 becomes card 2 for one rarity-1 member of any
		/// team and position) takes a warehouse member as material and evolves (evolve_member); the effect plays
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
				Assert.Equal(new[] { "New character 1", "New character 2" }, MemberNames(dialog).Take(2));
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
				Assert.Equal(new uint[] { 2, 2, 3 }, members.Select(m => m.card_id).OrderBy(c => c).ToArray());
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
					bool qualifies = plate.Contains("New character 1");
					Assert.Equal(!qualifies, plate.Contains("mWarningLabelUI \"Evolution 0"));
				}
				Assert.Equal(3, list.Split("        mPrefab").Length - 1);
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

		/// <summary>
		/// A team of nine batters through the test's own client: ten members drawn from the money gacha, the first nine
		/// put in the starting order (batting and fielding one to nine, the first the starting pitcher), the tenth on the bench.
		/// </summary>
		private static NewMemberData[] StartNineMembers(Client client)
		{
			bool drawn = false, set = false;
			NewMemberData[] members = null;
			client.Recv_gacha_lottery_r_completed += r => drawn = true;
			client.send_gacha_lottery(2, 10, (int)CONSUMPTION_TYPE.MONEY, string.Empty);
			Run(client, () => drawn);
			client.Recv_new_all_member_data_notify_completed_once += n => members = n.member_data;
			client.send_new_get_all_member_data();
			Run(client, () => members != null);
			NewSettingOrderMemberData[] starting = members.Take(9).Select((m, i) => new NewSettingOrderMemberData(m.member_id, m.idx, (byte)ATK_POSITION.BATTER, (byte)(i + 1), (byte)MATCH_MEMBER_TYPE.STARTING,
				(byte)(i == 0 ? 1 : 0), (byte)(i + 1), (byte)(i == 0 ? PITCHER_TYPE.STARTER : PITCHER_TYPE.NONE), 0)).ToArray();
			var bench = new[] { new NewSettingOrderMemberData(members[9].member_id, members[9].idx, (byte)ATK_POSITION.BATTER, 0, (byte)MATCH_MEMBER_TYPE.BENCH, 0, 0, 0, 0) };
			client.Recv_new_set_order_member_data_r_completed_once += r => set = true;
			client.send_new_set_order_member_data(starting, bench, new NewSettingOrderMemberData[0]);
			Run(client, () => set);
			return members;
		}

		/// <summary>The names of the starting order a screen print shows, in batting order.</summary>
		private static string[] StartingNames(string screen)
		{
			string starting = screen.Substring(screen.IndexOf("mStartingMemberUI", StringComparison.Ordinal));
			return Regex.Matches(starting.Substring(0, starting.IndexOf("mSubMemberUI", StringComparison.Ordinal)), "mNameUI \"Common character full name: (New character \\d)").Select(m => m.Groups[1].Value).ToArray();
		}

		/// <summary>
		/// OrderSetting: the pitchers' list holds the starting pitcher in the first starter's slot; the second and third
		/// batters exchanged, the fourth's and fifth's positions exchanged (their position buttons) and the sixth exchanged
		/// with the bench's member, the order saved on leaving (back); the next start shows the new order and the server holds it.
		/// </summary>
		[Fact]
		public void OrderSettingSavesAnExchangedOrder()
		{
			WithServer(port =>
			{
				string platformId;
				Client client;
				string data = PastTheTutorial(port, out platformId, out client, named: true);
				NewMemberData[] members = StartNineMembers(client);
				const string slot = "tap OrderSettingScene/mBatterOrderListUI/{0}/{1}-mPrefabItem(Clone)/{2}\nwait 1\n";
				const string exchange = "tap OrderSettingScene/mButtonUIList/mExchangeButton\nwait 3\n";
				string order = PlayerRun.StartToMyPage + "tap MyPageScene/mFooterUI/mOrderButton/mButton\nwait 10\nscreen\n";
				string output = PlayerRun.Play(order + "tap OrderSettingScene/mButtonUIList/mPitcherButton\nwait 3\nscreen\ntap OrderSettingScene/mButtonUIList/mBatterButton\nwait 3\n"
					+ string.Format(slot, "mStartingMemberUI", 1, "mColliderUI") + string.Format(slot, "mStartingMemberUI", 2, "mColliderUI") + exchange
					+ string.Format(slot, "mStartingMemberUI", 3, "mPositionButtonUI") + string.Format(slot, "mStartingMemberUI", 4, "mPositionButtonUI") + exchange
					+ string.Format(slot, "mStartingMemberUI", 5, "mColliderUI") + string.Format(slot, "mSubMemberUI", 0, "mColliderUI") + exchange
					+ "tap OrderSettingScene/mHeader/mBackButtonUI\nwait 10\nquit\n", null, data, port);
				string[] before = StartingNames(output.Split("screen: ")[1]);
				Assert.Equal(9, before.Length);
				string pitchers = output.Split("screen: ")[2];
				pitchers = pitchers.Substring(pitchers.IndexOf("      0-mPrefabItem(Clone)", pitchers.IndexOf("    mPitcherOrderListUI", StringComparison.Ordinal), StringComparison.Ordinal));
				Assert.Matches("^      0-mPrefabItem\\(Clone\\)\n        mNumberLabel \"1\"(\n {8,}.*)*\n        mNameUI \"Common character full name: New character 1 ", pitchers.Substring(0, pitchers.IndexOf("      1-mPrefabItem", StringComparison.Ordinal)));
				Assert.Contains("scene: MyPage\n", output.Substring(output.LastIndexOf("scene: OrderSetting", StringComparison.Ordinal)));

				string[] after = StartingNames(LastScreen(PlayerRun.Play(order + "quit\n", null, data, port)));
				Assert.Equal(new[] { before[0], before[2], before[1], before[3], before[4], "New character " + members[9].card_id }.Concat(before.Skip(6)), after);

				NewMemberData[] saved = null;
				client = SignIn(port, platformId);
				client.Recv_new_all_member_data_notify_completed += n => saved = n.member_data;
				client.send_new_get_all_member_data();
				Run(client, () => saved != null);
				Func<int, NewMemberData> member = i => saved.Single(m => m.member_id == members[i].member_id);
				Assert.Equal(new[] { 3, 2 }, new[] { member(1).batter_order, member(2).batter_order }.Select(o => (int)o));
				Assert.Equal(new[] { DEF_POSITION.NO_5_THIRD, DEF_POSITION.NO_4_SECOND }, new[] { member(3).def_position, member(4).def_position }.Select(p => (DEF_POSITION)p));
				Assert.Equal((MATCH_MEMBER_TYPE.STARTING, DEF_POSITION.NO_6_SHORT, 6), ((MATCH_MEMBER_TYPE)member(9).member_type, (DEF_POSITION)member(9).def_position, (int)member(9).batter_order));
				Assert.Equal(MATCH_MEMBER_TYPE.BENCH, (MATCH_MEMBER_TYPE)member(5).member_type);
			});
		}

		/// <summary>OrderSetting from MyPage's footer: the new team's members stand in the starting order, in their batting order.</summary>
		[Fact]
		public void OrderSettingShowsTheOrder()
		{
			WithServer(port =>
			{
				string platformId;
				string data = PastTheTutorial(port, out platformId, out _, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "tap MyPageScene/mFooterUI/mOrderButton/mButton\nwait 10\nscreen\nquit\n", null, data, port);
				Assert.Contains("scene: OrderSetting\n", output);
				string starting = output.Substring(output.LastIndexOf("mStartingMemberUI", StringComparison.Ordinal));
				Assert.Equal(new[] { "New character 1", "New character 2", "New character 3" }, Regex.Matches(starting.Substring(0, starting.IndexOf("mSubMemberUI", StringComparison.Ordinal)), "mNameUI \"Common character full name: (New character \\d)").Select(m => m.Groups[1].Value));
			});
		}
	}
}
