/*
 * Holds one row of the building master as read-only data: Unity-serialized private fields, a
 * constructor that sets all of them, and a getter for each. The partial class in
 * ClBuildingBaseMst.Availability.cs reads values such as IsShop, BuyCost, NeedStadiumLv,
 * NeedMissionId, SetLimitNum and NotAllowBuildingId to decide whether a building can be bought or
 * is released. It also fills the cache fields declared here with related master rows on first
 * access. ToString hands the whole row to a shared log formatter.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;
using LordaNia;

namespace LordaNia
{
	/// <summary>
	/// 建物基底テーブル.
	/// </summary>
	[Serializable]
	public sealed partial class ClBuildingBaseMst
	{
		/// <summary>
		/// Key for the related-row lookups and for the town history and build-count queries in the
		/// purchase check.
		/// </summary>
		[SerializeField] private uint							_buildingId;							// @brief 建物の固有id BUILDING_ID
		[SerializeField] private string							_buildingName;							// @brief 建物名 BUILDING_NAME
		[SerializeField] private string							_buildingEffectDetail;					// @brief 建物の効果詳細 BUILDING_EFFECT_DETAIL
		[SerializeField] private string							_buildingDetail;						// @brief 建物の詳細 BUILDING_DETAIL
		[SerializeField] private uint							_trainingInfoId;						// @brief チャレンジのルールとなる格闘訓練データの格闘訓練id TRAINING_INFO_ID
		[SerializeField] private uint							_lv;									// @brief 建物のタイプごとのレベル(スタジアム以外は常時:1) LV
		[SerializeField] private uint							_needExp;								// @brief 次のレベルに昇進するのに必要な経験値 NEED_EXP
		[SerializeField] private BUILDING_TYPE					_buildingType;							// @brief BUILDING_TYPEを参照 BUILDING_TYPE
		[SerializeField] private BUILDING_DISP_TYPE				_buildingDispType;						// @brief ハコ、不思議、オブジェ BUILDING_DISP_TYPE
		[SerializeField] private BUILDING_CATEGORY				_buildingCategory;						// @brief BUILDING_CATEGORYを参照 BUILDING_CATEGORY
		[SerializeField] private uint							_buildingPoint;							// @brief 建物の建物使用ポイント BUILDING_POINT
		/// <summary>
		/// CanBuyBuilding requires this to be greater than the number already built, unless it is 0
		/// (no limit). For example, a limit of 3 with 3 built blocks the purchase.
		/// </summary>
		[SerializeField] private uint							_setLimitNum;							// @brief 設置できる個数の上限。0制限なし SET_LIMIT_NUM
		[SerializeField] private uint							_maxStackNum;							// @brief 最大スタック数 MAX_STACK_NUM
		[SerializeField] private uint							_aliveTime;								// @brief 寿命 ALIVE_TIME
		[SerializeField] private uint							_removeGetDraftPoint;					// @brief 撤去時獲得ドラフトポイント REMOVE_GET_DRAFT_POINT
		[SerializeField] private uint							_sellGetDraftPoint;						// @brief 売却時獲得ドラフトポイント SELL_GET_DRAFT_POINT
		[SerializeField] private BUY_BUILDING_CONSUMPTION_TYPE	_buyBuildingConsumptionType;			// @brief BUY_BUILDING_CONSUMPTION_TYPEを参照 BUY_BUILDING_CONSUMPTION_TYPE
		/// <summary>
		/// Compared with MngDraftPoint.Value; the purchase and release checks pass when the current
		/// points are at least this cost.
		/// </summary>
		[SerializeField] private uint							_buyCost;								// @brief 建物を購入するために必要なコスト BUY_COST
		/// <summary>
		/// Compared with the stadium level from MngMyTownData.StadiumInfo; a level equal to this
		/// value already passes.
		/// </summary>
		[SerializeField] private uint							_needStadiumLv;							// @brief 解放するのに必要なスタジアムのレベル UNLOCK_NEED_STADIUM_LV
		/// <summary>
		/// 0 means no mission is required; any other id must be found in the player's mission list
		/// with its reward already received.
		/// </summary>
		[SerializeField] private uint							_needMissionId;							// @brief 解放するのに必要な達成したミッションのミッションID UNLOCK_NEED_MISSION_ID
		[SerializeField] private uint							_upgradeBuildingId;						// @brief アップグレードした先の建物ID UPGRADE_BUILDING_ID
		[SerializeField] private int							_row;									// @brief 縦の設置サイズ ROW
		[SerializeField] private int							_column;								// @brief 横の設置サイズ COLUMN
		[SerializeField] private int							_rangeRow;								// @brief 縦の効果範囲 RANGE_ROW
		[SerializeField] private int							_rangeColumn;							// @brief 横の効果範囲 RANGE_COLUMN
		/// <summary>
		/// Key for the lazy TownCharaBaseMst lookup.
		/// </summary>
		[SerializeField] private uint							_townCharaId;							// @brief 街に生息するキャラ TOWN_CHARA_ID
		/// <summary>
		/// An int flag: the purchase and release checks accept only the value 1, so any other
		/// value, not just 0, keeps the building out of the shop.
		/// </summary>
		[SerializeField] private int							_isShop;								// @brief 売店で購入可能か IS_SHOP
		/// <summary>
		/// Holds '/'-separated building ids; if any of them is already placed in the town, the
		/// purchase check fails. A null or empty value blocks nothing.
		/// </summary>
		[SerializeField] private string							_notAllowBuildingId;					// @brief 配置できなくなる建物ID NOT_ALLOW_BUILDING_ID
		[SerializeField] private BUILDING_CATEGORY				_notAllowCategory1;						// @brief BUILDING_CATEGORYを参照 NOT_ALLOW_CATEGORY1
		[SerializeField] private BUILDING_CATEGORY				_notAllowCategory2;						// @brief BUILDING_CATEGORYを参照 NOT_ALLOW_CATEGORY2
		[SerializeField] private BUILDING_CATEGORY				_notAllowCategory3;						// @brief BUILDING_CATEGORYを参照 NOT_ALLOW_CATEGORY3
		[SerializeField] private int							_sortId;								// @brief ソート用ID SORTID
		#region キャッシュフィルド
		/// <summary>
		/// Caches for the related-row getters in the Availability part; null means not loaded yet
		/// or not found, so a missing row is searched for again on every read.
		/// </summary>
		private ClBuildingSpriteSettingsMst mBuildingSpriteSettingsMst;
		private ClStadiumEffectMst mStadiumEffectMst;
		private ClTownCharaBaseMst mTownCharaBaseMst;
		/// <summary>
		/// Unlike the three fields above, an empty result is stored as an empty array and is not
		/// searched for again.
		/// </summary>
		private ClBuildingBaseMst[] mEffectTownCharaBaseBuildingList;
		#endregion

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public ClBuildingBaseMst()
		{
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public ClBuildingBaseMst( uint building_id , string building_name , string building_effect_detail , string building_detail , uint training_info_id , uint lv , uint need_exp , BUILDING_TYPE building_type , BUILDING_DISP_TYPE building_disp_type , BUILDING_CATEGORY building_category , uint building_point , uint set_limit_num , uint max_stack_num , uint alive_time , uint remove_get_draft_point , uint sell_get_draft_point , BUY_BUILDING_CONSUMPTION_TYPE buy_building_consumption_type , uint buy_cost , uint need_stadium_lv , uint need_mission_id , uint upgrade_building_id , int row , int column , int range_row , int range_column , uint town_chara_id , int is_shop , string not_allow_building_id , BUILDING_CATEGORY not_allow_category_1 , BUILDING_CATEGORY not_allow_category_2 , BUILDING_CATEGORY not_allow_category_3 , int sort_id )
		{
			// Assigns each argument to its field in declaration order. The parameterless
			// constructor leaves every field at its default, for Unity serialization to fill
			// through the [SerializeField] fields.
			_buildingId = building_id;
			_buildingName = building_name;
			_buildingEffectDetail = building_effect_detail;
			_buildingDetail = building_detail;
			_trainingInfoId = training_info_id;
			_lv = lv;
			_needExp = need_exp;
			_buildingType = building_type;
			_buildingDispType = building_disp_type;
			_buildingCategory = building_category;
			_buildingPoint = building_point;
			_setLimitNum = set_limit_num;
			_maxStackNum = max_stack_num;
			_aliveTime = alive_time;
			_removeGetDraftPoint = remove_get_draft_point;
			_sellGetDraftPoint = sell_get_draft_point;
			_buyBuildingConsumptionType = buy_building_consumption_type;
			_buyCost = buy_cost;
			_needStadiumLv = need_stadium_lv;
			_needMissionId = need_mission_id;
			_upgradeBuildingId = upgrade_building_id;
			_row = row;
			_column = column;
			_rangeRow = range_row;
			_rangeColumn = range_column;
			_townCharaId = town_chara_id;
			_isShop = is_shop;
			_notAllowBuildingId = not_allow_building_id;
			_notAllowCategory1 = not_allow_category_1;
			_notAllowCategory2 = not_allow_category_2;
			_notAllowCategory3 = not_allow_category_3;
			_sortId = sort_id;
		}

		/// <summary>
		/// Read-only views of the fields; none has a setter, so code outside this class cannot
		/// change a row once it is built.
		/// </summary>
		public uint								BuildingId					{ get { return _buildingId; } }
		public string							BuildingName				{ get { return _buildingName; } }
		public string							BuildingEffectDetail		{ get { return _buildingEffectDetail; } }
		public string							BuildingDetail				{ get { return _buildingDetail; } }
		public uint								TrainingInfoId				{ get { return _trainingInfoId; } }
		public uint								Lv							{ get { return _lv; } }
		public uint								NeedExp						{ get { return _needExp; } }
		public BUILDING_TYPE					BuildingType				{ get { return _buildingType; } }
		public BUILDING_DISP_TYPE				BuildingDispType			{ get { return _buildingDispType; } }
		public BUILDING_CATEGORY				BuildingCategory			{ get { return _buildingCategory; } }
		public uint								BuildingPoint				{ get { return _buildingPoint; } }
		public uint								SetLimitNum					{ get { return _setLimitNum; } }
		public uint								MaxStackNum					{ get { return _maxStackNum; } }
		public uint								AliveTime					{ get { return _aliveTime; } }
		public uint								RemoveGetDraftPoint			{ get { return _removeGetDraftPoint; } }
		public uint								SellGetDraftPoint			{ get { return _sellGetDraftPoint; } }
		public BUY_BUILDING_CONSUMPTION_TYPE	BuyBuildingConsumptionType	{ get { return _buyBuildingConsumptionType; } }
		public uint								BuyCost						{ get { return _buyCost; } }
		public uint								NeedStadiumLv				{ get { return _needStadiumLv; } }
		public uint								NeedMissionId				{ get { return _needMissionId; } }
		public uint								UpgradeBuildingId			{ get { return _upgradeBuildingId; } }
		public int								Row							{ get { return _row; } }
		public int								Column						{ get { return _column; } }
		public int								RangeRow					{ get { return _rangeRow; } }
		public int								RangeColumn					{ get { return _rangeColumn; } }
		public uint								TownCharaId					{ get { return _townCharaId; } }
		/// <summary>
		/// Exposed as an int, not a bool; callers compare it with 1.
		/// </summary>
		public int								IsShop						{ get { return _isShop; } }
		public string							NotAllowBuildingId			{ get { return _notAllowBuildingId; } }
		public BUILDING_CATEGORY				NotAllowCategory1			{ get { return _notAllowCategory1; } }
		public BUILDING_CATEGORY				NotAllowCategory2			{ get { return _notAllowCategory2; } }
		public BUILDING_CATEGORY				NotAllowCategory3			{ get { return _notAllowCategory3; } }
		public int								SortId						{ get { return _sortId; } }

		/// <summary>
		/// 文字列に変換します.
		/// </summary>
		/// <returns>文字列.</returns>
		public override string ToString()
		{
			// Formatting is delegated to SelsatiaUtils.ToLogString with the whole row.
			return SelsatiaUtils.ToLogString( this );
		}
	}
}
