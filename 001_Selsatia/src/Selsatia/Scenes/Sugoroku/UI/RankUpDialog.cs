/*
 * Dialog showing a character's name and image, with one row for each parameter whose rank changed.
 * Open first hides every row, then fills rows by list index. It then opens normally or, in
 * tutorial skip mode, opens and closes itself. Update lays out the visible rows again each frame
 * from the before parent's current X scale.
 */
using Selsatia.Common;
using Selsatia.Data;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
namespace Selsatia.Scenes.Sugoroku.UI
{
    [UnityEngine.DisallowMultipleComponent]
    public sealed class RankUpDialog : DialogBaseComponent
    {
        [UnityEngine.SerializeField]
        LabelUI mNameUI = default;

        [UnityEngine.SerializeField]
        NewMemberImageUI mImageUI = default;

        [UnityEngine.SerializeField]
        UIBase mParentBaforeUI = default;

        [UnityEngine.SerializeField]
        UIBase mParentAfterUI = default;

        [UnityEngine.SerializeField]
        ButtonUI mCloseButtonUI = default;

        [UnityEngine.SerializeField]
        ParamRankUpUI[] mParamRankUpUI = default;

        [UnityEngine.SerializeField]
        float mInterval = default;

        [UnityEngine.SerializeField]
        float mPadding = default;

        public event System.Action mOnClosed = () => { };

        protected override void DoAwake()
        {
            mCloseButtonUI.mReleased += Close;
            // The close button can release only while IsOpened is true.
            mCloseButtonUI.mCanRelease += () => IsOpened;

            // Subscribers to mOnClosed are called once and then dropped, so handlers added for one
            // showing do not fire on later closes.
            mClosed += () =>
            {
                mOnClosed.Call();
                mOnClosed = () => { };
            };
        }

        public void SetMember(ClNewCharacterMst mst)
        {
            mNameUI.SetText(mst.FullName);
            mImageUI.SetCharacterMst(mst);
        }

        public void Open(ClNewCharacterMst mst, List<ParamRankUpData> rankUpDataList)
        {
            mParentBaforeUI.SetAlphaIfNotNull(0f);
            mParentAfterUI.SetAlphaIfNotNull(0f);
            SetMember(mst);

            // Hiding all rows first clears rows left over from an earlier, longer list.
            mParamRankUpUI.ForEach(rankupUI =>
            {
                rankupUI.SetActive(false);
            });

            rankUpDataList.ForEach((data, index) =>
            {
                // Entries past the end of the row array are ignored instead of indexing out of
                // range.
                if (!index.Inrange(0, mParamRankUpUI.Length - 1)) { return; }

                var rankupUI = mParamRankUpUI[index];
                // Rows without a rank change stay hidden. Reposition counts only visible rows, so
                // the visible ones still stack without gaps.
                rankupUI.SetActive(data.IsRankChange);
                rankupUI.SetType(data.ParamType);
                rankupUI.SetRank(data.OldParamRank, data.NextParamRank);
            });

            if (TutorialMessageUI.IsSkip)
            {
                Open(() => CoroutineUtils.CallWaitForSecondFrame(Close));
                return;
            }
            base.Open();
        }

        void Reposition(float parentScale)
        {
            // Indices here count only active rows: with rows 0 and 2 visible, they get a count of
            // 2 and indices 0 and 1.
            var activeRankup = mParamRankUpUI.FindAll(c => c.IsActive);
            activeRankup.ForEach((paramUI, index) =>
            {
                paramUI.SetLocalPositionY(activeRankup.Length, mInterval, mPadding, index, parentScale);
            });
        }

        void Update()
        {
            var scale = SydeRel.GameObjectExtensions.GetLocalScaleX(mParentBaforeUI.GameObject);
            Reposition(scale);
        }
    }
}
