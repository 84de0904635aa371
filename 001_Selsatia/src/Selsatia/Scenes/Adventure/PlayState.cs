using Selsatia.Common;
using Selsatia.Systems;
using Selsatia.Common.Users;
using LordaNia;
using Selsatia.Common.CutEvent;
using Selsatia.Scenes.MyPage2;
using Selsatia.Common.Settings;
using Selsatia.Manager;
using SydeRel;
using UnityEngine;
using Selsatia.Scenes.DraftResult;

namespace Selsatia.Scenes.Adventure
{
    /// <summary>
    /// プレイ状態
    /// </summary>
    public class PlayState : BaseState<AdventureScene>
    {
        /// <summary>
        /// Set while rows are queued whenever any LWF row is present; Play checks it before
        /// starting the queue.
        /// </summary>
        bool mExistLwf;

        /// <summary>
        /// タスク
        /// </summary>
        readonly SingleTask mTask = new SingleTask();
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PlayState()
        {
        }

        /// <summary>
        /// 処理開始
        /// </summary>
        public override void OnBegin()
        {
            // Rebuilds the queue from scratch each time the state begins, so re-entering the state
            // never replays steps from an earlier run.
            mTask.Clear();
            mExistLwf = false;
            // Rows are queued in MstList order and run strictly in that order. A row whose target
            // type or act type matches no case adds no step and is silently skipped.
            That.MstList.ForEach(mst =>
            {
                switch (mst.AdvTargetType)
                {
                    case ADV_TARGET_TYPE.SCENE: AddSceneTask(mst); break;
                    case ADV_TARGET_TYPE.BACKGROUND: AddBackgroundTask(mst); break;
                    case ADV_TARGET_TYPE.MONITOR: AddMonitorTask(mst); break;
                    case ADV_TARGET_TYPE.HEADER: AddHeaderTask(mst); break;
                    case ADV_TARGET_TYPE.LEFT_CHARA: AddLeftCharaTask(mst); break;
                    case ADV_TARGET_TYPE.RIGHT_CHARA: AddRightCharaTask(mst); break;
                    case ADV_TARGET_TYPE.LEFT_AND_RIGHT_CHARA: AddLeftAndRightCharaTask(mst); break;
                    case ADV_TARGET_TYPE.ARROW: AddArrowTask(mst); break;
                    case ADV_TARGET_TYPE.LWF: AddLwfTask(mst); break;
                    case ADV_TARGET_TYPE.WEBVIEW: AddWebViewTask(mst); break;
                    case ADV_TARGET_TYPE.MATCHING_INFO: AddMatchingInfoTask(mst); break;
                    case ADV_TARGET_TYPE.FOCUS: AddFocusTask(mst); break;
                    case ADV_TARGET_TYPE.CUT_IN_NEWS: AddNewsCutInTask(mst); break;
                    case ADV_TARGET_TYPE.CUT_IN_FRONT: AddFrontCutInTask(mst); break;
                    case ADV_TARGET_TYPE.EVENT: AddEventTask(mst); break;
                    case ADV_TARGET_TYPE.TOWN: AddTownTask(mst); break;
                    case ADV_TARGET_TYPE.KPI_LOG: AddKPITask(mst); break;
                }
            });
            // The whole queue is built before playback starts.
            Play();
        }

        void Play()
        {
            // LwfFrontUI must finish initialising before the first step runs, because LWF steps
            // use its methods directly as step bodies. In both paths the state moves to END after
            // the last step completes.
            if (mExistLwf)
            {
                That.LwfFrontUI.Init(() =>
                {
                    mTask.Play(() =>
                    {
                        That.SetState(AdventureState.END);
                    });                    
                });
                return;
            }

            mTask.Play(() =>
            {
                That.SetState(AdventureState.END);
            });
        }

