//=============================================
// FocusArrowUI.cs
// フォーカス矢印UI
//=============================================
using UnityEngine;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku.UI
{
    //
    // フォーカス専用矢印UI
    //

    [DisallowMultipleComponent]
    public class FocusArrowUI : CachableMonoBehaviour
    {
        //
        // メンバ
        //
        #region Member

        // 親UI
        [SerializeField]
        private UIBase mBaseUI = null;

        // 矢印UIスプライト
        [SerializeField]
        private SpriteUI mArrow = null;

        // 追加矢印スプライト
        [SerializeField]
        private SpriteUI mAdd = null;

        #endregion // Member

        //
        // メンバ関数
        //
        #region Method

        /// <summary> 消滅させる </summary>
        public void Disable()
        {
            // Hides the whole arrow through the parent UI; Focus shows it again.
            mBaseUI.SetActiveIfNotNull( false);
        }

        /// <summary> ポジション変更＆ 反転設定 </summary>
        /// <param name="pos"> ポジション </param>
        /// <param name="isReverce"> 上下反転するか </param>
        public void Focus( UnityEngine.Vector2 pos, bool isReverce )
        {
            mBaseUI.SetActiveIfNotNull( true );

            // 反転の設定
            mArrow.Flip = isReverce ? UIBasicSprite.Flip.Vertically : UIBasicSprite.Flip.Nothing;
            // The extra sprite copies the arrow's flip so both face the same way.
            mAdd.Flip = mArrow.Flip;

            // 座標指定
            var globalPosition = pos;
            if( isReverce )
            {
                // When flipped, the position is raised by the arrow's height. Example: pos.y 100
                // with an arrow height of 32 places the parent at y 132.
                globalPosition.y += mArrow.Height;
            }
            mBaseUI.SetGlobalPosition( globalPosition );
        }

        #endregion // Method
    }
}
