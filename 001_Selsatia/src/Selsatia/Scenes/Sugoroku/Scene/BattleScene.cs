/*
 * Handles the battle step of a sugoroku turn. If the current panel holds an NPC, it runs that
 * NPC's event and waits for its callback; otherwise it moves on at once. The next state is EVENT
 * on the player's turn and ENEMY_END otherwise, and leaving the state clears the target NPC.
 */
using Selsatia.Common;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Scenes.Sugoroku.Scene;
using Selsatia.Systems;


namespace Selsatia.Scenes.Sugoroku.Scene
{
    public class BattleScene : SugorokuStateSceneBase
    {
        public override void OnBegin()
        {
            //戦闘Panel
            if (That.PlayerData.NowPanel.IsNPC())
            {
                EnemyData enemyData = That.PlayerData.NowPanel.OnNpcData();

                SugorokuManager.CallNPCEvent(enemyData, () =>
                {
                    this.ChangeNextScene();
                });
            }
            else
            {
                this.ChangeNextScene();
            }
        }

        private void ChangeNextScene()
        {
            if (SugorokuManager.IsPlayerTurn)
            {
                //プレイヤーの処理
                That.SetState(SugorokuScene.SugorokuState.EVENT);
            }
            else
            {
                // Both branches below set ENEMY_END, so the count of enemies still able to move
                // does not change the next state.
                int count = That.EnemyManager.EnableMoveList.Count;
                if (count > 0)
                {
                    //エネミーの処理
                    That.SetState(SugorokuScene.SugorokuState.ENEMY_END);
                }
                else
                {
                    That.SetState(SugorokuScene.SugorokuState.ENEMY_END);
                }
            }
        }

        public override void OnUpdate()
        {
        }
        
        public override void OnEnd()
        {
            SugorokuManager.SugorokuData.SetTargetNpc(null);
        }

    }
}
