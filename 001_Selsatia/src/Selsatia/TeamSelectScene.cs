/*
 * Scene component for creating or editing the player's team. It holds the panel references, the
 * selectable master data, the current selections and an FSM over TeamSelectState. LoadLevel or
 * LoadAdditive fills the static mEnabledStateList before the scene loads. DoLoadContent then
 * builds the FSM, loads data and defaults, and enters CREATE_UI, whose state object walks the
 * enabled steps through NextState and PrevState. Entering END runs OnEndState, which either
 * finishes at once or checks the names, sends the update and waits for the reply. Finishing means
 * invoking the static mCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Selsatia;
using Selsatia._3D;
using Selsatia.Common.Users;
using Selsatia.Scenes;
using Selsatia.Scenes.TopUI;
using Selsatia.Systems;
using LordaNia;
using static Protocol;
using Selsatia.Manager;
using SydeRel;

namespace Selsatia
{
    namespace Common
    {
        /// <summary>
        /// チーム作成シーン
        /// </summary>
        [DisallowMultipleComponent]
        public sealed class TeamSelectScene : Selsatia.Scenes.SceneBase
        {
            [Label("ヘッダーのUI"), SerializeField]
            public CommonHeaderUI HeaderUI;

            [Label("目標球団のUI"), SerializeField]
            public Selsatia.Scenes.TeamSelect.TeamTargetUI TeamTargetUI;

            [Label("本拠地選択UI"), SerializeField]
            public Selsatia.Scenes.TeamSelect.HomeSelectUI HomeSelectUI;

            [Label("ユニフォーム確認のUI"), SerializeField]
            public Selsatia.Scenes.TeamSelect.UniformViewUI UniformViewUI;

            [Label("ユニフォーム選択のUI"), SerializeField]
            public Selsatia.Scenes.TeamSelect.UniformSelectUI UniformSelectUI;

            [Label("最終確認のUI"), SerializeField]
            public Selsatia.Scenes.TeamSelect.ConfirmUI ConfirmUI;

            [Label("タッチ操作範囲"), SerializeField]
            public UIBase TouchField;

            /// <summary>
            /// Static and started as an empty lambda so it can be invoked with no subscribers. Init
            /// and DoOnDestroy reset it, LoadLevel adds to it, and LoadAdditive replaces it.
            /// </summary>
            public static event Action mCompleted = () => { };

            /// <summary>
            /// Filled once by InitData; CreateUIState passes these lists to the panels when it
            /// builds them.
            /// </summary>
            public readonly List<ClRealTeamMst> RealTeamList = new List<ClRealTeamMst>();
            public readonly List<ClPrefectureMst> PrefectureList = new List<ClPrefectureMst>();
            public readonly List<ClMunicipalityMst> MunicipalityList = new List<ClMunicipalityMst>();
            public readonly List<ClTeamColorMst> TeamColorList = new List<ClTeamColorMst>();
            public readonly List<ClTeamLogoMst> TeamLogoList = new List<ClTeamLogoMst>();

            /// <summary>
            /// Current choices, written only through the Set* methods below. SetDefaultData seeds
            /// them, and OnEndState compares them with the stored player data.
            /// </summary>
            public ClRealTeamMst SelectedTeamTargetData { get; private set; }
            public ClPrefectureMst SelectedPrefectureData { get; private set; }
            public ClMunicipalityMst SelectedMunicipalityData { get; private set; }
            public string SelectedUserNameData { get; private set; }
            public string SelectedTeamNameData { get; private set; }
            public ClTeamColorMst SelectedTeamColorData { get; private set; }
            public ClTeamLogoMst SelectedTeamLogoData { get; private set; }

            /// <summary>
            /// Ordered list of the steps the user walks through, shared statically. It must be
            /// filled by LoadLevel or LoadAdditive before the scene starts, because NextState,
            /// PrevState and CanPrevState index into it.
            /// </summary>
            public static List<TeamSelectState> mEnabledStateList = new List<TeamSelectState>();

            public FSM<TeamSelectState, TeamSelectScene> FSM { get; private set; }

            /// <summary>
            /// シーンを使用する前に呼んでください。
            /// </summary>
            public static void Init()
            {
                // Drops every earlier subscriber to mCompleted.
                mCompleted = () => { };
            }

            protected override void DoFooterSetting()
            {
                FooterMenuManager.Init();
            }

            /// <summary>
            /// Order matters here. SetState needs the FSM, and CreateUIState reads the lists and
            /// selections as soon as CREATE_UI begins, so data must be loaded before the state is
            /// set.
            /// </summary>
            protected sealed override void DoLoadContent()
            {
                this.InitFSM();

                this.InitData();

                TouchManager.SetEnable(true);

                this.SetState(TeamSelectState.CREATE_UI);
            }

            private void InitFSM()
            {
                this.FSM = new FSM<TeamSelectState, TeamSelectScene>(this);

                // CREATE_UI is the only state given a state object here; the other steps are plain
                // enum values watched through FSM changes.
                this.FSM.Add(TeamSelectState.CREATE_UI, new Scenes.TeamSelect.CreateUIState());

                // On entering END during the tutorial, a confirm dialog is shown: OK runs
                // OnEndState and cancel returns to CONFIRM. After the tutorial OnEndState runs
                // directly.
                this.FSM.AddChangedAct(TeamSelectState.END, () =>
                {
                    //チュートリアル中は確認ダイアログを表示する
                    if (!MngTutorialInfo.IsEnd)
                    {
                        string dialogText = SYSTEM_TEXT_ID.TeamSelect_ConfirmDialogText.ToText();

                        //YESを押したら送信
                        OkCancelDialogUI.Open(dialogText, OnEndState, () => { SetState(TeamSelectState.CONFIRM); });
                        return;
                    }

                    //通信
                    OnEndState();
                });
            }

            /// <summary>
            /// Sends the dialog KPI step every time, then decides whether the server needs
            /// updating.
            /// </summary>
            private void OnEndState()
            {
                MngKPI.SendStep(KPI_STEP_ID.CONFIRM_DIALOG_SELECT);

                //チュートリアル完了後に変更がなければ通信しない
                if (MngTutorialInfo.IsEnd &&
                    MngPlayerInfo.UserName == this.SelectedUserNameData &&
                    MngPlayerInfo.TeamNameWithoutPrefecture == this.SelectedTeamNameData &&
                    MngPlayerInfo.TargetRealTeamId == this.SelectedTeamTargetData.TeamId &&
                    MngPlayerInfo.PrefectureId == this.SelectedPrefectureData.Id &&
                    MngPlayerInfo.MunicipalityId == this.SelectedMunicipalityData.Id &&
                    MngPlayerInfo.TeamLogoId == this.SelectedTeamLogoData.Id &&
                    MngPlayerInfo.TeamColorId == this.SelectedTeamColorData.Id)
                {
                    mCompleted.Call();
                }
                else
                {
                    // Both names go through the NG-word check. Its first callback sends the
                    // update, and its second returns to CONFIRM without sending.
                    string[] result = { this.SelectedUserNameData, this.SelectedTeamNameData };
                    //SakashoAPI 通信処理
                    SakashoManager.OpenCheckNgWords(result, () =>
                    {
                        // The reply handler is registered before the send so it is in place when
                        // the reply arrives.
                        Sync.Recv_update_player_data_r_completed_once += (UpdatePlayerDataCallback) =>
                        {
                            RESULT_CODE resultCode = UpdatePlayerDataCallback.getResult();

                            // On any non-success code, shows the numeric code in an error dialog
                            // and returns to CONFIRM without invoking mCompleted, so the user can
                            // retry.
                            if (resultCode != RESULT_CODE.SUCCESS)
                            {
                                string errorText = SYSTEM_TEXT_ID.TeamSelect_ProtocolErrorText.FormatWith((int)resultCode);

                                OkDialogUI.Open(errorText);

                                this.SetState(TeamSelectState.CONFIRM);

                                return;
                            }

                            TopUIScene.UpdateTeamInfo();

                            mCompleted.Call();
                        };

                        byte realTeamId = (byte)this.SelectedTeamTargetData.TeamId;
                        var uniformId = this.SelectedTeamColorData.Id;
                        var logoId = this.SelectedTeamLogoData.Id;
                        Sync.send_update_player_data(this.SelectedUserNameData, this.SelectedTeamNameData, realTeamId, this.SelectedPrefectureData.Id, this.SelectedMunicipalityData.Id, uniformId, logoId);
                    }, () =>
                    {
                        this.SetState(TeamSelectState.CONFIRM);
                    });
                }
            }

            private void InitData()
            {
                // Real teams, colours and logos are limited to entries selectable with value 1.
                // Prefectures and municipalities are taken in full.
                int canSelect = 1;
                this.RealTeamList.Set(ClRealTeamTable.Items.Where(c => c.CanTargetSelect == canSelect).ToList());
                this.PrefectureList.Set(ClPrefectureTable.Items.ToList());
                this.MunicipalityList.Set(ClMunicipalityTable.Items.ToList());
                this.TeamColorList.Set(ClTeamColorTable.FindAllAtCanSelect(ClTeamColorTable.Items, canSelect).ToList());
                this.TeamLogoList.Set(ClTeamLogoTable.FindAllAtCanSelect(ClTeamLogoTable.Items, canSelect).ToList());

                // Sorted by ViewPriority, so FirstOrDefault in SetDefaultData takes the first team
                // in display order.
                this.RealTeamList.Sort((c) => c.ViewPriority);

                // Must run after the lists are filled, since every fallback takes an entry from
                // them.
                this.SetDefaultData();
            }

            /// <summary>
            /// Seeds each selection from the stored player data, falling back to list entries.
            /// During the tutorial the target team is always the first sorted team. A municipality
            /// fallback is the first one whose PrefectureId matches the chosen prefecture, or null
            /// when there is no prefecture. PrevState also calls this to discard edits when backing
            /// out.
            /// </summary>
            public void SetDefaultData()
            {
                var clTeamTarget = (!MngTutorialInfo.IsEnd) ? this.RealTeamList.FirstOrDefault() : MngPlayerInfo.TargetRealTeamMst ?? this.RealTeamList.FirstOrDefault();
                this.SetTeamTargetData(clTeamTarget);

                this.SetUserNameData(MngPlayerInfo.UserName);
                this.SetTeamNameData(MngPlayerInfo.TeamNameWithoutPrefecture);

                var clPrefecture = MngPlayerInfo.PrefectureMst ?? this.PrefectureList.FirstOrDefault();
                var clMunicipality = MngPlayerInfo.MunicipalityMst ?? this.MunicipalityList.Find(c => clPrefecture != null && c.PrefectureId == clPrefecture.Id);
                this.SetPrefectureData(clPrefecture);
                this.SetMunicipalityData(clMunicipality);

                var clTeamLogo = MngPlayerInfo.TeamLogoMst ?? this.TeamLogoList.FirstOrDefault();
                this.SetTeamLogoData(clTeamLogo);

                var clTeamColor = MngPlayerInfo.TeamColorMst ?? this.TeamColorList.FirstOrDefault();
                this.SetTeamColorData(clTeamColor);
            }

            protected override void DoUpdate()
            {
                // DoUpdate can run before DoLoadContent has created the FSM.
                if (this.FSM == null) return;
                this.FSM.Update();
                TouchManager.Update();
            }

            private void SetState(TeamSelectState state)
            {
                this.FSM.SetState(state);
            }

            /// <summary>
            /// Steps back one entry in mEnabledStateList. From HOME_SELECT in the full list (index
            /// 1), prev is 0 and the state becomes TEAM_TARGET. From the first step, prev is -1, so
            /// the selections go back to the stored defaults and END is entered.
            /// </summary>
            public void PrevState()
            {
                int prev = mEnabledStateList.FindIndex(state => state == this.FSM.Current) - 1;
                if (prev < 0)
                {
                    this.SetDefaultData();
                    this.SetState(TeamSelectState.END);
                    return;
                }

                TeamSelectState prevState = mEnabledStateList[prev];
                this.SetState(prevState);
            }

            /// <summary>
            /// Advances one entry in mEnabledStateList. From a state not in the list, such as
            /// CREATE_UI, curr is -1 and the first entry is chosen. After LoadAdditive(HOME_SELECT)
            /// the list is HOME_SELECT, CONFIRM, END, so CREATE_UI goes to HOME_SELECT and
            /// HOME_SELECT goes to CONFIRM.
            /// </summary>
            public void NextState()
            {
                int curr = mEnabledStateList.FindIndex(state => state == this.FSM.Current);
                int next = curr + 1;
                TeamSelectState nextState = mEnabledStateList[next];
                this.SetState(nextState);
            }

            public bool CanPrevState()
            {
                int prev = mEnabledStateList.FindIndex(state => state == this.FSM.Current) - 1;
                // Reduces to prev >= 0 || IsEnd. Back is always allowed after the tutorial, where
                // backing out of the first step leaves through END. During the tutorial back is
                // blocked on the first step.
                return prev >= 0 || prev < 0 && MngTutorialInfo.IsEnd;
            }

            public void SetTeamTargetData(ClRealTeamMst mst)
            {
                this.SelectedTeamTargetData = mst;
            }

            public void SetPrefectureData(ClPrefectureMst mst)
            {
                this.SelectedPrefectureData = mst;
            }

            public void SetMunicipalityData(ClMunicipalityMst mst)
            {
                this.SelectedMunicipalityData = mst;
            }

            public void SetUserNameData(string userName)
            {
                this.SelectedUserNameData = userName;
            }

            public void SetTeamNameData(string teamName)
            {
                this.SelectedTeamNameData = teamName;
            }

            public void SetTeamColorData(ClTeamColorMst mst)
            {
                this.SelectedTeamColorData = mst;
            }

            public void SetTeamLogoData(ClTeamLogoMst mst)
            {
                this.SelectedTeamLogoData = mst;
            }

            /// <summary>
            /// Resets mCompleted so a later load does not run this scene's callbacks, and turns
            /// touch input off again.
            /// </summary>
            protected override void DoOnDestroy()
            {
                this.FSM.Destroy();

                mCompleted = () => { };

                MaterialManager.RemoveAll();

                TouchManager.SetEnable(false);
            }

            /// <summary>
            /// Enables all five steps in order, from target team to END. onCompleted is added to
            /// the existing mCompleted, so earlier subscribers also run unless Init cleared them.
            /// </summary>
            public static void LoadLevel(System.Action onCompleted = null)
            {
                CommonLoadingUI.Start();

                mEnabledStateList.Clear();
                mEnabledStateList.Add(TeamSelectState.TEAM_TARGET);
                mEnabledStateList.Add(TeamSelectState.HOME_SELECT);
                mEnabledStateList.Add(TeamSelectState.TEAM_UNIFORM);
                mEnabledStateList.Add(TeamSelectState.CONFIRM);
                mEnabledStateList.Add(TeamSelectState.END);

                mCompleted += onCompleted;
                LoadingManager.StartFadeOutTransition(SceneName.TeamSelect);
            }

            /// <summary>
            /// Enables just one editable step, kept only if it is TEAM_TARGET, HOME_SELECT or
            /// TEAM_UNIFORM, followed by CONFIRM and END. Any other value gives a confirm-only
            /// flow.
            /// </summary>
            public static void LoadAdditive(TeamSelectState enabledState, Selsatia.Scenes.SceneBase sceneBase, string sceneName, System.Action onCompleted = null)
            {
                CommonLoadingUI.Start();

                mEnabledStateList.Clear();
                if (enabledState.ContainsAny(TeamSelectState.TEAM_TARGET, TeamSelectState.HOME_SELECT, TeamSelectState.TEAM_UNIFORM))
                    mEnabledStateList.Add(enabledState);
                mEnabledStateList.Add(TeamSelectState.CONFIRM);
                mEnabledStateList.Add(TeamSelectState.END);

                LoadAdditive(sceneBase, sceneName, onCompleted);
            }

            /// <summary>
            /// Chains the steps through a SingleTask, each resuming when its onEnded is called. It
            /// fades out, hides the calling scene and loads this scene additively. It then waits
            /// for the scene to finish, fades out again, destroys the scene and restores the caller
            /// with a fade-in.
            /// </summary>
            private static void LoadAdditive(Selsatia.Scenes.SceneBase sceneBase, string sceneName, System.Action onCompleted = null)
            {
                // Filled in the third step and read in the last one to destroy the loaded scene.
                TeamSelectScene instance = null;

                SingleTask st = new SingleTask();

                st.Add(onEnded =>
                {
                    LoadingManager.StartWhiteFadeOut(() => { onEnded(); });
                });

                st.Add(onEnded =>
                {
                    sceneBase.SetActive(false);

                    LoadSceneManager.LoadLevelAdditiveSync(SceneName.TeamSelect, onEnded);
                });

                st.Add(onEnded =>
                {
                    TopUIScene.ChangeActive(SceneName.TeamSelect);
                    instance = GameObjectUtils.FindComponentWithLog<TeamSelectScene>("TeamSelectScene");
                    // This step does not call onEnded itself. Replacing mCompleted makes the chain
                    // resume only when the scene invokes mCompleted at the end of OnEndState,
                    // after onCompleted has run.
                    mCompleted = () =>
                    {
                        onCompleted.Call();
                        onEnded.Call();
                    };
                });

                st.Add(onEnded =>
                {
                    LoadingManager.StartWhiteFadeOut(() => { onEnded(); });
                });

                st.Add(onEnded =>
                {
                    // Removes the additively loaded scene before the calling scene is made active
                    // again.
                    Destroy(instance.gameObject);

                    sceneBase.SetActive(true);
                    sceneBase.FooterSetting();
                    TopUIScene.ChangeActive(sceneName);
                    LoadingManager.StartWhiteFadeIn(onEnded);
                });

                st.Play();
            }
        }
    }
}
