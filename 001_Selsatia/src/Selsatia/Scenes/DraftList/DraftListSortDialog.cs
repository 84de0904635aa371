/*
 * Sort dialog for the draft list, with one button for each sort type in a serialized table.
 * Releasing a button raises mOnReleasedSortButton with that button's type and then closes the
 * dialog. The buttons are disabled while the dialog opens or closes and enabled once it is open.
 * The dialog deactivates itself after closing. Open marks the current type as selected before
 * showing.
 */
namespace Selsatia.Scenes.DraftList {
	using System;
	using UnityEngine;
	using Selsatia.Common;
	using SydeRel;


	/// <summary>
	/// ドラフト(投資対象一覧)の並び替えダイアログ
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class DraftListSortDialog : DialogBaseComponent {

		[Serializable]
		public class SortButtonDictionaryKey : SerializableKeyValuePair<DraftListSortType, TabLabelButtonUI> { }

		[Serializable]
		public class SortButtonDictionary : SerializableDictionary<DraftListSortType, TabLabelButtonUI, SortButtonDictionaryKey> { }


		/// <summary>
		/// 並び替え種別と紐づけたボタン一覧。
		/// </summary>
		[SerializeField]
		private SortButtonDictionary mSortButtonTable;


		/// <summary>
		/// ボタンがリリースされた通知。
		/// </summary>
		public event Action<DraftListSortType> mOnReleasedSortButton = _ => { };


		protected override void DoAwake() {

			CreateSortButton();

			mStartedOpen += () => {
				SetButtonEnable(false);
			};
			mOpened += () => {
				SetButtonEnable(true);
			};
			mStartedClose += () => {
				SetButtonEnable(false);
			};
			mClosed += () => {
				SetActive(false);
			};

			// The dialog stays hidden until Open is called.
			SetActive(false);
		}

		private void CreateSortButton() {

			mSortButtonTable.ForEach(item => {

				var lSortType = item.Key;
				var lButtonUi = item.Value;

				lButtonUi.SetType(TabLabelButtonUI.Type.SORT);
				// 全部のボタンが実行されると選択されている方の状態が変わってしまうため、選択された時のみの処理にする
				lButtonUi.SetCanReleaseSelected(true);

				lButtonUi.mReleased += () => {
					mOnReleasedSortButton.Call(lSortType);
				};

				// The sort notification is subscribed before Close, so listeners run before
				// closing starts and disables the buttons.
				lButtonUi.mReleased += Close;  // ボタン実装時は順番が重要
			});
		}

		/// <summary>
		/// 指定した種別を選択状態に設定した状態でダイアログを開く。
		/// </summary>
		public void Open(DraftListSortType selectedType) {

			// Only the button matching selectedType is marked; if the type has no button in the
			// table, none is selected.
			mSortButtonTable.ForEach(c => c.Value.SetIsSelected(c.Key == selectedType));

			base.Open();
		}

		private void SetButtonEnable(bool isEnable) {
			mSortButtonTable.ForEach(keyValue => keyValue.Value.Enable = isEnable);
		}
	}
}
