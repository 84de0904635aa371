/*
 * Keeps the client-side record of the player's town: every building received from the server, the
 * subset with AreaId 1 (the main area), building inventory counts, the ids of buildings owned
 * before, and the distinct building footprint sizes. Init clears the received lists and Create
 * builds table-derived data. RegisterNotify wires protocol notifications once, so that get and add
 * lists insert or update buildings and delete lists remove them, with PlaceInfo and RoadInfo kept
 * in step. Each Send method first attaches one-shot reply handlers on Protocol.Async or
 * Protocol.Sync and then sends its request, and the caller's callback runs from those handlers.
 * Several handlers read the shared lists, including the pending-check list filled by
 * SendCheckBuildingStatus.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using SydeRel;
using LordaNia;
using System.Text;

namespace Selsatia.Common.Users
{
    /// <summary>
    /// 街に設置された建物などデータを保持
    /// </summary>
    public static class MngMyTownData
    {
        //-------------------------------------------------------------------
        // public
        //-------------------------------------------------------------------

        private static bool mIsRegisterEvent;

        /// <summary>
        /// 建物情報
        /// </summary>
        public static readonly StadiumInfo StadiumInfo = new StadiumInfo();

        /// <summary>
        /// 土地情報
        /// </summary>
        public static readonly PlaceInfo PlaceInfo = new PlaceInfo();

        /// <summary>
        /// 道路情報
        /// </summary>
        public static readonly RoadInfo RoadInfo = new RoadInfo();

        /// <summary>
        /// Every building received, in any area, keyed in practice by BuildingUniqueId. Only
        /// AddBuildingData and RemoveBuildingData change it, and they keep
        /// mMainAreaBuildingDataList in step.
        /// </summary>
        private static readonly List<BuildingBaseData> mBuildingDataList = new List<BuildingBaseData>();

        /// <summary>
        /// Returns the live list itself, not a copy, so callers see later updates and any change
        /// they make alters the stored state.
        /// </summary>
        static public List<BuildingBaseData> BuildingDataList { get { return mBuildingDataList; } }

        /// <summary>
        /// Holds the same object instances as mBuildingDataList, restricted to AreaId 1.
        /// UpdateRecvRangeEffectRate works over this list.
        /// </summary>
        private static readonly List<BuildingBaseData> mMainAreaBuildingDataList = new List<BuildingBaseData>();

        static public List<BuildingBaseData> MainAreaBuildingDataList { get { return mMainAreaBuildingDataList; } }

        /// <summary>
        /// アクティブな生産施設建物データリストを取得
        /// </summary>
        static public IEnumerable<BuildingBaseData> ProductBuildingDatas
        {
            // Deferred LINQ query, so each enumeration filters the current contents of
            // mBuildingDataList again.
            get { return mBuildingDataList.Where(c => c.BuildingType == BUILDING_TYPE.PRODUCT); }
        }

        /// <summary>
        /// アクティブなプール施設建物データリストを取得
        /// </summary>
        static public IEnumerable<BuildingBaseData> PoolBuildingDatas
        {
            get { return mBuildingDataList.Where(c => c.BuildingType == BUILDING_TYPE.POOL); }
        }

        private static readonly List<InventoryBuildingData> mInvBuildingDataList = new List<InventoryBuildingData>();

        /// <summary>
        /// 建物在庫データリストを取得
        /// </summary>
        static public List<InventoryBuildingData> InvBuildingDataList { get { return mInvBuildingDataList; } }

        /// <summary>
        /// スタジアムのデータを取得
        /// </summary>
        static public BuildingBaseData StadiumData
        {
            // First building whose AreaId is 100, or null when there is none. This differs from
            // IsExistStadiumData, which matches BuildingId 1.
            get { return mBuildingDataList.Find(c => c.AreaId == 100); }
        }

        /// <summary>
        /// テレビのデータを取得
        /// </summary>
        static public BuildingBaseData TvData
        {
            get { return mBuildingDataList.Find(c => c.AreaId == 101); }
        }

        /// <summary>
        /// At most one entry per BuildingId, because SetHistoryBuildingDataList only inserts ids it
        /// has not seen.
        /// </summary>
        private static readonly List<HistoryBuildingData> mHistoryDataList = new List<HistoryBuildingData>();

        /// <summary>
        /// One Rectangle per distinct footprint, placed at the origin, with Width taken from the
        /// table's Row and Height from its Column. Create fills it.
        /// </summary>
        private static readonly List<Rectangle> mBuildingRectList = new List<Rectangle>();

        public static List<Rectangle> BuildingRectList { get { return mBuildingRectList; } }

        /// <summary>
        /// 受信後の通知を登録
        /// </summary>
        public static void RegisterNotify()
        {
            // Without this guard a second call would subscribe every handler again, and each
            // notification would then be applied twice.
            if (mIsRegisterEvent)
            {
                return;
            }
            mIsRegisterEvent = true;

            //PNターゲット通知
            #region PNターゲット
            Protocol.Recv_load_r_completed += (LordaNia.RecvLoadR param) =>
            {
                // The whole load reply rebuilds place and road links from scratch. The old links
                // are cleared first, then rebuilt from the current building list, and only after
                // that are the range effect rates recomputed.
                PlaceInfo.RemoveBuildingUniqueIdAll();
                RoadInfo.RemoveBuildingInfoAll();

                PlaceInfo.SetBuildingUniqueId(mBuildingDataList);
                RoadInfo.UpdateBuildingInfo(mBuildingDataList, true);

                UpdateRecvRangeEffectRate();
            };

            Protocol.Recv_set_building_r_completed += (LordaNia.RecvSetBuildingR param) =>
            {
                // Failed placements leave the rates unchanged.
                if (param.getResult() != RESULT_CODE.SUCCESS)
                {
                    return;
                }

                UpdateRecvRangeEffectRate();
            };

            Protocol.Recv_remove_building_r_completed += (LordaNia.RecvRemoveBuildingR param) =>
            {
                if (param.getResult() != RESULT_CODE.SUCCESS)
                {
                    return;
                }

                UpdateRecvRangeEffectRate();
            };

            Protocol.Recv_check_building_status_r_completed += (LordaNia.RecvCheckBuildingStatusR param) =>
            {


                // Ignores failed replies. On success it recomputes only when some building queued
                // by SendCheckBuildingStatus is collapsing.
                if (param.getResult() != RESULT_CODE.SUCCESS)
                {
                    return;
                }

                // Reads the shared pending list, which only holds buildings whose check request is
                // still outstanding.
                bool isCollapsing = mCheckBuildingDataList.Any(c => c.IsCollapsing);
                if (!isCollapsing)
                {
                    return;
                }

                UpdateRecvRangeEffectRate();
            };
            #endregion

            //画面登録を含めたSetter
            #region その他

            //プール施設
            Protocol.Recv_get_pool_building_data_list_notify_completed += SetPoolBuildingDataList;

            //生産施設
            Protocol.Recv_get_product_building_data_list_notify_completed += SetProductBuildingDataList;

            //ロック施設
            Protocol.Recv_get_lock_building_data_list_notify_completed += SetLockBuildingDataList;

            //過去に保有した建物リスト
            Protocol.Recv_get_building_history_data_list_notify_completed += SetHistoryBuildingDataList;

            //Add系設定

            //プール施設
            Protocol.Recv_add_pool_building_data_list_notify_completed += SetPoolBuildingDataList;

            //生産施設
            Protocol.Recv_add_product_building_data_list_notify_completed += SetProductBuildingDataList;

            //ロック施設
            Protocol.Recv_add_lock_building_data_list_notify_completed += SetLockBuildingDataList;

            //過去に保有した建物リスト
            Protocol.Recv_add_building_history_data_list_notify_completed += SetHistoryBuildingDataList;


            //土地IDを持つデータリスト設定
            {
                // Only add notifications are wired to PlaceInfo and RoadInfo here. Buildings
                // arriving through get notifications are linked when the load reply rebuilds both
                // from the whole list.
                Protocol.Recv_add_pool_building_data_list_notify_completed += PlaceInfo.SetBuildingUniqueId;
                Protocol.Recv_add_product_building_data_list_notify_completed += PlaceInfo.SetBuildingUniqueId;
                Protocol.Recv_add_lock_building_data_list_notify_completed += PlaceInfo.SetBuildingUniqueId;
            }
            //道路データ設定
            {
                Protocol.Recv_add_pool_building_data_list_notify_completed += RoadInfo.UpdateBuildingInfo;
                Protocol.Recv_add_product_building_data_list_notify_completed += RoadInfo.UpdateBuildingInfo;
                Protocol.Recv_add_lock_building_data_list_notify_completed += RoadInfo.UpdateBuildingInfo;
            }

            //Delete系

            //プール施設
            Protocol.Recv_delete_pool_building_data_list_notify_completed += (LordaNia.RecvDeletePoolBuildingDataListNotify param) =>
            {
                // Each entry is removed by its base_data unique id. Ids that are not in the list
                // are ignored.
                param.pool_building_data_list.ForEach(c => RemoveBuildingData(c.base_data));
            };

            //生産施設
            Protocol.Recv_delete_product_building_data_list_notify_completed += (LordaNia.RecvDeleteProductBuildingDataListNotify param) =>
            {
                param.product_building_data_list.ForEach(c => RemoveBuildingData(c.base_data));
            };

            //ロック施設
            Protocol.Recv_delete_lock_building_data_list_notify_completed += (LordaNia.RecvDeleteLockBuildingDataListNotify param) =>
            {
                param.lock_building_data_list.ForEach(c => RemoveBuildingData(c.base_data));
            };

            //土地IDを持つデータリスト削除
            {
                // Delete notifications also clear the land-slot links and refresh the road data,
                // in addition to removing the buildings from the lists above.
                Protocol.Recv_delete_pool_building_data_list_notify_completed += PlaceInfo.RemoveBuildingUniqueId;
                Protocol.Recv_delete_product_building_data_list_notify_completed += PlaceInfo.RemoveBuildingUniqueId;
                Protocol.Recv_delete_lock_building_data_list_notify_completed += PlaceInfo.RemoveBuildingUniqueId;

                //道路データ削除
                Protocol.Recv_delete_pool_building_data_list_notify_completed += RoadInfo.UpdateBuildingInfo;
                Protocol.Recv_delete_product_building_data_list_notify_completed += RoadInfo.UpdateBuildingInfo;
                Protocol.Recv_delete_lock_building_data_list_notify_completed += RoadInfo.UpdateBuildingInfo;
            }

            //建物在庫
            Protocol.Recv_building_inventory_data_list_notify_completed += (LordaNia.RecvBuildingInventoryDataListNotify param) =>
            {
                // The whole received array is passed on, and each entry is inserted or updated by
                // building id.
                SetBuidingInventoryDataList(param.building_inventory_data_list);
            };
            #endregion
        }

        /// <summary>
        /// Every main-area building recomputes its rate against the full main-area list, so placing
        /// or removing one building can change its neighbours' rates.
        /// </summary>
        private static void UpdateRecvRangeEffectRate()
        {
            MainAreaBuildingDataList.ForEach(c => c.SetRecvRangeEffectRate(MainAreaBuildingDataList));
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public static void Init()
        {
            // Only the received data is reset. mBuildingRectList, mCheckBuildingDataList and
            // StadiumInfo's data are not cleared here.
            RoadInfo.Init();
            PlaceInfo.Init();

            mBuildingDataList.Clear();
            mMainAreaBuildingDataList.Clear();
            mInvBuildingDataList.Clear();
            mHistoryDataList.Clear();
        }

        /// <summary>
        /// リソースから、データを作成
        /// </summary>
        public static void Create()
        {
            //テーブルの作成
            StadiumInfo.CreateExpTable();

            // Builds place and road data from resources. This is separate from the building links
            // that the notifications set later.
            PlaceInfo.CreatePlaceData();

            RoadInfo.CreateRoadData();

            //建物の高さと横幅リストの作成
            SydeRel.ArrayExtensions.ForEach(LordaNia.ClBuildingBaseTable.Items, (buildingData) =>
            {
                // Removes duplicate sizes. For example, table rows sized 2x2, 2x2 and 3x2 give two
                // rectangles, 2x2 and 3x2. Because of this check, calling Create again adds
                // nothing new.
                bool isAlreadyRegister = mBuildingRectList.Any(rect => buildingData.Row == rect.Width && buildingData.Column == rect.Height);
                if (!isAlreadyRegister)
                {
                    mBuildingRectList.Add(new Rectangle(0, 0, buildingData.Row, buildingData.Column));
                }
            });
        }

        /// <summary>
        /// プール施設のリスト一覧をサーバーに要求
        /// </summary>
        public static void SendGetPoolBuildingDataList(System.Action act = null)
        {
            // One-shot handler that runs act when the reply arrives. The pool list itself arrives
            // through the notification handlers that RegisterNotify wired up.
            Protocol.Async.Recv_get_pool_building_data_list_r_completed_once += (LordaNia.RecvGetPoolBuildingDataListR param) =>
            {
                act.Call();
            };
            Protocol.Async.send_get_pool_building_data_list();
        }

        static private readonly List<BuildingBaseData> mCheckBuildingDataList = new List<BuildingBaseData>();

        /// <summary>
        /// 与えられた建物リストの状態をサーバー要求
        /// </summary>
        public static void SendCheckBuildingStatus(List<BuildingBaseData> buildingDatas, System.Action onEnded = null, System.Action onUpdateFixedBuilding = null)
        {
            bool isUpdateFixedBuilding = false;
            // Adds to the shared pending list before sending, so the persistent check-status
            // handler can see these buildings while the request is outstanding.
            mCheckBuildingDataList.AddRange(buildingDatas);

            // These one-shot handlers only inspect the add notifications that come with the check.
            // The persistent setters still store the data.
            Protocol.Async.Recv_add_lock_building_data_list_notify_completed_once += (LordaNia.RecvAddLockBuildingDataListNotify param) =>
            {
                param.lock_building_data_list.ForEach(c =>
                    {
                        var findBuildingData = FindBuildingData(c.base_data.building_unique_id);
                        // The flag turns true once any notified building that is already in the
                        // list reports IsFixed. Unknown ids count as false.
                        isUpdateFixedBuilding |= findBuildingData == null ? false : findBuildingData.IsFixed;
                    });
            };


            Protocol.Async.Recv_add_product_building_data_list_notify_completed_once += (LordaNia.RecvAddProductBuildingDataListNotify param) =>
            {
                param.product_building_data_list.ForEach(c =>
                    {
                        var findBuildingData = FindBuildingData(c.base_data.building_unique_id);
                        isUpdateFixedBuilding |= findBuildingData == null ? false : findBuildingData.IsFixed;
                    });
            };



            // The cell data that comes with the check reply is stored in MngSugorokuInfo.
            Protocol.Async.Recv_sugoroku_all_cell_notify_completed_once += (LordaNia.RecvSugorokuAllCellNotify param) =>
            {
                MngSugorokuInfo.SetCellData(param.batter_sugoroku_cell_data_list, param.pitcher_sugoroku_cell_data_list);
            };


            Protocol.Async.Recv_check_building_status_r_completed_once += (LordaNia.RecvCheckBuildingStatusR param) =>
            {
                // Removes every pending entry whose unique id matches one in this request,
                // including copies queued by another call with overlapping buildings.
                mCheckBuildingDataList.RemoveAll(removeData => buildingDatas.Any(targetData => targetData.BuildingUniqueId == removeData.BuildingUniqueId));

                // onUpdateFixedBuilding runs before onEnded, so onEnded can rely on whatever the
                // fixed-building callback has done.
                if (isUpdateFixedBuilding)
                {
                    onUpdateFixedBuilding.Call();
                }


                onEnded.Call();
            };

            // The server only needs the unique ids, not the full building data.
            var buildingUniqueArray = buildingDatas.Select(c => c.BuildingUniqueId).ToArray();
            Protocol.Async.send_check_building_status(buildingUniqueArray);
        }

        /// <summary>
        /// 生産建物から収益をすべて回収する
        /// </summary>
        public static void SendGetProduct(uint area_id, byte row, byte column, System.Action<uint> act = null)
        {
            //このデータがデータリスト中にあるか、不正値ではないかをチェック 2014.10.24
            if (!IsExistBuildingDataWithLog(area_id, row, column))
            {
                // For an unknown position nothing is sent and act is never invoked, so a caller
                // waiting on act gets no callback.
                return;
            }

            // This lookup returns a value here because the check above resolves the position
            // through the same PlaceInfo and list lookup.
            ulong building_unique_id = FindBuildingData(area_id, row, column).BuildingUniqueId;

            SendGetProduct(building_unique_id, act);
        }

        /// <summary>
        /// 生産建物から収益をすべて回収する
        /// </summary>
        public static void SendGetProduct(ulong building_unique_id, System.Action<uint> act = null)
        {
            //このデータがデータリスト中にあるか、不正値ではないかをチェック 2014.10.24
            if (!IsExistBuildingDataWithLog(building_unique_id))
            {
                // An id that is not in the building list stops the call, and nothing is sent.
                return;
            }

            // The draft point total comes from the player info notification that comes with the
            // collection.
            Protocol.Async.Recv_get_player_info_notify_completed_once += (LordaNia.RecvGetPlayerInfoNotify param) =>
            {
                MngDraftPoint.Set(param.player_data.draft_point);
            };

            uint productAmount = 0;

            // productAmount is captured and filled in if the amount notification arrives. If it
            // does not arrive, act receives 0.
            Protocol.Async.Recv_get_product_amount_notify_completed_once += (LordaNia.RecvGetProductAmountNotify param) =>
            {
                productAmount = param.amount;
            };

            Protocol.Async.Recv_get_product_r_completed_once += (LordaNia.RecvGetProductR param) =>
            {
                // This runs on the final reply, by which point the amount notification's value, if
                // one came, has been stored.
                act.Call(productAmount);
            };

            Protocol.Async.send_get_product(building_unique_id);
        }

        /// <summary>
        /// プール建物から金を回収する
        /// </summary>
        public static void SendGetPool(IAreaData data, System.Action<uint> act = null)
        {
            // Passes on the position taken from the interface. The building is then resolved
            // through PlaceInfo.
            SendGetPool(data.AreaId, data.Row, data.Column, act);
        }

        /// <summary>
        /// プール建物から金を回収する
        /// </summary>
        public static void SendGetPool(uint area_id, byte row, byte column, System.Action<uint> act = null)
        {
            //このデータがデータリスト中にあるか、不正値ではないかをチェック 2014.10.24
            if (!IsExistBuildingDataWithLog(area_id, row, column))
            {
                return;
            }
            
            var findData = FindBuildingData(area_id, row, column);
            // Sends the client's cached PoolAmount. That same number is later handed to act.
            SendGetPool(findData.BuildingUniqueId, findData.PoolAmount, act);
        }

        /// <summary>
        /// プール建物から金を回収する
        /// </summary>
        public static void SendGetPool(ulong building_unique_id, uint pool_amount, System.Action<uint> act = null)
        {
            //このデータがデータリスト中にあるか、不正値ではないかをチェック 2014.10.24
            if (!IsExistBuildingDataWithLog(building_unique_id))
            {
                return;
            }

            //スタミナ回復のレスポンスチェック
            Protocol.Async.Recv_get_player_info_notify_completed_once += (LordaNia.RecvGetPlayerInfoNotify param) =>
            {
                MngStamina.Set(param.player_data);

                MngDraftPoint.Set(param.player_data.draft_point);
            };

            Protocol.Async.Recv_get_pool_r_completed_once += (LordaNia.RecvGetPoolR param) =>
            {
                // act receives the amount that was requested, not a value read from the reply.
                act.Call(pool_amount);
            };

            Protocol.Async.send_get_pool(building_unique_id, pool_amount);
        }

        /// <summary>
        /// 建物を建設する
        /// </summary>
        public static void SendSetBuilding(BuildingLineupData lineupData, IAreaData data, Action<BuildingBaseData, uint> onCompleted = null, Action onFailed = null)
        {
            SendSetBuilding(lineupData, data.AreaId, data.Row, data.Column, onCompleted, onFailed);
        }

        /// <summary>
        /// 建物を建設する
        /// </summary>
        public static void SendSetBuilding(BuildingLineupData lineupData, uint areaId, byte row, byte column, Action<BuildingBaseData, uint> onCompleted = null, Action onFailed = null)
        {
            // Stays 0 unless a consumption notification of type DRAFT_POINT arrives before the
            // set-building reply.
            uint buy_cost = 0;

            // These handlers are attached to Protocol.Sync, unlike the collect methods, which use
            // Protocol.Async.
            Protocol.Sync.Recv_building_inventory_data_notify_completed_once += (LordaNia.RecvBuildingInventoryDataNotify param) =>
            {
                // Inventory counts are updated per building id as the server reports them after
                // placement.
                SetBuildingInventoryData(param.building_inventory_data_list);
            };

            Protocol.Sync.Recv_buy_building_consumption_data_notify_completed_once += (LordaNia.RecvBuyBuildingConsumptionDataNotify param) =>
            {
                if (param.getBuyBuildingConsumptionType() == BUY_BUILDING_CONSUMPTION_TYPE.DRAFT_POINT)
                {
                    buy_cost = param.buy_cost;
                }
            };

            Protocol.Sync.Recv_set_building_r_completed_once += (LordaNia.RecvSetBuildingR param) =>
            {
                // Only ERROR_ALREADY_EXIST_SAME_DATA goes to onFailed. Any other result reaches
                // onCompleted. buildingData is looked up by position and is null when no building
                // is recorded at that spot.
                if (param.getResult() == RESULT_CODE.ERROR_ALREADY_EXIST_SAME_DATA)
                {
                    onFailed.Call();
                    return;
                }

                var buildingData = FindBuildingData(areaId, row, column);

                onCompleted.Call(buildingData, buy_cost);
            };
            // Placing a building also refreshes the cell data in MngSugorokuInfo.
            Protocol.Sync.Recv_sugoroku_all_cell_notify_completed_once += (LordaNia.RecvSugorokuAllCellNotify param) =>
            {
                MngSugorokuInfo.SetCellData(param.batter_sugoroku_cell_data_list, param.pitcher_sugoroku_cell_data_list);
            };

            // A price-down lineup sends the town character's unique id and chara id. Otherwise
            // both are sent as 0.
            bool isPriceDown = lineupData.IsPriceDown;
            ulong uniqueId = isPriceDown ? GameData.SceneData.BuildingListData.TownCharaData.UniqueId : 0ul;
            uint charaId = isPriceDown ? GameData.SceneData.BuildingListData.TownCharaData.CharaId : 0u;

            Protocol.Sync.send_set_building(lineupData.BuildingId, areaId, row, column, uniqueId, charaId);
        }

        /// <summary>
        /// 建物の撤去
        /// </summary>
        public static void SendRemoveBuilding(ulong buildingUniqueId, bool isAsync, Action<uint> onEnded = null, System.Action<RESULT_CODE> onError = null)
        {
            uint point = 0;
            // The caller chooses the channel, and every handler below is attached to the channel
            // chosen here.
            var protocol = isAsync ? Protocol.Async : Protocol.Sync;

            protocol.Recv_sugoroku_all_cell_notify_completed_once += (LordaNia.RecvSugorokuAllCellNotify param) =>
            {
                MngSugorokuInfo.SetCellData(param.batter_sugoroku_cell_data_list, param.pitcher_sugoroku_cell_data_list);
            };

            protocol.Recv_remove_building_point_data_notify_completed_once += (LordaNia.RecvRemoveBuildingPointDataNotify param) =>
            {
                // The draft points gained are both applied right away and kept in point for the
                // callback.
                point = param.get_draft_point;
                MngDraftPoint.Modify(param.get_draft_point);
            };

            protocol.Recv_error_notify_completed_once += (LordaNia.RecvErrorNotify param) =>
            {
                // An error notification reports 0 points through onEnded, the same callback used
                // for success.
                onEnded.Call((uint)0);
            };

            protocol.Recv_remove_building_r_completed_once += (LordaNia.RecvRemoveBuildingR param) =>
            {
                // point is still 0 if no point notification came before the reply.
                onEnded.Call(point);
            };


            protocol.send_remove_building(buildingUniqueId);
        }

        /// <summary>
        /// 引数の建物IDの建物データを建てているか
        /// </summary>
        public static bool IsExistBuildingData(ulong building_unique_id)
        {
            // Checks by unique id only. The position overload goes through PlaceInfo instead.
            return mBuildingDataList.Any(c => c.BuildingUniqueId == building_unique_id);
        }

        /// <summary>
        /// 引数の建物IDの建物データを建てているか
        /// </summary>
        private static bool IsExistBuildingDataWithLog(ulong building_unique_id)
        {
            // The result is exactly the same as the public IsExistBuildingData(ulong).
            bool isExist = mBuildingDataList.Any(c => c.BuildingUniqueId == building_unique_id);
            return isExist;
        }

        /// <summary>
        /// 引数の建物IDの建物データを探す
        /// </summary>
        public static BuildingBaseData FindBuildingData(ulong building_unique_id)
        {
            // Returns null when no building has that unique id.
            return mBuildingDataList.Find(c => c.BuildingUniqueId == building_unique_id);
        }

        /// <summary>
        /// 引数の座標の建物データを建てているか
        /// </summary>
        public static bool IsExistBuildingData(uint areaId, byte row, byte column)
        {
            var placeData = PlaceInfo.Find(areaId, row, column);
            // A position counts as occupied only if PlaceInfo maps it to a unique id and that id
            // is also in the building list. A stale place link gives false.
            return placeData == null ? false : mBuildingDataList.Any(c => c.BuildingUniqueId == placeData.BuildingUniqueId);
        }

        /// <summary>
        /// 引数の座標の建物データを建てているか
        /// </summary>
        private static bool IsExistBuildingDataWithLog(uint areaId, byte row, byte column)
        {
            // Returns the same result as the public position check.
            bool isExist = IsExistBuildingData(areaId, row, column);
            return isExist;
        }

		/// <summary>
		/// 引数の座標の建物データを探す
		/// </summary>
		public static BuildingBaseData FindBuildingData(AreaData data)
		{
			// Reads the fields of AreaData directly and otherwise behaves like the IAreaData
			// overload.
			return FindBuildingData(data.mAreaId, data.mRow, data.mColumn);
		}

		/// <summary>
		/// 引数の座標の建物データを探す
		/// </summary>
		public static BuildingBaseData FindBuildingData(IAreaData data)
		{
            return FindBuildingData(data.AreaId, data.Row, data.Column);
		}
		
		/// <summary>
		/// 引数の座標の建物データを探す
		/// </summary>
		public static BuildingBaseData FindBuildingData(uint areaId, byte row, byte column)
		{
			var placeData = PlaceInfo.Find(areaId, row, column);
			// Returns null when the position has no place data or when its unique id is not in the
			// list.
			return placeData == null ? null : mBuildingDataList.Find(c => c.BuildingUniqueId == placeData.BuildingUniqueId);
		}

		/// <summary>
		/// 引数の建物IDの建物データの土地データを探す
		/// </summary>
		public static PlaceData FindPlaceData(uint buildingId)
		{
            // BuildingId is a type id that can match several buildings (see GetBuildCount). Only
            // the first match's place is returned.
            var buildingData = mBuildingDataList.Find(c => c.BuildingId == buildingId);
			return PlaceInfo.FindAtBuildingUniqueId(buildingData.BuildingUniqueId);
        }

        /// <summary>
        /// スタジアムを建てているか
        /// </summary>
        public static bool IsExistStadiumData()
        {
			// Matches BuildingId 1. StadiumData uses AreaId 100 and FindStadiumPlaceData uses
			// StadiumInfo.UniqueId, so these three can disagree.
			return mBuildingDataList.Count > 0 && mBuildingDataList.Any(c => c.BuildingId == 1);
        }

        /// <summary>
        /// スタジアムの土地データを探す
        /// </summary>
        public static PlaceData FindStadiumPlaceData()
        {
            // StadiumInfo.UniqueId is set when SetPoolBuildingDataList handles a stadium-category
            // building.
            var data = PlaceInfo.FindAtBuildingUniqueId(StadiumInfo.UniqueId);
            return data;
        }

        /// <summary>
        /// 建設可能か調べる
        /// </summary>
        public static bool IsBuild(BuildingBaseData buildingData, AreaData data)
        {
            // Passes the fields of AreaData on to the coordinate overload.
            return IsBuild(buildingData, data.mAreaId, data.mRow, data.mColumn);
        }

        /// <summary>
        /// 建設可能か調べる
        /// </summary>
        public static bool IsBuild(BuildingBaseData buildingData, uint areaId, byte row, byte column)
		{
			// Every cell in the footprint must be empty in the main area. For example, row 3,
			// column 5, Width 2 and Height 2 checks (3,5), (3,6), (4,5) and (4,6), and any cell
			// that is not in the list returns false.
			var list = PlaceInfo.MainAreaEmptyList;
			for (int findRow = row; findRow < (row + buildingData.Width); ++findRow)
			{
				for (int findColumn = column; findColumn < (column + buildingData.Height); ++findColumn)
				{
					var isExist = list.Any(c => (c.AreaId == areaId) && (c.Row == findRow) && (c.Column == findColumn));
					if (!isExist)
					{
						return false;
					}
				}
			}

			// The result is used without a null check, so areaId must be present in
			// ClPlaceAreaTable.
			var fixedAreaData = ClPlaceAreaTable.Find(areaId);
		
			// Only the anchor cell is tested against the fixed rectangle, and both ends are
			// inclusive. For example, FixedRow 10 and FixedWidth 4 rejects rows 10 through 14,
			// provided the column also falls inside its range.
			bool onFixedRow = (row >= fixedAreaData.FixedRow) && (row <= (fixedAreaData.FixedRow + fixedAreaData.FixedWidth));
			bool onFixedColumn = (column >= fixedAreaData.FixedColumn) && (column <= (fixedAreaData.FixedColumn + fixedAreaData.FixedHeight));
            return (onFixedRow && onFixedColumn) == false;
        }

        /// <summary>
        /// 建物を建設しているか
        /// </summary>
        public static bool IsExistBuildingDataForBuildingID(uint buildingID)
        {
            // True if at least one building of that type id is in the list.
            return mBuildingDataList.Any(c => c.BuildingId == buildingID);
        }

        /// <summary>
        /// 建物在庫データを設定
        /// </summary>
        public static void SetBuidingInventoryDataList(params LordaNia.BuildingInventoryData[] dataList)
        {
            // The params array lets a single entry or a whole list be passed in. Each entry is
            // inserted or updated.
            dataList.ForEach(c => SetBuildingInventoryData(c));
        }


        /// <summary>
        /// 建物在庫データを設定
        /// </summary>
        public static void SetBuildingInventoryData(LordaNia.BuildingInventoryData data)
        {
            // Inventory is keyed by building_id. A new id gets an entry, and an existing one has
            // its count updated in place.
            var findData = mInvBuildingDataList.Find(inventoryBuildingData => inventoryBuildingData.BuildingId == data.building_id);

            if (findData == null)
            {
                findData = new InventoryBuildingData(data);
                mInvBuildingDataList.Add(findData);
            }
            else
            {
                findData.SetHaveCount(data);
            }
        }

        /// <summary>
        /// ロック施設リストを受け取った時
        /// </summary>
        static private void SetLockBuildingDataList(LordaNia.RecvGetLockBuildingDataListNotify param)
        {
            SetLockBuildingDataList(param.lock_building_data_list);
        }

        /// <summary>
        /// ロック施設リストを受け取った時
        /// </summary>
        static private void SetLockBuildingDataList(LordaNia.RecvAddLockBuildingDataListNotify param)
        {
            SetLockBuildingDataList(param.lock_building_data_list);
        }

        /// <summary>
        /// ロック施設リストを受け取った時
        /// </summary>
        static private void SetLockBuildingDataList(params LordaNia.LockBuildingData[] dataList)
        {
            // Inserts or updates by unique id. A new id becomes a LockBuildingData added through
            // AddBuildingData. An existing entry, whatever its subclass, is updated in place.
            dataList.ForEach(buildingData =>
                {
                    var findData = FindBuildingData(buildingData.base_data.building_unique_id);
                    if (findData == null)
                    {
                        findData = new LockBuildingData(buildingData);
                        AddBuildingData(findData);
                    }
                    else
                    {
                        findData.SetLockBuildingData(buildingData);
                    }
                });
        }

        /// <summary>
        /// 生産施設リストを受け取った時の設定
        /// </summary>
        static private void SetProductBuildingDataList(LordaNia.RecvAddProductBuildingDataListNotify param)
        {
            SetProductBuildingDataList(param.product_building_data_list);
        }

        /// <summary>
        /// 生産施設リストを受け取った時の設定
        /// </summary>
        static private void SetProductBuildingDataList(LordaNia.RecvGetProductBuildingDataListNotify param)
        {
            SetProductBuildingDataList(param.product_building_data_list);
        }

        /// <summary>
        /// 生産施設リストを受け取った時の設定
        /// </summary>
        static private void SetProductBuildingDataList(params LordaNia.ProductBuildingData[] dataList)
        {
            // Same pattern as the lock setter, but new entries become ProductBuildingData.
            dataList.ForEach(buildingData =>
            {
                var findData = FindBuildingData(buildingData.base_data.building_unique_id);
                if (findData == null)
                {
                    findData = new ProductBuildingData(buildingData);
                    AddBuildingData(findData);
                }
                else
                {
                    findData.SetProductBuildingData(buildingData);
                }
            });
        }

        /// <summary>
        /// プール施設リストを受け取った時の設定
        /// </summary>
        static private void SetPoolBuildingDataList(LordaNia.RecvGetPoolBuildingDataListNotify param)
        {
            SetPoolBuildingDataList(param.pool_building_data_list);
        }

        /// <summary>
        /// プール施設リストを受け取った時の設定
        /// </summary>
        static private void SetPoolBuildingDataList(LordaNia.RecvAddPoolBuildingDataListNotify param)
        {
            SetPoolBuildingDataList(param.pool_building_data_list);
        }

        /// <summary>
        /// プール施設リストを受け取った時の設定
        /// </summary>
        static private void SetPoolBuildingDataList(params LordaNia.PoolBuildingData[] dataList)
		{
            // New ids become PoolBuildingData. Inside this lambda, return skips to the next entry
            // the way continue would.
            dataList.ForEach(buildingData =>
            {
                var findData = FindBuildingData(buildingData.base_data.building_unique_id);
                if (findData == null)
                {
                    findData = new PoolBuildingData(buildingData);
                    AddBuildingData(findData);
                }

				// Non-stadium buildings are just updated. Stadium-category buildings also update
				// StadiumInfo.
				bool isNotStadiumData = findData.BuildingCategory != BUILDING_CATEGORY.STADIUM;
				if (isNotStadiumData)
				{
					findData.SetPoolBuildingData(buildingData);
					return;
				}

				// The snapshot must be taken before the update so that the old and new experience
				// data can be compared.
				StadiumInfo.SetOldData(findData);
                findData.SetPoolBuildingData(buildingData);
                StadiumInfo.SetData(findData);

				var oldData = StadiumInfo.OldExpData;
				var newData = StadiumInfo.ExpData;

				// The event fires when either level or experience changed. For example, level 3
				// with exp 40 becoming level 3 with exp 55 fires it.
				bool  isUpgrade = (oldData.Level != newData.Level) || (oldData.Exp != newData.Exp);

				if (isUpgrade)
				{
					EventManager.mUpdateStadiumInfo.Call();
				}
            });
        }

        /// <summary>
        /// 過去に保有した建物リストを受け取った時の設定
        /// </summary>
        static private void SetHistoryBuildingDataList(LordaNia.RecvAddBuildingHistoryDataListNotify param)
        {
            SetHistoryBuildingDataList(param.building_history_data_list);
        }

        /// <summary>
        /// 過去に保有した建物リストを受け取った時の設定
        /// </summary>
        static private void SetHistoryBuildingDataList(LordaNia.RecvGetBuildingHistoryDataListNotify param)
        {
            SetHistoryBuildingDataList(param.building_history_data_list);
        }

        /// <summary>
        /// 過去に保有した建物リストを受け取った時の設定
        /// </summary>
        static private void SetHistoryBuildingDataList(params LordaNia.BuildingHistoryData[] dataList)
        {
            // Only inserts. An id already in the history is left unchanged.
            dataList.ForEach(buildingData =>
            {
                var findData = mHistoryDataList.Find(c => c.BuildingId == buildingData.building_id);
                if (findData == null)
                {
                    findData = new HistoryBuildingData(buildingData);
                    mHistoryDataList.Add(findData);
                }
            });
        }
        
        /// <summary>
        /// 建物を設定
        /// </summary>
        static private void AddBuildingData(BuildingBaseData buildingData)
        {
            // Main-area membership is decided from AreaId when the building is added.
            // RemoveBuildingData uses the same rule.
            mBuildingDataList.Add(buildingData);

            bool isMainArea = buildingData.AreaId == 1;
            if (isMainArea)
            {
                mMainAreaBuildingDataList.Add(buildingData);
            }
        }

        /// <summary>
        /// 建物を削除
        /// </summary>
        static private void RemoveBuildingData(LordaNia.BuildingBaseData buildingData)
        {
            // Looks up by the server's unique id. An id that is not present leaves both lists
            // unchanged.
            var findData = mBuildingDataList.Find(c => c.BuildingUniqueId == buildingData.building_unique_id);
            if (findData != null)
            {
                mBuildingDataList.Remove(findData);

                bool isMainArea = findData.AreaId == 1;
                if (isMainArea)
                {
                    mMainAreaBuildingDataList.Remove(findData);
                }
            }
        }

        /// <summary>
        /// 通信以外からの呼び出しを想定した、通信のコールバック削除
        /// </summary>
        static public void ClearCallbackAsync()
        {
            // Clears the pending one-shot reply handlers on Protocol.Async only, so queued
            // callbacks from the Send methods will not run.
            Protocol.Async.Clear_Recv_get_pool_building_data_list_r_completed_once();
            Protocol.Async.Clear_Recv_check_product_building_status_r_completed_once();
            Protocol.Async.Clear_Recv_check_building_status_r_completed_once();
            Protocol.Async.Clear_Recv_get_product_r_completed_once();
            Protocol.Async.Clear_Recv_get_pool_r_completed_once();
            Protocol.Async.Clear_Recv_remove_building_r_completed_once();
        }

        /// <summary>
        /// 指定した建物を建てた数を取得
        /// </summary>
        public static int GetBuildCount(uint buildingId)
        {
            // Counts every stored building of that type id, in any area.
            return mBuildingDataList.Count(c => c.BuildingId == buildingId);
        }

        /// <summary>
        /// 指定した建物を保有している事があるかどうか
        /// </summary>
        public static bool ExistHistroy(uint buildingId)
        {
            // True if the building type has ever been recorded in the history list.
            return mHistoryDataList.Any(c => c.BuildingId == buildingId);
        }

        /// <summary>
        /// 建物の補正値を取得
        /// </summary>
        public static void GetBuildingBuff(Action<Dictionary<BUILDING_CATEGORY, float>, Dictionary<BUILDING_CATEGORY, float>> onComplated = null)
        {
            StringBuilder sb = new StringBuilder();

            Dictionary<BUILDING_CATEGORY, float> dict = new Dictionary<BUILDING_CATEGORY, float>();
            Dictionary<BUILDING_CATEGORY, float> buffDict = new Dictionary<BUILDING_CATEGORY, float>();
            // Every category starts at 0, so both dictionaries have a key for each category in
            // CEnumBuildingCategory.List. A counted building whose category is missing from that
            // list would make the += indexer throw.
            CEnumBuildingCategory.List.ForEach(c =>
            {
                dict[c] = 0f;
                buffDict[c] = 0f;
            });

            // Only main-area buildings that are not collapsing count. Each adds its raw points to
            // dict.
            BuildingDataList.Where(c => c.AreaId == 1 && c.IsCollapsing == false).ForEach(c =>
            {
                dict[c.BuildingCategory] += c.BuildingPoint;
                // The buffed value scales the points by the summed effect numbers as a percentage.
                // For example, 50 points with effects 10 and 20 gives 50 × 1.3 = 65.
                buffDict[c.BuildingCategory] += c.BuildingPoint * (1 + c.GetSelfInTarget().Sum(x => x.EffectDataList.OtherData.EffectNum) / 100f);
            });

            // Everything is computed locally and no request is sent, so the callback runs before
            // this method returns.
            onComplated.Call(dict, buffDict);
        }
    }
}
