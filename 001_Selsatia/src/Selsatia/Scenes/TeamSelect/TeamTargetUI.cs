/*
 * Shows a row of team logo buttons for a list of team masters and keeps one of them selected.
 * CreateUI binds each logo slot to the team at the same position and then selects the starting
 * team. Every later tap goes through OnReleasedTeamLogoUI, which moves the select frame, updates
 * the name and description labels, enables only the chosen slot's loop-scale effect and raises
 * mReleased. Handlers added to mReleasedNextButton are attached directly to the next button.
 */
namespace Selsatia.Scenes.TeamSelect
{
    using SydeRel;
    using LordaNia;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;
    [DisallowMultipleComponent]
    public sealed class TeamTargetUI : CachableMonoBehaviour
    {
        [SerializeField, Label("球団ロゴUIのリスト")]
        private List<TeamLogoSelectUI> mTeamLogoUIList;
        [SerializeField, Label("球団名のUI")]
        private Selsatia.Common.LabelUI mTeamNameUI;
        [SerializeField, Label("球団説明文のUI")]
        private Selsatia.Common.LabelUI mTeamDescriptionUI;
        [SerializeField, Label("次へボタン")]
        private Selsatia.Common.ButtonUI mNextButtonUI;
        [SerializeField, Label("注意文言のUI")]
        private Selsatia.Common.LabelUI mWarningUI;
        /// <summary>
        /// Holds one loop-scale component per logo slot, in the same order as mTeamLogoUIList, so
        /// slot i and scale i belong together.
        /// </summary>
        private readonly List<Selsatia.Common.UILoopScale> mUILoopScaleList = new List<Selsatia.Common.UILoopScale>();
        /// <summary>
        /// -1 means nothing is selected yet, so the first selection made in CreateUI always passes
        /// the change check.
        /// </summary>
        private int mSelectedIdx = -1;

        /// <summary>
        /// Passed on to every logo slot's own mCanRelease; the default handler returns true.
        /// </summary>
        public event Func<bool> mCanRelease = () => true;

        public event Action<ClRealTeamMst> mReleased = delegate { };

        public event Action mReleasedNextButton
        {
            add
            {
                this.mNextButtonUI.mReleased = (Action) Delegate.Combine(this.mNextButtonUI.mReleased, value);
            }
            remove
            {
                this.mNextButtonUI.mReleased = (Action) Delegate.Remove(this.mNextButtonUI.mReleased, value);
            }
        }

        public void CreateUI(int selectedIdx, List<ClRealTeamMst> datas)
        {
            this.mTeamLogoUIList.ForEach(c => c.SetActive(false));
            Selsatia.Common.UILoopScale[] scaleList = (from c in this.mTeamLogoUIList select c.GetComponentWithLog<Selsatia.Common.UILoopScale>()).ToArray<Selsatia.Common.UILoopScale>();
            this.mUILoopScaleList.Set<Selsatia.Common.UILoopScale>(scaleList);
            this.mUILoopScaleList.ForEach(c => c.SetIsEnable(false));
            // Only as many slots as there are both logos and teams get bound. For example, 12
            // slots and 10 teams leaves slots 10 and 11 hidden by the deactivation above.
            int num = Mathf.Min(this.mTeamLogoUIList.Count, datas.Count);
            for (int i = 0; i < num; i++)
            {
                // Copied on each pass so that every lambda keeps its own slot number instead of
                // sharing the loop variable.
                int index = i;
                TeamLogoSelectUI component = this.mTeamLogoUIList[index];
                ClRealTeamMst teamData = datas[index];
                component.mCanRelease += () => this.mCanRelease.All();
                component.mReleased += () => this.OnReleasedTeamLogoUI(index, teamData);
                component.SetSprite(teamData);
                component.SetActive(true);
            }
            this.mWarningUI.SetText(Selsatia.Common.SYSTEM_TEXT_ID.TeamSelect_TeamTargetWarning);
            // selectedIdx must be a valid index into datas, and also into mTeamLogoUIList for the
            // select frame.
            this.OnReleasedTeamLogoUI(selectedIdx, datas[selectedIdx]);
        }

        private void OnReleasedTeamLogoUI(int index, ClRealTeamMst mst)
        {
            // Tapping the slot that is already selected does nothing, so mReleased fires only on a
            // real change. For example, with slot 2 selected, tapping 2 is ignored, while tapping
            // 0 clears frame 2 and sets frame 0.
            if (this.mSelectedIdx != index)
            {
                if (this.mSelectedIdx >= 0)
                {
                    this.mTeamLogoUIList[this.mSelectedIdx].ChangeActiveSelectFrame(false);
                }
                this.mSelectedIdx = index;
                this.mTeamLogoUIList[this.mSelectedIdx].ChangeActiveSelectFrame(true);
                this.mTeamNameUI.SetText(mst.TeamName);
                this.mTeamDescriptionUI.SetText(mst.Description);
                this.mUILoopScaleList.ForEach<Selsatia.Common.UILoopScale>((val, i) => val.SetIsEnable(i == index));
                this.mReleased.Call<ClRealTeamMst>(mst);
            }
        }
    }
}
