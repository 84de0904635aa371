/*
 * Adds derived values to the town character row, each computed from other master tables on first
 * use and kept in per-instance fields. The effect amount is read from a different table depending
 * on the effect type, and the rate is derived from that amount. The draft-character row behind the
 * batting order category is shared by the category property and the sprite-name method. These
 * cache fields carry no SerializeField, so Unity does not serialize them and each instance starts
 * with them empty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
    public sealed partial class ClTownCharaBaseMst
    {
        private string mOneLineEffectName;
        private string mIconSpriteName;
        /// <summary>
        /// Nullable so that a computed 0 still counts as cached; HasValue, not the value itself,
        /// records that the calculation ran.
        /// </summary>
        private float? mEffectNumRate;
        private float? mEffectNum;
        /// <summary>
        /// Filled by whichever of OrderCategorize or ToOrderCategorySpriteName runs first. When no
        /// row matches, it stays null and the table search repeats on every call.
        /// </summary>
        private ClTownCharaSugorokuAddDraftCharaMst mTownCharaSugorokuAddDraftCharaMst;

        /// <summary>
        /// Only PITCHER and BATTER have sprites; any other category gives null from the lookup in
        /// ToOrderCategorySpriteName.
        /// </summary>
        private static readonly Dictionary<ORDER_CATEGORIZE, string> mOrderCategorySpriteNameTable = new Dictionary< ORDER_CATEGORIZE, string>
        {
            { ORDER_CATEGORIZE.PITCHER, AtlasConst.FrontUI.TownCharaName_Pitcher },
            { ORDER_CATEGORIZE.BATTER, AtlasConst.FrontUI.TownCharaName_Batter },
        };

        /// <summary>
        /// 打順の種別
        /// </summary>
        public ORDER_CATEGORIZE OrderCategorize
        {
            get
            {
                if ( mTownCharaSugorokuAddDraftCharaMst == null )
                {
                    mTownCharaSugorokuAddDraftCharaMst = ClTownCharaSugorokuAddDraftCharaTable.FindAtTownCharaId(
                        ClTownCharaSugorokuAddDraftCharaTable.Items, this.TownCharaId );
                }

                // No draft-character row for this id means NONE.
                return mTownCharaSugorokuAddDraftCharaMst == null 
                    ? ORDER_CATEGORIZE.NONE
                    : mTownCharaSugorokuAddDraftCharaMst.OrderCategorize;
            }
        }

        /// <summary>
        /// 打順の種別が無効か？
        /// </summary>
        public bool OrderCategorizeNone
        {
            get { return this.OrderCategorize == ORDER_CATEGORIZE.NONE; }
        }

        /// <summary>
        /// 本物の選手か?
        /// </summary>
        public bool IsRealTeamChara
        {
            get
            {
                // Requires both an effect type of NONE_OB and a model color other than NONE.
                return this.TownCharaEffectType == TOWN_CHARA_EFFECT_TYPE.NONE_OB &&
                       this.CharacterModelColorType != CHARACTER_MODEL_COLOR_TYPE.NONE;
            }
        }

        /// <summary>
        /// キャラ画像のスプライト名
        /// </summary>
        public string IconSpriteName
        {
            get
            {
                if ( mIconSpriteName == null )
                {
                    // The sprite name is the id as decimal text; for example, id 1203 gives
                    // "1203".
                    mIconSpriteName = "" + this.TownCharaId;
                }

                return mIconSpriteName;
            }
        }

        /// <summary>
        /// 効果量(倍率)
        /// </summary>
        public float EffectNumRate
        {
            get
            {
                if ( !mEffectNumRate.HasValue )
                {
                    // Turns a percentage into a change from the base: EffectNum 120 gives 0.2, 100
                    // gives 0, and 0 (including a missing row) gives -1.
                    mEffectNumRate = EffectNum / 100f - 1f;
                }
                return mEffectNumRate.Value;
            }
        }

        /// <summary>
        /// 効果量
        /// </summary>
        public float EffectNum
        {
            get
            {
                if ( !mEffectNum.HasValue )
                {
                    // Computed once per instance, so a later reload of the other tables does not
                    // change a value already cached here.
                    mEffectNum = CalcEffectNum();
                }

                return mEffectNum.Value;
            }
        }

        /// <summary>
        /// 効果量を計算.
        /// </summary>
        /// <returns> 効果量 </returns>
        private float CalcEffectNum()
        {
            // Each group of effect types reads its amount from its own table, keyed by town
            // character id. A missing row or an unlisted type gives 0.
            switch ( this.TownCharaEffectType )
            {
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DP:
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_ITEM:
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DRAFT_CHARA:
                {
                    var mst = ClTownCharaSugorokuAddItemTable.FindAtTownCharaId( ClTownCharaSugorokuAddItemTable.Items, this.TownCharaId );
                    return mst == null ? 0 : mst.Num;
                }

                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_TENSION_UP:
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_RECOVER:
                {
                    var mst = ClTownCharaSugorokuUpdateStatusTable.FindAtTownCharaId( ClTownCharaSugorokuUpdateStatusTable.Items, this.TownCharaId );
                    return mst == null ? 0 : (float)mst.EffectNum;
                }

                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_BATTER_PARAM_UP:
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PITCHER_PARAM_UP:
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP:
                case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP_ODDS:
                {
                    var mst = ClTownCharaSugorokuParamUpTable.FindAtTownCharaId( ClTownCharaSugorokuParamUpTable.Items, this.TownCharaId );
                    // For the parameter-up types, the amount comes from the ParamHitPower column.
                    return mst == null ? 0 : mst.ParamHitPower;
                }

                case TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP:
                {
                    var mst = ClTownCharaDraftBetUpTable.FindAtTownCharaId( ClTownCharaDraftBetUpTable.Items, this.TownCharaId );
                    return mst == null ? 0 : (float)mst.EffectNum;
                }

                case TOWN_CHARA_EFFECT_TYPE.TOWN_BUILDING_SALE:
                {
                    var mst = ClTownCharaTownBuildingSaleTable.FindAtTownCharaId( ClTownCharaTownBuildingSaleTable.Items, this.TownCharaId );
                    // The stored value is read as a discount percentage and returned as the
                    // remaining price: EffectNum 30 gives 70, so EffectNumRate becomes -0.3.
                    return mst == null ? 0 : (100 - (float)mst.EffectNum);
                }
            }

            return 0;
        }

        /// <summary>
        /// 選手のチーム名からチームロゴのスプライト名を得る.
        /// </summary>
        /// <returns> チームロゴのスプライト名</returns>
        public string ToTeamLogoSpriteName()
        {
            return this.CharacterModelColorType.ToTeamLogoSpriteName();
        }

        /// <summary>
        /// スプライト名を得る.
        /// </summary>
        /// <returns> 打順の種別のスプライト名</returns>
        public string ToOrderCategorySpriteName()
        {
            if ( mTownCharaSugorokuAddDraftCharaMst == null )
            {
                mTownCharaSugorokuAddDraftCharaMst = ClTownCharaSugorokuAddDraftCharaTable.FindAtTownCharaId(
                    ClTownCharaSugorokuAddDraftCharaTable.Items, this.TownCharaId );
            }
            if ( mTownCharaSugorokuAddDraftCharaMst == null )
            {
                // Returns an empty string when no draft row exists, but null when a row exists
                // with a category missing from the sprite table, so callers can receive either
                // empty result.
                return string.Empty;
            }

            return mOrderCategorySpriteNameTable.GetOrDefault( mTownCharaSugorokuAddDraftCharaMst.OrderCategorize, null );
        }

        /// <summary>
        /// 一行分の効果名
        /// </summary>
        /// <returns> 一行分の効果名 </returns>
        public string ToOneLineEffectName()
        {
            // Empty or whitespace-only results are not treated as cached, so they are recomputed
            // on each call.
            if ( !mOneLineEffectName.IsNullOrWhiteSpace() )
            {
                return mOneLineEffectName;
            }

            var index = this.EffectName.IndexOf( "<br>" );
            // Keeps only the text before the first "<br>": "Power Up<br>Large" gives "Power Up".
            // Without the tag, the whole name is used.
            return mOneLineEffectName = index >= 0 ? this.EffectName.Remove( index ) : this.EffectName;
        }
    }
}
