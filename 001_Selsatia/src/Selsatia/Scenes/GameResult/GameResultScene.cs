/*
 * Shows the results of one or more games as pages, each page with a score tab and, for the top
 * team ("my") and the bottom team ("your"), tabs for batter-box, batting and pitching lists.
 * Callers go through the static LoadAdditive, which stores the GameResultSceneData in a static
 * field, fades out, then loads or reactivates this scene additively. Control goes back to the
 * caller when back is pressed. DoAwake wires the tab and page buttons into two Selectable values
 * whose change handlers redraw the screen. DoLoadContent resets to the score tab and first page
 * over two deferred steps, and the static mInstance keeps the loaded scene for reuse until it is
 * destroyed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using DG.Tweening;
using Selsatia.Common.Front.UI;

using SydeRel;
using LordaNia;
using UnityEngine;
using Selsatia.Scenes.Digest;
using Selsatia.Manager;


namespace Selsatia.Scenes.GameResult
{
    [DisallowMultipleComponent]
    public sealed class GameResultScene : SceneBase
    {
        //======================================================================
        #region SerializeField
        #pragma warning disable 0649

        [SerializeField] ActiveObjectList mActiveObjectList;
        /// <summary>
        /// Shown or hidden together in DoLoadContent, following mIsDraftPointDetail from the stored
        /// scene data.
        /// </summary>
        [SerializeField] private UIBase[] mDraftPointDetailUIList;
        [SerializeField] private CommonHeaderUI mCommonHeaderUI;
        
        //--------------------------------------
        // * ゲームカウント
        [SerializeField] LabelUI mGameCountLabelUI;

        //--------------------------------------
        // * 味方ユニット名
        [SerializeField] TeamNameLabelUI mYourTeamNameUI;

        //--------------------------------------
        // * タブ
        [SerializeField] TabButtonUIList mTabButtonUIList;
        /// <summary>
        /// Keys both mUIList and the tab buttons; in OnChangePageIndex the MY_ values show the top
        /// team's data and the YOUR_ values show the bottom team's data.
        /// </summary>
        enum TabType
        {
            SCORE,
            MY_BATTER_BOX_RESULT_LIST,
            MY_BATTING_RESULT_LIST,
            MY_PITCHING_RESULT_LIST,
            YOUR_BATTER_BOX_RESULT_LIST,
            YOUR_BATTING_RESULT_LIST,
            YOUR_PITCHING_RESULT_LIST,
        }

        //--------------------------------------
        // * スコアUI
        [SerializeField] ScoreUI mScoreUI;

        //--------------------------------------
        // * 自

        // 打席結果リスト
        [SerializeField] BatterBoxResultListUI mMyBatterBoxResultListUI;
        
        // バッティング結果リスト
        [SerializeField] BattingResultListUI mMyBattingResultListUI;

        // ピッチング結果リスト
        [SerializeField] PitchingResultListUI mMyPitchingResultListUI;

        //--------------------------------------
        // * 敵

        // 打席結果リスト
        [SerializeField] BatterBoxResultListUI mYourBatterBoxResultListUI;
        
        // バッティング結果リスト
        [SerializeField] BattingResultListUI mYourBattingResultListUI;

        // ピッチング結果リスト
        [SerializeField] PitchingResultListUI mYourPitchingResultListUI;

        //--------------------------------------
        // * ユニットアイコン
        [SerializeField] TeamLogoUI[] mMyTeamIconUIList;
        [SerializeField] TeamLogoUI[] mYourTeamIconUIList;
        /// <summary>
        /// The top and bottom icon lists get the same team data as mMyTeamIconUIList and
        /// mYourTeamIconUIList in OnChangePageIndex.
        /// </summary>
        [SerializeField] TeamLogoUI[] mTopTeamIconUIList;
        [SerializeField] TeamLogoUI[] mBottomTeamIconUIList;

        //--------------------------------------
        // * ドラフトPTダイアログ
        [SerializeField] DraftPointDetailDialogUI mDraftPointDetailDialogUI;

        //--------------------------------------
        // * ページ送りボタン
        [SerializeField] ButtonUI mPrevButtonUI;
        [SerializeField] ButtonUI mNextButtonUI;

        #pragma warning restore 0649
        #endregion
        //======================================================================
        #region フィールド

        private static GameResultSceneData mGameResultSceneData; // 渡されたデータ
        /// <summary>
        /// Current tab; tab presses reach it in DoAwake, and its mChanged event drives
        /// OnChangeTabType.
        /// </summary>
        private readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();
        /// <summary>
        /// Index into mResultList, mDigestList and mGameCountList; it stays in range because
        /// OnChangePageIndex shows Prev and Next only when a step stays inside mResultList.
        /// </summary>
        private readonly Selectable<int> mSelectedPageIndex = new Selectable<int>();
        private readonly Dictionary<TabType, IActivable> mUIList = new Dictionary<TabType, IActivable>();
        /// <summary>
        /// Found once after the first additive load and reused to reactivate the scene without
        /// reloading; DoOnDestroy clears it so the next LoadAdditive loads again.
        /// </summary>
        private static GameResultScene mInstance;
        /// <summary>
        /// Assigned in DoFooterSetting and switched on in DoLoadContent, which relies on the footer
        /// having been set up first.
        /// </summary>
        private FooterButtonUI mMyPageButtonUI;
        private FooterButtonUI mMenuButtonUI;

        #endregion
        //======================================================================
        #region 【イベント】ユーザーアクション

        public event Action mReleasedBackButtonUI;

        #endregion
        //======================================================================
        #region 【イベント】SceneManagerより実行

        protected override void DoAwake()
        {
            mActiveObjectList.Active();

            // * 戻るボタンが押された時
            mCommonHeaderUI.mReleasedBackButtonUI += OnBack;

            // * UI群を登録
            mUIList.Add(TabType.SCORE, mScoreUI);
            // Every TabType gets exactly one entry; Dictionary.Add throws on a duplicate key, so
            // this registration must run only once per instance.
            mUIList.Add(TabType.MY_BATTER_BOX_RESULT_LIST, mMyBatterBoxResultListUI);
            mUIList.Add(TabType.MY_BATTING_RESULT_LIST, mMyBattingResultListUI);
            mUIList.Add(TabType.MY_PITCHING_RESULT_LIST, mMyPitchingResultListUI);
            mUIList.Add(TabType.YOUR_BATTER_BOX_RESULT_LIST, mYourBatterBoxResultListUI);
            mUIList.Add(TabType.YOUR_BATTING_RESULT_LIST, mYourBattingResultListUI);
            mUIList.Add(TabType.YOUR_PITCHING_RESULT_LIST, mYourPitchingResultListUI);

            // * タブが押下された時
            mTabButtonUIList.Init();
            // Tab presses go straight to mSelectedTabType, so tab changes reach OnChangeTabType
            // only through the selectable's mChanged event.
            mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;

            // * ページ送りボタンが押された時
            mPrevButtonUI.mReleased += () => mSelectedPageIndex.Value--;
            // Paging relies on OnChangePageIndex hiding Prev on page 0 and Next on the last page,
            // which keeps the index inside mResultList.
            mNextButtonUI.mReleased += () => mSelectedPageIndex.Value++;

            // * 変数変更時
            mSelectedTabType.mChanged += OnChangeTabType;
            mSelectedPageIndex.mChanged += OnChangePageIndex;
        }

        /// <summary>
        /// Runs when the header's back button is released. While LoadAdditive's one-shot handler is
        /// subscribed, raising the event resumes its task; with no subscriber it falls back to
        /// LoadingManager.BackToBeforeScene.
        /// </summary>
        private void OnBack()
        {
            if(mReleasedBackButtonUI != null)
            {
                mReleasedBackButtonUI.Call();
            }
            else
            {
                LoadingManager.BackToBeforeScene();
            }
        }

        /// <summary>
        /// Updates only the tab buttons and mUIList for the chosen tab and touches no page data,
        /// because OnChangePageIndex has already filled every list whichever tab is visible.
        /// </summary>
        private void OnChangeTabType(TabType tabType)
        {
            mTabButtonUIList.SetDisp(tabType);
            mUIList.SetActive(tabType);
        }

        /// <summary>
        /// Redraws every tab for one page, with the my side always taken from resultData's top team
        /// and the your side from the bottom team. It is called directly from DoLoadContent and
        /// through mSelectedPageIndex.mChanged when paging.
        /// </summary>
        private void OnChangePageIndex(int pageIndex)
        {
            var list = mGameResultSceneData.mResultList;
            var resultData = list[pageIndex];
            // Returns before any UI is touched, so the previous page's contents, page buttons and
            // game count stay on screen.
            if(resultData == null || resultData.TopTeamData == null || resultData.BottomTeamData == null)
            {
                return;
            }
            var topResult = resultData.TopResultData;
            var bottomResult = resultData.BottomResultData;

            // ToArray gives fresh arrays, so the sorts below reorder copies and leave the lists in
            // resultData as they are.
            var myDasekiList = topResult.DasekiList.ToArray();
            var yourDasekiList = bottomResult.DasekiList.ToArray();
            var myBatterList = topResult.BatterList.ToArray();
            var yourBatterList = bottomResult.BatterList.ToArray();
            var myPitcherList = topResult.PitcherList.ToArray();
            var yourPitcherList = bottomResult.PitcherList.ToArray();

            // COMならタブをグレーアウト
            var enableCom = CONFIG_ID.ENABLE_GAME_RESULT_COM_RECORD.ToBooleanOrDefault();
            // When the config is off, SetGrayout is not called here and the tabs keep whatever
            // grayout state they already had.
            if(enableCom)
            {
                var myData = resultData.TopTeamData;
                var yourData = resultData.BottomTeamData;
                var isMyCom = myData.IsCom;
                var isYourCom = yourData.IsCom;

                mTabButtonUIList[TabType.MY_BATTER_BOX_RESULT_LIST].SetGrayout(isMyCom);
                mTabButtonUIList[TabType.MY_BATTING_RESULT_LIST].SetGrayout(isMyCom);
                mTabButtonUIList[TabType.MY_PITCHING_RESULT_LIST].SetGrayout(isMyCom);
                mTabButtonUIList[TabType.YOUR_BATTER_BOX_RESULT_LIST].SetGrayout(isYourCom);
                mTabButtonUIList[TabType.YOUR_BATTING_RESULT_LIST].SetGrayout(isYourCom);
                mTabButtonUIList[TabType.YOUR_PITCHING_RESULT_LIST].SetGrayout(isYourCom);
            }

            // 打順でソート
            myDasekiList.Sort(c => c.BatterOrder);
            yourDasekiList.Sort(c => c.BatterOrder);
            myBatterList.Sort(c => c.BatterOrder );
            yourBatterList.Sort(c => c.BatterOrder);

            // 投球順でソート
            myPitcherList.Sort(c => c.PitchingNum);
            yourPitcherList.Sort(c => c.PitchingNum);

            // The team-name text is built from both team names, top team first.
            var yourTeamName = SYSTEM_TEXT_ID.GameResult_0014.FormatWith(resultData.TopTeamData.TeamName, resultData.BottomTeamData.TeamName);

            // 味方ユニット名
            mYourTeamNameUI.SetText(yourTeamName);

            mMyTeamIconUIList.ForEach(c => c.SetSpriteAtTeamData(resultData.TopTeamData));
            mYourTeamIconUIList.ForEach(c => c.SetSpriteAtTeamData(resultData.BottomTeamData));
            mTopTeamIconUIList.ForEach(c => c.SetSpriteAtTeamData(resultData.TopTeamData));
            mBottomTeamIconUIList.ForEach(c => c.SetSpriteAtTeamData(resultData.BottomTeamData));

            // スコア
            mScoreUI.SetDisp(resultData);
            mScoreUI.SetDisp(resultData.WinPitcherData, resultData.LosePitcherData, resultData.SavePitcherData);

            // 打席結果リスト
            mMyBatterBoxResultListUI.SetDisp(myDasekiList);
            mYourBatterBoxResultListUI.SetDisp(yourDasekiList);

            // バッティング結果リスト
            mMyBattingResultListUI.SetDisp(myBatterList);
            mYourBattingResultListUI.SetDisp(yourBatterList);

            // ピッチャー結果リスト
            mMyPitchingResultListUI.SetDisp(myPitcherList);
            mYourPitchingResultListUI.SetDisp(yourPitcherList);

            // ドラフトPT詳細ダイアログ
            mScoreUI.mReleasedDPDetailButtonUI = () => mDraftPointDetailDialogUI.Open(resultData.MyTeamResultData.DpData);

            // ダイジェスト
            var digestList = mGameResultSceneData.mDigestList;
            // ElementAtOrDefault gives null when the digest list is shorter than the result list;
            // for example, two digests for three pages gives null on page 2, and the digest button
            // is then grayed out.
            var digestData = digestList.IsNotNullOrEmpty() ? digestList.ElementAtOrDefault(pageIndex) : null;
            // The handler is assigned rather than added, so each page change replaces the previous
            // handler and the closure captures this page's digestData.
            mScoreUI.mReleasedDigestButtonUI = () =>
            {
                var data = new DigestDataWithMst(digestData);
                // The handler also checks the data itself and shows an error dialog instead of
                // playing when IsInvalide is set.
                if(data.IsInvalide)
                {
                    OkDialogUI.Open(SYSTEM_TEXT_ID.Schedule_GetDetailError);
                    return;
                }
                // The static DigestScene settings are filled before DigestManager.Play, carrying
                // the delimiter, match type and category from the scene data.
                DigestScene.PickupDigestData = data;
                DigestScene.CurrentDelimiterType = mGameResultSceneData.mDelimiterType;
                DigestScene.CurrentMatchType = mGameResultSceneData.mMatchType;
                DigestScene.CurrentDigestIfCategory = mGameResultSceneData.mDigestIfCategory;
                DigestManager.Play();
            };
            mScoreUI.SetDigestButtonGrayout(digestData == null);

            // With 3 results, page 0 shows only Next, page 1 shows both and page 2 shows only
            // Prev; a single result shows neither button.
            mPrevButtonUI.SetActive(0 < pageIndex);
            mNextButtonUI.SetActive(pageIndex < list.Length - 1);

            // ページ数
            var gameCountList = mGameResultSceneData.mGameCountList;
            // Read at the same index as mResultList, so mGameCountList needs at least as many
            // entries.
            var gameCount = gameCountList[pageIndex];
            mGameCountLabelUI.SetText(SYSTEM_TEXT_ID.GameResult_0013.FormatWith(gameCount));
        }

        #endregion
        #region 【イベント】SceneManagerより実行(ロード)

        /// <summary>
        /// Runs from the scene lifecycle and again from LoadAdditive when the instance is reused.
        /// The first deferred step resets to the score tab and page 0 without going through the
        /// change handlers, then fills page 0 by calling OnChangePageIndex explicitly.
        /// </summary>
        protected override void DoLoadContent()
        {
            this.CallWaitForSecondFrame(() =>
            {
                mSelectedTabType.SetValueWithoutCallback(TabType.SCORE);
                mSelectedPageIndex.SetValueWithoutCallback(0);
                OnChangePageIndex(mSelectedPageIndex.Value);

                // All six lists are activated and scrolled back to their start before the second
                // deferred step calls OnChangeTabType to apply the selected tab.
                mMyBatterBoxResultListUI.SetActive(true);
                mMyBattingResultListUI.SetActive(true);
                mMyPitchingResultListUI.SetActive(true);
                mYourBatterBoxResultListUI.SetActive(true);
                mYourBattingResultListUI.SetActive(true);
                mYourPitchingResultListUI.SetActive(true);

                mMyBatterBoxResultListUI.ResetPosition();
                mMyBattingResultListUI.ResetPosition();
                mMyPitchingResultListUI.ResetPosition();
                mYourBatterBoxResultListUI.ResetPosition();
                mYourBattingResultListUI.ResetPosition();
                mYourPitchingResultListUI.ResetPosition();

                this.CallWaitForSecondFrame(() =>
                {
                    OnChangeTabType(mSelectedTabType.Value);
                    mMyPageButtonUI.ToggleActive(true);
                    mMenuButtonUI.ToggleActive(true);
                    mDraftPointDetailUIList.SetActive(mGameResultSceneData.mIsDraftPointDetail);
                    LoadingManager.StartWhiteFadeIn();
                });
            });
        }

        /// <summary>
        /// Builds the footer and keeps the my-page and menu buttons so that DoLoadContent can
        /// switch them on once the content is ready.
        /// </summary>
        protected override void DoFooterSetting()
        {
            mMyPageButtonUI = FooterMenuManager.CreateMyPageButton();
            FooterMenuManager.AdditionButton();
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Ranking);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.PersonalRecord);
            FooterMenuManager.LoadPersonalTitleButton(FooterMenuConst.BUTTON_NUM.BUTTON_05);
            mMenuButtonUI = FooterMenuManager.MenuButton();
        }

        protected override void DoOnEnable()
        {
            // Registers GameResult as the current scene with DigestManager whenever this scene is
            // enabled.
            DigestManager.SetCurrentSceneName(SceneName.GameResult);
        }

        protected override void DoDigestStart ()
        {
            OnDigestStartAdditiveScene (SceneName.GameResult);
        }

        protected override void DoDigestEnd ()
        {
            OnDigestEndAdditiveScene (SceneName.GameResult);
        }

        protected override void DoOnDestroy()
        {
            mInstance = null;
        }

        #endregion
        //======================================================================
        #region 外部からのコール
        public static void LoadAdditive(SceneBase sceneBase, GameResultSceneData data)
        {
            // Stores the data in the static field before loading; the other overload reuses
            // whatever data was stored last.
            mGameResultSceneData = data;
            LoadAdditive(sceneBase);
        }

        /// <summary>
        /// Runs as a SingleTask whose steps report completion through onEnded: fade out, hide the
        /// caller and load or reactivate this scene, wait for back, fade out, then hide this scene,
        /// restore the caller and its footer, and fade in.
        /// </summary>
        public static void LoadAdditive(SceneBase sceneBase)
        {
            var task = new SingleTask();
            task.Add(LoadingManager.StartWhiteFadeOut);
            task.Add(onEnded =>
            {
                sceneBase.SetActive(false);
                // The first use loads the scene additively; later uses reactivate the kept
                // instance and rerun DoLoadContent, because a reactivated scene is not loaded
                // again.
                if(mInstance == null)
                {
                    LoadSceneManager.LoadLevelAdditiveSync(SceneName.GameResult, onEnded);
                }
                else
                {
                    mInstance.SetActive(true);
                    mInstance.DoLoadContent();
                    onEnded();
                }
            });
            task.Add(onEnded =>
            {
                if(mInstance == null)
                {
                    // Looked up only after the load step, since the component exists only once the
                    // scene has been loaded.
                    mInstance = GameObjectUtils.FindComponentWithLog<GameResultScene>("GameResultScene");
                }
                var instance = mInstance;
                Action handler = null;
                // The handler removes itself before continuing, so each LoadAdditive leaves no
                // subscriber behind and OnBack falls back to BackToBeforeScene once nothing is
                // waiting.
                handler = () =>
                {
                    instance.mReleasedBackButtonUI -= handler;
                    onEnded.Call();
                };
                instance.mReleasedBackButtonUI += handler;
            });
            task.Add(LoadingManager.StartWhiteFadeOut);
            task.Add(onEnded =>
            {
                mInstance.SetActive(false);
                sceneBase.SetActive(true);
                sceneBase.FooterSetting();
                LoadingManager.StartWhiteFadeIn(onEnded);
            });
            task.Play();
        }
        #endregion

        /// <summary>
        /// Closes DefaultTabButtonUIList over TabType so that mTabButtonUIList can be indexed by
        /// TabType, as OnChangePageIndex does.
        /// </summary>
        [System.Serializable] sealed class TabButtonUIList : DefaultTabButtonUIList<TabType> {}
    }
}
