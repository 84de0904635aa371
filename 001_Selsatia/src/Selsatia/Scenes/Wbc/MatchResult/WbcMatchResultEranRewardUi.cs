/*
 * Shows the rewards earned at the end of a match as a scrollable list plus totals. The parameter
 * builds the rows: first a team-rank row using the player's pickup count, then one row per card
 * that has member reward records, labelled with the character's full name. It also sums ring and
 * draft point totals over every row. SetUi sizes the pooled row widgets to the row count and fills
 * them, then writes the totals and hides the draft point pair when there is none.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using System.Linq;

namespace Selsatia.Scenes.Wbc.MatchResult
{
    public class WbcMatchResultEranRewardUi : WbcMatchResultModalWindow
    {
        [UnityEngine.SerializeField]
        private WbcMatchResultRewardInfoUi mRewardInfoUi = null;

        [UnityEngine.SerializeField]
        private RewardCardUI mDpIcon = null;

        [UnityEngine.SerializeField]
        private LabelUI mDpLabel = null;

        [UnityEngine.SerializeField]
        private RewardCardUI mRingIcon = null;

        [UnityEngine.SerializeField]
        private LabelUI mRingLabel = null;

        [UnityEngine.SerializeField]
        private UITable2 mTotalTable = null;

        protected override void Awake()
        {
            base.Awake();

            // The icons are configured once here with a reward type and 0; SetUi only changes
            // their visibility and the labels.
            mRingIcon.SetDisp(RewardType.MONEY, 0);
            mDpIcon.SetDisp(RewardType.DRAFT_POINT, 0);
        }

        public void SetUi(WbcMatchResultEranRewardUiParameter param)
        {
            var oldActive = this.gameObject.activeSelf;
            this.gameObject.SetActive(true);

            var childrenCount = param.ChildrenParamCollection.Length;
            var rewardInfoUiPool = WbcUtility.AdjustChildComponent<WbcMatchResultRewardInfoUi>(mTable, mRewardInfoUi.gameObject, childrenCount);

            for (var i = 0; i < childrenCount; i += 1)
            {
                rewardInfoUiPool[i].SetUi(param.ChildrenParamCollection[i]);
            }

            mTable.Reposition();

            mRingLabel.SetText(SYSTEM_TEXT_ID.Wbc_RewardRingFormat.FormatWith(param.TotalRing));
            mDpLabel.SetText(SYSTEM_TEXT_ID.Wbc_RewardDraftPointFormat.FormatWith(param.TotalDraftPoint));
            // The draft point icon and label show only when the total is above zero, while the
            // ring pair always stays visible; repositioning the totals table afterwards lays out
            // whichever elements remain.
            mDpIcon.SetActive(0 < param.TotalDraftPoint);
            mDpLabel.SetActive(0 < param.TotalDraftPoint);
            mTotalTable.Reposition();

            this.gameObject.SetActive(oldActive);
        }
    }

    public class WbcMatchResultEranRewardUiParameter
    {
        public WbcMatchResultEranRewardUiParameter(RecvWbcOrderNotify orderNotify, WbcReward wbcReward, RecvWbcMatchResultNotify matchResultNotify)
        {
            var paramCollection = new System.Collections.Generic.List<WbcMatchResultRewardInfoUiParameter>();
            // Precondition: the reward has at least one rank record, and the order notification
            // has an entry whose idx matches the local player. Only the first rank record is used.
            var teamRankRecord = wbcReward.wbc_reward_rank[0];
            var myTeamInfo = orderNotify.wbc_team_user_info.Find(teamInfo => teamInfo.idx == MngPlayerInfo.Idx);
            paramCollection.Add(new WbcMatchResultRewardInfoUiParameter(teamRankRecord, (int)myTeamInfo.pickup_num));

            // Member records are grouped by card_id so that several records for the same card
            // become one row; e.g. records for cards 7, 7 and 9 yield two rows, the first holding
            // two records.
            var memberRecordCollection = new System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<WbcRewardRecordMember>>();
            wbcReward.wbc_reward_record_member.ForEach(memberRecord =>
            {
                if (!memberRecordCollection.ContainsKey(memberRecord.card_id))
                {
                    memberRecordCollection[memberRecord.card_id] = new System.Collections.Generic.List<WbcRewardRecordMember>();
                }

                memberRecordCollection[memberRecord.card_id].Add(memberRecord);
            });

            memberRecordCollection
                .ForEach(keyValue => {
                    var characterMst = ClNewCharacterTable.FindAtCardId(ClNewCharacterTable.Items, (int)keyValue.Key);
                    paramCollection.Add(new WbcMatchResultRewardInfoUiParameter(characterMst.FullName, keyValue.Value.ToArray()));
                });

            this.ChildrenParamCollection = paramCollection.ToArray();
            // Totals include the rank row; e.g. rows with money 100, 50 and 30 give TotalRing 180.
            this.TotalRing = this.ChildrenParamCollection.Sum(param => (int)param.MoneyTotal);
            this.TotalDraftPoint = this.ChildrenParamCollection.Sum(param => (int)param.DraftPointTotal);
        }

        public WbcMatchResultRewardInfoUiParameter[] ChildrenParamCollection { get; private set; }
        public int TotalRing { get; private set; }
        public int TotalDraftPoint { get; private set; }
    }
}
