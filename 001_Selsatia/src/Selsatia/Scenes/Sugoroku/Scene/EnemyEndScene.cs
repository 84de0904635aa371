/*
 * Ends the enemy turn by switching straight to TURN_END; the per-turn cleanup runs in OnEnd as the
 * state is left.
 */
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Scenes.Sugoroku.Scene;
using Selsatia.Systems;


namespace Selsatia.Scenes.Sugoroku.Scene
{
    /// <summary>
    /// エネミーターン終了
    /// </summary>
    public class EnemyEndScene : SugorokuStateSceneBase
    {
        public override void OnBegin()
        {
            That.SetState(SugorokuScene.SugorokuState.TURN_END);
        }

        public override void OnUpdate()
        {
        }
        
        public override void OnEnd()
        {
            // The cleanup order is: reset the enemy manager, advance the move count of each enemy
            // in DisableMoveList, reset the AI move count of each NPC that moved this turn, then
            // clear that list so the next turn starts empty.
            That.EnemyManager.Reset();
            That.EnemyManager.DisableMoveList.ForEach(enemy =>
            {
                enemy.ProgressMoveCount();
            });
            SugorokuManager.SugorokuData.MoveThisTurnNPCList.ForEach(enemy =>
            {
                enemy.AI.ResetMoveCount();
            });
            SugorokuManager.SugorokuData.MoveThisTurnNPCList.Clear();
        }

    }
}
