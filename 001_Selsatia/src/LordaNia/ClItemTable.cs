/*
 * Holds the item master as one static array of ClItemMst, built by parsing comma-separated text
 * loaded from an asset bundle or from local resources. Both load paths hand the asset text to
 * LoadFromCsv, which replaces the whole array, and then run the optional callback. Callers should
 * read Items or call Find only after that callback has run. Find searches the loaded array by item
 * id. The FindAt and FindAllAt extension methods filter any list of entries passed to them, such
 * as Items, on one column.
 */
namespace LordaNia {

  using System.Collections.Generic;
  using System.Linq;
  using UnityEngine;
  using SydeRel;

  public static class ClItemTable {

    /// <summary>
    /// Null until a load runs, so before then Items returns null and Find throws. Each load swaps
    /// in a new array rather than editing this one.
    /// </summary>
    static ClItemMst[] mTable;

    public static void LoadFromAssetBundle(System.Action onLoaded = null) {
      Loader.LoadAssetBundle<TextAsset>("Master/cl_item.csv",
        text => {
          // On the success path, a null asset is passed on as a null CSV string, so it goes
          // through the same reset branch in LoadFromCsv. The failure branch below does not reset
          // the table.
          LoadFromCsv(text != null ? text.text : null);
          onLoaded.Call();
        }, () => {
          // The failure path leaves mTable as it was (the earlier table, or empty if null) but still runs
          // onLoaded, so the callback alone cannot tell whether a load succeeded.
          if( mTable == null ) { mTable = new ClItemMst[0]; }
          onLoaded.Call();
        });
    }

    public static void LoadFromLocal(System.Action onLoaded = null) {
      // Only one callback is passed here. A null asset is forwarded as a null CSV string, as in
      // the bundle path.
      Loader.LoadResources<TextAsset>("LocalData/Master/cl_item", text => {
        LoadFromCsv(text != null ? text.text : null);
        onLoaded.Call();
      });
    }

    public static void LoadFromCsv(string csv) {
      // This branch stores an empty array rather than null, so Items and Find still have a table
      // to work on.
      if( csv.IsNullOrWhiteSpace( ) ) {
        mTable = new ClItemMst[0];
        return;
      }

      // Rows split on '\n' only, and empty rows are dropped, so "a,b\n\nc" gives two entries.
      // Every remaining line becomes an entry, including any header line. With CRLF line endings,
      // each row keeps a trailing '\r' on its last field.
      var lines = csv.Split( new char[]{ '\n' }, System.StringSplitOptions.RemoveEmptyEntries );
      mTable = new ClItemMst[ lines.Length ];

      for( int i_ = 0; i_ < lines.Length; ++i_ ) {
        // Fields split on every comma with no quoting, so a comma inside a name or detail shifts
        // all later columns by one.
        var args = lines[ i_ ].Split( new char[]{ ',' } );

        // ElementAtOrDefault yields null for a column past the end of a short row. Missing text
        // columns therefore stay null, and missing numeric and enum columns reach their conversion
        // as null, with the default written beside each call.
        var itemId_ = args.ElementAtOrDefault( 0 ).ToUIntOrDefault( 0 );
        var itemName_ = args.ElementAtOrDefault( 1 );
        var itemDetail_ = args.ElementAtOrDefault( 2 );
        var itemType_ = args.ElementAtOrDefault( 3 ).ToEnumOrDefault<ITEM_TYPE>( ITEM_TYPE.MATERIAL );
        var itemEffectType_ = args.ElementAtOrDefault( 4 ).ToEnumOrDefault<ITEM_EFFECT_TYPE>( ITEM_EFFECT_TYPE.NONE );
        var itemTargetType_ = args.ElementAtOrDefault( 5 ).ToEnumOrDefault<ITEM_TARGET_TYPE>( ITEM_TARGET_TYPE.NONE );
        var itemEffectRange_ = args.ElementAtOrDefault( 6 ).ToEnumOrDefault<ITEM_EFFECT_RANGE>( ITEM_EFFECT_RANGE.PLAYER );
        var itemEffectRangeNum_ = args.ElementAtOrDefault( 7 ).ToIntOrDefault( 0 );
        var maxStackNum_ = args.ElementAtOrDefault( 8 ).ToUIntOrDefault( 0 );
        var canStack_ = args.ElementAtOrDefault( 9 ).ToIntOrDefault( 0 );
        var canUseList_ = args.ElementAtOrDefault( 10 ).ToIntOrDefault( 0 );
        var canSell_ = args.ElementAtOrDefault( 11 ).ToIntOrDefault( 0 );
        var canUseMulti_ = args.ElementAtOrDefault( 12 ).ToIntOrDefault( 0 );
        var sellPointType_ = args.ElementAtOrDefault( 13 ).ToEnumOrDefault<SELL_POINT_TYPE>( SELL_POINT_TYPE.MONEY );
        var sellNum_ = args.ElementAtOrDefault( 14 ).ToUIntOrDefault( 0 );
        var effectMax_ = args.ElementAtOrDefault( 15 ).ToUIntOrDefault( 0 );
        var effectMin_ = args.ElementAtOrDefault( 16 ).ToUIntOrDefault( 0 );
        var rare_ = args.ElementAtOrDefault( 17 ).ToIntOrDefault( 0 );
        var atlasName_ = args.ElementAtOrDefault( 18 );
        var spriteName_ = args.ElementAtOrDefault( 19 );
        var sortId_ = args.ElementAtOrDefault( 20 ).ToIntOrDefault( 0 );

        // Arguments follow column order 0 to 20. Adding a column means changing the index list
        // above, this call and the ClItemMst constructor together.
        mTable[ i_ ] = new ClItemMst(itemId_, itemName_, itemDetail_, itemType_, itemEffectType_, itemTargetType_, itemEffectRange_, itemEffectRangeNum_, maxStackNum_, canStack_, canUseList_, canSell_, canUseMulti_, sellPointType_, sellNum_, effectMax_, effectMin_, rare_, atlasName_, spriteName_, sortId_
        );
      }
    }

