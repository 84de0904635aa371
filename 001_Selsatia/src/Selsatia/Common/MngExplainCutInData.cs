/*
 * Tracks which first-time explanation cut-ins have been shown, keyed by the adventure id each
 * cut-in type maps to in ClAdventureExplainTable. The static list mirrors a cached string list:
 * LoadAll fills it from the cache, and Complete adds to both the list and the cache. LoadAll needs
 * to run before IsCompleted or Open, or persisted progress is not seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GameData;

using SydeRel;

using LordaNia;

namespace Selsatia.Common
{
    /// <summary>
    /// 初回説明CutInのマネージャークラス
    /// </summary>
    public static class MngExplainCutInData
    {
        /// <summary>
        /// 既に完了して表示されているリスト
        /// </summary>
        private static readonly List<string> mList = new List<string>();

        /// <summary>
        /// キャッシュデータをロードする
        /// </summary>
        /// <param name="onCompleted">完了したら呼ばれる関数</param>
        public static void LoadAll(Action onCompleted = null)
        {
            var array = CacheData.LoadToStringSequence(CacheDataType.EXPLAIN_CUT_IN_ADVENTURE_ID_LIST).ToArray();

            mList.Set(array);

            onCompleted.Call();
        }

        /// <summary>
        /// 既に完了して表示されているか
        /// </summary>
        /// <param name="self">対象</param>
        public static bool IsCompleted(this EXPLAIN_CUT_IN_TYPE self)
        {
            // A type with no table row maps to string.Empty, so all such types share one id and
            // count as completed together.
            var id = self.ToAdventureId();
            return mList.Contains(id);
        }

        /// <summary>
        /// 完了報告
        /// </summary>
        /// <param name="self">対象</param>
        public static void Complete(this EXPLAIN_CUT_IN_TYPE self)
        {
            var id = self.ToAdventureId();
            mList.AddIfNotContains(id);
            CacheData.SaveAddValues(CacheDataType.EXPLAIN_CUT_IN_ADVENTURE_ID_LIST, id);
        }

        /// <summary>
        /// 表示済みでなければ、再生して、表示済みにする
        /// </summary>
        /// <param name="self">対象</param>
        /// <param name="onCompleted">再生後に呼ばれる関数</param>
        public static void Open(this EXPLAIN_CUT_IN_TYPE self, Action onCompleted = null)
        {
            if (self.IsCompleted())
            {
                onCompleted.Call();
                return;
            }

            // Marked complete before playback starts, so the cut-in is recorded as seen even if
            // playback never finishes.
            self.Complete();
            self.OpenForce(onCompleted);
        }

        /// <summary>
        /// 強制的に開く
        /// </summary>
        /// <param name="self">対象</param>
        /// <param name="onCompleted">終了後に呼ばれる関数</param>
        public static void OpenForce(this EXPLAIN_CUT_IN_TYPE self, Action onCompleted = null)
        {
            // This one type is queued as a MyPage event task named after the type, and the task's
            // end callback runs before onCompleted. OpenForce itself neither checks nor records
            // completion.
            if (self == EXPLAIN_CUT_IN_TYPE.FIXED_BUILDING_CHANGE)
            {
                EventManager.AddTask(SceneName.MyPage, self.ToString(), (OnEnded) =>
                {
                    AdventureScene.Play(self.ToAdventureId(), () =>
                    {
                        OnEnded.Call();
                        onCompleted.Call();
                    });
                });
                return;
            }
            AdventureScene.Play(self.ToAdventureId(), onCompleted);
        }

        /// <summary>
        /// 初回説明CutInのタイプに対する冒険IDの取得
        /// </summary>
        /// <param name="self">自身</param>
        public static string ToAdventureId(this EXPLAIN_CUT_IN_TYPE self)
        {
            var mst = ClAdventureExplainTable.Find(self);
            return mst != null ? mst.AdventureId : string.Empty;
        }
    }
}
