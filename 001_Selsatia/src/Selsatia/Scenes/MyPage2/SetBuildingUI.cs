/*
 * The building-placement overlay: a draggable building sprite with build and cancel buttons and a
 * range-effect readout. Its public events forward subscriptions to the inner widgets.
 * ChangeBuildingSprite loads the building's atlas, sets the sprite and the collider size, and only
 * then sets up the drag handler for that building, so Drag belongs after its callback. SetActive
 * shows or hides every widget together. PlayShake turns off drag and both buttons, then bounces
 * the building to confirm placement.
 */
using System;
using UnityEngine;
using DG.Tweening;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Manager;
using Selsatia._3D;
using LordaNia;
using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

namespace Selsatia.Scenes.MyPage2 {
    [DisallowMultipleComponent]
    public sealed class SetBuildingUI : CachableMonoBehaviour, ITutorialUI {
        [SerializeField]
        private DragUI mDragUI;
        [SerializeField]
        private ButtonUI mCancelButton;
        [SerializeField]
        private ButtonUI mBuildButton;
        [SerializeField]
        private ButtonUI mBuildButtonSprite;
        [SerializeField]
        private SpriteUI mAddtiveBuildButton;
        [SerializeField]
        private BuildingUI mBuilding;
        [SerializeField]
        private RangeEffectParamUI mRangeEffectParamUI;

        private float mBuildingDefaultPosY;

        /// <summary>
        /// One guard added here gates both the build and the cancel button.
        /// </summary>
        public event Func<bool> mCanRelease {
            add {
                mBuildButton.mCanRelease += value;
                mCancelButton.mCanRelease += value;
            }

            remove {
                mBuildButton.mCanRelease -= value;
                mCancelButton.mCanRelease -= value;
            }
        }

        public event Action mReleasedBuilding {
            add { mBuilding.mReleased += value; }
            remove { mBuilding.mReleased -= value; }
        }

        public event Action mDragEndBuilding {
            add { mBuilding.mDragEnd += value; }
            remove { mBuilding.mDragEnd -= value; }
        }

        public event Action mReleasedCancelButton {
            add { mCancelButton.mReleased += value; }
            remove { mCancelButton.mReleased -= value; }
        }

        public event Action mReleasedBuildButton {
            add { mBuildButton.mReleased += value; }
            remove { mBuildButton.mReleased -= value; }
        }

        public Vector3 GlobalPosition {
            get { return mBuilding.GlobalPosition; }
        }

        public bool IsEnabledBuildingCollider {
            get { return mBuilding.IsColliderEnabled; }
        }

        public void Init() {
            // The collider is off while dragging and back on when the drag ends.
            mBuilding.mDragStart += () => mBuilding.BoxCollider(false);
            mBuilding.mDragEnd += () => mBuilding.BoxCollider(true);
            // Cancel can be released only after the tutorial has ended.
            mCancelButton.mCanRelease += () => MngTutorialInfo.IsEnd;
            // Calls the class's own SetActive(bool), so the building, drag handler, buttons and
            // collider all start hidden.
            this.SetActive(false);
        }

        public void SetLayerRecursively(int layer) {
            mBuilding.SetLayerRecursively(layer);
            mBuildButton.SetLayerRecursively(layer);
        }

        public void RevertLayerRecursively() {
            mBuilding.RevertLayerRecursively();
            mBuildButton.RevertLayerRecursively();
        }

        public void PlayShake(Action onCompleted = null) {
            // With no building, the callback runs at once and nothing animates.
            if (mBuilding == null) {
                onCompleted.Call();
                return;
            }

            // Nothing in this method turns drag or the buttons back on after the animation.
            mDragUI.SetActive(false);
            mCancelButton.Active = false;
            mBuildButton.Active = false;

            // The base y is captured first; the tween offset runs from 0 to
            // BuildingBuildingAnimDistance along the curve and is added to it. On completion,
            // setter(0) puts the building back at the captured y before the sound and the
            // callback.
            mBuildingDefaultPosY = mBuilding.GlobalPosition.y;
            var from = 0;
            var to = CommonSettings.BuildingBuildingAnimDistance;
            var duration = CommonSettings.BuildingBuildingAnimDuration;
            var animCurve = CommonSettings.BuildingBuildingAnimCurve;
            Action<float> setter = value =>
                mBuilding.SetWorldPositionY(mBuildingDefaultPosY + value);

            DOTween.To(value => setter(value), from, to, duration)
                .SetEase(animCurve)
                .OnComplete(() => {
                    setter(from);
                    SoundManager.PlaySe(SE_TYPE.COMMON_CARD_FIX);
                    onCompleted.Call();
                });
        }

        public void SetPlane(PlaneBase planeBase) {
            mBuilding.SetPlane(planeBase);
        }

        public void ChangeBuildingSprite(BuildingBaseData buildingData, Action onChanged) {
            // The sprite data is found by BuildingId and the atlas loads asynchronously, so every
            // step after this happens inside the callback.
            var spriteData = ClBuildingSpriteSettingsTable.Find(buildingData.BuildingId);
            AtlasManager.LoadToAtlasName(spriteData.AtlasName, (UIAtlas uiAtlas) => {
                mBuilding.SetSprite(uiAtlas, spriteData.SpriteName);

                var s = uiAtlas.GetSprite(spriteData.SpriteName);
                if (s != null) {
                    // Collider size is the sprite size times Scale, truncated to int, then times
                    // SetBuildingScale; for example, width 101, Scale 0.5 and SetBuildingScale 2
                    // give 50 × 2 = 100. If the atlas has no such sprite, the collider keeps its
                    // old size.
                    var w = ((int)(s.width * TownBuildingSettings.Scale)) * TownBuildingSettings.SetBuildingScale;
                    var h = ((int)(s.height * TownBuildingSettings.Scale)) * TownBuildingSettings.SetBuildingScale;
                    mBuilding.SetBoxColliderSettings(w, h);
                }

                mDragUI.Init(buildingData, mBuilding);
                onChanged.Call();
            });
        }

        public void ChangeBuildingColor(Color color) {
            mBuilding.SetColor(color);
        }

        public void SetAlpha(float alpha) {
            mBuilding.SetPlaneAlpha(alpha);
        }

        public void SetGrayoutBuildButton(bool isGrayout) {
            mBuildButtonSprite.SetGrayoutInChildren(isGrayout);
            // The additive highlight shows only when the build button is not grayed out.
            mAddtiveBuildButton.SetActive(!isGrayout);
        }

        public void SetGrayoutCancelButton(bool isGrayout) {
            mCancelButton.SetGrayout(isGrayout);
        }

        public void SetGlobalPosition(Vector3 globalPos) {
            mBuilding.SetGlobalPosition(globalPos);

            // The range-effect readout follows the building, shifted by
            // RangeEffectSettings.OffsetPos.
            var pos = globalPos + RangeEffectSettings.OffsetPos;
            mRangeEffectParamUI.SetGlobalPosition(pos);
        }

        public void SetRangeEffectParamUISetDisp(RangeEffectParamUIData data) {
            mRangeEffectParamUI.SetDisp(data);
        }

        public void Drag(AreaData areaData) {
            mDragUI.OnDrag(areaData);
        }

        public void SetActive(bool isActive) {
            mBuilding.SetActive(isActive);
            mDragUI.SetActive(isActive);
            mCancelButton.Active = isActive;
            mBuildButton.Active = isActive;
            // The collider follows visibility, so a hidden building cannot be touched.
            mBuilding.BoxCollider(isActive);
        }

        public void DestroyGameObject() {
            mBuilding.DestroyGameObject();
        }
    }
}
