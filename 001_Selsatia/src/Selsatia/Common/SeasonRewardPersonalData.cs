/*
 * Caches the player's personal season reward entries from the server, each wrapped with master
 * data, team info and display text. RegisterNotify hooks the reward notify once, and
 * RegisterSeasonEvent clears the cache at each season switch. SendGetSeasonReward requests rewards
 * and calls back on reply; when not in a matching group, it clears the cache and calls back at
 * once. A dummy path can fill the list with random entries, gated by conditional compilation
 * symbols. Extension methods split the list into titles, golden gloves and best nine.
 */
#define DISABLE_DUMMY_PERSONAL_TITLE_DATA

using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Selsatia.Common
{
    public static class MngSeasonRewardPersonalData
    {
        private static readonly List<SeasonRewardPersonalDataWithMst> mList = new List<SeasonRewardPersonalDataWithMst>();
        public static IList<SeasonRewardPersonalDataWithMst> List { get { return mList; } }
        private static bool mIsRegisterEvent;
        /// <summary>
        /// Init resets only this flag, so RegisterSeasonEvent subscribes again after Init, while
        /// RegisterNotify stays a one-time hook.
        /// </summary>
        private static bool mIsRegisterSeasonEvent;

        public static void Init()
        {
            mIsRegisterSeasonEvent = false;
            Clear();
        }
        private static void Clear()
        {
            mList.Clear();
        }

        public static void RegisterNotify()
        {
            if (mIsRegisterEvent) return;

            mIsRegisterEvent = true;
            Protocol.Recv_season_reward_notify_completed += OnRecvSeasonRewardNotify;
        }

        public static void RegisterSeasonEvent()
        {
            if (mIsRegisterSeasonEvent) return;

            mIsRegisterSeasonEvent = true;
            MngSeasonTimer.mSeasonSwitch += Clear;
        }

        private static void OnRecvSeasonRewardNotify(RecvSeasonRewardNotify param)
        {
            OnRecvSeasonRewardNotifyImpl(param);
        }

        /// <summary>
        /// Calls to this method are compiled only where DISABLE_DUMMY_PERSONAL_TITLE_DATA is
        /// defined. The #define at the top of this file keeps the call above; without it the notify
        /// handler would do nothing.
        /// </summary>
        [Conditional("DISABLE_DUMMY_PERSONAL_TITLE_DATA")]
        private static void OnRecvSeasonRewardNotifyImpl(RecvSeasonRewardNotify param)
        {
            var seasonRewardPersonalDataWithMsts = param.season_reward_data.season_reward_personal_data.Select(c => new SeasonRewardPersonalDataWithMst(c)).ToArray();
            mList.Set(seasonRewardPersonalDataWithMsts);
        }

        /// <summary>
        /// ENABLE_DUMMY_PERSONAL_TITLE_DATA is not defined in this file, so calls here are compiled
        /// only in files that define it.
        /// </summary>
        [Conditional("ENABLE_DUMMY_PERSONAL_TITLE_DATA")]
        public static void OnRecvSeasonRewardNotifyDummy(RecvSeasonRewardNotify param)
        {
            // Adds one entry per non-None reward type other than golden glove and best nine, each
            // with a random position.
            var firstSeasonRewardPersonalDataWithMsts = CEnumSeasonRewardType.ListWithoutNone
                .Where(c => !c.ContainsAny(SEASON_REWARD_TYPE.GOLDEN_GLOVE, SEASON_REWARD_TYPE.BEST_NINE))
                .Select(c => CreateSeasonRewardPersonalDataAtRandom(c, CEnumDefPosition.ListWithoutNone.ElementAtRandom()))
                .Select(c => new SeasonRewardPersonalDataWithMst(c))
                .ToArray();
            // Adds one golden glove entry for every position.
            var secondSeasonRewardPersonalDataWithMst = CEnumDefPosition.ListWithoutNone
                .Select(c => CreateSeasonRewardPersonalDataAtRandom(SEASON_REWARD_TYPE.GOLDEN_GLOVE, c))
                .Select(c => new SeasonRewardPersonalDataWithMst(c))
                .ToArray();
            // Adds one best nine entry for every position.
            var thirdSeasonRewardPersonalDataWithMst = CEnumDefPosition.ListWithoutNone
                .Select(c => CreateSeasonRewardPersonalDataAtRandom(SEASON_REWARD_TYPE.BEST_NINE, c))
                .Select(c => new SeasonRewardPersonalDataWithMst(c))
                .ToArray();

            // The result is ordered as titles, then golden gloves, then best nine.
            var seasonRewardPersonalDataWithMsts = firstSeasonRewardPersonalDataWithMsts
                .Concat(secondSeasonRewardPersonalDataWithMst)
                .Concat(thirdSeasonRewardPersonalDataWithMst)
                .ToArray();
            mList.Set(seasonRewardPersonalDataWithMsts);
        }

        /// <summary>
        /// Card, group and position are random, and the last two arguments are fixed at 0 and 1.
        /// </summary>
        private static SeasonRewardPersonalData CreateSeasonRewardPersonalDataAtRandom(SEASON_REWARD_TYPE seasonRewardType, DEF_POSITION position)
        {
            return new SeasonRewardPersonalData(
                (uint)ClNewCharacterTable.GetCardIdAtRandom(),
                (int)seasonRewardType,
                (uint)MngGroupInfo.GetGroupIndexAtRandom(),
                (uint)position,
                0u,
                1u);
        }

        public static void SendGetSeasonReward(Action onCompleted = null)
        {
            // Without a match, no request is sent; the cache is emptied and the callback still
            // runs.
            if (MngGroupInfo.IsNotMatching)
            {
                mList.Clear();

                onCompleted.Call();
                return;
            }

            var gameClientProtocol = Protocol.Sync;
            // The handler is attached before the send so the reply cannot arrive unhandled.
            gameClientProtocol.Recv_get_season_reward_r_completed_once += _ =>
            {
                onCompleted.Call();
            };
            gameClientProtocol.send_get_season_reward();
        }
    }

    public sealed class SeasonRewardPersonalDataWithMst
    {
        private readonly SeasonRewardPersonalData mData;
        private readonly int mCardId;
        private readonly ClNewCharacterMst mCharacterMst;
        private readonly SEASON_REWARD_TYPE mSeasonRewardType;
        private readonly DEF_POSITION mPosition;
        private readonly int mIntValue;
        private readonly float mFloatValue;
        private readonly byte mTeamId;
        private readonly string mTeamName;
        private readonly NewTeamDataWithMst mTeamData;

        public SeasonRewardPersonalDataWithMst(SeasonRewardPersonalData data)
        {
            mData = data;
            mCardId = (int)data.card_id;
            mCharacterMst = ClNewCharacterTable.Find(data.card_id);
            mSeasonRewardType = (SEASON_REWARD_TYPE)data.season_reward_type;
            mPosition = (DEF_POSITION)(int)data.attribute;
            mIntValue = (int)data.point;
            // With point 2850 and point_rate 1000 this gives 2.85. Both operands are float, so a
            // zero rate yields Infinity or NaN rather than throwing.
            mFloatValue = (float)data.point / (float)data.point_rate;

            // The team is matched by group index. If no team matches, TeamData is null, TeamId
            // falls back to 1 and TeamName is empty.
            var teamData = MngGroupInfo.TeamDataList.Find(c => c.idx == data.idx);
            mTeamData = (teamData != null) ? new NewTeamDataWithMst(teamData) : null;
            mTeamId = (byte)(mTeamData != null ? mTeamData.TeamId : 1u);
            mTeamName = mTeamData != null ? mTeamData.TeamName : string.Empty;
        }

        /// <summary>
        /// False only when the constructor was given null.
        /// </summary>
        public bool HasValue { get { return mData != null; } }
        public int CardId { get { return mCardId; } }
        public ClNewCharacterMst CharacterMst { get { return mCharacterMst; } }
        public SEASON_REWARD_TYPE SeasonRewardType { get { return mSeasonRewardType; } }
        public DEF_POSITION Position { get { return mPosition; } }
        public string ValueText { get { return GetValueText(); } }
        public byte TeamId { get { return mTeamId; } }
        public string TeamName { get { return mTeamName; } }
        public NewTeamDataWithMst TeamData { get { return mTeamData; } }
        public uint GroupIndex { get { return mData.idx; } }
        /// <summary>
        /// Compares this entry's group index with the player's own index.
        /// </summary>
        public bool IsMyTeam { get { return GroupIndex == MngPlayerInfo.Idx; } }

        private string GetValueText()
        {
            // Awards without a stat show the common "none" text. Rate and average awards format
            // the float value, count awards show the raw integer, and any other type gives an
            // empty string.
            switch (mSeasonRewardType)
            {
                case SEASON_REWARD_TYPE.MVP:
                case SEASON_REWARD_TYPE.ROOKIE:
                case SEASON_REWARD_TYPE.GOLDEN_GLOVE:
                case SEASON_REWARD_TYPE.BEST_NINE:
                    return SYSTEM_TEXT_ID.Common_None.ToText();

                case SEASON_REWARD_TYPE.BEST_PITCHER:
                case SEASON_REWARD_TYPE.BEST_WHIP:
                    return SelsatiaUtils.ToZeroPlaceholder(mFloatValue);

                case SEASON_REWARD_TYPE.HIGHEST_WIN_RATE:
                case SEASON_REWARD_TYPE.BEST_BATTER:
                case SEASON_REWARD_TYPE.HIGHEST_BASE_RATE:
                case SEASON_REWARD_TYPE.HIGHEST_BATTING_AVERAGE:
                case SEASON_REWARD_TYPE.OPS:
                    return SelsatiaUtils.ToDigitPlaceholder(mFloatValue);

                case SEASON_REWARD_TYPE.MOST_WIN:
                case SEASON_REWARD_TYPE.BEST_RELIEVER:
                case SEASON_REWARD_TYPE.BEST_SAVE:
                case SEASON_REWARD_TYPE.MOST_STRIKEOUTS:
                case SEASON_REWARD_TYPE.MOST_SACRIFICE:
                case SEASON_REWARD_TYPE.MOST_HIT:
                case SEASON_REWARD_TYPE.MOST_STOLEN_BASE:
                case SEASON_REWARD_TYPE.MOST_DATEN:
                case SEASON_REWARD_TYPE.MOST_HOMERUN:
                    return mIntValue.ToString();

                default:
                    return string.Empty;
            }
        }
    }

    public static class SeasonRewardPersonalDataWithMstExtensions
    {
        /// <summary>
        /// Returns every entry except golden glove and best nine, matching the first group built by
        /// the dummy path.
        /// </summary>
        public static SeasonRewardPersonalDataWithMst[] GetTitleList(this IList<SeasonRewardPersonalDataWithMst> self)
        {
            return self.Where(c => !c.SeasonRewardType.ContainsAny(SEASON_REWARD_TYPE.GOLDEN_GLOVE, SEASON_REWARD_TYPE.BEST_NINE)).ToArray();
        }

        public static SeasonRewardPersonalDataWithMst[] GetGoldenGlovesList(this IList<SeasonRewardPersonalDataWithMst> self)
        {
            return self.Where(c => c.SeasonRewardType.ContainsAny(SEASON_REWARD_TYPE.GOLDEN_GLOVE)).ToArray();
        }

        public static SeasonRewardPersonalDataWithMst[] GetBestNineList(this IList<SeasonRewardPersonalDataWithMst> self)
        {
            return self.Where(c => c.SeasonRewardType.ContainsAny(SEASON_REWARD_TYPE.BEST_NINE)).ToArray();
        }
    }

}
