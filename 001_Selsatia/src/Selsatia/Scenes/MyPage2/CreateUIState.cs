/*
 * First UI creation state of My Page. RegisterExtensions adds the creation extensions in order.
 * OnBegin initialises the footer, and OnBeginEnd wires the release and touch predicates before it
 * moves to CREATE_OTHER_UI. Most predicates combine three shared conditions: no EventManager task,
 * My Page as the top state and the stadium level UI not playing. The build, remove-effect and
 * sugoroku states loosen some of these checks.
 */
namespace Selsatia.Scenes.MyPage2
{
	using Selsatia.Common;
	using Selsatia.Manager;
	using Selsatia.Scenes.MyPage2.CreateUIStateExtensions;
	using Selsatia.Scenes.Sugoroku.Manager;
	using Selsatia.Scenes.TopUI;
	using SydeRel;
	using System;
	using UnityEngine;

	/// <summary>
	/// UI生成状態.
	/// </summary>
	public class CreateUIState : Systems.BaseState<MyPageScene>
	{
		/// <summary>
		/// 拡張クラス登録処理.
		/// </summary>
		public override void RegisterExtensions() {
			// Registration order sets the order the extensions are added in.
			// CreateBuildingListExtension finishes asynchronously through its onEnded callback.
			AddExtension(new CreateEventUIState());
			AddExtension(new CreateBackGroundUIExtension());

			AddExtension(new CreateFooterUIExtension());                 // フッター
			AddExtension(new CreateStadiumUIExtension());                // 本拠地
			AddExtension(new CreateRangeEffectUIExtension());            // 範囲影響を表すUI
			AddExtension(new CreateMenuUIExtension());                   // メニュー
			AddExtension(new CreateSetBuildingUIExtension());            // 建物配置状態
			AddExtension(new CreateTownCameraExtension());               // 街カメラ
			AddExtension(new CreateDraftTimerUIExtension());             // カウントダウンUI
			AddExtension(new CreateSugorokuInfoUIExtension());           // 双六情報UI
			AddExtension(new CreateSugorokuDialogExtension());           // 双六ダイアログ
			AddExtension(new CreateTownCharaMessageDialogExtension());   // 街キャラクターメッセージダイアログ
			AddExtension(new CreateLeaveDialogUIExtension());            // はなすUI
			AddExtension(new CreateOtherDialogExtension());              // 各街設定ダイアログ
			AddExtension(new CreateTownExtension());                     // 街描画
			AddExtension(new CreateStadiumInfoDialogExtension());        // 球場情報ダイアログ
			AddExtension(new CreateTownCharacterBalloonExtension());     // 吹き出し
			AddExtension(new CreateTownCharacterExtension());            // 街キャラ
			AddExtension(new CreateEffectUIState());                     // エフェクト
			AddExtension(new CreateBuildingListExtension());
			AddExtension(new CreateSugorokuExtension());                 // 双六
		}

		public override void OnBegin() {
			FooterMenuManager.Init();
			That.FooterUI.Init();
		}

		/// <summary>
		/// The predicates are attached only here, in OnBeginEnd, after all the creation steps, so
		/// the UI objects they refer to already exist.
		/// </summary>
		protected override void OnBeginEnd() {
			SetCanReleaseEvent();
			That.SetState(MyPageState.CREATE_OTHER_UI);
		}

