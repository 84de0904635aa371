/*
 * Stores one grid point as a row and column pair, set together by Set and compared field by field
 * by Equals, which MapLineDataList uses to match line ends.
 */
namespace Selsatia.Common.Users
{
    using UnityEngine;

    public class LinePosData
    {
        public LinePosData()
        {
        }

        public byte Row { get; private set; }

        public byte Column { get; private set; }

        public void Set(byte row, byte column)
        {
            this.Row = row;
            this.Column = column;
        }

        public bool Equals(byte row, byte column) => 
            ((this.Row == row) && (this.Column == column));
    }
}
