/*
 * A dialog that closes itself when its OK button is released; the handler is wired once during
 * DoAwake.
 */
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public class CleanCacheDialog : DialogBaseComponent
    {
        [SerializeField]
        private Selsatia.Common.ButtonUI mOkButton;

        protected override void DoAwake()
        {
            mOkButton.mReleased += Close;
        }
    }
}
