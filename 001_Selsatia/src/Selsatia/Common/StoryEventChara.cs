/*
 * Builds a town character for a story event that holds the event's rarity rows from
 * ClTownCharaSugorokuEventTable, turns them into a reliability bonus for a member, and picks its
 * talk message from the event state and the balloon time. The constructor fixes the row list, the
 * smallest EffectNum and the first row's position, and GetReliabilityCorrection reads all three.
 */
namespace Selsatia.Common
{
    using Selsatia.Data;
    using SydeRel;
    using LordaNia;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public class StoryEventChara : TownCharacterBaseData
    {
        private const uint TALK_ID_SUGOROKU = 0;
        private const uint TALK_ID_EVENT_DETAIL = 1;
        private readonly List<ClTownCharaSugorokuEventMst> mList = new List<ClTownCharaSugorokuEventMst>();
        private readonly DEF_POSITION mTopPosition;
        private readonly int mEffectMin;

        public StoryEventChara(uint areaId, TownCharaBaseData data, TOWN_CHARA_CHANGE_TYPE changeType) : base(areaId, data, changeType)
        {
            // Only rows whose town chara id matches this character's CharaId are kept.
            ClTownCharaSugorokuEventMst[] mstDatas = ClTownCharaSugorokuEventTable.FindAllAtTownCharaId(ClTownCharaSugorokuEventTable.Items, base.CharaId);
            this.mList.Set<ClTownCharaSugorokuEventMst>(mstDatas);
            // mEffectMin is the baseline that every bonus is measured against. With no rows it is
            // 0, which makes every correction 0.
            this.mEffectMin = (this.mList.Count > 0) ? this.mList.Select<ClTownCharaSugorokuEventMst, int>(c => c.EffectNum).Min() : 0;
            // The first row's position stands for all rows. NONE is used when there are no rows.
            this.mTopPosition = (this.mList.Count > 0) ? this.mList.FirstOrDefault<ClTownCharaSugorokuEventMst>().Position : DEF_POSITION.NONE;
        }

        /// <summary>
        /// Returns the fractional gain of the member's rarity row over the smallest row. For
        /// example, EffectNum 150 against a minimum of 100 gives (150 - 100) / 100 = 0.5. The
        /// result is 0 when the position differs, when no row has the member's Rare, when that
        /// row's EffectNum is 0, or when the minimum is 0.
        /// </summary>
        private float GetReliabilityCorrection(ClNewCharacterMst memberData)
        {
            if (this.mTopPosition != memberData.TopPosition)
            {
                return 0f;
            }
            ClTownCharaSugorokuEventMst targetSg = this.mList.FirstOrDefault<ClTownCharaSugorokuEventMst>(c => c.TgtRare == memberData.Rare);
            if (((targetSg == null) || (targetSg.EffectNum == 0)) || (this.mEffectMin == 0))
            {
                return 0f;
            }
            return ((float) (targetSg.EffectNum - this.mEffectMin)) / ((float) this.mEffectMin);
        }

        public int GetReliabilityCorrectionPer(ClNewCharacterMst memberData)
        {
            // Floors the fraction to a whole percent, so 0.5 becomes 50 and 0.257 becomes 25.
            return Mathf.FloorToInt(this.GetReliabilityCorrection(memberData) * 100f);
        }

        public override void UpdateMessage()
        {
            // Priority 1 is shown while there is no started event, while no balloon time string is
            // stored, or while MngServerInfo.IsUnder holds for the parsed time. Priority 0 is
            // shown otherwise. DateTime.Parse throws on text it cannot read.
            StoryEventDataWithMst storyEventData = MngGameEventInfo.FindStoryEventDataAtTownCharaId(base.CharaId);
            if ((storyEventData == null) || !storyEventData.IsStart)
            {
                base.SetTalkMessage(1, new object[0]);
            }
            else
            {
                string text = base.mProtocolData.baloon_disp_time;
                if (text.IsNullOrWhiteSpace())
                {
                    base.SetTalkMessage(1, new object[0]);
                }
                else
                {
                    DateTime balloonTime = DateTime.Parse(text);
                    if (Users.MngServerInfo.IsUnder(balloonTime))
                    {
                        base.SetTalkMessage(1, new object[0]);
                    }
                    else
                    {
                        base.SetTalkMessage(0, new object[0]);
                    }
                }
            }
        }
    }
}
