/*
 * Serializable holder, not a component, of one NumberSpriteUI that shows a number. SetData shows a
 * member's TotalParamValue by passing it to SetValue.
 */
using System;
using UnityEngine;

namespace Selsatia.Common
{
    [Serializable]
    public sealed class MemberTotalStatusUI
    {
        #region - public field -
        #endregion - public field -

        #region - SerializeField -
        [SerializeField]
        private NumberSpriteUI mValueSprite;
        #endregion - SerializeField -

        #region - private field -
        #endregion - private field -

        #region - get / set -
        #endregion - get / set -

        #region - private method -
        void Start()
        {
        }
        #endregion - private method -

        #region - public method -
        public void SetData(Users.MemberDataWithMst data)
        {
            this.SetValue(data.TotalParamValue);
        }

        public void SetValue(int value)
        {
            // NumberSpriteUI.SetText skips the redraw when the value equals the one already drawn.
            this.mValueSprite.SetText(value);
        }
        #endregion - public method -
    }
}
