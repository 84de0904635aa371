/*
 * Adds story event state to a game event wrapper: reliability points, the current and next rank
 * rows from the event's reliability master, unread talks, and the missions and rewards linked to
 * the event. The constructor loads the reliability rows, finds the row with the highest need point
 * and loads the talks sorted by start time. It then calls Set(data) to work out the rank rows and
 * stores that rank as the before rank. Both Set overloads pass the old point value to
 * UpdateReliabilityInfoMst, which recomputes the rank rows. BeforeRank changes only through
 * UpdateBeforeRank, so callers can compare it with ReliabilityRank after points change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SydeRel;
using LordaNia;
using UnityEngine.Assertions;

namespace Selsatia.Common
{
    /// <summary>
	/// マスタ解析済みストーリーゲームイベントデータ
	/// </summary>
	public class StoryEventDataWithMst : GameEventDataWithMst
    {
        /// <summary>
        /// Null until the first Set call; Set(StoryGameEventData) checks this to choose the old
        /// point value.
        /// </summary>
        private StoryGameEventData mData;                 // 取得したストーリーゲームイベントデータ

        private RELIABILITY_RANK mReliabilityRank;                      // 信頼度ランク
        /// <summary>
        /// Current row is the one with the largest NeedPoint not above the points; the next row is
        /// the one with the smallest NeedPoint above them, or the max row once the points reach it.
        /// </summary>
        private ClReliabilityInfoMst mReliabilityInfoMst;               // 現在の信頼度情報マスタ
        private ClReliabilityInfoMst mNextReliabilityInfoMst;           // 次の信頼度情報マスタ
        private ClReliabilityInfoMst mMaxReliabilityInfoMst;            // 最大の信頼度情報マスタ
        /// <summary>
        /// Every reliability row for this event's game_event_id; UpdateReliabilityInfoMst searches
        /// it on each point change.
        /// </summary>
        private List<ClReliabilityInfoMst> mReliabilityInfoMstList = new List<ClReliabilityInfoMst>();
        private List<ReliabilityTalkData> mReliabilityTalkList = new List<ReliabilityTalkData>();                   // 信頼度トークデータリスト

        /// <summary>
        /// A snapshot of ReliabilityRank, taken in the constructor and by UpdateBeforeRank only.
        /// </summary>
        private RELIABILITY_RANK mBeforeRank;  // 変更前の信頼度ランク
        private List<ClMissionMst> mMissionList = new List<ClMissionMst>();                         // ミッションリスト
        private List<ClStoryEventRewardMst> mStoryEventRewardList = new List<ClStoryEventRewardMst>();                 // ストーリーイベント報酬リスト

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StoryEventDataWithMst(StoryGameEventData data) : base(data.game_event_data)
        {
            // 信頼度情報マスタ
            mReliabilityInfoMstList.Set(ClReliabilityInfoTable.FindAllAtGameEventId(ClReliabilityInfoTable.Items, data.game_event_data.game_event_id));

            // 最大の信頼度を探索
            uint maxNeedPoint = mReliabilityInfoMstList.Max(c => c.NeedPoint);
            // The Max call above throws InvalidOperationException when the event has no
            // reliability rows, so at least one row is required; if several rows share the top
            // NeedPoint, Find takes the first.
            mMaxReliabilityInfoMst = mReliabilityInfoMstList.Find(c => c.NeedPoint == maxNeedPoint);

            // 信頼度トークマスタ
            IEnumerable<ReliabilityTalkData> talkDataList =
                ClReliabilityTalkTable.FindAllAtGameEventId(ClReliabilityTalkTable.Items, data.game_event_data.game_event_id).Select(c => new ReliabilityTalkData(c));
            mReliabilityTalkList.Set(talkDataList);
            // スタート日でソート
            mReliabilityTalkList.Sort(t => t.StartDateTime);

            // Must run after the reliability list and max row are loaded, since
            // UpdateReliabilityInfoMst uses both; mData is still null here, so the old point is 0.
            Set(data);
            // At construction the before rank equals the current rank, so nothing counts as a
            // change yet.
            UpdateBeforeRank();

            // ゲームイベントIDが一致 & ストーリークリア系のミッションタイプに紐づいているミッショントリガーを抽出する
            List<ClMissionTriggerMst> missionTriggerMsts = ClMissionTriggerTable.Items
                .Where(c => c.MissionSuccessTriggerType.ContainsAny(MISSION_COUNT_TRIGGER_TYPE.STORY_CLEAR, MISSION_COUNT_TRIGGER_TYPE.STORY_BOSS_BATTLE_CLEAR))
                .Where(c => c.MissionAdventTriggerType == MISSION_ADVENT_TRIGGER_TYPE.GAME_EVENT_OPEN)
                .Where(c => c.Condition1.ToUIntOrDefault() == Id)
                .ToList();

            // 紐づいているミッションのマスタを抽出し、リストに格納する
            ClMissionMst[] missionMsts = ClMissionTable.Items.FindAll(missionMst => missionTriggerMsts.Any(c => c.MissionId == missionMst.MissionId));
            // A mission is kept when one of its triggers has STORY_CLEAR or
            // STORY_BOSS_BATTLE_CLEAR among its success trigger types, GAME_EVENT_OPEN as its
            // advent type, and a Condition1 whose uint parse equals this event's Id.
            mMissionList.Set(missionMsts);

            //ストーリーイベント報酬リスト
            mStoryEventRewardList.Set(ClStoryEventRewardTable.FindAllAtGameEventId(ClStoryEventRewardTable.Items, Id));
        }

        //============================================================
        // 信頼度情報
        //============================================================
        /// <summary>
        /// 信頼度ポイント
        /// </summary>
        public uint ReliabilityPt
        {
            get
            {
                return mData.point;
            }
        }

        /// <summary>
        /// 信頼度ランク
        /// </summary>
        public RELIABILITY_RANK ReliabilityRank
        {
            get
            {
                return mReliabilityInfoMst.ReliabilityRank;
            }
        }

        /// <summary>
        /// 現在の信頼度ランクに必要な信頼度ポイント
        /// </summary>
        public uint StartReliabilityNeedPt
        {
            get
            {
                return mReliabilityInfoMst.NeedPoint;
            }
        }

        /// <summary>
        /// 次の信頼度ランク
        /// 最大ランクの場合には、最大ランクが継続して返る
        /// </summary>
        public RELIABILITY_RANK NextReliabilityRank
        {
            get
            {
                // Once the points reach the max row's NeedPoint, the next row is the max row, so
                // this matches ReliabilityRank.
                return mNextReliabilityInfoMst.ReliabilityRank;
            }
        }

        /// <summary>
        /// 次の信頼度ランクに上がるために必要な信頼度ポイント
        /// </summary>
        public uint NextReliabilityNeedPt
        {
            get
            {
                return mNextReliabilityInfoMst.NeedPoint;
            }
        }

        /// <summary>
        /// 現在最大の信頼度ランク
        /// </summary>
        private RELIABILITY_RANK MaxReliabilityRank
        {
            get
            {
                return mMaxReliabilityInfoMst.ReliabilityRank;
            }
        }

        /// <summary>
        /// 現在最大の信頼度ランク状態かどうか
        /// </summary>
        public bool IsMaxRank
        {
            get
            {
                // Rows are compared by rank; when the points reach the max NeedPoint, the current
                // row is found by that same NeedPoint, so this becomes true.
                return ReliabilityRank == MaxReliabilityRank;
            }
        }

        /// <summary>
        /// デフォルトコメントテキスト
        /// </summary>
        public string DefaultCommentText
        {
            get
            {
                return mReliabilityInfoMst.CommentDefaultText;
            }
        }

        /// <summary>
        /// すごろく用のコメントテキスト
        /// </summary>
        public string SugorokuCommentText
        {
            get
            {
                return mReliabilityInfoMst.CommentSugorokuText;
            }
        }

        /// <summary>
        /// リザルト用のコメントテキスト
        /// </summary>
        public string ResultCommentText
        {
            get
            {
                return mReliabilityInfoMst.CommentResultText;
            }
        }

        /// <summary>
        /// キャラクターテクスチャ名
        /// </summary>
        public string CharaTextureName
        {
            get
            {
                return mReliabilityInfoMst.CharaTextureName;
            }
        }

        /// <summary>
        /// キャラクター画像のスケール
        /// </summary>
        public float CharaTextureScale
        {
            get
            {
                return mReliabilityInfoMst.CharaTextureScale;
            }
        }

        /// <summary>
        /// 変更前の信頼度ランク
        /// </summary>
        public RELIABILITY_RANK BeforeRank
        {
            get
            {
                return mBeforeRank;
            }
        }

        /// <summary>
        /// ストーリーの進捗
        /// </summary>
        public uint StoryProgress
        {
            get
            {
                return mData.day_count;
            }
        }

        /// <summary>
        /// 既読済みの信頼度トークイベントID
        /// </summary>
        public uint[] ReadTalkEventIds
        {
            get
            {
                return mData.read_number;
            }
        }

        /// <summary>
        /// ミッションリスト
        /// </summary>
        public ReadOnlyCollection<ClMissionMst> MissionList
        {
            get
            {
                return mMissionList.AsReadOnly();
            }
        }

        /// <summary>
        /// ストーリーイベント報酬リスト
        /// </summary>
        public ReadOnlyCollection<ClStoryEventRewardMst> StoryEventRewardList
        {
            get
            {
                return mStoryEventRewardList.AsReadOnly();
            }
        }

        /// <summary>
        /// データセット
        /// </summary>
        public void Set(StoryGameEventData data)
        {
            Set(data.game_event_data);
            // On the first call mData is null, so the old point is treated as 0.
            uint oldPt = (uint)(mData == null ? 0 : ReliabilityPt);

            // mData must be replaced before the update, since ReliabilityPt reads mData.point.
            this.mData = data;
            this.UpdateReliabilityInfoMst(oldPt);

            // 読了したトークは、リストから削除
            ReadTalkEventIds.ForEach((talkId) =>
                {
                    // For each read talk id, only the first matching talk is removed, and ids with
                    // no match are ignored; removed talks are not added back by later calls.
                    int index = mReliabilityTalkList.FindIndex(c => c.TalkEventId == talkId);
                    if (0 <= index)
                    {
                        mReliabilityTalkList.RemoveAt(index);
                    }
                }
            );
        }

        /// <summary>
        /// 信頼度を直接更新する
        /// </summary>
        public void Set(uint pt)
        {
            // Needs mData to be set already, which the constructor does through Set(data).
            uint oldPt = ReliabilityPt;
            this.mData.point = pt;
            this.UpdateReliabilityInfoMst(oldPt);
        }

        /// <summary>
        /// 信頼度情報マスタ更新
        /// </summary>
        private void UpdateReliabilityInfoMst(uint oldPt)
        {
            // 変更がない場合には更新は行わない
            if (oldPt == ReliabilityPt && mReliabilityInfoMst != null && mNextReliabilityInfoMst != null)
            {
                // Skips the search when the points are unchanged and both rank rows already exist;
                // the first Set always passes because the rows are still null.
                return;
            }

            // 現在の最新の信頼度ランク情報を取得
            uint needPoint =
                mReliabilityInfoMstList
                .Where(c => ReliabilityPt >= c.NeedPoint)
                .Max(c => c.NeedPoint);
            // Example with rows needing 0, 100 and 300: 150 points give current row 100 and next
            // row 300, while 300 or 350 points give the 300 row for both. At least one row must
            // need no more than the current points, or the Max call above throws.
            mReliabilityInfoMst = mReliabilityInfoMstList.Find(c => c.NeedPoint == needPoint);

            // 最大値を超えている場合には、ランクアップしない
            if (this.ReliabilityPt >= mMaxReliabilityInfoMst.NeedPoint)
            {
                // Returning here also avoids the Min call below, which would throw when no row
                // needs more than the current points.
                mNextReliabilityInfoMst = mMaxReliabilityInfoMst;
                return;
            }

            // 次の信頼度ランク
            uint nextNeedPoint =
                mReliabilityInfoMstList
                .Where(c => c.NeedPoint > ReliabilityPt)
                .Min(c => c.NeedPoint);
            // When several rows share that NeedPoint, Find returns the first one.
            mNextReliabilityInfoMst = mReliabilityInfoMstList.Find(c => c.NeedPoint == nextNeedPoint);
        }

        /// <summary>
        /// 信頼度ランクの更新
        /// </summary>
        public void UpdateBeforeRank()
        {
            // Call this after a rank change has been handled, so that later comparisons start from
            // the current rank.
            mBeforeRank = ReliabilityRank;
        }

        /// <summary>
        /// 再生可能なトークリストを取得
        /// </summary>
        public List<ReliabilityTalkData> GetCanPlayTalkDataList()
        {
            // Returns a new list of the unread talks whose start and end times contain the current
            // server time, as judged by MngServerInfo.IsBetween.
            return mReliabilityTalkList.FindAll(c => Common.Users.MngServerInfo.IsBetween(c.StartDateTime, c.EndDateTime));
        }

        #region 接続

        // ストーリーイベント用の育成状態
        public StoryEventChara ToStoryEventCharaData()
        {
            Selsatia.Data.TownCharacterBaseData townChara = ToTownCharaData();
            if (townChara == null)
            {
                return null;
            }

            // Returns null when the town character data exists but is not a StoryEventChara.
            return townChara as StoryEventChara;
        }
        #endregion

        #region マスタチェック
        //-- マスタチェック ----------------

        /// <summary>
        /// ランクに達しているかどうか
        /// </summary>
        public bool IsClear(RELIABILITY_RANK rank)
        {
            // A rank with no row gives false; otherwise it compares the points with that row's
            // NeedPoint, whatever the current rank row is.
            var mst = mReliabilityInfoMstList.Find(c => c.ReliabilityRank == rank);
            return mst == null ? false : ReliabilityPt >= mst.NeedPoint;
        }
        #endregion
    }
}
