/*
 * Holds the gacha order master as a static array of ClGachaOrderMst records built from
 * comma-separated text. Either load method fetches the text, from an asset bundle or from local
 * resources, and passes it to LoadFromCsv, which replaces the whole array. Items then exposes the
 * array and ToString dumps it. The FindAt and FindAllAt extension methods search any list of
 * records, such as Items, by one column each. Results of a load arrive through callbacks, so
 * callers read Items after onLoaded.
 */
using System.Linq;
using SydeRel;

namespace LordaNia {
public static class ClGachaOrderTable {

	/// <summary>
	/// Stays null until a load method has run. A failed asset bundle load leaves it as it
	/// was, or empty if null.
	/// </summary>
	private static ClGachaOrderMst[] mTable;

	/// <summary>
	/// Both callbacks end by invoking onLoaded, so the caller goes on whether the bundle loaded or
	/// not and cannot tell the two apart; only the success path replaces the table.
	/// </summary>
	public static void LoadFromAssetBundle( System.Action onLoaded = null )
	{
		Loader.LoadAssetBundle<UnityEngine.TextAsset>(
			"Master/cl_gacha_order.csv",
			( text ) => {
				// A null asset is passed on as null text, so it reaches LoadFromCsv's blank-text
				// check instead of failing here on text.text.
				LoadFromCsv( text != null ? text.text : null );
				onLoaded.Call();
			}
		,
			() => {
				if ( mTable == null ) { mTable = new ClGachaOrderMst[0]; }
				onLoaded.Call();
			}
		);
	}

	/// <summary>
	/// Only a result callback is given to the loader here; it parses whatever text arrives and then
	/// invokes onLoaded.
	/// </summary>
	public static void LoadFromLocal( System.Action onLoaded = null )
	{
		Loader.LoadResources<UnityEngine.TextAsset>(
			"LocalData/Master/cl_gacha_order",
			( text ) => {
				LoadFromCsv( text != null ? text.text : null );
				onLoaded.Call();
			}
		);
	}

	/// <summary>
	/// Each non-empty line becomes one record, and the first line is not skipped as a header.
	/// Commas inside a field are not quoted or escaped, so such a comma shifts every later column.
	/// For example, "1,10\n\n2,11" gives a two-record table, and columns 2 to 15 of both records
	/// come from missing values.
	/// </summary>
	public static void LoadFromCsv( string csv )
	{
		// Both branches leave a non-null array, so Items is not null after this call.
		if ( csv.IsNullOrWhiteSpace() )
		{
			mTable = new ClGachaOrderMst[0];
			return;
		}

		var table = csv.Split( new[]{ '\n' }, System.StringSplitOptions.RemoveEmptyEntries );
		mTable = new ClGachaOrderMst[table.Length];

		for ( var i = 0; i < table.Length; ++i )
		{
			// Columns are read by position 0 to 15. Past the end of a short row ElementAtOrDefault
			// yields null, so a missing text column stays null, while a missing number or enum
			// column reaches its converter together with the fallback 0 or NONE. An empty field,
			// as in "1,,3", gives "" instead of null.
			var row = table[i].Split( new[]{ ',' } );
			var gacha_order_id = row.ElementAtOrDefault(0).ToIntOrDefault(0);
			var gacha_lineup_id = row.ElementAtOrDefault(1).ToIntOrDefault(0);
			var consumption_type = row.ElementAtOrDefault(2).ToEnumOrDefault(CONSUMPTION_TYPE.NONE);
			var cost_single = row.ElementAtOrDefault(3).ToIntOrDefault(0);
			var cost_multi = row.ElementAtOrDefault(4).ToIntOrDefault(0);
			var count_single = row.ElementAtOrDefault(5).ToIntOrDefault(0);
			var count_multi = row.ElementAtOrDefault(6).ToIntOrDefault(0);
			var item_id = row.ElementAtOrDefault(7).ToIntOrDefault(0);
			var lottery_limit_single = row.ElementAtOrDefault(8).ToIntOrDefault(0);
			var lottery_limit_multi = row.ElementAtOrDefault(9).ToIntOrDefault(0);
			var gacha_category = row.ElementAtOrDefault(10).ToEnumOrDefault(GACHA_CATEGORY.NONE);
			var position = row.ElementAtOrDefault(11).ToEnumOrDefault(DEF_POSITION.NONE);
			var name = row.ElementAtOrDefault(12);
			var description = row.ElementAtOrDefault(13);
			var sort_id = row.ElementAtOrDefault(14).ToUIntOrDefault(0);
			var main_banner_texture_names = row.ElementAtOrDefault(15);

			// The sixteen values go to the constructor in column order, so adding or moving a
			// column means changing these reads and this call together.
			mTable[i] = new ClGachaOrderMst( gacha_order_id, gacha_lineup_id, consumption_type, cost_single, cost_multi, count_single, count_multi, item_id, lottery_limit_single, lottery_limit_multi, gacha_category, position, name, description, sort_id, main_banner_texture_names );
		}
	}

