/*
 * Shows the selected items twice, as a full row of icons and as a mini row that share slot
 * indexes, and also shows an item description and a change button. CreateUI wires each full icon's
 * click and release check to this component's events, and UpdateUI fills both rows from an item
 * array. Slots are grayed out when an item does not suit the member's position. SetActiveMini
 * switches between the mini layout and the full frame with its description.
 */
namespace Selsatia.Scenes.MyPage2.SugorokuDialog
{
	using Selsatia.Common;
	using Selsatia.Common.Users;
	using SydeRel;
	using System;
	using System.Collections.Generic;
	using UnityEngine;


	/// <summary>
	/// アイテム情報UI.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class ItemInfoUI : CachableMonoBehaviour
	{
		// 選択中のアイテムアイコンのクリック.
		public event Action<int> mReleasedItemIconButton = _ => { };

		// 選択中のアイテムアイコンのReleaseが可能かどうか
		public event Func<bool> mCanReleaseItemIconButton;

		// アイテムレベル変更ボタン.
		public event Action mReleasedChangeButton
		{
			add { this.mChangeButton.mReleased += value; }
			remove { this.mChangeButton.mReleased -= value; }
		}

		// 基本の枠.
		[SerializeField]
		private SpriteUI mBaseFrame;

		// 選択中のアイテムUI.
		[SerializeField]
		private List<ItemIconUI> mItemIconList;

		// 変更ボタン.
		[SerializeField]
		private ButtonUI mChangeButton;

		// 変更ボタンのラベル.
		[SerializeField]
		private LabelUI mChangeButtonLabel;

		// 説明Root.
		[SerializeField]
		private SpriteUI mDescriptionRoot;

		// 説明.
		[SerializeField]
		private LabelUI mDescription;

		/// <summary>
		/// The default text is the description label's own format.
		/// </summary>
		public string DefaultDescription { get { return this.mDescription.DefaultFormat; } }

		// Rootとなるコンポーネント.
		[SerializeField]
		private UIBase mMiniRoot;

		// Mini用選択中のアイテムUI.
		[SerializeField]
		private List<ItemIconUI> mMiniItemIconList;

		/// <summary>
		/// Each icon's handler captures that icon's position in the list, so the index raised is
		/// the slot number; only the full icons are wired, not the mini ones.
		/// </summary>
		public void CreateUI()
		{
			// クリック時のイベント登録.
			this.mItemIconList.ForEach((button, index) =>
			{
				button.mReleased += () => this.mReleasedItemIconButton.Call(index);
			});

			// リリース可能.
			this.mItemIconList.ForEach((button, index) =>
			{
				button.mCanRelease += () => this.mCanReleaseItemIconButton.Call(false);
			});
		}

		/// <summary>
		/// アイテムUIを更新する.
		/// </summary>
		/// <param name="memberData">メンバーデータ.</param>
		/// <param name="itemDatas">アイテムデータ.</param>
		public void UpdateUI(MemberDataWithMst memberData, ItemDataWithMst[] itemDatas)
		{
			// All slots in both rows are hidden first, so slots past the end of the array or given
			// a null entry stay hidden. For example, [A, null, B] shows slots 0 and 2.
			this.mItemIconList.ForEach(c => c.Active = false);
			this.mMiniItemIconList.ForEach(c => c.Active = false);

			if (itemDatas.IsNullOrEmpty())
			{
				return;
			}

			// The array index is used for both icon lists, so the array must not be longer than
			// either list, and memberData must be non-null whenever any entry is non-null.
			itemDatas.ForEach((itemData, i) =>
			{
				if (itemData == null)
				{
					return;
				}

				// 使用出来るかポジションでチェックする.
				var isUsed = itemData.ItemTargetType.IsTargetPosition(memberData.DefPosition);

				// アイテムアイコンを変更.
				this.ChangeItemIcon(i, itemData);
				// メンバーのポジションと一致していないときは利用不可にする(グレーアウト).
				this.ChangeItemEnable(i, isUsed);
			});
		}

		/// <summary>
		/// アイテムの説明を更新する.
		/// </summary>
		public void SetDescription(string text)
		{
			this.mDescription.SetText(text);
		}

		/// <summary>
		/// アイテムアイコンを変更する.
		/// </summary>
		/// <param name="index">要素.</param>
		/// <param name="itemData">アイテムデータ.</param>
		void ChangeItemIcon(int index, ItemDataWithMst itemData)
		{
			this.mItemIconList[index].SetActive(true);
			this.mItemIconList[index].SetItemData(itemData);


			this.mMiniItemIconList[index].SetActive(true);
			this.mMiniItemIconList[index].SetItemData(itemData);
		}

		/// <summary>
		/// アイテムのグレーアウトを変更する.
		/// </summary>
		/// <param name="index">要素.</param>
		/// <param name="isUsed">使用できるかどうか.</param>
		void ChangeItemEnable(int index, bool isUsed)
		{
			var isGrayout = !isUsed;
			this.mItemIconList[index].SetGrayout(isGrayout);
			this.mMiniItemIconList[index].SetGrayout(isGrayout);
		}

		/// <summary>
		/// 変更ボタンのActiveを変更する.
		/// </summary>
		public void ChangeActiveChangeButton(bool isActive)
		{
			this.mChangeButton.Active = isActive;
		}

		/// <summary>
		/// 変更ボタンのテキストを変更する.
		/// </summary>
		public void SetTextChangeButton(string text)
		{
			this.mChangeButtonLabel.SetText(text);
		}

		/// <summary>
		/// 説明のActiveを変更する.
		/// </summary>
		/// <param name="isActive">表示するかどうか.</param>
		void ChangeActiveDescprion(bool isActive)
		{
			this.mDescriptionRoot.Active = isActive;
		}

		/// <summary>
		/// True shows the mini row and hides the base frame and the description; false does the
		/// reverse.
		/// </summary>
		public void SetActiveMini(bool isActive)
		{
			this.mMiniRoot.Active = isActive;
			this.mBaseFrame.Active = !isActive;
			this.ChangeActiveDescprion(!isActive);
		}

		/// <summary>
		/// Hides the mini row and the base frame but leaves the description root as it was.
		/// </summary>
		public void Disable()
		{
			this.mMiniRoot.Active = false;
			this.mBaseFrame.Active = false;
		}
	}
}
