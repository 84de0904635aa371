/*
 * Plays the game start sound and opening effect; once that effect calls back, it starts the
 * tutorial, switches to the default music and moves to TURN_START.
 */
using SydeRel;

namespace Selsatia.Scenes.Sugoroku.Scene
{
    /// <summary>
	/// ゲーム開始演出
	/// </summary>
    public class GameStartScene : SugorokuStateSceneBase
    {
        public override void OnBegin()
        {
            That.SoundPlayer.GameStart();

            That.Lwf.Start(() =>
            {
                That.StartSugorokuTutorial();
                That.SoundPlayer.DefaultBgm();
                That.SetState(SugorokuScene.SugorokuState.TURN_START);
            });
        }

        public override void OnUpdate()
        {

        }

        public override void OnEnd()
        {

        }

    }
}
