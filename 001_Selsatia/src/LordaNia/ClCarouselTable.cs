namespace LordaNia
{

using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Selsatia;
using Selsatia.Common;
using SydeRel;

/// <summary>
/// Holds one shared static table of carousel entries. Every load replaces the whole array, and
/// Items hands out that same array rather than a copy, so a caller's edits change the table for
/// everyone.
/// </summary>
public static class	ClCarouselTable
{
	/// <summary>
	/// パーマネントテーブルを取得します。
	/// </summary>
	/// <value>
	/// パーマネントテーブル。
	/// </value>
	public static ClCarouselMst[] Items { get { return mTable; } }
	
	/// <summary>
	/// バンドルを指定してロードします。
	/// </summary>
	/// <param name="onLoaded">
	/// ロードされた時に発生するイベント変数。
	/// </param>
	public static void	LoadFromAssetBundle (Action onLoaded = null)
	{
		// If the bundle fails to load, only onLoaded runs and the table keeps what it held before,
		// which is empty if nothing was loaded yet.
		Loader.LoadAssetBundle <TextAsset> (
			"Master/cl_carousel.csv",
			(text) => {
				LoadFromCsv ( (text != null) ? text.text : null );
				onLoaded.Call ();
			},
			() => {
				if ( mTable == null ) { mTable = new ClCarouselMst [0]; }
				onLoaded.Call ();
			}
		);
	}
	
	/// <summary>
	/// パスを指定してロードします。
	/// </summary>
	/// <param name="onLoaded">
	/// ロードされた時に発生するイベント変数。
	/// </param>
	public static void	LoadFromLocal (Action onLoaded = null)
	{
		Loader.LoadResources <TextAsset> (
			"LocalData/Master/cl_carousel",
			(text) => {
				LoadFromCsv ( (text != null) ? text.text : null );
				onLoaded.Call ();
			}
		);
	}
	
	/// <summary>
	/// CSV（文字列）を指定して値をセットします。
	/// </summary>
	/// <param name="csv">
	/// CSV（文字列）。
	/// </param>
	public static void	LoadFromCsv (string csv)
	{
		// Empty or whitespace input gives a zero-length array rather than null, so lookups after
		// this call have a table to search.
		if ( csv.IsNullOrWhiteSpace () )
		{
			mTable = new ClCarouselMst [0];
		}
		else
		{
			// Splits on '\n' only and drops empty lines, so blank lines add no entries. There is
			// no header row, and every remaining line becomes one entry; "1,...\n\n2,..." gives
			// two entries.
			var rows = csv.Split (new char [] {'\n'}, StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClCarouselMst [rows.Length];
			
			for (int i = 0; i < rows.Length; i++)
			{
				// Empty columns are kept so each field stays in its position. A row with fewer
				// than four columns gets null for each missing field.
				var columns = rows [i].Split (new char [] {','}, StringSplitOptions.None);
				
				// 0 and CAROUSEL_TYPE.PICTURE are the fallbacks passed for an id or type column that
				// cannot be converted.
				var id = columns.ElementAtOrDefault (0).ToIntOrDefault (0);
				CAROUSEL_TYPE carousel_type = columns.ElementAtOrDefault (1).ToEnumOrDefault <CAROUSEL_TYPE> (CAROUSEL_TYPE.PICTURE);
				var texture_path = columns.ElementAtOrDefault (2);
				var scene = columns.ElementAtOrDefault (3);
				
				mTable [i] = new ClCarouselMst (id, carousel_type, texture_path, scene);
			}
		}
	}
	
	/// <summary>
	/// 文字列化します。
	/// </summary>
	public new static string	ToString ()
	{
		// Gives an empty string for an unloaded or empty table. Otherwise it gives one line per
		// entry, in CSV row order.
		return ( mTable.IsNullOrEmpty () )
			? string.Empty
			: mTable.Select (c => c.ToString ()).ConcatWith ("\n")
		;
	}
	
	/// <summary>
	/// id を指定して、含まれているかを評価し、最初に成立した要素を返します。
	/// </summary>
	/// <param name="self">
	/// テーブル。
	/// </param>
	/// <param name="id">
	/// id。
	/// </param>
	/// <returns>
	/// 最初に成立した要素が含まれているか、含まれていない場合は初期値。
	/// </returns>
	public static ClCarouselMst						FindAtId
		(this IList <ClCarouselMst> self, int id) { return self.Find (c => c.Id == id); }
	
	/// <summary>
	/// carousel_type を指定して、含まれているかを評価し、最初に成立した要素を返します。
	/// </summary>
	/// <param name="self">
	/// テーブル。
	/// </param>
	/// <param name="carousel_type">
	/// carousel_type。
	/// </param>
	/// <returns>
	/// 最初に成立した要素が含まれているか、含まれていない場合は初期値。
	/// </returns>
	public static ClCarouselMst						FindAtCarouselType
		(this IList <ClCarouselMst> self, CAROUSEL_TYPE carousel_type) { return self.Find (c => c.CarouselType == carousel_type); }
	
	/// <summary>
	/// texture_path を指定して、含まれているかを評価し、最初に成立した要素を返します。
	/// </summary>
	/// <param name="self">
	/// テーブル。
	/// </param>
	/// <param name="texture_path">
	/// texture_path。
	/// </param>
	/// <returns>
	/// 最初に成立した要素が含まれているか、含まれていない場合は初期値。
	/// </returns>
	public static ClCarouselMst						FindAtTexturePath
		(this IList <ClCarouselMst> self, string texture_path) { return self.Find (c => c.TexturePath == texture_path); }
	
	/// <summary>
	/// シーン名を指定して、含まれているかを評価し、最初に成立した要素を返します。
	/// </summary>
	/// <param name="self">
	/// テーブル。
	/// </param>
	/// <param name="scene">
	/// シーン名。
	/// </param>
	/// <returns>
	/// 最初に成立した要素が含まれているか、含まれていない場合は初期値。
	/// </returns>
	public static ClCarouselMst						FindAtScene
		(this IList <ClCarouselMst> self, string scene) { return self.Find (c => c.Scene == scene); }
	
	/// <summary>
	/// id を指定して、含まれているかを評価し、すべての成立要素を配列で返します。
	/// </summary>
	/// <param name="self">
	/// テーブル。
	/// </param>
	/// <param name="id">
	/// id。
	/// </param>
	/// <returns>
	/// すべての成立要素が含まれているか、含まれていない場合は 0 要素の配列インスタンスを返します。
	/// </returns>
	public static ClCarouselMst []					FindAllAtId
		(this IList <ClCarouselMst> self, int id) { return self.FindAll (c => c.Id == id); }
	
	/// <summary>
	/// carousel_type を指定して、含まれているかを評価し、すべての成立要素を配列で返します。
	/// </summary>
	/// <param name="self">
	/// テーブル。
	/// </param>
	/// <param name="carousel_type">
	/// carousel_type。
	/// </param>
	/// <returns>
	/// すべての成立要素が含まれているか、含まれていない場合は 0 要素の配列インスタンスを返します。
	/// </returns>
	public static ClCarouselMst []					FindAllAtCarouselType
		(this IList <ClCarouselMst> self, CAROUSEL_TYPE carousel_type) { return self.FindAll (c => c.CarouselType == carousel_type); }
	
	/// <summary>
	/// texture_path を指定して、含まれているかを評価し、すべての成立要素を配列で返します。
	/// </summary>
	/// <param name="self">
	/// テーブル。
	/// </param>
	/// <param name="texture_path">
	/// texture_path。
	/// </param>
	/// <returns>
	/// すべての成立要素が含まれているか、含まれていない場合は 0 要素の配列インスタンスを返します。
	/// </returns>
	public static ClCarouselMst []					FindAllAtTexturePath
		(this IList <ClCarouselMst> self, string texture_path) { return self.FindAll (c => c.TexturePath == texture_path); }
	
	/// <summary>
	/// シーン名を指定して、含まれているかを評価し、すべての成立要素を配列で返します。
	/// </summary>
	/// <param name="self">
	/// テーブル。
	/// </param>
	/// <param name="scene">
	/// シーン名。
	/// </param>
	/// <returns>
	/// すべての成立要素が含まれているか、含まれていない場合は 0 要素の配列インスタンスを返します。
	/// </returns>
	public static ClCarouselMst []					FindAllAtScene
		(this IList <ClCarouselMst> self, string scene) { return self.FindAll (c => c.Scene == scene); }
	
	/// <summary>
	/// id を指定して、テーブルから最初に成立した要素を返します。
	/// </summary>
	/// <param name="id">
	/// id。
	/// </param>
	/// <returns>
	/// 最初に成立した要素か、含まれていない場合は初期値。
	/// </returns>
	public static ClCarouselMst						Find
		(int id) { return Array.Find (mTable, c => c.Id == id); }
	
	//===========================================================================
	// Filds
	//===========================================================================
	private static ClCarouselMst [] mTable;
	private static Func <ClCarouselMst, string> fsl;
}

}
