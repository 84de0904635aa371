/*
 * Shows one team's row in a bet breakdown: logo, rank icon, share gauge and percentage, and bet
 * points. UIParam collects the values. Its bet-data constructor adds the player's pending bet to
 * their own team and derives the share from the total. SetUi hides the row when it has no points
 * and reloads the logo only when the team changes.
 */
using UnityEngine;
using System;
using LordaNia;
using Selsatia.Common;

namespace Selsatia.Scenes.DraftList
{
	public class DraftBetTeamInfoItemUi : MonoBehaviour
	{
		[SerializeField]
		protected TeamLogoUI mTeamLogoUi;
		[SerializeField]
		protected SpriteUI mRankIcon;
		[SerializeField]
		protected SpriteUI mProbalityGauge;
		[SerializeField]
		protected LabelUI mProbalityText;
		[SerializeField]
		protected LabelUI mBetValue;
		[SerializeField]
		protected SpriteUI mCoinIcon;

        /// <summary>
        /// Team last drawn, kept so the logo is replaced only on a different GroupIndex.
        /// </summary>
        protected NewTeamDataWithMst mTeamData;

        protected static Color MyTeamTextColor { get { return Color.yellow; } }
        protected static Color OtherTeamTextColor { get { return Color.white; } }

        public class UIParam
		{
			public UIParam(NewTeamDataWithMst teamData, Int32 rank, Single percent, Int32 betValue, bool isMy)
			{
				TeamData = teamData;
				Rank = rank;
				// The percentage is rounded up: 33.2 becomes 34.
				Percent = Mathf.CeilToInt(percent);
				BetValue = betValue;
				IsMineData = isMy;
			}

			/// <summary>
			/// Adds the pending bet only to the player's own row. With team points 300, a pending
			/// bet of 200 and a total of 1000, BetValue is 500 and Percent is 50. A total of 0
			/// gives 0 percent instead of dividing by zero.
			/// </summary>
			public UIParam(NewTeamBetData betData, UInt32 myBetValue, bool isMy, UInt32 totalBetValue)
				: this(Common.Users.MngGroupInfo.FindAtGroupIndex(betData.user_idx), (Int32)betData.draft_rank, 
				       ((0<totalBetValue) ? ((betData.point + (isMy ? myBetValue : 0))/(float)totalBetValue) : 0) * 100
				       ,(Int32)(betData.point + (isMy ? myBetValue : 0)), isMy)
			{}

			public NewTeamDataWithMst TeamData { get; private set; }
			public bool IsMineData { get; private set; }
			public Int32 Rank { get; private set; }
			public Int32 Percent { get; private set; }
			public Int32 BetValue { get; private set; }
		};
		
        public virtual void SetUi(UIParam param)
		{
			// Rows with no points are hidden entirely.
			gameObject.SetActive(0 < param.BetValue);

			mProbalityGauge.SetSpriteName(param.IsMineData ? AtlasConst.CommonUI.draft_bet_poit_gauge_1 : AtlasConst.CommonUI.draft_bet_poit_gauge_2);
			// Converts the whole percentage to a 0–1 fill: 50 becomes 0.5.
			mProbalityGauge.FillAmount = param.Percent * 0.01f;
            mProbalityText.SetText(SYSTEM_TEXT_ID.Common_PercentFormat.FormatWith(param.Percent));
            // A zero bet shows the localized "none" text instead of 0.
            mBetValue.SetText((0 == param.BetValue) ? SYSTEM_TEXT_ID.Common_None.ToText() : param.BetValue.ToString());
			mBetValue.SetColor(param.IsMineData ? MyTeamTextColor : OtherTeamTextColor);
			mRankIcon.SetSpriteName(AtlasConst.FrontUI.get_draft_icon_rank(param.Rank));
			mRankIcon.SetActive(0 < param.BetValue);
			mCoinIcon.SetActive(0 < param.BetValue);

			if (null == mTeamData ||
				mTeamData.GroupIndex != param.TeamData.GroupIndex)
			{
				mTeamData = param.TeamData;
				mTeamLogoUi.SetSpriteAtTeamData(mTeamData);
			}
		}

	}
}