        /// <summary>
        /// Resets every adventure UI layer to its initial state. Used both as a REINIT step and
        /// after a scene transition.
        /// </summary>
        void InitScene(System.Action onCompleted = null)
        {
            // 画面遷移中
            if (That == null || That.gameObject == null)
            {
                onCompleted.Call();
                return;
            }
            
            That.FadeUI.Init();
            That.HeaderUI.Init();
            That.FrontCutInTextureUI.Init();
            That.BackgroundUI.Init();
            That.MonitorUI.Init();
            TutorialUI.Init();

            onCompleted.Call();
        }

        void AddSceneTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // 白フェードイン
                case ADV_ACT_TYPE.WHITE_FADE_IN:
                    mTask.Add((OnEnded) =>
                    {
                        // The common loading UI is ended before the white fade-in starts. The step
                        // then waits a further ScreenCommonFadeTimeSec after the fade reports
                        // done.
                        CommonLoadingUI.End(null);

                        LoadingManager.StartWhiteFadeIn(() =>
                        {
                            CoroutineUtils.CallWaitForSeconds(AdventureSettings.ScreenCommonFadeTimeSec, OnEnded);
                        });
                    });
                    break;
                // 白フェードアウト
                case ADV_ACT_TYPE.WHITE_FADE_OUT:
                    mTask.Add((OnEnded) =>
                    {
                        // Mirror of the fade-in: the loading UI starts before the white fade-out,
                        // with the same extra wait afterwards.
                        CommonLoadingUI.Start(null);

                        LoadingManager.StartWhiteFadeOut(() =>
                        {
                            CoroutineUtils.CallWaitForSeconds(AdventureSettings.ScreenCommonFadeTimeSec, OnEnded);
                        });
                    });
                    break;

                // 白フェードイン
                case ADV_ACT_TYPE.FADE_IN:
                    // The four alpha cases pass Param1 to FadeUI as a float, parsed when the step
                    // runs. Unparsable text yields ToFloatOrDefault's default.
                    mTask.Add((OnEnded) =>
                    {
                        That.FadeUI.StartWhiteFadeIn(mst.AdvActParam1.ToFloatOrDefault(), OnEnded);
                    });
                    break;
                // 白フェードアウト
                case ADV_ACT_TYPE.FADE_OUT:
                    mTask.Add((OnEnded) =>
                    {
                        That.FadeUI.StartWhiteFadeOut(mst.AdvActParam1.ToFloatOrDefault(), OnEnded);
                    });
                    break;

