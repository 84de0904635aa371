/*
 * Holds one cell's result for the result effect: the cell effect type, the parameter it affected
 * and the amount. All three are set together through the constructor and stay mutable afterwards.
 */
namespace Selsatia.Scenes.Sugoroku
{
    using SydeRel;
    /// <summary>
    /// リザルト演出のパネルデータ
    /// </summary>
    public class ResultCellData
    {
        #region Constractor
        /// <summary>
        /// Stores the three values as given, with no range check.
        /// </summary>
        public ResultCellData(SUGOROKU_CELL_EFFECT_TYPE cellType, PARAM_TYPE paramType, int value)
        {
            CellType = cellType;
            ParamType = paramType;
            Value = value;
        }
        #endregion

        #region Property
        /// <summary>
        /// パネルの種類
        /// </summary>
        public SUGOROKU_CELL_EFFECT_TYPE CellType { get; set; }

        /// <summary>
        /// パラメーターの種類
        /// </summary>
        public PARAM_TYPE ParamType { get; set; }

        /// <summary>
        /// 値
        /// </summary>
        public int Value { get; set; }
        #endregion
    }
}
