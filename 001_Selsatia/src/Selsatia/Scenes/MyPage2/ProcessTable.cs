/*
 * Keeps a list of (area id, row, column) triples that is used as a set. Add skips a triple that is
 * already present, Remove deletes the matching entry, and IsExist checks either for a triple or
 * for any entry that a caller's predicate accepts. Every lookup is a linear scan of mList.
 */
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;

//! @ingroup Users
namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// ゲージを操作している処理の最大集合
    /// 配列ではないので注意
    /// 
    /// User::ProcessTable
    /// </summary>
    public class ProcessTable
    {
        //! プロセスIDの一時集合
        private readonly List<AreaData> mList = new List<AreaData>();

        // 追加
        public void Add(AreaData data)
        {
            Add(data.mAreaId, data.mRow, data.mColumn);
        }

        //! プロセスIDの追加
        public void Add(uint area_id, byte row, byte column)
        {
            //! 存在すればなにもしない
            if (IsExist(area_id, row, column)) { return; }

            // Stores a new AreaData built from the three values. This is the only place entries
            // are added, so no two entries hold the same triple.
            mList.Add(new AreaData(area_id, row, column));
        }

        // 削除
        public void Remove(IAreaData data)
        {
            Remove(data.AreaId, data.Row, data.Column);
        }

        //! プロセスIDの削除
        public void Remove(uint area_id, byte row, byte column)
        {
            //！ 存在しなければなにもしない
            if (!IsExist(area_id, row, column)) { return; }

            // The IsExist guard above uses the same Equals test as this loop, so index is always
            // set before RemoveAt.
            var index = -1;
            for (var i = 0; i < mList.Count; i++)
            {
                if (mList[i].Equals(area_id, row, column))
                {
                    index = i;
                    break;
                }
            }

            mList.RemoveAt(index);
        }

        // 検索
        public bool IsExist(AreaData areaData)
        {
            return IsExist(areaData.mAreaId, areaData.mRow, areaData.mColumn);
        }
        //! プロセスIDの検索
        public bool IsExist(uint area_id, byte row, byte column)
        {
            var ret = false;
            foreach (var c in mList)
            {

                if (c.Equals(area_id, row, column))
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// セレクトで検索
        /// </summary>
        /// <param name="selector"></param>
        /// <returns></returns>
        public bool IsExist(System.Func<uint, byte, byte, bool> selector)
        {
            foreach (var process in mList)
            {
                // The first entry for which the selector returns true ends the scan; an empty list
                // returns false.
                if (selector.Call(process.mAreaId, process.mRow, process.mColumn, false))
                {
                    return true;
                }
            }

            return false;
        }

    }
}
