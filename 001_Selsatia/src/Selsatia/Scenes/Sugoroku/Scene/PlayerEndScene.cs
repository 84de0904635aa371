/*
 * Ends the player's turn by choosing the next state from SugorokuManager.IsClear: TURN_END when
 * the game is cleared, otherwise ENEMY_START. Leaving this state clears the player character's
 * events.
 */
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Scenes.Sugoroku.Scene
{
    public class PlayerEndScene : SugorokuStateSceneBase
    {
        public override void OnBegin()
        {
            // クリアしているなら
            if (SugorokuManager.IsClear)
            {
                // ターン終了へ
                That.SetState(SugorokuScene.SugorokuState.TURN_END);
            }
            else
            {
                // 敵のターン開始
                That.SetState(SugorokuScene.SugorokuState.ENEMY_START);
            }
        }

        public override void OnUpdate()
        {

        }

        public override void OnEnd()
        {
            SugorokuManager.PlayerData.CharaObject.ClearEvent();
        }
    }
}