                // 黒フェードイン
                case ADV_ACT_TYPE.BLACK_FADE_IN:
                    mTask.Add((OnEnded) =>
                    {
                        That.FadeUI.StartBlackFadeIn(mst.AdvActParam1.ToFloatOrDefault(), OnEnded);
                    });
                    break;
                // 黒フェードアウト
                case ADV_ACT_TYPE.BLACK_FADE_OUT:
                    mTask.Add((OnEnded) =>
                    {
                        That.FadeUI.StartBlackFadeOut(mst.AdvActParam1.ToFloatOrDefault(), OnEnded);
                    });
                    break;
                // 再初期化
                case ADV_ACT_TYPE.INIT:
                    mTask.Add(InitScene);
                    break;
                // シーン遷移
                case ADV_ACT_TYPE.SCENE_TRANSITION:
                    mTask.Add((OnEnded) =>
                    {
                        // Empty or whitespace text, or "0", in Param1 means no scene change, and
                        // the step ends at once.
                        if (mst.AdvActParam1.IsNullOrWhiteSpace() || mst.AdvActParam1 == "0")
                        {
                            OnEnded.Call();
                            return;
                        }

                        // Already on the target scene: nothing is loaded and the step ends at
                        // once.
                        if (LoadSceneManager.CurrentSceneName == mst.AdvActParam1)
                        {
                            OnEnded.Call();
                            return;
                        }
                        
                        CommonLoadingUI.Start(null);
                        // OnEnded is not called here. It is handed to
                        // MyPageScene.mStartedTopStateOnce, so this step only finishes when
                        // MyPageScene invokes that callback. Until then the queue waits.
                        MyPageScene.mStartedTopStateOnce = OnEnded;
                        LoadingManager.StartFadeOutTransition(mst.AdvActParam1, () =>
                        {
                            // After the fade-out transition, all adventure UI layers are reset for
                            // the new scene.
                            InitScene(null);
                        });
                    });
                    break;
                // 一時停止解除
                case ADV_ACT_TYPE.SCENE_PAUSE:
                    // That.Pause itself is the step body and receives the completion callback.
                    mTask.Add(That.Pause);
                    break;
                // 待機
                case ADV_ACT_TYPE.SCENE_WAIT:
                    float waitTime = mst.AdvActParam1.ToFloatOrDefault();//ステップ毎に代入しないとデリゲートが前を参照してしまう
                    mTask.Add(OnEnded => CoroutineUtils.CallWaitForSeconds(waitTime, OnEnded));
                    break;
            }
        }

        void AddBackgroundTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // 背景初期化
                case ADV_ACT_TYPE.INIT:
                    mTask.Add(OnEnded =>
                    {
                       That.BackgroundUI.Init();
                       OnEnded.Call();
                    });
                    break;
                // 背景表示
                case ADV_ACT_TYPE.FADE_IN:
                    mTask.Add(OnEnded =>
                    {
                        // Param1 is the texture name. The step ends when BackgroundUI finishes
                        // loading and applying it.
                        That.BackgroundUI.SetTexture(mst.AdvActParam1, OnEnded);
                    });
                    break;
            }
        }

        void AddMonitorTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // ポニキャン初期化
                case ADV_ACT_TYPE.INIT:
                    mTask.Add(OnEnded =>
                    {
                        That.MonitorUI.Init();
                        OnEnded.Call();
                    });
                    break;
                // ポニキャン背景表示
                case ADV_ACT_TYPE.FADE_IN:
                    mTask.Add(OnEnded =>
                    {
                        That.MonitorUI.SetTexture(mst.AdvActParam1, OnEnded);
                    });
                    break;
                // ポニキャン非表示
                case ADV_ACT_TYPE.FADE_OUT:
                    mTask.Add(OnEnded =>
                    {
                        That.MonitorUI.FadeOut(mst.AdvActParam1.ToFloatOrDefault(), OnEnded);
                    });
                    break;
            }
        }

        void AddHeaderTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // ヘッダー再初期化
                case ADV_ACT_TYPE.INIT:
                    mTask.Add(OnEnded =>
                    {
                        That.HeaderUI.Init();
                        OnEnded.Call();
                    });
                    break;

                // ヘッダー表示
                case ADV_ACT_TYPE.FADE_IN:
                    mTask.Add(OnEdned =>
                    {
                        // The header show row uses ReplaceAdvActParam1 for the content and Param2
                        // as the float. The hide row below reads its float from Param1 instead.
                        That.HeaderUI.StartFadeIn(mst.ReplaceAdvActParam1, mst.AdvActParam2.ToFloatOrDefault(), OnEdned);
                    });
                    break;
                // ヘッダー非表示
                case ADV_ACT_TYPE.FADE_OUT:
                    mTask.Add(OnEnded =>
                    {
                        That.HeaderUI.StartFadeOut(mst.AdvActParam1.ToFloatOrDefault(), OnEnded);
                    });
                    break;
            }
        }

        void AddLeftCharaTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // 左キャラクター初期化
                case ADV_ACT_TYPE.INIT:
                    mTask.Add(OnEnded =>
                    {
                        TutorialUI.InitLeftChara();
                        OnEnded.Call();
                    });
                    break;

                // 左キャラクター表示
                case ADV_ACT_TYPE.FADE_IN:
                    mTask.Add(OnEnded =>
                    {
                        TutorialUI.StartLeftCharaFadeIn(mst.ReplaceAdvActParam1, OnEnded);
                    });
                    break;

                // 左キャラクター即時表示
                case ADV_ACT_TYPE.FADE_IN_SKIP:
                    mTask.Add(OnEnded =>
                    {
                        TutorialUI.StartSkipLeftCharaFadeIn(mst.ReplaceAdvActParam1, OnEnded);
                    });
                    break;
                // 左キャラクター非表示
                case ADV_ACT_TYPE.FADE_OUT:
                    mTask.Add(OnEnded =>
                    {
                        TutorialUI.StartLeftCharaFadeOut(OnEnded);
                    });
                    break;
                // 左キャラクターコメント表示
                case ADV_ACT_TYPE.TALK_TO_CLEAR:
                case ADV_ACT_TYPE.TALK:
                    // Both act types share this body, and isClear is true only for the KEEP_CLEAR
                    // variant. It is computed once, when the row is queued. Param1 is passed raw,
                    // while Params 2 and 3 are passed in their Replace form.
                    bool isClear = mst.AdvActType == ADV_ACT_TYPE.TALK_TO_CLEAR;

                    mTask.Add(OnEnded =>
                    {
                        TutorialUI.PlayLeftCharaMessage(mst.AdvActParam1, mst.ReplaceAdvActParam2, mst.ReplaceAdvActParam3, isClear, OnEnded);
                    });
                    break;
            }
        }

        void AddRightCharaTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // 右キャラクター初期化
                case ADV_ACT_TYPE.INIT:
                    mTask.Add(OnEnded =>
                    {
                        TutorialUI.InitRightChara();
                        OnEnded.Call();
                    });
                    break;

                // 右キャラクター表示
                case ADV_ACT_TYPE.FADE_IN:
                    mTask.Add(OnEnded =>
                    {
                        TutorialUI.StartRightCharaFadeIn(mst.ReplaceAdvActParam1, OnEnded);
                    });
                    break;

                // 右キャラクター即時表示
                case ADV_ACT_TYPE.FADE_IN_SKIP:
                    mTask.Add(OnEnded =>
                    {
                        TutorialUI.StartSkipRightCharaFadeIn(mst.ReplaceAdvActParam1, OnEnded);
                    });
                    break;
                // 右キャラクター非表示
                case ADV_ACT_TYPE.FADE_OUT:
                    mTask.Add(OnEnded =>
                    {
                        TutorialUI.StartRightCharaFadeOut(OnEnded);
                    });
                    break;
                // 右キャラクターコメント表示
                case ADV_ACT_TYPE.TALK_TO_CLEAR:
                case ADV_ACT_TYPE.TALK:
                    // Same rule as for the left character.
                    bool isClear = mst.AdvActType == ADV_ACT_TYPE.TALK_TO_CLEAR;

                    mTask.Add(OnEnded =>
                    {
                        TutorialUI.PlayRightCharaMessage(mst.AdvActParam1, mst.ReplaceAdvActParam2, mst.ReplaceAdvActParam3, isClear, OnEnded);
                    });
                    break;
            }
        }

        void AddLeftAndRightCharaTask(ClAdventureMst mst)
        {
            // Left and right sub-steps are grouped in one MultiTask, which the main queue treats
            // as a single step. The next row starts only after task.Play reports completion. For
            // an act type with no case, the MultiTask is still queued, with no sub-steps.
            var task = new MultiTask();

            switch (mst.AdvActType)
            {
                // 左右キャラクター初期化
                case ADV_ACT_TYPE.INIT:
                    task
                        .Add(OnEnded =>
                        {
                            TutorialUI.InitLeftChara();
                            TutorialUI.InitRightChara();
                            OnEnded.Call();
                        });
                    break;

                // 左右キャラクター表示
                case ADV_ACT_TYPE.FADE_IN:
                    // ReplaceAdvActParam1 goes to the left side and ReplaceAdvActParam2 to the
                    // right, here and in the immediate variant.
                    task.Add(OnEnded =>
                        {
                            TutorialUI.StartLeftCharaFadeIn(mst.ReplaceAdvActParam1, OnEnded);
                        })
                        .Add(OnEnded =>
                        {
                            TutorialUI.StartRightCharaFadeIn(mst.ReplaceAdvActParam2, OnEnded);
                        });
                    break;
                // 左右キャラクター即時表示
                case ADV_ACT_TYPE.FADE_IN_SKIP:
                    task.Add(OnEnded =>
                        {
                            TutorialUI.StartSkipLeftCharaFadeIn(mst.ReplaceAdvActParam1, OnEnded);
                        })
                        .Add(OnEnded =>
                        {
                            TutorialUI.StartSkipRightCharaFadeIn(mst.ReplaceAdvActParam2, OnEnded);
                        });
                    break;
                // 左右キャラクター非表示
                case ADV_ACT_TYPE.FADE_OUT:
                    task.Add(OnEnded =>
                        {
                            TutorialUI.StartLeftCharaFadeOut(OnEnded);
                        })
                        .Add(OnEnded =>
                        {
                            TutorialUI.StartRightCharaFadeOut(OnEnded);
                        });
                    break;
            }

            mTask.Add(task.Play);
        }


        void AddArrowTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // 矢印初期化
                case ADV_ACT_TYPE.INIT:
                    mTask.Add(TutorialUI.InitArrowUI);
                    break;

                // 上下反転あり
                case ADV_ACT_TYPE.ARROW_SET_BOTTOM:
                    mTask.Add(OnEnded =>
                    {
                        // Positions are read as ints when the step runs. Unparsable text gives
                        // ToIntOrDefault's default. The flip mode is the only difference from
                        // ARROW_FLIP_OFF.
                        int posX = mst.AdvActParam1.ToIntOrDefault();
                        int posY = mst.AdvActParam2.ToIntOrDefault();
                        TutorialUI.SetArrowUILocalPosition(posX, posY, UIBasicSprite.Flip.Vertically);
                        OnEnded.Call();
                    });
                    break;
                // 反転なし
                case ADV_ACT_TYPE.ARROW_SET_TOP:
                    mTask.Add(OnEnded =>
                    {
                        int posX = mst.AdvActParam1.ToIntOrDefault();
                        int posY = mst.AdvActParam2.ToIntOrDefault();
                        TutorialUI.SetArrowUILocalPosition(posX, posY, UIBasicSprite.Flip.Nothing);
                        OnEnded.Call();
                    });
                    break;
            }
        }


        void AddLwfTask(ClAdventureMst mst)
        {
            // Set for every LWF row, even one whose act type matches no case. This guarantees Play
            // initialises LwfFrontUI first whenever the scenario has any LWF row.
            mExistLwf = true;

            switch (mst.AdvActType)
            {
                // ロイヤルTV開始演出
                case ADV_ACT_TYPE.LWF_ROYAL_TV_START:
                    mTask.Add(That.LwfFrontUI.PlayStartRoyalTv);
                    break;
                // ロイヤルTV終了演出
                case ADV_ACT_TYPE.LWF_ROYAL_TV_END:
                    mTask.Add(That.LwfFrontUI.PlayEndRoyalTv);
                    break;
            }
        }

        void AddWebViewTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // お知らせ
                case ADV_ACT_TYPE.WEBVIEW_NOTICE:
                    {
                        mTask.Add(WebViewDialog.OpenNotice);
                    }
                    break;
            }
        }

        void AddMatchingInfoTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // マッチング情報 表示
                case ADV_ACT_TYPE.FADE_IN:
                    mTask.Add(That.MatchingInfoUI.StartFadeIn);
                    break;

                // マッチング情報 非表示
                case ADV_ACT_TYPE.FADE_OUT:
                    mTask.Add(That.MatchingInfoUI.StartFadeOut);
                    break;
            }
        }

        void AddFocusTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // エフェクト初期化
                case ADV_ACT_TYPE.INIT:
                    mTask.Add(TutorialUI.InitFocusUI);
                    break;
                // エフェクト表示
                case ADV_ACT_TYPE.FOCUS_IN:
                    mTask.Add(OnEnded =>
                    {
                        // Params 1 to 4 are the x, y, width and height passed to FocusIn. They are
                        // parsed when the step runs, not when it is queued.
                        float posX = mst.AdvActParam1.ToFloatOrDefault();
                        float posY = mst.AdvActParam2.ToFloatOrDefault();
                        float sizeW = mst.AdvActParam3.ToFloatOrDefault();
                        float sizeH = mst.AdvActParam4.ToFloatOrDefault();
                        TutorialUI.FocusIn(posX, posY, sizeW, sizeH, OnEnded);
                    });
                    break;
                // エフェクト非表示
                case ADV_ACT_TYPE.FOCUS_OUT:
                    mTask.Add(TutorialUI.FocusOut);
                    break;
            }
        }

        void AddFrontCutInTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // 前面カットインテクスチャ領域再初期化
                case ADV_ACT_TYPE.INIT:
                    mTask.Add(OnEnded =>
                    {
                        That.FrontCutInTextureUI.Init();
                        OnEnded.Call();
                    });
                    break;
                // 前面カットインテクスチャ領域表示
                case ADV_ACT_TYPE.FADE_IN:
                    mTask.Add(OnEnded =>
                    {
                        float posX = mst.AdvActParam2.ToFloatOrDefault();
                        float posY = mst.AdvActParam3.ToFloatOrDefault();
                        // isAnim is true only when Param4 equals CutInBackgroundTexName. Param1 is
                        // the texture name and Params 2 and 3 the position.
                        bool  isAnim = mst.AdvActParam4 == AdventureSettings.CutInBackgroundTexName;
                        That.FrontCutInTextureUI.StartFadeIn(mst.AdvActParam1, posX, posY, isAnim, OnEnded);
                    });
                    break;
                // 前面カットインテクスチャ領域非表示
                case ADV_ACT_TYPE.FADE_OUT:
                    mTask.Add(OnEnded =>
                    {
                        // Here Param1 is the float passed to StartFadeOut, not a texture name.
                        // isAnim follows the same Param4 rule as the show row.
                        bool isAnim = mst.AdvActParam4 == AdventureSettings.CutInBackgroundTexName;
                        That.FrontCutInTextureUI.StartFadeOut(mst.AdvActParam1.ToFloatOrDefault(), isAnim, OnEnded);
                    });
                    break;
                // 前面カットインテクスチャタップ表示
                case ADV_ACT_TYPE.CUT_IN_TAP:
                    mTask.Add(OnEnded =>
                    {
                        That.FrontCutInTextureUI.StartTap(mst.AdvActParam1.ToFloatOrDefault(), OnEnded);
                    });
                    break;
            }
        }

        void AddNewsCutInTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // ニュースカットインテクスチャ領域表示
                case ADV_ACT_TYPE.FADE_IN:
                    mTask.Add(OnEnded =>
                    {
                        // Param1 is handed to CutEventNewsManager, and the step ends when the news
                        // cut-in reports completion.
                        CutEventNewsManager.Open(mst.AdvActParam1, OnEnded);
                    });
                    break;
            }
        }

        void AddEventTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // チームを決める演出
                case ADV_ACT_TYPE.EVENT_REGISTER_TEAM:
                    mTask.Add(TeamSelectScene.LoadLevel);
                    break;
                // ドラフト指名
                case ADV_ACT_TYPE.EVENT_DESIGNATED_DRAFT:
                    mTask.Add(DraftDesignatedScene.Play);
                    break;

                case ADV_ACT_TYPE.EVENT_LOTTERY_DRAFT:
                    mTask.Add(OnEnded =>
                        {
                            // With no lottery data for Param1 there is nothing to show, and the
                            // step ends immediately.
                            DraftLotteryData draftBonus = MngTutorialInfo.GetDraftLotteryData(mst.AdvActParam1);
                            if (draftBonus == null)
                            {
                                OnEnded.Call();
                                return;
                            }
                            // The lottery data is stored before PlayStart is called. The step ends
                            // only when DraftResultScene raises mOnEnded.
                            MngDraftLotteryInfo.SetLotteryDraftData(draftBonus);
                            DraftResultScene.mOnEnded += () =>
                            {
                                OnEnded.Call();
                            };
                            DraftResultScene.PlayStart(DRAFT_START_TYPE.TUTORIAL);
                        });
                    break;

                // 前回成績表示
                case ADV_ACT_TYPE.EVENT_GAME_RESULT:
                    mTask.Add(OnEnded =>
                        {
                            // Every manager is filled from MngTutorialInfo before the score sheet
                            // opens. The step ends when DialogScoreSheet calls OnEnded.
                            var seasondelimiter = MngTutorialInfo.GetSeasonDelimiter();
                            // Team data is wrapped in a notify object so it can go through the
                            // same handler as a received notify.
                            var teamData = new RecvNewGetTeamInfoNotify(){team_data = MngTutorialInfo.GetTeamDataList().ToArray()};
                            var gameResultData = MngTutorialInfo.GetGameResultDataList();
                            var gameRankingData = MngTutorialInfo.GetGameRankingDataList();
                            var priorityData = MngTutorialInfo.GetGameResultCutInData();
                            var monthlyEvaluation = MngTutorialInfo.GetMonthlyEvaluation();
                            var digestData = MngTutorialInfo.GetDigestData();

                            MatchingManager.SetSeasonDelimiter(seasondelimiter);
                            MngDigestGroupInfo.OnRecvTeamInfoNotify(teamData);
                            MngMonthlyEvaluationInfo.OnRecvMonthlyEvaluationNotify(monthlyEvaluation);
                            MngDigestGroupResultInfo.OnRecvTeamResultInfoNotify(gameRankingData);
                            MngDigestInfo.OnRecvPickupDataNotify(priorityData);
                            MngDigestInfo.OnRecvDigestDataNotify(digestData);
                            FrontDialogUI.DialogUI.DialogScoreSheet.Open(gameResultData, OnEnded);
                        });
                    break;
                case ADV_ACT_TYPE.EVENT_FORCES_ANALYSIS:
                    mTask.Add(ForcesAnalysisScene.Play);
                    break;
            }
        }

        void AddTownTask(ClAdventureMst mst)
        {
            switch (mst.AdvActType)
            {
                // 街表示
                case ADV_ACT_TYPE.TOWN_SHOW_UI:
                    mTask.Add(MyPageScene.ShowTownUI);
                    break;
                // 街非表示
                case ADV_ACT_TYPE.TOWN_HIDE_UI:
                    mTask.Add(MyPageScene.HideTownUI);
                    break;
                // 指定地点にズームイン
                case ADV_ACT_TYPE.TOWN_ZOOM_IN:
                    mTask.Add(OnEnded =>
                        {
                            float posX = mst.AdvActParam1.ToFloatOrDefault();
                            float posY = mst.AdvActParam2.ToFloatOrDefault();
                            float scale = mst.AdvActParam3.ToFloatOrDefault();
                            // After zooming, TutorialUI is given the town camera's resulting
                            // position and scale, read back from MyPageScene rather than the
                            // requested values. The step ends only after that.
                            MyPageScene.ZoomIn(posX, posY, scale, () =>
                                {
                                    TutorialUI.SetCameraParam(MyPageScene.GetTownCameraPos(), MyPageScene.GetTownCameraScale());
                                    OnEnded.Call();
                                });
                        });
                    break;
                // ズームアウト
                case ADV_ACT_TYPE.TOWN_ZOOM_OUT:
                    mTask.Add(OnEnded =>
                        {
                            MyPageScene.ZoomOut(() =>
                                {
                                    // Camera params are reset only once the zoom-out completes,
                                    // then the step ends.
                                    TutorialUI.ResetCameraParam();
                                    OnEnded.Call();
                                });
                        });
                    break;
            }
        }

        void AddKPITask(ClAdventureMst mst)
        {
            mTask.Add(OnEnded =>
            {
                // A value of 0 sends nothing and simply ends the step.
                int kpiValue = mst.AdvActParam1.ToString().ToIntOrDefault();
                if (kpiValue == 0)
                {
                    OnEnded.Call();
                    return;
                }

                // The step ends right after this call without waiting on the send.
                MngKPI.SendStep((KPI_STEP_ID)kpiValue, string.Empty, string.Empty, string.Empty, string.Empty, null);
                OnEnded.Call();
            });
        }
    }
}
