/*
 * Decides at the end of each sugoroku turn whether the game clears, ends in game over, or goes on
 * to the next turn. OnBegin reads the manager's clear flag and the player's remaining life. When
 * the goal is reached with life left outside the tutorial, a yes/no dialog asks the player;
 * answering no resets the clear flag and continues. Continuing adds a turn, advances fever while
 * it is playing, and moves to TURN_START.
 */
using Selsatia.Common;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Scenes.Sugoroku.Scene {
    /// <summary>
    /// ターン終了状態
    /// </summary>
    public class TurnEndScene : SugorokuStateSceneBase {
        public override void OnBegin () {
            // クリアしているか？
            var life = That.PlayerData.NowLife;
            if(SugorokuManager.IsClear) {
                // ライフ残っているか
                if (1 <= life) {
                    // チュートリアルム中なら
                    if(!MngTutorialInfo.IsEnd) {
                        // クリア
                        GameClear ();
                        return;
                    }
                    // The message shows the remaining life. Yes clears the game; no drops the
                    // flag, so the next turn end does not treat the goal as reached again.
                    SugorokuManager.OpenYesNoDialog (
                        SYSTEM_TEXT_ID.Sugoroku_EndDialogTitle.ToText()
                        , SYSTEM_TEXT_ID.Sugoroku_GoalEndConfirmMessage.FormatWith(life)
                        , () => {
                            // クリア
                            GameClear ();
                        }
                        , () => {
                            // フラグ落とす
                            SugorokuManager.IsClear = false;

                            GoNextTuen ();
                        }
                    );
                } else {
                    // クリア
                    GameClear ();
                }
            } else {
                // ゲームオーバー判定
                if (0 >= life && !That.PlayerData.FeverData.IsPlay) {
                    GameOver ();
                // ゲーム続行
                } else {
                    GoNextTuen ();
                }
            }
        }

        /// <summary>
        /// The turn is added before switching to TURN_START, whose enemy step reads
        /// SugorokuManager.TurnCount.
        /// </summary>
        void GoNextTuen () {
            // ターン管理して
            SugorokuManager.AddTurn ();

            // フィーバ中なら
            if (SugorokuManager.PlayerData.FeverData.IsPlay) {
                // フィーバー処理
                SugorokuManager.UpdateFever ();
            }

            That.SetState (SugorokuScene.SugorokuState.TURN_START);
        }

        void GameClear () {
            That.SetState (SugorokuScene.SugorokuState.GAME_CLEAR);
        }

        void GameOver () {
            That.SetState (SugorokuScene.SugorokuState.GAME_OVER);
        }

        public override void OnUpdate () {}

        public override void OnEnd () {}
    }
}
