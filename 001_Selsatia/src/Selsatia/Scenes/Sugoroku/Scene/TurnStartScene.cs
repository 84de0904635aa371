/*
 * Runs the start of a sugoroku turn as a chain of steps in a SingleTask: the player idles, enemies
 * for the current turn appear, then the move is chosen. If move directions are queued, the next
 * one is taken automatically. Otherwise the tutorial resumes and the player picks a panel on
 * screen. When the chain finishes, the scene moves to PLAYER_START. OnEnd clears the shared list
 * of enabled positions.
 */
using System;
using UnityEngine;
using Selsatia.Common;
using SydeRel;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Scenes.Sugoroku.Scene {
	/// <summary>
    /// ターンスタート状態
	/// </summary>
	public class TurnStartScene : SugorokuStateSceneBase {
        /// <summary>
        /// Reused across turns and cleared at each OnBegin, so steps added for an earlier turn are
        /// not played again.
        /// </summary>
        private SingleTask mTask = new SingleTask ();

        public override void OnBegin() {
            mTask.Clear ();

            mTask.Add (onEnded => {
                That.PlayerData.PlayIdle ();
                onEnded.Call();
            });

            mTask.Add (onEnded => {
                // 敵を追加する処理
                AddEnemy (onEnded);
            });

            // 移動方向入力キュー取得
            var playerData = That.PlayerData;
            var directionQueue = playerData.DirectionQueue;
            // The queue decides the route. With queued directions, no input is asked for and the
            // tutorial is not resumed this turn.
            if (directionQueue.IsNotNullOrEmpty ()) {
                // プレイヤー移動開始
                mTask.Add (onEnded => {
                    // プレイヤー自動設定
                    Auto (onEnded);
                });
            } else {
                mTask.Add (onEnded => {
                    // チュートリアル再開
                    That.ResumeTutorial ();
                    onEnded.Call();
                });

                // ユーザー入力選択
                mTask.Add (onEnded => {
                    Select (onEnded);
                });
            }

            mTask.Play(() => {
                That.SetState(SugorokuScene.SugorokuState.PLAYER_START);
            });
        }

        /// <summary>
        /// Marks the panels the player can move to from the current position and resets the pressed
        /// position to (0, 0). If no move is possible, it shows a failure dialog and goes to
        /// GAME_OVER without calling act. Otherwise act runs when the place button list raises its
        /// release event.
        /// </summary>
        void Select(Action act)
        {
            // 現在位置
            Vector2 playerPos = That.PlayerData.Pos;

            // 設置ボタンを非表示
            That.PlaceButtonList.SetDispPlace (false);

            // コンボ済みのアイコンの削除
            That.ComboIconList.RemoveAll ();

            // 移動可能な矢印をマークして
            That.EnablePressPos (playerPos);

            // 選択していない状態に
            SugorokuManager.SugorokuData.SetPressPos (0, 0);

            // 移動できなければ
            if (!GameData.SceneData.SugorokuData.IsEnabmeMove) {
                // ゲームオーバー
                SugorokuManager.OpenOkDialog (
                    SYSTEM_TEXT_ID.Sugoroku_FailureMessageTitle.ToText()
                    , SYSTEM_TEXT_ID.Sugoroku_UnmovableMessage.ToText()
                    , () => {
                        That.SetState(SugorokuScene.SugorokuState.GAME_OVER);
                    }
                );
                return;
            }

            // The row and column are ignored here; the handler only finishes the step.
            That.PlaceButtonList.mReleasedOnce += (row, column) => {
                act.Call();
            };
        }

        /// <summary>
        /// Takes one direction off the queue and looks up the next panel from the current position.
        /// If there is no panel or it is a block, the whole queue is cleared, so later turns take
        /// the input route, and the step ends without a move. Otherwise the character is set moving
        /// in that direction.
        /// </summary>
        void Auto(Action onEnded) {
            // キューからプレイヤー移動方向取得
            var playerData = That.PlayerData;
            SugorokuConst.MOVE_DIRECTION direction = playerData.Dequeue;

            Vector2 pos = playerData.Pos;
            PanelData nextPanelData = SugorokuManager.MapPanelManager.GetNextPanel (pos, direction);
            if(nextPanelData == null || nextPanelData.IsBlock()) {
                playerData.QueueClear ();
                onEnded.Call ();
                return;
            }

            // 次のパネルに移動を始めさせる
            playerData.CharaObject.SetMoveStatus(direction);
            onEnded.Call ();
        }

        void AddEnemy(Action onComplete) {
            That.EnemyManager.AdventNowTurn (SugorokuManager.TurnCount, onComplete);
        }

        public override void OnUpdate () {}
        public override void OnEnd() {
            // Cleared on leaving the state, so the movable positions from this turn do not carry
            // into the next one.
            GameData.SceneData.SugorokuData.EnablePosList.Clear ();
        }
	}
}
