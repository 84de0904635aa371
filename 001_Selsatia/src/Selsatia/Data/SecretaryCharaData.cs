/*
 * Chooses the adviser character's talk message and recommended building by trying a fixed order of
 * cases and stopping at the first one that yields a building. While an empty place exists, it
 * gathers the buildable rectangles and narrows the building table to entries whose Row and Column
 * match a rectangle's Width and Height. It then tries, in turn, a building tied to a town
 * character, a building that is the base of a positive range effect, a building targeted by a
 * range effect of an already placed building, and finally any fitting building when enough places
 * are empty. If none of these succeeds, it falls back to stamina and gacha affordability messages.
 */
namespace Selsatia.Data
{
    using Selsatia.Common;
    using Selsatia.Common.Users;
    using SydeRel;
    using LordaNia;
    using System.Collections.Generic;
    using System.Linq;
    using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

    public class SecretaryCharaData : TownCharacterBaseData
    {
        private readonly List<ClBuildingBaseMst> mBuildingList = new List<ClBuildingBaseMst>();
        /// <summary>
        /// Refilled on every UpdateMessage that finds an empty place, and read again by the filter
        /// in the third case of the same call.
        /// </summary>
        private readonly List<Rectangle> mRectList = new List<Rectangle>();

        public SecretaryCharaData(uint areaId, TownCharaBaseData data, TOWN_CHARA_CHANGE_TYPE changeType) : base(areaId, data, changeType)
        {
        }

        /// <summary>
        /// Each caller treats a null result as no recommendation and moves on to the next case.
        /// </summary>
        private ClBuildingBaseMst FindRecommendBuildingData(ClBuildingBaseMst[] buildingDatas)
        {
            return buildingDatas.FindRecommendBuildingData(true);
        }