		/// <summary>
		/// UI破棄可能判定設定.
		/// </summary>
		private void SetCanReleaseEvent() {
			// タッチ制御
			TouchManager.mCanSwipe += CanTouch;
			// Swipe and pinch share one predicate, so any change to CanTouch affects both
			// gestures.
			TouchManager.mCanPinch += CanTouch;

			// 月表示UI
			That.MonthIconUI.mCanRelease += NotExistEventManagerTask;

			// ユーザー情報UI
			TopUIScene.UserInfo.mCanRelease += NotExistEventManagerTask;

			// フッターUI
			That.FooterUI.mCanReleased += () => MyPageScene.IsTopState || That.IsBuildState; // マイページ最前方で、もし、建設状態でないなら消せない
			// Two predicates are attached to the footer. The first allows release at the top state
			// or in build state, and the second allows it only when no event task exists.
			That.FooterUI.mCanReleased += () => EventManager.IsExistTask() == false; // 解体タスク実行中なら、消せない

			// 本拠地レベルUI
			That.StadiumLevelUI.mCanRelease += () => MyPageScene.IsTopState; // マイページ最前方でなければ消せない

			// 配置状態解除ボタン
			That.VisibilityButtonUI.mCanRelease += () => !EventManager.IsExistTask() && That.IsBuildState; // タスクがあるなら消せない・建設状態でないなら消せない

			// For example, an active task, a non-top scene or a playing level dialog each make
			// this false on its own.
			That.BuildButtonUI.mCanRelease += () => !EventManager.IsExistTask() && MyPageScene.IsTopState && !That.StadiumLevelUI.IsPlay; // タスクがあるなら消せない・マイページ最前方でなければ消せない・レベルダイアログが出たら消せない

			// ドラフトUI
			That.DraftButtonUI.mCanRelease += () => !EventManager.IsExistTask() && MyPageScene.IsTopState && !That.StadiumLevelUI.IsPlay; // タスク実行中なら消せない・マイページ最前方でなければ消せない・レベルダイアログが出たら消せない

			// 建物配置パネル
			That.SetBuildingUI.mCanRelease += () => That.IsBuildState;

			// 双六情報UI
			That.SugorokuInfoUI.mCanRelease += () => !EventManager.IsExistTask() && MyPageScene.IsTopState && !That.StadiumLevelUI.IsPlay;

			// 建物・道・エフェクト
			That.TownUI.PlaceUITable.mCanRelease += CanReleaseTownUI;
			That.TownUI.IconUITable.mCanRelease += CanReleaseTownUI;
			That.TownUI.BuildingUITable.mCanRelease += CanReleaseTownUI;

			// 建物
			That.TownUI.BuildingUITable.mCanRelease += CanReleaseBuildingUI;

			// エフェクト
			That.TownUI.BuildingUITable.mCanRelease += CanReleaseTownUI;
			// Icons can be released at the top state or while effects are being removed. Event
			// tasks are not checked here.
			That.TownUI.IconUITable.mCanRelease += (item) =>  MyPageScene.IsTopState || That.IsRemoveEffectState;

			// 街表示切替ボタン
			That.ChangeTownViewButtonUI.CanReleased += () => !EventManager.IsExistTask() && MyPageScene.IsTopState || That.IsBuildState; // タスク実行中 かつ マイページ最前方でなければ消せない	もしくは建設状態なら消せる

			// 街キャラクター
			That.TownUI.TownCharacterList.mCanRelease += NotExistEventManagerTask;
		}

		/// <summary>
		/// マイページ制御可能判定.
		/// </summary>
		/// <returns></returns>
		private bool CanTouch() {
			// マイページシーン最前方でなくてもいい場合
			if(MyPageScene.IsTopState == false &&
				That.IsBuildState == false &&
				(That.IsSugorokuState && SugorokuManager.IsTouch) == false) // 双六上の操作のみ受つける場合は除く
				return false;

			// チュートリアル中
			if(MngTutorialInfo.IsEnd == false && That.IsSugorokuState == false)
				return false;

			// イベント起動中
			if(EventManager.IsExistTask() && MyPageScene.IsTopState)
				return false;

			// Once the state checks pass, the touch is refused if a UI object is selected and its
			// layer fails ContainsAny(11). With nothing selected, the layer check is skipped.
			GameObject obj = UICamera.selectedObject;
			if(obj != null && obj.layer.ContainsAny(11) == false) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// タスク実行中にUI破棄不可.
		/// </summary>
		/// <returns></returns>
		private bool NotExistEventManagerTask() {
			// All three conditions must hold. For example, a running level dialog at the top state
			// with no task still returns false.
			return EventManager.IsExistTask() == false &&
				   That.StadiumLevelUI.IsPlay == false &&
				   MyPageScene.IsTopState;
		}

		/// <summary>
		/// 建物破棄可能判定.
		/// </summary>
		/// <returns></returns>
		private bool CanReleaseBuildingUI(AreaData areaData) {
			// Unlike CanReleaseTownUI, build state does not override a running task here.
			return EventManager.IsExistTask() == false &&
				 (MyPageScene.IsTopState || That.IsRemoveEffectState) &&
				 That.StadiumLevelUI.IsPlay == false;
		}

		/// <summary>
		/// 街での建物・道・エフェクト破棄可能判定.
		/// </summary>
		/// <param name="areaData"></param>
		/// <returns></returns>
		private bool CanReleaseTownUI(AreaData areaData) {
			// An area already in ProcessTable is never released. Otherwise release needs no task,
			// or build state.
			return (EventManager.IsExistTask() == false || That.IsBuildState) &&
				That.ProcessTable.IsExist(areaData) == false;
		}

		/// <summary>
		/// 破棄処理.
		/// </summary>
		protected override void OnDestroy() {
			// UserInfo can be null by the time this state is destroyed, so the guard prevents a
			// null dereference. Only the UserInfo handler is removed here.
			if(TopUIScene.UserInfo == null)
				return;
			TopUIScene.UserInfo.mCanRelease -= NotExistEventManagerTask;
		}
	}
}
