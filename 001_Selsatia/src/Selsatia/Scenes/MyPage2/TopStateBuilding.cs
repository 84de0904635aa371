/*
 * Polls the town's buildings one row at a time on a server-time interval. Buildings in that row
 * whose product-completion or collapse time has passed are sent to the server for a status check.
 * Their display is then refreshed: collapsing buildings are grayed out, and idle buildings get a
 * product or collapse balloon. From the send until the first callback passed to
 * SendCheckBuildingStatus runs, each sent building is registered in That.ProcessTable, and the row
 * query skips registered buildings, so one is not sent again while its check is pending. A
 * detected collapse may queue the first-collapse adventure, which a cached flag limits to one
 * playback.
 */
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// 建物の更新(製品作成終了、建物倒壊)、
    /// 建物の情報を設定するクラス
    /// </summary>
    public class TopStateBuilding : BaseStateExtension
    {
        /// <summary>更新時間</summary>
        private DateTime mOldBuildingUpdateTime;
        /// <summary>
        /// Row whose buildings are checked on the next due tick; it cycles from mUpdateRowMin to
        /// mUpdateRowMax inclusive and then wraps.
        /// </summary>
        private byte mUpdateRow;
        private byte mUpdateRowMin;
        private byte mUpdateRowMax;

        //=====================================================================
        // 初期化
        //=====================================================================
        protected override void OnBegin()
        {
            // Queues the first-collapse adventure if buildings were already collapsing when the
            // state began.
            CheckCollapseBuilding();
            // Starts the interval timer, so the first row is checked only after one full interval.
            mOldBuildingUpdateTime = MngServerInfo.DateTimeNow;

            // Min and Max throw InvalidOperationException on an empty sequence, so PlaceInfo.List
            // must hold at least one place before OnBegin runs.
            var rows = PlaceInfo.List.Select(c => c.Row);
            this.mUpdateRowMin = rows.Min();
            this.mUpdateRowMax = rows.Max();
            this.mUpdateRow = this.mUpdateRowMin;
        }

        //=====================================================================
        // 更新処理
        //=====================================================================
        protected override void OnUpdate()
        {
            UpdateBuilding();
        }

        /// <summary>
        /// 更新処理
        /// </summary>
        private void UpdateBuilding()
        {
            // 倒壊チェックをするか。
            TimeSpan timeSpan = MngServerInfo.OffsetTimeSpan(this.mOldBuildingUpdateTime);
            // Example: with an interval of 1 and 0.4 seconds elapsed, the method returns; once 1
            // second or more has elapsed, one row is processed and the timer restarts.
            bool isUpdate = timeSpan.TotalSeconds >= MyPageSettings.Building_Update_IntervalTime;
            if (isUpdate == false)
            {
                // 倒壊チェックをしない
                return;
            }

            // チェック要求を出してから次の倒壊チェックまでの間隔時間が経過した
            this.mOldBuildingUpdateTime = MngServerInfo.DateTimeNow;

            // 挑戦中は生産建物だけ作成終了チェックをおこなう
            var checkBuildingDatas = MngMyTownData.BuildingDataList.Where(c => c.Row == this.mUpdateRow);
            // While the tutorial is unfinished, only PRODUCT-type buildings are checked.
            if (MngTutorialInfo.IsEnd == false)
            {
                checkBuildingDatas = checkBuildingDatas.Where(c => c.BuildingType == BUILDING_TYPE.PRODUCT);
            }
            // 処理中の建物は除く
            checkBuildingDatas = checkBuildingDatas.Where(c => That.ProcessTable.IsExist(c.AreaId, c.Row, c.Column) == false);
            // checkBuildingDatas is a deferred LINQ query, so each later enumeration re-reads
            // ProcessTable and the current BuildingDataList rather than a snapshot.
            UpdateBuildings(checkBuildingDatas);
            // Example: with rows 2 to 4, successive due ticks check rows 2, 3, 4, 2, ...
            ++this.mUpdateRow;
            if (this.mUpdateRow > this.mUpdateRowMax)
            {
                this.mUpdateRow = this.mUpdateRowMin;
            }
        }

        /// <summary>
        /// 状態に合わせて表示を更新
        /// </summary>
        private void UpdateBuildings(IEnumerable<BuildingBaseData> buildingDatas)
        {
            // Runs first because it registers sent buildings in ProcessTable. The deferred input
            // then excludes them from the grayout and balloon steps below.
            StartChecktBuildStatus(buildingDatas);
            UpdateCollapseBuilding(buildingDatas);

            // Re-filters against ProcessTable so buildings just sent for checking get no balloon
            // until their check completes.
            var list = buildingDatas.Where(c => That.ProcessTable.IsExist(c.AreaId, c.Row, c.Column) == false);
            list.ForEach(c =>
            {
                UpdateBuildingBalloon(c);
            });
        }

        /// <summary>
        /// 建物の状態チェック開始
        /// </summary>
        private void StartChecktBuildStatus(IEnumerable<BuildingBaseData> buildingDatas)
        {
            var checkBuildingDataList = buildingDatas.Where(c =>
            {
                // A product is due when it has not been collected, the building is not collapsing,
                // and the server time has passed ProductCompleteTime.
                bool isProductCheck = c.IsGetProduct == false && c.IsCollapsing == false && MngServerInfo.IsOver(c.ProductCompleteTime);
                // A collapse is due when the building is marked to collapse but is not yet
                // collapsing, and the server time has passed CollapseTime.
                bool isCollapseCheck = c.IsCollapsing == false && c.IsCollapse && MngServerInfo.IsOver(c.CollapseTime);
                return isProductCheck || isCollapseCheck;
            });

            // 送る倒壊確認送信データが無い場合倒壊状態を送信しない
            if (checkBuildingDataList.Count() == 0)
            {
                // Nothing to send, so no building is registered in ProcessTable.
                return;
            }

            // 送るチェック
            var checkBuildingList = checkBuildingDataList.ToList();

            // 排他処理を登録
            checkBuildingList.ForEach(checkBuildingData =>
            {
                // The ProcessTable entry keyed by area, row and column holds the building out of
                // later ticks until the callback removes it.
                That.ProcessTable.Add(checkBuildingData.AreaId, checkBuildingData.Row, checkBuildingData.Column);
            });

            // 倒壊チェック開始
            MngMyTownData.SendCheckBuildingStatus(checkBuildingList,
            () =>
            {
                // 倒壊していたら表示を変更
                var collapsedDataList = checkBuildingList.Where(c =>
                {
                    // Looks the building up again by unique id, because the send may have replaced
                    // the entries in BuildingDataList.
                    BuildingBaseData data = MngMyTownData.BuildingDataList.Find(t => c.BuildingUniqueId == t.BuildingUniqueId);
                    return data != null && data.IsCollapse && data.IsCollapsing;
                });

                // Any building that is now both marked to collapse and collapsing counts as a new
                // collapse.
                bool isCollapsed = collapsedDataList.Count() > 0;
                if (isCollapsed)
                {
                    // チュートリアルの起動チェック更新
                    CheckCollapseBuilding();
                    // 建物の状態が変わったら、タスクが起動
                    EventManager.mUpdateBuildingStatus.Call();
                }

                // 排他処理を削除
                checkBuildingList.ForEach(checkBuildingData =>
                {
                    // Releases the buildings so a later tick can check them again.
                    That.ProcessTable.Remove(checkBuildingData.AreaId, checkBuildingData.Row, checkBuildingData.Column);
                });
            },
            () =>
            {
                // The second callback given to SendCheckBuildingStatus refreshes the fixed
                // building instead of releasing the ProcessTable entries.
                UpdateFixedBuilding();
            });
        }

        /// <summary>
        /// 固定建築物の変更処理
        /// 変更があったら更新
        /// </summary>
        private void UpdateFixedBuilding()
        {
            // Opens the fixed-building-change explanation before the sprite refresh, and before
            // checking whether a fixed building exists.
            MngExplainCutInData.OpenForce(EXPLAIN_CUT_IN_TYPE.FIXED_BUILDING_CHANGE, null);

            // 区画：0のBuilding
            var fixedBuilding = MngMyTownData.MainAreaBuildingDataList.Find(c => c.IsFixed);
            // No fixed building in the main area leaves nothing to redraw.
            if (fixedBuilding == null)
            {
                return;
            }

            // 建物UIが無いならスキップ
            BuildingUI buildingUI = That.TownUI.BuildingUITable.Find(fixedBuilding);
            if (buildingUI == null)
            {
                return;
            }

            // The sprite is set only when the atlas load calls back, so the old sprite stays
            // visible until then.
            MyTownCommon.LoadUIAtlas(fixedBuilding, (uiAtlas, spriteName) =>
            {
                buildingUI.SetSprite(uiAtlas, spriteName);
            });
        }

        /// <summary>
        /// 第一回倒壊チェック
        /// </summary>
        private void CheckCollapseBuilding()
        {
            // 起動チェック
            if (GameData.CacheData.LoadToBool(CacheDataType.BUILDING_FIRST_COLLAPSE) == true)
            {
                // 初回倒壊チュートリアルは再生済
                return;
            }
            // The first-collapse adventure waits until the tutorial has ended.
            if (MngTutorialInfo.IsEnd == false)
            {
                // チュートリアル未完了
                return;
            }
            // Only a building that is already collapsing triggers the task, not one merely
            // scheduled to collapse.
            if (MngMyTownData.BuildingDataList.Any(c => c.IsCollapsing) == false)
            {
                // 倒壊した建物無
                return;
            }

            // タスクを登録
            EventManager.AddTask(SceneName.MyPage, "CheckCollapseBuilding", (OnCompleted) =>
            {
                // 既に再生している場合は、何もせず終了
                if (GameData.CacheData.LoadToBool(CacheDataType.BUILDING_FIRST_COLLAPSE) == true)
                {
                    OnCompleted.Call();
                    return;
                }
                // The flag is saved before playback and rechecked when the task runs, so duplicate
                // tasks queued from OnBegin and later collapses play the adventure once.
                GameData.CacheData.Save(CacheDataType.BUILDING_FIRST_COLLAPSE, true);
                // OnCompleted is handed to the adventure, so the task ends only when playback
                // finishes.
                AdventureScene.Play(AdventureSettings.ADV_ID_100000.ToString(), OnCompleted);
            });
        }

        /// <summary>
        /// 倒壊している建物のグレーアウト
        /// </summary>
        /// <param name="buildingDatas"></param>
        private void UpdateCollapseBuilding(IEnumerable<BuildingBaseData> buildingDatas)
        {
            buildingDatas.Where(c => c.IsCollapsing).ForEach(buildingData =>
            {
                BuildingUI buildingUI = buildingData.BuildingUI;
                // The grayout is set only once, and is not reset here when a building stops
                // collapsing.
                if (buildingUI.IsGrayout == false)
                {
                    buildingUI.SetGrayout(true);
                }
            });
        }

        /// <summary>
        /// 建物のバルーン更新
        /// </summary>
        /// <param name="buildingData"></param>
        private void UpdateBuildingBalloon(BuildingBaseData buildingData)
        {
            IconUI iconUI = buildingData.IconUI;
            // An active balloon is left alone until it finishes; the next check of this row may
            // then show a new one.
            if (iconUI.IsActive)
            {
                // バルーン表示中は更新しない
                return;
            }

            // Product readiness wins over collapse, so a building with both shows the product
            // balloon.
            if (IsGetProduct(buildingData))
            {
                UpdateProductBalloon(buildingData, iconUI);
                return;
            }
            if (buildingData.IsCollapsing)
            {
                UpdateCollapseBalloon(iconUI);
                return;
            }
        }

        /// <summary>
        /// 建物が製品を準備しているか
        /// </summary>
        private bool IsGetProduct(BuildingBaseData buildingData)
        {
            switch (buildingData.BuildingType)
            {
                case BUILDING_TYPE.POOL:
                    // A POOL building is ready when its pool holds any amount.
                    return buildingData.PoolAmount != 0;
                case BUILDING_TYPE.PRODUCT:
                    // Only POOL and PRODUCT buildings can show a product balloon.
                    return buildingData.IsGetProduct;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 製品バルーンを更新
        /// </summary>
        private void UpdateProductBalloon(BuildingBaseData buildingData, IconUI iconUI)
        {
            buildingData.LoadProductIconUIAtlas((uiAtlas, spriteName) =>
            {

                switch (buildingData.BuildingType)
                {
                    case BUILDING_TYPE.PRODUCT:
                        // Only PRODUCT buildings can take the stamina override; other types keep
                        // the loaded sprite.
                        if (buildingData.ProductType == PRODUCT_TYPE.STAMINA)
                        {
                            // Stamina products show the point icon instead of the loaded sprite.
                            spriteName = AtlasConst.FrontUI.mypage_icon_point;
                        }
                        break;

                }

                iconUI.SetUIAtlas(uiAtlas);
                iconUI.SetSpriteName(spriteName);
                // The flag passed to PlayStart is true only for BASEBALL-category buildings.
                iconUI.PlayStart(buildingData.BuildingCategory == BUILDING_CATEGORY.BASEBALL);
            });
        }

        /// <summary>
        /// 倒壊バルーンを更新
        /// </summary>
        private void UpdateCollapseBalloon(IconUI iconUI)
        {
            // The collapse balloon never uses the BASEBALL start flag, which PlayStart receives as
            // false here.
            LoadCollapseIconUIAtlas(false, (uiAtlas, spriteName) =>
            {
                iconUI.SetUIAtlas(uiAtlas);
                iconUI.SetSpriteName(spriteName);
                iconUI.PlayStart(false);
            });
        }
    }
}
