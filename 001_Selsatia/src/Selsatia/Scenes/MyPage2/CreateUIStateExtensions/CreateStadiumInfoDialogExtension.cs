/*
 * Prepares the stadium upgrade show. OnBegin adds three tasks to a MultiTask and passes
 * onCompleted to its Play. Two tasks load the front and back outer-wall textures into hidden
 * planes. The third subscribes the hold and upgrade events and initialises the detail dialog.
 * Holding the stadium opens the detail dialog with rewards from the current to the next level. An
 * upgrade queues a MyPage event task that hides the town, zooms out and plays the level-up effect
 * and dialog. On a sprite change, the walls show and the stadium sprite is swapped partway
 * through. When the dialog finishes, the hidden UI is restored and the page returns to TOP.
 */
using Selsatia._3D;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Const;
using Selsatia.Manager;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    public class CreateStadiumInfoDialogExtension : CreateUIStateExtension
    {
        /// <summary>
        /// The texture name from the settings fills the placeholder.
        /// </summary>
        const string RESOURCE_PATH_OUTER_WALL_FORMAT = "Textures/MyPage/Building/{0}";

        /// <summary>
        /// The outer-wall planes, hidden except during an upgrade that changes the sprite;
        /// destroyed in OnDestroy.
        /// </summary>
        readonly List<PlaneBase> mPlaneList = new List<PlaneBase>();

        protected override void OnBegin(Action onCompleted)
        {
            var multiTask = new MultiTask();

            multiTask.Add(OnEnded =>
            {
                // The found place only supplies the wall's depth (z); x and y come from the
                // settings position.
                var placeData = PlaceInfo.FindBottomRight(100);
                CreateOuterWallPlane(placeData, StadiumLevelUpSettings.FrontOuterWallPos, StadiumLevelUpSettings.FrontOuterWallTextureName, OnEnded);
            });
            multiTask.Add(OnEnded =>
            {
                var placeData = PlaceInfo.FindTopLeft(100);
                CreateOuterWallPlane(placeData, StadiumLevelUpSettings.BackOuterWallPos, StadiumLevelUpSettings.BackOuterWallTextureName, OnEnded);
            });
            multiTask.Add(OnEnded =>
            {
                // Done inside a task so this task finishes at once, while the two wall tasks end
                // only after their textures load.
                EventManager.mHoldStaduim += OnHoldStadium;
                EventManager.mUpgradeStadium += OnUpgradeStadium;

                That.DialogUI.StadiumDetailDialog.Init();

                OnEnded.Call();
            });

            multiTask.Play(onCompleted);
        }

        private void CreateOuterWallPlane(PlaceData placeData, Vector3 screenPos, string resourceName, Action onCreated = null)
        {
            TextureManager.Load(RESOURCE_PATH_OUTER_WALL_FORMAT.FormatWith(resourceName),
                texture =>
                {
                    That.TownUI.TownUIFactory.CreateBuildingPlane(planeBase =>
                    {
                        // Divides the plane scale by the town building scale; for example, scale 2
                        // with a setting of 2 gives 1.
                        planeBase.SetScale(planeBase.Scale / TownBuildingSettings.Scale);
                        planeBase.SetTexture(texture);

                        // screenPos is a Vector3 struct parameter, so setting z changes only this
                        // lambda's captured copy.
                        screenPos.z = That.TownUI.PlaceUITable.Find(placeData).GlobalPosition.z;
                        planeBase.SetWorldPosition(screenPos);

                        planeBase.SetActive(false);
                        mPlaneList.Add(planeBase);

                        onCreated.Call();
                    });
                });
        }

        private void OnHoldStadium()
        {
            // The next level is clamped to the maximum: level 3 of 5 gives 4, and level 5 of 5
            // stays 5.
            var nextLevel = StadiumInfo.Level >= StadiumInfo.LevelMax ? StadiumInfo.LevelMax : StadiumInfo.Level + 1;
            var list = StadiumRewardData.CreateStadiumRewardDatas(StadiumInfo.Level, nextLevel).ToList();

            That.DialogUI.StadiumDetailDialog.Open(StadiumInfo, list);
        }

        private void OnUpgradeStadium(uint oldLevel, uint afterLevel)
        {
            var oldSpriteMst = ClBuildingBaseTable.Items.FindClBuildingSpriteSettingsMst(BUILDING_CATEGORY.STADIUM, oldLevel);
            var afterSpriteMst = ClBuildingBaseTable.Items.FindClBuildingSpriteSettingsMst(BUILDING_CATEGORY.STADIUM, afterLevel);

            // A sprite change needs both sprite entries to exist and a different atlas or sprite
            // name; a missing entry on either side counts as no change.
            var isChangeSprite = oldSpriteMst != null && afterSpriteMst != null &&
                (oldSpriteMst.AtlasName != afterSpriteMst.AtlasName || oldSpriteMst.SpriteName != afterSpriteMst.SpriteName);


            // The task name carries the levels, for example "OnUpgradeStadium:2->3".
            EventManager.AddTask(SceneName.MyPage, "OnUpgradeStadium:{0}->{1}".FormatWith(oldLevel, afterLevel),
                OnEnded =>
                {
                    if (isChangeSprite)
                    {
                        // The walls and the build sound appear only when the sprite changes.
                        mPlaneList.ForEach(c => c.SetActive(true));
                        SoundManager.PlaySe(SE_TYPE.STADIUM_BUILD);
                    }

                    That.TownUI.TownCharacterList.SetActiveAll(false);
                    That.TownUI.LeaveTownCharacterList.SetActiveAll(false);
                    That.TownUI.ChangeTownCharacterList.SetActiveAll(false);

                    SetActiveBalloonAll(false);
                    That.StadiumLevelUI.SetActive(false);
                    That.StadiumShoutEffectUI.SetActive(false);

                    MyPageScene.ZoomOut(true, () =>
                    {
                        if (isChangeSprite)
                        {
                            // When the effect signals the change, the walls are hidden, the
                            // stadium is moved onto its place and given the new sprite, and the
                            // place sprite is replaced after its atlas loads.
                            StadiumLevelUpEffectUI.mChangeStadiumOnce += () =>
                            {
                                mPlaneList.ForEach(c => c.SetActive(false));

                                if (afterSpriteMst != null)
                                {
                                    var buildingUI = StadiumInfo.BuildingUI;
                                    var buildingPos = StadiumInfo.PlaceUI.GlobalPosition;
                                    buildingUI.SetGlobalPosition(buildingPos);
                                    buildingUI.SetSprite(afterSpriteMst.BuildingId);

                                    AtlasManager.LoadToAtlasName(afterSpriteMst.PlaceAtlasName, uiAtlas =>
                                    {
                                        StadiumInfo.PlaceUI.ChangeSprite(uiAtlas, afterSpriteMst.PlaceSpriteName);
                                    });
                                }
                            };
                        }

                        // Effect, dialog open, dialog close and effect end are chained through
                        // these handlers.
                        StadiumLevelUpEffectUI.mOpenDialogOnce += () => StadiumLevelUpDialog.Open(oldLevel, afterLevel);
                        StadiumLevelUpDialog.StartedCloseOnce += () => StadiumLevelUpEffectUI.PlayEnd();
                        StadiumLevelUpDialog.CompletedOnce += () =>
                        {
                            That.StadiumLevelUI.SetActive(true);
                            That.StadiumShoutEffectUI.SetActive(true);

                            That.TownUI.TownCharacterList.SetActiveAll(true);
                            That.TownUI.LeaveTownCharacterList.SetActiveAll(true);
                            That.TownUI.ChangeTownCharacterList.SetActiveAll(true);

                            That.SetState(MyPageState.TOP);

                            // The event task ends only after the dialog completes, so the next
                            // queued MyPage task waits for it.
                            OnEnded.Call();
                        };

                        // The effect starts only after all handlers are attached: smoke for a
                        // sprite change, otherwise the plain level-up.
                        if (isChangeSprite)
                        {
                            StadiumLevelUpEffectUI.PlayStartSmoke();
                        }
                        else
                        {
                            StadiumLevelUpEffectUI.PlayStartLevelUp();
                        }
                    });
                });
        }



        protected override void OnDestroy()
        {
            EventManager.mHoldStaduim -= OnHoldStadium;
            EventManager.mUpgradeStadium -= OnUpgradeStadium;
            // Destroys the wall planes created in CreateOuterWallPlane.
            mPlaneList.ForEach(c => c.DestroyGameObject());
        }
    }
}
