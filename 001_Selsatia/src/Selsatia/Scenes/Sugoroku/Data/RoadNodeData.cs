using Selsatia.Scenes.Sugoroku.Manager;
using System.Collections.Generic;


namespace Selsatia.Scenes.Sugoroku.Data
{
    using SydeRel;
    using UnityEngine;
    using DIR = SugorokuConst.MOVE_DIRECTION;
    /// <summary>
    /// ロードデータクラス（A-Star用）
    /// </summary>
    public class RoadNodeData
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        public RoadNodeData(byte row, byte column)
        {
            Row = row;
            Column = column;

            Parent = null;
        }

        /// <summary>
        /// コスト（＝スコア）
        /// </summary>
        public float Cost { get; set; }

        /// <summary>
        /// 行
        /// </summary>
        public byte Row { get; private set; }

        /// <summary>
        /// 列
        /// </summary>
        public byte Column { get; private set; }

        /// <summary>
        /// 親
        /// </summary>
        public RoadNodeData Parent { get; set; }

        /// <summary>
        /// パネルデータ
        /// </summary>
        public PanelData Panel
        {
            // Looked up from the map manager on every access, not cached.
            get { return SugorokuManager.MapPanelManager.GetData(Row, Column); }
        }

        /// <summary>
        /// ノードのルートをリストで取得
        /// </summary>
        /// <param name="list"></param>
        /// <param name="depth"></param>
        public void GetRoot(Stack<PanelData> list, int depth = 0)
        {
            // This node is pushed first and its ancestors after it. Popping therefore gives the
            // start first and this node last.
            list.Push(Panel);

            // At most 21 panels are pushed. Longer chains are cut off before the start.
            if (Parent == null || depth >= 20) { return; }

            Parent.GetRoot(list, ++depth);
        }

        /// <summary>
        /// クリアー
        /// </summary>
        public void Clear()
        {
            // Only Parent is reset. Cost is overwritten when the node is next opened.
            Parent = null;
        }
    }
}
