/*
 * Builds the data for a reward panel and lays the panel out from it. The parameter class has two
 * constructors: one for a rank reward scaled by an elected count, and one for a player's list of
 * record rewards. Each fills the reward rows and the total rows and keeps running money and draft
 * point sums. SetUi then picks sprites by IsRankReward, fills the first reward row in place and
 * clones it for the rest, and shows as many total slots as there are totals. It then stretches the
 * window down to the last visible row and toggles objects to refresh it.
 */
using System.Linq;
using UnityEngine;
using Selsatia.Common;
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.Wbc.MatchResult
{
	public class WbcMatchResultRewardInfoUi : MonoBehaviour
    {
        [SerializeField]
        private SpriteUI mBaseFrame = null;

        [SerializeField]
        private SpriteUI mLine = null;

		[SerializeField]
		private LabelUI mItemName = null;
        
        [SerializeField]
        private SpriteUI mItemNameBase = null;

        [SerializeField]
        private UISprite mWindow = null;

        [SerializeField]
        private UIGrid mRewardGrid = null;

        [SerializeField]
        private WbcMatchResultRewardTitleUi mOrigin = null;

        [SerializeField]
        private UIWidget[] mBottomAnchorList = new UIWidget[0];

        [SerializeField]
        private WbcMatchResultRewardTitleUi[] mTotalRewardUiArray = new WbcMatchResultRewardTitleUi[0];

        /// <summary>
        /// RewardList needs at least one entry, because anchorObject is dereferenced right after
        /// the loop.
        /// </summary>
        public void SetUi(WbcMatchResultRewardInfoUiParameter param)
        {
            mItemName.SetText(param.TitleName);

            mBaseFrame.SetSpriteName(param.IsRankReward ?
                AtlasConst.CommonUI.retirement_base_newskill : AtlasConst.CommonUI.top_townstatus_list_base_1);
            mLine.SetSpriteName(param.IsRankReward ?
                AtlasConst.CommonUI.mission_name_base_achieve : AtlasConst.CommonUI.sugoroku_name_base);
            mItemNameBase.SetSpriteName(param.IsRankReward ?
                AtlasConst.CommonUI.mission_name_base_achieve : AtlasConst.CommonUI.sugoroku_name_base);

            mItemName.SetLabelColorType(
                param.IsRankReward ? UILabelColor.Type.Achieve : UILabelColor.Type.Friends_NameLight);
            
            GameObject anchorObject = null;
            // The first reward reuses mOrigin itself and every later one clones it into the grid,
            // so three rewards give mOrigin plus two clones.
            var useOrigin = false;
            param.RewardList.ForEach(rewardParam =>
                {
					var element = this.mOrigin;
					if (useOrigin)
					{
						var gameObject = NGUITools.AddChild(mRewardGrid.gameObject, mOrigin.gameObject);
						element = gameObject.GetComponent<WbcMatchResultRewardTitleUi>();
                    }
					// After the loop this holds the row of the last reward.
					anchorObject = element.gameObject;
					useOrigin = true;

					element.SetUi(
						rewardParam.RewardName,
						rewardParam.RewardCount,
						rewardParam.RewardValue,
						rewardParam.PresentType);
                });

            // The grid is laid out before any anchor reads the rows, so the anchors follow the
            // final positions.
            mRewardGrid.Reposition();

            var anchorTrans = anchorObject.transform;

            // The bottom widgets follow the last reward row and keep each side's current absolute
            // offset.
            mBottomAnchorList.ForEach(widget => widget.SetAnchor(anchorObject, widget.leftAnchor.absolute
                , widget.bottomAnchor.absolute, widget.rightAnchor.absolute, widget.topAnchor.absolute));

            var totalParams = param.TotalReward;
            // Each total slot is hidden first and shown only if a total exists for its index. With
            // three slots and two totals, slots 0 and 1 show, slot 2 stays hidden and anchorTrans
            // ends on slot 1; with no totals it stays on the last reward row.
            mTotalRewardUiArray.ForEach((ui, index) =>
                {
                    ui.SetActive(false);
                    if (totalParams.Length <= index)
                    {
                        return;
                    }

                    anchorTrans = ui.transform;
                    var totalParam = totalParams[index];

                    ui.SetActive(true);
                    ui.SetUi(totalParam.RewardName, totalParam.RewardCount, totalParam.RewardValue
                        , totalParam.PresentType);
                });

            // The window's bottom edge is tied to whichever row anchorTrans ended on, keeping the
            // anchor's relative and absolute values.
            mWindow.bottomAnchor.Set(anchorTrans, mWindow.bottomAnchor.relative
                , mWindow.bottomAnchor.absolute);

            mWindow.ResetAnchors();
            mWindow.UpdateAnchors();
            // 強制更新
            mWindow.SetActive(false);
            mWindow.SetActive(true);

            // The panel is switched off and on five times and then set back to the active state it
            // had on entry, so a panel that was hidden stays hidden.
            var activeSelf = gameObject.activeSelf;
            for (var count = 0; count < 5; count++)
            {
                gameObject.SetActive(false);
                gameObject.SetActive(true);
            }
            gameObject.SetActive(activeSelf);
        }
    }

	/// <summary>
	/// Read-only data for one panel; the properties are set only by the two constructors.
	/// </summary>
	public class WbcMatchResultRewardInfoUiParameter
	{
		public class RewardParameter
		{
			public RewardParameter(string name, string count, string value, PRESENT_TYPE type)
			{
				this.RewardName = name;
				this.RewardCount = count;
				this.RewardValue = value;
				this.PresentType = type;
			}

			public string RewardName { get; private set; }

			public string RewardCount { get; private set; }

			public string RewardValue { get; private set; }

			public PRESENT_TYPE PresentType { get; private set; }
		}

		public RewardParameter[] RewardList { get; private set; }

		public string TitleName { get; private set; }

		public RewardParameter[] TotalReward { get; private set; }

		public bool IsRankReward { get; private set; }

		public uint DraftPointTotal { get; private set; }

		public uint MoneyTotal { get; private set; }

		/// <summary>
		/// With no rank type, the NONE entry with the highest VictoryCount not above
		/// rank_attribute is used. For example, counts 0, 3 and 5 with rank_attribute 4 give the 3
		/// entry. First() throws if none qualify.
		/// </summary>
		public WbcMatchResultRewardInfoUiParameter(WbcRewardRank rewardRank, int electedCount)
		{
			var rewardMst = rewardRank.getWbcRankType() != WBC_RANK_TYPE.NONE
                ? ClWbcRewardTable.FindAtRankType(ClWbcRewardTable.Items, rewardRank.getWbcRankType())
                : ClWbcRewardTable.Items.FindAll(item => item.VictoryCount <= rewardRank.rank_attribute
                                                    && item.RankType == WBC_RANK_TYPE.NONE)
                                         .OrderByDescending(item => item.VictoryCount).First();
			// The row value is amount times electedCount, for example amount 100 and electedCount
			// 3 give 300.
			var totalCount = (uint)(rewardRank.amount * electedCount);
			var value = WbcUtility.GetAmountString(totalCount, rewardRank.getPresentType());

			// The count label first formats the master's title with rank_attribute, then puts that
			// text and electedCount into the rank unit format; the name stays empty.
			var reward = new RewardParameter(
                string.Empty
                , SYSTEM_TEXT_ID.Wbc_RewardRankUnit.FormatWith(rewardMst.Title.FormatWith(rewardRank.rank_attribute), electedCount)
                , value, rewardMst.PresentType);

			this.TitleName = SYSTEM_TEXT_ID.Wbc_RewardTitleRank.ToText();
			// IsRankReward decides the frame, line and label colour that SetUi picks.
			this.IsRankReward = rewardMst.RewardType == WBC_REWARD_TYPE.RANK;
			this.RewardList = new[] { reward };
            this.AddAmount(totalCount, rewardMst.PresentType);
			this.TotalReward = new[]
			{
                new RewardParameter(
                    string.Empty
                    , SYSTEM_TEXT_ID.Wbc_RewardTotalFormat.ToText()
                    , value
                    , rewardMst.PresentType),
			};
		}

        /// <summary>
        /// For each record, the master row is found by its record type, and the amount is the
        /// master's Amount times record_count; for example, Amount 50 and record_count 4 give 200.
        /// The present type comes from the record.
        /// </summary>
        public WbcMatchResultRewardInfoUiParameter(string playerName, WbcRewardRecordMember[] rewardRecordCollection)
        {
            bool addMoney = false;
            bool addDraft = false;

            // The Select lambda runs during ToArray, so addMoney, addDraft and both totals are
            // already set when the total rows are built below.
            this.RewardList = rewardRecordCollection
                .Select(rewardRecord =>
                    {
                        var mst = ClWbcRewardTable.FindAtRecordType(ClWbcRewardTable.Items
                            , rewardRecord.getWbcRecordType());
						var totalCount = (uint)mst.Amount * rewardRecord.record_count;
						var presentType = rewardRecord.getPresentType();
						this.AddAmount(totalCount, presentType);
						if (presentType == PRESENT_TYPE.MONEY)
						{
							addMoney = true;
						}
						if (presentType == PRESENT_TYPE.DRAFT_POINT)
						{
							addDraft = true;
						}

						return new RewardParameter(mst.Title, mst.Unit.FormatWith(rewardRecord.record_count)
							, WbcUtility.GetAmountString(totalCount, presentType), presentType);
                    })
                .ToArray();

            // The money total comes first, and the total label is written only on the first total
            // row, so with both types the draft point row has an empty label.
            var totalRewardList = new System.Collections.Generic.List<RewardParameter>();
            if (addMoney)
            {
                totalRewardList.Add(new RewardParameter(
                    string.Empty
                    , SYSTEM_TEXT_ID.Wbc_RewardTotalFormat.ToText()
                    , WbcUtility.GetAmountString(this.MoneyTotal, PRESENT_TYPE.MONEY)
                    , PRESENT_TYPE.MONEY));
            }
            if (addDraft)
            {
                totalRewardList.Add(new RewardParameter(
                    string.Empty
                    , addMoney ? string.Empty : SYSTEM_TEXT_ID.Wbc_RewardTotalFormat.ToText()
                    , WbcUtility.GetAmountString(this.DraftPointTotal, PRESENT_TYPE.DRAFT_POINT)
                    , PRESENT_TYPE.DRAFT_POINT));
            }
            this.TitleName = playerName;
            this.TotalReward = totalRewardList.ToArray();
        }

		/// <summary>
		/// Returns the builder's text with every trailing newline and carriage return character
		/// removed.
		/// </summary>
		string ToStringTrimEndLine(System.Text.StringBuilder builder)
		{
			return builder.ToString().TrimEnd('\n', '\r');
		}

		/// <summary>
		/// Adds to MoneyTotal or DraftPointTotal by type; any other type changes neither.
		/// </summary>
		private void AddAmount(uint value, PRESENT_TYPE type)
		{
			switch (type)
			{
				case PRESENT_TYPE.MONEY:
					this.MoneyTotal += value;
					break;
				case PRESENT_TYPE.DRAFT_POINT:
					this.DraftPointTotal += value;
					break;
				default:
					break;
			}
		}
	}
}
