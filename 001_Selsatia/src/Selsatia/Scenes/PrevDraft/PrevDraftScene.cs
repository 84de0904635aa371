/*
 * Shows past draft results as a scrolling list of rounds. Loading runs in three steps. First it
 * requests draft info. Then, if allowed, it plays the draft result scene and records the year.
 * Finally it builds one indexer dot and one scroll item per round, links centering to the member
 * card and the dots, and fades in. The static request flag is read once in DoAwake and cleared, so
 * it applies to one load only.
 */
using Selsatia.Common;
using Selsatia.Manager;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using UnityEngine;
using Users = Selsatia.Common.Users;

namespace Selsatia.Scenes.PrevDraft
{
    [DisallowMultipleComponent]
    public class PrevDraftScene : SceneBase
    {
        /// <summary>抽選結果再生用のフラグ</summary>
        public static bool IsShowNowDraftResultData { get; set; } = false;

        /// <summary>抽選結果再生ができる状態かどうか</summary>
        public static bool CanPlayDraftResult =>
            MngSeasonTimer.DraftStatus == DRAFT_PROGRESS_STATUS.RESULT &&
            Users.MngDraftLotteryInfo.IsAny &&
            Users.MngWorldInfo.Year.ToString() != GameData.CacheData.Load(CacheDataType.DRAFTLIST_DRAFT_NUMBER);

        /// <summary>インデックス用のUIリスト</summary>
        private readonly List<PrevDraftIndexer> mIndexerCollection = new List<PrevDraftIndexer>();

        /// <summary>デバッグかどうか</summary>
        [Label("デバッグかどうか")]
        [SerializeField]
        private bool mIsDebug = default;

        /// <summary>抽選結果のデータを使用する（デバッグ機能）</summary>
        [Label("抽選結果のデータを使用する（デバッグ機能）")]
        [SerializeField]
        private bool mDebugShowNewDraftData = default;

        /// <summary>共通ヘッダーUI</summary>
        [SerializeField]
        private Selsatia.Common.CommonHeaderUI mCommonHeaderUi = default;

        /// <summary>インデックスのグリッド</summary>
        [SerializeField]
        private UIGrid mIndexerGrid = default;

        /// <summary>インデックス用のUI</summary>
        [SerializeField]
        private PrevDraftIndexer mIndexer = default;

        /// <summary>スクロールのUI</summary>
        [SerializeField]
        private UIScrollView mScrollUI = default;

        /// <summary>スクロールの項目用のUI</summary>
        [SerializeField]
        private PrevDraftScrollItem mScrollItem = default;

        /// <summary>スクロールのグリッド</summary>
        [SerializeField]
        private UIGrid mScrollGrid = default;

        /// <summary>スクロールの中央寄せ用のUI</summary>
        [SerializeField]
        private UICenterOnChild mCenterOnChild = default;

        /// <summary>選手カード用のUI</summary>
        [SerializeField]
        private PrevDraftMemeberCardUi mMemberCardUi = default;

        /// <summary>現在の抽選結果データを使用するかどうか</summary>
        private bool mIsShowNowDraftResultData = default;

        /// <summary>インデックス用のUIプロパティ</summary>
        private int mIndex = INIT_INDEX;

        /// <summary>初期値</summary>
        private const int INIT_INDEX = -1;

        /// <summary>抽選結果再生の人数</summary>
        private const int PLAY_PERSON_COUNT = 30;

        /// <summary>
        /// Awake (再生時に一度だけ呼ばれる処理)
        /// </summary>
        protected override void DoAwake()
        {
            // Copy the request into this instance and clear the static one; a later open that does
            // not set it shows the normal list.
            this.mIsShowNowDraftResultData = IsShowNowDraftResultData;
            IsShowNowDraftResultData = false;
        }

        /// <summary>
        /// デバッグ用設定を行う
        /// </summary>
        [System.Diagnostics.Conditional("UNITY_EDITOR")]
        private void SetDebugSetting()
        {
            if (!this.mIsDebug)
            {
                return;
            }

            IsShowNowDraftResultData = this.mDebugShowNewDraftData;
        }

        /// <summary>
        /// Start (再生付近で一度のみ呼ばれる処理）
        /// </summary>
        protected override void DoStart()
        {
            this.mCommonHeaderUi.mReleasedBackButtonUI += LoadingManager.BackToBeforeScene;
            this.mCommonHeaderUi.SetSceneNameSprite(AtlasConst.FrontUI.header_title_draft);
        }

