/*
 * Holds one shared static array of ClTownCharaBaseMst records parsed from a comma-separated master
 * table, and offers lookups over it. A load method reads the text from an asset bundle or from
 * Resources and passes it to LoadFromCsv, which replaces the shared array; the caller's onLoaded
 * callback runs after that. Items, ToString and Find all read that array, so they see no rows
 * until a load has finished. The FindAt and FindAllAt extension methods work on any IList of
 * records, such as Items, and each matches on one column.
 */
using System.Linq;
using SydeRel;
using UnityEngine;
using Selsatia.Common;
using System;

namespace LordaNia
{
	// キャラベース情報
	public static class ClTownCharaBaseTable
	{
		// 静的メンバ変数
		private static	ClTownCharaBaseMst[]	mTable;

		// アセットバンドル読み出し処理( テーブルリソースを読み出して読み出し終了後に指定コールバックを呼んでくれる )
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			// The first callback gets the loaded asset; a null asset is passed on as a null
			// string, so LoadFromCsv sets an empty table and any earlier rows are replaced.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_town_chara_base.csv", text => {
				ClTownCharaBaseTable.LoadFromCsv(text != null ? text.text : null);
				// onLoaded is invoked only after LoadFromCsv has replaced the table, so the
				// callback already sees the new rows.
				onLoaded.Call();
			}, () => {
				// The second callback is the failure path: rows from an earlier load are kept, and
				// only a table that was never loaded becomes a zero-length array, so Items is not
				// null once this has run.
				if( mTable == null ) { mTable	= new ClTownCharaBaseMst[0]; }
				onLoaded.Call();
			});
		}

		// ローカル読み出し処理( Resourcesからテーブルリソースを読み出して読み出し終了後に指定コールバックを呼んでくれる )
		public static void LoadFromLocal(Action onLoaded = null)
		{
			// Follows the same flow as LoadFromAssetBundle but reads from Resources, and it passes
			// only a completion callback, so there is no branch here that keeps earlier rows or
			// sets an empty table.
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_town_chara_base", text => {
				ClTownCharaBaseTable.LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			});
		}

		// 生テキストから初期化処理
		public static void LoadFromCsv(string csv)
		{
			// 見つからなかったら空配列で初期化しておく
			if( csv.IsNullOrWhiteSpace() )
			{
				// Null, empty or whitespace-only text gives a zero-length array rather than null,
				// so Items can be iterated without a null check after this.
				mTable	= new ClTownCharaBaseMst[0];
				return;
			}

			// 空行以外を読み出し
			var table_list	= csv.Split(new[]{ '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

			// テーブルのインスタンスを生成
			mTable	= new ClTownCharaBaseMst[table_list.Length];

			// データ行
			for( int i = 0; i < table_list.Length; ++i )
			{
				// 取得列を分割
				var column_list	= table_list[i].Split(',');
				// Each non-empty line becomes one record in file order, and no header row is
				// skipped; a line holding only spaces or '\r' is not removed by the split, so it
				// still yields a record. Columns are read by position and split on every comma, so
				// a value that contains a comma shifts all later columns. ElementAtOrDefault
				// returns null past the end, so the short line "5,A" gives id 5, name "A", null
				// for the other string columns, and whatever the OrDefault conversions return for
				// null in the remaining columns.
				uint town_chara_id	= column_list.ElementAtOrDefault( 0 ).ToUIntOrDefault();
				string name	= column_list.ElementAtOrDefault( 1 );
				string name_abbreviation	= column_list.ElementAtOrDefault( 2 );
				string effect_name	= column_list.ElementAtOrDefault( 3 );
				string effect_name_abbreviation	= column_list.ElementAtOrDefault( 4 );
				string effect_num_text	= column_list.ElementAtOrDefault( 5 );
				// For the enum columns, default(T) of each enum type is passed to ToEnumOrDefault
				// as the fallback value.
				TOWN_CHARA_EFFECT_TYPE town_chara_effect_type	= column_list.ElementAtOrDefault( 6 ).ToEnumOrDefault(default(TOWN_CHARA_EFFECT_TYPE));
				uint baloon_disp_time_1	= column_list.ElementAtOrDefault( 7 ).ToUIntOrDefault();
				uint baloon_disp_time	= column_list.ElementAtOrDefault( 8 ).ToUIntOrDefault();
				CHARACTER_MODEL_TYPE character_model_type	= column_list.ElementAtOrDefault( 9 ).ToEnumOrDefault(default(CHARACTER_MODEL_TYPE));
				CHARACTER_MODEL_COLOR_TYPE character_model_color_type	= column_list.ElementAtOrDefault( 10 ).ToEnumOrDefault(default(CHARACTER_MODEL_COLOR_TYPE));
				uint towncharaList_disp_priority	= column_list.ElementAtOrDefault( 11 ).ToUIntOrDefault();
				string town_chara_name_texture	= column_list.ElementAtOrDefault( 12 );
				TOWN_CHARA_NAME_COLOR_TYPE town_chara_name_color_type	= column_list.ElementAtOrDefault( 13 ).ToEnumOrDefault(default(TOWN_CHARA_NAME_COLOR_TYPE));
				// The two balloon columns are kept as int rather than bool, so lookups on them
				// take int values.
				int can_disp_balloon	= column_list.ElementAtOrDefault( 14 ).ToIntOrDefault();
				int is_lottery_balloon	= column_list.ElementAtOrDefault( 15 ).ToIntOrDefault();
				// The arguments follow column order 0 to 15, so if a column is added, this call,
				// the parsing above and the constructor's parameter order must all change
				// together.
				mTable[i]   = new ClTownCharaBaseMst(town_chara_id, name, name_abbreviation, effect_name, effect_name_abbreviation, effect_num_text, town_chara_effect_type, baloon_disp_time_1, baloon_disp_time, character_model_type, character_model_color_type, towncharaList_disp_priority, town_chara_name_texture, town_chara_name_color_type, can_disp_balloon, is_lottery_balloon);
			}
		}

		// テーブル本体を取得
		public static ClTownCharaBaseMst[] Items
		{
			get {
				// Returns the stored array itself, so a change to an element is seen by every
				// reader. The array is null until a load method or LoadFromCsv has run.
				return mTable;
			}
		}

		// 文字列化(ログ用)
		public static string ToString()
		{
			// A null or empty table gives an empty string; otherwise each record's own ToString is
			// joined with newlines, one record per line.
			if( mTable.IsNullOrEmpty() ) return string.Empty;
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}

		// フィルター処理( Find[カラム名](検索させたい値) )
		public static ClTownCharaBaseMst FindAtTownCharaId( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, uint town_chara_id ) { return self.Find(c => c.TownCharaId == town_chara_id); }
		/// <summary>
		/// Each FindAt method passes an equality test on one column to the Find extension on IList
		/// and returns a single record. String columns compare with ==, so matching is ordinal and
		/// case-sensitive.
		/// </summary>
		public static ClTownCharaBaseMst FindAtName( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, string name ) { return self.Find(c => c.Name == name); }
		public static ClTownCharaBaseMst FindAtNameAbbreviation( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, string name_abbreviation ) { return self.Find(c => c.NameAbbreviation == name_abbreviation); }
		public static ClTownCharaBaseMst FindAtEffectName( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, string effect_name ) { return self.Find(c => c.EffectName == effect_name); }
		public static ClTownCharaBaseMst FindAtEffectNameAbbreviation( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, string effect_name_abbreviation ) { return self.Find(c => c.EffectNameAbbreviation == effect_name_abbreviation); }
		public static ClTownCharaBaseMst FindAtEffectNumText( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, string effect_num_text ) { return self.Find(c => c.EffectNumText == effect_num_text); }
		public static ClTownCharaBaseMst FindAtTownCharaEffectType( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, TOWN_CHARA_EFFECT_TYPE town_chara_effect_type ) { return self.Find(c => c.TownCharaEffectType == town_chara_effect_type); }
		public static ClTownCharaBaseMst FindAtBaloonDispTime1( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, uint baloon_disp_time_1 ) { return self.Find(c => c.BaloonDispTime1 == baloon_disp_time_1); }
		public static ClTownCharaBaseMst FindAtBaloonDispTime( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, uint baloon_disp_time ) { return self.Find(c => c.BaloonDispTime == baloon_disp_time); }
		public static ClTownCharaBaseMst FindAtCharacterModelType( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, CHARACTER_MODEL_TYPE character_model_type ) { return self.Find(c => c.CharacterModelType == character_model_type); }
		public static ClTownCharaBaseMst FindAtCharacterModelColorType( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, CHARACTER_MODEL_COLOR_TYPE character_model_color_type ) { return self.Find(c => c.CharacterModelColorType == character_model_color_type); }
		public static ClTownCharaBaseMst FindAtTowncharaListDispPriority( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, uint townchara_list_disp_priority ) { return self.Find(c => c.TowncharaListDispPriority == townchara_list_disp_priority); }
		public static ClTownCharaBaseMst FindAtTownCharaNameTexture( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, string town_chara_name_texture ) { return self.Find(c => c.TownCharaNameTexture == town_chara_name_texture); }
		public static ClTownCharaBaseMst FindAtTownCharaNameColorType( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, TOWN_CHARA_NAME_COLOR_TYPE town_chara_name_color_type ) { return self.Find(c => c.TownCharaNameColorType == town_chara_name_color_type); }
		public static ClTownCharaBaseMst FindAtCanDispBalloon( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, int can_disp_balloon ) { return self.Find(c => c.CanDispBalloon == can_disp_balloon); }
		public static ClTownCharaBaseMst FindAtIsLotteryBalloon( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, int is_lottery_balloon ) { return self.Find(c => c.IsLotteryBalloon == is_lottery_balloon); }
		/// <summary>
		/// The FindAllAt methods pass the same single-column tests to FindAll and return an array
		/// of matches rather than one record.
		/// </summary>
		public static ClTownCharaBaseMst[] FindAllAtTownCharaId( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, uint town_chara_id ) { return self.FindAll(c => c.TownCharaId == town_chara_id); }
		public static ClTownCharaBaseMst[] FindAllAtName( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, string name ) { return self.FindAll(c => c.Name == name); }
		public static ClTownCharaBaseMst[] FindAllAtNameAbbreviation( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, string name_abbreviation ) { return self.FindAll(c => c.NameAbbreviation == name_abbreviation); }
		public static ClTownCharaBaseMst[] FindAllAtEffectName( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, string effect_name ) { return self.FindAll(c => c.EffectName == effect_name); }
		public static ClTownCharaBaseMst[] FindAllAtEffectNameAbbreviation( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, string effect_name_abbreviation ) { return self.FindAll(c => c.EffectNameAbbreviation == effect_name_abbreviation); }
		public static ClTownCharaBaseMst[] FindAllAtEffectNumText( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, string effect_num_text ) { return self.FindAll(c => c.EffectNumText == effect_num_text); }
		public static ClTownCharaBaseMst[] FindAllAtTownCharaEffectType( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, TOWN_CHARA_EFFECT_TYPE town_chara_effect_type ) { return self.FindAll(c => c.TownCharaEffectType == town_chara_effect_type); }
		public static ClTownCharaBaseMst[] FindAllAtBaloonDispTime1( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, uint baloon_disp_time_1 ) { return self.FindAll(c => c.BaloonDispTime1 == baloon_disp_time_1); }
		public static ClTownCharaBaseMst[] FindAllAtBaloonDispTime( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, uint baloon_disp_time ) { return self.FindAll(c => c.BaloonDispTime == baloon_disp_time); }
		public static ClTownCharaBaseMst[] FindAllAtCharacterModelType( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, CHARACTER_MODEL_TYPE character_model_type ) { return self.FindAll(c => c.CharacterModelType == character_model_type); }
		public static ClTownCharaBaseMst[] FindAllAtCharacterModelColorType( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, CHARACTER_MODEL_COLOR_TYPE character_model_color_type ) { return self.FindAll(c => c.CharacterModelColorType == character_model_color_type); }
		public static ClTownCharaBaseMst[] FindAllAtTowncharaListDispPriority( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, uint townchara_list_disp_priority ) { return self.FindAll(c => c.TowncharaListDispPriority == townchara_list_disp_priority); }
		public static ClTownCharaBaseMst[] FindAllAtTownCharaNameTexture( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, string town_chara_name_texture ) { return self.FindAll(c => c.TownCharaNameTexture == town_chara_name_texture); }
		public static ClTownCharaBaseMst[] FindAllAtTownCharaNameColorType( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, TOWN_CHARA_NAME_COLOR_TYPE town_chara_name_color_type ) { return self.FindAll(c => c.TownCharaNameColorType == town_chara_name_color_type); }
		public static ClTownCharaBaseMst[] FindAllAtCanDispBalloon( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, int can_disp_balloon ) { return self.FindAll(c => c.CanDispBalloon == can_disp_balloon); }
		public static ClTownCharaBaseMst[] FindAllAtIsLotteryBalloon( this System.Collections.Generic.IList<ClTownCharaBaseMst> self, int is_lottery_balloon ) { return self.FindAll(c => c.IsLotteryBalloon == is_lottery_balloon); }
		/// <summary>
		/// Unlike the extensions, this searches the static table directly with Array.Find. It
		/// returns the first record with the given id, or the default value when none matches.
		/// Array.Find throws ArgumentNullException for a null array, so a load must have run first.
		/// </summary>
		public static ClTownCharaBaseMst Find(uint town_chara_id) { return System.Array.Find(mTable, c => c.TownCharaId == town_chara_id); }
	}
}