        public override void UpdateMessage()
        {
            if (MngMyTownData.PlaceInfo.IsExistEmpty(1))
            {
                // Cleared first because the list is a field that keeps its contents between calls.
                this.mRectList.Clear();
                MngMyTownData.BuildingRectList.ForEach(rect => {
                    if (rect.IsBuild())
                    {
                        this.mRectList.Add(rect);
                    }
                });
                // A building fits when some buildable rectangle has Width equal to its Row and
                // Height equal to its Column.
                ClBuildingBaseMst[] emptyPlaceBuildingMst = ClBuildingBaseTable.Items.FindAll(data => this.mRectList.Any(c => (c.Width == data.Row) && (c.Height == data.Column)));
                this.mBuildingList.Set<ClBuildingBaseMst>(emptyPlaceBuildingMst);
                // The first case considers only buildings tied to a town character. Priority 0 is
                // filled with the building name and that character's abbreviated name.
                ClBuildingBaseMst buildingData = this.FindRecommendBuildingData(emptyPlaceBuildingMst.FindAll(c => c.TownCharaId != 0));
                if (buildingData != null)
                {
                    base.SetRecommendBuildingData(new ClBuildingBaseMst[] { buildingData });
                    string name = ClTownCharaBaseTable.FindAtTownCharaId(ClTownCharaBaseTable.Items, buildingData.TownCharaId).NameAbbreviation;
                    base.SetTalkMessage(0, new object[] { buildingData.BuildingName, name });
                    return;
                }
                // A building qualifies when any range effect row names it as BaseBuildingId and
                // has an EffectNum above 0.
                ClBuildingBaseMst[] expansionRangeBuildingDatas = emptyPlaceBuildingMst.FindAll(data => ClBuildingRangeEffectOtherTable.Items.Any(effectData => ((effectData.EffectNum > 0) && (data.BuildingId == effectData.BaseBuildingId))));
                buildingData = this.FindRecommendBuildingData(expansionRangeBuildingDatas);
                if (buildingData != null)
                {
                    BuildingEffectDataList buildingEffectData = new BuildingEffectDataList(buildingData.BuildingId);
                    bool isType2 = buildingEffectData.EffectType == BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS;
                    // Any effect type other than SUGOROKU_STATUS is shown with the draft point
                    // text.
                    string effectName2 = isType2 ? SYSTEM_TEXT_ID.BuildingList_RangeEffectType_SugorokuStatus.ToText() : SYSTEM_TEXT_ID.BuildingList_RangeEffectType_GetBuildingDraftPoint.ToText();
                    base.SetRecommendBuildingData(new ClBuildingBaseMst[] { buildingData });
                    base.SetTalkMessage(1, new object[] { buildingData.BuildingName, effectName2 });
                    return;
                }
                // setBuildingDatas holds placed main-area buildings that own a positive range
                // effect. The next query keeps table buildings that at least one of them targets
                // and that also fit a buildable rectangle.
                List<BuildingBaseData> setBuildingDatas = MngMyTownData.MainAreaBuildingDataList.FindAll(data => ClBuildingRangeEffectOtherTable.Items.Any(c => ((c.EffectNum > 0) && (data.BuildingId == c.BaseBuildingId))));
                ClBuildingBaseMst[] effectSetTargetBuildingMsts = ClBuildingBaseTable.Items.Where<ClBuildingBaseMst>(delegate (ClBuildingBaseMst buildingMst) {
                    return setBuildingDatas.Any<BuildingBaseData>(delegate (BuildingBaseData setBuildingData) {
                        return setBuildingData.EffectDataList.IsTarget(buildingMst);
                    });
                }).Where<ClBuildingBaseMst>(delegate (ClBuildingBaseMst buildingMst) {
                    return this.mRectList.Any<Rectangle>(c => (c.Width == buildingMst.Row) && (c.Height == buildingMst.Column));
                }).ToArray<ClBuildingBaseMst>();
                buildingData = this.FindRecommendBuildingData(effectSetTargetBuildingMsts);
                if (buildingData != null)
                {
                    List<BuildingBaseData> targetBuildingDatas = setBuildingDatas.FindAll(c => c.EffectDataList.IsTarget(buildingData));
                    // This list cannot be empty, because buildingData already passed the same
                    // IsTarget test against setBuildingDatas. When several placed buildings target
                    // it, the effect type named is picked at random.
                    BUILDING_RANGE_EFFECT_TYPE effectType = targetBuildingDatas.Select<BuildingBaseData, BUILDING_RANGE_EFFECT_TYPE>(c => c.EffectDataList.EffectType).ToList<BUILDING_RANGE_EFFECT_TYPE>().ElementAtRandom<BUILDING_RANGE_EFFECT_TYPE>();
                    bool isType = effectType == BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS;
                    string effectName = isType ? SYSTEM_TEXT_ID.BuildingList_RangeEffectType_SugorokuStatus.ToText() : SYSTEM_TEXT_ID.BuildingList_RangeEffectType_GetBuildingDraftPoint.ToText();
                    base.SetRecommendBuildingData(new ClBuildingBaseMst[] { buildingData });
                    base.SetTalkMessage(2, new object[] { buildingData.BuildingName, effectName });
                    return;
                }
                // The last building case needs more empty places than SecretaryPlaceCount. For
                // example, a setting of 2 needs at least 3 empty places.
                if (MngMyTownData.PlaceInfo.EmptyCount > Common.Settings.TownCharacterSettings.SecretaryPlaceCount)
                {
                    buildingData = this.FindRecommendBuildingData(emptyPlaceBuildingMst);
                    if (buildingData != null)
                    {
                        base.SetRecommendBuildingData(new ClBuildingBaseMst[] { buildingData });
                        base.SetTalkMessage(3, new object[] { buildingData.BuildingName });
                        return;
                    }
                }
            }
            // Reached when no empty place exists or when no case above returned. Priority 4 is
            // shown while stamina is not empty. Otherwise priority 5 is shown when some billing
            // gacha's single cost is within BillingPoint (checked first), then priority 6 when
            // some money gacha is affordable, and priority 7 in every other case.
            if (!MngStamina.IsEmpty)
            {
                base.SetTalkMessage(4, new object[0]);
            }
            else
            {
                if (!MngGachaInfo.IsEmpty)
                {
                    GachaData[] pointGachas = MngGachaInfo.List.FindAll(c => c.ConsumptionType == CONSUMPTION_TYPE.BILLING);
                    if (pointGachas.Any(c => SakashoManager.BillingPoint >= c.SingleCost))
                    {
                        base.SetTalkMessage(5, new object[0]);
                        return;
                    }
                    GachaData[] goldGachas = MngGachaInfo.List.FindAll(c => c.ConsumptionType == CONSUMPTION_TYPE.MONEY);
                    if (goldGachas.Any(c => MngGameMoney.Value >= c.SingleCost))
                    {
                        base.SetTalkMessage(6, new object[0]);
                        return;
                    }
                }
                base.SetTalkMessage(7, new object[0]);
            }
        }
    }
}
