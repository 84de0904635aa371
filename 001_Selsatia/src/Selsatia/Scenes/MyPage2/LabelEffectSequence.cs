/*
 * Shows a text label that rises and fades once, then hides so it can be reused. The constructor
 * clones a template under a parent, hidden and empty. Play sets pivot, text and position, defers
 * activation to the end of the frame and starts a 0-to-1 value tween. Tween updates drive alpha
 * and height, completion hides the label, and IsPlaying reads the active flag.
 */
using DG.Tweening;
using UnityEngine;

using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.MyPage2
{
    public class LabelEffectSequence
    {
        private UIBase mBaseUI;
        private LabelUI mLabel;

        private Vector2 mDefaultPos;
        

        public LabelEffectSequence(GameObject original, GameObject parent)
        {
            var newObject = SydeRel.GameObjectUtils.Instantiate(original);
            newObject.SafeSetParent(parent);
            mBaseUI = new UIBase(newObject);
            mLabel = new LabelUI(newObject, "Label");

            SetActive(false);
            mLabel.SetEmpty();
        }

        public bool IsPlaying { get { return mBaseUI.Active; } }

        public void Play(string value, Vector2 basePos)
        {
            Play(value, basePos, UIWidget.Pivot.Center);
        }
        public void Play(string value, Vector2 basePos, UIWidget.Pivot pivot)
        {
            mLabel.SetPivot(pivot);
            mLabel.SetText(value);
            mBaseUI.SetLocalPosition(basePos);
            // Activation is deferred while the tween starts at once, so IsPlaying reads false
            // until the frame ends.
            CoroutineUtils.CallWaitForEndOfFrame(() => SetActive(true));
            StartMove();
        }

        private void StartMove()
        {
            mDefaultPos = mBaseUI.LocalPosition;
            iTweenExtensions.iTweenValueTo(mBaseUI.GameObject,0,1,MyPageSettings.LabelEffect_Time,0,MyPageSettings.LabelEffect_EaseType,iTween.LoopType.none,OnUpdate,OnComplete);
        }

        private void OnUpdate(float value)
        {
            if (mLabel == null || mLabel.GameObject == null) return;
            // Alpha stays 1 below NUMBER_EFFECT_ALPHA_POW, then becomes 1 - value; a value of 0.9
            // past that threshold gives 0.1.
            var alphaValue = value < MyPageConst.NUMBER_EFFECT_ALPHA_POW ? 0 : Mathf.Max(0, value);
            mBaseUI.Alpha = 1f - alphaValue;

            // Y goes from start + OffsetY at 0 to start + Height + OffsetY at 1.
            var posY = mDefaultPos.y + MyPageSettings.LabelEffect_Height * value +
                       MyPageSettings.LabelEffect_OffsetY;
            mBaseUI.SetLocalPositionY(posY);
        }

        private void OnComplete()
        {
            if (mLabel == null || mLabel.GameObject == null) return;
            SetActive(false);
        }

        private void SetActive(bool isActive)
        {
            if (mBaseUI == null) return;
            mBaseUI.Active = isActive;
        }
    }

}
