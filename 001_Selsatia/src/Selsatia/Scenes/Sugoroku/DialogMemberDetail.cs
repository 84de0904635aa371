/*
 * Dialog that shows one character's parameters, image and name plate, with a close button and a
 * button that leaves for another scene. It can be opened from three kinds of data; each overload
 * fills the three child views and then calls the base Open. DoAwake wires the buttons, a one-shot
 * closed callback, and the header and button texts.
 */
using System;
using UnityEngine;
using SydeRel;

using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using LordaNia;


namespace Selsatia.Scenes.Sugoroku {
    /// <summary>
    /// ゲスト加入ダイアログ
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class DialogMemberDetail : DialogBaseComponent {
        [SerializeField]
        LabelUI mHeaderText;

        [SerializeField]
        ParamListUI mParamListUI;

        [SerializeField]
        NewMemberImageUI mMemberImageUI;

        [SerializeField]
        MemberPlateUI mMemberPlateUI;

        [SerializeField]
        LabelButtonUI mCloseButton;
        [SerializeField]
        LabelButtonUI mDraftButton;

        public event Action mOnClosed;

        protected override void DoAwake() {
            mCloseButton.mReleased += () => { Close(); };

            // Both handlers run on the same release, in the order added: a fade transition to the
            // BuyIitNow scene starts, and then the sugoroku end event is raised.
            mDraftButton.mReleased += () => { LoadingManager.StartFadeOutTransition (SceneName.BuyIitNow, null); };
            mDraftButton.mReleased += () => { EventManager.mSugorokuEnd.Call(); };

            // アニメ終了後
            mClosed += () => {
                // Invoking mOnClosed and then replacing it makes each subscription one-shot:
                // handlers added before an Open run once after that close and are then dropped.
                mOnClosed.Call ();
                mOnClosed = () => { };
            };

            mHeaderText.SetText(SYSTEM_TEXT_ID.Sugoroku_ScoutAddMemberDialogHeaderText.ToText());
            mCloseButton.SetText(SYSTEM_TEXT_ID.Sugoroku_ScoutAddMemberDialogCloseButton.ToText());
            mDraftButton.SetText(SYSTEM_TEXT_ID.Sugoroku_ScoutAddMemberDialogTransition.ToText());
        }
        #region Open, Close

        public void Open (ClNewCharacterMst mst) {

            UpdateUI (mst);

            this.Open ();
        }

        public void Open (MemberDataWithMst data) {

            UpdateUI (data);

            this.Open ();
        }

        public void Open (NewDraftCharaData data) {

            UpdateUI (data);

            this.Open ();
        }
        #endregion
        void UpdateUI (ClNewCharacterMst mst) {
            mParamListUI.UpdateUI(mst);
            mMemberImageUI.SetCharacterMst(mst, null);
            mMemberPlateUI.SetDisp(mst);
        }

        void UpdateUI (MemberDataWithMst data) {
            mParamListUI.UpdateUI(data);
            mMemberImageUI.SetMemberData(data, null);
            mMemberPlateUI.SetDisp(data, false);
        }

        void UpdateUI (NewDraftCharaData data) {
            // Only card_id is read; it is narrowed to int and used to build a member record, so
            // the member-based view methods can be reused.
            var member = new MemberDataWithMst((int)data.card_id);
            mParamListUI.UpdateUI(member);
            mMemberImageUI.SetMemberData(member, null);
            mMemberPlateUI.SetDispFromCardId((int)data.card_id);
        }
    }

}