    /// <summary>
    /// Returns the stored array itself, not a copy, so writing into it changes the table that Find
    /// searches.
    /// </summary>
    public static ClItemMst[] Items {
      get {
        return mTable;
      }
    }

    /// <summary>
    /// Being static, this is reached only as ClItemTable.ToString(). The guard covers a table that
    /// is not loaded yet or has no rows.
    /// </summary>
    public new static string ToString() {
      if( mTable.IsNullOrEmpty( ) ) {
        return string.Empty;
      }

      return mTable.Select( c => c.ToString( ) ).ConcatWith( "\n" );
    }

    /* WHERE句代わりのメソッド */
    #region WHERE
    // FindAt**** /////////////////////////////////////////////////////
    public static ClItemMst FindAtItemId( this IList<ClItemMst> self, uint item_id ) {
      // Each FindAt method runs one equality test on a single column of the list passed in, not on
      // mTable, so it works on Items or on any filtered subset. When values repeat, which entry
      // comes back is up to that Find.
      return self.Find( c => c.ItemId == item_id );
    }

    public static ClItemMst FindAtItemName( this IList<ClItemMst> self, string item_name ) {
      // String columns compare with ==, which is ordinal and case-sensitive, so "Potion" does not
      // match "potion". A null argument matches entries whose column was missing from the CSV row.
      return self.Find( c => c.ItemName == item_name );
    }

    public static ClItemMst FindAtItemDetail( this IList<ClItemMst> self, string item_detail ) {
      return self.Find( c => c.ItemDetail == item_detail );
    }

    public static ClItemMst FindAtItemType( this IList<ClItemMst> self, ITEM_TYPE item_type ) {
      return self.Find( c => c.ItemType == item_type );
    }

    public static ClItemMst FindAtItemEffectType( this IList<ClItemMst> self, ITEM_EFFECT_TYPE item_effect_type ) {
      return self.Find( c => c.ItemEffectType == item_effect_type );
    }

