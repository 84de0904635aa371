/*
 * Fills the pickup panel for one member of the monthly evaluation. UpdateUI reads the current
 * evaluation. Without one, or without a focus member, it shows a random regular member with rank C
 * and "--" stats. Otherwise a pitcher is ranked by GetPitcherRank and shown with ERA and a role
 * stat, and a batter is ranked by GetBatterRank and shown with batting average and home runs. Both
 * paths end with a review text built from the rank and the member.
 */
namespace Selsatia.Common.ScoreSheet
{
    using System;
    using System.Linq;
    using Selsatia.Common.Users;
    using LordaNia;
    using UnityEngine;

    [DisallowMultipleComponent]
    public class FocusMemberUI : CachableMonoBehaviour
    {
        #region binding

        [SerializeField]
        NewMemberImageUI mMemberImageUI = null;
        [SerializeField]
        MemberPlateUI mMemberPlateUI = null;

        [SerializeField]
        SpriteUI mRank = null;
        [SerializeField]
        LabelUI mRateLabel = null;
        [SerializeField]
        LabelUI mNumLabel = null;
        [SerializeField]
        LabelUI mReview = null;
        [SerializeField]
        SpriteUI mRateSprite = null;
        [SerializeField]
        SpriteUI mNumSprite = null;

        #endregion


        // ------------------------------
        // メソッド
        void Awake()
        {
        }

        /// <summary>
        /// UI更新
        /// </summary>
        public void UpdateUI()
        {
            //フォーカスメンバーがいない時はランダムで生成
            MonthlyEvaluationDataWithMst monthlyEvalation = MngMonthlyEvaluationInfo.Data;
            if (monthlyEvalation == null || monthlyEvalation.IsNotFocusMemberExists)
            {
                FocusMemberNullUpdateUI();
                return;
            }


            MONTHLY_RANK_TYPE rank = MONTHLY_RANK_TYPE.C;

            mMemberImageUI.SetCardId(monthlyEvalation.CardId);
            mMemberPlateUI.SetDisp(monthlyEvalation.MemberData);

            if(monthlyEvalation.IsPitcher)
            {
                rank = GetPitcherRank(monthlyEvalation);
                mRank.SetSpriteName(rank.ToSpriteName());
                // DefenceRate is divided by 1000 before formatting, so 2350 becomes 2.35.
                mRateLabel.SetText(SelsatiaUtils.ToZeroPlaceholder(monthlyEvalation.DefenceRate / 1000f));
                // The second number depends on the pitcher's role: wins, holds or saves, as chosen
                // by GetPitcherFocusParam.
                mNumLabel.SetText( GetPitcherFocusParam(monthlyEvalation));
                mRateSprite.SetSpriteNameAndSnap(AtlasConst.FrontUI.scoresheet_pickup_icon_era);
                mNumSprite.SetSpriteNameAndSnap(monthlyEvalation.PitcherType.ToScoreSheetSpriteName());
            }
            else
            {
                rank = GetBatterRank(monthlyEvalation);
                mRank.SetSpriteName(rank.ToSpriteName());
                // BattingRate is likewise divided by 1000, so 312 is shown from 0.312.
                mRateLabel.SetText(SelsatiaUtils.ToDigitPlaceholder(monthlyEvalation.BattingRate / 1000f));
                mNumLabel.SetText(monthlyEvalation.HomerunNum);
                mRateSprite.SetSpriteNameAndSnap(AtlasConst.FrontUI.scoresheet_pickup_icon_batting_average);
                mNumSprite.SetSpriteNameAndSnap(AtlasConst.FrontUI.scoresheet_pickup_icon_homerun);
            }
            mReview.SetText(GetFocusMemberReview(rank,monthlyEvalation));
        }

        /// <summary>
        /// フォーカスメンバーのいない時
        /// </summary>
        void FocusMemberNullUpdateUI()
        {
            int regularMemberCount = MngAllMemberInfoList.Regular.Count;
            var rand = new System.Random();
            // Next excludes its upper bound, so the index is a valid position in a non-empty
            // Regular list.
            int regularMemberIndex = rand.Next(0, regularMemberCount);
            var member = MngAllMemberInfoList.Regular[regularMemberIndex];
            // Only card_id is filled in. That is enough to show the member and pick the pitcher or
            // batter icons, while the stats show as "--" and the rank as C.
            var monthlySimulateData = new MonthlyEvaluationData() { card_id = (uint)member.CardId };
            var monthlyEvalation = new MonthlyEvaluationDataWithMst(monthlySimulateData);

            MONTHLY_RANK_TYPE rank = MONTHLY_RANK_TYPE.C;

            mMemberImageUI.SetMemberData(monthlyEvalation.MemberData);
            mMemberPlateUI.SetDispFromCardId(monthlyEvalation.CardId);
            mRank.SetSpriteName(rank.ToSpriteName());
            mRateLabel.SetText("--");
            mNumLabel.SetText("--");
            if (monthlyEvalation.IsPitcher)
            {
                mRateSprite.SetSpriteNameAndSnap(AtlasConst.FrontUI.scoresheet_pickup_icon_era);
                mNumSprite.SetSpriteNameAndSnap(monthlyEvalation.PitcherType.ToScoreSheetSpriteName());
            }
            else
            {
                mRateSprite.SetSpriteNameAndSnap(AtlasConst.FrontUI.scoresheet_pickup_icon_batting_average);
                mNumSprite.SetSpriteNameAndSnap(AtlasConst.FrontUI.scoresheet_pickup_icon_homerun);
            }

            mReview.SetText(GetFocusMemberReview(rank, monthlyEvalation));
        }

