/*
 * Shows one season's record as a row: a pennant rank marker chosen from six rank icons, CS and
 * Japan Series victory icons, and a line that the dialog aims at the next row's rank icon. Awake
 * must run first, since it builds the icon list that SetDisp and the position properties index.
 * SetDisp stores the record, which decides which icon the line starts from.
 */
using SydeRel;
using UnityEngine;
using Selsatia.Common;
using System.Collections.Generic;

namespace Selsatia.Scenes.TeamInfo
{
    /// <summary>
    /// チーム情報画面シーズン記録部分UIクラス
    /// </summary>
    public sealed class RecordUI : CachableMonoBehaviour
    {
        #region const
        /// <summary>
        /// 最大順位
        /// </summary>
        private const int MAX_RANK = 6;
        #endregion

        #region SerializeField
        [SerializeField] private UIBase mBaseUI = null;
        [SerializeField] private SpriteUI mJapaneseSeriesVictoryIconUI = null;
        [SerializeField] private SpriteUI mCSVictoryIconUI = null;
        [SerializeField] private TextureUI mLineUI = null;
        [SerializeField]
        private GameObject mRankIconUIParent = null;
        #endregion

        private SeasonRecordDataWithMst mData = null;
        /// <summary>
        /// 現在表示中の順位アイコンUI
        /// </summary>
        public SpriteUI CurrentRankIconUI
        {
            get
            {
                // Rank 1 maps to index 0, so rank 3 gives the third icon. PennantRank is expected
                // between 1 and MAX_RANK. With no record, the first icon is used so the row still
                // reports a position.
                return mRankIconUIList[mData != null ? (int)(mData.PennantRank - 1) : 0];
            }
        }

        /// <summary>
        /// 現在表示中の順位アイコンUIの座標
        /// </summary>
        public Vector3 CurrentRankIconUIPosition
        {
            get
            {
                return CurrentRankIconUI.GlobalPosition;
            }
        }

        /// <summary>
        /// 順位に対応したアイコンUIのリスト
        /// </summary>
        private readonly List<SpriteUI> mRankIconUIList = new List<SpriteUI>();

        void Awake()
        {
            MAX_RANK.Times(i => {
                var rankNumber = i + 1;
                // Each wrapper is built under mRankIconUIParent with the rank number as its name,
                // "1" to "6", so list index i holds rank i + 1.
                var spriteUI = new SpriteUI(mRankIconUIParent, rankNumber.ToString());
                mRankIconUIList.Add(spriteUI);
            });
        }

        /// <summary>
        /// データによりUIを設定する
        /// </summary>
        public void SetDisp(SeasonRecordDataWithMst data)
        {
            mData = data;
            // A null record hides the row by alpha rather than by deactivating it, so its rank
            // icon keeps a position the dialog can still read.
            mBaseUI.Alpha = data != null ? 1 : 0;
            if (data == null)
            {
                return;
            }
            
            mJapaneseSeriesVictoryIconUI.SetActive(data.IsVictoryJs);
            mCSVictoryIconUI.SetActive(data.IsVictoryCs);

            mRankIconUIList.ForEach((val, index) =>
            {
                val.SetActive(data.PennantRank == (index + 1));
            });
        }

        /// <summary>
        /// ラインの方向とサイズを調整する。
        /// </summary>
        public void SetLineUIDirection(int width, float angle)
        {
            // The line starts at this row's shown rank icon, and the caller supplies the width and
            // angle toward the next row.
            mLineUI.SetGlobalPosition(CurrentRankIconUIPosition);
            mLineUI.Width = width;
            mLineUI.SetLocalEulerAngleZ(angle);
        }

        /// <summary>
        /// ラインをアクティブにする。
        /// </summary>
        public void SetLineUIActive(bool isActive)
        {
            mLineUI.SetActive(isActive);
        }
    }
}
