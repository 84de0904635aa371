/*
 * Runs the start of the enemy turn: it marks the turn as not the player's, plans one target cell
 * per enemy, starts all enemy moves together, then updates enemy buffs. Planning writes into a
 * dictionary keyed by enemy ID. Locked enemies and enemies with no open direction keep their own
 * cell. Each movable enemy asks Think for a direction until Check accepts one whose panel exists,
 * is not already claimed and is allowed for enemies. A second, backwards pass re-plans any enemy
 * whose cell is shared with another entry, and the state switches to battle once the moves and a
 * timed wait have ended.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Utility;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Data;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.Scene
{
    /// <summary>
	/// 敵ターン開始
	/// </summary>
    public class EnemyStartScene : SugorokuStateSceneBase
    {
        /// <summary>
        /// Planned direction and target cell per enemy ID; ContainsMoveData scans these values, so
        /// a cell claimed by one enemy is refused to the enemies checked after it.
        /// </summary>
        private Dictionary<uint, MoveStatusData> mMovePosList = new Dictionary<uint, MoveStatusData>();

        public override void OnBegin()
        {
            SugorokuManager.IsPlayerTurn = false;

            SettingMoveData();
            Move();

            UpdateEnemyBuff();
        }

        private void UpdateEnemyBuff()
        {
            That.EnemyManager.EnableList.ForEach(enemy =>
            {
                enemy.UpdateBuff();
            });
        }

        private void SettingMoveData()
        {
            // Cleared so that plans from the previous enemy turn cannot block cells this turn.
            mMovePosList.Clear();

            //　移動不可
            List<EnemyData> lockEnemyList = That.EnemyManager.DisableMoveList;

            // Enemies that cannot move are entered first with NONE at their own cell, so their
            // cells already count as taken when movable enemies are checked.
            lockEnemyList.ForEach(enemy =>
            {
                AddMoveData(enemy.ID, SugorokuConst.MOVE_DIRECTION.NONE, enemy.Row, enemy.Column);
            });

            //　移動可能
            List<EnemyData> moveEnemyList = That.EnemyManager.EnableMoveList;

            moveEnemyList.ForEach(enemy =>
            {
                // PreThink runs for every movable enemy before any of them picks a direction.
                enemy.PreThink();
            });

            foreach (EnemyData enemy in moveEnemyList)
            {
                var enableDirList = SugorokuManager.EnableMoveDirection(enemy.Pos);

                if (!enableDirList.IsNullOrEmpty())
                {
                    // Each rejected direction is removed and Think is asked again; if all
                    // directions fail, the enemy gets no entry in the dictionary at all.
                    while (enableDirList.IsNotNullOrEmpty())
                    {
                        var dir = enemy.Think(enableDirList);
                        // Check always accepts NONE, so a Think result of NONE ends the loop with
                        // the enemy staying on its cell.
                        var res = Check(enemy, dir, (id, d, row, column) =>
                        {
                            enemy.SetMoveData(dir);
                            AddMoveData(id, d, row, column);
                        });

                        if (res)
                        {
                            break;
                        }

                        enableDirList.Remove(dir);
                    }
                }
                else
                {
                    // With no open direction, the enemy stays on its cell and is recorded with
                    // NONE.
                    AddMoveData(enemy.ID, SugorokuConst.MOVE_DIRECTION.NONE, enemy.Row, enemy.Column);
                }
            }

            //　後ろからやる
            moveEnemyList.ForEachReverse(enemy =>
            {
                MoveStatusData myData = mMovePosList.GetOrDefault(enemy.ID);
                // Enemies for which no direction was accepted have no entry and are skipped.
                if (myData == null)
                {
                    return;
                }

                //　自分以外に同じマスに移動するやついる？
                var list = mMovePosList.Where(d => 
                {
                    // A clash can arise when an earlier enemy claimed the cell of a later one that
                    // then stays put, because staying (NONE) skips the claimed-cell test.
                    return d.Key != enemy.ID && myData.Row == d.Value.Row && myData.Column == d.Value.Column; 
                });

                if (list.IsNullOrEmpty())
                {
                    return;
                }

                var enableDirList = SugorokuManager.EnableMoveDirection(enemy.Pos);
                // The direction already chosen is dropped; if no other direction passes Check, the
                // enemy keeps its clashing entry.
                enableDirList.RemoveAll(d => d == myData.Direction);

                while (enableDirList.IsNotNullOrEmpty())
                {
                    var dir = enemy.Think(enableDirList);
                    var res = Check(enemy, dir, (id, d, row, column) =>
                    {
                        enemy.SetMoveData(dir);
                        AddMoveData(id, d, row, column);
                    });

                    if (res)
                    {
                        break;
                    }

                    enableDirList.Remove(dir);
                }
            });
        }

        private void Move()
        {
            // The dummy timer adds a task of this length next to the enemy moves, so the task list
            // is never empty even when no enemy can move; for example, a move time of 1.0 gives
            // 0.4 seconds.
            var time = MyPageSettings.Character3D_Time_Move / 2.5f;

            var task = new MultiTask();

            List<EnemyData> moveEnemyList = That.EnemyManager.EnableMoveList;

            moveEnemyList.ForEach(enemy =>
            {
                task.Add(onEnded =>
                {
                    enemy.Move(onEnded);
                });
            });

            task.Add(onEnded =>
            {
                SugorokuManager.AddTimer("EnemyMoveDummy", time, onEnded);
            });

            task.Play(() =>
            {
                That.SetState(SugorokuScene.SugorokuState.BATTLE);
            });
        }

        public override void OnUpdate()
        {

        }

        public override void OnEnd()
        {

        }

        private MoveStatusData CreateMoveData(SugorokuConst.MOVE_DIRECTION dir, byte row, byte column)
        {
            MoveStatusData data = new MoveStatusData();
            data.Set(dir, row, column);

            return data;
        }

        /// <summary>
        /// True when any planned entry, stationary ones included, already targets this cell.
        /// </summary>
        private bool ContainsMoveData(byte row, byte column)
        {
            var data = mMovePosList.Values.FirstOrDefault(d => d.Row == row && d.Column == column);
            return data != null;
        }

        /// <summary>
        /// Adds a new entry or overwrites the enemy's existing one in place, so each ID holds at
        /// most one plan and a re-plan replaces the old target.
        /// </summary>
        private void AddMoveData(uint id, SugorokuConst.MOVE_DIRECTION dir, byte row, byte column)
        {
            var data = mMovePosList.GetOrDefault(id);
            if (data == null)
            {
                mMovePosList.Add(id, CreateMoveData(dir, row, column));
                return;
            }

            data.Set(dir, row, column);
        }

        /// <summary>
        /// NONE is accepted at the current cell without any test; any other direction needs an
        /// existing neighbouring panel that is unclaimed and passes IsEnableOnPanel. On success the
        /// callback gets the target cell; on failure nothing is recorded and false is returned.
        /// </summary>
        private bool Check(EnemyData enemy, SugorokuConst.MOVE_DIRECTION dir, Action<uint, SugorokuConst.MOVE_DIRECTION, byte, byte> onCompleteAct)
        {
            if (dir == SugorokuConst.MOVE_DIRECTION.NONE)
            {
                onCompleteAct.Call(enemy.ID, dir, enemy.Row, enemy.Column);
                return true;
            }

            var nextPos = SugorokuUtility.GetNextPos(enemy.Pos, dir);
            var newPanel = That.MapPanelManager.GetData(nextPos);

            if (newPanel != null && !ContainsMoveData(newPanel.Row, newPanel.Column) && That.EnemyManager.IsEnableOnPanel(newPanel.Row, newPanel.Column))
            {
                // Called on every accepted move, retries in the second pass included, so the same
                // enemy can be passed here more than once.
                SugorokuManager.SugorokuData.AddMoveNpc(enemy);

                onCompleteAct.Call(enemy.ID, dir, newPanel.Row, newPanel.Column);
                return true;
            }

            return false;
        }

    }
}
