/*
 * Holds a movement direction plus a row and column on the board; all three are written together
 * through Set, since the property setters are private.
 */
using Selsatia.Scenes.Sugoroku;

namespace Selsatia.Data
{
    public class MoveStatusData
    {
        public MoveStatusData()
        {
        }

        /// <summary>
        /// 方向
        /// </summary>
        public SugorokuConst.MOVE_DIRECTION Direction { get; private set; }

        /// <summary>
        /// 列
        /// </summary>
        public byte Row { get; private set; }

        /// <summary>
        /// 行
        /// </summary>
        public byte Column { get; private set; }

        /// <summary>
        /// Values are stored exactly as given, with no range check.
        /// </summary>
        public void Set(SugorokuConst.MOVE_DIRECTION dir, byte row, byte column)
        {
            Direction = dir;
            Row = row;
            Column = column;
        }
    }
}
