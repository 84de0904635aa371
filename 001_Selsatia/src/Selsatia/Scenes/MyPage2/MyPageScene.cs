/*
 * Runs the my-page town scene through lifecycle hooks. DoAwake stores the static instance and
 * builds the state machine. DoLoadContent clears leftover tasks, sets up the top bar and town UI,
 * loads the sugoroku scene additively and enters the NETWORK state; each DoUpdate then updates
 * touch input and the FSM. Static helpers let other code move the town camera or show and hide the
 * town UI through the instance, and they fall back to a default or an immediate callback when no
 * scene exists. Icon releases either collect draft points from pool or product buildings or start
 * the removal of collapsing ones, and the shared ProcessTable holds a building while its work is
 * pending.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using SydeRel;
using Selsatia.Common;
using Selsatia.Systems;
using Selsatia.Network;
using Selsatia.Scenes.TopUI;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Scenes.BuildingList;
using Selsatia.Manager;
using Selsatia.Common.Users;
using Selsatia._3D;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// Unity allows only one copy of this component per GameObject. The statics below still hold
    /// just one scene, so a second live scene would overwrite them in its DoAwake.
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class MyPageScene : SceneBase
    {
        /// <summary>
        /// ゲーム処理を記録するテーブル
        /// </summary>
        private readonly ProcessTable mProcessTable = new ProcessTable();

        /// <summary>
        /// アイコンが押されたときに呼ばれるイベントです
        /// </summary>
        public event Action<AreaData> mReleasedIconUI = (AreaData a) => { };

        /// <summary>
        /// ドラフトポイントを取りに行くときに呼ばれるイベントです
        /// </summary>
        public event Action<Vector2, Action> mGetDraftPoint = (Vector2 a, Action b) => { };
        
        /// <summary>
        /// These references are assigned in the inspector and mostly exposed through the read-only
        /// properties below. DoAwake, InitUI, DoStartTutorial and DoOnDestroy call into several of
        /// them directly.
        /// </summary>
        [SerializeField] private TownCamera mTownCamera;    
        [SerializeField] private DialogUI mDialogUI;       
        [SerializeField] private MonthIconUI mMonthIconUI;  
        [SerializeField] private BackgroundUI mBackgroundUI;
        [SerializeField] private NewComerEffect mNewComerEffect;
        [SerializeField] private DraftTimerUI mDraftTimerUI;
        [SerializeField] private SetBuildingUI mSetBuildingUI;
        [SerializeField] private RangeEffectUI mRangeEffectUI;
        [SerializeField] private MessageUI mMessageUI;
        /// <summary>
        /// The mission, present box and notice buttons share one type. InitUI hooks each one's
        /// mReleased to its own destination.
        /// </summary>
        [SerializeField] private NoticeButtonUI mMissionButtonUI;
        [SerializeField] private NoticeButtonUI mPresentBoxButtonUI;
        [SerializeField] private NoticeButtonUI mNoticeButtonUI;
        /// <summary>
        /// The build, draft and visibility buttons share MenuButtonUI. Only the build button gets a
        /// tutorial layer and a one-shot handler, in DoStartTutorial.
        /// </summary>
        [SerializeField] private MenuButtonUI mBuildButtonUI;
        [SerializeField] private MenuButtonUI mDraftButtonUI;
        [SerializeField] private MenuButtonUI mVisibilityButtonUI;
        [SerializeField] private ChangeTownViewButtonUI mChangeTownViewButtonUI;
     
        /// <summary>
        /// InitUI wraps this object in the static TownUIPanel.
        /// </summary>
        [SerializeField] private UIPanel mTownUIPanelObject;
        [SerializeField] private Effect mEffect;       
        [SerializeField] private TownUI mTownUI; 
        [SerializeField] private TownCharaTelopUI mTownCharaTelopUI;
        [SerializeField] private AppearUI mAppearUI;
        [SerializeField] private EvolveUI mEvolveUI;
        [SerializeField] private ChangeSilhouetteUI mChangeSilhouetteUI;
        [SerializeField] private Selsatia.Scenes.TopUI.StadiumLevelUI mStadiumLevelUI;
        [SerializeField] private FooterUI mFooterUI;
        [SerializeField] private TownCharaChangeEffectUI mTownCharaChangeEffectUI;
        [SerializeField] private SugorokuInfoUI mSugorokuInfoUI;

        [SerializeField] private UIBase mBuildingFadeUI;
        [SerializeField] private UITweenList mUITweenList;
        /// <summary>
        /// Only the sugoroku transitions and InitTransition drive this tween. The building
        /// transitions leave it alone.
        /// </summary>
        [SerializeField] private UISlideMove mChangeTownViewButtonTween;
        
        [SerializeField] public GameEventBannerUI GameEventBannerUI;
        [SerializeField] public StadiumShoutEffectUI StadiumShoutEffectUI;

        /// <summary>
        /// InitUI finds this by searching the scene's children, and DoOnDestroy clears it.
        /// </summary>
        private static UIRoot mUIRoot;
        /// <summary>
        /// This is null before InitUI runs and again after DoOnDestroy, so static readers of
        /// TownUIPanel must allow for null.
        /// </summary>
        private static TownUIPanel mTownUIPanel;

        /// <summary>
        /// InitFSM builds this in DoAwake. ContainsAny reads mFSM.Current, so no state query works
        /// before then.
        /// </summary>
        private FSM<MyPageState, MyPageScene> mFSM;
        /// <summary>
        /// One-shot callbacks for entering TOP. The changed-act handler in InitFSM runs them once
        /// and then swaps in an empty action, and Init resets them to empty.
        /// </summary>
        public static Action mStartedTopStateOnce;

        /// <summary>
        /// DoAwake sets this and DoOnDestroy never clears it. The static helpers still test it
        /// against null, and Unity's overloaded equality makes a destroyed component compare equal
        /// to null.
        /// </summary>
        private static MyPageScene mInstance = null;

        #region プロパティ

        public FSM<MyPageState, MyPageScene> FSM { get { return mFSM; } }

        public ProcessTable ProcessTable { get { return mProcessTable; } }

        //マイページ建物移動
        public bool IsMoveCameraState { get { return ContainsAny(Selsatia.Scenes.MyPage2.MyPageState.MOVE_CAMERA); } }
        //マイページ暗転
        public bool IsEventState     { get { return ContainsAny(Selsatia.Scenes.MyPage2.MyPageState.EVENT); } }
        //マイページ建物を建築
        public bool IsBuildState     { get { return ContainsAny(Selsatia.Scenes.MyPage2.MyPageState.BUILD); } }
        //マイページ宿舎演出
        public bool IsRemoveEffectState { get { return ContainsAny(Selsatia.Scenes.MyPage2.MyPageState.REMOVE_EFFECT); } }
        //マイページすごろくへ移動
        public bool IsSugorokuState  { get { return ContainsAny(Selsatia.Scenes.MyPage2.MyPageState.SUGOROKU); } }

        /// <summary>
        /// True in sugoroku, or in build mode while buildings are shown. For example, BUILD with
        /// the visibility cache flag false gives false.
        /// </summary>
        public bool IsGridMode { get { return (IsBuildState && IsVisibleBuilding) || IsSugorokuState; } }

        /// <summary>
        /// Reads the cache entry on every access, so a change to the flag takes effect at once.
        /// </summary>
        public bool IsVisibleBuilding { get { return GameData.CacheData.LoadToBool(CacheDataType.MYPAGE_BUILDING_VISIBILITY); } }

        /// <summary>
        /// Static, so other scenes can ask for TOP; it is false when no instance exists or the
        /// instance has been destroyed.
        /// </summary>
        public static bool IsTopState { get { return (mInstance != null) && mInstance.ContainsAny(Selsatia.Scenes.MyPage2.MyPageState.TOP); } }

        /// <summary>
        /// Null outside the span from InitUI to DoOnDestroy.
        /// </summary>
        public static TownUIPanel TownUIPanel { get { return mTownUIPanel; } }

        public Effect Effect { get { return mEffect; } }

        public DialogUI DialogUI { get { return mDialogUI; } }

        public TownUI TownUI { get { return mTownUI; } }

        /// <summary>
        /// Passes straight through to the town UI's table.
        /// </summary>
        public TownUITable<PlaceUI> PlaceUITable { get { return mTownUI.PlaceUITable; } }

        public NoticeButtonUI MissionButtonUI { get { return mMissionButtonUI; } }
        
        public NoticeButtonUI PresentBoxButtonUI { get { return mPresentBoxButtonUI; } }

        public NoticeButtonUI NoticeButtonUI { get { return mNoticeButtonUI; } }

        public MessageUI MessageUI { get { return mMessageUI; } }

        public MenuButtonUI BuildButtonUI { get { return mBuildButtonUI; } }
        
        public MenuButtonUI DraftButtonUI { get { return mDraftButtonUI; } }

        public MenuButtonUI VisibilityButtonUI { get { return mVisibilityButtonUI; } }

        /// <summary>
        /// マイページカメラを取得する
        /// </summary>
        public TownCamera TownCamera { get { return mTownCamera; } }

        public ChangeTownViewButtonUI ChangeTownViewButtonUI { get { return mChangeTownViewButtonUI; } }

        public MonthIconUI MonthIconUI { get { return mMonthIconUI; } }

        public BackgroundUI BackgroundUI { get { return mBackgroundUI; } }

        public DraftTimerUI DraftTimerUI { get { return mDraftTimerUI; } }

        public SetBuildingUI SetBuildingUI { get { return mSetBuildingUI; } }

        public RangeEffectUI RangeEffectUI { get { return mRangeEffectUI; } }

        public TownCharaTelopUI TownCharaTelopUI { get { return mTownCharaTelopUI; } }

        public AppearUI AppearUI { get { return mAppearUI; } }

        public EvolveUI EvolveUI { get { return mEvolveUI; } }

        public ChangeSilhouetteUI ChangeSilhouetteUI { get { return mChangeSilhouetteUI; } }

        public Selsatia.Scenes.TopUI.StadiumLevelUI StadiumLevelUI { get { return mStadiumLevelUI; } }

        public FooterUI FooterUI { get { return mFooterUI; } }

        public UIBase BuildingFadeUI { get { return mBuildingFadeUI; } }

        public UITweenList UITweenList { get { return mUITweenList; } }

        public TownCharaChangeEffectUI TownCharaChangeEffectUI
        {
            get { return mTownCharaChangeEffectUI; }
        }

        public SugorokuInfoUI SugorokuInfoUI
        {
            get { return mSugorokuInfoUI; }
        }

        /// <summary>
        /// Both dialog properties reach through mDialogUI, so they need that field assigned.
        /// </summary>
        public DialogSugoroku DialogSugoroku { get { return mDialogUI.DialogSugoroku; } }

        public DialogTownCharaMessage DialogTownCharaMessage { get { return mDialogUI.DialogTownCharaMessage; } }

        #endregion

        #region スタティック

        /// <summary>
        /// グリッド背景単体時のスタジアムの座標オフセットに応じて
        /// UIRootの拡大率補正用のオフセットを足す。
        /// </summary>
        private static bool IsInit = false;
        /// <summary>
        /// This offset is computed once on first use and kept until Init clears IsInit.
        /// </summary>
        private static float mUIRootScaleOfs = 0;
        /// <summary>
        /// On the first call the offset is ScreenSize.ASPECT_OFFSET times a fixed factor, and later
        /// calls return the stored value. For example, an ASPECT_OFFSET of 0 gives 0.
        /// </summary>
        public static float UIRootScaleOfs()
        {
            if (IsInit)
            {
                return mUIRootScaleOfs;
            }
            else
            {
                IsInit = true;
                mUIRootScaleOfs = 0.0034722222f * ScreenSize.ASPECT_OFFSET;
                return mUIRootScaleOfs;
            }
        }

        /// <summary>
        /// DoOnDestroy resets these two flags to false. MoveToBuildingCategory is left as it was.
        /// </summary>
        public static bool IsMoveToBuildingList { get; set; }

        public static bool IsMoveToSugoroku { get; set; }

        public static BUILDING_CATEGORY MoveToBuildingCategory { get; set; }

        /// <summary>
        /// Resets the statics across scene loads. The UI root offset is recomputed on its next
        /// call, and any queued TOP callbacks are dropped.
        /// </summary>
        public static void Init()
        {
            IsInit = false;
            mStartedTopStateOnce = () => { };
        }

        /// <summary>
        /// タウンUIを表示する
        /// </summary>
        /// <param name="onCompleted">終了時に行う処理</param>
        public static void ShowTownUI(Action onCompleted = null)
        {
            // With no live scene the callback runs at once, so a caller's chain still continues.
            if (mInstance == null)
            {
                onCompleted.Call();
                return;
            }

            // Plays the town UI tweens, and onCompleted is handed to the play call instead of
            // being run here.
            mInstance.UITweenList.SafePlay(onCompleted);
        }

        /// <summary>
        /// タウンUIを非表示にします
        /// </summary>
        public static void HideTownUI(Action onCompleted = null)
        {
            if (mInstance == null)
            {
                onCompleted.Call();
                return;
            }
            // Unlike ShowTownUI, hiding waits on no tween: Ready is called and onCompleted runs
            // right away.
            mInstance.UITweenList.Ready();
            onCompleted.Call();
        }

        /// <summary>
        /// 現在のTownカメラの位置を返す
        /// </summary>
        public static Vector2 GetTownCameraPos()
        {
            if (mInstance == null)
            {
                // The fallbacks are the origin here and 1.0 in GetTownCameraScale, so callers with
                // no scene get neutral values.
                return Vector2.zero;
            }
            return mInstance.mTownCamera.NowCameraPos;
        }

        /// <summary>
        /// 現在のTownカメラのスケールを返す
        /// </summary>
        public static float GetTownCameraScale()
        {
            if (mInstance == null)
            {
                return 1.0f;
            }
            return mInstance.mTownCamera.Scale;
        }

        /// <summary>
        /// 指定された位置に移動し、指定された倍率にズームインをする
        /// </summary>
        public static void ZoomIn(float x, float y, float scale, Action onCompleted = null)
        {
            if (mInstance == null)
            {
                onCompleted.Call();
                return;
            }
            // The argument is a percentage. For example, 150 becomes a camera scale of 1.5, and
            // 100 becomes 1.0.
            scale = 1f * (scale / 100f); // scaleは100をデフォルトとしている
            float duration = Common.Settings.TownCharacterEffectSettings.NewComer_Camera_ZoomIn_Time;
            mInstance.mTownCamera.StartScaling(scale, duration, null);
            // The camera moves to the negated point, so a target of (3, 4) sends the camera to
            // (-3, -4). Scaling and moving share one duration, and only the move carries
            // onCompleted.
            mInstance.mTownCamera.StartMove(new Vector2(-x, -y), duration, onCompleted);
        }

        /// <summary>
        /// デフォルトの位置まで、ズームアウトをする
        /// </summary>
        public static void ZoomOut(Action onCompleted = null)
        {
            ZoomOut(false, onCompleted);
        }

        public static void ZoomOut(bool isForce, Action onCompleted = null)
        {
            if (mInstance == null)
            {
                onCompleted.Call();
                return;
            }
            var scale = Common.Settings.MyPageSettings.DefaultScale;
            float duration = Common.Settings.TownCharacterEffectSettings.NewComer_Camera_ZoomOut_Time;

            // The stadium counts only when its pool amount is positive and the FSM is not in
            // BUILD. For example, a pool of 5 while in TOP qualifies, but the same pool during
            // BUILD does not.
            var IsExistStadiumBuildings
                = MngMyTownData.StadiumInfo.Data.PoolAmount > 0 &&
                  !(mInstance.FSM.Current == MyPageState.BUILD);

            // Focuses on the negated stadium building position, the same sign rule as ZoomIn, when
            // the stadium qualifies or isForce is set. Otherwise the settings default is used.
            var pos = (IsExistStadiumBuildings || isForce) ?
                      -(Vector2)MngMyTownData.StadiumInfo.BuildingUI.GlobalPosition :
                       Common.Settings.MyPageSettings.DefaultPos;
            mInstance.mTownCamera.StartScaling(scale, duration, null);
            mInstance.mTownCamera.StartMove(pos, duration, onCompleted);
        }
        #endregion

        protected override void DoAwake()
        {
            // Set first so that the static helpers and IsTopState can find this scene from here
            // on.
            mInstance = this;
            TownUI.SetInstance(mTownUI);

            LoadSceneManager.ClearHistory();

            // When the evolve UI becomes active, the appear UI is hidden so the two never show
            // together. Deactivation does nothing here.
            mEvolveUI.mChangedActive += (bool isActive) =>
            {
                if (isActive) { mAppearUI.SetActive(false); }
            };
            
            // Resets the page data. InitTopUI later adds the current draft point value into it.
            GameData.SceneData.MyPageData.Init();

            // Touch input is turned on here and turned off again in DoOnDestroy.
            TouchManager.SetEnable(true);
            // The FSM must exist before DoLoadContent calls SetState(NETWORK).
            InitFSM();
        }

        protected override void DoLoadContent()
        {
            // 残っているタスクを削除
            SyncTask.RemoveAll(TaskType.TUTORIAL);
            // Tasks left by a previous visit are cleared before this visit queues its own.
            SyncTask.RemoveAll(TaskType.MYPAGE);
            InitTopUI();
            InitUI();
            
            // SugorokuManager gets this scene and its effect through statics before the sugoroku
            // scene is loaded, so that scene can reach them.
            SugorokuManager.Mypage = this;
            SugorokuManager.Effect = mEffect;//スゴロク用エフェクトを設定

            // The sugoroku scene is loaded additively with no callback. NETWORK is the first FSM
            // state.
            LoadSceneManager.LoadLevelAdditive(SceneName.Sugoroku, null);
            SetState(MyPageState.NETWORK);

            SoundManager.PlayBgm(BGM_TYPE.COMMON);
        }

        /// <summary>
        /// The tutorial layers for every tutorial id are set first, whatever id is passed. Each
        /// block below then adds hooks for one id only.
        /// </summary>
        protected override void DoStartTutorial(TUTORIAL_ID tutorialId)
        {
            if (TopUIScene.UserInfo != null) { TopUIScene.UserInfo.UpdateTeamInfo(); }
            SugorokuInfoUI.SetTutorialLayer(TUTORIAL_ID.PLAY_SUGOROKU_1, TUTORIAL_ID.PLAY_SUGOROKU_3);
            DialogSugoroku.SetTutorialLayer(TUTORIAL_ID.PLAY_SUGOROKU_1, TUTORIAL_ID.PLAY_SUGOROKU_2, TUTORIAL_ID.PLAY_SUGOROKU_3);
            BuildButtonUI.SetTutorialLayer(TUTORIAL_ID.SET_BUILDING_1);
            SetBuildingUI.SetTutorialLayer(TUTORIAL_ID.SET_BUILDING_1);
            DialogTownCharaMessage.SetTutorialLayer(TUTORIAL_ID.PLAY_SUGOROKU_2);

            // While the tutorial is unfinished, the month icon, the next monthly time and the
            // league rank come from tutorial data instead of live data.
            if (!MngTutorialInfo.IsEnd)
            {
                mMonthIconUI.SetSpriteName(MngTutorialInfo.GetSeasonDelimiter().ToIconName());
                mMessageUI.SetNextMonthlyTime(MngTutorialInfo.GetSeasonDelimiter(), null);
                TopUIScene.UserInfo.UpdateLeagueRank(MngTutorialInfo.GetGameResultRank());
            }

            //ウエルカム
            if(tutorialId == TUTORIAL_ID.PLAY_SUGOROKU_1)
            {
                // マイページに移動を待ってチュートリアル用に戻る
                CoroutineUtils.CallWaitForCondition(() => IsTopState, () => 
                {
                    // The wait may finish after the scene is destroyed. Unity's null comparison on
                    // this catches that case and skips the resume.
                    if (this == null) { return; }
                    AdventureScene.Resume();
                });

                // スゴロク情報UIを押したら暗転レイヤーに戻す
                SugorokuInfoUI.mReleasedOnce += AdventureScene.Resume;
                // 閉じるボタンを押したら暗転レイヤーに戻す
                DialogSugoroku.mStartedCloseOnce += AdventureScene.Resume;
                // スゴロク遷移完了を待ってチュートリアル用のレイヤーに戻し、カメラのキャンセルレイヤーを解除する
                CoroutineUtils.CallWaitForCondition(() => IsSugorokuState, () =>
                {
                    if (this == null) { return; }
                    // The inner wait for TOP starts only after sugoroku is reached. That way the
                    // camera layer is always reverted before it is disabled again.
                    RevertTutorialDisabledCamera();
                    // マイページへの遷移完了を待ってカメラのキャンセルレイヤーを戻す
                    CoroutineUtils.CallWaitForCondition(() => IsTopState, () =>
                    {
                        if (this == null) { return; }
                        DisableTutorialCamera();
                    });
                });
            }
            // 建築
            if (tutorialId == TUTORIAL_ID.SET_BUILDING_1)
            {
                // Choosing the SALE category before resuming makes the building list open on that
                // category.
                BuildButtonUI.mReleasedOnce += () =>// 建築ボタンを押したらカテゴリーをSALEに設定してマイページ遷移
                {
                    BuildingListScene.SetBuildingCategory(BUILDING_CATEGORY.SALE);
                    AdventureScene.Resume();
                };
                
                // The steps are added in order, and each one finishes by calling OnEnded.
                // AdventureScene.Resume goes to Play as the final callback.
                var singleTask = new SingleTask();
                singleTask.Add(OnEnded =>
                {
                    // 建築モードへの遷移完了を待ってチュートリアル用のレイヤーに戻し、カメラのキャンセルレイヤーを解除する、建築キャンセルのま外灰色に設定
                    CoroutineUtils.CallWaitForCondition(() => IsBuildState, () =>
                    {
                        if (this == null) { return; }
                        // Resume stays subscribed to mSetBuildingMode only from reaching build
                        // mode until returning to TOP, where the next step removes it.
                        EventManager.mSetBuildingMode += AdventureScene.Resume;
                        RevertTutorialDisabledCamera();
                        mSetBuildingUI.SetGrayoutCancelButton(true);
                        OnEnded.Call();
                    });
                });

                singleTask.Add(OnEnded =>
                {
                    // マイページへの遷移完了を待ってカメラのキャンセルレイヤーを戻す
                    CoroutineUtils.CallWaitForCondition(() => IsTopState, () =>
                    {
                        if (this == null) { return; }
                        EventManager.mSetBuildingMode -= AdventureScene.Resume;
                        DisableTutorialCamera();
                        mSetBuildingUI.SetGrayoutCancelButton(false);
                        OnEnded.Call();
                    });
                });

                singleTask.Add(OnEnded =>
                {
                    // The final step waits until EventManager has no queued tasks, so the tutorial
                    // resumes only once pending events are done.
                    CoroutineUtils.CallWaitForCondition(() => !EventManager.IsExistTask(), () =>
                    {
                        if (this == null) { return; }
                        OnEnded.Call();
                    });
                });

                singleTask.Play(AdventureScene.Resume);
            }

            // 新規加入
            if (tutorialId == TUTORIAL_ID.PLAY_SUGOROKU_2)
            {
                // The character list gets the tutorial layer together with a condition that checks
                // for TOP.
                TownUI.TownCharacterList.SetTutorialLayer(() => IsTopState, TUTORIAL_ID.PLAY_SUGOROKU_2);

                // 住人メッセージがスタートしたらタウンキャラをチュートリアルレイヤーに復帰して暗転レイヤーに戻す
                DialogTownCharaMessage.mStartedOpen += () => {
                   TownUI.TownCharacterList.RevertLayerRecursively();
                    AdventureScene.Resume();
                   };

                // 住人メッセージOKボタンを押したら暗転レイヤーに戻す
                DialogTownCharaMessage.mReleasedOKButtonOnce += AdventureScene.Resume;
                // 閉じるボタンを押したら暗転レイヤーに戻す
                DialogSugoroku.mStartedCloseOnce += AdventureScene.Resume;

                // スゴロク遷移完了を待ってチュートリアル用のレイヤーに戻し、カメラのキャンセルレイヤーを解除する
                CoroutineUtils.CallWaitForCondition(() => IsSugorokuState, () =>
                {
                    // Reverts both the camera and the character list layers once sugoroku is
                    // reached. The camera restore waits for the return to TOP.
                    if (this == null) { return; }
                    RevertTutorialDisabledCamera();
                    TownUI.TownCharacterList.RevertLayerRecursively();

                    // マイページへの遷移完了を待ってカメラのキャンセルレイヤーを戻す
                    CoroutineUtils.CallWaitForCondition(() => IsTopState, () =>
                    {
                        if (this == null) { return; }
                        DisableTutorialCamera();
                    });
                });
            }

            //ドラフト
            if (tutorialId == TUTORIAL_ID.PLAY_SUGOROKU_3)
            {
                // スゴロク情報UIを押したら暗転レイヤーに戻す
                SugorokuInfoUI.mReleasedOnce += AdventureScene.Resume;
                // 閉じるボタンを押したら暗転レイヤーに戻す
                DialogSugoroku.mStartedCloseOnce += AdventureScene.Resume;

                // スゴロク遷移完了を待ってチュートリアル用のレイヤーに戻し、カメラのキャンセルレイヤーを解除する
                CoroutineUtils.CallWaitForCondition(() => IsSugorokuState, () =>
                {
                    // Same pairing as the welcome tutorial: the camera layer is reverted in
                    // sugoroku and disabled again on the return to TOP.
                    if (this == null) { return; }
                    RevertTutorialDisabledCamera();

                    // マイページへの遷移完了を待ってカメラのキャンセルレイヤーを戻す
                    CoroutineUtils.CallWaitForCondition(() => IsTopState, () =>
                    {
                        if (this == null) { return; }
                        DisableTutorialCamera();
                    });
                });
            }
        }

        /// <summary>
        /// トップUIを取得し、設定を行う
        /// </summary>
        private void InitTopUI()
        {
            // ドラフトポイントのUIを更新する
            GameData.SceneData.MyPageData.AddDraftPoint(MngDraftPoint.Value);
            // The before value equals the current total here, so PlayDraftPointLabel shows only
            // later gains. For example, a total of 120 gives a difference of 0 and no label until
            // points arrive.
            GameData.SceneData.MyPageData.SetBeforeDraftPoint(GameData.SceneData.MyPageData.DraftPoint);
            TopUIScene.UpdateDraftPointUI(GameData.SceneData.MyPageData.DraftPoint);
            TopUIScene.UpdateTeamInfo();
            // Automatic draft point updates are off while this scene drives the display.
            // DoOnDestroy turns them back on and pushes MngDraftPoint.Value.
            TopUIScene.IsAutoUpdateDraftpointUI = false;
        }

        private void InitUI()
        {
            mUIRoot = gameObject.GetComponentInChildrenWithLog<UIRoot>();
            // Wraps the serialized panel object in the static accessor.
            mTownUIPanel = new TownUIPanel(mTownUIPanelObject);

            mMessageUI.Init(); //メッセージbox
            mTownUI.Init(); //タウン表示
            // The town UI must be initialised before its new-comer effect is attached.
            mTownUI.SetNewCommerEffect(mNewComerEffect);//住人加入時の演出を設定


            // The mission and present box buttons leave through a white fade. The notice button
            // opens a web view dialog instead.
            mMissionButtonUI.mReleased += () => LoadingManager.StartWhiteFadeOutMoveTo(SceneName.Mission);
            mPresentBoxButtonUI.mReleased += () => LoadingManager.StartWhiteFadeOutMoveTo(SceneName.PresentBox);
            mNoticeButtonUI.mReleased += () => Selsatia.Common.WebViewDialog.OpenNotice(null);
        }

        /// <summary>
        /// VSのエフェクトを開始させます
        /// </summary>
        public void StartVSEffect(bool isValid)
        {
            // The VS effect's active flag is always applied, even when the method returns early
            // below. Only its position depends on stadium data.
            Effect.VsEffect.SetActive(isValid);

            if (!MngMyTownData.IsExistStadiumData())
            {
                return;
            }
            var placeData = MngMyTownData.FindStadiumPlaceData();

            if(!mTownUI.BuildingUITable.IsExist(placeData))
            {
                return;
            }
            // The position is the stadium building's global position plus an offset from settings.
            // For example, (10, 20) with an offset of (0, 5) gives (10, 25).
            var buildingUI = (Vector2)mTownUI.BuildingUITable.Find(placeData).GlobalPosition;
            buildingUI += Common.Settings.MyPageSettings.TownShoutEffect_OfsPos;
            Effect.VsEffect.SetGlobalPosition(buildingUI);
        }

        public void EndVSEffect()
        {
          
        }

        /// <summary>
        /// 時間に関するイベントの設定を行う
        /// </summary>
        public void SetTimerEvent()
        {
            // Each call adds one subscription to each of the four events, and RemoveTimerEvent in
            // DoOnDestroy removes one of each.
            EventManager.mResume += OnResume;
            MngSeasonTimer.mSeasonOff += OnSeasonOff;
            MngSeasonTimer.mUpdateDelimiterEndTime += mMessageUI.SetNextMonthlyTime;
            EventManager.mMonthResultRewardItem += OnMonthResultRewardItem;
        }

        /// <summary>
        /// 画面に復帰した際に呼ばれる
        /// </summary>
        private void OnResume()
        {
        }

        /// <summary>
        /// 月間報酬でドラフトポイントの付与があった時のイベント
        /// </summary>
        private void OnMonthResultRewardItem(LordaNia.MonthlyAddItemData itemData)
        {
            //ドラフトポイントでなければ何もしない
            if (itemData.item_type != 1)
            {
                return;
            }

            //ドラフトポイントを加算する
            GameData.SceneData.MyPageData.AddDraftPoint(itemData.item_num);
            // Only the top UI is updated here and BeforeDraftPoint is left as it was, so this
            // amount is included in the next difference PlayDraftPointLabel shows.
            TopUIScene.UpdateDraftPointUI(GameData.SceneData.MyPageData.DraftPoint);
        }

        /// <summary>
        /// 時間に関するイベントを削除する
        /// </summary>
        private void RemoveTimerEvent()
        {
            // The same delegates SetTimerEvent added are removed, including the method group on
            // mMessageUI.
            EventManager.mResume -= OnResume;
            MngSeasonTimer.mSeasonOff -= OnSeasonOff;
            MngSeasonTimer.mUpdateDelimiterEndTime -= mMessageUI.SetNextMonthlyTime;
            EventManager.mMonthResultRewardItem -= OnMonthResultRewardItem;
        }
        
        /// <summary>
        /// アイコンがリリースされた時に呼び出し
        /// </summary>
        public void OnReleasedIconUI(AreaData areaData)
        {
            //長押し抜け対策
            if (mTownUI.BuildingUITable.IsPress)
            {
                // Releases are ignored while the building table reports a press.
                return;
            }
            var buildingData = MngMyTownData.FindBuildingData(areaData);
            if (buildingData == null)
            {
                // With no building at that area, the icon's animation is ended and nothing goes
                // into the ProcessTable.
                mTownUI.IconUITable.Find(areaData).PlayEndIfNotNull();
                return;
            }
            mProcessTable.Add(areaData);
	        //崩壊中
	        if (!buildingData.IsGetProduct && buildingData.IsCollapsing)
	        {
	            // A collapsing building with no product to collect takes the removal path. It
	            // leaves the ProcessTable only when that removal completes.
	            var icon = mTownUI.IconUITable.Find(areaData);
	            icon.PlayEndIfNotNull();
	            OnReleasedRemoveBuilding(buildingData, () =>
	            {
	                mProcessTable.Remove(buildingData);
	            });
	            return;
	        }
            //タイプチェック
            mReleasedIconUI.Call(areaData);
            // Only pool, product and lock buildings do anything. Any other type only raises
            // mReleasedIconUI.
            switch (buildingData.BuildingType)
            {
                //プールからドラフトポイントを取得
                case BUILDING_TYPE.POOL:
                    // The effect starts before the server call, and the points are added only when
                    // the response callback runs.
                    PlayGetProduct(buildingData);
                    SendGetPool(buildingData);
                    break;
                //スタジアムからドラフトポイントを取得
                case BUILDING_TYPE.PRODUCT:
                    PlayGetProduct(buildingData);
                    SendGetProduct(buildingData);
                    break;
                //ロック建物
                case BUILDING_TYPE.LOCK:
                    OnReleasedLockBuildIcon(buildingData);
                    break;
                default:
                    break;
            }
        }

        private void SendGetProduct(BuildingBaseData buildingData)
        {
            // The server callback adds the amount to the page total and then tries to show the
            // label.
            MngMyTownData.SendGetProduct(buildingData.BuildingUniqueId, (productAmount) =>
            {
                //ドラフトポイントの増減
                GameData.SceneData.MyPageData.AddDraftPoint(productAmount);
                PlayDraftPointLabel();
                mProcessTable.Remove(buildingData);
            });
        }

        private void SendGetPool(BuildingBaseData buildingData)
        {
            MngMyTownData.SendGetPool(buildingData, (poolAmount) =>
            {
                //ドラフトポイントの増減
                GameData.SceneData.MyPageData.AddDraftPoint(poolAmount);
                PlayDraftPointLabel();
                mProcessTable.Remove(buildingData);
            });
        }

        /// <summary>
        /// ドラフトポイントのラベルを出現
        /// </summary>
        public void PlayDraftPointLabel()
        {
            // ドラフトポイント加算演出が終わっていない場合は処理終了
            if (!mTownUI.DPCoinList.IsEndedAll)
            {
                // While coin animations are still running, nothing is shown or recorded. The
                // difference keeps growing and appears on a later call.
                return;
            }
            // For example, a total of 150 with a before value of 120 shows a gain of 30. The
            // before value then becomes 150, so the next call starts from 0.
            long difference = GameData.SceneData.MyPageData.DraftPoint - GameData.SceneData.MyPageData.BeforeDraftPoint;
            if (difference == 0)
            {
                return;
            }
            string labelText = SYSTEM_TEXT_ID.MyPage_LabelEffect_DraftPoint_Format.FormatWith(difference);
            mEffect.LabelEffect.Play(labelText, Common.Settings.TownCoinSettings.LabelEffect_StartPos, UIWidget.Pivot.BottomRight);
            TopUIScene.UpdateDraftPointUI(GameData.SceneData.MyPageData.DraftPoint);
            // Recording the shown total here is what keeps the same gain from being labelled
            // twice.
            GameData.SceneData.MyPageData.SetBeforeDraftPoint(GameData.SceneData.MyPageData.DraftPoint);
        }

        /// <summary>
        /// 建物アイコンがリリースされたときに行う処理
        /// </summary>
        /// <param name="buildingData">建物データ</param>
        public void OnReleasedLockBuildIcon(BuildingBaseData buildingData)
        {
            // Only the TV lock building opens the radar chart, and its ProcessTable entry is
            // cleared when that dialog closes. The icon animation ends for every lock building.
            if (buildingData.BuildingId == Common.Settings.BuildingIdSettings.LockBuilding_TV)
            {
                mDialogUI.DialogTownStatus.mClosedOnce += () => { mProcessTable.Remove(buildingData); };
                mDialogUI.DialogTownStatus.OpenRaderChart();
            }
            buildingData.IconUI.PlayEndIfNotNull();
        }

        public void OnReleasedRemoveBuilding(BuildingBaseData buildinbBaseData)
        {
            OnReleasedRemoveBuilding(buildinbBaseData, null);
        }

        /// <summary>
        /// 宿舎を撤去します
        /// </summary>
        /// <param name="buildinbBaseData">撤去する宿舎の建物データ</param>
        public void OnReleasedRemoveBuilding(BuildingBaseData buildinbBaseData, Action onCompleted)
        {
            // Whether both dialogs were closed is captured before the steps below close them, and
            // that value goes to the server request.
            SetState(MyPageState.REMOVE_EFFECT);

            bool isDialogClosed = DialogUI.DialogBuildingDetail.IsClosed && DialogUI.DialogRemoveConfirm.IsClosed;

            var singleTask = new SingleTask();

            // The work is queued on the effect's removal list. onEffectComplated is called only in
            // the last step, so a failed server call never reaches it.
            Effect.RemoveEffectList.Add(onEffectComplated => {
                // The place data, building UI and position are captured now because the last step
                // removes the building UI.
                var placeDatas = MngMyTownData.PlaceInfo.FindAllAtBuildingUniqueId(buildinbBaseData.BuildingUniqueId);
                var buildingUI = buildinbBaseData.BuildingUI;
                Vector3 targetPosition = buildingUI.GetGlobalPosition();
                // The server callback fills this in, and a later step adds it to the draft point
                // total.
                uint getPoint = 0;
                singleTask.Add(OnEnded =>
                {
                    // アイコンで操作があった場合は、アイコンが削除されてる恐れがある。
					if (buildinbBaseData.IsGetProduct || buildinbBaseData.IsCollapsing)
					{
                    	// An icon handled through the release path may already be gone, so it is
                    	// removed from the table only for buildings that are collapsing or have a
                    	// product.
                    	mTownUI.IconUITable.Remove(buildinbBaseData);
					}
                    OnEnded.Call();
                });
                singleTask.Add(OnEnded =>
                {
                    if (DialogUI.DialogRemoveConfirm.IsClosed)
                    {
                        OnEnded.Call();
                        return;
                    }
                    // This handler is assigned and replaces any earlier one, while the detail
                    // dialog's handler below is added.
                    DialogUI.DialogRemoveConfirm.mClosedRemoveConfirm = () =>
                    {
                        OnEnded.Call();
                    };
                    DialogUI.DialogRemoveConfirm.Close();
                });
                singleTask.Add(OnEnded =>
                {
                    if (DialogUI.DialogBuildingDetail.IsClosed)
                    {
                        OnEnded.Call();
                        return;
                    }
                    DialogUI.DialogBuildingDetail.mClosedBuildingDetail += () =>
                    {
                        OnEnded.Call();
                    };
                    DialogUI.DialogBuildingDetail.Close();
                });
                singleTask.Add(OnEnded =>
                {
                    // On success the returned point is stored and the chain goes on. On failure an
                    // error dialog is shown and its OK button starts a reload that fades to white
                    // and loads the title scene.
                    MngMyTownData.SendRemoveBuilding(buildinbBaseData.BuildingUniqueId, isDialogClosed, point =>
                    {
                        getPoint = point; OnEnded.Call();
                    }, resultCode =>
                    {
                        OkDialogUI.Open(SYSTEM_TEXT_ID.Error_Title.ToText(),
                                        SYSTEM_TEXT_ID.Error_DataErrorMessage.ToText(),
                                        () =>
                                        {
                                            MngLoadInfo.Send(()=> LoadingManager.StartFadeOut(LoadingManager.FadeColor.WHITE, 0.5f, () => {
                                                LoadSceneManager.LoadLevel(SceneName.Title, true, null);
                                            }));
                                        });
                    });
                });
                singleTask.Add(OnEnded =>
                {
                    // The smoke effect uses the captured position and the building height, and the
                    // chain waits for it to finish.
                    TownUI.SmokeEffectList.Play(buildinbBaseData, targetPosition, buildingUI.Height, OnEnded);
                });
                singleTask.Add(OnEnded =>
                {
                    GameData.SceneData.MyPageData.AddDraftPoint(getPoint);
                    // The draft point effect starts at the building's position, with
                    // PlayDraftPointLabel as its completion.
                    mGetDraftPoint(buildingUI.GlobalPosition, PlayDraftPointLabel);
                    OnEnded.Call();
                });
                singleTask.Add(OnEnded =>
                {
                    // Once the building UI is removed, every place it covered is shown again with
                    // its empty sprite.
                    TownUI.BuildingUITable.Remove(buildinbBaseData);
                    placeDatas.ForEach(c =>
                    {
                        PlaceUI placeUI = TownUI.PlaceUITable.Find(c);
                        placeUI.SetVisibilityIfNotNull(true);
                        placeUI.SetEmptySpriteName();
                    });
                    // Completion is signalled in order: the removal-end event, then the caller's
                    // onCompleted, then the effect list's own completion.
                    EventManager.mRemoveBuildingEnd.Call();
                    OnEnded.Call();
                    onCompleted.Call();
                    onEffectComplated.Call();
                });
                singleTask.Play();
            });
        }

        /// <summary>
        /// 建物演出
        /// </summary>
        /// <param name="buildingData">獲得したドラフトポイントがあれば演出を再生する</param>
        private void PlayGetProduct(BuildingBaseData buildingData)
        {
            // The icon animation always ends. Only a draft point product fires mGetDraftPoint from
            // the icon's position.
            var iconUI = buildingData.IconUI;
            iconUI.PlayEndIfNotNull();
            var position = iconUI.GlobalPosition;
            switch (buildingData.ProductType)
            {
                case PRODUCT_TYPE.DRAFT_POINT:
                    //ドラフトポイントのエフェクト
                    mGetDraftPoint.Call((Vector2)position, PlayDraftPointLabel);
                    break;
            }
        }

        private void OnSeasonOff()
        {
        }

        #region FSM

        /// <summary>
        /// 初期化
        /// </summary>
        private void InitFSM()
        {
            // Eight states are registered here, keyed by MyPageState.
            mFSM = new FSM<MyPageState, MyPageScene>(this);

            mFSM.Add(MyPageState.NETWORK, new NetworkState());
            mFSM.Add(MyPageState.CREATE_UI, new CreateUIState());
            mFSM.Add(MyPageState.CREATE_OTHER_UI, new CreateOtherUIState());
            mFSM.Add(MyPageState.CREATE_TRANSITION, new CreateTransitionState());
            mFSM.Add(MyPageState.MOVE_CAMERA, new MoveCameraState());
            mFSM.Add(MyPageState.EVENT, new EventState());
            mFSM.Add(MyPageState.TOP, new TopState());
            mFSM.Add(MyPageState.SUGOROKU, new SugorokuState());

            mFSM.AddChangedAct(MyPageState.TOP, () =>
            {
                // The action is swapped for an empty one before it runs. Callbacks added while it
                // runs therefore wait for the next entry into TOP.
                var action = mStartedTopStateOnce;
                mStartedTopStateOnce = () => { };
                action.Call();
            });
        }

        #endregion

        protected override void DoFooterSetting()
        {
        }

        protected override void DoUpdate()
        {
            TouchManager.Update();
            mFSM.Update();
        }

        /// <summary>
        /// The statics and subscriptions are reset and the town objects destroyed. mMyPageEnd is
        /// raised last, after all cleanup.
        /// </summary>
        protected override void DoOnDestroy()
        {
            IsMoveToBuildingList = false;
            IsMoveToSugoroku = false;
            MngBetUpDraftMember.Disconnect();
            MngBetUpDraftMember.Clear();
            EventManager.RemoveTask(SceneName.MyPage);
            TouchManager.SetEnable(false);
            TouchManager.ClearEvents();
            // The FSM is checked against null before it is destroyed.
            if (mFSM != null){mFSM.Destroy();}
            mSetBuildingUI.DestroyGameObject();
            RemoveTimerEvent();
            MngMyTownData.ClearCallbackAsync();
            
            TopUIScene.IsAutoUpdateDraftpointUI = true;
            // Restores automatic updates and shows the server's draft point value again instead of
            // the page total.
            TopUIScene.UpdateDraftPointUI(MngDraftPoint.Value);
            MaterialManager.RemoveAll();
            Effect.Destroy();

            // Each town list is destroyed only if it exists.
            if (TownUI.IconUITable != null) { TownUI.IconUITable.DestroyAll(); }
            if (TownUI.SugorokuCharacterList != null) { TownUI.SugorokuCharacterList.DestroyAll(); }
            if (TownUI.ObstacleList != null) { TownUI.ObstacleList.DestroyAll(); }
            if (TownUI.ItemList != null) { TownUI.ItemList.DestroyAll(); }
            if (TownUI.OtherList != null) { TownUI.OtherList.DestroyAll(); }
            if (TownUI.TownCharacterList != null) { TownUI.TownCharacterList.DestroyAll(); }
            if (TownUI.BuildingUITable != null) { TownUI.BuildingUITable.DestroyAll(); }
            BackgroundUI.Destroy();
            BuildingListScene.Destroy();

            mUIRoot = null;
            mTownUIPanel = null;

            EventManager.mMyPageEnd.Call();
        }

		public void SetState (MyPageState state)
		{
			mFSM.SetState (state);
		}

        /// <summary>
        /// True when the current state matches any given state. It needs InitFSM to have run.
        /// </summary>
        private bool ContainsAny(params MyPageState[] states)
        {
            return mFSM.Current.ContainsAny(states);
        }

        
        /// <summary>
        /// Sets all three tween groups to Ready. The transitions below then play or reset them.
        /// </summary>
        public void InitTransition()
        {
            TopUIScene.UITweenList.Ready();
            UITweenList.Ready();
            mChangeTownViewButtonTween.Ready();
        }

        /// <summary>
        /// The building transitions drive the top and town UI tweens but leave the view button
        /// tween alone.
        /// </summary>
        public void BuildingTransitionIn()
        {
            TopUIScene.UITweenList.SafePlay();
            UITweenList.SafePlay();
        }

        public void BuildingTransitionOut()
        {
            TopUIScene.UITweenList.Ready();
            UITweenList.Ready();
        }

        /// <summary>
        /// The sugoroku transitions wrap the building ones and also drive the view button tween.
        /// </summary>
        public void SugorokuTransitionIn()
        {
            BuildingTransitionIn();
            mChangeTownViewButtonTween.SafePlay(null);
        }

        public void SugorokuTransitionOut()
        {
            BuildingTransitionOut();
            mChangeTownViewButtonTween.Ready();
        }

        /// <summary>
        /// During a digest the scene and all building UIs are hidden. DoDigestEnd reverses this and
        /// tells the top UI that MyPage is active again.
        /// </summary>
        protected override void DoDigestStart()
        {
            SetActive(false);
            SetActiveBuildingUI(false);
        }

        protected override void DoDigestEnd()
        {
            SetActive(true);
            SetActiveBuildingUI(true);
            TopUIScene.ChangeActive(SceneName.MyPage);
        }

        /// <summary>
        /// 建物UIのアクティブを設定します
        /// </summary>
        /// <param name="isActive">アクティブの状態</param>
        private void SetActiveBuildingUI(bool isActive)
        {
            //区画表示かつ、建物表示モードか
            if (isActive && mChangeTownViewButtonUI.TownStatusViewType != TOWN_STATUS_VIEW_TYPE.NONE)
            {
                // When buildings are reactivated while a status view other than NONE is selected,
                // they stay hidden. Deactivation always applies.
                return; 
            }
            //建物表示
            MngMyTownData.BuildingDataList.ForEach(c => c.BuildingUI.SetActive(isActive));
        }
    }
}
