// Stand-in for the game server: the town's pools and products, answered from the player's buildings and
// the master rows. A pool (cl_new_pool_building, filled on MATCH) gains its building's building_point for
// each league round played since it was placed or last emptied, up to its limit; a product building
// (cl_product_building) has its product ready product_time seconds after it was placed or last collected.
// The stadium stands at the level its exp (the player's stadium_exp) has reached. The town's characters are its
// buildings', evolved as cl_town_chara_evolve_info says; when they differ from those the client holds, the next
// timed check is now, and check_timed_town_chara tells who left, evolved or came.
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		/// <summary>When each pool was placed or last emptied, and each product building's production began (by unique id); a pool not listed fills from the league's start.</summary>
		public readonly Dictionary<ulong, DateTime> PoolSince = new Dictionary<ulong, DateTime>();
		public readonly Dictionary<ulong, DateTime> ProductSince = new Dictionary<ulong, DateTime>();

		public uint PoolAmount(ulong uniqueId, uint buildingId)
		{
			string[] pool = Handlers.MasterRows("cl_new_pool_building").FirstOrDefault(c => uint.Parse(c[0]) == buildingId);
			if (pool == null || pool[3] != "MATCH") return 0;
			DateTime since;
			uint from = PoolSince.TryGetValue(uniqueId, out since) ? JapanTime(since) : 0;
			uint now = JapanTime(DateTime.Now);
			uint rounds = (uint)League.Rounds.Count(r => r.match_time > from && r.match_time <= now);
			uint point = uint.Parse(Handlers.MasterRows("cl_building_base").First(c => uint.Parse(c[0]) == buildingId)[10]);
			return Math.Min(rounds * point, uint.Parse(pool[2]));
		}

		/// <summary>The product building as told: its production's start and end, and whether its product is ready.</summary>
		public ProductBuildingData Product(BuildingBaseData site)
		{
			string[] product = Handlers.MasterRows("cl_product_building").First(c => uint.Parse(c[0]) == site.building_id);
			DateTime start;
			if (!ProductSince.TryGetValue(site.building_unique_id, out start)) start = ProductSince[site.building_unique_id] = Now;
			DateTime complete = start.AddSeconds(int.Parse(product[4]));
			site.can_product = (sbyte)(Now >= complete ? 1 : 0);
			return new ProductBuildingData(site, (int)BUILDING_TYPE.PRODUCT, start.ToString("yyyy/MM/dd HH:mm:ss"), complete.ToString("yyyy/MM/dd HH:mm:ss"));
		}

		/// <summary>The stadium's building at the player's stadium exp: the STADIUM row of the highest level whose start (the need_exp of the row upgrading to it) the exp has reached.</summary>
		public uint StadiumBuilding()
		{
			string[][] rows = Handlers.MasterRows("cl_building_base");
			return uint.Parse(rows.Where(c => c[9] == "STADIUM")
				.Where(c => Data.stadium_exp >= rows.Where(u => u[20] == c[0]).Select(u => uint.Parse(u[6])).DefaultIfEmpty(0u).First())
				.OrderBy(c => uint.Parse(c[5])).Last()[0]);
		}

		/// <summary>The town characters the client was last told (unique id, town_chara_id), against which check_timed_town_chara finds who left, evolved or came.</summary>
		public readonly Dictionary<ulong, uint> TownCharasTold = new Dictionary<ulong, uint>();

		/// <summary>The town's characters (get_town_chara_list_notify), which the client then holds.</summary>
		public void FillTownCharas(object param)
		{
			var check = param as CGameClientProtocol.CJsonMockSendParamGetNextTimedTownCharaCheckTimeNotify;
			if (check != null && TownCharasChanged()) check.next_check_time = Now.ToString("yyyy/MM/dd HH:mm:ss");
			var charas = param as CGameClientProtocol.CJsonMockSendParamGetTownCharaListNotify;
			if (charas == null) return;
			charas.town_chara_list = TownCharas();
			TownCharasTold.Clear();
			foreach (TownCharaBaseData chara in charas.town_chara_list) TownCharasTold[chara.town_chara_unique_id] = chara.town_chara_id;
		}

		/// <summary>
		/// Whether the town's characters changed since the client was told (a building with a character placed or
		/// removed, the stadium's level, an evolution's buildings standing): then the next timed check
		/// (get_next_timed_town_chara_check_time_notify) is now, else the client's default.
		/// </summary>
		private bool TownCharasChanged()
		{
			TownCharaBaseData[] charas = TownCharas();
			return charas.Length != TownCharasTold.Count || charas.Any(c => !TownCharasTold.TryGetValue(c.town_chara_unique_id, out uint told) || told != c.town_chara_id);
		}

		/// <summary>
		/// The town's characters as the town stands: each placed building whose row names a town_chara_id has that
		/// character, evolved (cl_town_chara_evolve_info) into its next one while every building the row needs stands
		/// in the town; its balloon shown from now.
		/// </summary>
		public TownCharaBaseData[] TownCharas()
		{
			Dictionary<uint, string[]> rows = Handlers.MasterRows("cl_building_base").ToDictionary(c => uint.Parse(c[0]));
			Func<uint, uint> evolved = chara =>
			{
				string[] next = Handlers.MasterRows("cl_town_chara_evolve_info")
					.FirstOrDefault(c => uint.Parse(c[0]) == chara && c[1] != c[0] && c[2].Split('/').All(b => Placed.ContainsValue(uint.Parse(b))));
				return next == null ? chara : uint.Parse(next[1]);
			};
			return Placed.Where(p => rows[p.Value][25] != "0")
				.Select(p => new TownCharaBaseData(p.Key, evolved(uint.Parse(rows[p.Value][25])), Now.ToString("yyyy/MM/dd HH:mm:ss"), p.Key, p.Value)).ToArray();
		}

		/// <summary>The league's match times are Japan wall-clock seconds (League.UnixTime).</summary>
		private static uint JapanTime(DateTime local)
		{
			return (uint)(local - new DateTime(1970, 1, 1, 9, 0, 0)).TotalSeconds;
		}
	}

	public partial class Handlers
	{
		/// <summary>Empties a pool: what it holds (no more than the client asked for) goes to the player's draft points or money; the emptied pool is told again.</summary>
		public override bool mock_recv_get_pool(CJsonMockRecvParamGetPool param)
		{
			uint building;
			if (mPlayer == null || !mPlayer.Placed.TryGetValue(param.building_unique_id, out building)) return true;
			string[] pool = MasterRows("cl_new_pool_building").FirstOrDefault(c => uint.Parse(c[0]) == building);
			uint amount = Math.Min(param.pool_amount, mPlayer.PoolAmount(param.building_unique_id, building));
			if (pool != null && pool[1] == "DRAFT_POINT") mPlayer.Data.draft_point += amount;
			else if (pool != null && pool[1] == "MONEY") mPlayer.Data.money += amount;
			mPlayer.PoolSince[param.building_unique_id] = DateTime.Now;
			var town = new CJsonMockSendParamGetPoolBuildingDataListNotify();
			mPlayer.FillTown(town);
			mock_send_add_pool_building_data_list_notify(new CJsonMockSendParamAddPoolBuildingDataListNotify { pool_building_data_list = town.pool_building_data_list.Where(p => p.base_data.building_unique_id == param.building_unique_id).ToArray() });
			return true;
		}

		/// <summary>Collects a ready product (cl_product_building's amount, in draft points or money) and starts the next production; a product not ready gives nothing.</summary>
		public override bool mock_recv_get_product(CJsonMockRecvParamGetProduct param)
		{
			BuildingBaseData site;
			if (mPlayer == null || !mPlayer.Sites.TryGetValue(param.building_unique_id, out site)) return true;
			string[] product = MasterRows("cl_product_building").First(c => uint.Parse(c[0]) == site.building_id);
			uint amount = mPlayer.Product(site).base_data.can_product == 1 ? uint.Parse(product[3]) : 0;
			if (amount > 0) mPlayer.ProductSince[param.building_unique_id] = mPlayer.Now;
			if (product[1] == "DRAFT_POINT") mPlayer.Data.draft_point += amount;
			else if (product[1] == "MONEY") mPlayer.Data.money += amount;
			mock_send_get_product_amount_notify(new CJsonMockSendParamGetProductAmountNotify { amount = amount });
			mock_send_add_product_building_data_list_notify(new CJsonMockSendParamAddProductBuildingDataListNotify { product_building_data_list = new[] { mPlayer.Product(site) } });
			return true;
		}

		/// <summary>
		/// A building taken away (remove_building): the client drops it with the delete notify of its type,
		/// and is paid its remove_get_draft_point, told with remove_building_point_data_notify.
		/// </summary>
		private void Removed(ulong uniqueId, uint building)
		{
			BuildingBaseData site;
			if (!mPlayer.Sites.TryGetValue(uniqueId, out site)) site = new BuildingBaseData { building_unique_id = uniqueId, building_id = building };
			mPlayer.Sites.Remove(uniqueId);
			string[] row = MasterRows("cl_building_base").First(c => uint.Parse(c[0]) == building);
			var type = (BUILDING_TYPE)Enum.Parse(typeof(BUILDING_TYPE), row[7]);
			if (type == BUILDING_TYPE.POOL)
				mock_send_delete_pool_building_data_list_notify(new CJsonMockSendParamDeletePoolBuildingDataListNotify { pool_building_data_list = new[] { new PoolBuildingData(site, (int)type, 0) } });
			else if (type == BUILDING_TYPE.PRODUCT)
				mock_send_delete_product_building_data_list_notify(new CJsonMockSendParamDeleteProductBuildingDataListNotify { product_building_data_list = new[] { new ProductBuildingData(site, (int)type, "", "") } });
			else
				mock_send_delete_lock_building_data_list_notify(new CJsonMockSendParamDeleteLockBuildingDataListNotify { lock_building_data_list = new[] { new LockBuildingData(site, (int)type) } });
			uint point = uint.Parse(row[14]);
			mPlayer.Data.draft_point += point;
			mock_send_remove_building_point_data_notify(new CJsonMockSendParamRemoveBuildingPointDataNotify { get_draft_point = point, after_draft_point = mPlayer.Data.draft_point });
		}

		/// <summary>
		/// The timed check: the characters the client holds whose building is gone leave (delete), those whose character
		/// is now another evolve (change), the new ones come (add); the next check is left to the client's default.
		/// </summary>
		public override bool mock_recv_check_timed_town_chara(CJsonMockRecvParamCheckTimedTownChara param)
		{
			if (mPlayer == null) return true;
			mPlayer.FillTown(new CJsonMockSendParamGetPoolBuildingDataListNotify());
			TownCharaBaseData[] charas = mPlayer.TownCharas();
			Dictionary<ulong, uint> told = mPlayer.TownCharasTold;
			TownCharaBaseData[] left = told.Where(t => charas.All(c => c.town_chara_unique_id != t.Key)).Select(t => new TownCharaBaseData(t.Key, t.Value, "", t.Key, 0)).ToArray();
			TownCharaBaseData[] changed = charas.Where(c => told.ContainsKey(c.town_chara_unique_id) && told[c.town_chara_unique_id] != c.town_chara_id).ToArray();
			TownCharaBaseData[] came = charas.Where(c => !told.ContainsKey(c.town_chara_unique_id)).ToArray();
			told.Clear();
			foreach (TownCharaBaseData chara in charas) told[chara.town_chara_unique_id] = chara.town_chara_id;
			if (left.Length > 0) mock_send_delete_town_chara_list_notify(new CJsonMockSendParamDeleteTownCharaListNotify { town_chara_list = left });
			if (changed.Length > 0) mock_send_change_town_chara_list_notify(new CJsonMockSendParamChangeTownCharaListNotify { town_chara_list = changed });
			if (came.Length > 0) mock_send_add_town_chara_list_notify(new CJsonMockSendParamAddTownCharaListNotify { town_chara_list = came });
			return mock_send_get_next_timed_town_chara_check_time_notify(new CJsonMockSendParamGetNextTimedTownCharaCheckTimeNotify());
		}

		/// <summary>The product buildings asked about are told with their production state.</summary>
		public override bool mock_recv_check_building_status(CJsonMockRecvParamCheckBuildingStatus param)
		{
			if (mPlayer == null) return true;
			BuildingBaseData site = null;
			ProductBuildingData[] products = param.building_unique_id
				.Where(id => mPlayer.Sites.TryGetValue(id, out site) && MasterRows("cl_building_base").Any(c => uint.Parse(c[0]) == site.building_id && c[7] == "PRODUCT"))
				.Select(id => mPlayer.Product(mPlayer.Sites[id])).ToArray();
			return mock_send_add_product_building_data_list_notify(new CJsonMockSendParamAddProductBuildingDataListNotify { product_building_data_list = products });
		}
	}
}
