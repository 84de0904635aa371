/*
 * Wraps one draft character with its master data and the bet records of every group team, and
 * tracks flags for new, updated and rank-down display. Bet records are filtered by the character's
 * idx from the shared bet array and padded with zero-valued entries for teams that have none. The
 * player's own entry is kept as MyBetData. SetupRank assigns tied ranks with an optional amount
 * added to the player's team, and AddPoint changes the player's points locally.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.DraftList
{
    public class DraftListMemberData
    {
        public DraftListMemberData(NewDraftCharaData charaData, NewDraftCharaBetData[] draftBetData)
        {
            CharaData = charaData;
            UpdateNew();

            // MyBetData is still null here, so the previous rank and point read as 0 and RankDown
            // is not set.
            SetBetData(charaData.idx, draftBetData);

            RankDown = false;

            CharaMst = new MemberDataWithMst((int)charaData.card_id);
        }

        public NewDraftCharaData CharaData { get; private set; }

        public MemberDataWithMst CharaMst { get; private set; }

        public NewTeamBetData MyBetData { get; private set; }

        public List<NewTeamBetData> BetDataCollection { get; private set; }

        public uint MaxBetValue
        {
            get { return BetDataCollection.Max(betData => betData.point); }
        }

        public bool IsNew { get; private set; }

        public bool IsUpdate { get; private set; }

        public bool RankDown { get; private set; }

        public float EffectRate
        {
            // Scales by 0.01. For example, 150 becomes 1.5.
            get { return (float)CharaData.discover_bonus_rate * 0.01f; }
        }

        /// <summary>
        /// 今回がベットが初めての場合にtrueになる
        /// </summary>
        public bool IsFirstBet { get; private set; }

        public bool Update(NewDraftCharaData charaData)
        {
            // The return value tells DraftListDataManager's Exists call whether this member
            // matched, and the same call performs the update.
            if (charaData.idx == CharaData.idx)
            {
                CharaData = charaData;
                UpdateNew();

                return true;
            }

            return false;
        }

        private void UpdateNew()
        {
            IsNew = CharaData.is_new != 0;
        }

        public void Update(NewDraftCharaBetData[] betDataCollection)
        {
            SetBetData(CharaData.idx, betDataCollection);

            IsUpdate = true;
        }

        private void SetBetData(byte memberIdx, NewDraftCharaBetData[] betDataCollection)
        {
            // Captured before MyBetData is replaced below.
            var oldBetRank = (uint)(MyBetData != null ? MyBetData.draft_rank : 0);
            var oldPoint = MyBetData != null ? MyBetData.point : 0;
            BetDataCollection = (from betData in betDataCollection
                                 where betData.idx == memberIdx
                                 from tmp in betData.team_bet_data
                                 select tmp).ToList();

            // Gives each team in MngGroupTeamData.List a record, adding a zero-valued one where
            // the filtered data had none.
            MngGroupTeamData.List.ForEach(teamData =>
            {
                var exists = BetDataCollection.Exists(betData => betData.user_idx == teamData.GroupIndex);

                if (exists == false)
                {
                    BetDataCollection.Add(new NewTeamBetData((byte)teamData.GroupIndex, 0, 0));
                }
            });

            MyBetData = BetDataCollection.Find(betData => betData.user_idx == MngPlayerInfo.Idx);

            // Set only when the player already had points and the rank number grew, for example
            // from 2 to 3. Only Read clears it, and later updates never clear it.
            if (oldBetRank < MyBetData.draft_rank && 0u < oldPoint)
            {
                RankDown = true;
            }
        }

        public void Read()
        {
            IsUpdate = false;
            RankDown = false;
            IsNew = false;
        }

        public IEnumerable<NewTeamBetData> SetupRank(uint myTeamAddValue)
        {
            byte rank = 0;
            // Starting from uint.MaxValue makes the first record open rank 1 unless it holds
            // exactly that value. Points 50, 50, 20 give ranks 1, 1, 3.
            uint point = uint.MaxValue;

            BetDataCollection.OrderByDescending(betData => GetPoint(betData, myTeamAddValue))
                             .ForEach((betData, index) =>
                             {
                                 var tempPoint = GetPoint(betData, myTeamAddValue);

                                 if (point != tempPoint)
                                 {
                                     rank = (byte)(index + 1);
                                     point = tempPoint;
                                 }

                                 betData.draft_rank = rank;
                             });

            // The OrderBy is deferred, but it reads draft_rank values that were already written
            // above.
            return BetDataCollection.OrderBy(betData => betData.draft_rank);
        }

        public uint GetPoint(NewTeamBetData betData, uint myTeamAddValue)
        {
            // The extra amount applies only to the player's record, so ranks can be computed as if
            // it were added without changing stored points.
            return betData.user_idx == MyBetData.user_idx ? betData.point + myTeamAddValue : betData.point;
        }

        public void AddPoint(uint value)
        {
            // IsFirstBet records whether points were zero before this addition. It stays true
            // until EndLwfEven.
            IsFirstBet = MyBetData.point == 0;
            MyBetData.point += value;
        }

        public void EndLwfEven()
        {
            IsFirstBet = false;
        }
    }
}
