//=============================================
// ResultRecordUI.cs
// リザルトの記録UI
//=============================================
using UnityEngine;
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku.UI
{
    //
    // リザルトの記録パネル
    //
    [Serializable]
    public sealed class ResultRecordUI
    {
        //
        // メンバ変数
        //

        // ルート
        [SerializeField]
        private UIBase mRoot = null;

        // 記録の数値
        [SerializeField]
        private NumberSpriteUI mNumberValue = null;

        // 新記録表示
        [SerializeField]
        private SpriteUI mNewRecord = null;

        //
        // メンバ関数
        // 

        /// <summary> 数値設定 </summary>
        public void SetValue( int now )
        {
            // Writes the record value into the sprite number display.
            mNumberValue.SetText( now );
        }

        /// <summary> 新記録を表示するかを設定 </summary>
        public void SetActiveNewRecord( bool isActive )
        {
            mNewRecord.SetActiveIfNotNull( isActive);
        }

        /// <summary> 記録UIを表示するかを設定 </summary>
        public void SetActive( bool isActive )
        {
            // Turning the panel on also turns the number on, while the new-record sprite is
            // controlled separately.
            SetActiveNumber( isActive);
            mRoot.SetActiveIfNotNull( isActive );
        }

        /// <summary> 数値を表示するかを設定 </summary>
        public void SetActiveNumber( bool isActive )
        {
            mNumberValue.SetActive( isActive );
        }

        /// <summary> 記録UIを消す </summary>
        public void Disable()
        {
            // Hides the new-record mark, then the number, then the root. SetActive(false) sets the
            // number inactive a second time.
            SetActiveNewRecord( false );
            SetActiveNumber( false );
            SetActive( false );
        }
    }
}
