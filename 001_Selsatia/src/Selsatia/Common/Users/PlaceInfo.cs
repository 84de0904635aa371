/*
 * Keeps one PlaceData for each grid cell of every area and tracks which building occupies each
 * cell. CreatePlaceData builds the cells from ClPlaceAreaTable, and Init clears them so the next
 * CreatePlaceData call rebuilds them. Server add notifications are turned into building records
 * through MngMyTownData, and each record's ID is set on every cell its footprint covers. Delete
 * notifications reset every cell holding a given ID back to 0, the empty marker. The other members
 * are queries over this one shared list, filtering by area, coordinate, building ID or emptiness.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Selsatia.Scenes.MyPage2;
using Selsatia.Common;
using SydeRel;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common.Users
{
	/// <summary>
	/// 場所のデータを管理するクラス
	///   BuildingUniqueIdはサーバから受け取り場所のデータにセットされる
	/// </summary>
	public sealed class PlaceInfo
	{
		/// <summary>
		/// Coordinates start at 1 because both generation loops start from these values, so an area
		/// with Row 2 and Column 3 yields cells (1,1) through (2,3).
		/// </summary>
		private const byte AREA_PLACE_ROW_MIN = 1;// エリアに対応する場所の行番号の最小値
		private const byte AREA_PLACE_COLUMN_MIN = 1; // エリアに対応する場所の列番号の最小値

		/// <summary>
		/// Only CreatePlaceData adds cells and only Init removes them; every other member reads
		/// this list or changes the building IDs of its existing entries.
		/// </summary>
		private readonly List<PlaceData> mList;

		/// <summary>
		/// 場所データを管理するクラス
		/// </summary>
		public PlaceInfo()
		{
			mList = new List<PlaceData>();
		}

		public ReadOnlyCollection<PlaceData> List
		{
			// The wrapper is a view over mList, so callers cannot add or remove cells but do see
			// later changes, and the PlaceData objects inside are the same mutable instances.
			get { return mList.AsReadOnly(); }
		}

		/// <summary>
		/// MainArea
		/// </summary>
		public List<PlaceData> MainAreaList
		{
			// Each access filters mList into a new list, so adding to or removing from the result
			// does not affect this class.
			get { return FindAllAtAreaId(1u); }
		}

		/// <summary>
		/// Stadium
		/// </summary>
		private List<PlaceData> StadiumAreaList
		{
			get { return FindAllAtAreaId(100u); }
		}

		/// <summary>
		/// TV局
		/// </summary>
		public List<PlaceData> TVAreaList
		{
			get { return FindAllAtAreaId(101u); }
		}

		/// <summary>
		/// MainArea 空
		/// </summary>
		public List<PlaceData> MainAreaEmptyList
		{
			get { return MainAreaList.FindAll(c => c.IsEmpty); }
		}

		/// <summary>
		/// Stadium 空
		/// </summary>
		public List<PlaceData> StadiumAreaEmptyList
		{
			get { return StadiumAreaList.FindAll(c => c.IsEmpty); }
		}

		/// <summary>
		/// MainArea 空あり
		/// </summary>
		public bool IsExistMainAreaEmpty
		{
			get { return IsExistEmpty(1u); }
		}

		/// <summary>
		/// スタジアム場所情報
		/// </summary>
		public PlaceData StadiumPlaceData
		{
			get
			{
				StadiumInfo stadiumInfo = MngMyTownData.StadiumInfo;

				// Returns null when no cell matches the stadium coordinates, for example before
				// CreatePlaceData has run.
				return mList.Find(c => c.AreaId == stadiumInfo.AreaId && c.Row == stadiumInfo.Row && c.Column == stadiumInfo.Column);
			}
		}

		/// <summary>
		/// MainAreaの空き数
		/// </summary>
		public int EmptyCount
		{
			// Counts the same cells as MainAreaEmptyList without building a second list.
			get { return MainAreaList.Count(c => c.IsEmpty); }
		}

		/// <summary>
		/// 情報を初期化
		/// </summary>
		public void Init()
		{
			mList.Clear();
		}


		/// <summary>
		/// 場所情報を生成
		/// </summary>
		public void CreatePlaceData()
		{
			// すでに生成済みなら終了
			if(mList.Count > 0)
				return;

			// Because of the early return above, a second call keeps the existing cells and their
			// building IDs; call Init first to regenerate them. Each table entry adds Row × Column
			// cells.
			ClPlaceAreaTable.Items.ForEach(areaData =>
				{
					for(byte i = AREA_PLACE_ROW_MIN; i <= areaData.Row; ++i)
					{
						for(byte j = AREA_PLACE_COLUMN_MIN; j <= areaData.Column; ++j)
						{
							mList.Add(new PlaceData(areaData.AreaId, i, j));
						}
					}
				});
			// Sorting by area, then row, then column fixes the order that List and the first-match
			// queries such as FindAtBuildingUniqueId see.
			SortList<PlaceData> sortList = new SortList<PlaceData>(mList);
			sortList.AddSort(c => c.AreaId, false);
			sortList.AddSort(c => c.Row, false);
			sortList.AddSort(c => c.Column, false);
			sortList.Sort();
			mList.Set(sortList.List);
		}

		/// <summary>
		/// 加工アイテムの建物ユニークIDをセット
		/// </summary>
		/// <param name="param"></param>
		public void SetBuildingUniqueId(RecvAddPoolBuildingDataListNotify param)
		{
			SetBuildingUniqueId(param.pool_building_data_list.Select(c => c.base_data).ToArray());
		}

		/// <summary>
		/// 収集アイテムの建物ユニークIDをセット
		/// </summary>
		/// <param name="param"></param>
		public void SetBuildingUniqueId(RecvAddProductBuildingDataListNotify param)
		{
			SetBuildingUniqueId(param.product_building_data_list.Select(c => c.base_data).ToArray());
		}

		/// <summary>
		/// ロックアイテムの建物ユニークIDをセット
		/// </summary>
		/// <param name="param"></param>
		public void SetBuildingUniqueId(RecvAddLockBuildingDataListNotify param)
		{
			SetBuildingUniqueId(param.lock_building_data_list.Select(c => c.base_data).ToArray());
		}

		/// <summary>
		/// 建物のユニークIDを場所のデータにセットする
		/// </summary>
		/// <param name="buildingDatas"></param>
		private void SetBuildingUniqueId(params LordaNia.BuildingBaseData[] buildingDatas)
		{
			// Each notification entry is replaced by the record MngMyTownData holds for its
			// building_unique_id, so the area, row and column used for placement come from that
			// record, not from the notification.
			List<BuildingBaseData> getBuildingDataList = buildingDatas.Select(c => MngMyTownData.FindBuildingData(c.building_unique_id)).ToList();
			SetBuildingUniqueId(getBuildingDataList);
		}

		/// <summary>
		/// 建物のユニークIDを場所のデータにセットする
		/// </summary>
		/// <param name="buildingDatas"></param>
		public void SetBuildingUniqueId(List<BuildingBaseData> buildingDatas)
		{
			buildingDatas.ForEach(buildingData =>
				{
					// Null entries are skipped, so one unresolved building does not stop the
					// others from being placed.
					if(buildingData == null)
						return;

					// The footprint is the rectangle starting at the building's own cell. Cells
					// that already hold another ID are overwritten without a check.
					var list = FindAll(buildingData, buildingData.AreaId, buildingData.Row, buildingData.Column);
					list.ForEach(placeData => placeData.SetBuildingUniqueId(buildingData.BuildingUniqueId));
				});
		}

		/// <summary>
		/// 建物のユニークIDを場所のデータから削除
		/// </summary>
		/// <param name="param"></param>
		public void RemoveBuildingUniqueId(RecvDeletePoolBuildingDataListNotify param)
		{
			RemoveBuildingUniqueId(param.pool_building_data_list.Select(c => c.base_data.building_unique_id).ToArray());
		}

		/// <summary>
		/// 建物のユニークIDを場所のデータから削除
		/// </summary>
		/// <param name="param"></param>
		public void RemoveBuildingUniqueId(RecvDeleteProductBuildingDataListNotify param)
		{
			RemoveBuildingUniqueId(param.product_building_data_list.Select(c => c.base_data.building_unique_id).ToArray());
		}

		/// <summary>
		/// 建物のユニークIDを場所のデータから削除
		/// </summary>
		/// <param name="param"></param>
		public void RemoveBuildingUniqueId(RecvDeleteLockBuildingDataListNotify param)
		{
			RemoveBuildingUniqueId(param.lock_building_data_list.Select(c => c.base_data.building_unique_id).ToArray());
		}

		/// <summary>
		/// 建物のユニークIDを場所のデータから削除
		/// </summary>
		/// <param name="buildingUniqueIds"></param>
		private void RemoveBuildingUniqueId(params ulong[] buildingUniqueIds)
		{
			// Each ID clears every cell that carries it, so a building spanning several cells is
			// removed from all of them at once; an ID found nowhere changes nothing.
			buildingUniqueIds.ForEach(buildingUniqueId => FindAllAtBuildingUniqueId(buildingUniqueId).ForEach(c => c.RemoveBuildingUniqueId()));
		}

		/// <summary>
		/// 場所データをリセット初期化
		/// </summary>
		public void RemoveBuildingUniqueIdAll()
		{
			// Keeps all cells and only marks them empty, unlike Init, which discards them.
			mList.ForEach(c => c.RemoveBuildingUniqueId());
		}

		/// <summary>
		/// 検索
		/// </summary>
		/// <param name="areaId"></param>
		/// <param name="row"></param>
		/// <param name="column"></param>
		/// <returns></returns>
		public PlaceData Find(uint areaId, byte row, byte column)
		{
			return mList.Find(c => c.AreaId == areaId && c.Row == row && c.Column == column);
		}

		/// <summary>
		/// エリアIDから左上の場所を検索
		/// </summary>
		/// <param name="areaid"></param>
		/// <returns></returns>
		public PlaceData FindTopLeft(uint areaid)
		{
			List<PlaceData> list = mList.FindAll(c => c.AreaId == areaid);
			// Top left here means the smallest row paired with the largest column. LINQ Min and
			// Max throw InvalidOperationException when the area has no cells, before Find is
			// reached.
			return Find(areaid, list.Select(c => c.Row).Min(), list.Select(c => c.Column).Max());
		}

		/// <summary>
		/// エリアIDから右下の場所を検索
		/// </summary>
		/// <param name="areaid"></param>
		/// <returns></returns>
		public PlaceData FindBottomRight(uint areaid)
		{
			List<PlaceData> list = mList.FindAll(c => c.AreaId == areaid);
			// Mirrors FindTopLeft with the largest row and the smallest column, and throws the
			// same exception for an area that has no cells.
			return Find(areaid, list.Select(c => c.Row).Max(), list.Select(c => c.Column).Min());
		}

		/// <summary>
		/// 建物のユニークIDから検索
		/// </summary>
		/// <param name="buildingUniqueId"></param>
		/// <returns></returns>
		public PlaceData FindAtBuildingUniqueId(ulong buildingUniqueId)
		{
			// Since 0 marks an empty cell, passing 0 returns the first empty cell in sort order.
			// For a building that spans several cells, only the first of them is returned.
			return mList.Find(c => c.BuildingUniqueId == buildingUniqueId);
		}

		/// <summary>
		/// エリアIDから検索
		/// </summary>
		/// <param name="areaId"></param>
		/// <returns></returns>
		private List<PlaceData> FindAllAtAreaId(uint areaId)
		{
			return mList.FindAll(c => c.AreaId == areaId);
		}

		/// <summary>
		/// 建物のユニークIDから検索
		/// </summary>
		/// <param name="buildingUniqueId"></param>
		/// <returns></returns>
		public List<PlaceData> FindAllAtBuildingUniqueId(ulong buildingUniqueId)
		{
			return mList.FindAll(c => c.BuildingUniqueId == buildingUniqueId);
		}

		/// <summary>
		/// 建物の基礎データ、エリアデータから場所のデータ全て探す
		/// </summary>
		/// <param name="buildingData"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		public IEnumerable<PlaceData> FindAllAtInventoryBuildingDataWithAreaData(BuildingBaseData buildingData, AreaData data)
		{
			// Gives the same cells as the FindAll overload taking AreaData, but reads buildingData
			// and data at once, while that overload waits until its result is enumerated.
			return FindAll(buildingData, data.mAreaId, data.mRow, data.mColumn);
		}


		/// <summary>
		/// 建物の基礎データ、エリアデータから場所のデータ全て探す
		/// </summary>
		/// <param name="buildingData"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		public IEnumerable<PlaceData> FindAll(BuildingBaseData buildingData, AreaData data)
		{
			// As an iterator, nothing here runs until the result is enumerated, so a null
			// buildingData or data surfaces then rather than at the call.
			foreach(var c in FindAll(buildingData, data.mAreaId, data.mRow, data.mColumn))
			{
				yield return c;
			}
		}

		/// <summary>
		/// 建物の基礎データ、エリアに対応する場所の列数、エリアに対応する場所の行数から場所のデータ全て探す
		/// </summary>
		/// <param name="buildingData"></param>
		/// <param name="areaId"></param>
		/// <param name="row"></param>
		/// <param name="column"></param>
		/// <returns></returns>
		public IEnumerable<PlaceData> FindAll(BuildingBaseData buildingData, uint areaId, byte row, byte column)
		{
			// 範囲内のPlaceDataを取得
			byte rowNum = buildingData.Width;
			// Width spans rows and Height spans columns. Example: Width 2 and Height 3 placed at
			// row 4, column 5 covers rows 4–5 and columns 5–7, six cells.
			byte columnNum = buildingData.Height;
			// The bounds are computed as int, so row plus width cannot wrap past 255. The Where is
			// lazy, so it reflects mList and its building IDs as they are when enumerated.
			return mList.Where(placeData => placeData.AreaId == areaId && placeData.Row >= row && placeData.Row < (row + rowNum) && placeData.Column >= column && placeData.Column < (column + columnNum));
		}

		/// <summary>
		/// エリアIDから空の場所があるか
		/// </summary>
		/// <returns></returns>
		public bool IsExistEmpty(uint areaId)
		{
			// Stops at the first empty cell it finds in the area. It returns false both when every
			// cell is occupied and when the area has no cells.
			return mList.Any(c => c.AreaId == areaId && c.IsEmpty);
		}
	}
}
