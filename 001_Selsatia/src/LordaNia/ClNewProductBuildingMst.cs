/*
 * Holds the rows of the new-product-building master, where each row gives a building id with a
 * product type, a product detail id, a product amount and a product time. A static table class
 * keeps those rows in one shared array. It builds the array from CSV that it loads either from an
 * asset bundle or from Resources, and all loading passes through LoadFromCsv. Callers read rows
 * through Find by building id, or through IList extension methods that match on any single column.
 * The array stays null until the first load.
 */
using LitJson;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
    /// <summary>
    /// A read-only record: Unity serializes the SerializeField private fields, and the public
    /// properties only expose getters.
    /// </summary>
    [Serializable]
    public sealed class ClNewProductBuildingMst
    {
        [SerializeField]
        private uint _buildingId;
        [SerializeField]
        private PRODUCT_TYPE _productType;
        [SerializeField]
        private uint _productDetailId;
        [SerializeField]
        private uint _productAmount;
        /// <summary>
        /// This is the only signed column, and it is parsed with ToIntOrDefault, whereas the other
        /// numeric columns go through ToUIntOrDefault.
        /// </summary>
        [SerializeField]
        private int _productTime;

        /// <summary>
        /// Creates a row with zero ids, zero amount and zero time, and with the enum at its zero
        /// value.
        /// </summary>
        public ClNewProductBuildingMst()
        {
        }
        public ClNewProductBuildingMst(uint building_id, global::PRODUCT_TYPE product_type, uint product_detail_id, uint product_amount, int product_time)
        {
            _buildingId = building_id;
            _productType = product_type;
            _productDetailId = product_detail_id;
            _productAmount = product_amount;
            _productTime = product_time;
        }

        public uint BuildingId
        {
            get
            {
                return _buildingId;
            }
        }
        public PRODUCT_TYPE ProductType
        {
            get
            {
                return _productType;
            }
        }
        public uint ProductDetailId
        {
            get
            {
                return _productDetailId;
            }
        }
        public uint ProductAmount
        {
            get
            {
                return _productAmount;
            }
        }
        public int ProductTime
        {
            get
            {
                return _productTime;
            }
        }
        /// <summary>
        /// Produces the text that the ToLogString extension builds for this row.
        /// </summary>
        public override string ToString()
        {
            return this.ToLogString();
        }
    }

    public static class ClNewProductBuildingTable
    {
        /// <summary>
        /// Null before any load; each successful parse swaps in a new array, and it is never
        /// appended to.
        /// </summary>
        private static ClNewProductBuildingMst[] mTable;

        /// <summary>
        /// Fetches the bundle CSV and replaces the table with its rows; onLoaded is called from
        /// either outcome.
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<TextAsset>("Master/cl_new_product_building.csv"
                , text =>
                {
                    // A null asset becomes null text, which LoadFromCsv turns into an empty table.
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                }
                , () =>
                {
                    // A failed load keeps whatever table was there before, or an empty one, yet
                    // still signals onLoaded.
                    if (mTable == null) { mTable = new ClNewProductBuildingMst[0]; }
                    onLoaded.Call();
                }
                );
        }
        /// <summary>
        /// Loads the CSV from Resources instead of a bundle; only a success callback is given to
        /// the Loader here.
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_new_product_building"
                , text =>
                {
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                }
                );
        }
        /// <summary>
        /// Parses one row from each non-blank line, in order, and treats a header line like any
        /// other line.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Returns with an empty array, not null, for null or whitespace-only text.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClNewProductBuildingMst[0];
                return;
            }

            // Splitting with RemoveEmptyEntries discards blank lines, so the array length equals
            // the number of non-blank lines.
            var lines = csv.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClNewProductBuildingMst[lines.Length];

            for (int i = 0; i < lines.Length; i++)
            {
                // Fields are split on commas and empty fields are kept, so each column stays at
                // its index even when earlier columns are blank.
                var parts = lines[i].Split(new char[] { ',' });

                // A column past the end of the line reads as null through ElementAtOrDefault and
                // then goes to the parser with its fallback. For example, "3,,12" yields building
                // id from "3", product type from "" with NONE as fallback, detail id from "12",
                // and amount and time both parsed from null with 0 as fallback.
                var building_id = parts.ElementAtOrDefault(0).ToUIntOrDefault(0);
                var product_type = parts.ElementAtOrDefault(1).ToEnumOrDefault(PRODUCT_TYPE.NONE);
                var product_detail_id = parts.ElementAtOrDefault(2).ToUIntOrDefault(0);
                var product_amount = parts.ElementAtOrDefault(3).ToUIntOrDefault(0);
                var product_time = parts.ElementAtOrDefault(4).ToIntOrDefault(0);

                mTable[i] = new ClNewProductBuildingMst(building_id
                    , product_type
                    , product_detail_id
                    , product_amount
                    , product_time
                    );
            }
        }

        /// <summary>
        /// Exposes the live shared array, so callers and every lookup here see the same instance.
        /// </summary>
        public static ClNewProductBuildingMst[] Items
        {
            get { return mTable; }
        }
        /// <summary>
        /// Returns an empty string when the table is null or empty; otherwise it returns one line
        /// per row, joined with newlines.
        /// </summary>
        public static string ToString()
        {
            if (mTable.IsNullOrEmpty())
            {
                return string.Empty;
            }

            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }
        /// <summary>
        /// Each extension matches one column on the list it is called on: the Find forms pass the
        /// predicate to Find, and the FindAll forms return every match as an array.
        /// </summary>
        public static ClNewProductBuildingMst FindAtBuildingId(this IList<ClNewProductBuildingMst> self, uint building_id)
        {
            return self.Find(c => c.BuildingId == building_id);
        }
        public static ClNewProductBuildingMst FindAtProductType(this IList<ClNewProductBuildingMst> self, PRODUCT_TYPE product_type)
        {
            return self.Find(c => c.ProductType == product_type);
        }
        public static ClNewProductBuildingMst FindAtProductDetailId(this IList<ClNewProductBuildingMst> self, uint product_detail_id)
        {
            return self.Find(c => c.ProductDetailId == product_detail_id);
        }
        public static ClNewProductBuildingMst FindAtProductAmount(this IList<ClNewProductBuildingMst> self, uint product_amount)
        {
            return self.Find(c => c.ProductAmount == product_amount);
        }
        public static ClNewProductBuildingMst FindAtProductTime(this IList<ClNewProductBuildingMst> self, int product_time)
        {
            return self.Find(c => c.ProductTime == product_time);
        }
        public static ClNewProductBuildingMst[] FindAllAtBuildingId(this IList<ClNewProductBuildingMst> self, uint building_id)
        {
            return self.FindAll(c => c.BuildingId == building_id);
        }
        public static ClNewProductBuildingMst[] FindAllAtProductType(this IList<ClNewProductBuildingMst> self, PRODUCT_TYPE product_type)
        {
            return self.FindAll(c => c.ProductType == product_type);
        }
        public static ClNewProductBuildingMst[] FindAllAtProductDetailId(this IList<ClNewProductBuildingMst> self, uint product_detail_id)
        {
            return self.FindAll(c => c.ProductDetailId == product_detail_id);
        }
        public static ClNewProductBuildingMst[] FindAllAtProductAmount(this IList<ClNewProductBuildingMst> self, uint product_amount)
        {
            return self.FindAll(c => c.ProductAmount == product_amount);
        }
        public static ClNewProductBuildingMst[] FindAllAtProductTime(this IList<ClNewProductBuildingMst> self, int product_time)
        {
            return self.FindAll(c => c.ProductTime == product_time);
        }

        /// <summary>
        /// Calls Array.Find on the shared array, which yields the first row with this building id
        /// or null. Called before any load, the array is null and Array.Find throws
        /// ArgumentNullException.
        /// </summary>
        public static ClNewProductBuildingMst Find(uint building_id)
        {
            return Array.Find(mTable,
                c => c.BuildingId == building_id
                );
        }
    }
}
