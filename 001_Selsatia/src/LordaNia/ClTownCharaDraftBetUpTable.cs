/*
 * Loads and queries a static array of ClTownCharaDraftBetUpMst records in the same way as
 * ClTownCharaBaseTable. A load method reads the text from an asset bundle or from Resources,
 * LoadFromCsv replaces the shared array with one record per non-empty line, and onLoaded runs
 * after that. Each line supplies a town character id in column 0 and an effect number in column 1.
 * The extension methods search any IList of these records by either column.
 */
using System.Linq;
using SydeRel;
using UnityEngine;
using Selsatia.Common;
using System;

namespace LordaNia
{
	// キャラ別ベットアップテーブル
	public static class ClTownCharaDraftBetUpTable
	{
		// 静的メンバ変数
		private static	ClTownCharaDraftBetUpMst[]	mTable;

		// アセットバンドル読み出し処理( テーブルリソースを読み出して読み出し終了後に指定コールバックを呼んでくれる )
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			Loader.LoadAssetBundle<TextAsset>("Master/cl_town_chara_draft_bet_up.csv", text => {
				ClTownCharaDraftBetUpTable.LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			}, () => {
				// On failure the table keeps its previous value, empty if never loaded, and
				// onLoaded still runs.
				if( mTable == null ) { mTable	= new ClTownCharaDraftBetUpMst[0]; }
				onLoaded.Call();
			});
		}

		// ローカル読み出し処理( Resourcesからテーブルリソースを読み出して読み出し終了後に指定コールバックを呼んでくれる )
		public static void LoadFromLocal(Action onLoaded = null)
		{
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_town_chara_draft_bet_up", text => {
				ClTownCharaDraftBetUpTable.LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			});
		}

		// 生テキストから初期化処理
		public static void LoadFromCsv(string csv)
		{
			// 見つからなかったら空配列で初期化しておく
			if( csv.IsNullOrWhiteSpace() )
			{
				// Null or whitespace-only text leaves a zero-length array, not null, so Items can
				// be iterated without a null check.
				mTable	= new ClTownCharaDraftBetUpMst[0];
				return;
			}

			// 空行以外を読み出し
			var table_list	= csv.Split(new[]{ '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

			// テーブルのインスタンスを生成
			mTable	= new ClTownCharaDraftBetUpMst[table_list.Length];

			// データ行
			for( int i = 0; i < table_list.Length; ++i )
			{
				// 取得列を分割
				var column_list	= table_list[i].Split(',');
				// The line "12,30" gives id 12 and effect number 30; if the second column is
				// missing, ElementAtOrDefault passes null to ToUIntOrDefault.
				uint town_chara_id	= column_list.ElementAtOrDefault( 0 ).ToUIntOrDefault();
				uint effect_num	= column_list.ElementAtOrDefault( 1 ).ToUIntOrDefault();
				mTable[i]   = new ClTownCharaDraftBetUpMst(town_chara_id, effect_num);
			}
		}

		// テーブル本体を取得
		public static ClTownCharaDraftBetUpMst[] Items
		{
			get {
				// Null until a load has run; the stored array is returned directly, not copied.
				return mTable;
			}
		}

		// 文字列化(ログ用)
		public static string ToString()
		{
			if( mTable.IsNullOrEmpty() ) return string.Empty;
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}

		// フィルター処理( Find[カラム名](検索させたい値) )
		public static ClTownCharaDraftBetUpMst FindAtTownCharaId( this System.Collections.Generic.IList<ClTownCharaDraftBetUpMst> self, uint town_chara_id ) { return self.Find(c => c.TownCharaId == town_chara_id); }
		public static ClTownCharaDraftBetUpMst FindAtEffectNum( this System.Collections.Generic.IList<ClTownCharaDraftBetUpMst> self, uint effect_num ) { return self.Find(c => c.EffectNum == effect_num); }
		/// <summary>
		/// Nothing in LoadFromCsv keeps ids unique, so one character can have several bet-up rows,
		/// and this returns all of them as an array.
		/// </summary>
		public static ClTownCharaDraftBetUpMst[] FindAllAtTownCharaId( this System.Collections.Generic.IList<ClTownCharaDraftBetUpMst> self, uint town_chara_id ) { return self.FindAll(c => c.TownCharaId == town_chara_id); }
		public static ClTownCharaDraftBetUpMst[] FindAllAtEffectNum( this System.Collections.Generic.IList<ClTownCharaDraftBetUpMst> self, uint effect_num ) { return self.FindAll(c => c.EffectNum == effect_num); }
	}
}
