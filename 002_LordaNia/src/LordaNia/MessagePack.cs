/*
 * Holds message payload classes as plain public fields, each with a parameterless constructor that
 * sets zero, empty or new defaults and a copy constructor that rebuilds an instance from another.
 * Every class overrides ToString to serialize itself through CJSONDataManager.ToJson with its own
 * type, then passes the string through Unescape and ToShiftJis. Classes ending in R carry one int
 * result with RESULT_CODE accessors. Enum-typed data is stored as int and cast on access. Array
 * fields are copied into fresh arrays. The classes share no state and need no call order, except
 * that a copy constructor reading fields needs a non-null source.
 */
using System;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Carries one outcome code as a raw int. Every R-suffixed class below repeats this exact
	/// shape, so a change to how results are stored or read has to be repeated in each of them.
	/// </summary>
	public class RecvGetJsOneDigestR
	{
		/// <summary>
		/// Kept as int rather than RESULT_CODE, so the stored value is a plain number; the enum
		/// view exists only through the casts in the accessors below.
		/// </summary>
		public int result;
		/// <summary>
		/// Starts at 0, so an unset result reads back as (RESULT_CODE)0, whichever member, if any,
		/// has that value.
		/// </summary>
		public RecvGetJsOneDigestR()
		{
			this.result = 0;
		}
		/// <summary>
		/// Copy constructor: n must not be null, or reading n.result throws NullReferenceException.
		/// </summary>
		public RecvGetJsOneDigestR(RecvGetJsOneDigestR n)
		{
			this.result = n.result;
		}
		/// <summary>
		/// Stores the enum's underlying number; a member whose value is 3 leaves result equal to 3.
		/// </summary>
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		/// <summary>
		/// The cast does not validate: an int that matches no RESULT_CODE member still comes back
		/// as that unnamed enum value instead of raising an error.
		/// </summary>
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		/// <summary>
		/// Read-only counterpart of getResult with the same unchecked cast; having no setter, it
		/// leaves writes to setResult or the public field.
		/// </summary>
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		/// <summary>
		/// Passes this class as the type argument to ToJson; a copied class must change it to its
		/// own type, or the call will not compile. Unescape then ToShiftJis run on the JSON text in
		/// that order.
		/// </summary>
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGetJsOneDigestR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Carries a single unsigned 32-bit schedule_id, so it cannot be negative and defaults to 0.
	/// </summary>
	public class RecvGetWbcOneDigest
	{
		public UInt32 schedule_id;
		public RecvGetWbcOneDigest()
		{
			this.schedule_id = 0;
		}
		/// <summary>
		/// Copies the only value field, so the new instance shares nothing with n afterward.
		/// </summary>
		public RecvGetWbcOneDigest(RecvGetWbcOneDigest n)
		{
			this.schedule_id = n.schedule_id;
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGetWbcOneDigest>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Same int-result shape as RecvGetJsOneDigestR: result starts at 0, and enum access goes
	/// through unchecked casts.
	/// </summary>
	public class RecvGetWbcOneDigestR
	{
		public int result;
		public RecvGetWbcOneDigestR()
		{
			this.result = 0;
		}
		public RecvGetWbcOneDigestR(RecvGetWbcOneDigestR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGetWbcOneDigestR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Has no fields, so both constructors do nothing, and ToString serializes an object with no
	/// public members.
	/// </summary>
	public class RecvGetPresentBoxList
	{
		public RecvGetPresentBoxList()
		{
		}
		/// <summary>
		/// n is never read, so passing null does not throw here, unlike the copy constructors of
		/// classes that have fields.
		/// </summary>
		public RecvGetPresentBoxList(RecvGetPresentBoxList n)
		{
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGetPresentBoxList>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Result holder of the same shape as the other R classes; setResult, getResult and ResultCode
	/// all work on the one int field.
	/// </summary>
	public class RecvGetPresentBoxListR
	{
		public int result;
		public RecvGetPresentBoxListR()
		{
			this.result = 0;
		}
		public RecvGetPresentBoxListR(RecvGetPresentBoxListR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGetPresentBoxListR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// present_id is an unsigned 64-bit id, and linkage_token is a string that starts empty.
	/// </summary>
	public class RecvAcceptPresent
	{
		public UInt64 present_id;
		public String linkage_token;
		public RecvAcceptPresent()
		{
			this.present_id = 0;
			// String.Empty rather than null, so a fresh instance holds a non-null token until
			// something assigns one.
			this.linkage_token = String.Empty;
		}
		public RecvAcceptPresent(RecvAcceptPresent n)
		{
			this.present_id = n.present_id;
			// Strings are immutable, so sharing n's reference still gives an independent copy for
			// all practical purposes.
			this.linkage_token = n.linkage_token;
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvAcceptPresent>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Like RecvAcceptPresent, but it holds an array of ids next to the same token field.
	/// </summary>
	public class RecvAcceptPresentList
	{
		public UInt64[] present_id;
		public String linkage_token;
		public RecvAcceptPresentList()
		{
			// A zero-length array rather than null, so a fresh instance reports Length 0 and can
			// itself be passed to the copy constructor below.
			this.present_id = new UInt64[0];
			this.linkage_token = String.Empty;
		}
		public RecvAcceptPresentList(RecvAcceptPresentList n)
		{
			// Allocates a new array of the same length and copies every value, so changing one
			// instance's ids never affects the other; a source of [5, 9] yields a separate [5, 9].
			// A null source array throws NullReferenceException at .Length.
			this.present_id = new UInt64[n.present_id.Length];
			Array.Copy(n.present_id, this.present_id, this.present_id.Length);
			this.linkage_token = n.linkage_token;
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvAcceptPresentList>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Int result with RESULT_CODE accessors, identical in behaviour to the other R classes.
	/// </summary>
	public class RecvAcceptPresentR
	{
		public int result;
		public RecvAcceptPresentR()
		{
			this.result = 0;
		}
		public RecvAcceptPresentR(RecvAcceptPresentR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvAcceptPresentR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Stores present_type as int behind PRESENT_TYPE accessors, the same pattern the R classes use
	/// for their result.
	/// </summary>
	public class RecvAcceptPresentFromType
	{
		public int present_type;
		public RecvAcceptPresentFromType()
		{
			this.present_type = 0;
		}
		public RecvAcceptPresentFromType(RecvAcceptPresentFromType n)
		{
			this.present_type = n.present_type;
		}
		/// <summary>
		/// Writes the enum's underlying number into the int field.
		/// </summary>
		public void setPresentType(PRESENT_TYPE _present_type)
		{
			this.present_type = (int)_present_type;
		}
		/// <summary>
		/// Unchecked cast: a stored int with no matching PRESENT_TYPE member comes back as an
		/// unnamed value, with no exception.
		/// </summary>
		public PRESENT_TYPE getPresentType()
		{
			return (PRESENT_TYPE)this.present_type;
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvAcceptPresentFromType>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Int result holder; a fresh instance reads as (RESULT_CODE)0 until setResult or the field is
	/// assigned.
	/// </summary>
	public class RecvAcceptPresentFromTypeR
	{
		public int result;
		public RecvAcceptPresentFromTypeR()
		{
			this.result = 0;
		}
		public RecvAcceptPresentFromTypeR(RecvAcceptPresentFromTypeR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvAcceptPresentFromTypeR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Wraps an array of PresentBoxData that starts empty instead of null.
	/// </summary>
	public class RecvPresentBoxDataListNotify
	{
		public PresentBoxData[] present_data_list;
		public RecvPresentBoxDataListNotify()
		{
			this.present_data_list = new PresentBoxData[0];
		}
		public RecvPresentBoxDataListNotify(RecvPresentBoxDataListNotify n)
		{
			// Builds a fresh array and fills each slot through PresentBoxData's copy constructor,
			// so the two instances never share the array or its element references. A null source
			// array throws at .Length.
			this.present_data_list = new PresentBoxData[n.present_data_list.Length];
			// The bound is the new array's length, which equals n's, so each source element is
			// visited once; for an empty source the loop body never runs.
			for (var a=0; a<this.present_data_list.Length; a++)
				this.present_data_list[a] = new PresentBoxData(n.present_data_list[a]);
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvPresentBoxDataListNotify>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Same structure and copy rules as RecvPresentBoxDataListNotify; only the class name differs.
	/// </summary>
	public class RecvAddPresentBoxDataListNotify
	{
		public PresentBoxData[] present_data_list;
		public RecvAddPresentBoxDataListNotify()
		{
			this.present_data_list = new PresentBoxData[0];
		}
		public RecvAddPresentBoxDataListNotify(RecvAddPresentBoxDataListNotify n)
		{
			// Fresh array plus per-element copy construction, as in RecvPresentBoxDataListNotify.
			this.present_data_list = new PresentBoxData[n.present_data_list.Length];
			for (var a=0; a<this.present_data_list.Length; a++)
				this.present_data_list[a] = new PresentBoxData(n.present_data_list[a]);
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvAddPresentBoxDataListNotify>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// A third class with the identical PresentBoxData array layout and copy logic.
	/// </summary>
	public class RecvDeletePresentBoxDataListNotify
	{
		public PresentBoxData[] present_data_list;
		public RecvDeletePresentBoxDataListNotify()
		{
			this.present_data_list = new PresentBoxData[0];
		}
		public RecvDeletePresentBoxDataListNotify(RecvDeletePresentBoxDataListNotify n)
		{
			// Copies element by element through PresentBoxData's copy constructor, so no element
			// reference is shared with n.
			this.present_data_list = new PresentBoxData[n.present_data_list.Length];
			for (var a=0; a<this.present_data_list.Length; a++)
				this.present_data_list[a] = new PresentBoxData(n.present_data_list[a]);
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvDeletePresentBoxDataListNotify>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Int result with enum accessors, the same as every other R class here.
	/// </summary>
	public class RecvAcceptPresentListR
	{
		public int result;
		public RecvAcceptPresentListR()
		{
			this.result = 0;
		}
		public RecvAcceptPresentListR(RecvAcceptPresentListR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvAcceptPresentListR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// No fields; the constructors are empty, and ToString emits an object with no members.
	/// </summary>
	public class RecvGetGachaOrderList
	{
		public RecvGetGachaOrderList()
		{
		}
		public RecvGetGachaOrderList(RecvGetGachaOrderList n)
		{
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGetGachaOrderList>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Result holder; getResult and ResultCode return the same cast of the same field.
	/// </summary>
	public class RecvGetGachaOrderListR
	{
		public int result;
		public RecvGetGachaOrderListR()
		{
			this.result = 0;
		}
		public RecvGetGachaOrderListR(RecvGetGachaOrderListR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGetGachaOrderListR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// gacha_order_id and count are unsigned 32-bit, so neither can go below 0. consumption_type is
	/// an int exposed through CONSUMPTION_TYPE, and linkage_token starts empty.
	/// </summary>
	public class RecvGachaLottery
	{
		public UInt32 gacha_order_id;
		public UInt32 count;
		public int consumption_type;
		public String linkage_token;
		public RecvGachaLottery()
		{
			this.gacha_order_id = 0;
			this.count = 0;
			this.consumption_type = 0;
			// Empty rather than null, matching the token default in RecvAcceptPresent.
			this.linkage_token = String.Empty;
		}
		/// <summary>
		/// Copies all four fields; a field added to the class must also be added here and in the
		/// default constructor, or copies will silently drop it.
		/// </summary>
		public RecvGachaLottery(RecvGachaLottery n)
		{
			this.gacha_order_id = n.gacha_order_id;
			this.count = n.count;
			this.consumption_type = n.consumption_type;
			this.linkage_token = n.linkage_token;
		}
		/// <summary>
		/// Stores the enum's underlying number in consumption_type.
		/// </summary>
		public void setConsumptionType(CONSUMPTION_TYPE _consumption_type)
		{
			this.consumption_type = (int)_consumption_type;
		}
		/// <summary>
		/// Unchecked cast back to CONSUMPTION_TYPE; an undefined stored value does not raise an
		/// error.
		/// </summary>
		public CONSUMPTION_TYPE getConsumptionType()
		{
			return (CONSUMPTION_TYPE)this.consumption_type;
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGachaLottery>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Int result holder, unchanged from the common R pattern.
	/// </summary>
	public class RecvGachaLotteryR
	{
		public int result;
		public RecvGachaLotteryR()
		{
			this.result = 0;
		}
		public RecvGachaLotteryR(RecvGachaLotteryR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGachaLotteryR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Wraps an array of GachaOrderData that starts empty instead of null.
	/// </summary>
	public class RecvGachaOrderListNotify
	{
		public GachaOrderData[] gacha_order_data;
		public RecvGachaOrderListNotify()
		{
			this.gacha_order_data = new GachaOrderData[0];
		}
		public RecvGachaOrderListNotify(RecvGachaOrderListNotify n)
		{
			// New array of n's length, with each element rebuilt through GachaOrderData's copy
			// constructor, so nothing is shared with n.
			this.gacha_order_data = new GachaOrderData[n.gacha_order_data.Length];
			for (var a=0; a<this.gacha_order_data.Length; a++)
				this.gacha_order_data[a] = new GachaOrderData(n.gacha_order_data[a]);
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGachaOrderListNotify>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Same array-wrapper pattern, here for GachaResultData.
	/// </summary>
	public class RecvGachaResultListNotify
	{
		public GachaResultData[] gacha_result_data;
		public RecvGachaResultListNotify()
		{
			this.gacha_result_data = new GachaResultData[0];
		}
		public RecvGachaResultListNotify(RecvGachaResultListNotify n)
		{
			// Rebuilds each element with GachaResultData's copy constructor; an empty source gives
			// an empty copy.
			this.gacha_result_data = new GachaResultData[n.gacha_result_data.Length];
			for (var a=0; a<this.gacha_result_data.Length; a++)
				this.gacha_result_data[a] = new GachaResultData(n.gacha_result_data[a]);
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGachaResultListNotify>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Same array-wrapper pattern, holding GachaRareRateData entries.
	/// </summary>
	public class RecvCheatGachaRareRateNotify
	{
		public GachaRareRateData[] gacha_rare_rate_data;
		public RecvCheatGachaRareRateNotify()
		{
			this.gacha_rare_rate_data = new GachaRareRateData[0];
		}
		public RecvCheatGachaRareRateNotify(RecvCheatGachaRareRateNotify n)
		{
			// Allocates a fresh array and copy-constructs every GachaRareRateData element in
			// order.
			this.gacha_rare_rate_data = new GachaRareRateData[n.gacha_rare_rate_data.Length];
			for (var a=0; a<this.gacha_rare_rate_data.Length; a++)
				this.gacha_rare_rate_data[a] = new GachaRareRateData(n.gacha_rare_rate_data[a]);
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvCheatGachaRareRateNotify>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Same array-wrapper pattern, holding GachaCharaNumData entries.
	/// </summary>
	public class RecvCheatGachaCharaNumNotify
	{
		public GachaCharaNumData[] gacha_chara_data;
		public RecvCheatGachaCharaNumNotify()
		{
			this.gacha_chara_data = new GachaCharaNumData[0];
		}
		public RecvCheatGachaCharaNumNotify(RecvCheatGachaCharaNumNotify n)
		{
			// Element-wise copy through GachaCharaNumData's copy constructor; the source array
			// must not be null.
			this.gacha_chara_data = new GachaCharaNumData[n.gacha_chara_data.Length];
			for (var a=0; a<this.gacha_chara_data.Length; a++)
				this.gacha_chara_data[a] = new GachaCharaNumData(n.gacha_chara_data[a]);
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvCheatGachaCharaNumNotify>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Identifies one building by an unsigned 64-bit id, with 0 as the default.
	/// </summary>
	public class RecvCheckProductBuildingStatus
	{
		public UInt64 building_unique_id;
		public RecvCheckProductBuildingStatus()
		{
			this.building_unique_id = 0;
		}
		public RecvCheckProductBuildingStatus(RecvCheckProductBuildingStatus n)
		{
			this.building_unique_id = n.building_unique_id;
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvCheckProductBuildingStatus>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Result holder; 0 is both the default and what ResultCode reports until a value is set.
	/// </summary>
	public class RecvCheckProductBuildingStatusR
	{
		public int result;
		public RecvCheckProductBuildingStatusR()
		{
			this.result = 0;
		}
		public RecvCheckProductBuildingStatusR(RecvCheckProductBuildingStatusR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvCheckProductBuildingStatusR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Carries one building_unique_id, with the same layout as RecvCheckProductBuildingStatus.
	/// </summary>
	public class RecvGetProduct
	{
		public UInt64 building_unique_id;
		public RecvGetProduct()
		{
			this.building_unique_id = 0;
		}
		public RecvGetProduct(RecvGetProduct n)
		{
			this.building_unique_id = n.building_unique_id;
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGetProduct>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Int result with RESULT_CODE accessors, as in every R class.
	/// </summary>
	public class RecvGetProductR
	{
		public int result;
		public RecvGetProductR()
		{
			this.result = 0;
		}
		public RecvGetProductR(RecvGetProductR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGetProductR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// pool_amount is UInt32, so it ranges from 0 to 4294967295 and cannot be negative.
	/// building_unique_id is UInt64.
	/// </summary>
	public class RecvGetPool
	{
		public UInt64 building_unique_id;
		public UInt32 pool_amount;
		public RecvGetPool()
		{
			this.building_unique_id = 0;
			this.pool_amount = 0;
		}
		/// <summary>
		/// Copies both value fields, so nothing is shared with n.
		/// </summary>
		public RecvGetPool(RecvGetPool n)
		{
			this.building_unique_id = n.building_unique_id;
			this.pool_amount = n.pool_amount;
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGetPool>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Standard int result holder.
	/// </summary>
	public class RecvGetPoolR
	{
		public int result;
		public RecvGetPoolR()
		{
			this.result = 0;
		}
		public RecvGetPoolR(RecvGetPoolR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGetPoolR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// No fields, so the constructors do nothing and serialization yields an empty object.
	/// </summary>
	public class RecvGetPoolBuildingDataList
	{
		public RecvGetPoolBuildingDataList()
		{
		}
		public RecvGetPoolBuildingDataList(RecvGetPoolBuildingDataList n)
		{
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGetPoolBuildingDataList>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Result holder with unchecked enum casts on read.
	/// </summary>
	public class RecvGetPoolBuildingDataListR
	{
		public int result;
		public RecvGetPoolBuildingDataListR()
		{
			this.result = 0;
		}
		public RecvGetPoolBuildingDataListR(RecvGetPoolBuildingDataListR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvGetPoolBuildingDataListR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Places a building: two UInt32 ids, two one-byte coordinates, and a 64-bit plus a 32-bit town
	/// chara identifier.
	/// </summary>
	public class RecvSetBuilding
	{
		public UInt32 building_id;
		public UInt32 area_id;
		/// <summary>
		/// Byte limits each coordinate to 0 through 255; a larger value cannot be stored in these
		/// fields without a narrowing conversion.
		/// </summary>
		public Byte x_pos;
		public Byte y_pos;
		public UInt64 town_chara_unique_id;
		public UInt32 town_chara_id;
		public RecvSetBuilding()
		{
			this.building_id = 0;
			this.area_id = 0;
			this.x_pos = 0;
			this.y_pos = 0;
			this.town_chara_unique_id = 0;
			this.town_chara_id = 0;
		}
		/// <summary>
		/// Copies all six value fields one at a time; a field added to the class must be added here
		/// as well, or copies will lose it.
		/// </summary>
		public RecvSetBuilding(RecvSetBuilding n)
		{
			this.building_id = n.building_id;
			this.area_id = n.area_id;
			this.x_pos = n.x_pos;
			this.y_pos = n.y_pos;
			this.town_chara_unique_id = n.town_chara_unique_id;
			this.town_chara_id = n.town_chara_id;
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvSetBuilding>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Int result holder for the same pattern.
	/// </summary>
	public class RecvSetBuildingR
	{
		public int result;
		public RecvSetBuildingR()
		{
			this.result = 0;
		}
		public RecvSetBuildingR(RecvSetBuildingR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvSetBuildingR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Carries one unsigned 64-bit building id, defaulting to 0.
	/// </summary>
	public class RecvRemoveBuilding
	{
		public UInt64 building_unique_id;
		public RecvRemoveBuilding()
		{
			this.building_unique_id = 0;
		}
		public RecvRemoveBuilding(RecvRemoveBuilding n)
		{
			this.building_unique_id = n.building_unique_id;
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvRemoveBuilding>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Result holder; setResult stores the enum's number, and both readers cast it back unchecked.
	/// </summary>
	public class RecvRemoveBuildingR
	{
		public int result;
		public RecvRemoveBuildingR()
		{
			this.result = 0;
		}
		public RecvRemoveBuildingR(RecvRemoveBuildingR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvRemoveBuildingR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// building_id and sell_num are both UInt32, so a sell_num of 0 is the default and negative
	/// counts cannot be stored.
	/// </summary>
	public class RecvSellBuilding
	{
		public UInt32 building_id;
		public UInt32 sell_num;
		public RecvSellBuilding()
		{
			this.building_id = 0;
			this.sell_num = 0;
		}
		public RecvSellBuilding(RecvSellBuilding n)
		{
			this.building_id = n.building_id;
			this.sell_num = n.sell_num;
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvSellBuilding>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Standard int result holder.
	/// </summary>
	public class RecvSellBuildingR
	{
		public int result;
		public RecvSellBuildingR()
		{
			this.result = 0;
		}
		public RecvSellBuildingR(RecvSellBuildingR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvSellBuildingR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Holds an array of unsigned 64-bit building ids that starts empty.
	/// </summary>
	public class RecvCheckBuildingStatus
	{
		public UInt64[] building_unique_id;
		public RecvCheckBuildingStatus()
		{
			this.building_unique_id = new UInt64[0];
		}
		public RecvCheckBuildingStatus(RecvCheckBuildingStatus n)
		{
			// A fresh array and Array.Copy of every value give an independent copy; for example,
			// [1, 2, 3] becomes a separate [1, 2, 3]. A null source array throws at .Length.
			this.building_unique_id = new UInt64[n.building_unique_id.Length];
			Array.Copy(n.building_unique_id, this.building_unique_id, this.building_unique_id.Length);
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvCheckBuildingStatus>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Int result holder with RESULT_CODE accessors.
	/// </summary>
	public class RecvCheckBuildingStatusR
	{
		public int result;
		public RecvCheckBuildingStatusR()
		{
			this.result = 0;
		}
		public RecvCheckBuildingStatusR(RecvCheckBuildingStatusR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvCheckBuildingStatusR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Carries one unsigned 64-bit event id, defaulting to 0.
	/// </summary>
	public class RecvReadTownCharaEvent
	{
		public UInt64 event_unique_id;
		public RecvReadTownCharaEvent()
		{
			this.event_unique_id = 0;
		}
		public RecvReadTownCharaEvent(RecvReadTownCharaEvent n)
		{
			this.event_unique_id = n.event_unique_id;
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvReadTownCharaEvent>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Result holder of the common shape.
	/// </summary>
	public class RecvReadTownCharaEventR
	{
		public int result;
		public RecvReadTownCharaEventR()
		{
			this.result = 0;
		}
		public RecvReadTownCharaEventR(RecvReadTownCharaEventR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvReadTownCharaEventR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Holds an array of UInt32 building ids that starts empty.
	/// </summary>
	public class RecvSetBuildingDispNewFlag
	{
		public UInt32[] building_id;
		public RecvSetBuildingDispNewFlag()
		{
			this.building_id = new UInt32[0];
		}
		public RecvSetBuildingDispNewFlag(RecvSetBuildingDispNewFlag n)
		{
			// Value copy into a new array of equal length, so later edits to either instance's
			// array stay separate.
			this.building_id = new UInt32[n.building_id.Length];
			Array.Copy(n.building_id, this.building_id, this.building_id.Length);
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvSetBuildingDispNewFlag>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Standard int result holder.
	/// </summary>
	public class RecvSetBuildingDispNewFlagR
	{
		public int result;
		public RecvSetBuildingDispNewFlagR()
		{
			this.result = 0;
		}
		public RecvSetBuildingDispNewFlagR(RecvSetBuildingDispNewFlagR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvSetBuildingDispNewFlagR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// No fields; n in the copy constructor is never read.
	/// </summary>
	public class RecvCheckTimedTownChara
	{
		public RecvCheckTimedTownChara()
		{
		}
		public RecvCheckTimedTownChara(RecvCheckTimedTownChara n)
		{
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvCheckTimedTownChara>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Int result with unchecked RESULT_CODE casts, as in the other R classes.
	/// </summary>
	public class RecvCheckTimedTownCharaR
	{
		public int result;
		public RecvCheckTimedTownCharaR()
		{
			this.result = 0;
		}
		public RecvCheckTimedTownCharaR(RecvCheckTimedTownCharaR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode
		{
			get { return (RESULT_CODE)this.result; }
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvCheckTimedTownCharaR>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Wraps an array of BuildingInventoryData that starts empty.
	/// </summary>
	public class RecvBuildingInventoryDataListNotify
	{
		public BuildingInventoryData[] building_inventory_data_list;
		public RecvBuildingInventoryDataListNotify()
		{
			this.building_inventory_data_list = new BuildingInventoryData[0];
		}
		public RecvBuildingInventoryDataListNotify(RecvBuildingInventoryDataListNotify n)
		{
			// Rebuilds each element through BuildingInventoryData's copy constructor into a new
			// array of the same length.
			this.building_inventory_data_list = new BuildingInventoryData[n.building_inventory_data_list.Length];
			for (var a=0; a<this.building_inventory_data_list.Length; a++)
				this.building_inventory_data_list[a] = new BuildingInventoryData(n.building_inventory_data_list[a]);
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvBuildingInventoryDataListNotify>(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// Holds a single BuildingInventoryData, not an array, created through its parameterless
	/// constructor.
	/// </summary>
	public class RecvBuildingInventoryDataNotify
	{
		public BuildingInventoryData building_inventory_data_list;
		public RecvBuildingInventoryDataNotify()
		{
			this.building_inventory_data_list = new BuildingInventoryData();
		}
		public RecvBuildingInventoryDataNotify(RecvBuildingInventoryDataNotify n)
		{
			// Assigns n's field directly, unlike RecvBuildingInventoryDataListNotify, which builds
			// each element through BuildingInventoryData's copy constructor.
			this.building_inventory_data_list = n.building_inventory_data_list;
		}
		override public string ToString()
		{
			// 上段で\UXXX形式でエスケープしてJSON化したのをも一度普通に文字列に戻す
			return SydeRel.CJSONDataManager.ToJson<RecvBuildingInventoryDataNotify>(this).Unescape().ToShiftJis();
		}
	}
}
