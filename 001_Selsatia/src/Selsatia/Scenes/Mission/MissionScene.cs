/*
 * Controls the mission screen. DoAwake wires the tabs, header, list rows, dialogs and a
 * stadium-info event, and DoLoadContent then fetches mission data from the server and builds the
 * first display. The selected tab type decides what the list shows: SelectedMissionList filters
 * mMissionList by it, and each tab change reruns the read check, the badge counts and the list
 * rebuild. Tab types shown while they hold new missions collect in mReadMissionTypeList, and
 * PreMoveTo sends them to the server before transitions out. Claiming a reward goes through
 * GetMissionRewardTask, which redraws one row and the badges when it completes.
 */
using Selsatia.Common;
using Selsatia.Manager;
using SydeRel;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Scenes.Mission
{
    /// <summary>
    /// ミッションのシーン
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class MissionScene : SceneBase
    {
        /// <summary>
        /// Active、Deactiveを設定するためのコンポーネント( ActiveObjectList )
        /// </summary>
        [SerializeField]
        private ActiveObjectList mActiveObjectList = null;

        /// <summary>
        /// Active、Deactiveを設定するためのコンポーネント( DeactiveObjectList )
        /// </summary>
        [SerializeField]
        private DeactiveObjectList mDeactiveObjectList = null;

        /// <summary>
        /// 共通ヘッダー
        /// </summary>
        [SerializeField]
        private CommonHeaderUI mCommonHeaderUI = null;

        /// <summary>
        /// シーン内タブのUIのリスト
        /// </summary>
        [SerializeField]
        private TabButtonUIList mTabButtonUIList = null;

        /// <summary>
        /// NoticeCountUI達の親オブジェクト
        /// </summary>
        [SerializeField]
        private GameObject mNoticeCountUIParent = null;

        /// <summary>
        /// ミッションの項目が並ぶ部分のUI
        /// </summary>
        [SerializeField]
        private TopUI mTopUI = null;

        /// <summary>
        /// 所持限界数ダイアログのUI
        /// </summary>
        [SerializeField]
        private LimitDialogUI mLimitDialogUI = null;

        /// <summary>
        /// ミッションの詳細のダイアログのUI
        /// </summary>
        [SerializeField]
        private MissionDetailDialogUI mMissionDetailDialogUI = null;

        /// <summary>
        /// ミッションの種別のリストとUIのディクショナリー
        /// </summary>
        private readonly Dictionary<MISSION_TYPE, NoticeCountUI> mNoticeCountUIList = new Dictionary<MISSION_TYPE, NoticeCountUI>();

        /// <summary>
        /// 選択中のミッションの種別
        /// </summary>
        private readonly Selectable<MISSION_TYPE> mSelectedTabType = new Selectable<MISSION_TYPE>(MISSION_TYPE.NONE);

        /// <summary>
        /// 読み込み済みのミッションの種別リスト
        /// </summary>
        private readonly List<MISSION_TYPE> mReadMissionTypeList = new List<MISSION_TYPE>();

        /// <summary>
        /// 「MissionData」を保持するリスト
        /// </summary>
        private readonly List<MissionDataWithMst> mMissionList = new List<MissionDataWithMst>();

        /// <summary>
        /// ミッションのリワード獲得用タスク
        /// </summary>
        private readonly GetMissionRewardTask mGetMissionRewardTask = new GetMissionRewardTask();

        /// <summary>
        /// デフォルトで選択させるタブの種別
        /// </summary>
        public static MISSION_TYPE mDefaultSelectedTabType = MISSION_TYPE.NONE;

        /// <summary>
        /// 現在選択中のミッションのデータ配列
        /// </summary>
        private MissionDataWithMst[] SelectedMissionList
        {
            get
            {
                 // The list is recomputed on every access, so an index from mTopUI is looked up in
                 // the list for the tab selected at that moment.
                 return mMissionList.FindAllAtMissionType(mSelectedTabType.Value);
            }
        }

        /// <summary>
        /// 「mDefaultSelectedTabType」のセットのみのプロパティ
        /// </summary>
        public static MISSION_TYPE DefaultSelectedTabType
        {
            set
            {
                mDefaultSelectedTabType = value;
            }
        }

        /// <summary>
        /// Awake
        /// </summary>
        protected override void DoAwake()
        {
            // Active、Deactive
            mActiveObjectList.Active();
            mDeactiveObjectList.Deactive();

            // ミッションの各NoticeCountUI
            foreach (var c in CEnumMissionType.ListWithoutNone)
            {
                // For each mission type except NONE, this finds the child of mNoticeCountUIParent
                // named by the type's SnakeToUpperCamel form and takes the NoticeCountUI under it.
                // Dictionary.Add throws if a type appears twice.
                var type = c;
                var gameObject = mNoticeCountUIParent.FindGameObjectWithLog(c.SnakeToUpperCamel());
                var ui = gameObject.GetComponentInChildrenWithLog<NoticeCountUI>();
                mNoticeCountUIList.Add(type, ui);
            }

            // シーン内タブ
            mTabButtonUIList.Init();
            // A tab release sets the selected type through SetValueIfNotEqual, and the mChanged
            // handler below reacts to the change.
            mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;

            // ヘッダー
            mCommonHeaderUI.mReleasedBackButtonUI += () =>
            {
                // Read tab types are reported before going back to the previous scene.
                PreMoveTo(() =>
                {
                    LoadingManager.BackToBeforeScene();
                });
            };

            // ミッションの項目の各UI
            mTopUI.mReleasedMissionItemUI += index =>
            {
                // This index is only valid while SelectedMissionList still matches the rows that
                // mTopUI last created from it.
                var data = SelectedMissionList[index];
                // The jump action is reassigned on every open so it captures this row's data.
                mMissionDetailDialogUI.mReleasedMoveToButtonUI = () =>
                {
                    var missionLeadType = data.MissionLeadType;

                    // PreMoveTo is passed to the lead type's MoveTo together with the building
                    // category.
                    missionLeadType.MoveTo(data.BuildingCategory, PreMoveTo);
                };
                mMissionDetailDialogUI.Open(data);
            };

            mTopUI.mReleasedAcquireButtonUI += index =>
            {
                var data = SelectedMissionList[index];
                // On completion only this row is redrawn, from the same data object, and the badge
                // counts are recomputed from mMissionList.
                mGetMissionRewardTask.Play(data, mLimitDialogUI, () =>
                {
                    mTopUI.SetMissionItemUIDisp(index, data);
                    UpdateClearCountDisp();
                });
            };

            mLimitDialogUI.mClosedFromPresentBoxButtonUI += () =>
            {
                // The limit dialog's present-box button leads here and fades to the present box
                // scene.
                LoadingManager.StartFadeOutTransition(SceneName.PresentBox);
            };

            mSelectedTabType.mChanged += tabType =>
            {
                // The read check runs first so the newly selected tab is recorded if it has new
                // missions; the list is rebuilt last, from the new selection.
                CheckReadMissionType();
                UpdateDisp();
                CreateScrollItem();
            };

            // This is removed again in DoOnDestroy, so the static event does not keep calling into
            // a destroyed scene.
            EventManager.mUpdateStadiumInfo += OnUpdateStadiumInfo;
        }

        /// <summary>
        /// スタジアムの情報が更新した際のイベントを受け取る
        /// </summary>
        private void OnUpdateStadiumInfo()
        {
            var s = Common.Users.MngMyTownData.StadiumInfo;

            // A dialog plays only when the level changed: old 4 and new 5 play the level-up from 4
            // to 5, and equal levels do nothing.
            var oldLv = s.OldExpData.Level;
            var lv = s.ExpData.Level;
            if (oldLv == lv)
            {
                return;
            }

            StadiumLevelUpDialog.PlayStart(oldLv, lv);
        }

        /// <summary>
        /// コンテンツ読み込み
        /// </summary>
        protected override void DoLoadContent()
        {
            // All setup runs in the response callback, so the tab, list and display are built only
            // after the data arrives.
            MngMissionData.SendGetMissionData(() =>
            {
                // デフォルト表示のタブ設定
                mSelectedTabType.SetValueWithoutCallback(mDefaultSelectedTabType);
                // The value is set without a callback so mChanged does not fire before
                // mMissionList is filled. The static default is then cleared, so a value given
                // through DefaultSelectedTabType applies to this load only.
                mDefaultSelectedTabType = MISSION_TYPE.NONE;

                // ミッションの未読のリストを設定する
                mMissionList.Set(MngMissionData.ValidList);

                // ミッションの表示順にソートする
                mMissionList.SortByPriority();

                // These three steps are called directly because setting the tab above did not fire
                // mChanged.
                CheckReadMissionType();
                UpdateDisp();
                CreateScrollItem();

                // BGM
                SoundManager.PlayBgm(BGM_TYPE.COMMON);

                // The white fade-in goes through CallWaitForSecondFrame instead of starting at
                // once.
                this.CallWaitForSecondFrame(() =>
                {
                    LoadingManager.StartWhiteFadeIn();
                });
            });
        }

        /// <summary>
        /// 表示を更新する
        /// </summary>
        private void UpdateDisp()
        {
            var dispTabType = mSelectedTabType.Value;

            mTabButtonUIList.SetDisp(dispTabType);
            UpdateClearCountDisp();
        }

        /// <summary>
        /// 達成済みのミッションの数の表示を更新する
        /// </summary>
        private void UpdateClearCountDisp()
        {
            mNoticeCountUIList.ForEach(c =>
            {
                // Each type's badge counts the cleared missions of that type across all of
                // mMissionList, not just the selected tab.
                c.Value.SetDisp(mMissionList.GetClearMissionCount(c.Key));
            });
        }

        /// <summary>
        /// スクロールアイテムの作成
        /// </summary>
        private void CreateScrollItem()
        {
            mTopUI.ClearAndCreate(SelectedMissionList);
        }

        /// <summary>
        /// 読み込み済みのミッションの種別をチェックする
        /// </summary>
        private void CheckReadMissionType()
        {
            var tabType = mSelectedTabType.Value;

            // 新着が存在しない
            if (!mMissionList.IsExistNewMission(tabType))
            {
                // Only tabs with at least one new mission are recorded.
                return;
            }

            // 読み込んだ順に並ぶ
            mReadMissionTypeList.AddIfNotContains(tabType);
        }

        /// <summary>
        /// フッター設定
        /// </summary>
        protected override void DoFooterSetting()
        {
            var buttonList = new []
            {
                FooterMenuManager.MyPageButton(),
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting),
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse),
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Shop),
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.PresentBox),
            };

            // The addition and menu buttons get PreMoveTo as their callback.
            FooterMenuManager.AdditionButton(PreMoveTo);
            FooterMenuManager.MenuButton(PreMoveTo);

            buttonList.ForEach(c =>
            {
                // Each of the five footer buttons gets an extra release handler that calls
                // PreMoveTo with no continuation.
                c.mReleased += () =>
                {
                    PreMoveTo();
                };
            });
        }

        /// <summary>
        /// 遷移する前の処理
        /// </summary>
        /// <param name="onCompleted">遷移処理</param>
        private void PreMoveTo(Action onCompleted = null)
        {
            // 読み込み済みミッションの種別が無い場合はスキップする
            if (mReadMissionTypeList.IsNullOrEmpty())
            {
                // With nothing to report, the continuation runs at once; it is null when the call
                // comes from the footer handlers.
                onCompleted.Call();
                return;
            }

            // サーバー連携
            MngMissionData.SendReadMissionData(mReadMissionTypeList, onCompleted);
        }

        /// <summary>
        /// ミッションの表示が開始した際に呼ばれる
        /// </summary>
        protected override void DoDigestStart()
        {
            OnDigestStartDefault(SceneName.Mission);
        }

        /// <summary>
        /// ミッションの表示が終了した際に呼ばれる
        /// </summary>
        protected override void DoDigestEnd()
        {
            OnDigestEndDefault(SceneName.Mission);
        }

        /// <summary>
        /// OnDestroy
        /// </summary>
        protected override void DoOnDestroy()
        {
            // This pairs with the subscription in DoAwake.
            EventManager.mUpdateStadiumInfo -= OnUpdateStadiumInfo;
        }

        /// <summary>
        /// ジェネリックが使用できないのでラップ
        /// </summary>
        [Serializable]
        private sealed class TabButtonUIList : DefaultTabButtonUIList<MISSION_TYPE>
        {
        }
    }
}
