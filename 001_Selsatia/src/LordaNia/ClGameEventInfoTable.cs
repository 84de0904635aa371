/*
 * Loads the game event info master into a static array of ClGameEventInfoMst records and searches
 * it. Each load method fetches text, from an asset bundle or from local resources, passes it to
 * LoadFromCsv, which replaces the whole array, and then runs onLoaded. Items returns the array and
 * ToString dumps it. The FindAt and FindAllAt extensions filter any list of records by one column,
 * while Find(uint) reads the stored table directly.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using SydeRel;

namespace LordaNia {
	/// <summary>
	/// cl_game_event_info(イベント情報) テーブル操作クラス.
	/// </summary>
	public static class ClGameEventInfoTable
	{

		/// <summary>
		/// Stays null until a load has set it, so before then Items returns null and Find throws,
		/// because Array.Find rejects a null array. A finished LoadFromCsv always leaves a non-null
		/// array.
		/// </summary>
		private static ClGameEventInfoMst[] mTable;

		/// <summary>
		/// マスターデータを読み込む
		/// </summary>
		public static void LoadFromAssetBundle (System.Action onLoaded = null)
		{
			// onLoaded also runs on failure. In that case the previous table, or an empty one, is kept.
			Loader.LoadAssetBundle<TextAsset> ("Master/cl_game_event_info.csv", (text) => {
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			},
			() => {
				if (mTable == null) { mTable = new ClGameEventInfoMst[0]; }
				onLoaded.Call();
			});
		}

		/// <summary>
		/// マスターデータを読み込む
		/// </summary>
		public static void LoadFromLocal (System.Action onLoaded = null)
		{
			Loader.LoadResources<TextAsset> ("LocalData/Master/cl_game_event_info", (text) => {
				// Null text reaches LoadFromCsv's blank check rather than failing here on
				// text.text.
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			});
		}

		/// <summary>
		/// Each non-empty line becomes one record built from its first six comma-separated columns;
		/// extra columns are ignored and no header line is skipped. For example, "7,,Spring" has
		/// three fields: the category converter gets "" with fallback NONE, name becomes "Spring",
		/// and both file names stay null because ElementAtOrDefault returns null past the end.
		/// </summary>
		public static void LoadFromCsv (string csv)
		{
			if (csv.IsNullOrWhiteSpace()) {
				mTable = new ClGameEventInfoMst[0];
				return;
			}
		
			var table = csv.Split (new[]{ '\n' }, StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClGameEventInfoMst[table.Length];

			for (var i = 0; i < table.Length; ++i) {
				var row = table [i].Split (new[]{ ',' });
				// Ids are parsed as unsigned to match the uint keys taken by FindAtGameEventId and
				// Find.
				var game_event_id = row.ElementAtOrDefault (0).ToUIntOrDefault (0);
				var game_event_category = row.ElementAtOrDefault (1).ToEnumOrDefault (GAME_EVENT_CATEGORY.NONE);
				var name = row.ElementAtOrDefault (2);
				var town_chara_id = row.ElementAtOrDefault (3).ToUIntOrDefault (0);
				var banner_texture_name = row.ElementAtOrDefault (4);
				var html_file_name = row.ElementAtOrDefault (5);

				mTable [i] = new ClGameEventInfoMst (game_event_id, game_event_category, name, town_chara_id, banner_texture_name, html_file_name);
			}
		}
		
		public static ClGameEventInfoMst[] Items
		{
			get {
				return mTable;
			}
		}
		
		
		public static string ToString ()
		{
			if (mTable.IsNullOrEmpty()) {
				return string.Empty;
			} else {
				// Each record's ToString comes from SelsatiaUtils.ToLogString; the results go to
				// ConcatWith with a newline separator.
				return mTable.Select(c => c.ToString()).ConcatWith("\n");
			}
		}

		// 検索関数.
		public static ClGameEventInfoMst FindAtGameEventId(this System.Collections.Generic.IList<ClGameEventInfoMst> self, uint game_event_id)
		{
			// These extensions work on any list, such as Items or an already filtered subset.
			// Strings are compared with ==, so a null argument matches records whose column was
			// missing from the row.
			return self.Find(c => (c.GameEventId == game_event_id));
		}

		public static ClGameEventInfoMst FindAtGameEventCategory(this System.Collections.Generic.IList<ClGameEventInfoMst> self, GAME_EVENT_CATEGORY game_event_category)
		{
			return self.Find(c => (c.GameEventCategory == game_event_category));
		}

		public static ClGameEventInfoMst FindAtName(this System.Collections.Generic.IList<ClGameEventInfoMst> self, string name)
		{
			return self.Find(c => (c.Name == name));
		}

		public static ClGameEventInfoMst FindAtTownCharaId(this System.Collections.Generic.IList<ClGameEventInfoMst> self, uint town_chara_id)
		{
			return self.Find(c => (c.TownCharaId == town_chara_id));
		}

		public static ClGameEventInfoMst FindAtBannerTextureName(this System.Collections.Generic.IList<ClGameEventInfoMst> self, string banner_texture_name)
		{
			return self.Find(c => (c.BannerTextureName == banner_texture_name));
		}

		public static ClGameEventInfoMst FindAtHtmlFileName(this System.Collections.Generic.IList<ClGameEventInfoMst> self, string html_file_name)
		{
			return self.Find(c => (c.HtmlFileName == html_file_name));
		}

		public static ClGameEventInfoMst[] FindAllAtGameEventId(this System.Collections.Generic.IList<ClGameEventInfoMst> self, uint game_event_id)
		{
			return self.FindAll(c => (c.GameEventId == game_event_id));
		}

		public static ClGameEventInfoMst[] FindAllAtGameEventCategory(this System.Collections.Generic.IList<ClGameEventInfoMst> self, GAME_EVENT_CATEGORY game_event_category)
		{
			return self.FindAll(c => (c.GameEventCategory == game_event_category));
		}

		public static ClGameEventInfoMst[] FindAllAtName(this System.Collections.Generic.IList<ClGameEventInfoMst> self, string name)
		{
			return self.FindAll(c => (c.Name == name));
		}

		public static ClGameEventInfoMst[] FindAllAtTownCharaId(this System.Collections.Generic.IList<ClGameEventInfoMst> self, uint town_chara_id)
		{
			return self.FindAll(c => (c.TownCharaId == town_chara_id));
		}

		public static ClGameEventInfoMst[] FindAllAtBannerTextureName(this System.Collections.Generic.IList<ClGameEventInfoMst> self, string banner_texture_name)
		{
			return self.FindAll(c => (c.BannerTextureName == banner_texture_name));
		}

		public static ClGameEventInfoMst[] FindAllAtHtmlFileName(this System.Collections.Generic.IList<ClGameEventInfoMst> self, string html_file_name)
		{
			return self.FindAll(c => (c.HtmlFileName == html_file_name));
		}

		public static ClGameEventInfoMst Find (uint game_event_id)
		{
			// Array.Find returns the first record in file order with this id, or null when none
			// matches.
			return Array.Find (mTable, (c) => c.GameEventId == game_event_id);
		}
	}
}
