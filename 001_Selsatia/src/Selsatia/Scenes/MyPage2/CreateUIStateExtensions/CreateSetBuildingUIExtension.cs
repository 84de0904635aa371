/*
 * Runs building placement mode. OnBegin sets up the placement UI and hooks its build and cancel
 * buttons, drag-over on the place table, and target-place changes, then creates the placement
 * plane and calls onEnded once it exists. A valid drag stores the new target place in SceneData
 * and raises mChangedTargetBuildPlace, which recolours, repositions and enables or greys out the
 * build button. SetBuild queues two steps. The first sends the placement, deducts draft points,
 * plays delays and shakes, and creates the building UI. The second raises the end events and
 * returns to TOP.
 */
using Selsatia._3D;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Data;
using Selsatia.Scenes.BuildingList;
using Selsatia.Scenes.TopUI;
using GameData;
using SydeRel;
using System;
using System.Linq;
using UnityEngine;
namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    public class CreateSetBuildingUIExtension : CreateUIStateExtension
    {
        /// <summary>
        /// SetBuild empties this queue before adding its two steps.
        /// </summary>
        readonly SingleTask mTask = new SingleTask();

        protected override void OnBegin(Action onEnded)
        {
            That.SetBuildingUI.Init();

            SetButtonEvent();
            SetEventManagerEvent();
            SetPlaceEvent();

            CreatePlaneBase(onEnded);
        }

        void SetEventManagerEvent()
        {
            // Both handlers share one event; as a multicast delegate they run in subscription
            // order, colour first and then position.
            EventManager.mChangedTargetBuildPlace += UpdateBuildingColor;
            EventManager.mChangedTargetBuildPlace += UpdateBuildingPosition;
        }

        void UpdateBuildingColor()
        {
            var placeData = SceneData.MyPageData.BuildTargetPlace;
            var isBuild = MngMyTownData.IsBuild(SceneData.MyPageData.BuildTarget, placeData);
            // The colour changes only in the normal town view; other status views keep their own
            // colouring.
            var isNormalView = That.ChangeTownViewButtonUI.TownStatusViewType == TOWN_STATUS_VIEW_TYPE.NONE;

            if (isNormalView)
            {
                That.SetBuildingUI.ChangeBuildingColor(isBuild ? Color.white : MyPageSettings.Building_Color_Build_Disable);
            }

            // The step sound plays only for place changes that did not come from arriving via the
            // building list.
            if (SceneData.MyPageData.IsFromBuildingList == false)
            {
                SoundManager.PlaySe(SE_TYPE.SUGOROKU_STEP_MASS);
            }

            // フラグをfalseにしておかないと、次回の配置先覚で効果音が出ない
            SceneData.MyPageData.IsFromBuildingList = false;

            UpdadameButtonColor(isBuild);
        }

        void UpdadameButtonColor(bool isBuild)
        {
            That.SetBuildingUI.SetGrayoutBuildButton(!isBuild);
        }

        void UpdateBuildingPosition()
        {
            var placeData = SceneData.MyPageData.BuildTargetPlace;
            // The target sits at the centre of the place cells found for the building at this
            // place, plus an offset, with a fixed z. For example, centre (2, 3) and offset (0,
            // 0.5) give (2, 3.5, BUILDING_TARGET_ZPOS).
            var p = MngMyTownData.PlaceInfo.FindAllAtInventoryBuildingDataWithAreaData(SceneData.MyPageData.BuildTarget, placeData);
            var placeUITablePos = That.PlaceUITable.CalcCenterPos(That.PlaceUITable.Find(p));

            var pos = placeUITablePos + SceneData.MyPageData.BuildTargetOfsPos;
            var globalPos = new Vector3(pos.x, pos.y, MyPageConst.BUILDING_TARGET_ZPOS);

            That.SetBuildingUI.SetGlobalPosition(globalPos);
            // The evolve and appear UIs follow the same position as the placement UI.
            That.EvolveUI.SetGlobalPosition(globalPos);
            That.AppearUI.SetGlobalPosition(globalPos);

            ChangeTownView();
        }

        void SetButtonEvent()
        {
            That.SetBuildingUI.mReleasedBuildButton += () =>
            {
                var placeData = SceneData.MyPageData.BuildTargetPlace;
                var isBuild = MngMyTownData.IsBuild(SceneData.MyPageData.BuildTarget, placeData);
                // Placeability is checked again at press time, so pressing a greyed-out button
                // does nothing.
                if (isBuild == false) return;

                SetBuild(SceneData.MyPageData.BuildTarget, new PlaceData(placeData));
            };

            That.SetBuildingUI.mReleasedCancelButton += () =>
            {
                PrevBuildingListScene();
            };
        }

        void SetPlaceEvent()
        {
            That.TownUI.PlaceUITable.mDragOver += (areaData, gameObject, flg) =>
            {
                // Drags are ignored outside build mode, without a target, while the building
                // collider is active, or outside area 1.
                if (That.IsBuildState == false) return;
                if (SceneData.MyPageData.BuildTarget == null) return;
                if (That.SetBuildingUI.IsEnabledBuildingCollider) return;
                if (areaData.mAreaId != 1) return;

                var placeUI = areaData.PlaceUI;
                if (placeUI == null || placeUI.IsMatch(gameObject) == false) return;
                if (flg == false) return;

                var beforePlaceData = SceneData.MyPageData.BuildTargetPlace;
                // Dropping on the current place raises no event.
                if (beforePlaceData.Equals(areaData)) return;

                var alreadyExistCount = MngMyTownData.PlaceInfo.FindAll(SceneData.MyPageData.BuildTarget, areaData).Count();
                // Rejects the place when the building's cell count is larger than the number of
                // cells found there. For example, a 2x2 building needs 4 cells, so finding 3
                // rejects it.
                var isOverSize = SceneData.MyPageData.BuildTarget.Width * SceneData.MyPageData.BuildTarget.Height > alreadyExistCount;
                if (isOverSize) return;

                // Moves the UI first, then stores the place, so the handlers triggered by the
                // event read the new place.
                That.SetBuildingUI.Drag(areaData);
                SceneData.MyPageData.SetBuildTargetPlace(areaData);
                EventManager.mChangedTargetBuildPlace.Call();
            };
        }

        void CreatePlaneBase(Action onCreated)
        {
            That.TownUI.TownUIFactory.CreateBuildingPlane(
                planeBase =>
                {
                    // The plane is given to the UI before onCreated runs, so later steps can rely
                    // on it.
                    That.SetBuildingUI.SetPlane(planeBase);

                    onCreated.Call();
                }
            );
        }

        public void SetBuild(BuildingLineupData lineupData, PlaceData placeData)
        {
            // Enters BUILD_EFFECT before any request is sent, which blocks the menu's
            // building-list transition.
            That.SetState(MyPageState.BUILD_EFFECT);

            mTask.RemoveAll();

            mTask.Add((onEnded) =>
            {
                // Sends the new-display flag first, and the placement request only from inside its
                // callback.
                MngBuildingListInfo.SendSetBuildingDispNewFlag(() =>
                {
                    MngMyTownData.SendSetBuilding(lineupData, placeData,
                    (after, buyCost) =>
                    {
                        // When no building comes back, this step ends with no deduction; the final
                        // step still runs and restores state.
                        if (after == null)
                        {
                            onEnded.Call();
                            return;
                        }

                        // Deducts the cost from both the current and the before draft points, then
                        // refreshes the top UI.
                        SceneData.MyPageData.SubDraftPoint(buyCost);
                        SceneData.MyPageData.SetBeforeDraftPoint(SceneData.MyPageData.BeforeDraftPoint - buyCost);
                        TopUIScene.UpdateDraftPointUI(SceneData.MyPageData.DraftPoint);

                        // Runs in order: delay, placement UI shake, camera shake, delay, then
                        // building creation.
                        var singleTask = new SingleTask();
                        singleTask.Add(onCompleted =>
                        {
                            CoroutineUtils.CallWaitForSeconds(CommonSettings.BuildingBuildingAnimDelay, () =>
                            {
                                // Unity reports a destroyed component as null, so the chain stops
                                // if this extension was destroyed during the wait.
                                if (this == null) return;

                                onCompleted.Call();
                            });
                        });
                        singleTask.Add(onCompleted =>
                        {
                            That.SetBuildingUI.PlayShake(onCompleted);
                        });
                        singleTask.Add(onCompleted =>
                        {
                            That.TownCamera.PlayShake(onCompleted);
                        });
                        singleTask.Add(onCompleted =>
                        {
                            CoroutineUtils.CallWaitForSeconds(CommonSettings.BuildingBuildingAnimDelay, () =>
                            {
                                if (this == null) return;

                                onCompleted.Call();
                            });
                        });
                        singleTask.Add((onCompleted) =>
                        {
                            // Only building creation is awaited; the topic save and mReaveBuilding
                            // run right away.
                            That.TownUI.CreateBuildingUI(after, MngMyTownData.PlaceInfo.FindAllAtBuildingUniqueId(after.BuildingUniqueId), onCompleted);

                            MngTopicsInfo.SaveBuildingNewArrival(lineupData);

                            EventManager.mReaveBuilding.Call();
                        });
                        singleTask.Play(onEnded);

                    }, () =>
                    {
                        // On a send error, an OK dialog is shown and the step ends so the final
                        // step can restore the state.
                        OkDialogUI.Open(SYSTEM_TEXT_ID.MyPage_DialogMessage_BuildError.ToText());
                        onEnded.Call();
                    });
                });
            });

            mTask.Add(onEnded =>
            {
                EventManager.mBuildEnd.Call();
                EventManager.mSetBuildingEnd.Call();

                // Returns to TOP unless a remove effect has taken over the state.
                if (That.IsRemoveEffectState == false) That.SetState(MyPageState.TOP);
                onEnded.Call();
            });

            mTask.Play();
        }

        protected override void OnDestroy()
        {
            EventManager.mChangedTargetBuildPlace -= UpdateBuildingColor;
            EventManager.mChangedTargetBuildPlace -= UpdateBuildingPosition;
        }
    }
}