    public static ClItemMst FindAtItemTargetType( this IList<ClItemMst> self, ITEM_TARGET_TYPE item_target_type ) {
      return self.Find( c => c.ItemTargetType == item_target_type );
    }

    public static ClItemMst FindAtItemEffectRange( this IList<ClItemMst> self, ITEM_EFFECT_RANGE item_effect_range ) {
      return self.Find( c => c.ItemEffectRange == item_effect_range );
    }

    public static ClItemMst FindAtItemEffectRangeNum( this IList<ClItemMst> self, int item_effect_range_num ) {
      return self.Find( c => c.ItemEffectRangeNum == item_effect_range_num );
    }

    public static ClItemMst FindAtMaxStackNum( this IList<ClItemMst> self, uint max_stack_num ) {
      return self.Find( c => c.MaxStackNum == max_stack_num );
    }

    public static ClItemMst FindAtCanStack( this IList<ClItemMst> self, int can_stack ) {
      return self.Find( c => c.CanStack == can_stack );
    }

    public static ClItemMst FindAtCanUseList( this IList<ClItemMst> self, int can_use_list ) {
      return self.Find( c => c.CanUseList == can_use_list );
    }

    public static ClItemMst FindAtCanSell( this IList<ClItemMst> self, int can_sell ) {
      return self.Find( c => c.CanSell == can_sell );
    }

    public static ClItemMst FindAtCanUseMulti( this IList<ClItemMst> self, int can_use_multi ) {
      return self.Find( c => c.CanUseMulti == can_use_multi );
    }

    public static ClItemMst FindAtSellPointType( this IList<ClItemMst> self, SELL_POINT_TYPE sell_point_type ) {
      return self.Find( c => c.SellPointType == sell_point_type );
    }

    public static ClItemMst FindAtSellNum( this IList<ClItemMst> self, uint sell_num ) {
      return self.Find( c => c.SellNum == sell_num );
    }

    public static ClItemMst FindAtEffectMax( this IList<ClItemMst> self, uint effect_max ) {
      return self.Find( c => c.EffectMax == effect_max );
    }

    public static ClItemMst FindAtEffectMin( this IList<ClItemMst> self, uint effect_min ) {
      return self.Find( c => c.EffectMin == effect_min );
    }

    public static ClItemMst FindAtRare( this IList<ClItemMst> self, int rare ) {
      return self.Find( c => c.Rare == rare );
    }

    public static ClItemMst FindAtAtlasName( this IList<ClItemMst> self, string atlas_name ) {
      return self.Find( c => c.AtlasName == atlas_name );
    }

    public static ClItemMst FindAtSpriteName( this IList<ClItemMst> self, string sprite_name ) {
      return self.Find( c => c.SpriteName == sprite_name );
    }

    public static ClItemMst FindAtSortId( this IList<ClItemMst> self, int sort_id ) {
      return self.Find( c => c.SortId == sort_id );
    }


    // FindAllAt****
    public static ClItemMst[] FindAllAtItemId( this IList<ClItemMst> self, uint item_id ) {
      // The FindAllAt methods apply the same single-column test through FindAll, so entries
      // sharing a value, such as all items of one ITEM_TYPE, come back together as an array.
      return self.FindAll( c => c.ItemId == item_id );
    }

    public static ClItemMst[] FindAllAtItemName( this IList<ClItemMst> self, string item_name ) {
      return self.FindAll( c => c.ItemName == item_name );
    }

    public static ClItemMst[] FindAllAtItemDetail( this IList<ClItemMst> self, string item_detail ) {
      return self.FindAll( c => c.ItemDetail == item_detail );
    }

    public static ClItemMst[] FindAllAtItemType( this IList<ClItemMst> self, ITEM_TYPE item_type ) {
      return self.FindAll( c => c.ItemType == item_type );
    }

    public static ClItemMst[] FindAllAtItemEffectType( this IList<ClItemMst> self, ITEM_EFFECT_TYPE item_effect_type ) {
      return self.FindAll( c => c.ItemEffectType == item_effect_type );
    }

