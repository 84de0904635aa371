/*
 * Holds what a panel parameter change effect needs: the cell effect type, the affected parameter
 * types and a Min to Max value range.
 */
namespace Selsatia.Scenes.Sugoroku
{
    using SydeRel;
    /// <summary>
    /// パネルパラメータ変更演出の際に必要なデータ
    /// </summary>
    public class ChangeCellData
    {
        public ChangeCellData()
        {
        }

        public SUGOROKU_CELL_EFFECT_TYPE CellType { get; set; }

        public PARAM_TYPE[] ParamTypes { get; set; }

        public int Min { get; set; }

        public int Max { get; set; }
    }
}
