using LordaNia;
using UnityEngine;
using System;
using System.Linq;
using SydeRel;
using System.Collections.Generic;
using Selsatia;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Data;
using Selsatia.Manager;
using Selsatia.Common.Users;
using Selsatia.Scenes.BuildingList;
using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
	public class CreateTownExtension : CreateUIStateExtension
	{
		
		private readonly SingleTask mTask = new SingleTask();
		/// <summary>
		/// Shared by the press, hold and release handlers. It is set only on a press.
		/// </summary>
		private Vector2 mStartPos;
		
		
		protected override
		void OnBegin(Action onEnded)
		{
			That.FSM.AddChangedAct(MyPageState.EVENT, new Action[]{ That.ChangeTownViewButtonUI.InitViewStatus });
			That.FSM.AddChangedAct(MyPageState.BUILD, new Action[]{ That.ChangeTownViewButtonUI.InitViewStatus });
			That.FSM.AddChangedAct(MyPageState.SUGOROKU, new Action[]{ That.ChangeTownViewButtonUI.InitViewStatus });
			That.ChangeTownViewButtonUI.mReleased += ChangeTownView;
			
			// Each of these states resets the view type to BASE when entered.
			That.FSM.AddChangedAct(MyPageState.MOVE_CAMERA, new Action[]{ () => ChangeTownView(TOWN_STATUS_VIEW_TYPE.NONE) });
			That.FSM.AddChangedAct(MyPageState.EVENT, new Action[]{ () => ChangeTownView(TOWN_STATUS_VIEW_TYPE.NONE) });
			That.FSM.AddChangedAct(MyPageState.BUILD, new Action[]{ () => ChangeTownView(TOWN_STATUS_VIEW_TYPE.NONE) });
			That.FSM.AddChangedAct(MyPageState.SUGOROKU, new Action[]{ () => ChangeTownView(TOWN_STATUS_VIEW_TYPE.NONE) });
			
			That.FSM.AddChangedAct(MyPageState.EVENT, new Action[]{ That.SugorokuTransitionIn });
			That.InitTransition();
			
			That.FSM.AddChangedAct(MyPageState.EVENT, new Action[]{ ChangeTownBG });
			
			//DP表示
			That.TownUI.DPCoinList.Create();
			
			MngSeasonTimer.mChangedSeasonDelimter += That.BackgroundUI.OnChangeSeasonDelimiter;
			
			CreateTownUI(onEnded);
		}
		
		private bool CheckGetDraftProcess(uint areaId, byte row, byte column)
		{
			BuildingBaseData target = MngMyTownData.BuildingDataList.Find(c
				=> c.AreaId == areaId && c.Row == row && c.Column == column );
			// Returns false when no building stands at that cell.
			return (target != null) && target.ProductType == PRODUCT_TYPE.GET_DRAFT;
		}
		
		
		
		private void OnReleasedRemoveConfirmCancel()
		{
			// Brings back the detail dialog that was disabled when removal was requested.
			That.DialogUI.DialogBuildingDetail.Enable();
		}
		
		
		// 建物詳細ダイアログ内の「くずす」ボタン押下イベント
		private void OnReleasedBuildingDetailRemove(BuildingBaseData buildingBaseData)
		{
			// The detail dialog is disabled rather than closed, so cancelling the removal can
			// enable it again.
			That.DialogUI.DialogRemoveConfirm.Open(buildingBaseData);
			That.DialogUI.DialogBuildingDetail.Disable();
		}
		
		
		private void CreateTownUI(Action onCreated)
		{
			That.TownUI.BuildingUITable.mPressed += OnPressedBuildingUI;
			That.TownUI.IconUITable.mReleased += That.OnReleasedIconUI;
			That.TownUI.BuildingUITable.mHold += OnHoldBuildingUI;
			That.TownUI.BuildingUITable.mReleased += OnReleasedBuildingUI;
			
			// vs 作成
			That.Effect.VsEffect.mReleased = () => OnOpenMatchingDialog();
			
			// 建物詳細ダイアログ
			That.DialogUI.DialogBuildingDetail.mReleaseRemoveButton += OnReleasedBuildingDetailRemove;
			
			// 削除ボタン押下時の処理
			That.DialogUI.DialogRemoveConfirm.mReleasedOKButton += That.OnReleasedRemoveBuilding;
			
			
			// キャンセルボタン押下時の処理
			That.DialogUI.DialogRemoveConfirm.mReleasedCancelButton += OnReleasedRemoveConfirmCancel;
			
			// EVENT and BUILD set the colliders in opposite ways. In BUILD only places take taps,
			// so a spot can be picked; in EVENT only buildings take taps.
			That.FSM.AddChangedAct(MyPageState.EVENT, new Action[]{ () => SetIsBuilding(false) });
			That.FSM.AddChangedAct(MyPageState.EVENT, new Action[]{ () => That.TownUI.IconUITable.SetVisibilityAll(true) });
			That.FSM.AddChangedAct(MyPageState.EVENT, new Action[]{ () => That.SetBuildingUI.SetActive(false) });
			That.FSM.AddChangedAct(MyPageState.EVENT, new Action[]{ () => That.TownUI.PlaceUITable.BoxColliderAll(false) });
			That.FSM.AddChangedAct(MyPageState.EVENT, new Action[]{ () => That.TownUI.BuildingUITable.BoxColliderAll(true) });
			That.FSM.AddChangedAct(MyPageState.EVENT, new Action[]{ () => That.TownUI.CloudUIList.SetActiveAll(true) });
			That.FSM.AddChangedAct(MyPageState.EVENT, new Action[]{ () => MatchingCheckManager.CheckChangeView() });
			
			That.FSM.AddChangedAct(MyPageState.BUILD, new Action[]{ () => SetIsBuilding(true) });
			That.FSM.AddChangedAct(MyPageState.BUILD, new Action[]{ () => That.TownUI.IconUITable.SetVisibilityAll(false) });
			That.FSM.AddChangedAct(MyPageState.BUILD, new Action[]{ () => That.SetBuildingUI.SetActive(true) });
			That.FSM.AddChangedAct(MyPageState.BUILD, new Action[]{ () => That.TownUI.PlaceUITable.BoxColliderAll(true) });
			That.FSM.AddChangedAct(MyPageState.BUILD, new Action[]{ () => That.TownUI.BuildingUITable.BoxColliderAll(false) });
			That.FSM.AddChangedAct(MyPageState.BUILD, new Action[]{ () => That.TownUI.CloudUIList.SetActiveAll(false) });
			That.FSM.AddChangedAct(MyPageState.BUILD, new Action[]{ () => That.Effect.VsEffect.SetActive(false) });
			
			// スゴロクならアイコン類消す
			That.FSM.AddChangedAct(MyPageState.SUGOROKU, new Action[]{ () => That.TownUI.IconUITable.SetVisibilityAll(false) });
			That.FSM.AddChangedAct(MyPageState.SUGOROKU, new Action[]{ () => That.TownUI.BuildingUITable.BoxColliderAll(false) });
			That.FSM.AddChangedAct(MyPageState.SUGOROKU, new Action[]{ () => That.TownUI.CloudUIList.SetActiveAll(false) });
			That.FSM.AddChangedAct(MyPageState.SUGOROKU, new Action[]{ () => That.Effect.VsEffect.SetActive(false) });
			
			// Buying and building from the list both go to the same handler.
			BuildingListScene.mBuyBuild = OnReleasedBuild;
			BuildingListScene.mReleasedBuild = OnReleasedBuild;
			BuildingListScene.mReleasedBack = OnReleasedBack;
			
			
			// マッチングの状態変更時
			MatchingCheckManager.ChangeView += OnMattchingChangeView;
			
			// 雲を作っておく
			That.TownUI.CloudUIList.Create(TownCloudSettings.Max_Count);
			
			// The place UI is queued first because building creation looks up places by building
			// unique id, so places must already exist when buildings are made.
			mTask.Add(onEnd => CreatePlaceUI(onEnd));
			mTask.Add(onEnd => CreateRoadUI(onEnd));
			mTask.Add(onEnd => CreateBuildingUI(onEnd));
			
			mTask.Play(onCreated);
		}
		
		private void OnMattchingChangeView(bool isValid)
		{
			That.StartVSEffect(isValid);
		}
		
		private void SetIsBuilding(bool isBuilding)
		{
			// Buildings are half transparent while in build mode.
			float alpha = isBuilding ? 0.5f: 1f;
			
			List<BuildingBaseData> buildingDataList = MngMyTownData.MainAreaBuildingDataList;
			// Only buildings that are not collapsing are grayed out, but the alpha applies to
			// every main area building.
			var availableBuilding = buildingDataList.Where(build => !build.IsCollapsing).ToArray();
			var unavailableBuilding = buildingDataList;
			
			That.BuildingFadeUI.Active = isBuilding;
			That.TownUI.SetBuildingGrayout(availableBuilding, isBuilding);
			That.TownUI.ChangeBuildingAlpha(unavailableBuilding, alpha);
			
			// 建築中はLOCKをGrayOut
			MngMyTownData.StadiumData.BuildingUI.SetGrayout(isBuilding);
			MngMyTownData.TvData.BuildingUI.SetGrayout(isBuilding);
		}
		
		// 場所UI作成
		private void CreatePlaceUI(Action onCreated)
		{
			PlaceInfo.List.ForEach(c =>
			{
				ClPlaceAreaMst masterData = ClPlaceAreaTable.FindAtAreaId(ClPlaceAreaTable.Items, c.AreaId);				
				That.TownUI.CreatePlaceUI(c, masterData);
				c.PlaceUI.SetEmptySpriteName();
			});
			
			// 客席エリアとTVエリアは透明にしておく。
			PlaceInfo.StadiumAreaEmptyList.ForEach(c => c.PlaceUI.SetAlpha(0f));
			PlaceInfo.TVAreaList.ForEach(c => c.PlaceUI.SetAlpha(0f));
			
			
			ClBuildingSpriteSettingsMst spriteData = ClBuildingSpriteSettingsTable.FindAtBuildingId(ClBuildingSpriteSettingsTable.Items, StadiumInfo.BuildingId);
			
			// With no sprite setting for the stadium building, the step still finishes, and the
			// stadium place keeps its empty sprite.
			if(spriteData == null)
			{
				onCreated.Call();
				return;
			}
			
			// onCreated is called only from the load callback, so this step ends only once the
			// stadium place atlas has arrived.
			AtlasManager.LoadToAtlasName(
				spriteData.PlaceAtlasName,
				uiAtlas =>
				{
					StadiumInfo.PlaceUI.ChangeSprite(
						uiAtlas: uiAtlas,
						spriteName: spriteData.PlaceSpriteName
					);
					onCreated.Call();
				}
			);
		}
		
		
		// 道UI作成
		private void CreateRoadUI(Action onCreated)
		{
			MngMyTownData.RoadInfo.List.ForEach(roadData =>
			{
				ClPlaceAreaMst mstData = ClPlaceAreaTable.Find(roadData.AreaId);
				
				That.TownUI.CreateRoadUI(roadData, mstData);
			});
			
			// Road creation has no loading, so it signals completion as soon as the loop ends.
			onCreated.Call();
		}
		
		
		// 建築物UI作成
		private void CreateBuildingUI(Action onCreated)
		{
			// 建物データの数だけ作る
			MngMyTownData.BuildingDataList.ForEach(buildingData =>
				That.TownUI.CreateBuildingUI(buildingData, MngMyTownData.PlaceInfo.FindAllAtBuildingUniqueId(buildingData.BuildingUniqueId), onCreated)
			);
		}
		
		
		private void OnOpenMatchingDialog()
		{
			// シーズン外
			if(MngSeasonTimer.IsSeasonOff)
			{
				return;
			}
			
			SEASON_DELIMITER_TYPE resultType = MngSeasonTimer.MonthResultProgress;
		}
		
		
		private void OnPressedBuildingUI(AreaData areaData, bool isPressed)
		{
			if(isPressed)
			{
				// Hold and release compare the camera position against this one. A release with
				// isPressed false changes nothing.
				mStartPos = That.TownCamera.NowCameraPos;
				return;
			}
		}
		
		// 町の建物 Hold
		private void OnHoldBuildingUI(AreaData areaData)
		{
			// 移動してたら抜ける
			Vector2 endPos = That.TownCamera.NowCameraPos;
			// A hold counts only if the camera moved no more than DiableHoldRange on each axis
			// since the press. With a range of 2, a start of (0,0) and an end of (3,0.5), the x
			// axis exceeds it and the hold is ignored.
			bool xMoved = Mathf.Abs(mStartPos.x - endPos.x) > TownBuildingSettings.DiableHoldRange;
			bool yMoved = Mathf.Abs(mStartPos.y - endPos.y) > TownBuildingSettings.DiableHoldRange;

			if(xMoved || yMoved)
			{
				return;
			}
			
			BuildingBaseData buildingData = MngMyTownData.FindBuildingData(areaData);
			
			if(buildingData == null)
			{
				return;
			}
			
			// The TV lock building never reacts to a hold.
			if(buildingData.BuildingId == BuildingIdSettings.LockBuilding_TV)
			{
				return;
			}
			
			// The stadium raises an event instead of opening the detail dialog.
			if(buildingData.BuildingCategory == BUILDING_CATEGORY.STADIUM)
			{
				EventManager.mHoldStaduim.Call();
			}
			else
			{
				// The detail target is stored before the dialog opens.
				GameData.SceneData.MyPageData.SetDetailTarget(buildingData);
				
				That.DialogUI.DialogBuildingDetail.Open(buildingData);
			}
		}
		
		
		private void OnReleasedBuildingUI(AreaData areaData)
		{
			// Releases in any other area are ignored.
			if(areaData.mAreaId != 101u)
			{
				return;
			}
			
			// 移動していたら抜ける
			Vector2 endPos = That.TownCamera.NowCameraPos;
			bool xMoved = Mathf.Abs(mStartPos.x - endPos.x) > TownBuildingSettings.DiableHoldRange;
			bool yMoved = Mathf.Abs(mStartPos.y - endPos.y) > TownBuildingSettings.DiableHoldRange;

			if(xMoved || yMoved)
			{
				return;
			}
			
			BuildingBaseData buildingData = MngMyTownData.FindBuildingData(areaData);
			
			if(buildingData == null)
			{
				return;
			}
			
			That.OnReleasedLockBuildIcon(buildingData);
		}
		
		
		// 戻るボタン
		private void OnReleasedBack()
		{
			EventManager.mBuildEnd.Call();
			
			That.SetActive(true);
			That.SetState(MyPageState.TOP);

			// リストを閉じる
			LoadingManager.StartWhiteFadeOut(() => {
				// The list scene is left while the screen is white, so the switch is hidden.
				BuildingListScene.Leave();
				LoadingManager.StartWhiteFadeIn(null);
			});
		}
		
		
		
		
		// 建築ボタン
		public void OnReleasedBuild(BuildingLineupData lineupData, AreaData data, Action onEnd = null)
		{
			That.BuildingTransitionOut();
			// The place and target are stored before UpdateAppearUI, because it reads BuildTarget.
			GameData.SceneData.MyPageData.SetBuildTargetPlace(data);
			GameData.SceneData.MyPageData.SetBuildTarget(lineupData);
			
			UpdateAppearUI(That.AppearUI);

			var buildTarget = GameData.SceneData.MyPageData.BuildTarget;
			var areaData = GameData.SceneData.MyPageData.BuildTargetPlace;
			var buildingList = MngMyTownData.BuildingDataList.FindAll(c => c.AreaId == areaData.mAreaId);
			// Received range effect rates are recalculated for the target area before the preview
			// is filtered by them.
			buildingList.ForEach(c => c.SetRecvRangeEffectRate(MainAreaBuildingDataList));
			
			// プレビュー範囲を計算してセット
			var effectTargetList = buildingList.FindAll(buildingData => buildingData.EffectDataList.IsTarget(buildTarget));
			// Clears the previous preview, so effect ranges from an earlier choice do not remain.
			That.PlaceUITable.ClearSubRangeEffect();
			foreach(var effect in effectTargetList)
			{
				Rectangle rect = effect.BuildingEffectRect;
				var placeList = That.TownUI.GetRangeEffectDataList(rect);
				foreach(var place in placeList)
				{
					place.mPlaceUI.AddSubRangeEffect(place.mType);
				}
			}
			
			// 一旦フェードアウト→建てる場所を選んでもらう画面へ
			LoadingManager.StartWhiteFadeOut(() => {
				That.SetActive(true);
				
				BuildingListScene.Leave();
				
				
				// 建てたい建物が変更されたのでSetBuildingUIを初期化する
				That.SetBuildingUI.ChangeBuildingSprite(GameData.SceneData.MyPageData.BuildTarget, () => {
					EventManager.mSetBuildingMode.Call();	// フェードインのタイミングでタップ反応するのはよくないので処理の最後に
															// というのと、SetActive(true)をしないと建物立たないのでここでフェードインまで始める
					
					// 町内の建物Hold反応オブジェクトを初期化する
					EventManager.mChangedTargetBuildPlace.Call();
					
					
					// タップ反応開始後にフェードインする
					LoadingManager.StartWhiteFadeIn(null);
					// onEnd runs after the fade-in has started, once the building sprite has
					// changed.
					onEnd.Call();
				});
				
			});
		}
		
		// アピール店員 表示/非表示
		public static void UpdateAppearUI(AppearUI appearUI)
		{
			// 建物情報を取得
			var buildData = GameData.SceneData.MyPageData.BuildTarget;
			
			// 店員を召喚する建物でない場合は何もしない
			if(!buildData.IsTownChara)
			{
				// The appeal clerk is shown only for buildings that summon a town character.
				appearUI.SetActive(false);
				return;
			}
			
			var charaMst = buildData.TownCharaBaseMst;
			uint charaId = charaMst.TownCharaId;
			var charaList = MngTownCharaInfo.List;
			
			// 既に召喚済の場合は表示しない
			if(charaList.Exists(charaId))
			{
				// A character that is already summoned does not get the appeal clerk again.
				appearUI.SetActive(false);
				return;
			}
			
			// 未召喚ならアピール店員を表示
			appearUI.SetActive(true);
			appearUI.SetDisp(charaMst);
		}
		
		
		// アイコンUIの半透明を設定
		private void ChangeBuildingAlpha(bool isEnable)
		{
			// アイコン表示が有効か
			bool IsValid = isEnable && That.IsVisibleBuilding;
			That.TownUI.ChangeBuildingAlpha(MainAreaBuildingDataList, IsValid);
		}
		
		// 背景を変更（ライトアップ/ライト消す）
		private void ChangeTownBG()
		{
			That.BackgroundUI.ChangeTownBG();
			
			// Buildings in areas 100 and 101 and the stadium place are shown again when the
			// background changes.
			MngMyTownData.BuildingDataList.FindAll(c => c.AreaId.ContainsAny(100u, 101u)).ForEach(c => c.BuildingUI.SetActive(true));
			MngMyTownData.StadiumInfo.PlaceUI.SetActive(true);
		}
		
		protected override
		void OnDestroy()
		{
			// Matches the subscription made in OnBegin.
			MngSeasonTimer.mChangedSeasonDelimter -= That.BackgroundUI.OnChangeSeasonDelimiter;
			
			// The static list callbacks are replaced with empty ones, so the list scene never
			// calls into this destroyed extension.
			BuildingListScene.mBuyBuild = (a, b, c) => { };
			BuildingListScene.mReleasedBuild = (a, b, c) => { };
			BuildingListScene.mReleasedBack = () => { };
			
			MatchingCheckManager.ChangeView -= OnMattchingChangeView;
		}
	}
}
