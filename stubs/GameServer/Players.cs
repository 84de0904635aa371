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
