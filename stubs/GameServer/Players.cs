// Stand-in for the game server: a small state per player, made at the player's first login and changed
// by each request. Kept in memory while the server runs.
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		public string PlatformId;
		public string SessionId;
		public readonly PlayerData Data = new PlayerData();
		public bool EndTutorial;
		/// <summary>Buildings not yet placed, by building id.</summary>
		public readonly List<BuildingInventoryData> Inventory = new List<BuildingInventoryData>();
		/// <summary>Buildings placed in the town, by their unique id.</summary>
		public readonly Dictionary<ulong, uint> Placed = new Dictionary<ulong, uint>();
		public ulong NextUniqueId = 1;
		public readonly List<NewMemberData> Members = new List<NewMemberData>();
		public OrderInfo Order = new OrderInfo();
		public NewSettingOrderMemberData[] Starting = new NewSettingOrderMemberData[0];
		public NewSettingOrderMemberData[] Bench = new NewSettingOrderMemberData[0];
		public NewSettingOrderMemberData[] Training = new NewSettingOrderMemberData[0];
		public readonly HashSet<ulong> PresentsTaken = new HashSet<ulong>();
		public readonly List<ItemData> Items = new List<ItemData>();

		/// <summary>The places of the client's warehouse (MngDepotMemberData's limit).</summary>
		public const int DepotPlaces = 100;
		/// <summary>What each card the player's team won at the draft's lottery became (Acquire), until his result tells it.</summary>
		public readonly Dictionary<uint, object> DraftWon = new Dictionary<uint, object>();

		/// <summary>A new member of a card: he joins this year for his card's contract years (the year the client counts from, and his last), at the card's minimum stats.</summary>
		public NewMemberData NewMember(uint card)
		{
			string[] row = Handlers.MasterRows("cl_new_character").FirstOrDefault(c => uint.Parse(c[0]) == card);
			return Handlers.AtCardStats(new NewMemberData { member_id = NextUniqueId++, card_id = card, level = 1,
				contract_period = (byte)Data.year, contract_period_end = (byte)(Data.year + (row == null ? 0 : byte.Parse(row[24]))) }, row);
		}

		/// <summary>The places free for new members, as the client's draw and signing checks count them: the warehouse's, then the present box's not received (PresentBoxDataWithMst.MAX_COUNT).</summary>
		public int FreePlaces()
		{
			MakeTeamStock();
			return Math.Max(0, DepotPlaces - Depot.Count) + Math.Max(0, Selsatia.Common.PresentBoxDataWithMst.MAX_COUNT - Presents.Count(p => p.recv_flag == 0));
		}

		/// <summary>
		/// Whether the team has room for members of these cards, within the client's caps (MemberDataWithMstExtensions.IsLimit*:
		/// 18 pitchers, 17 fielders, 35 in all), each counted by his card's top position as the client reads it (DefencePositionManager:
		/// the last of the position ranks, cl_new_character columns 73-81 from the pitcher's, ranked S).
		/// </summary>
		public bool HasRoom(params uint[] cards)
		{
			HashSet<uint> pitchers = new HashSet<uint>(Handlers.MasterRows("cl_new_character").Where(c => Array.LastIndexOf(c, "S", 80, 9) == 72).Select(c => uint.Parse(c[0])));
			int pitching = Members.Count(m => pitchers.Contains(m.card_id)) + cards.Count(pitchers.Contains);
			return Members.Count + cards.Length <= 35 && pitching <= 18 && Members.Count + cards.Length - pitching <= 17;
		}

		/// <summary>
		/// A member joins the team where OrderSetting lists him: in training while its two places for his side (pitchers,
		/// fielders) are free, else on the bench (a pitcher in relief), which has room for him within the caps.
		/// </summary>
		public NewMemberData Join(NewMemberData member)
		{
			Func<NewMemberData, bool> pitcher = m => m.def_position == (byte)DEF_POSITION.NO_1_PITCHER;
			if (Members.Count(m => m.member_type == (byte)MATCH_MEMBER_TYPE.TRAINING && pitcher(m) == pitcher(member)) >= 2)
			{
				member.member_type = (byte)MATCH_MEMBER_TYPE.BENCH;
				if (pitcher(member)) member.pitcher_type = (byte)PITCHER_TYPE.RELIEF;
			}
			member.idx = (uint)Members.Count + 1;
			Members.Add(member);
			return member;
		}

		/// <summary>
		/// Where a new member goes. One who comes to the team (join: a designated draft, the draft's lottery, the season's new
		/// members) joins it within the caps; one drawn or signed, or past the caps, goes to the warehouse, as the client's
		/// draw and signing checks expect, and once it is full to the present box, as a card present. What he became: his
		/// NewMemberData, DepotMemberData or PresentBoxData.
		/// </summary>
		public object Acquire(NewMemberData member, bool join)
		{
			if (join && HasRoom(member.card_id)) return Join(member);
			MakeTeamStock();
			if (Depot.Count < DepotPlaces)
			{
				string[] card = Handlers.MasterRows("cl_new_character").FirstOrDefault(c => uint.Parse(c[0]) == member.card_id);
				var depot = new DepotMemberData(member.member_id, Data.user_id, member.card_id, (byte)(member.contract_period_end - member.contract_period), card == null ? new uint[0] : Handlers.DefaultSkills(card), 1);
				Depot.Add(depot);
				return depot;
			}
			var present = new PresentBoxData { present_id = NextUniqueId++, present_type = (int)PRESENT_TYPE.CHARA, amount = 1, message = "The warehouse was full.", present_detail_id = member.card_id };
			Presents.Add(present);
			return present;
		}

		/// <summary>Takes num of an item stack, where it holds that many; a stack used up is gone.</summary>
		public void TakeItem(ulong uniqueId, uint num)
		{
			ItemData item = Items.FirstOrDefault(i => i.item_unique_id == uniqueId);
			if (item == null || item.stack_num < num) return;
			item.stack_num -= num;
			if (item.stack_num == 0) Items.Remove(item);
		}

		/// <summary>The inventory row of a building id, made when first needed.</summary>
		public BuildingInventoryData Stock(uint buildingId)
		{
			BuildingInventoryData row = Inventory.FirstOrDefault(b => b.building_id == buildingId);
			if (row == null)
			{
				row = new BuildingInventoryData(Data.user_id, buildingId, 0);
				Inventory.Add(row);
			}
			return row;
		}
	}

	public sealed partial class Players
	{
		private readonly Dictionary<string, Player> mByPlatform = new Dictionary<string, Player>();
		private uint mNextUserId = 1;

		/// <summary>What selling one of an item brings (cl_item: sell_point_type, sell_num), by item id.</summary>
		public Dictionary<uint, KeyValuePair<string, uint>> ItemPrices()
		{
			return Handlers.MasterRows("cl_item").ToDictionary(c => uint.Parse(c[0]), c => new KeyValuePair<string, uint>(c[13], uint.Parse(c[14])));
		}

		/// <summary>The ids (first column) of a master table.</summary>
		private IEnumerable<uint> MasterIds(string table)
		{
			return Handlers.MasterRows(table).Select(c => uint.Parse(c[0]));
		}

		/// <summary>The player of a platform id; a new one starts with the values a new team has.</summary>
		public Player Login(string platformId)
		{
			Player player;
			if (!mByPlatform.TryGetValue(platformId, out player))
			{
				player = new Player { PlatformId = platformId };
				player.Data.user_id = mNextUserId++;
				player.Data.idx = (byte)player.Data.user_id;
				player.Data.level = 1;
				player.Data.money = 10000;
				player.Data.year = 1;
				player.Data.stamina = 10;
				player.Data.stamina_max = 10;
				player.Data.stadium_level = 1;
				player.Data.team_home_id = MasterIds("cl_prefecture").FirstOrDefault();
				player.Data.team_home_id_2 = MasterIds("cl_municipality").FirstOrDefault();
				foreach (uint building in MasterIds("cl_building_base")) player.Stock(building).stack_num = 1;
				foreach (uint item in MasterIds("cl_item")) player.Items.Add(new ItemData(player.NextUniqueId++, item, 1));
				// The new team: a member per card of the first rarity that no route (gacha, draft) gives.
				foreach (string[] card in Handlers.MasterRows("cl_new_character").Where(c => c[4] == ROUTE_TYPE.NONE.ToString() && c[3] == RARE.RARE_1.ToString()))
					player.Members.Add(Handlers.AtCardStats(new NewMemberData { member_id = player.NextUniqueId++, idx = (uint)player.Members.Count + 1, card_id = uint.Parse(card[0]), level = 1 }, card));
				player.DefaultOrder();
				mByPlatform[platformId] = player;
			}
			player.SessionId = Guid.NewGuid().ToString("N");
			return player;
		}

		/// <summary>The draft bets standing, by draft chara idx, then by the betting player's idx.</summary>
		private readonly SortedDictionary<byte, SortedDictionary<byte, uint>> mBets = new SortedDictionary<byte, SortedDictionary<byte, uint>>();

		/// <summary>Raised whenever a bet is added (the draft WebSocket tells each client the bets of its group).</summary>
		public event Action BetsChanged = () => { };

		public void AddBet(Player player, byte charaIdx, uint point)
		{
			SortedDictionary<byte, uint> teams;
			if (!mBets.TryGetValue(charaIdx, out teams)) mBets[charaIdx] = teams = new SortedDictionary<byte, uint>();
			uint before;
			teams.TryGetValue(player.Data.idx, out before);
			teams[player.Data.idx] = before + point;
			BetsChanged();
		}

		/// <summary>The bets standing of the teams of the asking player's group (his league's, as get_group_team_info lists them): the client holds one panel per team of its group.</summary>
		public JsonNewDraftCharaBetData[] Bets(Player asking)
		{
			HashSet<byte> group = new HashSet<byte>(asking.League.Teams.Select(t => t.idx));
			return mBets.Select(c => new JsonNewDraftCharaBetData
			{
				idx = c.Key,
				team_bet_data = c.Value.Where(t => group.Contains(t.Key)).Select(t => new JsonNewTeamBetData { user_idx = t.Key, point = t.Value }).ToArray()
			}).Where(c => c.team_bet_data.Length > 0).ToArray();
		}

		public Player BySession(string sessionId)
		{
			return sessionId == null ? null : mByPlatform.Values.FirstOrDefault(p => p.SessionId == sessionId);
		}

		/// <summary>The bare session id of a Cookie header "connect.sid=s%3A&lt;id&gt;.&lt;sign&gt;" (as the client's WebSocket login cuts it).</summary>
		public string SessionOf(string cookie)
		{
			if (string.IsNullOrEmpty(cookie)) return null;
			string value = cookie.Replace("connect.sid=", "").Replace("s%3A", "");
			int dot = value.IndexOf('.');
			return dot >= 0 ? value.Substring(0, dot) : value;
		}
	}
}
