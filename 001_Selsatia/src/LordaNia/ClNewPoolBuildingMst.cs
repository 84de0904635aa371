/*
 * Holds the rows of the new-pool-building master, where each row ties a building id to a product
 * type, a pool limit amount and a pool trigger type. The static table class fills one shared array
 * from CSV text, which it fetches either from an asset bundle or from Resources. Every loader ends
 * in LoadFromCsv, which replaces that array as a whole. Lookups then read the array, either
 * through Find by building id or through IList extension methods that work on Items or on any
 * other list of rows. Until a loader has run, the shared array is null.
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
    /// One immutable row: the private fields carry SerializeField so Unity's serializer stores
    /// them, while outside code can only read them through getter-only properties.
    /// </summary>
    [Serializable]
    public sealed class ClNewPoolBuildingMst
    {
        [SerializeField]
        private uint _buildingId;
        [SerializeField]
        private PRODUCT_TYPE _productType;
        [SerializeField]
        private uint _poolLimitAmount;
        [SerializeField]
        private POOL_TRIGGER_TYPE _poolTriggerType;

        /// <summary>
        /// Leaves every field at its default, so both the building id and the limit are 0 and both
        /// enums hold their zero value.
        /// </summary>
        public ClNewPoolBuildingMst()
        {
        }
        public ClNewPoolBuildingMst(uint building_id, global::PRODUCT_TYPE product_type, uint pool_limit_amount, global::POOL_TRIGGER_TYPE pool_trigger_type)
        {
            _buildingId = building_id;
            _productType = product_type;
            _poolLimitAmount = pool_limit_amount;
            _poolTriggerType = pool_trigger_type;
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
        public uint PoolLimitAmount
        {
            get
            {
                return _poolLimitAmount;
            }
        }
        public POOL_TRIGGER_TYPE PoolTriggerType
        {
            get
            {
                return _poolTriggerType;
            }
        }
        /// <summary>
        /// Delegates to the ToLogString extension, so the text form is whatever that helper
        /// produces for this row.
        /// </summary>
        public override string ToString()
        {
            return this.ToLogString();
        }
    }

    public static class ClNewPoolBuildingTable
    {
        /// <summary>
        /// Shared by every lookup in this class; it is null until a loader runs, and each load
        /// replaces it rather than merging into it.
        /// </summary>
        private static ClNewPoolBuildingMst[] mTable;

        /// <summary>
        /// Requests the CSV from the asset bundle and rebuilds the table on success; onLoaded is
        /// called from both the success and the failure callback.
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<TextAsset>("Master/cl_new_pool_building.csv"
                , text =>
                {
                    // A missing asset arrives here as null text, and LoadFromCsv turns that into
                    // an empty table.
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                }
                , () =>
                {
                    // On failure the table is left as it was, so earlier rows or an empty one remain, and
                    // onLoaded still runs.
                    if (mTable == null) { mTable = new ClNewPoolBuildingMst[0]; }
                    onLoaded.Call();
                }
                );
        }
        /// <summary>
        /// Reads the same CSV from Resources, but unlike the asset-bundle loader it passes the
        /// Loader only a success callback.
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_new_pool_building"
                , text =>
                {
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                }
                );
        }
        /// <summary>
        /// Every non-empty line becomes one row, including any header line, and row order follows
        /// line order.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Null or whitespace-only text gives an empty array rather than null, so later lookups
            // have an array to search.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClNewPoolBuildingMst[0];
                return;
            }

            // Blank lines are dropped here, so "1,,10\n\n2,,20\n" produces two rows rather than
            // four.
            var lines = csv.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClNewPoolBuildingMst[lines.Length];

            for (int i = 0; i < lines.Length; i++)
            {
                // This split has no RemoveEmptyEntries, so empty fields keep their positions:
                // "7,,500" gives three parts, and the second one is empty.
                var parts = lines[i].Split(new char[] { ',' });

                // ElementAtOrDefault returns null when a line has too few fields, so short lines
                // fall back to the given defaults. Tracing "7,,500": the building id comes from
                // "7", the product type from the empty string with NONE as fallback, the limit
                // from "500", and the trigger type from null with NONE as fallback.
                var building_id = parts.ElementAtOrDefault(0).ToUIntOrDefault(0);
                var product_type = parts.ElementAtOrDefault(1).ToEnumOrDefault(PRODUCT_TYPE.NONE);
                var pool_limit_amount = parts.ElementAtOrDefault(2).ToUIntOrDefault(0);
                var pool_trigger_type = parts.ElementAtOrDefault(3).ToEnumOrDefault(POOL_TRIGGER_TYPE.NONE);

                mTable[i] = new ClNewPoolBuildingMst(building_id
                    , product_type
                    , pool_limit_amount
                    , pool_trigger_type
                    );
            }
        }

        /// <summary>
        /// Returns the shared array itself rather than a copy, so writing to its slots changes what
        /// every lookup sees.
        /// </summary>
        public static ClNewPoolBuildingMst[] Items
        {
            get { return mTable; }
        }
        /// <summary>
        /// Joins the text forms of the rows with newlines; a null or empty table gives an empty
        /// string.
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
        /// These extensions search whatever list they are called on: single-row forms pass their
        /// predicate to Find, and all-row forms pass it to FindAll and return an array.
        /// </summary>
        public static ClNewPoolBuildingMst FindAtBuildingId(this IList<ClNewPoolBuildingMst> self, uint building_id)
        {
            return self.Find(c => c.BuildingId == building_id);
        }
        public static ClNewPoolBuildingMst FindAtProductType(this IList<ClNewPoolBuildingMst> self, PRODUCT_TYPE product_type)
        {
            return self.Find(c => c.ProductType == product_type);
        }
        public static ClNewPoolBuildingMst FindAtPoolLimitAmount(this IList<ClNewPoolBuildingMst> self, uint pool_limit_amount)
        {
            return self.Find(c => c.PoolLimitAmount == pool_limit_amount);
        }
        public static ClNewPoolBuildingMst FindAtPoolTriggerType(this IList<ClNewPoolBuildingMst> self, POOL_TRIGGER_TYPE pool_trigger_type)
        {
            return self.Find(c => c.PoolTriggerType == pool_trigger_type);
        }
        public static ClNewPoolBuildingMst[] FindAllAtBuildingId(this IList<ClNewPoolBuildingMst> self, uint building_id)
        {
            return self.FindAll(c => c.BuildingId == building_id);
        }
        public static ClNewPoolBuildingMst[] FindAllAtProductType(this IList<ClNewPoolBuildingMst> self, PRODUCT_TYPE product_type)
        {
            return self.FindAll(c => c.ProductType == product_type);
        }
        public static ClNewPoolBuildingMst[] FindAllAtPoolLimitAmount(this IList<ClNewPoolBuildingMst> self, uint pool_limit_amount)
        {
            return self.FindAll(c => c.PoolLimitAmount == pool_limit_amount);
        }
        public static ClNewPoolBuildingMst[] FindAllAtPoolTriggerType(this IList<ClNewPoolBuildingMst> self, POOL_TRIGGER_TYPE pool_trigger_type)
        {
            return self.FindAll(c => c.PoolTriggerType == pool_trigger_type);
        }

        /// <summary>
        /// Searches the shared table with Array.Find and returns the first row with the id, or null
        /// if none matches. Array.Find throws ArgumentNullException while the table is still null,
        /// so a loader must run before this is called.
        /// </summary>
        public static ClNewPoolBuildingMst Find(uint building_id)
        {
            return Array.Find(mTable,
                c => c.BuildingId == building_id
                );
        }
    }
}
