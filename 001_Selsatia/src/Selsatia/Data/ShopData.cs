/*
 * Keeps per-category item counts for a shop lineup and the shop category currently chosen.
 * CategoryLineupScrollData maps a category key to an item count and reports how many categories
 * and items it holds, and ShopCategoryLineupScrollData fixes the key to LINEUP_TYPE. ShopData
 * stores the selected category index together with the LINEUP_TYPE found at that index in
 * MngShopLineupInfo.
 */
using System.Linq;
using System.Collections.Generic;

using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;

namespace Selsatia.Data
{
    /// <summary>
    /// カテゴリーの番号と数持ってる(カテゴリータイプ, 個数)
    /// </summary>
    public class CategoryLineupScrollData<T> where T : struct
    {
        protected readonly Dictionary<T, int> mDict = new Dictionary<T, int>();

        public virtual void Add(T key, int count)
        {
            if (mDict.ContainsKey(key)) return; // 最初に取ったカウントを維持させたい
            mDict.Add(key, count);
        }

        public virtual void Clear()
        {
            mDict.Clear();
        }

        // カテゴリの数
        public virtual int GetCategoryCount()
        {
            return mDict.Count();
        }

        // カテゴリの項目数
        public virtual int GetLineupCount(T key)
        {
            // A category that was never added reports 0, the fallback passed here.
            return mDict.GetOrDefault(key, 0);
        }
    }

    public class ShopCategoryLineupScrollData : CategoryLineupScrollData<LINEUP_TYPE>
    {
        /// <summary>
        /// Defers entirely to the base lookup, so an unknown lineup type also yields 0.
        /// </summary>
        public override int GetLineupCount(LINEUP_TYPE key)
        {
            return base.GetLineupCount(key);
        }
    }

    /*
     * パラメータ置き場
     * (条件: 別クラスに書く必要性ない時)
     * */
    public class ShopData
    {
        public ShopData()
        {
        }

        /// <summary>
        /// カテゴリーのインデックス
        /// </summary>
        public int CurrentCategoryIndex { get; private set; }

        /// <summary>
        /// カテゴリータイプ
        /// </summary>
        public LINEUP_TYPE CurrentCategory { get; private set; }

        public void Init()
        {
            CurrentCategory = LINEUP_TYPE.NONE;
            CurrentCategoryIndex = 0;
        }

        /// <summary>
        /// カテゴリーのインデックスを設定
        /// </summary>
        /// <param name="index"></param>
        public void SetCurrentCategoryIndex(int index)
        {
            CurrentCategoryIndex = index;
            // Index and category are always set together so they stay in step; Init's pair of NONE
            // and 0 is the only one not taken from the list.
            CurrentCategory = MngShopLineupInfo.LineupTypeIndexList[index];
        }
    }
}
