/*
 * Draft list screen. It builds rows from DraftListDataManager for the current sort type, cloning
 * the origin row as needed, and keeps one selected entry. That entry drives the row frames, the
 * central model and the bid button. Tapping or double-tapping a row goes through SelectedItem, and
 * the bid button or a double tap passes mSelectedData to Selected. The footer sort button opens
 * the sort dialog, whose choice updates the static mSortType and rebuilds the list.
 */
namespace Selsatia.Scenes.DraftList {
	using System.Collections.Generic;
	using UnityEngine;
	using Selsatia.Common;
	using Selsatia.Manager;
	using SydeRel;
	using System;


	/// <summary>
	/// ドラフト一覧Ui
	/// </summary>
	public class DraftListUI : MonoBehaviour, IActivable {

		[SerializeField]
		private List<DraftListMemberUi> mMemberUiCollection = new List<DraftListMemberUi>();

		[SerializeField]
		private DraftListMemberUi mMemberUiOrigin;

		[SerializeField]
		private UIGrid mGrid;

		/// <summary>
		/// 中央の選手モデル
		/// </summary>
		[SerializeField]
		private DraftListMemberImageUi mMemberImageUi;

		/// <summary>
		/// 入札画面へ
		/// </summary>
		[SerializeField]
		private ButtonUI mInvestigationButton;

		/// <summary>
		/// 入札画面への波紋エフェクト
		/// </summary>
		[SerializeField]
		private GameObject mInvestigationButtonEffect;

		[SerializeField]
		private DraftListSortDialog mSortDialog;

		private DraftListMemberData mSelectedData;
		private bool mIsInitialize;

		/// <summary>
		/// Static, so the chosen sort order is kept for later instances of this screen.
		/// </summary>
		private static DraftListSortType mSortType = DraftListSortType.MaxBet;  // 並び替えの種別を保持

		public Action<DraftListMemberData> Selected {
			private get;
			set;
		}

		private bool IsInvestigationEnable {
			get {
				return mSelectedData != null;
			}
		}

		private void Awake() {

			mInvestigationButton.mReleased += () => {
				Selected.Call(mSelectedData);
			};

			// A new sort rebuilds the list; SetupMemberList then restores the previous selection
			// by character index.
			mSortDialog.mOnReleasedSortButton += (DraftListSortType sortType) => {
				mSortType = sortType;

				SetupMemberList();
			};
		}

		private void Update() {

			// Polled every frame: without a selection the bid button is greyed out and its ripple
			// effect is hidden.
			var lIsEnable = IsInvestigationEnable;
			mInvestigationButtonEffect.SetActive(lIsEnable);
			mInvestigationButton.SetGrayout(!lIsEnable);
		}

		public void SetActive( bool active ) {

			gameObject.SetActive(active);

			// The footer is rebuilt only when the screen is shown, not when it is hidden.
			if ( active ) {
				FooterSetting();
			}
		}

		public void LoadLwf( Action onCompleted ) {
			mMemberImageUi.LoadLwf(onCompleted);
		}

		/// <summary>
		/// 入札演出開始
		/// </summary>
		/// <param name="isFirst"></param>
		public void PlayBetLwf( bool isFirst ) {

			mMemberImageUi.PlayBetLwf(isFirst);
		}



		public void SetupMemberList() {

			var lDatas = DraftListDataManager.GetDraftMemberData(mSortType);
			// 開催中以外はリストない。
			if ( MngSeasonTimer.DraftStatus != DRAFT_PROGRESS_STATUS.DURING ) {
				lDatas = new DraftListMemberData[] { };
			}

			var lOrigin = mMemberUiOrigin.gameObject;
			var lParent = mMemberUiOrigin.transform.parent.gameObject;

			// Rows are only ever added, never removed. Example: 12 entries and 10 rows adds 2
			// clones; 8 entries gives -2, the loop is skipped, and rows 8 and 9 are hidden below.
			var lSub = lDatas.Length - mMemberUiCollection.Count;
			for ( var i = 0; i < lSub; i++ ) {
				var lAddObj = NGUITools.AddChild(lParent, lOrigin);
				mMemberUiCollection.Add(lAddObj.GetComponent<DraftListMemberUi>());
			}
			// 不要なUIは非表示にする
			mMemberUiCollection.ForEach((DraftListMemberUi ui, int index) => {
				if ( lDatas.Length <= index ) {
					ui.SetActive(false);
					return;
				}
				ui.SetActive(true);
				ui.SetUi(lDatas[index], SelectedItem);
				// Callbacks are reassigned on every rebuild because rows are reused with new data.
				ui.Selected = SelectedItem;
				ui.DoubleSelected = () => {
					// A double tap moves to bidding only when something is selected.
					if ( !IsInvestigationEnable ) {
						return;
					}
					Selected.Call(mSelectedData);
				};
			});

			// The grid is repositioned after rows are shown or hidden so the layout closes gaps.
			mGrid.Reposition();

			// 一番最初を選択する
			if ( !mIsInitialize && mMemberUiCollection.IsNotNullOrEmpty() && lDatas.IsNotNullOrEmpty() ) {
				SelectedItem(mMemberUiCollection[0], lDatas[0]);
				mIsInitialize = true;
			} else {
				// ソートを行った場合に選択状態を探す
				int lSelectIndex = Array.FindIndex(lDatas, value => value.CharaData.idx == mSelectedData.CharaData.idx);
				if ( 0 <= lSelectIndex ) {
					SelectedItem(mMemberUiCollection[lSelectIndex], lDatas[lSelectIndex]);
				}
			}
		}

		private void SelectedItem( DraftListMemberUi memberUi, DraftListMemberData selectedData ) {
			// Nullである場合は許容
			if ( null == memberUi || selectedData == null ) {
				// Null input leaves the current selection unchanged.
				return;
			}
			mSelectedData = selectedData;
			// Every row is cleared first, so only one frame shows after the target row is marked.
			mMemberUiCollection.ForEach((DraftListMemberUi ui) => {
				ui.SetSelect(false);
			});

			memberUi.SetSelect(true);

			mMemberImageUi.SetUi(selectedData);

		}

		private void FooterSetting() {

			var lIsExistPrevDraft = DraftListDataManager.IsExistPrevDraft;

			FooterMenuManager.Init();
			FooterMenuManager.MyPageButton();
			FooterMenuManager.AdditionButton(null, null, null);
			FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
			// The previous-draft button is greyed out when no earlier draft exists.
			FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.PrevDraftList).SetGrayout(!lIsExistPrevDraft);
			FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Warehouse);
			FooterMenuManager.CreateSortButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, () => {
				mSortDialog.Open(mSortType);
			});
			FooterMenuManager.MenuButton(null, null, null);
			FooterMenuManager.Open(true);
		}

	}
}
