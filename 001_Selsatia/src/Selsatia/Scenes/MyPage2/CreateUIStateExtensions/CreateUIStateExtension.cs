/*
 * Drives how the town map is drawn for a state extension: it switches the map between the default
 * look, board-game cell sprites for batter or pitcher, and range-effect sprites, and it shows or
 * hides town characters, their balloons and the clouds. The two ChangeTownView overloads send each
 * view type to the matching Change…TownView method, and those methods repaint every main-area
 * place through That.TownUI.PlaceUITable. In build state, the board-game and range-effect views
 * also repaint the places of the pending build target with a base frame and set the placement
 * preview's alpha to zero; the default view sets it back to one.
 */
using UnityEngine;
using System;
using System.Linq;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Data;
using Selsatia.Scenes.BuildingList;
using Selsatia.Utility;

namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
	public class CreateUIStateExtension : BaseStateExtension
	{
		/// <summary>
		/// The scene switch runs only once the screen is fully white, so the user never sees this
		/// scene being hidden or the building list appearing. The fade-in waits for the end of the
		/// frame so the new scene has drawn first.
		/// </summary>
		public void PrevBuildingListScene()
		{
			LoadingManager.StartWhiteFadeOut(()=>
			{
				That.SetActive(false);
				BuildingListScene.Translation();
				CoroutineUtils.CallWaitForEndOfFrame(()=>
				{
					LoadingManager.StartWhiteFadeIn();
				});
			});
		}
		/// <summary>
		/// Passing false hides every balloon at once. Passing true shows again only the balloons
		/// that exist, whose BalloonTime the server clock has passed and that are still playing,
		/// and moves each one back to its character's position.
		/// </summary>
		protected void SetActiveBalloonAll(bool isActive)
		{
			//RemoveUIを削除に載せるとバルーンが消えなくなるためここで処理
			if(isActive == false)
			{
				That.TownUI.TownCharacterList.SetActiveBalloonAll(isActive);
				return;
			}
			var townCharacterList = That.TownUI.TownCharacterList;
			MngTownCharaInfo.List.ForEach(c =>
			{
				var balloonUI = townCharacterList.FindBalloonUI(c.UniqueId);
				if (balloonUI == null)
				{
					return;
				}
				var isTimeOver = MngServerInfo.IsOver(c.BalloonTime);
				if (isActive && isTimeOver && balloonUI.IsPlaying)
				{
					balloonUI.SetActive(true);
					That.TownUI.TownCharacterList.UpdateBallonUIPos(c.UniqueId);
				}
			});
		}
		/// <summary>
		/// Characters and clouds stay visible only in the camera-move, event or top state, and only
		/// in the NONE view. Balloon visibility changes only in the event or top state. The
		/// view-specific sprites are then drawn by the same switch as the parameterless overload.
		/// </summary>
		protected void ChangeTownView(TOWN_STATUS_VIEW_TYPE viewType)
		{
			//タウンキャラの表示設定
			var isActive = (That.IsMoveCameraState || That.IsEventState || MyPageScene.IsTopState) && viewType == TOWN_STATUS_VIEW_TYPE.NONE;
			That.TownUI.TownCharacterList.SetActiveAll(isActive);
			That.TownUI.LeaveTownCharacterList.SetActiveAll(isActive);
			That.TownUI.ChangeTownCharacterList.SetActiveAll(isActive);
			if (That.IsEventState || MyPageScene.IsTopState)
			{
				var visible = viewType == TOWN_STATUS_VIEW_TYPE.NONE;
				That.TownUI.TownCharacterList.SetVisibilityBalloonAll(visible);
			}

			//雲の表示設定
			var isCloudActive = (That.IsMoveCameraState || That.IsEventState || MyPageScene.IsTopState) && viewType == TOWN_STATUS_VIEW_TYPE.NONE;
			That.TownUI.CloudUIList.SetActiveAll(isCloudActive);

			switch(viewType)
			{
			case TOWN_STATUS_VIEW_TYPE.NONE:
				ChangeDefaultTownView();
				break;
			case TOWN_STATUS_VIEW_TYPE.BATTER:
				ChangeSugorokuTownView(MngSugorokuInfo.BatterCellDataList, false);
				break;
			case TOWN_STATUS_VIEW_TYPE.PITCHER:
				ChangeSugorokuTownView(MngSugorokuInfo.PitcherCellDataList, true);
				break;
			case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_DP:
				ChangeRangeEffectTownView(BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT);
				break;
			case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_SUGOROKU:
				ChangeRangeEffectTownView(BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS);
				break;
			}
		}

		/// <summary>
		/// Reads the view type from the toggle button and redraws only the places; unlike the
		/// overload above, it leaves characters, balloons and clouds as they are.
		/// </summary>
		protected void ChangeTownView(){
			switch(That.ChangeTownViewButtonUI.TownStatusViewType)
			{
			case TOWN_STATUS_VIEW_TYPE.NONE:
				ChangeDefaultTownView();
				break;
			case TOWN_STATUS_VIEW_TYPE.BATTER:
				ChangeSugorokuTownView(MngSugorokuInfo.BatterCellDataList, false);
				break;
			case TOWN_STATUS_VIEW_TYPE.PITCHER:
				ChangeSugorokuTownView(MngSugorokuInfo.PitcherCellDataList, true);
				break;
			case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_DP:
				ChangeRangeEffectTownView(BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT);
				break;
			case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_SUGOROKU:
				ChangeRangeEffectTownView(BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS);
				break;
			}
		}

		/// <summary>
		/// Undoes the other views: empty places get their empty sprite back, buildings reappear,
		/// and places that hold a building show the grid sprite only while building. Otherwise they
		/// are hidden and set to the empty sprite.
		/// </summary>
		protected void ChangeDefaultTownView()
		{
			//全メインエリアのセルをリセットして表示
			PlaceInfo.MainAreaEmptyList.ForEach(placeData =>
			{
				var placeUI = That.TownUI.PlaceUITable.Find(placeData);
				placeUI.SetEmptySpriteName();
			});

			MainAreaBuildingDataList.ForEach(buildingData =>
			{
				buildingData.BuildingUI.SetActiveIfNotNull(true);
				if (That.IsEventState || MyPageScene.IsTopState)
				{
					// Icons come back only in the event or top state, while the buildings
					// themselves are re-enabled in every state.
					buildingData.IconUI.SetVisibilityIfNotNull(true);
				}

				var placeDataList = MngMyTownData.PlaceInfo.FindAllAtBuildingUniqueId(buildingData.BuildingUniqueId);
				placeDataList.ForEach(placeData =>
				{
					var placeUI = That.TownUI.PlaceUITable.Find(placeData);
					var isBuild = That.IsBuildState;
					placeUI.SetVisibilityIfNotNull(isBuild);
					if(isBuild){
						placeUI.SetGridSpriteName();
					}
					else{
						placeUI.SetEmptySpriteName();
					}
				});
			});

			PlaceInfo.MainAreaList.ForEach(placeData =>
			{
				var placeUI = That.TownUI.PlaceUITable.Find(placeData);
				// Clears the base frame that the board-game and range-effect views put on the
				// build target's places.
				placeUI.SetActiveBaseFrame(false);
			});

			if (That.IsBuildState)
			{
				// The other views set the placement preview to alpha 0, so it is made opaque again
				// here.
				That.SetBuildingUI.SetAlpha(1f);
			}
		}

		/// <summary>
		/// cellList is the batter or pitcher board, matched to each place by row and column.
		/// isPitcher only chooses which parameter type of the build target's training data names
		/// the sprite for its preview places.
		/// </summary>
		protected void ChangeSugorokuTownView(System.Collections.Generic.List<LordaNia.SugorokuCellData> cellList, bool isPitcher)
		{
			//全メインエリアのセルをすごろくセルに変更して表示
			PlaceInfo.MainAreaList.ForEach(placeData =>
			{
				var sugorokuCellData = cellList.Find(c => c.Row() == placeData.Row && c.Column() == placeData.Column);
				var placeUI = That.TownUI.PlaceUITable.Find(placeData);
				var isBuildingData = false;
				// The building and its icon are hidden. GENERAL, STAR or SPECIAL buildings
				// show the empty sprite, and all other places show the board-game cell sprite.
				if(MngMyTownData.BuildingDataList.Any(c => c.BuildingUniqueId == placeData.BuildingUniqueId)){
					// 配置済みの建物はすごろくのマスを配置しない
					var buildingUI = placeData.BuildingUI;
					if(buildingUI != null)
					{
						buildingUI.SetActive(false);
					}
					var iconUI = placeData.IconUI;
					if(iconUI != null)
					{
						iconUI.SetVisibility(false);
					}

					var buildingData = MngMyTownData.FindBuildingData(placeData);

					isBuildingData = buildingData.BuildingType.ContainsAny( 
																   BUILDING_TYPE.GENERAL, // 全体強化
																   BUILDING_TYPE.STAR,    // 星育成
																   BUILDING_TYPE.SPECIAL  // 特殊
																  );

				}

				var spriteName = sugorokuCellData.GetSpriteName(false, false, false);
				placeUI.SetVisibility(true);

				if(!isBuildingData){
					placeUI.ChangeSprite(spriteName);
				}
				else{
					placeUI.SetEmptySpriteName();
				}
				// Each main-area place loses its frame first, so only the build target's places,
				// set below, end up framed.
				placeUI.SetActiveBaseFrame(false);
			});

			//建設中ならば、建設中の建物だけを変更
			if (That.IsBuildState)
			{
				// The placement preview is hidden, and the target's places show the cell sprite
				// that the building would give instead.
				That.SetBuildingUI.SetAlpha(0f);
				var buildingData = GameData.SceneData.MyPageData.BuildTarget;
				var place = GameData.SceneData.MyPageData.BuildTargetPlace;
				var placeDataList = MngMyTownData.PlaceInfo.FindAll(buildingData, place);
				var trainingInfo = buildingData.TrainingInfoMst;
				var spriteName = SugorokuUtility.GetSpriteName(isPitcher ? trainingInfo.PitcherParamType : trainingInfo.BatterParamType, trainingInfo.SugorokuCellEffectType1);

				placeDataList.ForEach(placeData =>
				{
					var placeUI = That.TownUI.PlaceUITable.Find(placeData);
					placeUI.ChangeSprite(spriteName);
					placeUI.SetActiveBaseFrame(true);
				});
			}
		}

		/// <summary>
		/// Each place that holds a building gets a sprite from the number of range effects that
		/// building receives for effectType. Places without a building show the empty place sprite,
		/// and all buildings and icons are hidden so the sprites can be seen.
		/// </summary>
		protected void ChangeRangeEffectTownView(BUILDING_RANGE_EFFECT_TYPE effectType)
		{
			// 「ガールズフレンズとの距離が近いブースト」の効果を持つ建物のみタウンで表示変更
			int min = ChangeTownViewSettings.BoostThresholdArray.Min();
			int max = ChangeTownViewSettings.BoostThresholdArray.Max();

			MainAreaBuildingDataList.ForEach(buildingData =>
			{
				buildingData.BuildingUI.SetActiveIfNotNull(false);
				buildingData.IconUI.SetVisibilityIfNotNull(false);
			});

			PlaceInfo.MainAreaList.ForEach(placeData =>
			{
				var placeUI = That.TownUI.PlaceUITable.Find(placeData);
				// Places with no UI entry are skipped without any change.
				if (placeUI == null) {
					return;
				}
				placeUI.SetVisibility(true);
				placeUI.SetActiveBaseFrame(false);
				var buildingData = MngMyTownData.FindBuildingData(placeData);
				if (buildingData == null) {
					placeUI.ChangeSprite(AtlasConst.Town_Place_0001.Place_empty);
					return;
				}
				placeUI.ChangeSprite(GetRangeEffectSpriteName(buildingData.GetRecvRangeEffectNum(effectType), min, max));
			});

			if (That.IsBuildState)
			{
				That.SetBuildingUI.SetAlpha(0f);
				var buildingData = GameData.SceneData.MyPageData.BuildTarget;
				var place = GameData.SceneData.MyPageData.BuildTargetPlace;
				var placeDataList = MngMyTownData.PlaceInfo.FindAll(buildingData, place);
				placeDataList.ForEach(placeData =>
				{
					var placeUI = That.TownUI.PlaceUITable.Find(placeData);
					// The sprite comes from the build target's own received count, so the preview
					// shows the effect it would get at that spot.
					placeUI.ChangeSprite(GetRangeEffectSpriteName(buildingData.GetRecvRangeEffectNum(effectType), min, max));
					placeUI.SetActiveBaseFrame(true);
				});
			}
		}

		/// <summary>
		/// Clamping to [min, max] means the entry equal to min always matches, so FindIndex returns
		/// a real index. It returns the first entry that is less than or equal to the clamped
		/// value. For example, with thresholds 10, 5, 0: a value of 7 gives index 1, a value of 50
		/// is clamped to 10 and gives index 0, and a value of -3 is clamped to 0 and gives index 2.
		/// The sprite array is read at the same index.
		/// </summary>
		private string GetRangeEffectSpriteName(int effectNum, int min, int max)
		{
			var thresholds = ChangeTownViewSettings.BoostThresholdArray;
			var spriteList = ChangeTownViewSettings.BoostThresholdSpriteNameArray;
			effectNum = Mathf.Clamp(effectNum, min, max);
			var index = thresholds.FindIndex(value => value <= effectNum);
			return spriteList[index];
		}
	}
}
