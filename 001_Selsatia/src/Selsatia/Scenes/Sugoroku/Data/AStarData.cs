/*
 * Finds a route between two board cells with a best-first search over one node per panel. Create
 * builds the node list from the panels. Search then resets the open and closed lists and every
 * node's Parent, seeds the start node and recurses through DeepNext. DeepNext opens connected,
 * unblocked neighbours and moves to the cheapest open node until it expands the target. The
 * returned node links back to the start through Parent, so the route is read by walking that
 * chain. The lists are instance state shared by every search, which is why Search clears them
 * first.
 */
using Selsatia.Scenes.Sugoroku.Manager;
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku.Data
{
    using DIR = SugorokuConst.MOVE_DIRECTION;

    using UnityEngine;

    /// <summary>
    /// A-Stars計算クラス
    /// </summary>
    public class AStarData
    {
        #region Property
        /// <summary>
        /// Real time at which the current Search began; DeepNext gives up once more than three
        /// seconds have passed since then.
        /// </summary>
        private float StartTime;
        #endregion

        #region Member
        /// <summary>
        /// 全点
        /// </summary>
        List<RoadNodeData> mAllNodeList = new List<RoadNodeData>();

        /// <summary>
        /// 遊び用リスト
        /// </summary>
        List<RoadNodeData> mOpenList = new List<RoadNodeData>();

        /// <summary>
        /// 使った用リスト
        /// </summary>
        List<RoadNodeData> mCloseList = new List<RoadNodeData>();
        #endregion

        /// <summary>
        /// ここから
        /// </summary>
        /// <param name="list"></param>
        public void Create(List<PanelData> list)
        {
            // Clearing first lets Create be called again for a new board without keeping nodes
            // from the old one; nodes store only row and column and read their panel on demand.
            mAllNodeList.Clear();
            list.ForEach(panel =>
            {
                mAllNodeList.Add(new RoadNodeData(panel.Row, panel.Column));
            });
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init()
        {
            mOpenList.Clear();
            mCloseList.Clear();
            // Only Parent is reset here; Cost is overwritten whenever a node is seeded or opened.
            mAllNodeList.ForEach(node => node.Clear());
        }

        /// <summary>
        /// A-starしまーす
        /// </summary>
        /// <param name="startRow"></param>
        /// <param name="startColumn"></param>
        /// <param name="targetRow"></param>
        /// <param name="targetColumn"></param>
        public RoadNodeData Search(byte startRow, byte startColumn, byte targetRow, byte targetColumn, Func<PanelData,bool> condition = null, Action onGoalAct = null)
        {
            // Time.realtimeSinceStartup ignores Time.timeScale, so the three-second limit is
            // measured in wall-clock time.
            StartTime = Time.realtimeSinceStartup;

            mOpenList.Clear();
            mCloseList.Clear();
            // Parents left by an earlier search would otherwise leak into the new route.
            mAllNodeList.ForEach((RoadNodeData n) =>
            {
                n.Parent = null;
            });

            var startData = InitStart(startRow, startColumn, targetRow, targetColumn);

            // Score starts at 0 and rises by one per recursion, and it is added to the cost of
            // each newly opened node.
            return DeepNext(startData, targetRow, targetColumn, 0, condition, onGoalAct);
        }

        /// <summary>
        /// 最初のセットアップ
        /// </summary>
        /// <param name="startRow"></param>
        /// <param name="startColumn"></param>
        /// <param name="targetRow"></param>
        /// <param name="targetColumn"></param>
        /// <returns></returns>
        RoadNodeData InitStart(byte startRow, byte startColumn, byte targetRow, byte targetColumn)
        {
            var root = Find(startRow, startColumn);
            // The start cost is the straight-line distance alone; from row 0, column 0 to row 4,
            // column 3 it is 5.
            root.Cost = GetLength(startRow, startColumn, targetRow, targetColumn);
            root.Parent = null;
            mOpenList.Add(root);

            return root;
        }

        /// <summary>
        /// 次の点を探し、スコアつけて返す
        /// </summary>
        /// <param name="nowNode">現在地</param>
        /// <param name="targetRow">ゴールの行</param>
        /// <param name="targetColumn">ゴールの列</param>
        /// <returns></returns>
        RoadNodeData DeepNext(RoadNodeData nowNode, byte targetRow, byte targetColumn, float score, Func<PanelData, bool> condition, Action onGoalAct = null)
        {
            // Stops with the current node rather than the goal when the search runs too long or
            // has nothing left to expand; callers can tell the difference by checking whether the
            // returned node's panel is the target.
            if(Time.realtimeSinceStartup - StartTime > 3f) { return nowNode; }

            if (mOpenList.IsNullOrEmpty())
            {
                return nowNode;
            }

            //遊び用リストのマス生成
            foreach (var direction in SugorokuConst.DIRECTION_LIST)
            {
                bool isConnect = nowNode.Panel.IsConnect(direction);
                if (!isConnect) { continue; }

                var nextPanel = nowNode.Panel.GetNextPanel(direction);
                if (nextPanel == null) { continue; }
                if (nextPanel.IsBlock()) { continue; }
                // A true result from condition excludes the panel, so condition marks cells the
                // route must avoid.
                if (condition.Call(nextPanel)) { continue; }

                var nextNode = Find(nextPanel.Row, nextPanel.Column);

                //使用済みのところは除外
                if (mOpenList.Contains(nextNode) || mCloseList.Contains(nextNode)) { continue; }

                var startLength = GetLength(nextPanel.Row, nextPanel.Column, targetRow, targetColumn);
                // Cost is the distance to the goal plus the current score. With score 2, a
                // neighbour at row 1, column 0 heading to row 4, column 4 gets 5 + 2 = 7.
                nextNode.Cost = startLength + score;
                // A node gets its Parent only when it is first opened, so the route follows the
                // first expansion that reached it.
                nextNode.Parent = nowNode;
                mOpenList.AddIfNotContains(nextNode);
            }

            var min = mOpenList.Select(c => c.Cost).Min();
            // Float costs are compared with a 0.001 tolerance; when several nodes tie, List.Find
            // picks the one added earliest.
            var minNode = mOpenList.Find(c => c.Cost.SafeEquals(min, 0.001f));

            if (minNode == null) { return nowNode; }

            // The current node moves to the closed list before the goal test, so it is never
            // opened again.
            mCloseList.Add(nowNode);
            mOpenList.Remove(nowNode);

            // The goal test applies to the node being expanded, so the target counts as reached
            // only once it becomes the cheapest open node; its neighbours are opened in that same
            // call first.
            if (nowNode.Panel.Equals(targetRow, targetColumn))
            {
                onGoalAct.Call();
                return nowNode;
            }

            return DeepNext(minNode, targetRow, targetColumn, ++score, condition, onGoalAct);
        }

        /// <summary>
        /// 距離を求める
        /// </summary>
        /// <param name="startRow"></param>
        /// <param name="startColumn"></param>
        /// <param name="targetRow"></param>
        /// <param name="targetColumn"></param>
        /// <returns></returns>
        float GetLength(byte startRow, byte startColumn, byte targetRow, byte targetColumn)
        {
            // Euclidean distance with column as x and row as y, so a diagonal step costs less than
            // its row count plus its column count.
            return Vector2.Distance(new Vector2(startColumn, startRow), new Vector2(targetColumn, targetRow));
        }

        /// <summary>
        /// 該当するマスを取得
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        RoadNodeData Find(byte row, byte column)
        {
            // Linear search that returns null when no node was created for that cell.
            return mAllNodeList.Find(c => c.Row == row && c.Column == column);
        }
    }
}