	/// <summary>
	/// Returns the stored array itself, not a copy, so a slot replaced through it is seen by every
	/// later reader. A later load swaps in a new array, and references taken earlier keep the old
	/// one.
	/// </summary>
	public static ClGachaOrderMst[] Items
	{
		get {
			return mTable;
		}
	}

	/// <summary>
	/// Hands each record's own string and a newline separator to ConcatWith; a null or empty table
	/// gives an empty string.
	/// </summary>
	public static string ToString()
	{
		if ( mTable.IsNullOrEmpty() )
			return string.Empty;
		
		return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
	}

	/// <summary>
	/// Each FindAt method searches the given list for records whose one column equals the value and
	/// returns what Find yields; the FindAllAt methods use FindAll and return an array of matches.
	/// </summary>
	public static ClGachaOrderMst FindAtGachaOrderId( this System.Collections.Generic.IList<ClGachaOrderMst> self, int gacha_order_id )
	{
		return self.Find( c => (c.GachaOrderId == gacha_order_id) );
	}

	public static ClGachaOrderMst FindAtGachaLineupId( this System.Collections.Generic.IList<ClGachaOrderMst> self, int gacha_lineup_id )
	{
		return self.Find( c => (c.GachaLineupId == gacha_lineup_id) );
	}

	public static ClGachaOrderMst FindAtConsumptionType( this System.Collections.Generic.IList<ClGachaOrderMst> self, CONSUMPTION_TYPE consumption_type )
	{
		return self.Find( c => (c.ConsumptionType == consumption_type) );
	}

	public static ClGachaOrderMst FindAtCostSingle( this System.Collections.Generic.IList<ClGachaOrderMst> self, int cost_single )
	{
		return self.Find( c => (c.CostSingle == cost_single) );
	}

	public static ClGachaOrderMst FindAtCostMulti( this System.Collections.Generic.IList<ClGachaOrderMst> self, int cost_multi )
	{
		return self.Find( c => (c.CostMulti == cost_multi) );
	}

	public static ClGachaOrderMst FindAtCountSingle( this System.Collections.Generic.IList<ClGachaOrderMst> self, int count_single )
	{
		return self.Find( c => (c.CountSingle == count_single) );
	}

	public static ClGachaOrderMst FindAtCountMulti( this System.Collections.Generic.IList<ClGachaOrderMst> self, int count_multi )
	{
		return self.Find( c => (c.CountMulti == count_multi) );
	}

	public static ClGachaOrderMst FindAtItemId( this System.Collections.Generic.IList<ClGachaOrderMst> self, int item_id )
	{
		return self.Find( c => (c.ItemId == item_id) );
	}

	public static ClGachaOrderMst FindAtLotteryLimitSingle( this System.Collections.Generic.IList<ClGachaOrderMst> self, int lottery_limit_single )
	{
		return self.Find( c => (c.LotteryLimitSingle == lottery_limit_single) );
	}

	public static ClGachaOrderMst FindAtLotteryLimitMulti( this System.Collections.Generic.IList<ClGachaOrderMst> self, int lottery_limit_multi )
	{
		return self.Find( c => (c.LotteryLimitMulti == lottery_limit_multi) );
	}

	public static ClGachaOrderMst FindAtGachaCategory( this System.Collections.Generic.IList<ClGachaOrderMst> self, GACHA_CATEGORY gacha_category )
	{
		return self.Find( c => (c.GachaCategory == gacha_category) );
	}

	/// <summary>
	/// NONE is also the fallback passed to the converter when the position column is parsed, so a
	/// search for NONE can match rows whose column was absent.
	/// </summary>
	public static ClGachaOrderMst FindAtPosition( this System.Collections.Generic.IList<ClGachaOrderMst> self, DEF_POSITION position )
	{
		return self.Find( c => (c.Position == position) );
	}

	/// <summary>
	/// Strings are compared with ==, which compares contents and treats two nulls as equal, so a
	/// null name matches rows that ended before column 12.
	/// </summary>
	public static ClGachaOrderMst FindAtName( this System.Collections.Generic.IList<ClGachaOrderMst> self, string name )
	{
		return self.Find( c => (c.Name == name) );
	}

	public static ClGachaOrderMst FindAtDescription( this System.Collections.Generic.IList<ClGachaOrderMst> self, string description )
	{
		return self.Find( c => (c.Description == description) );
	}

