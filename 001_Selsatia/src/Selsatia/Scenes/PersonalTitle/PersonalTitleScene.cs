/*
 * Scene for the personal award screen. On awake it activates its object list and wires the header
 * back button to return to the previous scene. Loading content adds the group team info request
 * and the season reward request to a SingleTask. When the task completes, it wraps the reward list
 * in PersonalTitleUIData with other-team dialogs allowed and hands it to PersonalTitleUI. The
 * white fade-in starts only when that UI reports completion. PersonalTitleUIData is a read-only
 * pair of the reward list and that flag.
 */
using System.Collections.Generic;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Manager;

namespace Selsatia.Scenes.PersonalTitle
{
    /// <summary>
    /// 表彰-個人成績シーン
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class PersonalTitleScene : SceneBase
    {
        #region SerializeField
        [SerializeField]
        ActiveObjectList mActiveObjectList = null;
        [SerializeField]
        CommonHeaderUI mCommonHeaderUI = null;
        [SerializeField]
        PersonalTitleUI mPersonalTitleUI = null;
        #endregion

        protected override void DoAwake()
        {
            // Runs before the back-button wiring, so the listed objects are active by the end of
            // awake.
            mActiveObjectList.Active();

            // The loading manager's method is subscribed directly, so a back press goes straight
            // to the previous scene with no extra handling here.
            mCommonHeaderUI.mReleasedBackButtonUI += LoadingManager.BackToBeforeScene;
        }


        protected override void DoLoadContent()
        {
            var task = new SingleTask();
            task.Add(MngGroupTeamData.SendGetGroupTeamInfo);
            task.Add(MngSeasonRewardPersonalData.SendGetSeasonReward);
            // MngSeasonRewardPersonalData.List is read inside the completion callback, after both
            // requests in the task have finished.
            task.Play(() =>
            {
                // true here lets the award rows open other teams' info dialogs when their team
                // icon is held.
                var uiData = new PersonalTitleUIData(MngSeasonRewardPersonalData.List, true);
                // The fade-in is passed as onCompleted. PersonalTitleUI.SetDisp calls it from its
                // deferred step after positions, flags and the tab are applied, so the screen is
                // revealed fully laid out.
                mPersonalTitleUI.SetDisp(uiData, () => LoadingManager.StartWhiteFadeIn(null));
            });
        }

        protected override void DoFooterSetting()
        {
            FooterMenuManager.MyPageButton();
            // The addition and menu buttons get null for all three arguments.
            FooterMenuManager.AdditionButton(null, null, null);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Ranking);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.PersonalRecord);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.Schedule);
            FooterMenuManager.MenuButton(null, null, null);
        }

        /// <summary>
        /// Digest start and end both use the default handling keyed by this scene's name.
        /// </summary>
        protected override void DoDigestStart()
        {
            OnDigestStartDefault(SceneName.PersonalTitle);
        }

        protected override void DoDigestEnd()
        {
            OnDigestEndDefault(SceneName.PersonalTitle);
        }
    }

    /// <summary>
    /// 表彰-個人成績UIデータ
    /// </summary>
    public sealed class PersonalTitleUIData
    {
        /// <summary>
        /// 報酬-個人データリスト
        /// </summary>
        public readonly IList<SeasonRewardPersonalDataWithMst> mSeasonRewardPersonalDataList;
        /// <summary>
        /// 他チームの情報を開くことができるかどうか
        /// </summary>
        public readonly bool mCanOpenOtherTeamInfoDialog;

        /// <summary>
        /// Both values are stored as given; the list reference is kept, not copied. The fields are
        /// readonly, so an instance never changes after construction.
        /// </summary>
        public PersonalTitleUIData(IList<SeasonRewardPersonalDataWithMst> seasonRewardPersonalDataList, bool canOpenOtherTeamInfoDialog)
        {
            mSeasonRewardPersonalDataList = seasonRewardPersonalDataList;
            mCanOpenOtherTeamInfoDialog = canOpenOtherTeamInfoDialog;
        }
    }
}
