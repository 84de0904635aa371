/*
 * Holds one gacha order row for Unity serialization and derives two display values from it. The
 * constructor copies every column into a field, and the read-only properties expose them. The
 * currency name is worked out from the consumption type and stored in a cache field, and the plate
 * banner path is built from the order id the first time it is read and then reused.
 */
using System;
using SydeRel;
using Selsatia.Common;
using UnityEngine;

namespace LordaNia
{
/// <summary>
/// cl_gacha_order_mst
/// </summary>
[Serializable]
public sealed class ClGachaOrderMst
{
	const string MAIN_BANNER_TEX_PATH_FORMAT = "Textures/Gacha/MainBanner/{0}_{1}";
	/// <summary>
	/// PlateBannerTexPath fills the single placeholder with GachaOrderId, so order 12 gives the
	/// path ending in PlateBanner/12.
	/// </summary>
	const string PLATE_BANNER_TEX_PATH_FORMAT = "Textures/Gacha/PlateBanner/{0}";
	[SerializeField]
	private int _gachaOrderId;
	[SerializeField]
	private int _gachaLineupId;
	[SerializeField]
	private CONSUMPTION_TYPE _consumptionType;
	[SerializeField]
	private int _costSingle;
	[SerializeField]
	private int _costMulti;
	[SerializeField]
	private int _countSingle;
	[SerializeField]
	private int _countMulti;
	[SerializeField]
	private int _itemId;
	[SerializeField]
	private int _lotteryLimitSingle;
	[SerializeField]
	private int _lotteryLimitMulti;
	[SerializeField]
	private GACHA_CATEGORY _gachaCategory;
	[SerializeField]
	private DEF_POSITION _position;
	[SerializeField]
	private string _name;
	[SerializeField]
	private string _description;
	[SerializeField]
	private uint _sortId;
	[SerializeField]
	private string _mainBannerTextureNames;
	/// <summary>
	/// These two fields have no SerializeField attribute, so Unity's serializer skips them. They
	/// stay null until first use and are not saved with the row.
	/// </summary>
	string mCurrencyName;
	string mPlateBannerTexPath;
	public ClGachaOrderMst() { }
	/// <summary>
	/// The arguments are assigned in the same order as the serialized fields. No setters are shown,
	/// so the fields are otherwise set only by the serializer.
	/// </summary>
	public ClGachaOrderMst(int gacha_order_id, int gacha_lineup_id, CONSUMPTION_TYPE consumption_type, int cost_single, int cost_multi, int count_single, int count_multi, int item_id, int lottery_limit_single, int lottery_limit_multi, GACHA_CATEGORY gacha_category, DEF_POSITION position, string name, string description, uint sort_id, string main_banner_texture_names)
	{
		_gachaOrderId = gacha_order_id;
		_gachaLineupId = gacha_lineup_id;
		_consumptionType = consumption_type;
		_costSingle = cost_single;
		_costMulti = cost_multi;
		_countSingle = count_single;
		_countMulti = count_multi;
		_itemId = item_id;
		_lotteryLimitSingle = lottery_limit_single;
		_lotteryLimitMulti = lottery_limit_multi;
		_gachaCategory = gacha_category;
		_position = position;
		_name = name;
		_description = description;
		_sortId = sort_id;
		_mainBannerTextureNames = main_banner_texture_names;
	}
	public int GachaOrderId { get { return _gachaOrderId; } }
	public int GachaLineupId { get { return _gachaLineupId; } }
	/// <summary>
	/// 通貨種別
	/// </summary>
	public CONSUMPTION_TYPE ConsumptionType { get { return _consumptionType; } }
	/// <summary>
	/// T_SD_GACHA_LINEUP_ORDER.COST_SINGLE [通貨単発価格]
	/// </summary>
	public int CostSingle { get { return _costSingle; } }
	/// <summary>
	/// T_SD_GACHA_LINEUP_ORDER.COST_MULTI [通貨連発価格]
	/// </summary>
	public int CostMulti { get { return _costMulti; } }
	/// <summary>
	/// T_SD_GACHA_LINEUP_ORDER.COUNT_SINGLE [単発回数]
	/// </summary>
	public int CountSingle { get { return _countSingle; } }
	/// <summary>
	/// T_SD_GACHA_LINEUP_ORDER.COUNT_MULTI[連発回数]
	/// </summary>
	public int CountMulti { get { return _countMulti; } }
	/// <summary>
	/// T_SD_GACHA_LINEUP_ORDER.ITEM_ID[アイテムID]
	/// </summary>
	public int ItemId { get { return _itemId; } }
	/// <summary>
	/// T_SD_GACHA_LINEUP_ORDER.COST_SINGLE = 0 で LOTTERY_LIMIT_SINGLEが１以上の場合、抽選制限に引っかかります
	/// </summary>
	public int LotteryLimitSingle { get { return _lotteryLimitSingle; } }
	/// <summary>
	/// T_SD_GACHA_LINEUP_ORDER.COST_MULTI = 0 で LOTTERY_LIMIT_MULTIが１以上の場合、抽選制限に引っかかります
	/// </summary>
	public int LotteryLimitMulti { get { return _lotteryLimitMulti; } }
	/// <summary>
	/// ガチャカテゴリー
	/// </summary>
	public GACHA_CATEGORY GachaCategory { get { return _gachaCategory; } }
	public DEF_POSITION Position { get { return _position; } }
	/// <summary>
	/// T_SD_GACHA_LINEUP_ORDER.NAME[ガチャ名]
	/// </summary>
	public string Name { get { return _name; } }
	/// <summary>
	/// T_SD_GACHA_LINEUP_ORDER.DESCRIPTION[ガチャ説明文]
	/// </summary>
	public string Description { get { return _description; } }
	/// <summary>
	/// sortId
	/// </summary>
	public uint SortId { get { return _sortId; } }
	public string MainBannerTextureNames { get { return _mainBannerTextureNames; } }
	public override string ToString()
	{
		return SelsatiaUtils.ToLogString(this);
	}
	/// <summary>
	/// A non-null cache is returned as is. Otherwise ToCurrencyName computes the value and stores
	/// it, so later reads skip the switch.
	/// </summary>
	string CurrencyName { get { return mCurrencyName ?? ToCurrencyName(); } }
	/// <summary>
	/// The null-coalescing assignment formats the path on the first read and stores it. After that
	/// the stored string is returned.
	/// </summary>
	string PlateBannerTexPath { get { return mPlateBannerTexPath ?? (mPlateBannerTexPath = PLATE_BANNER_TEX_PATH_FORMAT.FormatWith(GachaOrderId)); } }
	/// <summary>
	/// Each call to this public method recomputes the name and overwrites mCurrencyName. Calling it
	/// directly therefore refreshes the cached text from the current ConsumptionType.
	/// </summary>
	public string ToCurrencyName()
	{
		switch (ConsumptionType)
		{
		case CONSUMPTION_TYPE.BILLING:
			mCurrencyName = SYSTEM_TEXT_ID.Common_BillingPoint.ToText();
			break;
		case CONSUMPTION_TYPE.MONEY:
			mCurrencyName = SYSTEM_TEXT_ID.Common_GameMoney.ToText();
			break;
		case CONSUMPTION_TYPE.TICKET:
			mCurrencyName = SYSTEM_TEXT_ID.Gacha_TicketName.ToText();
			break;
		// Any other consumption type stores an empty string. Because an empty string is not null,
		// CurrencyName keeps returning it without running the switch again.
		default:
			mCurrencyName = string.Empty;
			break;
		}
		return mCurrencyName;
	}
}
}
