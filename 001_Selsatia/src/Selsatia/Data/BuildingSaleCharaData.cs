/*
 * Finds a building for the town vendor character to recommend, based on the empty plots in the
 * player's town. UpdateMessage collects the buildable rectangles into a reused list and keeps the
 * building table rows that fit one of them. It then passes the chosen row to the base class, along
 * with a talk message naming it.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using UnityEngine;
using Object = System.Object;
using Random = System.Random;

namespace Selsatia.Data {
    /// <summary>
    /// 街建物行商人キャラデータ
    /// </summary>
    public class BuildingSaleCharaData : TownCharacterBaseData {

        /// <summary>
        /// 建設可能な要素長リスト
        /// </summary>
        private readonly List<Rectangle> mRectList = new List<Rectangle>();

        public BuildingSaleCharaData(uint areaId, TownCharaBaseData data, TOWN_CHARA_CHANGE_TYPE changeType) :
            base(areaId, data, changeType) {
        }

        /// <summary>
        /// 発言メッセージ更新
        /// </summary>
        public override void UpdateMessage() {
            if (!MngMyTownData.PlaceInfo.IsExistMainAreaEmpty) {
                return;
            }
            // The list is kept between updates, so it is cleared here first; without this,
            // rectangles from earlier calls would pile up.
            mRectList.Clear();
            MngMyTownData.BuildingRectList.ForEach(rect => {
                if (rect.IsBuild()) {
                    mRectList.Add(rect);
                }
            });
            if (mRectList.Count == 0) {
                return;
            }
            //配置可能な建物データを取得.
            var enableBuildings = ClBuildingBaseTable.Items.FindAll(data => {
                // A building fits only when its Row equals a plot's Width and its Column equals
                // that plot's Height; swapped dimensions do not match.
                return mRectList.Any(c => c.Width == data.Row && c.Height == data.Column);
            });
            var recoBuilding = enableBuildings.FindRecommendBuildingData();
            if (recoBuilding != null) {
                SetRecommendBuildingData(recoBuilding);
                SetTalkMessage(4, recoBuilding.BuildingName);
            }
        }
    }
}
