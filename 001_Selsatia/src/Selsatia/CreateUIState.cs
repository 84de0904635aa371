/*
 * Runs the team-creation screens of TeamSelectScene (That) from one state object. On begin it
 * wires button, input and swipe handlers to the scene's panels and queues each panel's
 * asynchronous build in a MultiTask, passing onCompleted to it. After that it follows the scene
 * FSM's state changes. On each change it shows only the current step's panels, sets the header
 * title and back-button greyout, and fills the confirm panel from the scene's selections. The
 * selections live on the scene and are written through its Set* methods as the user picks. During
 * the tutorial it also sends one KPI step per screen.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Selsatia;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Systems;
using Selsatia.Manager;
using LordaNia;
using SydeRel;

namespace Selsatia
{
    namespace Scenes.TeamSelect
    {
        public class CreateUIState : BaseState<TeamSelectScene>
        {
            /// <summary>
            /// Touch area per state for swipes, filled by CalcTouchRect. OnSwipe indexes it with
            /// the current state, so every TeamSelectState needs an entry.
            /// </summary>
            private readonly Dictionary<TeamSelectState, Selsatia.Common.Rectangle> mTouchRectTable = new Dictionary<TeamSelectState, Selsatia.Common.Rectangle>();
            /// <summary>
            /// Set when the recommend button is pressed on the home step. Reset on every state
            /// change that shows a screen. Sent as "1" or "0" in the home-select KPI step.
            /// </summary>
            private bool mIsRecommend = false;

            public CreateUIState()
            {
                
            }

            public override void RegisterExtensions()
            {
                
            }

            protected override void OnBegin(Action onCompleted)
            {
                // Gathers the asynchronous panel builds; each queued action gets an onEnded
                // callback to call when its build finishes.
                MultiTask multiTask = new MultiTask();

                // From here on, each FSM state change re-lays out the panels through
                // OnChangedState.
                That.FSM.mChanged += this.OnChangedState;

                //KPI記録の設定
                SetKPIEvent();

                That.HeaderUI.mReleasedBackButtonUI += OnReleasedPrevButton;

                // These navigation handlers are added after SetKPIEvent's listeners. On a press
                // the KPI listeners therefore run first and read the selection before NextState
                // moves on.
                That.TeamTargetUI.mReleasedNextButton += That.NextState;
                That.HomeSelectUI.mReleasedNextButton += That.NextState;
                // The uniform step's decide button does not advance directly.
                // OnReleasedDecideButton first switches to the logo tab and advances only on the
                // next press.
                That.UniformSelectUI.mReleasedDecideButton += this.OnReleasedDecideButton;
                That.ConfirmUI.mReleasedDecideButton += That.NextState;

                That.TeamTargetUI.SetActive(true);
                // Passes the position of the currently selected target team in RealTeamList.
                // FindIndex yields -1 when that team is not in the list.
                That.TeamTargetUI.CreateUI(That.RealTeamList.FindIndex(c => c.TeamId == That.SelectedTeamTargetData.TeamId), That.RealTeamList);

                That.HomeSelectUI.SetActive(true);
                // Init gets the selections that the scene's SetDefaultData filled in before this
                // state began.
                That.HomeSelectUI.Init(That.SelectedUserNameData, That.SelectedTeamNameData, That.SelectedPrefectureData, That.SelectedMunicipalityData);
                multiTask.Add(onEnded =>
                {
                    That.HomeSelectUI.CreateUI(That.PrefectureList, That.MunicipalityList, onEnded);
                });

                That.UniformViewUI.SetActive(true);

                That.UniformSelectUI.Init(That.SelectedTeamLogoData, That.SelectedTeamColorData);
                multiTask.Add(onEnded =>
                {
                    That.UniformViewUI.CreateUI(That.SelectedTeamColorData, That.SelectedTeamLogoData, onEnded);
                });
                multiTask.Add(onEnded =>
                {
                    That.UniformSelectUI.CreateUI(That.TeamColorList, That.TeamLogoList, onEnded);
                });

                multiTask.Add(onEnded =>
                {
                    That.ConfirmUI.CreateUI(onEnded);
                });

                // From here on, picks made in the panels are written straight into the scene's
                // selections.
                That.TeamTargetUI.mReleased += That.SetTeamTargetData;

                That.HomeSelectUI.mChangedUserName += OnInputUserName;
                That.HomeSelectUI.mChangedTeamName += OnInputTeamName;

                That.HomeSelectUI.mSelectedPrefecture += That.SetPrefectureData;
                That.HomeSelectUI.mSelectedMunicipality += That.SetMunicipalityData;

                That.UniformSelectUI.mReleasedLogoUI += OnSelectedLogoUI;
                That.UniformSelectUI.mReleasedUniformUI += OnSelectedTeamColorUI;

                // Swipes count only while CanSwipe is true and are handled by OnSwipe to rotate
                // the uniform preview.
                TouchManager.mCanSwipe += CanSwipe;
                TouchManager.mSwipe += this.OnSwipe;

                this.CalcTouchRect();

                // Starts the queued builds; onCompleted is handed to the task set instead of being
                // called here.
                multiTask.Play(onCompleted);
            }

            /// <summary>
            /// Only during the tutorial, adds listeners that send one KPI step per screen. Because
            /// they are added before OnBegin's navigation handlers, each reads the selection and
            /// tab first. For example, on the first uniform-decide press TabType is UNIFORM, so the
            /// colour id is sent, and only then does OnReleasedDecideButton switch to the logo tab.
            /// On the second press the tab is LOGO and nothing is sent.
            /// </summary>
            private void SetKPIEvent()
            {
                //チュートリアル完了後は送信しない
                if (MngTutorialInfo.IsEnd) return;

                That.TeamTargetUI.mReleasedNextButton += () =>
                {
                    MngKPI.SendStep(KPI_STEP_ID.TARGET_REAL_TEAM_SELECT, That.SelectedTeamTargetData.TeamId + "");
                };

                That.HomeSelectUI.mReleasedRecommendButton += () =>
                {
                    this.mIsRecommend = true;
                };

                That.HomeSelectUI.mReleasedNextButton += () =>
                {
                    string arg1 = That.SelectedUserNameData;
                    // Prefecture and municipality names are joined with no separator into one
                    // argument.
                    string arg2 = That.SelectedPrefectureData.Name + That.SelectedMunicipalityData.Name;
                    string arg3 = "" + That.SelectedTeamNameData;
                    string arg4 = this.mIsRecommend ? "1" : "0";

                    MngKPI.SendStep(KPI_STEP_ID.HOME_SELECT, arg1, arg2, arg3, arg4);
                };

                That.UniformSelectUI.mReleasedDecideButton += () =>
                {
                    if (That.UniformSelectUI.TabType == UniformSelectUI.TAB_TYPE.UNIFORM)
                    {
                        MngKPI.SendStep(KPI_STEP_ID.UNIFORM_SELECT, "" + That.SelectedTeamColorData.Id);
                    }
                };

                That.ConfirmUI.mReleasedDecideButton += () =>
                {
                    MngKPI.SendStep(KPI_STEP_ID.CONFIRM_SELECT);
                };
            }

            /// <summary>
            /// Two-press flow on the uniform step. From the uniform tab, a press switches to the
            /// logo tab and updates the header, since the title depends on the tab. From the logo
            /// tab, a press resets the preview rotation and moves to the next enabled step.
            /// </summary>
            private void OnReleasedDecideButton()
            {
                bool isTeamUniformState = That.UniformSelectUI.TabType == UniformSelectUI.TAB_TYPE.LOGO;
                if (!isTeamUniformState)
                {
                    That.UniformSelectUI.SelectTab(UniformSelectUI.TAB_TYPE.LOGO);

                    this.SetHeaderName(TeamSelectState.TEAM_UNIFORM);

                    return;
                }

                this.SetHeaderName(TeamSelectState.TEAM_UNIFORM);

                // Clears the rotation built up by swipes before the step is left.
                That.UniformViewUI.ResetEulerAngles();
                That.NextState();
            }
            
            /// <summary>
            /// Mirror of OnReleasedDecideButton. On the uniform step with the logo tab open, back
            /// returns to the uniform tab. Otherwise the scene's PrevState decides, which can leave
            /// through END from the first step.
            /// </summary>
            private void OnReleasedPrevButton()
            {
                if (That.FSM.Current == TeamSelectState.TEAM_UNIFORM && That.UniformSelectUI.TabType == UniformSelectUI.TAB_TYPE.LOGO)
                {
                    That.UniformSelectUI.SelectTab(UniformSelectUI.TAB_TYPE.UNIFORM);

                    this.SetHeaderName(TeamSelectState.TEAM_UNIFORM);

                    return;
                }

                That.PrevState();
            }

            /// <summary>
            /// Gives every state a placeholder rectangle so the lookup in OnSwipe always finds a
            /// key. Only TEAM_UNIFORM then gets the touch field's real bounds.
            /// </summary>
            private void CalcTouchRect()
            {
                foreach (TeamSelectState item in Enum.GetValues(typeof(TeamSelectState)))
                {
                    this.mTouchRectTable.SafeAdd(item, new Selsatia.Common.Rectangle(-1, -1, 0, 0));
                }

                var globalPos = That.TouchField.GlobalPosition;
                var defaultSize = That.TouchField.DefaultSize;
                // Bounds run from the field's global position to that position plus its default
                // size, cast to int.
                int minX = (int)globalPos.x;
                int minY = (int)globalPos.y;
                int maxX = minX + (int)defaultSize.x;
                int maxY = minY + (int)defaultSize.y;

                this.mTouchRectTable[TeamSelectState.TEAM_UNIFORM] = new Selsatia.Common.Rectangle(minX, minY, maxX, maxY);
            }

            /// <summary>
            /// Swipes are accepted only while the FSM is on the uniform step.
            /// </summary>
            private bool CanSwipe()
            {
                return That.FSM.Current.ContainsAny(TeamSelectState.TEAM_UNIFORM);
            }

            /// <summary>
            /// Maps the swipe's start point into the touch rectangle's space, then rotates the
            /// preview if the point lies inside. X and y both scale by 1024 / ScreenSize.WIDTH and
            /// are then shifted by 512 and 288. For example, if WIDTH were 2048 the scale is 0.5,
            /// and a start at (1024, 576) maps to (0, 0).
            /// </summary>
            private void OnSwipe(Manager.GestureData gestureData)
            {
                var pos = gestureData.FingerData.StartPosition;
                pos.x = pos.x * (1024f / Selsatia.Common.ScreenSize.WIDTH) - 512f;
                pos.y = pos.y * (1024f / Selsatia.Common.ScreenSize.WIDTH) - 288f;

                var swipeRect = this.mTouchRectTable[That.FSM.Current];
                // Bounds are inclusive on all four sides.
                bool isSwipe = swipeRect.x <= pos.x && swipeRect.y <= pos.y && swipeRect.xMax >= pos.x && swipeRect.yMax >= pos.y;
                if (!isSwipe) return;

                var speedScale = TeamSelectSettings.RotationSpeed;

                // Only the horizontal delta is used, scaled and negated. With RotationSpeed 0.5, a
                // 40-unit drag to the right gives AddRotation(-20).
                var deltaPos = gestureData.FingerData.DeltaPosition * speedScale;

                That.UniformViewUI.AddRotation(-deltaPos.x);
            }

            /// <summary>
            /// Greys out the next button while the name fields are not acceptable, then stores the
            /// typed user name.
            /// </summary>
            private void OnInputUserName()
            {
                That.HomeSelectUI.SetGrayoutNextButton(!That.HomeSelectUI.EnabledNames);

                That.SetUserNameData(That.HomeSelectUI.InputUserName);
            }

            /// <summary>
            /// Same check as for the user name; stores the typed team name.
            /// </summary>
            private void OnInputTeamName()
            {
                That.HomeSelectUI.SetGrayoutNextButton(!That.HomeSelectUI.EnabledNames);

                That.SetTeamNameData(That.HomeSelectUI.InputTeamName);
            }

            /// <summary>
            /// Updates the preview sprite and the scene's selected logo together, so the two stay
            /// in step.
            /// </summary>
            private void OnSelectedLogoUI(ClTeamLogoMst mst)
            {
                That.UniformViewUI.SetLogoSprite(mst);
                That.SetTeamLogoData(mst);
            }

            /// <summary>
            /// Updates the preview sprite and the scene's selected colour together.
            /// </summary>
            private void OnSelectedTeamColorUI(ClTeamColorMst mst)
            {
                That.UniformViewUI.SetUniformSprite(mst);
                That.SetTeamColorData(mst);
            }

            /// <summary>
            /// Hides the loading UI and moves off CREATE_UI. That state is not in the scene's
            /// enabled list, so NextState finds index -1 and picks entry 0, the first enabled step.
            /// </summary>
            protected override void OnBeginEnd()
            {
                CommonLoadingUI.End();
                That.NextState();
                LoadingManager.StartWhiteFadeIn();
            }

            /// <summary>
            /// Lays out the screen for a newly entered step. NONE, CREATE_UI and END are skipped
            /// because they show no step.
            /// </summary>
            private void OnChangedState(TeamSelectState state)
            {
                if (state.ContainsAny(TeamSelectState.NONE, TeamSelectState.CREATE_UI, TeamSelectState.END)) return;

                this.mIsRecommend = false;

                var isHomeState = state == TeamSelectState.HOME_SELECT;
                var isUniformSelectState = state == TeamSelectState.TEAM_UNIFORM;
                var isConfirmState = state == TeamSelectState.CONFIRM;

                //ヘッダーの設定
                this.SetHeaderName(state);
                // The back button is greyed out when the scene's CanPrevState says there is
                // nowhere to go back to.
                That.HeaderUI.SetBackButtonGrayout(!That.CanPrevState());

                // Only the home step can grey out its next button; every other step clears it.
                That.HomeSelectUI.SetGrayoutNextButton(isHomeState && !That.HomeSelectUI.EnabledNames);

                That.TeamTargetUI.SetActive(state == TeamSelectState.TEAM_TARGET);
                That.HomeSelectUI.SetActive(state == TeamSelectState.HOME_SELECT);

                That.UniformViewUI.SetActive(isUniformSelectState || isConfirmState);
                That.UniformSelectUI.SetActive(isUniformSelectState);
                // The uniform panel is rebuilt to its default layout each time the step is
                // entered.
                if (isUniformSelectState)
                {
                    That.UniformSelectUI.CreateDefaultUI();
                }

                That.ConfirmUI.SetActive(isConfirmState);
                // The confirm panel is refilled from the current selections each time it is shown,
                // so edits made after going back are reflected.
                if (isConfirmState)
                {
                    var userName = That.SelectedUserNameData;
                    var teamTarget = That.SelectedTeamTargetData;
                    var logo = That.SelectedTeamLogoData;
                    var color = That.SelectedTeamColorData;
                    var prefecture = That.SelectedPrefectureData;
                    var municipality = That.SelectedMunicipalityData;
                    var teamName = That.SelectedTeamNameData;
                    That.ConfirmUI.UpdateUI(userName, teamTarget, logo, color, prefecture, municipality, teamName);
                }
            }

            /// <summary>
            /// Picks the header title sprite per step. On the uniform step the title follows the
            /// open tab, so callers must set the header again after switching tabs. States not
            /// listed leave the header unchanged.
            /// </summary>
            private void SetHeaderName(TeamSelectState state)
            {
                switch (state)
                {
                    case TeamSelectState.TEAM_TARGET:
                        That.HeaderUI.SetSceneNameSprite(AtlasConst.FrontUI.tutorial_header_title_1);
                        break;
                    case TeamSelectState.HOME_SELECT:
                        That.HeaderUI.SetSceneNameSprite(AtlasConst.FrontUI.tutorial_header_title_2);
                        break;
                    case TeamSelectState.TEAM_UNIFORM:
                        bool isTeamUniformState = That.UniformSelectUI.TabType == UniformSelectUI.TAB_TYPE.LOGO;
                        string sprName = isTeamUniformState ? AtlasConst.FrontUI.tutorial_header_title_3 : AtlasConst.FrontUI.tutorial_header_title_5;
                        That.HeaderUI.SetSceneNameSprite(sprName);
                        break;
                    case TeamSelectState.CONFIRM:
                        That.HeaderUI.SetSceneNameSprite(AtlasConst.FrontUI.tutorial_header_title_4);
                        break;
                }
            }

            /// <summary>
            /// Detaches the two TouchManager handlers added in OnBegin.
            /// </summary>
            protected override void OnDestroy()
            {
                TouchManager.mCanSwipe -= CanSwipe;
                TouchManager.mSwipe -= this.OnSwipe;
            }
        }
    }
}