        /// <summary>
        /// コンテンツをロードする
        /// </summary>
        protected override void DoLoadContent()
        {
            var singleTask = new SingleTask();
            // 1. ドラフト予定情報を取得する
            singleTask.Add(this.SendProtocol);
            // 2. ドラフト抽選結果を再生する
            singleTask.Add(ended =>
            {
                // Playback needs this load's request and CanPlayDraftResult: the RESULT phase,
                // lottery info present, and a cached year that differs from the current world
                // year.
                if (CanPlayDraftResult && this.mIsShowNowDraftResultData)
                {
                    Action onEnded = null;
                    // Declared before it is assigned so the lambda can remove itself from the
                    // static event before advancing the queue.
                    onEnded = () =>
                    {
                        // Caching the current year makes CanPlayDraftResult false for the rest of
                        // that world year, so results play at most once per year.
                        GameData.CacheData.Save(CacheDataType.DRAFTLIST_DRAFT_NUMBER, Users.MngWorldInfo.Year.ToString());
                        DraftResult.DraftResultScene.mOnEnded -= onEnded;
                        ended.Call();
                    };
                    DraftResult.DraftResultScene.mOnEnded += onEnded;
                    // If PlayStart reports failure, the handler is removed and the step completes
                    // without caching the year, so a later load can try again.
                    var isSuccessToPlay = DraftResult.DraftResultScene.PlayStart(PLAY_PERSON_COUNT);
                    if (!isSuccessToPlay)
                    {
                        DraftResult.DraftResultScene.mOnEnded -= onEnded;
                        ended.Call();
                    }
                }
                else
                {
                    ended.Call();
                }
            });
            // 3. ロードが終わったら再生を開始する
            singleTask.Play(() =>
            {
                // SelectedCountMax sets the round count for both the indexer dots and the scroll
                // items, so their positions line up.
                var data = Users.PrevDraftInfo.PrevDraftData;
                var max = Users.PrevDraftInfo.SelectedCountMax;

                // The template is active only while it is being cloned, so the copies start
                // active; it is then hidden again.
                this.mIndexer.SetActive(true);
                for (var i = 0; i < max; i++)
                {
                    var obj = NGUITools.AddChild(this.mIndexerGrid.gameObject, this.mIndexer.gameObject);
                    this.mIndexerCollection.Add(obj.GetComponent<PrevDraftIndexer>());
                }
                this.mIndexer.SetActive(false);

                this.mIndexerGrid.Reposition();

                var scrollItemCollection = new List<PrevDraftScrollItem>();

                // Shared by the scroll items and the centering handler: it puts the member on the
                // card and marks that member as selected in every scroll item.
                Action<ClNewCharacterMst, RARE> selectedAction = (mst, rarity) =>
                {
                    this.mMemberCardUi.SetUi(mst, rarity);
                    scrollItemCollection.ForEach(ui => ui.SetSelected(mst));
                };

                // Assigned with = so it replaces any earlier handler; the dot handler below is
                // added with +=, so both run on each centering.
                this.mCenterOnChild.onCenter = (center) =>
                {
                    // Scroll items are named by their index, so the centered object's name gives
                    // the round; for example, "2" is index 2, shown as round 3.
                    var index = center.name.ToIntOrDefault();

                    // mIndex starts at -1, so the first centering always updates; centering on the
                    // same round again does nothing.
                    if (this.mIndex == index)
                    {
                        return;
                    }
                    this.mIndex = index;

                    // The card shows the member of the first team's entry for this round. With no
                    // draft data, it gets a null master and RARE.NONE.
                    var memberData = data.IsNotNullOrEmpty()
                                 ? data[0].GetMemberData(index)
                                 : null;

                    selectedAction.Invoke(memberData?.Mst, memberData?.Rare ?? RARE.NONE);
                };

                this.mCenterOnChild.onCenter += (centerObject) =>
                {
                    var itemIndex = centerObject.name.ToIntOrDefault();
                    // Lights only the dot whose position equals the centered item's index and
                    // switches the rest off.
                    this.mIndexerCollection.ForEach((ui, index) => ui.SwitchOnOff(index == itemIndex));
                };

                this.mScrollItem.SetActive(true);
                for (var i = 0; i < max; i++)
                {
                    var scrollObject = NGUITools.AddChild(this.mCenterOnChild.gameObject, this.mScrollItem.gameObject);
                    // The onCenter handlers parse this name back into the round index.
                    scrollObject.name = i.ToString();
                    var ui = scrollObject.GetComponent<PrevDraftScrollItem>();

                    scrollItemCollection.Add(ui);

                    // Each item gets every team's nomination for round i, plus the handler it
                    // calls when one of them is picked.
                    ui.SetUi(new PrevDraftScrollItemUiParameter(data, i), selectedAction);
                }
                this.mScrollItem.SetActive(false);

                // The layout is reset only after all items exist; item 0 is then centered at once
                // so the list opens on the first round.
                this.mScrollGrid.Reposition();
                this.mScrollUI.ResetPosition();

                this.mCenterOnChild.CenterOnImmediate(0);

                this.CallWaitForSecondFrame(() =>
                {
                    LoadingManager.StartWhiteFadeIn();
                });
            });
        }

        /// <summary>
        /// プロトコル設定
        /// </summary>
        /// <param name="onCompleted">完了時の処理</param>
        private void SendProtocol(Action onCompleted)
        {
            // The flag sent is the inverse of this load's request to show current results.
            var sendSuccessDraftList = !this.mIsShowNowDraftResultData;
            Users.PrevDraftInfo.Send(sendSuccessDraftList, () =>
            {
                // The footer is built only after the response, because one branch grays out
                // BUTTON_04 from PrevDraftInfo.IsExistPrevDraft.
                DoFooterSetting();
                onCompleted.Call();
            });
        }

        /// <summary>
        /// フッター処理
        /// </summary>
        protected override void DoFooterSetting()
        {
            // The two footers differ only in BUTTON_04: the past draft list, grayed out when
            // IsExistPrevDraft is false, or the shop.
            if (mIsShowNowDraftResultData)
            {
                FooterMenuManager.MyPageButton();
                FooterMenuManager.AdditionButton();
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse);
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.PrevDraftList).SetGrayout(!Users.PrevDraftInfo.IsExistPrevDraft);
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.Schedule);
                FooterMenuManager.MenuButton();
            }
            else
            {
                FooterMenuManager.MyPageButton();
                FooterMenuManager.AdditionButton();
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse);
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Shop);
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.Schedule);
                FooterMenuManager.MenuButton();
            }
        }
    }
}