    public static ClItemMst[] FindAllAtItemTargetType( this IList<ClItemMst> self, ITEM_TARGET_TYPE item_target_type ) {
      return self.FindAll( c => c.ItemTargetType == item_target_type );
    }

    public static ClItemMst[] FindAllAtItemEffectRange( this IList<ClItemMst> self, ITEM_EFFECT_RANGE item_effect_range ) {
      return self.FindAll( c => c.ItemEffectRange == item_effect_range );
    }

    public static ClItemMst[] FindAllAtItemEffectRangeNum( this IList<ClItemMst> self, int item_effect_range_num ) {
      return self.FindAll( c => c.ItemEffectRangeNum == item_effect_range_num );
    }

    public static ClItemMst[] FindAllAtMaxStackNum( this IList<ClItemMst> self, uint max_stack_num ) {
      return self.FindAll( c => c.MaxStackNum == max_stack_num );
    }

    public static ClItemMst[] FindAllAtCanStack( this IList<ClItemMst> self, int can_stack ) {
      return self.FindAll( c => c.CanStack == can_stack );
    }

    public static ClItemMst[] FindAllAtCanUseList( this IList<ClItemMst> self, int can_use_list ) {
      return self.FindAll( c => c.CanUseList == can_use_list );
    }

    public static ClItemMst[] FindAllAtCanSell( this IList<ClItemMst> self, int can_sell ) {
      return self.FindAll( c => c.CanSell == can_sell );
    }

    public static ClItemMst[] FindAllAtCanUseMulti( this IList<ClItemMst> self, int can_use_multi ) {
      return self.FindAll( c => c.CanUseMulti == can_use_multi );
    }

    public static ClItemMst[] FindAllAtSellPointType( this IList<ClItemMst> self, SELL_POINT_TYPE sell_point_type ) {
      return self.FindAll( c => c.SellPointType == sell_point_type );
    }

    public static ClItemMst[] FindAllAtSellNum( this IList<ClItemMst> self, uint sell_num ) {
      return self.FindAll( c => c.SellNum == sell_num );
    }

    public static ClItemMst[] FindAllAtEffectMax( this IList<ClItemMst> self, uint effect_max ) {
      return self.FindAll( c => c.EffectMax == effect_max );
    }

    public static ClItemMst[] FindAllAtEffectMin( this IList<ClItemMst> self, uint effect_min ) {
      return self.FindAll( c => c.EffectMin == effect_min );
    }

    public static ClItemMst[] FindAllAtRare( this IList<ClItemMst> self, int rare ) {
      return self.FindAll( c => c.Rare == rare );
    }

    public static ClItemMst[] FindAllAtAtlasName( this IList<ClItemMst> self, string atlas_name ) {
      return self.FindAll( c => c.AtlasName == atlas_name );
    }

    public static ClItemMst[] FindAllAtSpriteName( this IList<ClItemMst> self, string sprite_name ) {
      return self.FindAll( c => c.SpriteName == sprite_name );
    }

    public static ClItemMst[] FindAllAtSortId( this IList<ClItemMst> self, int sort_id ) {
      return self.FindAll( c => c.SortId == sort_id );
    }


    // Find ///////////////////////////////////////////////////////////
    /// <summary>
    /// primary keyを条件に、ClItemMstを検索。
    /// </summary>
    public static ClItemMst Find( uint item_id ) {
      // Array.Find scans mTable from the start and returns the first entry with this id, or the
      // default when none matches. It throws ArgumentNullException if no load has run yet. With
      // duplicate ids, later rows are never returned here.
      return System.Array.Find( mTable, c => c.ItemId == item_id );
    }

    /// <summary>
    /// primary keyを条件に、ClItemMstを検索。
    /// gs用の中身はulongのUIntを包んだモノの場合、こちらを使用する。
    /// </summary>
    public static ClItemMst Find( ulong itemId ) {
      // In an unchecked context the cast keeps only the low 32 bits, so 4294967301 (2^32 + 5)
      // looks up id 5.
      return Find( (uint)itemId );
    }
    #endregion WHERE
  }
}
