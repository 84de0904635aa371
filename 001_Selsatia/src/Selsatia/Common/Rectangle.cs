/*
 * Describes an integer rectangle by two corners and tests whether a footprint fits the free cells
 * in MngMyTownData.PlaceInfo.MainAreaEmptyList. Width and Height are absolute corner differences,
 * so swapped corners still give positive sizes, while Contains compares the raw fields and expects
 * x ≤ xMax and y ≤ yMax. The parameterless IsBuild tries each listed cell as an anchor and defers
 * to the three-argument overload.
 */
using UnityEngine;
using System;
using System.Linq;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
    /// <summary>
    /// Rectangleクラスの内容を移植
    /// </summary>
    public struct Rectangle
    {
        public Rectangle( int x , int y , int xMax , int yMax )
        {
            this.x = x;
            this.y = y;
            this.xMax = xMax;
            this.yMax = yMax;
        }

        /// <summary>
        /// 幅
        /// </summary>
        public int Width { get { return Mathf.Abs( this.xMax - this.x ); } }

        /// <summary>
        /// 高さ
        /// </summary>
        public int Height { get { return Mathf.Abs( this.yMax - this.y ); } }

        public int x;
        public int y;
        public int xMax;
        public int yMax;

        /// <summary>
        /// 保持している枠の中に引数のRectが収まっているかどうかを返す
        /// </summary>
        /// <param name="rect">Selsatia.Common.Rectangle</param>
        /// <returns>bool</returns>
        public bool Contains( Rectangle rect )
        {
            // Bounds are inclusive, so a rectangle equal to this one counts as contained.
            return (
            rect.x >= x &&
            rect.y >= y &&
            rect.xMax <= xMax &&
            rect.yMax <= yMax
            );
        }
        public override string ToString()
        {
            return String.Format(
            "x:{0}, y:{1}, xMax:{2}, yMax:{3}, width:{4}, height:{5}",
            x, y, xMax, yMax, this.Width , this.Height );
        }

        /// <summary>
        /// 配置済みであるかの判定を行います
        /// </summary>
        /// <returns>配置済みであればtrue</returns>
        public bool IsBuild()
        {
            // Returns true at the first listed cell that works as an anchor; an empty list gives
            // false.
            var list = MngMyTownData.PlaceInfo.MainAreaEmptyList;
            for ( int n = 0; n < list.Count; n++ )
            {
                var data = list[ n ];
                if ( this.IsBuild( data.AreaId , data.Row , data.Column ) )
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsBuild(uint areaId, byte row, byte column)
        {
            var list = MngMyTownData.PlaceInfo.MainAreaEmptyList;
            // Width runs along rows and Height along columns: with Width 2 and Height 1 at row 3,
            // column 5, cells (3,5) and (4,5) must both be listed for areaId. A zero size skips
            // the loops and leaves only the fixed-area test.
            for (int findRow = (int)row; findRow < row + Width; findRow++)
            {
                for (int findColumn = (int)column; findColumn < column + Height; findColumn++)
                {
                        if (!list.Any(data => { return data.AreaId == areaId && data.Row == findRow && data.Column == findColumn;}))
                        {
                            return false;
                        }
                }
            }

            // The anchor is rejected when it lies in the area's fixed block, inclusive at both
            // ends, from FixedRow to FixedRow + FixedWidth and FixedColumn to FixedColumn +
            // FixedHeight; only the anchor cell is compared, not the whole footprint.
            var ClPlaceAreaMst = LordaNia.ClPlaceAreaTable.Find(areaId);
            return !(row >= ClPlaceAreaMst.FixedRow && row <= ClPlaceAreaMst.FixedRow + ClPlaceAreaMst.FixedWidth && column >= ClPlaceAreaMst.FixedColumn && column <= ClPlaceAreaMst.FixedColumn + ClPlaceAreaMst.FixedHeight);
        }
    }
}
