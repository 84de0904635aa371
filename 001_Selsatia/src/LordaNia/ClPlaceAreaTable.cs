using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// cl_place_areaテーブルを操作するユーティリティ
	/// </summary>
	public static class ClPlaceAreaTable
	{
		/// <summary>
		/// Null until one of the loaders runs, and each load replaces the whole array rather than
		/// merging rows. Before the first load, Items returns null and Find throws
		/// ArgumentNullException from Array.Find.
		/// </summary>
		private static ClPlaceAreaMst[] mTable;

		/// <summary>
		/// アセットバンドルからload
		/// </summary>
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			// When Loader invokes the second callback, onLoaded still runs but mTable is left
			// untouched unless null, so it keeps the previous rows or becomes empty if nothing was loaded before.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_place_area.csv",text => 
				{
					// A null asset is passed on as null, which LoadFromCsv turns into an empty
					// table, so a missing asset clears any earlier rows.
					LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				}
			,()=>{ if (mTable == null) { mTable = new ClPlaceAreaMst[0]; } onLoaded.Call(); });
		}

		/// <summary>
		/// ローカルロード
		/// </summary>
		public static void LoadFromLocal(Action onLoaded = null)
		{
			// Only one callback is given here, so onLoaded runs only when Loader invokes it with
			// the asset.
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_place_area",text => 
				{
					LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				}
			);
		}

		/// <summary>
		/// CSVからload。ProtectSceneなどから呼ぶ。持ち回るのがめんどくさいのでTableクラスに直接インスタンスを持つという暴挙に出る。
		/// </summary>
		public static void LoadFromCsv(string csv)
		{
			// Null, empty and whitespace-only input all give a length-0 array, never null, so
			// Items is non-null after any call to this method.
			if (csv.IsNullOrWhiteSpace())
			{
				mTable = new ClPlaceAreaMst[0];
				return;
			}
			
			// Splits on '\n' only and drops empty lines. There is no header skip, so every other
			// line becomes a record, including one holding just '\r' or spaces. With CRLF line
			// ends the '\r' stays at the end of the last cell of each row.
			var rows = csv.Split(new []{'\n'},StringSplitOptions.RemoveEmptyEntries);
			// Records keep file order, and the single-record finders return the first match, so
			// with duplicate area IDs the earliest row wins.
			mTable = new ClPlaceAreaMst[rows.Length];
			for (int i = 0; i < rows.Length; i ++)
			{
				// This is a plain comma split with no quoting, so a cell cannot contain a comma.
				// In a short row ElementAtOrDefault gives null for the missing cells, and these go
				// to the parser with fallback 0. Extra cells are ignored.
				var cells = rows[i].Split(new []{','});
				// Cell positions 0 to 11 follow the constructor's parameter order, so reordering
				// the CSV columns needs the same change here. For example, the row
				// "3,100,200,0,2,4" gives area 3 at x 100, y 200, z 0 with row 2 and column 4.
				var areaId = cells.ElementAtOrDefault(0).ToUIntOrDefault(0);
				var xPos = cells.ElementAtOrDefault(1).ToIntOrDefault(0);
				var yPos = cells.ElementAtOrDefault(2).ToIntOrDefault(0);
				var zPos = cells.ElementAtOrDefault(3).ToIntOrDefault(0);
				var row = cells.ElementAtOrDefault(4).ToIntOrDefault(0);
				var column = cells.ElementAtOrDefault(5).ToIntOrDefault(0);
				var xPosInterval = cells.ElementAtOrDefault(6).ToIntOrDefault(0);
				var yPosInterval = cells.ElementAtOrDefault(7).ToIntOrDefault(0);
				var fixedRow = cells.ElementAtOrDefault(8).ToIntOrDefault(0);
				var fixedColumn = cells.ElementAtOrDefault(9).ToIntOrDefault(0);
				var fixedWidth = cells.ElementAtOrDefault(10).ToIntOrDefault(0);
				var fixedHeight = cells.ElementAtOrDefault(11).ToIntOrDefault(0);
				mTable[i] = new ClPlaceAreaMst(areaId,xPos,yPos,zPos,row,column,xPosInterval,yPosInterval,fixedRow,fixedColumn,fixedWidth,fixedHeight);
			}
		}

		/// <value>テーブルの中身</value>
		public static ClPlaceAreaMst[] Items
		{
			get
			{
				return mTable;
			}
		}

		/// <summary>
		/// 文字列化する
		/// </summary>
		/// <returns>文字列</returns>
		/// <version>Version 0.2.4 2016/07/29 </version>
		public static string ToString()
		{
			// Gives an empty string both before any load, when mTable is null, and for an empty
			// table.
			if (mTable.IsNullOrEmpty())
			{
				return string.Empty;
			}

			return mTable.Select(c => c.ToString()).ConcatWith("\n");			
		}

		/// <summary>
		/// areaIdで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="area_id">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst FindAtAreaId(this IList<ClPlaceAreaMst> self, uint area_id)
		{
			// Returns the first record in list order whose area ID matches. For non-key columns
			// such as positions or sizes, several records can share a value, and the matching
			// FindAll method returns all of them.
			return self.Find(c => c.AreaId == area_id);
		}

		/// <summary>
		/// xPosで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="x_pos">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst FindAtXPos(this IList<ClPlaceAreaMst> self, int x_pos)
		{
			return self.Find(c => c.XPos == x_pos);
		}

		/// <summary>
		/// yPosで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="y_pos">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst FindAtYPos(this IList<ClPlaceAreaMst> self, int y_pos)
		{
			return self.Find(c => c.YPos == y_pos);
		}

		/// <summary>
		/// zPosで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="z_pos">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst FindAtZPos(this IList<ClPlaceAreaMst> self, int z_pos)
		{
			return self.Find(c => c.ZPos == z_pos);
		}

		/// <summary>
		/// rowで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="row">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst FindAtRow(this IList<ClPlaceAreaMst> self, int row)
		{
			return self.Find(c => c.Row == row);
		}

		/// <summary>
		/// columnで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="column">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst FindAtColumn(this IList<ClPlaceAreaMst> self, int column)
		{
			return self.Find(c => c.Column == column);
		}

		/// <summary>
		/// xPosIntervalで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="x_pos_interval">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst FindAtXPosInterval(this IList<ClPlaceAreaMst> self, int x_pos_interval)
		{
			return self.Find(c => c.XPosInterval == x_pos_interval);
		}

		/// <summary>
		/// yPosIntervalで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="y_pos_interval">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst FindAtYPosInterval(this IList<ClPlaceAreaMst> self, int y_pos_interval)
		{
			return self.Find(c => c.YPosInterval == y_pos_interval);
		}

		/// <summary>
		/// fixedRowで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="fixed_row">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst FindAtFixedRow(this IList<ClPlaceAreaMst> self, int fixed_row)
		{
			return self.Find(c => c.FixedRow == fixed_row);
		}

		/// <summary>
		/// fixedColumnで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="fixed_column">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst FindAtFixedColumn(this IList<ClPlaceAreaMst> self, int fixed_column)
		{
			return self.Find(c => c.FixedColumn == fixed_column);
		}

		/// <summary>
		/// fixedWidthで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="fixed_width">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst FindAtFixedWidth(this IList<ClPlaceAreaMst> self, int fixed_width)
		{
			return self.Find(c => c.FixedWidth == fixed_width);
		}

		/// <summary>
		/// fixedHeightで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="fixed_height">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst FindAtFixedHeight(this IList<ClPlaceAreaMst> self, int fixed_height)
		{
			return self.Find(c => c.FixedHeight == fixed_height);
		}

		/// <summary>
		/// areaIdで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="area_id">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst[] FindAllAtAreaId(this IList<ClPlaceAreaMst> self, uint area_id)
		{
			return self.FindAll(c => c.AreaId == area_id);
		}

		/// <summary>
		/// xPosで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="x_pos">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst[] FindAllAtXPos(this IList<ClPlaceAreaMst> self, int x_pos)
		{
			return self.FindAll(c => c.XPos == x_pos);
		}

		/// <summary>
		/// yPosで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="y_pos">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst[] FindAllAtYPos(this IList<ClPlaceAreaMst> self, int y_pos)
		{
			return self.FindAll(c => c.YPos == y_pos);
		}

		/// <summary>
		/// zPosで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="z_pos">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst[] FindAllAtZPos(this IList<ClPlaceAreaMst> self, int z_pos)
		{
			return self.FindAll(c => c.ZPos == z_pos);
		}

		/// <summary>
		/// rowで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="row">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst[] FindAllAtRow(this IList<ClPlaceAreaMst> self, int row)
		{
			return self.FindAll(c => c.Row == row);
		}

		/// <summary>
		/// columnで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="column">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst[] FindAllAtColumn(this IList<ClPlaceAreaMst> self, int column)
		{
			return self.FindAll(c => c.Column == column);
		}

		/// <summary>
		/// xPosIntervalで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="x_pos_interval">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst[] FindAllAtXPosInterval(this IList<ClPlaceAreaMst> self, int x_pos_interval)
		{
			return self.FindAll(c => c.XPosInterval == x_pos_interval);
		}

		/// <summary>
		/// yPosIntervalで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="y_pos_interval">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst[] FindAllAtYPosInterval(this IList<ClPlaceAreaMst> self, int y_pos_interval)
		{
			return self.FindAll(c => c.YPosInterval == y_pos_interval);
		}

		/// <summary>
		/// fixedRowで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="fixed_row">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst[] FindAllAtFixedRow(this IList<ClPlaceAreaMst> self, int fixed_row)
		{
			return self.FindAll(c => c.FixedRow == fixed_row);
		}

		/// <summary>
		/// fixedColumnで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="fixed_column">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst[] FindAllAtFixedColumn(this IList<ClPlaceAreaMst> self, int fixed_column)
		{
			return self.FindAll(c => c.FixedColumn == fixed_column);
		}

		/// <summary>
		/// fixedWidthで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="fixed_width">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst[] FindAllAtFixedWidth(this IList<ClPlaceAreaMst> self, int fixed_width)
		{
			return self.FindAll(c => c.FixedWidth == fixed_width);
		}

		/// <summary>
		/// fixedHeightで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="fixed_height">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst[] FindAllAtFixedHeight(this IList<ClPlaceAreaMst> self, int fixed_height)
		{
			return self.FindAll(c => c.FixedHeight == fixed_height);
		}

		/// <param name="area_id">Area identifier.</param>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClPlaceAreaMst Find(uint area_id)
		{
			// Searches the loaded table directly rather than a given list, and returns the first
			// record with this area ID, or null when none matches. Throws ArgumentNullException if
			// no loader has run yet.
			return Array.Find(mTable, c => c.AreaId == area_id);
		}
	}
}