	public static ClGachaOrderMst FindAtSortId( this System.Collections.Generic.IList<ClGachaOrderMst> self, uint sort_id )
	{
		return self.Find( c => (c.SortId == sort_id) );
	}

	public static ClGachaOrderMst FindAtMainBannerTextureNames( this System.Collections.Generic.IList<ClGachaOrderMst> self, string main_banner_texture_names )
	{
		return self.Find( c => (c.MainBannerTextureNames == main_banner_texture_names) );
	}

	/// <summary>
	/// The parser does not reject duplicate ids, so several lines may share one; this returns every
	/// such record.
	/// </summary>
	public static ClGachaOrderMst[] FindAllAtGachaOrderId( this System.Collections.Generic.IList<ClGachaOrderMst> self, int gacha_order_id )
	{
		return self.FindAll( c => (c.GachaOrderId == gacha_order_id) );
	}

	public static ClGachaOrderMst[] FindAllAtGachaLineupId( this System.Collections.Generic.IList<ClGachaOrderMst> self, int gacha_lineup_id )
	{
		return self.FindAll( c => (c.GachaLineupId == gacha_lineup_id) );
	}

	public static ClGachaOrderMst[] FindAllAtConsumptionType( this System.Collections.Generic.IList<ClGachaOrderMst> self, CONSUMPTION_TYPE consumption_type )
	{
		return self.FindAll( c => (c.ConsumptionType == consumption_type) );
	}

	public static ClGachaOrderMst[] FindAllAtCostSingle( this System.Collections.Generic.IList<ClGachaOrderMst> self, int cost_single )
	{
		return self.FindAll( c => (c.CostSingle == cost_single) );
	}

	public static ClGachaOrderMst[] FindAllAtCostMulti( this System.Collections.Generic.IList<ClGachaOrderMst> self, int cost_multi )
	{
		return self.FindAll( c => (c.CostMulti == cost_multi) );
	}

	public static ClGachaOrderMst[] FindAllAtCountSingle( this System.Collections.Generic.IList<ClGachaOrderMst> self, int count_single )
	{
		return self.FindAll( c => (c.CountSingle == count_single) );
	}

	public static ClGachaOrderMst[] FindAllAtCountMulti( this System.Collections.Generic.IList<ClGachaOrderMst> self, int count_multi )
	{
		return self.FindAll( c => (c.CountMulti == count_multi) );
	}

	public static ClGachaOrderMst[] FindAllAtItemId( this System.Collections.Generic.IList<ClGachaOrderMst> self, int item_id )
	{
		return self.FindAll( c => (c.ItemId == item_id) );
	}

	public static ClGachaOrderMst[] FindAllAtLotteryLimitSingle( this System.Collections.Generic.IList<ClGachaOrderMst> self, int lottery_limit_single )
	{
		return self.FindAll( c => (c.LotteryLimitSingle == lottery_limit_single) );
	}

	public static ClGachaOrderMst[] FindAllAtLotteryLimitMulti( this System.Collections.Generic.IList<ClGachaOrderMst> self, int lottery_limit_multi )
	{
		return self.FindAll( c => (c.LotteryLimitMulti == lottery_limit_multi) );
	}

	public static ClGachaOrderMst[] FindAllAtGachaCategory( this System.Collections.Generic.IList<ClGachaOrderMst> self, GACHA_CATEGORY gacha_category )
	{
		return self.FindAll( c => (c.GachaCategory == gacha_category) );
	}

	public static ClGachaOrderMst[] FindAllAtPosition( this System.Collections.Generic.IList<ClGachaOrderMst> self, DEF_POSITION position )
	{
		return self.FindAll( c => (c.Position == position) );
	}

	public static ClGachaOrderMst[] FindAllAtName( this System.Collections.Generic.IList<ClGachaOrderMst> self, string name )
	{
		return self.FindAll( c => (c.Name == name) );
	}

	public static ClGachaOrderMst[] FindAllAtDescription( this System.Collections.Generic.IList<ClGachaOrderMst> self, string description )
	{
		return self.FindAll( c => (c.Description == description) );
	}

	public static ClGachaOrderMst[] FindAllAtSortId( this System.Collections.Generic.IList<ClGachaOrderMst> self, uint sort_id )
	{
		return self.FindAll( c => (c.SortId == sort_id) );
	}

	/// <summary>
	/// Fields after column 15 are ignored, so this column holds only the text between the fifteenth
	/// comma and the next comma or the line end.
	/// </summary>
	public static ClGachaOrderMst[] FindAllAtMainBannerTextureNames( this System.Collections.Generic.IList<ClGachaOrderMst> self, string main_banner_texture_names )
	{
		return self.FindAll( c => (c.MainBannerTextureNames == main_banner_texture_names) );
	}
}
}
