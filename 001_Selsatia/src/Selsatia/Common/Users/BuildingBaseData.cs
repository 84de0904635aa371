/*
 * Wraps one building from the server record (mData) together with its master row (mMst), which is
 * looked up by building id, and derives placement rectangles, range effects, training and
 * draft-point values and evolution lookups from them. UpdateBuildingBaseData is the refresh path.
 * It stores the record and parses the collapse time. It re-fetches the master, effect list and
 * experience master only when the building id changes. Then it recomputes the draft-point and
 * sugoroku values and both rectangles. Range-effect queries scan the town's building list in
 * MngMyTownData, filter sources by area, geometry and target rules, and sum their effect numbers
 * or rates. Several master-table results are cached lazily in fields on first access, and
 * UpdateBuildingBaseData leaves those caches as they are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Data;
using Selsatia.Scenes.MyPage2;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Common.Users
{
    /// <summary>
    /// 建物の基底
    /// </summary>
    public abstract partial class BuildingBaseData : IAreaData
    {
        /// <summary> 建物の存続時間なしの値 </summary>
        private const uint ALIVE_TIME_NONE = 0;

        /// <summary>
        /// シリアライザ用データ
        /// </summary>
        private LordaNia.BuildingBaseData mData;

        /// <summary>
        /// マスターデータ
        /// </summary>
        private ClBuildingBaseMst mMst;

        /// <summary>
        /// 撤去完了時刻
        /// </summary>
        private DateTime mCollapseTime;

        /// <summary> 建物の効果情報 </summary>
        private BuildingEffectDataList mEffectDataList;

        /// <summary> レア度/レベルと経験値の情報 </summary>
        private readonly BuildingExpData mExpData;

        /// <summary> 配置不可ブロック調査用建物ID </summary>
        private uint[] mNotArrowBuildingId;

        /// <summary> 効果タイプ毎の受けている効果率テーブル </summary>
        private readonly Dictionary<BUILDING_RANGE_EFFECT_TYPE, float> mRecvRangeEffectRateTable = new Dictionary<BUILDING_RANGE_EFFECT_TYPE, float>();

        /// <summary> 影響を適応している施設の基本町キャラID配列 キャッシュ用 </summary>
        private ClBuildingBaseMst[] mEffectTownCharaBaseBuildingList;

        /// <summary> 影響を適応している施設の基本町キャラID配列 キャッシュ用 </summary>
        private uint[] mEffectTownCharaBaseBuildingIdList;

        /// <summary> 効果率テーブルの基本建物リスト情報 キャッシュ用 </summary>
        private ClBuildingRangeEffectTownCharaMst[] mBuildingRangeEffectTownCharaListOfBase;

        /// <summary> 効果率テーブルの優先順に並び替えた基本建物リスト情報 キャッシュ用 </summary>
        private ClBuildingRangeEffectTownCharaMst[] mSortedBuildingRangeEffectTownCharaListOfBase;

        /// <summary> 効果率テーブルの素材建物リスト情報 キャッシュ用 </summary>
        private ClBuildingRangeEffectTownCharaMst[] mBuildingRangeEffectTownCharaListOfMaterial;

        /// <summary> 効果率テーブルから算出した範囲内の素材建物リスト情報 キャッシュ用 </summary>
        private BuildingRangeEffectTownCharaData[] mBuildingRangeEffectTownCharaList;

        /// <summary> 該当する町キャラの進化情報リスト キャッシュ用 </summary>
        private ClTownCharaEvolveInfoMst[] mTownCharaEvolveInfoMstList;


        /// <summary>
        /// サーバーの建物データから作る
        /// </summary>
        /// <param name="data"></param>
        public BuildingBaseData(LordaNia.BuildingBaseData data)
        {
            // Must be created before UpdateBuildingBaseData runs, because that method calls
            // UpdateMstData and Update on it.
            this.mExpData = new BuildingExpData();
            // mData is still null here, so UpdateBuildingBaseData treats this as a building id
            // change and does the full master, effect and experience setup.
            this.UpdateBuildingBaseData(data);
        }

        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        /// <param name="data"></param>
        public BuildingBaseData(BuildingBaseData data) : this(new LordaNia.BuildingBaseData(data.mData))
        {
        }

        ///<summary>試合に出られる人数の拡張ボタンの場合、拡張によって増える数 それ以外の場合は0</summary>
        public int ProductDraftPoint
        {
            // Set by UpdateBuildingBaseData for PRODUCT buildings from the product table row with
            // type DRAFT_POINT for this building id, or 0 when no such row exists.
            get;
            private set;
        }

        ///<summary>
        ///スゴロク効果
        ///</summary>
        public int SugorokuCellEffect
        {
            // Set by UpdateBuildingBaseData to the largest BatterEffectNumMax among the sugoroku
            // cells for this building id, for example cells with 3 and 5 give 5, or 0 when there
            // are no cells.
            get;
            private set;
        }

        /// <summary>
        /// 建物の領域
        /// </summary>
        public Rectangle BuildingRect
        {
            // Rebuilt by UpdateBuildingRect from a start cell plus Width and Height, for example
            // Row 2 and Width 3 give x 2 and end 5.
            get;
            private set;
        }

        /// <summary>
        /// 建物の効果範囲
        /// </summary>
        public Rectangle BuildingEffectRect
        {
            // Derived from BuildingRect by widening it by RangeRow on both x sides and RangeColumn
            // on both y sides, so it must be recomputed whenever BuildingRect changes.
            get;
            private set;
        }

        #region 建物系プロパティ

        /// <summary>
        /// 建物マスター
        /// </summary>
        public ClBuildingBaseMst BuildingBaseMst
        {
            get
            {
                return mMst;
            }
        }

        /// <summary>
        /// 町内に配置されている建物に割り当てられるユニークID
        /// </summary>
        public ulong BuildingUniqueId
        {
            get
            { return mData.building_unique_id; }
        }

        /// <summary>
        /// 建物ID
        /// </summary>
        public uint BuildingId
        {
            get
            { return mData.building_id; }
        }

        /// <summary>
        /// 建物の種類
        /// </summary>
        public BUILDING_TYPE BuildingType
        {
            get
            {
                return mMst.BuildingType;
            }
        }

        /// <summary>
        /// 建物のカテゴリー
        /// </summary>
        public BUILDING_CATEGORY BuildingCategory
        {
            get
            {
                return mMst.BuildingCategory;
            }
        }

        /// <summary> 建物のレベル </summary>
        public uint BuildingLevel
        {
            // A server level of 0 means not set, so the master's Lv is used instead, for example
            // lv 0 with master Lv 1 gives 1.
            get { return mData.lv == 0 ? mMst.Lv : mData.lv; }
        }

        /// <summary>
        /// 存続時間(作成からの経過時間)
        /// </summary>
        public uint AliveTime
        {
            get
            {
                // Comes from the master, so it is the same for every instance of this building id;
                // ALIVE_TIME_NONE (0) marks a building that never collapses.
                return mMst.AliveTime;
            }
        }

        /// <summary>
        /// 建物名
        /// </summary>
        public string BuildingName
        {
            get
            {
                return mMst.BuildingName;
            }
        }

        /// <summary>
        /// 建物の説明
        /// </summary>
        public string BuildingDescription
        {
            get
            {
                return mMst.BuildingDetail;
            }
        }

        /// <summary>
        /// 建物の効力の説明
        /// </summary>
        public string BuildingEffectDescription
        {
            get { return mMst.BuildingEffectDetail; }
        }

        /// <summary>
        /// 建物を設置する消費タイプ
        /// </summary>
        public BUY_BUILDING_CONSUMPTION_TYPE BuyType
        {
            get
            {
                return mMst.BuyBuildingConsumptionType;
            }
        }

        /// <summary>
        /// 設置に必要な球場のレベル
        /// </summary>
        public uint NeedStadiumLevel
        {
            get
            {
                return mMst.NeedStadiumLv;
            }
        }

        /// <summary>
        /// トレーニング情報ID
        /// </summary>
        public uint TrainingInfoID
        {
            get { return mMst.TrainingInfoId; }
        }

        /// <summary>
        /// 建物の設置数制限
        /// 0 : 制限なし
        /// 1 <= : 制限あり
        /// </summary>
        public uint SetLimitNum
        {
            get { return mMst.SetLimitNum; }
        }

        /// <summary>
        /// 建物撤去で得られるドラフトポイント数
        /// </summary>
        public uint RemoveGetDraftPoint
        {
            get
            {
                return mMst.RemoveGetDraftPoint;
            }
        }

        /// <summary>
        /// 基本建物に指定された町キャラクタのID
        /// </summary>
        public uint TownCharaID
        {
            get
            {
                return mMst.TownCharaId;
            }
        }

        /// <summary>
        /// 建物の横幅
        /// </summary>
        public byte Width
        {
            get
            {
                // Width is read from the master's Row and Height from its Column, each cast to
                // byte.
                return (byte)mMst.Row;
            }
        }

        /// <summary>
        /// 建物の縦幅
        /// </summary>
        public byte Height
        {
            get
            {
                return (byte)mMst.Column;
            }
        }

        /// <summary>
        /// 建物の効果範囲の横幅
        /// </summary>
        public byte RangeRow
        {
            get
            {
                return (byte)mMst.RangeRow;
            }
        }

        /// <summary>
        /// 建物の効果範囲の縦幅
        /// </summary>
        public byte RangeColumn
        {
            get
            {
                return (byte)mMst.RangeColumn;
            }
        }

        /// <summary>
        /// 建物を設置に必要な町ポイント
        /// </summary>
        public uint BuildingPoint
        {
            get
            {
                return mMst.BuildingPoint;
            }
        }

        /// <summary>
        /// 建物が存在している領域のID
        /// </summary>
        public uint AreaId
        {
            get
            {
                return mData.area_id;
            }
        }

        /// <summary>
        /// 建物の開始位置(row)
        /// </summary>
        public byte Row
        {
            get
            {
                // Row is the x coordinate (x_pos) and Column is the y coordinate (y_pos) of the
                // start cell.
                return mData.x_pos;
            }
        }

        /// <summary>
        /// 建物の開始位置(column)
        /// </summary>
        public byte Column
        {
            get
            {
                return mData.y_pos;
            }
        }

        /// <summary>
        /// 撤去完了時刻
        /// </summary>
        public DateTime CollapseTime
        {
            get
            {
                // DateTime.MinValue when the server sent no alive_time; otherwise the parsed
                // string.
                return mCollapseTime;
            }
        }

        /// <summary>
        /// 建物に設置制限があるか
        /// true：制限あり false：制限なし
        /// </summary>
        public bool IsSetLimitNum
        {
            get
            {
                return SetLimitNum != 0;
            }
        }

        /// <summary>
        /// 倒壊する建物か
        /// </summary>
        public bool IsCollapse
        {
            get
            {
                // Only a building with an alive time is ever removed; it is done at CollapseTime.
                return AliveTime != ALIVE_TIME_NONE;
            }
        }

        /// <summary>
        /// 撤去の実行作業中か
        /// </summary>
        public bool IsCollapsing
        {
            get
            {
                // Both conditions are needed: a building without an alive time never counts as
                // collapsing, whatever can_remove says.
                return IsCollapse && mData.can_remove == 1;
            }
        }

        /// <summary>
        /// 生産物受け取り可能か
        /// </summary>
        public bool IsGetProduct
        {
            // Only the flag value 1 counts as receivable; any other value gives false.
            get { return mData.can_product == 1 ? true : false; }
        }

        /// <summary>
        /// 建物に町キャラが配置されているか
        /// </summary>
        public bool IsTownChara
        {
            // Performs a table lookup on every access and is true only when TownCharaID resolves
            // to a town chara master row.
            get { return TownCharaBaseMst != null; }
        }

        /// <summary>
        /// 生産設定ID
        /// </summary>
        /// <remarks>
        /// 生産建物以外はデフォルト値が返る。
        /// </remarks>
        public virtual uint ProductDetailId
        {
            get
            {
                // These virtual members return neutral defaults for non-product buildings, and
                // derived types can override them; GetDp multiplies ProductAmount, so a building
                // that keeps the default yields 0 draft points.
                return 0;
            }
        }

        /// <summary>
        /// 生産開始時刻
        /// </summary>
        /// <remarks>
        /// 生産建物以外はDateTime.MaxValueが返る。
        /// </remarks>
        public virtual DateTime ProductStartTime
        {
            get
            {
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// 生産完了時刻
        /// </summary>
        /// <remarks>
        /// 生産建物以外はDateTime.MaxValueが返る。
        /// </remarks>
        public virtual DateTime ProductCompleteTime
        {
            get
            {
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// 生成単位時間
        /// </summary>
        /// <remarks>
        /// 生産建物以外はTimeSpan.MaxValueが返る。
        /// </remarks>
        public virtual TimeSpan ProductIntervalTime
        {
            get
            {
                return TimeSpan.MaxValue;
            }
        }

        /// <summary>
        /// 生成アイテムタイプ
        /// </summary>
        /// <remarks>
        /// 生産建物以外は「0」が返る。
        /// </remarks>
        public virtual PRODUCT_TYPE ProductType
        {
            get
            {
                return PRODUCT_TYPE.NONE;
            }
        }

        /// <summary>
        /// プール量
        /// </summary>
        /// <remarks>
        /// プール式の生産建物以外は「0」が返る。
        /// </remarks>
        public virtual uint PoolAmount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// 生成量
        /// </summary>
        /// <remarks>
        /// 生産建物以外は「0」が返る。
        /// </remarks>
        public virtual uint ProductAmount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// 建物が完成までにかかるコイン数
        /// </summary>
        public virtual uint BuyCost
        {
            get
            {
                // Virtual so derived types can replace the master's cost.
                return mMst.BuyCost;
            }
        }

        /// <summary>
        /// お店に表示するかどうか
        /// true：表示する　false：表示しない
        /// </summary>
        public bool IsShopDisp
        {
            get
            {
                return mMst.IsShop == 1 ? true : false;
            }
        }

        /// <summary>
        /// Master sort key.
        /// </summary>
        public int SortId
        {
            get { return mMst.SortId; }
        }

        /// <summary>
        /// 解放に必要なミッションID
        /// </summary>
        public uint NeedMissionId
        {
            get
            {
                return mMst.NeedMissionId;
            }
        }

        /// <summary>
        /// 建物解放に必要なミッション有りかどうか
        /// true：有あり　false：なし
        /// </summary>
        public bool IsNeedMissionClear
        {
            get
            {
                return mMst.NeedMissionId != 0;
            }
        }

        /// <summary>
        /// 影響を持っているか
        /// </summary>
        public bool HaveEffect
        {
            // Compares the effect list's type with NONE, so a building whose effect list was built
            // with no effect reports false.
            get { return EffectDataList.EffectType != BUILDING_RANGE_EFFECT_TYPE.NONE; }
        }

        /// <summary>
        /// 建物の効果情報
        /// </summary>
        public BuildingEffectDataList EffectDataList
        {
            get { return mEffectDataList; }
        }

        /// <summary> レア度/レベルと経験値の情報 </summary>
        public BuildingExpData ExpData
        {
            get { return mExpData; }
        }

        /// <summary> ベース建物か </summary>
        public bool IsBaseBuilding
        {
            get
            {
                // Scans the whole range-effect table on every access, unlike the cached
                // BuildingRangeEffectTownCharaListOfBase, which uses the same test.
                return LordaNia.ClBuildingRangeEffectTownCharaTable.Items.Any(c => c.BaseBuildingId == BuildingId);
            }
        }

        /// <summary> 素材建物か </summary>
        public bool IsMaterialBuilding
        {
            get
            {
                // Builds each row's material id list during the scan, so this is costly on every
                // access.
                return LordaNia.ClBuildingRangeEffectTownCharaTable.Items.Any(c => c.ToMaterialBuildingIdList().Contains(BuildingId));
            }
        }

        /// <summary> 町キャラ情報 </summary>
        public LordaNia.ClTownCharaBaseMst TownCharaBaseMst
        {
            // Null when TownCharaID has no row; IsTownChara and TownCharaEvolveInfoMstListAll rely
            // on that null.
            get { return LordaNia.ClTownCharaBaseTable.Find(TownCharaID); }
        }

        /// <summary> 配置情報 </summary>
        public AreaData AreaData
        {
            // A new AreaData snapshot on every access; changing it does not move the building.
            get { return new AreaData(AreaId, Row, Column); }
        }

        /// <summary> トレーニング情報 見つからない場合はID1の情報 </summary>
        public LordaNia.ClBuildingTrainingInfoMst TrainingInfoMst
        {
            // Falls back to training info id 1 when TrainingInfoID has no row, so BatterParamType,
            // PitcherParamType, ParamColorType and GetTrainingValue read that row instead.
            get { return LordaNia.ClBuildingTrainingInfoTable.Find(TrainingInfoID) ?? LordaNia.ClBuildingTrainingInfoTable.Find(1u); }
        }

        /// <summary> 野手のパラメータタイプ </summary>
        public PARAM_TYPE BatterParamType
        {
            get { return TrainingInfoMst.BatterParamType; }
        }

        /// <summary> 投手のパラメータタイプ </summary>
        public PARAM_TYPE PitcherParamType
        {
            get { return TrainingInfoMst.PitcherParamType; }
        }

        /// <summary>
        /// 同じ領域の建物情報一覧
        /// </summary>
        /// <remarks>自分を含む</remarks>
        public BuildingBaseData[] SameAreaBuildingList
        {
            get
            {
                // Filters the global town building list by area id each time, so the result
                // follows whatever MngMyTownData currently holds.
                return MngMyTownData.BuildingDataList.FindAll(c => c.AreaId == this.AreaId).ToArray();
            }
        }

        /// <summary>
        /// 効果範囲内にある建物情報
        /// </summary>
        /// <remarks>自分を含む</remarks>
        public BuildingBaseData[] EffectInsideBuildingList
        {
            get
            {
                return this.SameAreaBuildingList.FindAll(c => BuildingEffectRect.Contains(c.BuildingRect));
            }
        }

        /// <summary>
        /// 効果の対象となっている建物情報
        /// </summary>
        /// <remarks>自分を含む</remarks>
        public BuildingBaseData[] EffectTargetBuildingList
        {
            get
            {
                // Narrows the list in three steps: same area, then inside the effect rectangle,
                // then accepted by this building's effect-list target rules.
                return this.EffectInsideBuildingList
                    .FindAll(c => this.EffectDataList.IsTarget(c));
            }
        }

        /// <summary>
        /// 効果対象建物の名前一覧
        /// </summary>
        public string[] EffectTargetBuildingNameList
        {
            get
            {
                return this.EffectTargetBuildingList.Select(c => c.BuildingName).ToArray();
            }
        }

        /// <summary>
        /// この建物のUIクラス情報
        /// </summary>
        public BuildingUI BuildingUI
        {
            get
            {
                // Looks up the UI objects in the TownUI singleton's tables with this instance as
                // the key.
                return TownUI.Instance.BuildingUITable.Find(this);
            }
        }

        /// <summary>
        /// この建物のIconUIクラス情報
        /// </summary>
        public IconUI IconUI
        {
            get
            {
                return TownUI.Instance.IconUITable.Find(this);
            }
        }

        /// <summary>
        /// ステータスの色情報
        /// </summary>
        public ParamColorType ParamColorType
        {
            get
            {
                LordaNia.ClBuildingTrainingInfoMst mst = this.TrainingInfoMst;
                // For SP charas (ADD_ALL_PARAM cells) the param type is NONE and the colour is always None; otherwise
                // the colour follows the batter param type.
                bool isSpChara = mst.SugorokuCellEffectType1 == SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM;
                // Example: a training row whose first cell effect is ADD_ALL_PARAM gives NONE; any
                // other row uses the color of its batter param type.
                PARAM_TYPE paramType = isSpChara ? PARAM_TYPE.NONE : mst.BatterParamType;
                Selsatia.Common.ParamColorType ret = isSpChara ?
                    Selsatia.Common.ParamColorType.NONE : paramType.GetParamColorType();
                return ret;
            }
        }

        /// <summary> 建物の効果率情報 キャッシュ用 </summary>
        public BuildingRangeEffectTownCharaData[] BuildingRangeEffectTownCharaList
        {
            get
            {
                // Built on first access from the priority-sorted base rows, each wrapped in a
                // BuildingRangeEffectTownCharaData, and then reused.
                if (mBuildingRangeEffectTownCharaList.IsNullOrEmpty())
                {
                    mBuildingRangeEffectTownCharaList = this.SortedBuildingRangeEffectTownCharaListOfBase
                        .Select(c => new BuildingRangeEffectTownCharaData(c))
                        .ToArray();
                }
                return mBuildingRangeEffectTownCharaList;
            }
        }

        /// <summary> 影響を適応している施設の基本町キャラID配列 キャッシュ用 </summary>
        public LordaNia.ClBuildingBaseMst[] EffectTownCharaBaseBuildingList
        {
            get
            {
                // Caches the master's list the first time it is read; later master changes do not
                // refresh it.
                return mEffectTownCharaBaseBuildingList ?? ( mEffectTownCharaBaseBuildingList = mMst.EffectTownCharaBaseBuildingList);
            }
        }

        /// <summary> 影響を適応している施設の基本町キャラID配列 キャッシュ用 </summary>
        public uint[] EffectTownCharaBaseBuildingIdList
        {
            get
            {
                // Derived from the cached building list above, so both caches stay in step once
                // filled.
                return mEffectTownCharaBaseBuildingIdList ?? (mEffectTownCharaBaseBuildingIdList = EffectTownCharaBaseBuildingList.ToBuildingIdList());
            }
        }

        /// <summary> 効果率テーブルの基本建物リスト情報 キャッシュ用 </summary>
        public LordaNia.ClBuildingRangeEffectTownCharaMst[] BuildingRangeEffectTownCharaListOfBase
        {
            // Holds the table rows whose BaseBuildingId is this building id; the ?? test caches an
            // empty result as well, because only null triggers the scan.
            get { return mBuildingRangeEffectTownCharaListOfBase ?? (mBuildingRangeEffectTownCharaListOfBase = ClBuildingRangeEffectTownCharaTable.Items.FindAll(c => c.BaseBuildingId == BuildingId)); }
        }

        /// <summary> 効果率テーブルの優先順に並び替えた基本建物リスト情報 キャッシュ用 </summary>
        public LordaNia.ClBuildingRangeEffectTownCharaMst[] SortedBuildingRangeEffectTownCharaListOfBase
        {
            get
            {
                if (mSortedBuildingRangeEffectTownCharaListOfBase == null)
                {
                    // With no base rows this returns null without storing anything, so every later
                    // access repeats the check.
                    if (this.BuildingRangeEffectTownCharaListOfBase.IsNullOrEmpty()) return null;
                    // ToArray gives a separate array, so sorting it leaves the cached
                    // BuildingRangeEffectTownCharaListOfBase in its table order.
                    var temp = this.BuildingRangeEffectTownCharaListOfBase.ToArray();
                    // Highest Priority first, for example priorities 1, 3 and 2 become 3, 2, 1.
                    temp.SortDescending(c => c.Priority);
                    mSortedBuildingRangeEffectTownCharaListOfBase = temp;
                }
                return mSortedBuildingRangeEffectTownCharaListOfBase;
            }
        }

        /// <summary> 効果率テーブルの素材建物リスト情報 キャッシュ用 </summary>
        public LordaNia.ClBuildingRangeEffectTownCharaMst[] BuildingRangeEffectTownCharaListOfMaterial
        {
            // Holds the rows whose material building id list contains this building id, cached on
            // first access like the base list.
            get { return mBuildingRangeEffectTownCharaListOfMaterial ?? (mBuildingRangeEffectTownCharaListOfMaterial = ClBuildingRangeEffectTownCharaTable.Items.FindAll(c => c.ToMaterialBuildingIdList().Contains(BuildingId))); }
        }

        /// <summary> 該当する町キャラの進化情報リスト キャッシュ用 </summary>
        public LordaNia.ClTownCharaEvolveInfoMst[] TownCharaEvolveInfoMstList
        {
            get
            {
                if (mTownCharaEvolveInfoMstList == null)
                {
                    // Only a null field triggers the lookup, so an empty result is cached too.
                    mTownCharaEvolveInfoMstList = LordaNia.ClTownCharaEvolveInfoTable.FindAllAtTownCharaId(LordaNia.ClTownCharaEvolveInfoTable.Items, TownCharaID).ToArray();
                }
                return mTownCharaEvolveInfoMstList;
            }
        }

        /// <summary> 進化向けにリストをとることが目的です </summary>
        private List<uint> TownCharaEvolveInfoMstListAll
        {
            get
            {
                // Without a town chara master row there is no evolution line, so null is returned.
                if (!IsTownChara) return null;
                var Items = LordaNia.ClTownCharaEvolveInfoTable.Items;
                var id = TownCharaBaseMst.TownCharaId;
                var list =
                    LordaNia.ClTownCharaEvolveInfoTable.FindAllAtTownCharaId(Items, id);

                // Collects the ids reachable forward from this chara's evolution entries, then
                // adds the chara's own id so the line includes its start.
                var tempCharaIdList = Func(list);
                tempCharaIdList.Add(id);

                tempCharaIdList.Distinct().ToList();

                return tempCharaIdList;
            }
        }

        /// <summary>
        /// 進化対象になる元になる町キャラのIdを再帰して持ってくる関数です 大量に検索対象があるのでちょっと重いですすまぬ
        /// </summary>
        private List<uint> Func(LordaNia.ClTownCharaEvolveInfoMst[] beforeList)
        {
            // Walks the evolution table one level at a time. For each entry it finds the entries
            // that start from its NextTownCharaId. If none exist, it adds the current level's next
            // ids and stops. Otherwise it adds both ids of the next level and recurses on it.
            // Example with A to B and B to C: it starts from the entry A to B, finds B to C, adds
            // B and C, recurses, finds nothing and adds C again. The result is B, C, C, so
            // duplicates are normal. Recursion ends only when a level has no successors.
            var charaIdList = new List<uint>();
            var nextList = GetTownCharaEvolveInfo(beforeList);
            if (nextList.Length == 0)
            {
                charaIdList.AddRange(beforeList.Select(c => c.NextTownCharaId));
                return charaIdList;
            }

            charaIdList.AddRange(nextList.Select(c => c.TownCharaId));
            charaIdList.AddRange(nextList.Select(c => c.NextTownCharaId));
            charaIdList.AddRange(Func(nextList));
            return charaIdList;
        }

        private LordaNia.ClTownCharaEvolveInfoMst[] GetTownCharaEvolveInfo(LordaNia.ClTownCharaEvolveInfoMst[] list)
        {
            // Flattens the table lookups for every entry's NextTownCharaId into one array and
            // drops null elements.
            return list.SelectMany(c => ClTownCharaEvolveInfoTable.FindAllAtTownCharaId(ClTownCharaEvolveInfoTable.Items, c.NextTownCharaId)).Where(c => c != null).ToArray();
        }

        /// <summary>
        /// 固定配置の建物か？
        /// </summary>
        public bool IsFixed
        {
            get
            {
                // Inclusive bounds on both ends, for example FixedRow 2 and FixedWidth 3 accept
                // Row 2 through 5.
                var placeAreaMst = LordaNia.ClPlaceAreaTable.Find(this.AreaId);
                return
                    Row >= placeAreaMst.FixedRow &&
                    Row <= (placeAreaMst.FixedRow + placeAreaMst.FixedWidth) &&
                    Column >= placeAreaMst.FixedColumn &&
                    Column <= (placeAreaMst.FixedColumn + placeAreaMst.FixedHeight);
            }
        }

        #endregion

        /// <summary>
        /// 配置不可ブロックか
        /// </summary>
        public bool IsNowArrowBuilding
        {
            get
            {
                // Without a restriction string the building never counts as blocked, and
                // mNotArrowBuildingId stays unset.
                if (mMst.NotAllowBuildingId.IsNullOrEmpty())
                {
                    return false;
                }
                if (mNotArrowBuildingId == null)
                {
                    // Parses the slash-separated id string once and caches it, for example "3/7"
                    // gives 3 and 7; uint.Parse throws on any part that is not a number.
                    mNotArrowBuildingId = mMst.NotAllowBuildingId.Split('/').Select(c => uint.Parse(c)).ToArray();
                }
                // Checks the whole town building list, not just this area, for any building whose
                // id is on the parsed list.
                return MngMyTownData.BuildingDataList.Any(c => mNotArrowBuildingId.Any(x => c.BuildingId == x));
            }
        }

        /// <summary>
        /// 配置不可ブロックの建物
        /// </summary>
        public LordaNia.ClBuildingBaseMst NotArrowBuildingMst
        {
            get
            {
                // This call must come first: besides the test, it fills mNotArrowBuildingId, which
                // the Find below reads.
                if (!this.IsNowArrowBuilding)
                {
                    return null;
                }
                var data = MngMyTownData.BuildingDataList.Find(c => mNotArrowBuildingId.Any(x => c.BuildingId == x));
                if (data == null)
                {
                    return null;
                }
                return ClBuildingBaseTable.Find(data.BuildingId);
            }
        }

        /// <summary>
        /// かかっている影響範囲
        /// </summary>
        /// <returns></returns>
        private IEnumerable<BuildingBaseData> GetSelfInRange()
        {
            // Considers only buildings in area 1, excluding this one, whose range reaches over
            // this building's footprint on both axes. Example: another building at Row 5 with
            // Width 2 and RangeRow 1 accepts this building when its Row is at least 4 and its last
            // row, Row + Width - 1, is at most 7.
            return MngMyTownData.BuildingDataList.Where(c => c.AreaId == 1).Where(c => this.Row + (this.Width - 1) <= c.Row + (c.Width - 1) + c.RangeRow).Where(c => this.Row >= c.Row - c.RangeRow).Where(c => this.Column + (this.Height - 1) <= c.Column + (c.Height - 1) + c.RangeColumn).Where(c => this.Column >= c.Column - c.RangeColumn).Where(c => this.BuildingUniqueId != c.BuildingUniqueId);
        }

        /// <summary>
        /// かかっている影響範囲にある自分がターゲットになっている施設を求める
        /// </summary>
        /// <returns></returns>
        public IEnumerable<BuildingBaseData> GetSelfInTarget()
        {
            // A source building counts as targeting this one when its target id list holds this
            // BuildingId or its category list holds this BuildingCategory or the NONE_UNKNOW
            // wildcard.
            return GetSelfInRange().Where(c => c.EffectDataList.OtherData.TargetBuildingIdList.Any(buildingId => this.BuildingId == buildingId) || c.EffectDataList.OtherData.TargetBuildingCategoryList.Any(category => this.BuildingCategory == category || category == BUILDING_CATEGORY.NONE_UNKNOW));
        }

        /// <summary>
        /// ドラフトポイント係数を取得
        /// </summary>
        /// <returns></returns>
        public float GetBuildingDraftPointCoefficient()
        {
            // Keeps only the in-range targeting sources whose effect type is the draft-point
            // effect.
            return this.GetBuildingDraftPointCoefficient(this.GetSelfInTarget().Where(c => c.EffectDataList.OtherData.EffectType == BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT));
        }

        /// <summary>
        /// ドラフトポイント係数を取得
        /// </summary>
        /// <param name="list">影響を受けるリスト</param>
        public float GetBuildingDraftPointCoefficient(IEnumerable<BuildingBaseData> list)
        {
            // A percentage with a base of 100, for example two sources with EffectNum 10 and 20
            // give 130.
            return 100 + list.Sum(c => c.EffectDataList.OtherData.EffectNum);
        }

        /// <summary>
        /// ドラフトポイント量
        /// </summary>
        /// <returns>ProductAmount * 係数</returns>
        public uint GetDp()
        {
            // Example: ProductAmount 50 with coefficient 130 gives 50 * 130 * 0.01 = 65, rounded
            // to the nearest integer.
            return (uint)Mathf.RoundToInt(ProductAmount * GetBuildingDraftPointCoefficient() * 0.01f);
        }

        /// <summary>
        /// トレーニング係数を取得
        /// </summary>
        /// <returns></returns>
        public float GetTrainingCoefficient()
        {
            // Keeps only the in-range targeting sources whose effect type is SUGOROKU_STATUS.
            return this.GetTrainingCoefficient(this.GetSelfInTarget().Where(c => c.EffectDataList.OtherData.EffectType == BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS));
        }

        /// <summary>
        /// トレーニング係数を取得
        /// </summary>
        /// <param name="list">他影響の建物リスト</param>
        public float GetTrainingCoefficient(IEnumerable<BuildingBaseData> list)
        {
            // Same rule as the draft-point coefficient: 100 plus the sum of the sources'
            // EffectNum.
            return 100 + list.Sum(c => c.EffectDataList.OtherData.EffectNum);
        }

        /// <summary>
        /// トレーニング効果量
        /// </summary>
        /// <returns></returns>
        public uint GetTrainingValue()
        {
            // EffectInfo1 is text; when it does not convert to a uint, the training value is 0.
            var ret = TrainingInfoMst.EffectInfo1.ToUIntOrNull();
            if (ret == null)
            {
                return 0;
            }

            // Example: EffectInfo1 40 with coefficient 125 gives 40 * 1.25 = 50, rounded to the
            // nearest integer.
            return (uint)Mathf.RoundToInt(ret.Value * (GetTrainingCoefficient() * 0.01f));
        }

        /// <summary>
        /// 進化系列に含まれる所持町キャラのIDを取得 見つからない場合は0
        /// </summary>
        public uint GetTownCharaEvolveId()
        {
            // Returns the first owned town chara, in MngTownCharaInfo.List order, whose id is
            // anywhere in this chara's evolution line; the line includes its own id.
            var data = MngTownCharaInfo.List.Find(c => TownCharaEvolveInfoMstListAll.Any(x => c.CharaId == x));

            if (data != null)
            {
                return data.CharaId;
            }

            return 0;
        }

        protected void UpdateBuildingBaseData(LordaNia.BuildingBaseData data)
        {
            // True on the first call (mData still null) and whenever the server record names a
            // different building id; only then is id-dependent data rebuilt.
            var mIsUpdate = mData == null || mData.building_id != data.building_id;

            mData = data;

            // 撤去完了時刻
            mCollapseTime = data.alive_time.IsNullOrEmpty() ? DateTime.MinValue : DateTime.Parse(data.alive_time);

            // Also re-fetches when mMst is still null, so a lookup that found nothing is retried
            // on the next update even for the same id.
            if (mMst == null || mIsUpdate)
            {
                mMst = LordaNia.ClBuildingBaseTable.Find(data.building_id);
            }

            if (mIsUpdate)
            {
                // The effect list depends only on the building id, so it is kept across updates
                // that keep the id.
                this.mEffectDataList = new BuildingEffectDataList(this.BuildingId);
            }

            if (mIsUpdate)
            {
                this.mExpData.UpdateMstData(mMst);
            }
            // Runs on every update with the new record, after UpdateMstData, so the experience
            // data is computed against the matching master.
            this.mExpData.Update(mData);

            // BuildingType reads mMst, so this must stay after the master lookup.
            if (this.BuildingType == BUILDING_TYPE.PRODUCT)
            {
                var mst = ClProductBuildingTable.Items.Find(c => c.BuildingId == this.BuildingId && c.ProductType == PRODUCT_TYPE.DRAFT_POINT);
                ProductDraftPoint = mst == null ? 0 : (int)mst.ProductAmount;
            }

            {
                // Looks up the sugoroku param cells by building id cast to int; an empty result is
                // handled below as 0.
                var mst = LordaNia.ClSugorokuParamCellTable.FindAllAtBuildingId(LordaNia.ClSugorokuParamCellTable.Items, (int)this.BuildingId);
                SugorokuCellEffect = (mst.Length == 0) ? 0 : mst.Select(c => c.BatterEffectNumMax).Max();
            }

            // BuildingRect is rebuilt from the stored x_pos and y_pos first, because the effect
            // rectangle is derived from it.
            this.UpdateBuildingRect();
            this.UpdateBuildingEffectRect();
        }

        /// <summary>
        /// No-op hooks in the base class; derived building types may override them to take their
        /// extra server data.
        /// </summary>
        public virtual void SetProductBuildingData(LordaNia.ProductBuildingData data)
        {
        }

        public virtual void SetPoolBuildingData(LordaNia.PoolBuildingData data)
        {
        }

        public virtual void SetLockBuildingData(LordaNia.LockBuildingData data)
        {
        }

        #region 配置系

        /// <summary>
        /// Uses the stored position from mData.
        /// </summary>
        private void UpdateBuildingRect()
        {
            this.UpdateBuildingRect(this.Row, this.Column);
        }

        /// <summary>
        /// Moves only the rectangles to the given cell and leaves mData unchanged, so Row and
        /// Column still report the stored position.
        /// </summary>
        public void UpdateBuildingRect(AreaData data)
        {
            this.UpdateBuildingRect(data.mRow, data.mColumn);
        }

        private void UpdateBuildingRect(byte row, byte column)
        {
            // Example: row 2 and column 3 with Width 2 and Height 1 give the corners 2, 3 and 4,
            // 4.
            BuildingRect = new Rectangle(row, column,
                (row + this.Width), (column + this.Height));
            this.UpdateBuildingEffectRect();
        }

        private void UpdateBuildingEffectRect()
        {
            // Example: with BuildingRect x 2 to 4 and RangeRow 1, the effect area spans x 1 to 5.
            BuildingEffectRect = new Rectangle(
                this.BuildingRect.x - this.RangeRow,
                 this.BuildingRect.y - this.RangeColumn,
                 this.BuildingRect.xMax + this.RangeRow,
                 this.BuildingRect.yMax + this.RangeColumn);
        }

        /// <summary>
        /// Writes the position into mData only; the rectangles keep their old value until
        /// UpdateBuildingRect or UpdateBuildingBaseData runs.
        /// </summary>
        public void SetCell(AreaData data)
        {
            this.SetCell(data.mRow, data.mColumn);
        }

        public void SetCell(byte row, byte column)
        {
            this.SetRow(row);
            this.SetColumn(column);
        }

        public void SetRow(byte row)
        {
            this.mData.x_pos = row;
        }

        public void SetColumn(byte column)
        {
            mData.y_pos = column;
        }

        #endregion

        /// <summary>
        /// 施設から受けている範囲効果の適応率を求めて設定
        /// </summary>
        /// <param name="buildingDatas">施設リスト</param>
        public void SetRecvRangeEffectRate(List<BuildingBaseData> buildingDatas)
        {
            // Sums the effect rates this building receives, kept separately for the draft-point
            // type and the sugoroku-status type.
            var dpType = BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT;
            var spType = BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS;
            // A source counts when it is another building in the same area that is not collapsing.
            // It must also have one of the two effect types, accept this building as a target, and
            // have an effect rectangle that contains this building's rectangle.
            var list = buildingDatas.FindAll(buildingData =>
                buildingData.BuildingUniqueId != BuildingUniqueId &&
                buildingData.AreaId == AreaId &&
                !buildingData.IsCollapsing &&
                buildingData.EffectDataList.EffectType.ContainsAny(dpType, spType) &&
                buildingData.EffectDataList.IsTarget(this) &&
                buildingData.BuildingEffectRect.Contains(BuildingRect)
                );

            // Only sources whose effect type equals the draft-point type exactly are added into
            // its sum.
            var dpList = list.FindAll(c => c.EffectDataList.EffectType == dpType);
            float dpSum = dpList.Sum(c => c.EffectDataList.OtherData.EffectNumRate);
            // Both keys are written on every call, with 0 when no source matches, so the getters
            // below work once this method has run.
            this.mRecvRangeEffectRateTable[dpType] = dpSum;

            var spList = list.FindAll(c => c.EffectDataList.EffectType == spType);
            float spSum = spList.Sum(c => c.EffectDataList.OtherData.EffectNumRate);
            this.mRecvRangeEffectRateTable[spType] = spSum;
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for a type that
        /// SetRecvRangeEffectRate has not stored.
        /// </summary>
        public float GetRecvRangeEffectRate(BUILDING_RANGE_EFFECT_TYPE type)
        {
            return mRecvRangeEffectRateTable[type];
        }

        public int GetRecvRangeEffectNum(BUILDING_RANGE_EFFECT_TYPE type)
        {
            // Converts the rate to a whole percentage by truncation, for example 0.157 gives 15.
            return (int)(mRecvRangeEffectRateTable[type] * 100);
        }

        /// <summary> 建物毎の町キャラ情報 </summary>
        public sealed class BuildingRangeEffectTownCharaData
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="mst"></param>
            public BuildingRangeEffectTownCharaData(LordaNia.ClBuildingRangeEffectTownCharaMst mst)
            {
                // Keeps the master row and its parsed material building ids.
                this.Mst = mst;
                this.MaterialBuildingIdList = mst.ToMaterialBuildingIdList();
                // Find returns the first table row with the same NextTownCharaId, which can be an
                // earlier row than mst itself; its evolve data supplies the previous charas.
                var beforeMst = LordaNia.ClBuildingRangeEffectTownCharaTable.Items.Find(c => c.NextTownCharaId == mst.NextTownCharaId);
                var evolveData = beforeMst.GetEvolveData();
                // Without evolve data the previous-chara id list is empty instead of null.
                var beforeList = evolveData != null ? evolveData.mBeforeTownCharaMstList : new LordaNia.ClTownCharaBaseMst[0];
                var beforeIdList = beforeList.Select(c => c.TownCharaId).ToArray();
                this.BeforeTownCharaIdList = beforeIdList;
            }

            public LordaNia.ClBuildingRangeEffectTownCharaMst Mst
            {
                get;
                private set;
            }

            /// <summary>
            /// Material building ids parsed from the master row once, at construction.
            /// </summary>
            public List<uint> MaterialBuildingIdList
            {
                get;
                private set;
            }

            /// <summary>
            /// Town chara ids that evolve into this row's NextTownCharaId.
            /// </summary>
            public uint[] BeforeTownCharaIdList
            {
                get;
                private set;
            }
        }
    }
}
