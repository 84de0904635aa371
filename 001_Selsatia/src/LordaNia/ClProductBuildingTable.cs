using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// cl_product_buildingテーブルを操作するユーティリティ
	/// </summary>
	public static class ClProductBuildingTable
	{
		/// <summary>
		/// Null until a loader runs. Before that, Items is null and Find throws
		/// ArgumentNullException from Array.Find.
		/// </summary>
		private static ClProductBuildingMst[] mTable;

		/// <summary>
		/// アセットバンドルからload
		/// </summary>
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			// When Loader invokes the second callback, onLoaded still runs but the previous table,
			// or an empty one, is kept.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_product_building.csv",text => 
				{
					LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				}
			,()=>{ if (mTable == null) { mTable = new ClProductBuildingMst[0]; } onLoaded.Call(); });
		}

		/// <summary>
		/// ローカルロード
		/// </summary>
		public static void LoadFromLocal(Action onLoaded = null)
		{
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_product_building",text => 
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
			if (csv.IsNullOrWhiteSpace())
			{
				mTable = new ClProductBuildingMst[0];
				return;
			}
			
			// Splits on '\n' only, drops empty lines and has no header skip, so every remaining
			// line becomes one production record in file order.
			var rows = csv.Split(new []{'\n'},StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClProductBuildingMst[rows.Length];
			for (int i = 0; i < rows.Length; i ++)
			{
				var cells = rows[i].Split(new []{','});
				// Column order is building ID, type, detail ID, amount, time. For example, the row
				// "12,1,3,50,600" gives building 12, type value 1, detail 3, amount 50 and time
				// 600.
				var buildingId = cells.ElementAtOrDefault(0).ToUIntOrDefault(0);
				// The fallback argument is 0, which as a PRODUCT_TYPE is the enum's zero value
				// whether or not a member is named for it.
				var productType = cells.ElementAtOrDefault(1).ToEnumOrDefault<PRODUCT_TYPE>(0);
				var productDetailId = cells.ElementAtOrDefault(2).ToUIntOrDefault(0);
				var productAmount = cells.ElementAtOrDefault(3).ToUIntOrDefault(0);
				var productTime = cells.ElementAtOrDefault(4).ToIntOrDefault(0);
				mTable[i] = new ClProductBuildingMst(buildingId,productType,productDetailId,productAmount,productTime);
			}
		}

		/// <value>テーブルの中身</value>
		public static ClProductBuildingMst[] Items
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
			if (mTable.IsNullOrEmpty())
			{
				return string.Empty;
			}

			return mTable.Select(c => c.ToString()).ConcatWith("\n");			
		}

		/// <summary>
		/// buildingIdで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="building_id">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClProductBuildingMst FindAtBuildingId(this IList<ClProductBuildingMst> self, uint building_id)
		{
			// Returns only the first row for this building in list order. When a building has
			// several product rows, FindAllAtBuildingId returns them all.
			return self.Find(c => c.BuildingId == building_id);
		}

		/// <summary>
		/// productTypeで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="product_type">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClProductBuildingMst FindAtProductType(this IList<ClProductBuildingMst> self, PRODUCT_TYPE product_type)
		{
			return self.Find(c => c.ProductType == product_type);
		}

		/// <summary>
		/// productDetailIdで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="product_detail_id">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClProductBuildingMst FindAtProductDetailId(this IList<ClProductBuildingMst> self, uint product_detail_id)
		{
			return self.Find(c => c.ProductDetailId == product_detail_id);
		}

		/// <summary>
		/// productAmountで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="product_amount">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClProductBuildingMst FindAtProductAmount(this IList<ClProductBuildingMst> self, uint product_amount)
		{
			return self.Find(c => c.ProductAmount == product_amount);
		}

		/// <summary>
		/// productTimeで検索して単一のレコードを取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="product_time">検索条件</param>
		/// <returns>レコード。見つからない場合はnull</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClProductBuildingMst FindAtProductTime(this IList<ClProductBuildingMst> self, int product_time)
		{
			return self.Find(c => c.ProductTime == product_time);
		}

		/// <summary>
		/// buildingIdで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="building_id">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClProductBuildingMst[] FindAllAtBuildingId(this IList<ClProductBuildingMst> self, uint building_id)
		{
			return self.FindAll(c => c.BuildingId == building_id);
		}

		/// <summary>
		/// productTypeで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="product_type">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClProductBuildingMst[] FindAllAtProductType(this IList<ClProductBuildingMst> self, PRODUCT_TYPE product_type)
		{
			return self.FindAll(c => c.ProductType == product_type);
		}

		/// <summary>
		/// productDetailIdで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="product_detail_id">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClProductBuildingMst[] FindAllAtProductDetailId(this IList<ClProductBuildingMst> self, uint product_detail_id)
		{
			return self.FindAll(c => c.ProductDetailId == product_detail_id);
		}

		/// <summary>
		/// productAmountで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="product_amount">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClProductBuildingMst[] FindAllAtProductAmount(this IList<ClProductBuildingMst> self, uint product_amount)
		{
			return self.FindAll(c => c.ProductAmount == product_amount);
		}

		/// <summary>
		/// productTimeで検索してレコードの配列を取得します
		/// </summary>
		/// <param name="self">配列</param>
		/// <param name="product_time">検索条件</param>
		/// <returns>レコードの配列。0件の場合は長さ0の配列</returns>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClProductBuildingMst[] FindAllAtProductTime(this IList<ClProductBuildingMst> self, int product_time)
		{
			return self.FindAll(c => c.ProductTime == product_time);
		}

		/// <param name="building_id">Building identifier.</param>
		/// <version>Version 0.2.5 2016/07/29 </version>
		public static ClProductBuildingMst Find(uint building_id)
		{
			// Searches the loaded table and returns the first row for this building in file order,
			// or null. Any later rows for the same building are reached only through
			// FindAllAtBuildingId on Items.
			return Array.Find(mTable, c => c.BuildingId == building_id);
		}
	}
}
