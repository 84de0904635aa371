/*
 * Defines plain data messages: notifications about buildings, town characters, history and items,
 * plus request and reply pairs for item and equipment actions. Data sits in public fields, which
 * the parameterless constructors set to zero, zero-length arrays, an empty string or new objects.
 * Each class has a copy constructor that takes another instance of the same class. Array fields
 * are copied into a new array of the same length, with each element rebuilt through its element
 * type's copy constructor; single object fields are assigned directly. Each ToString builds text
 * with CJSONDataManager.ToJson, then Unescape, then ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// Holds a purchase consumption type and a cost. The type is stored as a raw int and appears as
    /// BUY_BUILDING_CONSUMPTION_TYPE only through the setter and getter pair below.
    /// </summary>
    public class RecvBuyBuildingConsumptionDataNotify
    {
        //購入建物消費タイプ
        public int buy_building_consumption_type;
        //ドラフト購入費用
        public uint buy_cost;

        //コンストラクタ
        public RecvBuyBuildingConsumptionDataNotify()
        {
            // Both start at zero, so on a fresh instance getBuyBuildingConsumptionType() returns
            // the enum member whose value is 0, or an unnamed value if the enum defines none.
            buy_building_consumption_type = 0;
            buy_cost = 0;
        }
        /// <summary>
        /// Copies the two value fields one by one. n must be non-null, because reading
        /// n.buy_building_consumption_type on null throws NullReferenceException.
        /// </summary>
        public RecvBuyBuildingConsumptionDataNotify(RecvBuyBuildingConsumptionDataNotify n)
        {
            buy_building_consumption_type = n.buy_building_consumption_type;
            buy_cost = n.buy_cost;
        }
        //get set
        public void setBuyBuildingConsumptionType(BUY_BUILDING_CONSUMPTION_TYPE _buy_building_consumption_type) { buy_building_consumption_type = (int)_buy_building_consumption_type; }
        /// <summary>
        /// The cast does no range check. If the field holds 7 and the enum has no member with value
        /// 7, the result is the unnamed value 7 and no exception is thrown, so a switch on it
        /// should handle unmatched values.
        /// </summary>
        public BUY_BUILDING_CONSUMPTION_TYPE getBuyBuildingConsumptionType() { return (BUY_BUILDING_CONSUMPTION_TYPE)buy_building_consumption_type; }

        //toString
        public override string ToString()
        {
            // ToJson serializes the whole instance, and its text then goes through Unescape and
            // ToShiftJis in that order. Every class in this namespace ends with this same
            // three-call chain, so a format change has to be made in each ToString or in those
            // helpers.
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }



    /// <summary>
    /// Holds two uint point counts, so each value lies between 0 and 4294967295 and none can be
    /// negative.
    /// </summary>
    public class RecvRemoveBuildingPointDataNotify
    {
        //回収ドラフト数
        public uint get_draft_point;
        //回収後のドラフト数
        public uint after_draft_point;

        //コンストラクタ
        public RecvRemoveBuildingPointDataNotify()
        {
            // Zero in both fields marks an instance that has not been filled in. Nothing here
            // checks that after_draft_point agrees with get_draft_point.
            get_draft_point = 0;
            after_draft_point = 0;
        }
        /// <summary>
        /// Both fields are plain uint values, so the new instance is fully independent of n after
        /// this copy.
        /// </summary>
        public RecvRemoveBuildingPointDataNotify(RecvRemoveBuildingPointDataNotify n)
        {
            get_draft_point = n.get_draft_point;
            after_draft_point = n.after_draft_point;
        }

        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }



    /// <summary>
    /// Has the same two-field layout as RecvRemoveBuildingPointDataNotify but is a separate type.
    /// Neither derives from the other and no conversion exists, so code handling both must treat
    /// them separately.
    /// </summary>
    public class RecvSellBuildingPointDataNotify
    {
        //回収ドラフト数
        public uint get_draft_point;
        //回収後のドラフト数
        public uint after_draft_point;

        //コンストラクタ
        public RecvSellBuildingPointDataNotify()
        {
            get_draft_point = 0;
            after_draft_point = 0;
        }
        /// <summary>
        /// Copies the returned count and the resulting total as values. n must be non-null.
        /// </summary>
        public RecvSellBuildingPointDataNotify(RecvSellBuildingPointDataNotify n)
        {
            get_draft_point = n.get_draft_point;
            after_draft_point = n.after_draft_point;
        }

        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Holds a single uint amount, which is zero until set.
    /// </summary>
    public class RecvGetProductAmountNotify
    {
        //生産量
        public uint amount;

        //コンストラクタ
        public RecvGetProductAmountNotify()
        {
            amount = 0;
        }
        /// <summary>
        /// A one-field value copy. n must be non-null.
        /// </summary>
        public RecvGetProductAmountNotify(RecvGetProductAmountNotify n)
        {
            amount = n.amount;
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    /// <summary>
    /// Wraps a TownCharaBaseData array. The update, delete, add and change classes below repeat
    /// this exact field and copy logic without a shared base class, so a change to list handling
    /// here has to be repeated in each of them.
    /// </summary>
    public class RecvGetTownCharaListNotify
    {
        //町キャラクタ情報リスト
        public TownCharaBaseData[] town_chara_list;

        //コンストラクタ
        public RecvGetTownCharaListNotify()
        {
            // Starts as a zero-length array rather than null, so Length and loops work on a fresh
            // instance. Copying a fresh instance yields another zero-length array.
            town_chara_list = new TownCharaBaseData[] { };
        }
        /// <summary>
        /// A deep copy. Both n and n.town_chara_list must be non-null, because Length is read
        /// before the loop. Example: with 3 source entries, a new 3-slot array is made, and slots
        /// 0, 1 and 2 are each filled by new TownCharaBaseData on the matching source entry.
        /// </summary>
        public RecvGetTownCharaListNotify(RecvGetTownCharaListNotify n)
        {
            town_chara_list = new TownCharaBaseData[n.town_chara_list.Length];
            // The bound is this array's length, which was just made equal to n's, so index i is
            // valid in both arrays.
            for (int i = 0; i < this.town_chara_list.Length; i++)
            {
                // Each slot gets an instance built by the TownCharaBaseData copy constructor, not
                // the source element reference itself.
                this.town_chara_list[i] = new TownCharaBaseData(n.town_chara_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    /// <summary>
    /// Same shape as the get variant. Only the class name separates an update list from a get,
    /// delete, add or change list.
    /// </summary>
    public class RecvUpdateTownCharaListNotify
    {
        //町キャラクタ情報リスト
        public TownCharaBaseData[] town_chara_list;

        //コンストラクタ
        public RecvUpdateTownCharaListNotify()
        {
            town_chara_list = new TownCharaBaseData[] { };
        }
        public RecvUpdateTownCharaListNotify(RecvUpdateTownCharaListNotify n)
        {
            // The new array is sized from the source, so an empty source list gives a zero-length
            // copy and the loop body never runs.
            town_chara_list = new TownCharaBaseData[n.town_chara_list.Length];
            for (int i = 0; i < this.town_chara_list.Length; i++)
            {
                this.town_chara_list[i] = new TownCharaBaseData(n.town_chara_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    /// <summary>
    /// Same TownCharaBaseData list layout, used for deletions. Its copy logic is identical to the
    /// classes around it.
    /// </summary>
    public class RecvDeleteTownCharaListNotify
    {
        //町キャラクタ情報リスト
        public TownCharaBaseData[] town_chara_list;

        //コンストラクタ
        public RecvDeleteTownCharaListNotify()
        {
            town_chara_list = new TownCharaBaseData[] { };
        }
        public RecvDeleteTownCharaListNotify(RecvDeleteTownCharaListNotify n)
        {
            // n.town_chara_list must be non-null here. A null list throws NullReferenceException
            // before any element is copied.
            town_chara_list = new TownCharaBaseData[n.town_chara_list.Length];
            for (int i = 0; i < this.town_chara_list.Length; i++)
            {
                this.town_chara_list[i] = new TownCharaBaseData(n.town_chara_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    /// <summary>
    /// Carries added town characters in the same array layout as the get, update, delete and change
    /// variants.
    /// </summary>
    public class RecvAddTownCharaListNotify
    {
        //町キャラクタ情報リスト
        public TownCharaBaseData[] town_chara_list;

        //コンストラクタ
        public RecvAddTownCharaListNotify()
        {
            town_chara_list = new TownCharaBaseData[] { };
        }
        public RecvAddTownCharaListNotify(RecvAddTownCharaListNotify n)
        {
            town_chara_list = new TownCharaBaseData[n.town_chara_list.Length];
            // Walks indexes 0 to Length-1 of the new array and rebuilds each element from the
            // source at the same index, so order is kept.
            for (int i = 0; i < this.town_chara_list.Length; i++)
            {
                this.town_chara_list[i] = new TownCharaBaseData(n.town_chara_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    /// <summary>
    /// Applies the same array-copy pattern as the town character lists, but to
    /// InformationCharaEventData elements held in event_list.
    /// </summary>
    public class RecvCharaEventDataListNotify
    {
        //キャラクタイベントデータリスト
        public InformationCharaEventData[] event_list;

        //コンストラクタ
        public RecvCharaEventDataListNotify()
        {
            event_list = new InformationCharaEventData[] { };
        }
        public RecvCharaEventDataListNotify(RecvCharaEventDataListNotify n)
        {
            // Example: copying an instance whose event_list has 0 entries makes a 0-length array,
            // and the loop below is skipped.
            event_list = new InformationCharaEventData[n.event_list.Length];
            for (int i = 0; i < this.event_list.Length; i++)
            {
                // Each event is rebuilt through the InformationCharaEventData copy constructor, so
                // the copy's array holds instances created here.
                this.event_list[i] = new InformationCharaEventData(n.event_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    /// <summary>
    /// Carries changed town characters in the same TownCharaBaseData array shape as the four
    /// related town character classes above.
    /// </summary>
    public class RecvChangeTownCharaListNotify
    {
        //町キャラクタ情報リスト
        public TownCharaBaseData[] town_chara_list;

        //コンストラクタ
        public RecvChangeTownCharaListNotify()
        {
            town_chara_list = new TownCharaBaseData[] { };
        }
        public RecvChangeTownCharaListNotify(RecvChangeTownCharaListNotify n)
        {
            // As in the other town character lists, n and its array must be non-null, and the
            // result has the same length and order as the source.
            town_chara_list = new TownCharaBaseData[n.town_chara_list.Length];
            for (int i = 0; i < this.town_chara_list.Length; i++)
            {
                this.town_chara_list[i] = new TownCharaBaseData(n.town_chara_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //通知：ロック建物データリストを取得
    public class RecvGetLockBuildingDataListNotify
    {
        //ロック建物データ（複数）
        public LockBuildingData[] lock_building_data_list;

        //コンストラクタ
        public RecvGetLockBuildingDataListNotify()
        {
            // This class and the eight that follow (get, add and delete, each for lock, product
            // and pool buildings) all start from a zero-length array like this one.
            this.lock_building_data_list = new LockBuildingData[] { };
        }
        public RecvGetLockBuildingDataListNotify(RecvGetLockBuildingDataListNotify n)
        {
            // n.lock_building_data_list must be non-null, or reading Length throws
            // NullReferenceException.
            this.lock_building_data_list = new LockBuildingData[n.lock_building_data_list.Length];
            for (int i = 0; i < this.lock_building_data_list.Length; i++)
            {
                // Each LockBuildingData is rebuilt through its copy constructor rather than
                // sharing the source element reference.
                this.lock_building_data_list[i] = new LockBuildingData(n.lock_building_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //通知：生産建物データリストを取得
    public class RecvGetProductBuildingDataListNotify
    {
        //生産建物データ（複数）
        public ProductBuildingData[] product_building_data_list;

        //コンストラクタ
        public RecvGetProductBuildingDataListNotify()
        {
            // Starts with zero product buildings. The list's meaning comes only from which of the
            // get, add or delete classes carries it.
            this.product_building_data_list = new ProductBuildingData[] { };
        }
        public RecvGetProductBuildingDataListNotify(RecvGetProductBuildingDataListNotify n)
        {
            // Example: a source list of 2 ProductBuildingData entries yields a new 2-slot array
            // whose slots 0 and 1 hold newly constructed copies.
            this.product_building_data_list = new ProductBuildingData[n.product_building_data_list.Length];
            for (int i = 0; i < this.product_building_data_list.Length; i++)
            {
                this.product_building_data_list[i] = new ProductBuildingData(n.product_building_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //通知：プール建物データリストを取得
    public class RecvGetPoolBuildingDataListNotify
    {
        //プール建物データ（複数）
        public PoolBuildingData[] pool_building_data_list;

        //コンストラクタ
        public RecvGetPoolBuildingDataListNotify()
        {
            // A zero-length PoolBuildingData array, so a fresh instance can be looped over at
            // once.
            this.pool_building_data_list = new PoolBuildingData[] { };
        }
        public RecvGetPoolBuildingDataListNotify(RecvGetPoolBuildingDataListNotify n)
        {
            // The array length is taken from the source, and elements are copied index by index
            // below, so order is kept.
            this.pool_building_data_list = new PoolBuildingData[n.pool_building_data_list.Length];
            for (int i = 0; i < this.pool_building_data_list.Length; i++)
            {
                this.pool_building_data_list[i] = new PoolBuildingData(n.pool_building_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //通知：ロック建物データリストを追加
    public class RecvAddLockBuildingDataListNotify
    {
        //ロック建物データ（複数）
        public LockBuildingData[] lock_building_data_list;

        //コンストラクタ
        public RecvAddLockBuildingDataListNotify()
        {
            // The add variant has the same LockBuildingData array shape as the get variant, so
            // only the class tells additions apart.
            this.lock_building_data_list = new LockBuildingData[] { };
        }
        public RecvAddLockBuildingDataListNotify(RecvAddLockBuildingDataListNotify n)
        {
            // The same deep copy as the get variant: a non-null source list is needed, and each
            // element is reconstructed.
            this.lock_building_data_list = new LockBuildingData[n.lock_building_data_list.Length];
            for (int i = 0; i < this.lock_building_data_list.Length; i++)
            {
                this.lock_building_data_list[i] = new LockBuildingData(n.lock_building_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //通知：生産建物データリストを追加
    public class RecvAddProductBuildingDataListNotify
    {
        //生産建物データ（複数）
        public ProductBuildingData[] product_building_data_list;

        //コンストラクタ
        public RecvAddProductBuildingDataListNotify()
        {
            // Added product buildings begin as an empty list until the fields are filled.
            this.product_building_data_list = new ProductBuildingData[] { };
        }
        public RecvAddProductBuildingDataListNotify(RecvAddProductBuildingDataListNotify n)
        {
            // Mirrors the product get copy. A source of 0 entries gives a 0-length result.
            this.product_building_data_list = new ProductBuildingData[n.product_building_data_list.Length];
            for (int i = 0; i < this.product_building_data_list.Length; i++)
            {
                this.product_building_data_list[i] = new ProductBuildingData(n.product_building_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //通知：プール建物データリストを追加
    public class RecvAddPoolBuildingDataListNotify
    {
        //プール建物データ（複数）
        public PoolBuildingData[] pool_building_data_list;

        //コンストラクタ
        public RecvAddPoolBuildingDataListNotify()
        {
            // Added pool buildings begin as a zero-length array rather than null.
            this.pool_building_data_list = new PoolBuildingData[] { };
        }
        public RecvAddPoolBuildingDataListNotify(RecvAddPoolBuildingDataListNotify n)
        {
            // Sized from n's list. n.pool_building_data_list must be non-null.
            this.pool_building_data_list = new PoolBuildingData[n.pool_building_data_list.Length];
            for (int i = 0; i < this.pool_building_data_list.Length; i++)
            {
                this.pool_building_data_list[i] = new PoolBuildingData(n.pool_building_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //通知：ロック建物データリストを削除
    public class RecvDeleteLockBuildingDataListNotify
    {
        //ロック建物データ（複数）
        public LockBuildingData[] lock_building_data_list;

        //コンストラクタ
        public RecvDeleteLockBuildingDataListNotify()
        {
            // Deleted lock buildings are carried in the same array shape as the get and add lock
            // variants.
            this.lock_building_data_list = new LockBuildingData[] { };
        }
        public RecvDeleteLockBuildingDataListNotify(RecvDeleteLockBuildingDataListNotify n)
        {
            // Each deleted entry is copied through new LockBuildingData, the same as the get and
            // add lock copies.
            this.lock_building_data_list = new LockBuildingData[n.lock_building_data_list.Length];
            for (int i = 0; i < this.lock_building_data_list.Length; i++)
            {
                this.lock_building_data_list[i] = new LockBuildingData(n.lock_building_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //通知：生産建物データリストを削除
    public class RecvDeleteProductBuildingDataListNotify
    {
        //生産建物データ（複数）
        public ProductBuildingData[] product_building_data_list;

        //コンストラクタ
        public RecvDeleteProductBuildingDataListNotify()
        {
            // Deleted product buildings start as an empty array.
            this.product_building_data_list = new ProductBuildingData[] { };
        }
        public RecvDeleteProductBuildingDataListNotify(RecvDeleteProductBuildingDataListNotify n)
        {
            // n and its product list must be non-null. Length and order are kept in the copy.
            this.product_building_data_list = new ProductBuildingData[n.product_building_data_list.Length];
            for (int i = 0; i < this.product_building_data_list.Length; i++)
            {
                this.product_building_data_list[i] = new ProductBuildingData(n.product_building_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //通知：プール建物データリストを削除
    public class RecvDeletePoolBuildingDataListNotify
    {
        //プール建物データ（複数）
        public PoolBuildingData[] pool_building_data_list;

        //コンストラクタ
        public RecvDeletePoolBuildingDataListNotify()
        {
            // Deleted pool buildings start as an empty array. This is the last of the nine
            // building list classes.
            this.pool_building_data_list = new PoolBuildingData[] { };
        }
        public RecvDeletePoolBuildingDataListNotify(RecvDeletePoolBuildingDataListNotify n)
        {
            // The copy loop matches the other pool variants, with one new PoolBuildingData per
            // source element.
            this.pool_building_data_list = new PoolBuildingData[n.pool_building_data_list.Length];
            for (int i = 0; i < this.pool_building_data_list.Length; i++)
            {
                this.pool_building_data_list[i] = new PoolBuildingData(n.pool_building_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Holds BuildingHistoryData entries. The add variant and both NotDispNewFlag classes below use
    /// the same element type and the same field name.
    /// </summary>
    public class RecvGetBuildingHistoryDataListNotify
    {
        //建物履歴データ（複数）
        public BuildingHistoryData[] building_history_data_list;

        //コンストラクタ
        public RecvGetBuildingHistoryDataListNotify()
        {
            this.building_history_data_list = new BuildingHistoryData[] { };
        }
        public RecvGetBuildingHistoryDataListNotify(RecvGetBuildingHistoryDataListNotify n)
        {
            // A deep copy. A source with 4 history entries yields a new 4-slot array, each slot
            // rebuilt with new BuildingHistoryData.
            this.building_history_data_list = new BuildingHistoryData[n.building_history_data_list.Length];
            for (int i = 0; i < this.building_history_data_list.Length; i++)
            {
                this.building_history_data_list[i] = new BuildingHistoryData(n.building_history_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Carries added history entries in the same layout as the get history class.
    /// </summary>
    public class RecvAddBuildingHistoryDataListNotify
    {
        //建物履歴データ（複数）
        public BuildingHistoryData[] building_history_data_list;

        //コンストラクタ
        public RecvAddBuildingHistoryDataListNotify()
        {
            this.building_history_data_list = new BuildingHistoryData[] { };
        }
        public RecvAddBuildingHistoryDataListNotify(RecvAddBuildingHistoryDataListNotify n)
        {
            // n.building_history_data_list must be non-null, since its Length is read first.
            this.building_history_data_list = new BuildingHistoryData[n.building_history_data_list.Length];
            for (int i = 0; i < this.building_history_data_list.Length; i++)
            {
                this.building_history_data_list[i] = new BuildingHistoryData(n.building_history_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    /// <summary>
    /// Carries BuildingHistoryData in building_history_data_list, with the same field and element
    /// type as the history notifications, so the same element handling applies to both.
    /// </summary>
    public class RecvGetBuildingNotDispNewFlagDataListNotify
    {
        //建物履歴データ（複数）
        public BuildingHistoryData[] building_history_data_list;

        //コンストラクタ
        public RecvGetBuildingNotDispNewFlagDataListNotify()
        {
            this.building_history_data_list = new BuildingHistoryData[] { };
        }
        public RecvGetBuildingNotDispNewFlagDataListNotify(RecvGetBuildingNotDispNewFlagDataListNotify n)
        {
            // Copies the list in the same way as the history classes above, keeping length and
            // order.
            this.building_history_data_list = new BuildingHistoryData[n.building_history_data_list.Length];
            for (int i = 0; i < this.building_history_data_list.Length; i++)
            {
                this.building_history_data_list[i] = new BuildingHistoryData(n.building_history_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Has the same layout as RecvGetBuildingNotDispNewFlagDataListNotify, with a separate class
    /// name.
    /// </summary>
    public class RecvAddBuildingNotDispNewFlagDataListNotify
    {
        //建物履歴データ（複数）
        public BuildingHistoryData[] building_history_data_list;

        //コンストラクタ
        public RecvAddBuildingNotDispNewFlagDataListNotify()
        {
            this.building_history_data_list = new BuildingHistoryData[] { };
        }
        public RecvAddBuildingNotDispNewFlagDataListNotify(RecvAddBuildingNotDispNewFlagDataListNotify n)
        {
            // An empty source list produces a zero-length copy. A null source list throws before
            // the loop starts.
            this.building_history_data_list = new BuildingHistoryData[n.building_history_data_list.Length];
            for (int i = 0; i < this.building_history_data_list.Length; i++)
            {
                this.building_history_data_list[i] = new BuildingHistoryData(n.building_history_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    /// <summary>
    /// Holds the check time as a string, not as a parsed time value. Nothing here validates or
    /// parses its format.
    /// </summary>
    public class RecvGetNextTimedTownCharaCheckTimeNotify
    {
        //次回時限キャラ町チェック時間
        public string next_check_time;

        //コンストラクタ
        public RecvGetNextTimedTownCharaCheckTimeNotify()
        {
            // Uses string.Empty instead of null, so a fresh instance's next_check_time can be read
            // for Length or compared without a null check.
            next_check_time = string.Empty;
        }
        public RecvGetNextTimedTownCharaCheckTimeNotify(RecvGetNextTimedTownCharaCheckTimeNotify n)
        {
            // C# strings are immutable, so sharing the reference has the same effect as an
            // independent copy.
            next_check_time = n.next_check_time;
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    public class RecvTownRetireCharaDataNotify
    {
        //町引退キャラクタ情報
        public TownRetireCharaData town_retire_chara_data;

        //コンストラクタ
        public RecvTownRetireCharaDataNotify()
        {
            // The parameterless constructor creates a new TownRetireCharaData, so the field is
            // non-null from the start.
            town_retire_chara_data = new TownRetireCharaData();
        }
        public RecvTownRetireCharaDataNotify(RecvTownRetireCharaDataNotify n)
        {
            // Unlike the array copies, this assigns n's field directly instead of calling a copy
            // constructor. Whether the two instances then share one object depends on whether
            // TownRetireCharaData is a class or a struct.
            town_retire_chara_data = n.town_retire_chara_data;
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「アイテムインベントリー取得」要求電文
    public class RecvGetItemInventory
    {
        //コンストラクタ
        public RecvGetItemInventory()
        {
        }
        /// <summary>
        /// The class has no fields, so this constructor copies nothing. It never reads n, so
        /// passing null does not throw.
        /// </summary>
        public RecvGetItemInventory(RecvGetItemInventory n)
        {
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「アイテムインベントリー取得」応答電文
    public class RecvGetItemInventoryR
    {
        //結果コード
        public int result;

        //コンストラクタ
        public RecvGetItemInventoryR()
        {
            // result starts at 0, so getResult and ResultCode return the RESULT_CODE member with
            // value 0, or an unnamed value if none has it.
            result = 0;
        }
        public RecvGetItemInventoryR(RecvGetItemInventoryR n)
        {
            result = n.result;
        }

        //get set
        public void setResult(RESULT_CODE _result) { result = (int)_result; }
        /// <summary>
        /// getResult and the ResultCode property perform the same unchecked cast. result is also
        /// public, so setResult is not the only way to set it, and any int can be stored.
        /// </summary>
        public RESULT_CODE getResult() { return (RESULT_CODE)result; }
        //property
        public RESULT_CODE ResultCode { get { return (RESULT_CODE)result; } }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「アイテム売却」要求電文
    public class RecvSellItem
    {
        //アイテムデータリスト
        public SellItemData[] item_data;

        //コンストラクタ
        public RecvSellItem()
        {
            // new SellItemData[0] is the same as the empty initializer used in the notification
            // classes: a zero-length array, not null.
            item_data = new SellItemData[0];
        }
        public RecvSellItem(RecvSellItem n)
        {
            // A deep copy. A source with two SellItemData entries yields a two-slot array of
            // rebuilt entries, and n.item_data must be non-null.
            item_data = new SellItemData[n.item_data.Length];
            for (int i = 0; i < item_data.Length; i++)
            {
                item_data[i] = new SellItemData(n.item_data[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「アイテム売却」応答電文
    public class RecvSellItemR
    {
        //結果
        public int result;

        //コンストラクタ
        public RecvSellItemR()
        {
            // Same reply layout as RecvGetItemInventoryR: one int result read through an unchecked
            // RESULT_CODE cast.
            result = 0;
        }
        public RecvSellItemR(RecvSellItemR n)
        {
            result = n.result;
        }

        //get set
        public void setResult(RESULT_CODE _result) { result = (int)_result; }
        /// <summary>
        /// Casting without a check means an int such as -1 comes back as an unnamed RESULT_CODE
        /// value rather than raising an error.
        /// </summary>
        public RESULT_CODE getResult() { return (RESULT_CODE)result; }
        //property
        public RESULT_CODE ResultCode { get { return (RESULT_CODE)result; } }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }

    //「アイテム使用（プレイヤー強化）」要求電文
    public class RecvUseItemPlayer
    {
        //アイテム一意ID
        public ulong item_unique_id;
        //使用個数
        public uint use_num;

        //コンストラクタ
        public RecvUseItemPlayer()
        {
            // Both fields default to zero. item_unique_id as ulong reaches 18446744073709551615,
            // and use_num as uint cannot hold a negative count.
            item_unique_id = 0;
            use_num = 0;
        }
        public RecvUseItemPlayer(RecvUseItemPlayer n)
        {
            // A plain value copy of the item ID and count. n must be non-null.
            item_unique_id = n.item_unique_id;
            use_num = n.use_num;
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「アイテム使用（プレイヤー強化）」応答電文
    public class RecvUseItemPlayerR
    {
        //結果
        public int result;

        //コンストラクタ
        public RecvUseItemPlayerR()
        {
            // Zero is the starting result here, as in every reply class in this group.
            result = 0;
        }
        public RecvUseItemPlayerR(RecvUseItemPlayerR n)
        {
            result = n.result;
        }

        //get set
        public void setResult(RESULT_CODE _result) { result = (int)_result; }
        /// <summary>
        /// Both typed accessors read the same field. Setting the int directly and reading through
        /// ResultCode gives the same value as going through setResult.
        /// </summary>
        public RESULT_CODE getResult() { return (RESULT_CODE)result; }
        //property
        public RESULT_CODE ResultCode { get { return (RESULT_CODE)result; } }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「アイテム使用（ボーナス隊員強化）」要求電文
    public class RecvUseItemMember
    {
        //アイテム一意ID
        public ulong item_unique_id;
        //強化対象隊員ID
        public ulong member_id;
        //使用スキルポイント数
        public uint use_num;

        //コンストラクタ
        public RecvUseItemMember()
        {
            // All three fields start at zero. member_id is a ulong like the item ID, while use_num
            // is a uint.
            item_unique_id = 0;
            member_id = 0;
            use_num = 0;
        }
        public RecvUseItemMember(RecvUseItemMember n)
        {
            // Copies the item ID, the target member ID and the count, in that order. All are
            // values, so nothing is shared with n.
            item_unique_id = n.item_unique_id;
            member_id = n.member_id;
            use_num = n.use_num;
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「アイテム使用（ボーナス隊員強化）」応答電文
    public class RecvUseItemMemberR
    {
        //結果
        public int result;

        //コンストラクタ
        public RecvUseItemMemberR()
        {
            // result starts at 0, so the reply reads as the RESULT_CODE value 0 until it is set.
            result = 0;
        }
        public RecvUseItemMemberR(RecvUseItemMemberR n)
        {
            result = n.result;
        }

        //get set
        public void setResult(RESULT_CODE _result) { result = (int)_result; }
        /// <summary>
        /// Like the other replies, the getter and property give the same cast and perform no
        /// validation.
        /// </summary>
        public RESULT_CODE getResult() { return (RESULT_CODE)result; }
        //property
        public RESULT_CODE ResultCode { get { return (RESULT_CODE)result; } }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「アイテム使用（ドラフト登録済み隊員スキルポイント強化）」要求電文
    public class RecvUseItemDraftChara
    {
        //アイテム一意ID
        public ulong item_unique_id;
        //隊員インデックス(0开始)
        public byte idx;
        //使用個数
        public uint use_num;

        //コンストラクタ
        public RecvUseItemDraftChara()
        {
            item_unique_id = 0;
            // idx is a byte, so only indexes 0 to 255 fit. Storing a wider integer needs an
            // explicit cast that keeps the low 8 bits; for example, (byte)256 gives 0 in an
            // unchecked context.
            idx = 0;
            use_num = 0;
        }
        public RecvUseItemDraftChara(RecvUseItemDraftChara n)
        {
            // Copies the ID, the byte index and the count by value.
            item_unique_id = n.item_unique_id;
            idx = n.idx;
            use_num = n.use_num;
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「アイテム使用（ドラフト登録済み隊員スキルポイント強化）」応答電文
    public class RecvUseItemDraftCharaR
    {
        //結果
        public int result;

        //コンストラクタ
        public RecvUseItemDraftCharaR()
        {
            // A fresh reply starts with result 0.
            result = 0;
        }
        public RecvUseItemDraftCharaR(RecvUseItemDraftCharaR n)
        {
            result = n.result;
        }

        //get set
        public void setResult(RESULT_CODE _result) { result = (int)_result; }
        /// <summary>
        /// Reading an out-of-range stored int returns an unnamed enum value instead of throwing.
        /// </summary>
        public RESULT_CODE getResult() { return (RESULT_CODE)result; }
        //property
        public RESULT_CODE ResultCode { get { return (RESULT_CODE)result; } }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「アイテムインベントリー」通知電文
    public class RecvItemInventoryNotify
    {
        //アイテムデータリスト
        public ItemData[] item_data;

        //コンストラクタ
        public RecvItemInventoryNotify()
        {
            // A zero-length ItemData array by default, so a fresh inventory notification contains
            // no items.
            item_data = new ItemData[0];
        }
        public RecvItemInventoryNotify(RecvItemInventoryNotify n)
        {
            // Each ItemData is rebuilt with its copy constructor, so the copy's array holds newly
            // created elements in source order.
            item_data = new ItemData[n.item_data.Length];
            for (int i = 0; i < item_data.Length; i++)
            {
                item_data[i] = new ItemData(n.item_data[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「アイテム変化」通知電文
    public class RecvItemNotify
    {
        //アイテムデータ
        public ItemData item_data;

        //コンストラクタ
        public RecvItemNotify()
        {
            // A new ItemData gives the default instance a non-null item.
            item_data = new ItemData();
        }
        public RecvItemNotify(RecvItemNotify n)
        {
            // Assigns n.item_data directly, unlike the list classes, which rebuild each ItemData
            // with new ItemData(...). For a class type, both notifications would then refer to one
            // object.
            item_data = n.item_data;
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「アイテム上書き」通知電文
    public class RecvItemListNotify
    {
        //アイテムデータリスト
        public ItemData[] item_data_list;

        //コンストラクタ
        public RecvItemListNotify()
        {
            // Starts as an empty list. Only the class name separates this overwrite list from the
            // add list below.
            item_data_list = new ItemData[0];
        }
        public RecvItemListNotify(RecvItemListNotify n)
        {
            // n.item_data_list must be non-null. A source of 3 items yields 3 rebuilt ItemData
            // entries.
            item_data_list = new ItemData[n.item_data_list.Length];
            for (int i = 0; i < item_data_list.Length; i++)
            {
                item_data_list[i] = new ItemData(n.item_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「アイテム追加」通知電文
    public class RecvAddItemListNotify
    {
        //アイテムデータリスト
        public ItemData[] item_data_list;

        //コンストラクタ
        public RecvAddItemListNotify()
        {
            // Added items start as a zero-length array.
            item_data_list = new ItemData[0];
        }
        public RecvAddItemListNotify(RecvAddItemListNotify n)
        {
            // The same per-element ItemData copy as the overwrite list, keeping length and order.
            item_data_list = new ItemData[n.item_data_list.Length];
            for (int i = 0; i < item_data_list.Length; i++)
            {
                item_data_list[i] = new ItemData(n.item_data_list[i]);
            }
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「装備ギア着用」要求電文
    public class RecvWearEquip
    {
        //対象隊員ID
        public ulong member_id;
        //装備ギア一意ID
        public ulong equip_unique_id;

        //コンストラクタ
        public RecvWearEquip()
        {
            // Both IDs default to zero. Nothing here checks that the member and the gear item are
            // related.
            member_id = 0;
            equip_unique_id = 0;
        }
        public RecvWearEquip(RecvWearEquip n)
        {
            // A value copy of the member ID and the gear ID.
            member_id = n.member_id;
            equip_unique_id = n.equip_unique_id;
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「装備ギア着用」応答電文
    public class RecvWearEquipR
    {
        //結果
        public int result;

        //コンストラクタ
        public RecvWearEquipR()
        {
            // result starts at 0 until a reply value is assigned.
            result = 0;
        }
        public RecvWearEquipR(RecvWearEquipR n)
        {
            result = n.result;
        }

        //get set
        public void setResult(RESULT_CODE _result) { result = (int)_result; }
        /// <summary>
        /// Unchecked cast: any stored int comes back as a RESULT_CODE, even one with no named
        /// member.
        /// </summary>
        public RESULT_CODE getResult() { return (RESULT_CODE)result; }
        //property
        public RESULT_CODE ResultCode { get { return (RESULT_CODE)result; } }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「装備ギア一覧取得」要求電文
    public class RecvGetEquipList
    {
        //コンストラクタ
        public RecvGetEquipList()
        {
        }
        /// <summary>
        /// Has no fields, so the copy constructor does nothing and does not dereference n.
        /// </summary>
        public RecvGetEquipList(RecvGetEquipList n)
        {
        }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
    //「装備ギア一覧取得」応答電文
    public class RecvGetEquipListR
    {
        //結果
        public int result;

        //コンストラクタ
        public RecvGetEquipListR()
        {
            // result starts at 0 until the reply value is set.
            result = 0;
        }
        public RecvGetEquipListR(RecvGetEquipListR n)
        {
            result = n.result;
        }

        //get set
        public void setResult(RESULT_CODE _result) { result = (int)_result; }
        /// <summary>
        /// getResult, ResultCode and the public field all read the same int. Only setResult accepts
        /// a typed RESULT_CODE.
        /// </summary>
        public RESULT_CODE getResult() { return (RESULT_CODE)result; }
        //property
        public RESULT_CODE ResultCode { get { return (RESULT_CODE)result; } }
        //toString
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
    }
}
