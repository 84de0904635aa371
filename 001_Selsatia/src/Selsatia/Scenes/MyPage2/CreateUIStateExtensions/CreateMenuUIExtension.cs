/*
 * Wires the MyPage top menu: it hooks the visibility, build and draft buttons and keeps the build
 * button's new-arrival badge up to date. The badge is recomputed whenever the page enters TOP,
 * when stadium info updates, when new-arrival flags arrive, and when draft points change. The
 * build button raises the building-list transition event. StartTransitionBuildingListScene handles
 * that event by switching the page to BUILD under a white fade and opening the building list.
 * OnDestroy detaches the static event subscriptions that CreateMenuUI added.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Data;
using GameData;
using SydeRel;
using LordaNia;
using System.Linq;
namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    public class CreateMenuUIExtension : CreateUIStateExtension
    {
        protected override void OnBegin()
        {
            CreateMenuUI();
        }

        void CreateMenuUI()
        {
            EventManager.mStartTransitonBuildingListScene += StartTransitionBuildingListScene;

            That.VisibilityButtonUI.mReleased += OnReleasedMenuVisibilityButton;
            // Passes 0 as the town character id; the handler sets a recommended category only when
            // the lookup returns data that has recommendations.
            That.BuildButtonUI.mReleased += () => EventManager.mStartTransitonBuildingListScene.Call(0);
            That.DraftButtonUI.mReleased += OnReleasedDraftButton;

            That.FSM.AddChangedAct(MyPageState.TOP, SetNewArrivalIcon);

            EventManager.mUpdateStadiumInfo += SetNewArrivalIcon;
            MngBuildingListInfo.mRecvDispNewFlg += SetNewArrivalIcon;
            MngDraftPoint.mOnChanged += SetNewArrivalIcon;

            // Computes the badge once right away so it is correct before any of the subscribed
            // events fire.
            SetNewArrivalIcon();

            // Resets the cached building visibility to true each time the menu is created, and
            // hides the toggle button.
            CacheData.Save(CacheDataType.MYPAGE_BUILDING_VISIBILITY, true);
            That.VisibilityButtonUI.SetActive(false);
        }

        /// <summary>
        /// Overload for subscriptions whose delegate passes a long; the value is ignored and the
        /// badge is recomputed in full.
        /// </summary>
        void SetNewArrivalIcon(long dp)
        {
            SetNewArrivalIcon();
        }

        void SetNewArrivalIcon()
        {
            var targetItem = ClBuildingBaseTable.Items.FindAll(c => c.IsRelease());
            // The badge is on when any released building base item is flagged as a new arrival;
            // with no released items it is off.
            var flag = targetItem.Any(c => MngBuildingListInfo.IsNewArrival(c.BuildingId));
            That.BuildButtonUI.SetActiveNewArrival(flag);
        }

        void OnReleasedDraftButton()
        {
            LoadingManager.StartFadeOutTransition(SceneName.DraftSelect);
        }

        void OnReleasedMenuVisibilityButton()
        {
            // Stores the opposite of the current visibility. The alpha and sprite below read
            // IsVisibleBuilding after this save: visible gives alpha 0.5, hidden gives 0.
            CacheData.Save(CacheDataType.MYPAGE_BUILDING_VISIBILITY, !That.IsVisibleBuilding);

            var alpha = That.IsVisibleBuilding ? 0.5f : 0f;
            That.TownUI.ChangeBuildingAlpha(MainAreaBuildingDataList, alpha);
            That.VisibilityButtonUI.SetSpriteName(That.IsVisibleBuilding ? AtlasConst.CommonUI.top_button_visibility : AtlasConst.CommonUI.top_button_visibility_off);
        }

        void StartTransitionBuildingListScene(ulong townCharaUniqueId)
        {
            // Ignored while already in build mode or during the remove effect, so repeated events
            // cannot start a second transition.
            if (That.IsBuildState) return;
            if (That.IsRemoveEffectState) return;

            EventManager.mBuildStart.Call();

            LoadingManager.StartWhiteFadeOut(() =>
            {
                // Runs once the screen is fully white, so the state change, zoom and scene switch
                // are hidden from view.
                That.SetState(MyPageState.BUILD);

                MyPageScene.ZoomOut();
                That.SetActive(false);

                var data = MngTownCharaInfo.Find(townCharaUniqueId);

                SceneData.BuildingListData.SetTownCharaData(data);
                if (data != null && data.RecommendBuildingDataList.Count > 0)
                {
                    BuildingList.BuildingListScene.SetBuildingCategory(data.RecommendBuildingDataList.First().BuildingCategory);
                }

                BuildingList.BuildingListScene.Translation();

                // プレイ速度による誤差で色が青くなるのを解消するため、1フレーム待つ
                CoroutineUtils.CallWaitForEndOfFrame(() =>
                {
                    // Unity reports a destroyed component as null, so the fade-in is skipped if
                    // this extension was destroyed during the frame wait.
                    if (this == null) return;

                    LoadingManager.StartWhiteFadeIn();
                });
            });
        }

        void StartFadeOutTransition(string sceneName)
        {
            LoadingManager.StartFadeOutTransition(sceneName);
        }

        protected override void OnDestroy()
        {
            EventManager.mUpdateStadiumInfo -= SetNewArrivalIcon;
            EventManager.mStartTransitonBuildingListScene -= StartTransitionBuildingListScene;
            MngBuildingListInfo.mRecvDispNewFlg -= SetNewArrivalIcon;
            MngDraftPoint.mOnChanged -= SetNewArrivalIcon;
        }
    }
}
