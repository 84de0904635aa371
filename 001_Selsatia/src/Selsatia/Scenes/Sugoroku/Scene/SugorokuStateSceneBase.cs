/*
 * Gives sugoroku scene states empty begin, update and end hooks, and a helper that picks one of
 * two states from a flag and passes it to the owning scene through That.
 */
using Selsatia.Systems;

namespace Selsatia.Scenes.Sugoroku.Scene {

    /// <summary>
    /// スゴロクシーンの状態の基底クラス
    /// </summary>
    public class SugorokuStateSceneBase : BaseState<SugorokuScene> {
        public override void OnBegin() {}

        public override void OnUpdate() {}

        public override void OnEnd() {}

        /// <summary>
        /// 状態を指定する
        /// </summary>
        /// <param name="isEnable">有効かどうか</param>
        /// <param name="enableState">有効時の状態</param>
        /// <param name="disableState">無効時の状態</param>
        public void SetState (bool isEnable, SugorokuScene.SugorokuState enableState, SugorokuScene.SugorokuState disableState) {
            // For example, SetState(true, A, B) switches to A and SetState(false, A, B) switches
            // to B; no other check is made.
            var state = isEnable ? enableState : disableState;
            That.SetState (state);
        }
    }
}
