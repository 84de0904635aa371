/*
 * Dialog that lists up to ten seasons as cloned rows, ordered from oldest to newest along the row
 * list, and links each row's rank icon to the next row's with a line. DoAwake clones the RecordUI
 * template into a grid once. SetRecordUIDisp then fills the rows and, at the end of the frame,
 * measures icon positions to aim each row's line.
 */
using SydeRel;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.TeamInfo
{
    /// <summary>
    /// チーム情報画面シーズン記録UIクラス
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class SeasonRankDialogUI : DialogBaseComponent
    {
        #region const
        /// <summary>
        /// 最大表示履歴数
        /// </summary>
        private const int MAX_HISTORY = 10;
        #endregion

        #region SerializeField
        [SerializeField] private ButtonUI mCloseButtonUI = null;
        [SerializeField] private RecordUI mRecordUIOriginal = null;
        [SerializeField] private UIGrid mRecordUIGrid = null;
        #endregion

        /// <summary>
        /// 記録UIのリスト ※10年分
        /// </summary>
        readonly List<RecordUI> mRecordUIList = new List<RecordUI>();

        protected override void DoAwake()
        {
            mCloseButtonUI.mReleased += () => Close();

            //10回分の表示リストを作成する
            MAX_HISTORY.TimesReverse(i => {
                // Each clone is named by i + 1 and appended to the list in the order TimesReverse
                // yields i.
                var number = i + 1;
                //生成
                var clone = GameObjectUtils.Instantiate(mRecordUIOriginal.gameObject);

                //生成用の親オブジェクトに紐付け
                var recordUI = clone.GetComponent<RecordUI>();
                recordUI.name = number.ToString();
                recordUI.gameObject.SafeSetParent(mRecordUIGrid.gameObject);

                //リスト管理
                mRecordUIList.Add(recordUI);
            });
            // The grid is laid out once, after all ten clones are parented. The template is then
            // hidden so it does not show as an extra row.
            mRecordUIGrid.Reposition();
            mRecordUIOriginal.SetActive(false);
        }

        /// <summary>
        /// UI表示処理を実施する。
        /// </summary>
        /// <param name="list">シーズン記録リスト</param>
        public void SetRecordUIDisp(IList<SeasonRecordDataWithMst> list)
        {
            var sortedList = list.OrderByDescending(c => c.Year);

            //記録リスト表示
            //※データがない分はnullを設定し非表示にする
            mRecordUIList.ForEach((val, index) =>
            {
                // Rows are filled back to front. With four seasons, rows 0 to 5 get orders 9 to 4,
                // which ElementAtOrDefault turns into null, so those rows hide. Rows 6 to 9 get
                // orders 3 to 0, the fourth newest down to the newest season. With more than ten
                // seasons, the oldest ones are left out.
                int order = MAX_HISTORY - 1 - index;
                val.SetDisp(sortedList.ElementAtOrDefault(order));
            });

            //Draw Line
            CallWaitForEndOfFrame(() =>
            {
                // Positions are read at the end of the frame, after the rows are filled. Each
                // row's line runs from its rank icon to the next row's. For example, icons at
                // (0,0) and (30,40) give width 50 and an angle of about 53.13 degrees.
                for (int i = 0; i < mRecordUIList.Count - 1; i++ )
                {
                    var currentReflection = mRecordUIList[i];
                    var nextReflection = mRecordUIList[i + 1];

                    var currentPosition = currentReflection.CurrentRankIconUIPosition;
                    var nextPosition = nextReflection.CurrentRankIconUIPosition;

                    var resultPosition = nextPosition - currentPosition;
                    int width = (int)resultPosition.magnitude;
                    float angle = Mathf.Atan2(nextPosition.y - currentPosition.y, nextPosition.x - currentPosition.x) * Mathf.Rad2Deg;
                    currentReflection.SetLineUIDirection(width, angle);
                }
                // The last row has no next row, so its line is hidden.
                mRecordUIList[MAX_HISTORY - 1].SetLineUIActive(false);
            });
        }
    }
}
