/*
 * Scene that lists depot members and lets the player sell or contract the selected one. DoAwake
 * wires all UI events. The mUpdateMemberScroll delegate reloads both member lists from the
 * managers, sorts the depot list, selects its first member and redraws everything. It runs on load
 * and after each sell or contract. Leaving through the back button or any footer button first
 * sends the depot list's new flags if any entries are new. The sort type is static, so it carries
 * over between visits.
 */
namespace Selsatia.Scenes.Warehouse
{
    using Selsatia.Common;
    using Selsatia.Common.Front;
    using Selsatia.Common.Front.UI;
    using Selsatia.Common.Users;
    using Selsatia.Manager;
    using SydeRel;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [DisallowMultipleComponent]
    public sealed class WarehouseScene : SceneBase
    {
        [SerializeField]
        private ActiveObjectList mActiveObjectList;
        [SerializeField]
        private DeactiveObjectList mDeactiveObjectList;
        [SerializeField]
        private CommonHeaderUI mCommonHeaderUI;
        [SerializeField]
        private LabelButtonUI mSellButtonUI;
        [SerializeField]
        private LabelButtonUI mContractButtonUI;
        [SerializeField]
        private UIBase[] mWarningUIList;
        [SerializeField]
        private TeamStateUI mTeamInfoUI;
        [SerializeField]
        private Selsatia.Scenes.MemberList.DepotMemberScrollUI mMemberScrollUI;
        [SerializeField]
        private MemberPlateUI mMemberPlateUI;
        [SerializeField]
        private Selsatia.Scenes.MemberList.MemberInfoUI mMemberInfoUI;
        [SerializeField]
        private DepotMemberSortDialogUI mSortDialogUI;
        private FooterButtonUI mSortButtonUI;
        /// <summary>
        /// Team members, used for the team display and for contract limit checks.
        /// </summary>
        private readonly List<MemberDataWithMst> mMemberList = new List<MemberDataWithMst>();
        private readonly List<MemberDataWithMst> mDepotMemberList = new List<MemberDataWithMst>();
        /// <summary>
        /// Bound to mDepotMemberList in DoAwake, so its Index and Data resolve against the sorted
        /// depot list.
        /// </summary>
        private readonly SelectableMemberId mSelectedMemberId = new SelectableMemberId();
        /// <summary>
        /// Static and starting at RARE. Its mChanged handler is assigned on each awake and cleared
        /// in DoOnDestroy.
        /// </summary>
        private static readonly Selectable<DepotMemberSortType> mSelectedSortType = new Selectable<DepotMemberSortType>(DepotMemberSortType.RARE);
        private readonly SellTask mSellTask = new SellTask();
        private readonly ContractTask mContractTask = new ContractTask();
        private Action mUpdateMemberScroll;

        protected override void DoAwake()
        {
            this.mActiveObjectList.Active();
            this.mDeactiveObjectList.Deactive();
            this.mSelectedMemberId.SetList(this.mDepotMemberList);
            // Grayed-out buttons refuse release, so sell and contract cannot run with nothing
            // valid selected.
            this.mSellButtonUI.mCanRelease += () => !this.mSellButtonUI.IsGrayout;
            this.mContractButtonUI.mCanRelease += () => !this.mContractButtonUI.IsGrayout;
            this.mCommonHeaderUI.mReleasedBackButtonUI += delegate {
                this.PreMoveTo(delegate {
                    LoadingManager.BackToBeforeScene();
                });
            };
            // Order matters. The lists must be reloaded and sorted before the first id is chosen,
            // and the selection must be set before UpdateDisp reads it. SetValueWithoutCallback
            // skips mChanged because UpdateDisp redraws everything.
            Action updateMemberScroll = delegate {
                this.UpdateMemberList();
                ulong firstMemberIdOrDefault = this.mDepotMemberList.GetFirstMemberIdOrDefault();
                this.mSelectedMemberId.SetValueWithoutCallback(firstMemberIdOrDefault);
                this.UpdateDisp();
                this.mTeamInfoUI.SetDisp(this.mMemberList);
            };
            this.mUpdateMemberScroll = updateMemberScroll;
            this.mSellButtonUI.mReleased += () => this.mSellTask.Play(this.mSelectedMemberId.Data, updateMemberScroll);
            this.mContractButtonUI.mReleased += () => this.mContractTask.Play(this.mSelectedMemberId.Data, updateMemberScroll);
            // Scroll events give a slot index, which is turned into a member id here. Picking the
            // already selected member fires nothing.
            this.mMemberScrollUI.mReleased += index => this.mSelectedMemberId.SetValueIfNotEqual(this.mDepotMemberList[index].MemberID);
            this.mMemberScrollUI.mHold += delegate (int index) {
                MemberDetailUI.Open(MemberDetailUI.Type.WAREHOUSE, this.mDepotMemberList[index], this.mSellTask, updateMemberScroll, null);
            };
            // Closing the sort dialog changes the static sort type only when it differs, which is
            // what triggers the re-sort below.
            this.mSortDialogUI.mClosed += new Action<DepotMemberSortType>(mSelectedSortType.SetValueIfNotEqual);
            this.mSelectedMemberId.mChanged += delegate (ulong id) {
                this.mMemberScrollUI.SetSelectedMemberIndex(this.mDepotMemberList.FindIndexAtMemberId(id));
                this.UpdateMemberInfoDisp();
            };
            // Assigned rather than added, because the field is static and a previous scene's
            // handler must not stay attached.
            mSelectedSortType.mChanged = delegate (DepotMemberSortType data) {
                this.UpdateMemberList();
                // Re-sorting keeps the same selected id, so the selected slot index is looked up
                // again in the new order.
                this.mMemberScrollUI.SetDisp(this.mDepotMemberList);
                this.mMemberScrollUI.SetSelectedMemberIndex(this.mSelectedMemberId.Index);
                this.mMemberScrollUI.ResetPosition();
                this.mMemberScrollUI.ResetPosition();
            };
        }