        /// <summary>
        /// 月間評価ランクを算出(野手)
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public MONTHLY_RANK_TYPE GetBatterRank(MonthlyEvaluationDataWithMst data)
        {
            var rank = CEnumMonthlyRankType.ListWithoutNone.LastOrDefault(c =>
            {
                var mst = ClMonthlyFocusBatterTable.Find(c);
                if(mst == null)
                {
                    return false;
                }
                return mst.BattingRate <= data.BattingRate || mst.Homerun <= data.HomerunNum;
            });

            return rank == MONTHLY_RANK_TYPE.NONE ? MONTHLY_RANK_TYPE.C : rank;
        }

        /// <summary>
        /// 月間評価ランクを算出(投手)
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>

        public MONTHLY_RANK_TYPE GetPitcherRank(MonthlyEvaluationDataWithMst data)
        {
            // 防御率と、役割に応じた勝利数・ホールド数・セーブ数が
            // どちらも0の時はランクCにしている。
            if(data.DefenceRate == 0 && GetPitcherFocusParam(data) == 0)
            {
                return MONTHLY_RANK_TYPE.C;
            }

            // A row qualifies when the pitcher's DefenceRate is at or below the row's DefenceRate,
            // or when the role stat reaches the row's threshold. The last qualifying rank in list
            // order wins, and NONE is mapped to C. The early return above matters because a
            // DefenceRate of 0 meets every row with a non-negative limit, which would give a
            // pitcher with no record the last rank. A pitcher at 0 with 3 wins still passes every
            // such row.
            var rank = CEnumMonthlyRankType.ListWithoutNone.LastOrDefault(c =>
            {
                var mst = ClMonthlyFocusPitcherTable.Find(c);
                if (mst == null)
                {
                    return false;
                }
                return mst.DefenceRate >= data.DefenceRate || IsPitcherFocusParam(data, mst);
            });

            return rank == MONTHLY_RANK_TYPE.NONE ? MONTHLY_RANK_TYPE.C : rank;
        }

        /// <summary>
        /// 対象が見れるパラメーターか
        /// </summary>
        /// <param name="data"></param>
        /// <param name="mst"></param>
        /// <returns></returns>
        private bool IsPitcherFocusParam(MonthlyEvaluationDataWithMst data, ClMonthlyFocusPitcherMst mst)
        {
            // Compares the role stat against the matching threshold of the row: wins against
            // WinNum for starters, holds against HoldNum for relief and setup roles, and saves
            // against SaveNum for closers. Any other type never passes this half of the test.
            switch (data.PitcherType)
            {
                case PITCHER_TYPE.STARTER:
                    return GetPitcherFocusParam(data) >= mst.WinNum;

                case PITCHER_TYPE.RELIEF:
                case PITCHER_TYPE.SETUPPER:
                    return GetPitcherFocusParam(data) >= mst.HoldNum;

                case PITCHER_TYPE.CLOSER:
                    return GetPitcherFocusParam(data) >= mst.SaveNum;

                default:
                    return false;
            }
        }

        /// <summary>
        /// 投手で見るべきパラメーターを取得
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private int GetPitcherFocusParam(MonthlyEvaluationDataWithMst data)
        {
            // Uses the same role mapping as IsPitcherFocusParam. Types outside the four listed
            // give 0, which the zero check in GetPitcherRank treats as no record.
            switch (data.PitcherType)
            {
                case PITCHER_TYPE.STARTER:
                    return data.WinNum;

                case PITCHER_TYPE.RELIEF:
                case PITCHER_TYPE.SETUPPER:
                    return data.HoldNum;

                case PITCHER_TYPE.CLOSER:
                    return data.SaveNum;

                default:
                    return 0;
            }
        }
 
        /// <summary>
        /// フォーカスメンバー会話文
        /// </summary>
        /// <param name="rank"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        private string GetFocusMemberReview(MONTHLY_RANK_TYPE rank, MonthlyEvaluationDataWithMst data)
        {
            // The rank's review line comes first and the member's parameter review second, joined
            // by a newline.
            var param = data.GetMonthlyFocusParamReviewMst();
            var resultReview = ClMonthlyFocusResultReviewTable.FindAtRank(
                        ClMonthlyFocusResultReviewTable.Items, rank);
            return resultReview.ResultReview + "\n" + param.ParamReview;
        }
    }
}
