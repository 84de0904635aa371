/*
 * Builds a grid of road cells for every area in ClPlaceAreaTable and tracks which cells are
 * covered by buildings. CreateRoadData expands each area's Row × Column into a 1-based grid of
 * (2·Row+1) × (2·Column+1) RoadData cells. Cells where both coordinates are odd are marked as
 * crossroads, and cells where both are even are marked IsEven. The lookups and the neighbour and
 * random queries scan the flat list and keep only cells with neither a building nor a place. The
 * UpdateBuildingInfo overloads resolve received building IDs to building data, then set or clear
 * the building flag on the cells each building spans.
 */
using Selsatia.Data;
using SydeRel;
using LordaNia;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Common.Users
{
    /// <summary>
    /// 道情報
    /// </summary>
    public sealed class RoadInfo
    {

        #region 定数

        /// <summary>
        /// エリアの最小行
        /// </summary>
        public const byte AREA_ROAD_ROW_MIN = 1;

        /// <summary>
        /// エリアの最小列
        /// </summary>
        public const byte AREA_ROAD_COLUMN_MIN = 1;

        /// <summary>
        /// エリア道座標割合
        /// </summary>
        public const int AREA_ROAD_RATIO = 2;

        /// <summary>
        /// エリア道座標加算値
        /// </summary>
        public const byte AREA_ROAD_ADD = 1;

        /// <summary>
        /// エリア道座標オフセット値
        /// </summary>
        private const int AREA_ROAD_OFFSET = 1;

        #endregion


        #region メンバー

        /// <summary>
        /// 道リスト
        /// </summary>
        private readonly List<RoadData> mList = new List<RoadData>();

        /// <summary>
        /// エリアデータテーブル
        /// </summary>
        private readonly Dictionary<uint, RoadData> mAreaTable = new Dictionary<uint, RoadData>();

        #endregion


        #region プロパティ

        /// <summary>
        /// 道リスト
        /// </summary>
        public List<RoadData> List
        {
            get { return this.mList; }
        }

        #endregion


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RoadInfo() { }

        #endregion


        #region メソッド

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init()
        {
            this.mList.Clear();
            this.mAreaTable.Clear();
        }

        /// <summary>
        /// 道データ作成
        /// </summary>
        public void CreateRoadData()
        {
            // Returns early once cells exist, so repeated calls do not duplicate them. Init
            // empties the list so that the next call rebuilds from the master table.
            if (this.mList.Count > 0) { return; }

            // エリアマスタ情報をもとに道データを作成する
            ClPlaceAreaTable.Items.ForEach(areaData =>
            {
                // エリアの最大行数計算
                int rowMax = AREA_ROAD_OFFSET + (areaData.Row * AREA_ROAD_RATIO);
                // For example, Row 3 and Column 2 give rowMax 7 and columnMax 5, which is 35
                // cells. The even rows 2, 4 and 6 cross the even columns 2 and 4 to form 3 × 2 = 6
                // IsEven cells.
                int columnMax = AREA_ROAD_OFFSET + (areaData.Column * AREA_ROAD_RATIO);

                for (byte row = AREA_ROAD_ROW_MIN; row <= rowMax; row++)
                {
                    for (byte column = AREA_ROAD_COLUMN_MIN; column <= columnMax; column++)
                    {
                        // 四つ角はtrue
                        var isCrossroad = this.IsCrossroad(row, column);

                        // 行と列が偶数の場合は全てのエリアなのでtrue
                        var isEven = this.IsEven(row, column);

                        var roadData = new RoadData(areaData.AreaId, row, column, isCrossroad, isEven);

                        this.mList.Add(roadData);
                    }
                }

                // エリアデータ情報 キャッシュ
                var data = this.mList.Find(c =>
                    c.AreaId == areaData.AreaId &&
                    c.Row == rowMax &&
                    c.Column == columnMax
                );

                // The cell at (rowMax, columnMax) is the last one added for this area. A new
                // RoadData built from it is stored per AreaId. Dictionary.Add throws if the master
                // table repeats an AreaId.
                this.mAreaTable.Add(areaData.AreaId, new RoadData(data));
            });
        }

        /// <summary>
        /// 検索
        /// </summary>
        /// <param name="data">エリアデータ</param>
        /// <returns>検索結果</returns>
        public RoadData Find(IAreaData data)
        {
            return this.Find(data.AreaId, data.Row, data.Column);
        }

        /// <summary>
        /// 検索
        /// </summary>
        /// <param name="data">エリアデータ</param>
        /// <returns>検索結果</returns>
        public RoadData FindAtAreaData(AreaData data)
        {
            return this.mList.Find(c => c.AreaData.Equals(data));
        }

        /// <summary>
        /// 検索
        /// </summary>
        /// <param name="areaId">エリアＩＤ</param>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <returns>検索結果</returns>
        public RoadData Find(uint areaId, int row, int column)
        {
            // Narrows the coordinates to byte and calls the byte overload.
            return this.Find(areaId, (byte)row, (byte)column);
        }

        /// <summary>
        /// 検索
        /// </summary>
        /// <param name="areaId">エリアＩＤ</param>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <returns>検索結果</returns>
        public RoadData Find(uint areaId, byte row, byte column)
        {
            // Linear scan of every area's cells. Returns the first match, or null when no cell
            // matches.
            return this.mList.Find(c =>
                c.AreaId == areaId &&
                c.Row == row &&
                c.Column == column
            );
        }

        /// <summary>
        /// 次の道データを検索する
        /// </summary>
        /// <param name="data">エリアデータ</param>
        /// <returns>次の道データ</returns>
        public IEnumerable<RoadData> GetNextRoadDatas(IAreaData data)
        {
            var query = this.GetNextRoadDatas(data.AreaId, data.Row, data.Column);
            // Forwards lazily, so the search runs only when the caller enumerates the result.
            foreach (var x in query) { yield return x; }
        }

        /// <summary>
        /// 次の道データを検索する
        /// </summary>
        /// <param name="areaId">エリアＩＤ</param>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <returns>次の道データ</returns>
        public IEnumerable<RoadData> GetNextRoadDatas(uint areaId, byte row, byte column)
        {
            var roadDatas = from c in this.mList
                            where c.AreaId == areaId && (c.Row != row || c.Column != column)
                            select c;

            // Keeps cells at Manhattan distance exactly 1, so only up, down, left and right count
            // and diagonals do not. For example, from (3,3) the candidates are (2,3), (4,3), (3,2)
            // and (3,4).
            roadDatas = from c in roadDatas
                        where Mathf.Abs(c.Row - row) + Mathf.Abs(c.Column - column) == 1
                        select c;

            // Blocked neighbours are dropped. Because the query is lazy, the building and place
            // flags are read when the caller enumerates, not when this method is called.
            roadDatas = this.GetCanMoveRoadDatas(roadDatas);

            foreach (var roadData in roadDatas)
            {
                yield return roadData;
            }
        }

        /// <summary>
        /// 道の中からランダムで１つ移動可能な道を選択する
        /// </summary>
        /// <param name="excludeRoadDatas">除外する道</param>
        /// <returns>移動可能な道</returns>
        public RoadData GetCanMoveRoadDataAtRandom(uint areaId, IEnumerable<RoadData> excludeRoadDatas = null)
        {
            var result = from c in this.mList
                         where c.AreaId == areaId
                         select c;

            var query = this.GetCanMoveRoadDatas(result);
            // Exclusion matches on Equals against each excluded cell. A null list means nothing is
            // excluded.
            query = excludeRoadDatas == null ? query : query.Where(roadData => !excludeRoadDatas.Any(c => roadData.Equals(c)));

            int count = query.Count();
            // Returns null when the area has no movable cell left after exclusion.
            if (count == 0) { return null; }

            // Count and ElementAt each enumerate the lazy query, so the filters run twice.
            return query.ElementAt(RandomUtils.Range(count));
        }

        /// <summary>
        /// 移動可能な道を抽出する
        /// </summary>
        /// <param name="roadDatas">道リスト</param>
        /// <returns>移動可能な道リスト</returns>
        private IEnumerable<RoadData> GetCanMoveRoadDatas(IEnumerable<RoadData> roadDatas)
        {
            // A cell is movable only when neither its building flag nor its place flag is set.
            return from c in roadDatas
                   where !c.IsExistBuilding && !c.IsExistPlace
                   select c;
        }

        /// <summary>
        /// 十字路判定
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <returns>十字路かどうか</returns>
        private bool IsCrossroad(byte row, byte column)
        {
            // True when both coordinates are odd. For example, (1,3) is a crossroad, but (1,2) and
            // (2,2) are not.
            return (row % AREA_ROAD_RATIO != 0 && column % AREA_ROAD_RATIO != 0);
        }

        /// <summary>
        /// 建物判定
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <returns>建物かどうか</returns>
        private bool IsEven(byte row, byte column)
        {
            // True when both coordinates are even, such as (2,4). These are the cells
            // CreateRoadData marks as IsEven.
            return (row % AREA_ROAD_RATIO == 0 && column % AREA_ROAD_RATIO == 0);
        }

        #region 状態更新

        /// <summary>
        /// 情報更新   プールブン情報
        /// </summary>
        /// <param name="param">受信データ</param>
        public void UpdateBuildingInfo(RecvAddPoolBuildingDataListNotify param)
        {
            // ID => 実体情報
            List<BuildingBaseData> tempList = param.pool_building_data_list.Select(c => Common.Users.MngMyTownData.FindBuildingData(c.base_data.building_unique_id)).ToList();
            // Each ID is resolved through MngMyTownData.FindBuildingData. Passing true marks the
            // covered cells as occupied, and the delete overloads below pass false to free them.
            this.UpdateBuildingInfo(tempList, true);
        }

        /// <summary>
        /// 情報更新   生産ブン情報
        /// </summary>
        /// <param name="param">受信データ</param>
        public void UpdateBuildingInfo(RecvAddProductBuildingDataListNotify param)
        {
            // ID => 実体情報
            List<BuildingBaseData> tempList = param.product_building_data_list.Select(c => Common.Users.MngMyTownData.FindBuildingData(c.base_data.building_unique_id)).ToList();
            this.UpdateBuildingInfo(tempList, true);
        }

        /// <summary>
        /// 情報更新   ロックブン情報
        /// </summary>
        /// <param name="param">受信データ</param>
        public void UpdateBuildingInfo(RecvAddLockBuildingDataListNotify param)
        {
            // ID => 実体情報
            List<BuildingBaseData> tempList = param.lock_building_data_list.Select(c => Common.Users.MngMyTownData.FindBuildingData(c.base_data.building_unique_id)).ToList();
            this.UpdateBuildingInfo(tempList, true);
        }
        #endregion


        #region 状態削除

        /// <summary>
        /// 削除   プールブン情報
        /// </summary>
        /// <param name="param">受信データ</param>
        public void UpdateBuildingInfo(RecvDeletePoolBuildingDataListNotify param)
        {
            // ID => 実体情報
            List<BuildingBaseData> tempList = param.pool_building_data_list.Select(c => Common.Users.MngMyTownData.FindBuildingData(c.base_data.building_unique_id)).ToList();
            // The same lookup as the add path, but passing false clears the building flag on the
            // cells this building covered.
            this.UpdateBuildingInfo(tempList, false);
        }
        /// <summary>
        /// 削除   生産ブン情報
        /// </summary>
        /// <param name="param">受信データ</param>
        public void UpdateBuildingInfo(RecvDeleteProductBuildingDataListNotify param)
        {
            // ID => 実体情報
            List<BuildingBaseData> tempList = param.product_building_data_list.Select(c => Common.Users.MngMyTownData.FindBuildingData(c.base_data.building_unique_id)).ToList();
            this.UpdateBuildingInfo(tempList, false);
        }

        /// <summary>
        /// 削除   ロックブン情報
        /// </summary>
        /// <param name="param">受信データ</param>
        public void UpdateBuildingInfo(RecvDeleteLockBuildingDataListNotify param)
        {
            // ID => 実体情報
            List<BuildingBaseData> tempList = param.lock_building_data_list.Select(c => Common.Users.MngMyTownData.FindBuildingData(c.base_data.building_unique_id)).ToList();
            this.UpdateBuildingInfo(tempList, false);
        }

        #endregion


        /// <summary>
        /// 情報更新
        /// </summary>
        /// <param name="buildingDatas">建物情報</param>
        public void UpdateBuildingInfo(List<BuildingBaseData> buildingDatas, bool isBuild)
        {
            buildingDatas.ForEach(buildingData =>
                {
                    // Entries whose lookup returned null are skipped, so unknown IDs leave the
                    // grid unchanged.
                    if (buildingData == null) { return; }
                    // SetExistBuilding is applied per cell. When two buildings share a cell,
                    // deleting either one clears that cell's flag.
                    this.FindRoadDatas(buildingData).ForEach(roadData => roadData.SetExistBuilding(isBuild));
                });
        }

        /// <summary>
        /// 道リスト内の建物情報を全てfalseにする
        /// </summary>
        public void RemoveBuildingInfoAll()
        {
            // Clears only the building flags. Place flags, which also block movement, are left as
            // they are.
            this.mList.ForEach(c => c.SetExistBuilding(false));
        }

        /// <summary>
        /// 建物に対する道データのリストを作成する
        /// </summary>
        /// <param name="buildingData">建物データ基底</param>
        /// <returns>道データのリスト</returns>
        private IEnumerable<RoadData> FindRoadDatas(BuildingBaseData buildingData)
        {
            var row = buildingData.Row * 2;
            var column = buildingData.Column * 2;

            // Building coordinates are doubled into road-grid coordinates, and the span is (size −
            // 1) × 2. For example, Row 1, Column 2, Width 2 and Height 1 give rows 2–4 and column
            // 4 only, which is three cells.
            var width = (buildingData.Width - 1) * 2;
            var height = (buildingData.Height - 1) * 2;

            var roadDatas = from c in mList
                            where c.AreaId == buildingData.AreaId
                            select c;

            foreach (var roadData in roadDatas)
            {
                // Width widens the row range and Height widens the column range. Both ends of each
                // range are inclusive.
                if (roadData.Row >= row && roadData.Row <= row + width && roadData.Column >= column && roadData.Column <= column + height)
                {
                    yield return roadData;
                }
            }
        }

        #endregion
    }
}