        protected override void DoLoadContent()
        {
            // Builds the whole display once before the white fade-in starts two frames later.
            this.mUpdateMemberScroll();
            this.CallWaitForSecondFrame(() => LoadingManager.StartWhiteFadeIn());
        }

        private void UpdateMemberList()
        {
            this.mMemberList.Set(MngMemberData.List);
            this.mDepotMemberList.Set(MngDepotMemberData.List);
            // Sorted after each reload, so scroll indexes always follow the current sort type.
            this.mDepotMemberList.SortAtDepotMemberSortType(mSelectedSortType.Value);
        }

        private void UpdateDisp()
        {
            bool isEmpty = this.mDepotMemberList.IsNullOrEmpty<MemberDataWithMst>();
            this.mWarningUIList.ForEach<UIBase>(c => c.SetActive(isEmpty));
            this.mSellButtonUI.SetGrayout(isEmpty);
            this.UpdateContractButtonDisp();
            // The sort button is created in DoFooterSetting, and its grayout is applied at the end
            // of the frame.
            this.CallWaitForEndOfFrame(() => this.mSortButtonUI.SetGrayout(isEmpty));
            this.UpdateMemberScrollDisp();
            this.UpdateMemberInfoDisp();
        }

        private void UpdateContractButtonDisp()
        {
            bool flag = this.mDepotMemberList.IsNullOrEmpty<MemberDataWithMst>();
            // A null selection counts as not contractable.
            bool flag2 = this.CanContract(this.mSelectedMemberId.Data);
            this.mContractButtonUI.SetGrayout(flag || !flag2);
        }

        private bool CanContract(MemberDataWithMst data)
        {
            if (data == null)
            {
                return false;
            }
            bool flag = data.IsTopPositionPitcher;
            bool flag2 = data.IsTopPositionFielder;
            // Contracting is blocked when the team is full overall, or when the member's top
            // position is pitcher or fielder and that group is at its limit.
            bool flag3 = ((flag && this.mMemberList.IsLimitPitcher()) || (flag2 && this.mMemberList.IsLimitFielder())) || this.mMemberList.IsLimitAllMember();
            return !flag3;
        }

        private void UpdateMemberScrollDisp()
        {
            this.mMemberScrollUI.ClearAndCreate(this.mDepotMemberList);
            // Deferred to the end of the frame so the selection and contract state reach the items
            // built by ClearAndCreate.
            this.CallWaitForEndOfFrame(delegate {
                this.mMemberScrollUI.SetSelectedMemberIndex(this.mSelectedMemberId.Index);
                this.mMemberScrollUI.SetCanContract(this.mMemberList);
            });
        }

        private void UpdateMemberInfoDisp()
        {
            // With no valid selection, both the plate and the info panel are hidden.
            if (this.mSelectedMemberId.IsInvalid)
            {
                this.mMemberInfoUI.SetActive(false);
                this.mMemberPlateUI.SetActive(false);
            }
            else
            {
                MemberDataWithMst data = this.mSelectedMemberId.Data;
                this.mMemberPlateUI.SetActive(true);
                this.mMemberPlateUI.SetDisp(data, false);
                this.mMemberInfoUI.SetActive(true);
                this.mMemberInfoUI.SetDisp(data);
                // Rechecked here because the contract limits depend on which member is selected.
                this.UpdateContractButtonDisp();
            }
        }

        protected override void DoFooterSetting()
        {
            FooterButtonUI[] ruiArray1 = new FooterButtonUI[] { FooterMenuManager.MyPageButton(), FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting), FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.MemberList), FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Evolution) };
            // The sort button opens the dialog showing the current static sort type.
            this.mSortButtonUI = FooterMenuManager.CreateSortButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, () => this.mSortDialogUI.Open(mSelectedSortType.Value));
            FooterMenuManager.AdditionButton(new Action<Action>(this.PreMoveTo), null, null);
            FooterMenuManager.MenuButton(new Action<Action>(this.PreMoveTo), null, null);
            // These four footer buttons only flush new flags on release. Their scene changes are
            // set up by FooterMenuManager.
            ruiArray1.ForEach<FooterButtonUI>(c => c.mReleased += () => this.PreMoveTo(null));
        }

        private void PreMoveTo(Action onCompleted = null)
        {
            // Skips the server call when no depot member is marked new and continues at once.
            if (!this.mDepotMemberList.ContaintsNew())
            {
                onCompleted.Call();
            }
            else
            {
                MngDepotMemberData.SendUpdateDepotMemberNewFlag(this.mDepotMemberList, onCompleted);
            }
        }

        protected override void DoOnEnable()
        {
            DigestManager.SetCurrentSceneName(SceneName.Warehouse);
        }

        protected override void DoDigestStart()
        {
            this.OnDigestStartDefault(SceneName.Warehouse);
        }

        protected override void DoDigestEnd()
        {
            this.OnDigestEndDefault(SceneName.Warehouse);
        }

        protected override void DoOnDestroy()
        {
            // Drops the static handler so the sort type no longer refers to this destroyed scene.
            mSelectedSortType.mChanged = null;
        }
    }
}
