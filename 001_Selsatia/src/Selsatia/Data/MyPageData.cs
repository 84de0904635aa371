/*
 * Holds the my-page screen state: draft point counters, the clicked building with its sprite
 * offset, area and detail targets, the draft member list, and per-building progress toward town
 * character evolution. SetBuildTarget stores the building, looks up its sprite offset and then
 * rebuilds NeedBuildingDataList through SearchBaseBuildingList. SearchBaseBuildingList finds
 * main-area buildings whose town character evolution needs the target, and counts how many
 * qualifying buildings already sit in each one's effect range. Call Init before the draft member
 * methods, because DraftMemeberList is only created there.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.WebSocket;
using SydeRel;
using LordaNia;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

namespace Selsatia.Data
{
    /// <summary>
    /// マイページのデータ
    /// </summary>
    public class MyPageData
    {
        /// <summary>
        /// One entry for each main-area building whose town character evolution still needs the
        /// build target; mCurrent counts the buildings in range plus the target, and mMax is the
        /// number the evolution needs.
        /// </summary>
        public class NeedBuildingData
        {
            public BuildingBaseData mData;
            public int mCurrent;
            public int mMax;
            public bool mIsExistsBaforeTownChara;

            public NeedBuildingData(BuildingBaseData data,
                                    int current,
                                    int max,
                                    bool isExistsBaforeTownChara)
            {
                mData = data;
                mCurrent = current;
                mMax = max;
                mIsExistsBaforeTownChara = isExistsBaforeTownChara;
            }

            public override string ToString()
            {
                // This reads mData.BuildingName, so mData must not be null when it is formatted.
                return string.Format("Name:{0}, Current:{1}, Max:{2}", this.mData.BuildingName, mCurrent, mMax);
            }
        }

        public MyPageData()
        {
            // This starts from the season timer's current value; SetWomanSeasonDelimiter can
            // override it later.
            WomanSeasonDelimiter = MngSeasonTimer.SeasonDelimiter;
        }

        /// <summary>
        /// ドラフトポイント
        /// </summary>
        public long DraftPoint { get; private set; }

        //エフェクト再生前のドラフトポイント
        public long BeforeDraftPoint { get; private set; }

        //クリック判定のある建物
        public BuildingLineupData BuildTarget { get; private set; }

        /// <summary>
        /// The sprite offset from ClBuildingSpriteSettingsTable for BuildTarget, or zero when there
        /// is no target.
        /// </summary>
        public Vector2 BuildTargetOfsPos { get; private set; }

        //ドラフトポイント獲得した場所
        public AreaData BuildTargetPlace { get; private set; }

        //建物ドラフトポイント獲得した場所
        public BuildingBaseData DetailTarget { get; private set; }
        public SEASON_DELIMITER_TYPE WomanSeasonDelimiter { get; private set; }

        readonly List<NeedBuildingData> mNeedBuildingDataList = new List<NeedBuildingData>();
        /// <summary>
        /// The same list instance is cleared and refilled on each search, so callers holding this
        /// reference see the latest results.
        /// </summary>
        public IList<NeedBuildingData> NeedBuildingDataList { get { return mNeedBuildingDataList; } }

        public TOWN_CHARA_EFFECT_TYPE LastMessageTownChara { get; private set; }

        public bool IsFromTitle { get; set; }

        /// <summary>
        /// 高年層建設予算が押された場所
        /// </summary>
        public BUILDING_CATEGORY OlderPersonBuildingCategory { get; private set; }

        public List<MemberDataWithMst> DraftMemeberList { get; private set; }

        public bool IsFromBuildingList { get; set; }
        public string TownCharaName { get; set; }


        /// <summary>
        /// This resets points, build target and place, and creates a fresh member list;
        /// BuildTargetOfsPos, DetailTarget and NeedBuildingDataList keep their values.
        /// </summary>
        public void Init()
        {
            DraftPoint = 0;
            BeforeDraftPoint = 0;
            BuildTarget = null;
            BuildTargetPlace = new AreaData(0, 0, 0);
            DraftMemeberList = new List<MemberDataWithMst>();
            LastMessageTownChara = TOWN_CHARA_EFFECT_TYPE.NONE;
        }

        /// <summary>
        /// ドラフトキャラクターリストにセットする
        /// </summary>
        /// <param name="param"></param>
        public void SetDraftMemberList(RecvDraftCharaInfoNotify param)
        {
            // This builds one MemberDataWithMst per received entry from its card_id cast to int;
            // DraftMemeberList must already exist through Init.
            this.DraftMemeberList.Set(param.draft_chara_data_list.Select(c => new MemberDataWithMst((int)c.card_id)));
        }

        public void ClearDraftMemberList()
        {
            this.DraftMemeberList.Clear();
        }

        /// <summary>
        /// ドラフトポイントを加算する
        /// </summary>
        public void AddDraftPoint(long point)
        {
            // Nothing bounds the total; the value is simply added.
            this.DraftPoint += point;
        }

        public void SetBeforeDraftPoint(long dp)
        {
            // BeforeDraftPoint changes only here, never through AddDraftPoint or SubDraftPoint.
            BeforeDraftPoint = dp;
        }

        /// <summary>
        /// ドラフトポイントを減算する
        /// </summary>
        /// <param name="point"></param>
        public void SubDraftPoint(long point)
        {
            // The result is not clamped, so DraftPoint can go below zero.
            this.DraftPoint -= point;
        }

        public void SetBuildTarget(BuildingLineupData buildingData)
        {
            this.BuildTarget = buildingData;
            // A null target zeroes the offset and returns early, so NeedBuildingDataList keeps the
            // entries from the previous target.
            if (BuildTarget == null)
            {
                BuildTargetOfsPos = Vector2.zero;
                return;
            }
            // The table lookup result is used without a null check, so each buildable id needs a
            // sprite settings row.
            ClBuildingSpriteSettingsMst targetMst = ClBuildingSpriteSettingsTable.Find(BuildTarget.BuildingId);
            BuildTargetOfsPos = new Vector2(targetMst.OfsXpos, targetMst.OfsYpos);

            // This runs only after BuildTarget is known to be non-null, because the search reads
            // its BuildingId.
            SearchBaseBuildingList();
        }

        void SearchBaseBuildingList()
        {
            // Clearing first makes the list describe only the current target.
            this.mNeedBuildingDataList.Clear();

            var mBuildingId = BuildTarget.BuildingId;

            // These are the ids of town characters whose evolution info lists the target among its
            // needed buildings.
            uint[] beforeTownCharaIdList = ClTownCharaEvolveInfoTable.Items
                .Where(c => c.NeedBuildingIdListInt.Contains(mBuildingId))
                .Select(c => c.TownCharaId)
                .ToArray();

            ClTownCharaEvolveInfoMst beforeMst;

            //建設対象を必要とするタウンキャラを持つメインエリアの施設を拾う
            var mTownCharaData =
                MngMyTownData.MainAreaBuildingDataList.Where(c => c.TownCharaID.ContainsAny(beforeTownCharaIdList)).ToArray();

            foreach (var mTownBuildingBaseData in mTownCharaData)
            {
                //同じ区域で効果範囲内にある建設済みの施設
                var receiveBuildingList = MngMyTownData.BuildingDataList
                                                       .FindAll(c => c.AreaId == mTownBuildingBaseData.AreaId)
                                                       .Where(c => c.BuildingId != mBuildingId)
                                                       .Distinct(c => c.BuildingId)
                                                       .Where(c => mTownBuildingBaseData.EffectDataList.IsTarget(c))
                                                       .Where(c => mTownBuildingBaseData.BuildingEffectRect.Contains(c.BuildingRect))
                                                       .ToArray();

                // This keeps an evolution entry for this building's own town character that needs
                // the target and still needs more buildings than are already in range. For
                // example, with 3 needed and 2 in range, 3 > 2 keeps it and gives Current 3, Max
                // 3; with 3 in range it is dropped.
                beforeMst = mTownBuildingBaseData.TownCharaEvolveInfoMstList
                                                 .Where(c => c.TownCharaId == mTownBuildingBaseData.TownCharaID)
                                                 .Where(c => c.NeedBuildingIdListInt.Length > receiveBuildingList.Length)
                                                 .Where(c => c.NeedBuildingIdListInt.Contains(mBuildingId))
                                                 .FirstOrDefault();
                // Buildings with no matching unfinished evolution add no entry.
                if (null == beforeMst)
                    continue;

                // These are the town character ids of the range-effect characters attached to this
                // base building.
                var BefCharaIdList = mTownBuildingBaseData.BuildingRangeEffectTownCharaListOfBase
                                                          .Select(x => x.TownCharaId)
                                                          .ToArray();

                //範囲効果のタウンキャラを既に所持しているかどうかの判断
                var data = new NeedBuildingData(
                    mTownBuildingBaseData,
                    receiveBuildingList.Length + 1, //今までの建設数
                    beforeMst.NeedBuildingIdListInt.Length, //NeedBuilidingCount
                    MngTownCharaInfo.List.Any(c => c.CharaId.ContainsAny(BefCharaIdList)));

                mNeedBuildingDataList.Add(data);
            }
        }

        public void SetDetailTarget(BuildingBaseData buildingData)
        {
            this.DetailTarget = buildingData;
        }

        public void SetBuildTargetPlace(AreaData data)
        {
            this.BuildTargetPlace = data;
        }

        public void SetWomanSeasonDelimiter(SEASON_DELIMITER_TYPE type)
        {
            WomanSeasonDelimiter = type;
        }

        public void SetOlderPersonBuildingCategory(BUILDING_CATEGORY category)
        {
            OlderPersonBuildingCategory = category;
        }

        public void SetLastMessageTownChara(TOWN_CHARA_EFFECT_TYPE type)
        {
            LastMessageTownChara = type;
        }
    }
}
