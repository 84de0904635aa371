/*
 * Slides a texture horizontally between CUT_IN_FROM and CUT_IN_TO and waits for a button press in
 * between. WaitForInput enables the button and registers the callback on its release. CutOut
 * disables the button before sliding the texture back and hiding it, so presses only count between
 * those two calls.
 */
namespace Selsatia.Scenes.Retirement
{
    using UnityEngine;
    using Selsatia.Common;
    using SydeRel;

    public class CutInTexture : CachableMonoBehaviour
    {
        [SerializeField]
        private ButtonUI mButtonUI;

        [SerializeField]
        private TextureUI mTextureUI;

        public void CutIn(System.Action onEnded = null)
        {
            // The texture is shown before the tween starts, so it stays visible while sliding in.
            mTextureUI.SetActiveIfNotNull(true);
            mTextureUI.GameObject.iTweenValueTo(Common.Settings.RetirementSettings.CUT_IN_FROM, Common.Settings.RetirementSettings.CUT_IN_TO, Common.Settings.RetirementSettings.CUT_IN_TIME, Common.Settings.RetirementSettings.CUT_IN_EASE_TYPE, mTextureUI.SetLocalPositionX, onEnded);
        }

        public void CutOut(System.Action onEnded = null)
        {
            mButtonUI.Enable = false;
            mTextureUI.GameObject.iTweenValueTo(Common.Settings.RetirementSettings.CUT_IN_TO, Common.Settings.RetirementSettings.CUT_IN_FROM, Common.Settings.RetirementSettings.CUT_IN_TIME, Common.Settings.RetirementSettings.CUT_IN_EASE_TYPE, mTextureUI.SetLocalPositionX, () => {
                mTextureUI.SetActiveIfNotNull(false);
                onEnded.Call();
            });
        }

        public void WaitForInput(System.Action onEnded)
        {
            mButtonUI.Enable = true;
            mButtonUI.mReleasedOnce += () => {
                onEnded.Call();
            };
        }
    }
}
