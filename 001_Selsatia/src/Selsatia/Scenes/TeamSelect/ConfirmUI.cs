/*
 * Fills the confirmation panel shown before the team choice is decided. CreateUI sets the fixed
 * warning text and then invokes the completion callback. UpdateUI writes the user name, the chosen
 * real team's name and logo, the home location and the new team name into their labels. The decide
 * button's release event is forwarded straight to the inner ButtonUI, so subscribers attach to
 * that button.
 */
using Selsatia.Common;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace Selsatia.Scenes.TeamSelect
{
    [DisallowMultipleComponent]
    public sealed class ConfirmUI : CachableMonoBehaviour
    {
        [SerializeField] private LabelUI mUserNameUI;
        [SerializeField] private LabelUI mTargetTeamNameUI;
        [SerializeField] private TeamLogoUI mTargetTeamLogoUI;

        [SerializeField] private LabelUI mHomeNameUI;
        [SerializeField] private LabelUI mTeamNameUI;

        [SerializeField] private LabelUI mWarningTextUI;

        [SerializeField] private ButtonUI mDecideButtonUI;
        public event Action mReleasedDecideButton
        {
            add { mDecideButtonUI.mReleased += value; }
            remove { mDecideButtonUI.mReleased -= value; }
        }

        public void CreateUI(Action onCompleted = null)
        {
            mWarningTextUI.SetText(SYSTEM_TEXT_ID.TeamSelect_ConfirmWarning);
            onCompleted.Call();
        }

        public void UpdateUI(
            string userName,
            ClRealTeamMst targetTeamMst, ClTeamLogoMst logoMst, ClTeamColorMst colorMst,
            ClPrefectureMst prefectureMst, ClMunicipalityMst municipalityMst, string teamName)
        {
            mUserNameUI.SetText(userName);

            mTargetTeamNameUI.SetText(targetTeamMst.TeamName);
            mTargetTeamLogoUI.SetSprite(targetTeamMst.TeamLogoMst, targetTeamMst.TeamColorMst);

            // The home label comes from one format text, with the prefecture name as the first
            // argument and the municipality name as the second.
            var homeName = SYSTEM_TEXT_ID.Common_HomeNameFormat.FormatWith(prefectureMst.Name, municipalityMst.Name);
            mHomeNameUI.SetText(homeName);

            mTeamNameUI.SetText(teamName);
        }
    }
}
