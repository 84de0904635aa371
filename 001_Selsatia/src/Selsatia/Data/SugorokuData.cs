/*
 * Holds the board scene's per-session state: parameter rank-up results, the pressed cell,
 * reachable positions, the targeted NPC, the NPCs that moved this turn, the chosen item index, a
 * preview flag, the camera, pathfinding data and cell-change data. Every collection is created
 * once in the constructor and is afterwards only emptied, so its getter never returns null. Init
 * simply calls Clear, which resets the per-turn parts. The item index, preview flag, starting team
 * power, A* data and cell-change data keep their values through a Clear.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using Selsatia.Scenes.Sugoroku.Data;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku;

namespace Selsatia.Data
{
    public class SugorokuData
    {
        private readonly List<ParamRankUpData> mParamRankUpDataList;
        private readonly PlayerData mPlayerData;
        private readonly List<Vector2> mEnablePosList;
        private readonly AStarData mAstarData;

        public SugorokuData()
        {
            mParamRankUpDataList = new List<ParamRankUpData>();
            mPlayerData = new PlayerData();
            mEnablePosList = new List<Vector2>();
            mAstarData = new AStarData();
            CellChangeManager = new ChangeCellEffectData();
            MoveThisTurnNPCList = new List<EnemyData>();
            CameraData = new SugorokuCamera();
            // Zero row and column mean no cell is pressed, because IsSelectPlace needs both to be
            // non-zero.
            PressRow = 0;
            PressColumn = 0;
            StartTeamPower = 0;
        }

        public int StartTeamPower { get; private set; }

        public PlayerData PlayerData { get { return mPlayerData; } }

        public List<ParamRankUpData> ParamRankUpDataList { get { return mParamRankUpDataList; } }

        public byte PressRow { get; private set; }

        public byte PressColumn { get; private set; }

        public EnemyData TargetNpc { get; private set; }

        /// <summary>
        /// True if at least one entry changed rank. An empty list gives false.
        /// </summary>
        public bool IsRankUpData { get { return ParamRankUpDataList.Any(d => d.IsRankChange); } }

        public bool IsLevelMaxData { get { return ParamRankUpDataList.Any(d => d.IsLevelMax); } }

        /// <summary>
        /// Both coordinates must be non-zero. For example, SetPressPos(3, 0) still counts as no
        /// selection.
        /// </summary>
        public bool IsSelectPlace { get { return PressRow != 0 && PressColumn != 0; } }

        public List<Vector2> EnablePosList { get { return mEnablePosList; } }

        /// <summary>
        /// The list is readonly and built in the constructor, so it is never null. The result
        /// depends only on whether positions were added since the last Clear.
        /// </summary>
        public bool IsEnabmeMove { get { return mEnablePosList.IsNotNullOrEmpty(); } }
        public bool IsCallNPCEvent { get; set; }

        public List<EnemyData> MoveThisTurnNPCList { get; private set; }

        public int UseItemIndex { get; private set; }

        /// <summary>
        /// Looked up again on every read from UseItemIndex. That index starts at 0, so before
        /// SetUseItem this reads entry 0 of BringingItemDataList.
        /// </summary>
        public BringingItemData UseItemData { get { return MngSugorokuInfo.BringingItemDataList.GetData(UseItemIndex); } }

        public bool IsPreview { get; private set; }

        public SugorokuCamera CameraData { get; private set; }

        public AStarData AStar { get { return mAstarData; } }

        public ChangeCellEffectData CellChangeManager { get; private set; }

        public void Init()
        {
            Clear();
        }

        public void SetRankUpData(PARAM_TYPE type, PARAM_RANK oldRank, PARAM_RANK nextRank, bool isLevelMax)
        {

            // Keeps one entry per PARAM_TYPE. A second call for the same type overwrites the first
            // entry instead of adding another.
            ParamRankUpData data = mParamRankUpDataList.Find(d => d.ParamType == type);

            if (data == null)
            {
                data = new ParamRankUpData();
                mParamRankUpDataList.Add(data);
            }

            data.SetData(type, oldRank, nextRank, isLevelMax);
        }

        public void ClearRankUpData()
        {
            mParamRankUpDataList.Clear();
        }

        public void SetPressPos(byte row, byte column)
        {
            PressRow = row;
            PressColumn = column;
        }

        public void AddEnablePos(Vector2 pos)
        {
            mEnablePosList.Add(pos);
        }

        public bool ContainsEnablePos(Vector2 pos)
        {
            return mEnablePosList.Contains(pos);
        }

        public void SetTargetNpc(EnemyData npc)
        {
            TargetNpc = npc;
        }

        public void AddMoveNpc(EnemyData npc)
        {
            var contains = MoveThisTurnNPCList.Contains(npc);
            // The condition passed to AddIfTrue is true only when the NPC is not yet in the list.
            MoveThisTurnNPCList.AddIfTrue(!contains, npc);
        }

        public void ResetMoveNpc()
        {
            // Resets the AI move count of every NPC registered through AddMoveNpc, then empties
            // the list. NPCs that were never registered keep their counts.
            MoveThisTurnNPCList.ForEach(enemy =>
            {
                enemy.AI.ResetMoveCount();
            });
            MoveThisTurnNPCList.Clear();
        }

        public void SetUseItem(int index)
        {
            UseItemIndex = index;
        }

        public void SetPreview(bool isPreview)
        {
            IsPreview = isPreview;
        }

        public void SetTeamPower(int teamPower)
        {
            StartTeamPower = teamPower;
        }

        public void Clear()
        {
            mParamRankUpDataList.Clear();
            PlayerData.Clear();
            mEnablePosList.Clear();
            mParamRankUpDataList.Clear();
            PressRow = 0;
            PressColumn = 0;
            TargetNpc = null;
            IsCallNPCEvent = false;
            MoveThisTurnNPCList.Clear();
            CameraData.Clear();
        }
    }
}
