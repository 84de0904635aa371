/*
 * Runs a one-of-two member pick. Play finds the chara table rows for the player's real team and
 * the current tutorial id. Only when exactly two rows match does it store them as the left and
 * right member data, keep the completion callback and load the scene additively. After loading,
 * DoAwake registers the instance and DoLoadContent builds the FSM and enters CREATE_UI. UI states
 * set the selection and move to END, which sends the chosen card id as a tutorial update, caches
 * the matching member id, fires the stored callback once and destroys the scene through PlayEnd.
 * The data is static because Play fills it before any instance exists.
 */
using Selsatia.Common.Users;
using Selsatia.Manager;
using Selsatia.Scenes;
using Selsatia.Scenes.DraftDesignated;
using Selsatia.Systems;
using Selsatia.Utility;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class DraftDesignatedScene : SceneBase
    {
        #region Editor

        [SerializeField]
        public MemberInfoUI LeftMemberInfoUI = default;

        [SerializeField]
        public MemberInfoUI RightMemberInfoUI = default;

        [SerializeField]
        public MemberConfirmDialog DialogUI = default;

        [SerializeField]
        private Camera mCamera = default;

        #endregion

        /// <summary>
        /// Play replaces this with the caller's callback; Init, DoOnDestroy and the END handler put
        /// a no-op back.
        /// </summary>
        public static event Action mCompleted = () => { };

        /// <summary>
        /// Lets the static Play and PlayEnd find the loaded scene; a second copy sees it set in
        /// DoAwake and destroys itself.
        /// </summary>
        private static DraftDesignatedScene mInstance = default;

        private FSM<DraftDesignatedState, DraftDesignatedScene> mFSM;

        /// <summary>ドラフト指名シーンのFSM</summary>
        public FSM<DraftDesignatedState, DraftDesignatedScene> FSM
        {
            get { return mFSM; }
        }

        /// <summary>
        /// Static so values stored by Play before the scene loads are visible to the instance and
        /// its states afterwards.
        /// </summary>
        private static MemberDataWithMst mLeftMemberData = null;

        public MemberDataWithMst LeftMemberData
        {
            get { return mLeftMemberData; }
        }

        private static MemberDataWithMst mRightMemberData = null;

        public MemberDataWithMst RightMemberData
        {
            get { return mRightMemberData; }
        }

        /// <summary>
        /// Null until SelectLeftMember or SelectRightMember runs; read by the confirm dialog and by
        /// the END handler.
        /// </summary>
        private static MemberDataWithMst mSelectedMemberData;

        public MemberDataWithMst SelectedMemebrData
        {
            get { return mSelectedMemberData; }
        }

        /// <summary>
        /// Resets the callback and all three member fields; mInstance is left as it is.
        /// </summary>
        public static void Init()
        {
            mCompleted = () => { };
            mLeftMemberData = null;
            mRightMemberData = null;
            mSelectedMemberData = null;
        }

        #region SceneBaseFunctions

        protected override void DoAwake()
        {
            // A duplicate scene object removes itself and leaves the first instance registered.
            if (mInstance != null)
            {
                gameObject.Destroy();
                return;
            }

            this.mCamera.SetActive(false);
            mInstance = this;
        }

        protected override void DoFooterSetting()
        {
            FooterMenuManager.Init();
        }

        protected override void DoLoadContent()
        {
            // The FSM must exist before SetState, which calls straight into mFSM.
            InitFSM();
            SetState(DraftDesignatedState.CREATE_UI);
        }

        private void InitFSM()
        {
            this.mFSM = new FSM<DraftDesignatedState, DraftDesignatedScene>(this);
            this.mFSM.Add(DraftDesignatedState.CREATE_UI, new CreateUIState());
            // Only END has a changed-action; caching, the callback and teardown all wait for the
            // tutorial update's completion callback.
            this.mFSM.AddChangedAct(DraftDesignatedState.END, () =>
            {
                MngTutorialInfo.SendUpdateTutorialId(mSelectedMemberData.CardId, () =>
                {
                    // If the player has no member with the chosen card id, the cache save is
                    // skipped but completion still proceeds.
                    var memberData = MngMemberData.List.Find(c => c.CardId == mSelectedMemberData.CardId);
                    if (memberData != null)
                    {
                        GameData.CacheData.Save(CacheDataType.PREV_SUGOROKU_MEMBER_ID, memberData.MemberID);
                    }

                    // Copy and reset before invoking so the stored callback can fire only once.
                    var onCompleted = mCompleted;
                    mCompleted = () => { };
                    onCompleted.Call();
                    PlayEnd();
                });
            });
        }

        protected override void DoUpdate()
        {
            // Update can run before DoLoadContent creates the FSM, so it is skipped until then.
            if (this.mFSM == null)
            {
                return;
            }
            this.mFSM.Update();
        }

        public void SetState(DraftDesignatedState state)
        {
            this.mFSM.SetState(state);
        }

        public void SelectLeftMember()
        {
            mSelectedMemberData = mLeftMemberData;
        }

        public void SelectRightMember()
        {
            mSelectedMemberData = mRightMemberData;
        }

        protected override void DoOnDestroy()
        {
            // Only the kept instance owns the FSM and the static callback.
            if (mInstance != this)
            {
                return;
            }
            if (this.mFSM != null)
            {
                this.mFSM.Destroy();
            }
            // Drops a callback that has not fired yet, so a later Play does not inherit it.
            mCompleted = () => { };
        }

        #endregion

        #region Static

        public static void Play(Action onCompleted = null)
        {
            // While a scene is loaded, a new request completes at once and does not replace the
            // stored callback.
            if (mInstance != null)
            {
                onCompleted.Call();
                return;
            }

            var realTeamId = MngPlayerInfo.TargetRealTeamMst.TeamId;
            var tutorialId = MngTutorialInfo.Id;

            var tutorialGetCharaList = ClTutorialGetCharaTable.Items.FindAll(c =>
                c.TeamId == realTeamId &&
                c.GetTutorialId == tutorialId
            );

            // Zero, one, or three or more candidates skip the scene and complete at once; with
            // exactly two, row 0 goes left and row 1 goes right.
            if (tutorialGetCharaList.Length != 2)
            {
                onCompleted.Call();
                return;
            }

            mCompleted = onCompleted;
            mLeftMemberData = new MemberDataWithMst(tutorialGetCharaList[0].CardId);
            mRightMemberData = new MemberDataWithMst(tutorialGetCharaList[1].CardId);

            // The loading overlay started here is ended in CreateUIState.OnBegin once both panels
            // are filled.
            CommonLoadingUI.Start();
            LoadSceneManager.LoadLevelAdditiveSync(SceneName.DraftDesignated);
        }

        public static void PlayEnd()
        {
            if (mInstance != null)
            {
                UnityEngine.Object.Destroy(mInstance.gameObject);
            }
        }

        #endregion
    }
}
