/*
 * Starts the player's turn by marking it as the player's, resetting the NPC-event flag, hooking
 * the character's move callbacks and starting the move. Each step walked is logged, costs one life
 * outside fever and switches to BATTLE; finishing the move switches to PLAYER_END.
 */
using Selsatia.Scenes.Sugoroku.Manager;
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.Scene
{
    public class PlayerStartScene : SugorokuStateSceneBase
    {
        public override void OnBegin()
        {
            SugorokuManager.IsPlayerTurn = true;

            SugorokuManager.SugorokuData.IsCallNPCEvent = false;

            // ターンを開始する
            this.That.PlayerData.CharaObject.mMoveAction = this.OnMovedAction;

            this.That.PlayerData.CharaObject.mMoveCompleteAction = this.OnMoveComplete;

            // The queue is cleared only when the player is not already moving, so a move in
            // progress keeps its queue.
            if (!That.PlayerData.IsMove)
            {
                That.PlayerData.QueueClear();
            }

            That.PlayerData.CharaObject.Move();
        }

        private void OnMovedAction(int pow)
        {
            // 歩いた
            this.That.PlayerData.LogData.AddWalkCount();

            // フィーバー状態ではない
            if (!That.PlayerData.FeverData.IsPlay)
            {
                // ライフを1減らす
                SugorokuManager.UseLife(LifeConcumption.NATURAL);
            }

            // バトルを開始する
            this.That.SetState(SugorokuScene.SugorokuState.BATTLE);
        }


        private void OnMoveComplete()
        {
            // プレイヤーエンドに
            this.That.SetState(SugorokuScene.SugorokuState.PLAYER_END);
        }

        public override void OnUpdate()
        {

        }

        public override void OnEnd()
        {

        }
    }
}
