/*
 * Drives the present box screen, which switches between a list of unreceived presents and a
 * history of received ones. DoAwake subscribes to the TopUI and HistoryUI events and registers
 * both panels in mUIList. Each time the handler on mSelectedHierarchyType.mChanged runs, it calls
 * UpdateDisp to show only the matching panel and CreateScrollItem to rebuild that panel's list
 * from MngPresentBoxData. Receiving one present or a batch is handed to the accept tasks, together
 * with the completion dialog and CreateScrollItem as a callback. DoLoadContent does the first
 * build and schedules the fade-in.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Manager;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.PresentBox
{
    [DisallowMultipleComponent]
    public sealed class PresentBoxScene : SceneBase
    {
        [SerializeField]
        private ActiveObjectList mActiveObjectList;

        [SerializeField]
        private DeactiveObjectList mDeactiveObjectList;

        [SerializeField]
        private TopUI mTopUI;

        [SerializeField]
        private HistoryUI mHistoryUI;

        [SerializeField]
        private CompleteDialogUI mCompleteDialogUI;

        [SerializeField]
        private LabelUI mInfoLabelUI;

        // UI変数 //

        private readonly Selectable<HierarchyType> mSelectedHierarchyType =
            new Selectable<HierarchyType>();

        /// <summary>
        /// Maps each hierarchy value to the panel shown for it. UpdateDisp only toggles the panels
        /// listed here, so a HierarchyType with no entry is never shown or hidden.
        /// </summary>
        private readonly Dictionary<HierarchyType, CachableMonoBehaviour> mUIList =
            new Dictionary<HierarchyType, CachableMonoBehaviour>();

        // 変数 //

        private readonly AcceptPresentTask mAcceptPresentTask = new AcceptPresentTask();
        private readonly AcceptPresentListTask mAcceptPresentListTask = new AcceptPresentListTask();

        /// <summary>
        /// The getter reads MngPresentBoxData on every access, so each use sees the manager's
        /// current property value rather than a copy held by the scene.
        /// </summary>
        private PresentBoxDataWithMst[] NonReceivePresentList
        {
            get
            {
                return MngPresentBoxData.NonReceiveList;
            }
        }

        private PresentBoxDataWithMst[] ReceivePresentList
        {
            get
            {
                return MngPresentBoxData.ReceiveList;
            }
        }

        private enum HierarchyType
        {
            TOP,
            HISTORY,
        }

        protected override void DoAwake()
        {
            this.mActiveObjectList.Active();
            this.mDeactiveObjectList.Deactive();
            this.mTopUI.Play();
            this.mTopUI.mReleasedBackButtonUI += LoadingManager.BackToBeforeScene;
            this.mTopUI.mReleasedHistoryButtonUI += () =>
            {
                this.mSelectedHierarchyType.Value = HierarchyType.HISTORY;
            };
            this.mTopUI.mReleasedAllButtonUI += () =>
            {
                // Only the first 10 unreceived presents, in list order, go to the batch accept.
                // For example, with 25 pending presents, items 0 to 9 are passed.
                this.mAcceptPresentListTask.Play(NonReceivePresentList.Take(10).ToArray(), this.mCompleteDialogUI, this.CreateScrollItem);
            };
            this.mTopUI.mReleasedReceiveButtonUI += (int index) =>
            {
                // The index comes from TopUI's row and is looked up in the list as it is read at
                // press time.
                this.mAcceptPresentTask.Play(NonReceivePresentList[index], this.mCompleteDialogUI, this.CreateScrollItem);
            };
            this.mHistoryUI.mReleasedBackButtonUI += () =>
            {
                this.mSelectedHierarchyType.Value = HierarchyType.TOP;
            };
            // Switching panels both toggles visibility and rebuilds the list, so the selected
            // panel is refilled each time this handler runs.
            this.mSelectedHierarchyType.mChanged += (HierarchyType state) =>
            {
                this.UpdateDisp();
                this.CreateScrollItem();
            };
            this.mUIList.Add(HierarchyType.TOP, this.mTopUI);
            this.mUIList.Add(HierarchyType.HISTORY, this.mHistoryUI);
        }

        protected override void DoLoadContent()
        {
            // The list is built for the current selection before UpdateDisp activates the matching
            // panel.
            this.CreateScrollItem();
            this.UpdateDisp();

            var infoText = SYSTEM_TEXT_ID.PresentBox_Info.FormatWith(100, 101);
            this.mInfoLabelUI.SetText(infoText);

            // The white fade-in is not started immediately; it is scheduled through
            // CallWaitForSecondFrame after the content above has been set up.
            this.CallWaitForSecondFrame(() =>
            {
                LoadingManager.StartWhiteFadeIn(null);
            });
        }

        private void UpdateDisp()
        {
            var selectedLabelType = this.mSelectedHierarchyType.Value;
            // Activates the one panel whose key equals the selection and deactivates every other
            // panel.
            this.mUIList.ForEach((c) =>
            {
                c.Value.SetActive(c.Key == selectedLabelType);
            });
        }

        /// <summary>
        /// Rebuilds only the selected panel, so the hidden panel keeps its old items until it is
        /// selected again.
        /// </summary>
        private void CreateScrollItem()
        {
            switch (this.mSelectedHierarchyType.Value)
            {
                case HierarchyType.TOP:
                    this.mTopUI.ClearAndCreate(this.NonReceivePresentList);
                    break;

                case HierarchyType.HISTORY:
                    this.mHistoryUI.ClearAndCreate(this.ReceivePresentList);
                    break;
            }
        }

        protected override void DoFooterSetting()
        {
            FooterMenuManager.MyPageButton();
            FooterMenuManager.AdditionButton(null, null, null);
            // Footer slots 02 to 05 each load a fixed scene, while the addition and menu buttons
            // are set with null arguments.
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.MemberList);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Warehouse);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.ItemList);
            FooterMenuManager.MenuButton(null, null, null);
        }

        /// <summary>
        /// Digest start and digest end both delegate to the default handlers with this scene's
        /// name.
        /// </summary>
        protected override void DoDigestStart()
        {
            this.OnDigestStartDefault(SceneName.PresentBox);
        }

        protected override void DoDigestEnd()
        {
            this.OnDigestEndDefault(SceneName.PresentBox);
        }
    }
}
