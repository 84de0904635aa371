/*
 * Fills one team's row of the inning-by-inning scoreboard and its total from a list of per-inning
 * scores indexed from 1. UpdateUI works out the current inning and marks it as the pickup when
 * this row's half matches the state. It then calls NormalInning or ExtraInning, which write past
 * innings, blank the rest and return the total. ExtraInning switches the board to its wider
 * extra-inning layout the first time it runs, and mIsExtraInning keeps that layout for every later
 * update.
 */
using System.Collections.Generic;

using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.Digest
{
    /// <summary>
    /// 経過イニングの結果を表示するUI
    /// </summary>
    public class ScoreBoardUI : CachableMonoBehaviour
    {
        /// <summary>通常イニング数</summary>
        private const int NORMAL_INNING_COUNT = 9;
        /// <summary>延長したイニング数</summary>
        private const int EXTRA_INNING_COUNT = 12;
        #region EditorProperty
        /// <summary>下地</summary>
        [SerializeField, Label("下地")]
        private SpriteUI mBase;

        /// <summary>得点ラベルリスト</summary>
        [SerializeField, Label("得点ラベルリスト")]
        private LabelUI[] mScoreLabelList;

        /// <summary> 合計</summary>
        [SerializeField, Label("合計")]
        private LabelUI mTotalScore;

        /// <summary>イニング数</summary>
        [SerializeField, Label("イニング数")]
        private GameObject mExtraInningObject;
        #endregion

        /// <summary>
        /// Set once by ExtraInning and never cleared in this class, so the layout change runs a
        /// single time per board.
        /// </summary>
        private bool mIsExtraInning;

        #region Public Method

        /// <summary>ピックアップの座標</summary>
        public Vector2 PickupPosition
        {
            get;
            private set;
        }

        /// <summary>ピックアップ中か</summary>
        public bool IsPickup
        {
            get;
            private set;
        }

        /// <summary>
        /// 得点表示UI更新
        /// </summary>
        /// <param name="teamId">取得予定のチーム</param>
        /// <param name="inning">表示するイニング数</param>
        /// <param name="state">イニングの状態</param>
        /// <param name="isTop">先攻か</param>
        /// <param name="inningScoreList">得点リスト</param>
        public void UpdateUI(int teamId, int inning, ScoreBoardState.InningState state, bool isTop, List<ushort> inningScoreList)
        {
            // For a bottom-half TOP the displayed inning is one more than the value passed in.
            // Example: 3 becomes 4.
            if (!isTop && state == ScoreBoardState.InningState.TOP)
            {
                inning++;
            }

            // A board not picked in this update gives up an earlier pickup.
            this.IsPickup = false;

            // イニング数表示
            if (isTop && state == ScoreBoardState.InningState.TOP)
            {
                // inning must be at least 1 and no more than the number of labels, since label
                // inning-1 gives the pickup position.
                InitPickupInningSprite(inning); // 表開始

            }
            else if (!isTop && state == ScoreBoardState.InningState.BOTTOM)
            {
                InitPickupInningSprite(inning); // 裏開始
            }

            int sum = 0;
            // The extra layout needs both an inning past 9 and a list with more than 9 entries;
            // otherwise the normal path is used.
            if (inning > NORMAL_INNING_COUNT && inningScoreList.Count > NORMAL_INNING_COUNT)
            {
                sum = ExtraInning(inning, inningScoreList);
            }
            else
            {
                sum = NormalInning(inning, inningScoreList);
            }

            // 試合結果
            mTotalScore.SetText(sum);
        }

        #endregion

        #region Private Method
        /// <summary>
        /// ピックアップイニングの初期化
        /// </summary>
        void InitPickupInningSprite(int inning)
        {
            this.PickupPosition = mScoreLabelList[inning - 1].GlobalPosition;
            this.IsPickup = true;
        }

        /// <summary>
        /// 通常イング中
        /// </summary>
        /// <param name="inning">イニング数</param>
        /// <param name="inningScoreList">得点リスト</param>
        /// <returns></returns>
        private int NormalInning(int inning, List<ushort> inningScoreList)
        {
            int sum = 0;
            // Entry 0 of the list is never read, and label k shows entry k+1. Example: inning 4
            // writes entries 1 to 3 into labels 0 to 2 and returns their sum.
            for (int index = 1; index < inning; index++)
            {
                // 点数表示
                ushort point = inningScoreList[index];
                mScoreLabelList[index - 1].SetText(point);
                // 加算
                sum += point;
            }

            // 未確定の表示を消去
            for (int index = inning - 1; index < NORMAL_INNING_COUNT; index++)
            {
                // Blanks the labels from the current inning through the ninth, so the current
                // inning shows no score yet. Example: inning 4 clears labels 3 to 8, and inning 1
                // clears all nine and returns 0.
                mScoreLabelList[index].SetText(string.Empty);
            }

            return sum;
        }

        /// <summary>
        /// 延長イニング中
        /// </summary>
        /// <param name="inning">イニング数</param>
        /// <param name="inningScoreList">得点リスト</param>
        /// <returns></returns>
        private int ExtraInning(int inning, List<ushort> inningScoreList)
        {
            int sum = 0;
            // All nine regular innings are finished on this path, so entries 1 to 9 are written
            // and summed.
            for (int index = 1; index <= NORMAL_INNING_COUNT; index++)
            {
                // 点数表示
                ushort point = inningScoreList[index];
                mScoreLabelList[index - 1].SetText(point);
                sum += point;
            }

            if (!mIsExtraInning)
            {
                #region EXトライ
                mIsExtraInning = true;

                // "1"表示
                mExtraInningObject.SetActive(true);

                // The width and the total's position come from DigestSettings and are set only on
                // the first extra update.
                mBase.Width = DigestSettings.ScoreBoard_Base_Extra_X; // Width変更

                // 座標変更 
                mTotalScore.GameObject.GetParent().SetLocalPositionX(DigestSettings.ScoreBoard_TotalScore_Extra_X);
                #endregion
            }


            // Extra innings before the current one, starting at the tenth: entry index goes to
            // label index-1, and that label and its parent are shown.
            for (int index = 10; index < inning; index++)
            {
                ushort point = inningScoreList[index];

                LabelUI label = mScoreLabelList[index - 1];
                sum += point;
                // Objectを表示
                label.GameObject.GetParent().SetActive(true);
                label.SetActiveIfNotNull(true);
                //スコアをセット
                label.SetText(point);
            }

            // 未確定のイニングは空欄表示
            for (int index = inning; index < mScoreLabelList.Length + 1; index++)
            {
                // Labels from the current inning to the end of mScoreLabelList are shown blank.
                // Example: inning 11 with 12 labels writes entry 10 to label 9, blanks labels 10
                // and 11, and returns the sum of entries 1 to 10.
                LabelUI label = mScoreLabelList[index - 1];
                label.GameObject.GetParent().SetActive(true);
                label.SetActiveIfNotNull(true);
                label.SetText(string.Empty);
            }
            return sum;
        }

        #endregion

    }
}
