/*
 * Shows one parameter's rank change as a type label plus old and new rank sprites, with a
 * highlight frame shown only when the rank actually changed. SetActive toggles three roots
 * together, and IsActive reads just the before root, so the roots must stay in step.
 * SetLocalPositionY stacks rows vertically, scaling the before and after roots while the param
 * root keeps its own scale.
 */
using Selsatia.Common;
using Selsatia.Manager;

namespace Selsatia.Scenes.Sugoroku
{
    [UnityEngine.DisallowMultipleComponent]
    public sealed class ParamRankUpUI : CachableMonoBehaviour
    {
        [UnityEngine.SerializeField]
        SpriteUI mParamTypeUI = default;

        [UnityEngine.SerializeField]
        SpriteUI mOldRankUI = default;

        [UnityEngine.SerializeField]
        SpriteUI mNextRankUI = default;

        [UnityEngine.SerializeField]
        SpriteUI mNextFrameUI = default;

        [UnityEngine.SerializeField]
        UIBase mBeforeRoot = default;

        [UnityEngine.SerializeField]
        UIBase mAfterRoot = default;

        [UnityEngine.SerializeField]
        UIBase mParamRoot = default;

        public bool IsActive => mBeforeRoot.Active;

        public void SetRank(PARAM_RANK old, PARAM_RANK next)
        {
            mOldRankUI.SetSpriteName(old.ToSpriteName());
            mNextRankUI.SetSpriteName(next.ToSpriteName());
            mNextFrameUI.Active = (old != next);
        }

        public void SetType(PARAM_TYPE type)
        {
            mParamTypeUI.SetSpriteName(type.ToSugorokuTextSpriteName());
        }

        public void SetActive(bool isActive)
        {
            mBeforeRoot.SetActiveIfNotNull(isActive);
            mAfterRoot.SetActiveIfNotNull(isActive);
            mParamRoot.SetActiveIfNotNull(isActive);
        }

        public void SetLocalPositionY(int count, float interval, float padding, int index, float parentScale)
        {
            // Example: a default X scale of 1 and a parentScale of 0.5 give a scale of 2, which
            // also multiplies the row spacing of the scaled roots.
            var scale = mBeforeRoot.DefaultScale.x / parentScale;
            var currentY = interval * scale * index;
            var defaultY = interval * index;

            // Rows shift up by half the stack height plus padding: padding 10, interval 40 and
            // count 3 give 70, so rows 0, 1 and 2 sit at 70, 30 and -10.
            var defaultHalfPadding = padding + interval * count * 0.5f;
            var currentHalfPadding = padding * scale + interval * scale * count * 0.5f;

            // Positions are set before the padding is added because AddLocalPositionY offsets the
            // value that was just set.
            mParamRoot.SetLocalPositionY(-defaultY);
            mAfterRoot.SetLocalPositionY(-currentY);
            mBeforeRoot.SetLocalPositionY(-currentY);

            mParamRoot.AddLocalPositionY(defaultHalfPadding);
            mAfterRoot.AddLocalPositionY(currentHalfPadding);
            mBeforeRoot.AddLocalPositionY(currentHalfPadding);

            mAfterRoot.SetLocalScaleXY(scale);
            mBeforeRoot.SetLocalScaleXY(scale);
        }
    }
}
