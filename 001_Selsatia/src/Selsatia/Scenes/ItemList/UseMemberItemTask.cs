/*
 * Uses one item on a chosen member as queued steps: the member select dialog, a request with the
 * selected member ID, and a completion message. Play starts nothing unless the item exists and
 * targets members, pitchers or batters.
 */
using System;

using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;


namespace Selsatia.Scenes.ItemList {
	/// <summary>
	/// メンバーにアイテムを使用する.
	/// </summary>
	public sealed class UseMemberItemTask {
		/// <summary>
		/// This matches the one-item decrease shown in the selection dialog.
		/// </summary>
		private const UInt32 USE_ITEM_COUNT = 1;

		private ItemDataWithMst mItemData = null;
		private MemberSelectDialogUI mMemberSelectDialogUI = null;

		public void Play(ItemDataWithMst itemData, MemberSelectDialogUI memberSelectDialogUI, Action onCompleted) {
			mItemData = itemData;
			mMemberSelectDialogUI = memberSelectDialogUI;

			if (mItemData == null) {
				return;
			}
			// Limits the dialog to the three target types whose member lists it builds.
			if (!mItemData.ItemTargetType.ContainsAny(ITEM_TARGET_TYPE.MEMBER, ITEM_TARGET_TYPE.PITCHER, ITEM_TARGET_TYPE.BATTER)) {
				return;
			}

			var playParallel = new SingleTask();

			// メンバー選択[アイテム使用]ダイアログを開いたぜ☆
			playParallel.Add(OpenMemberSelectDialogUI);
			// アイテム使用を送信するぜ☆
			playParallel.Add(SendUseItemMember);
			// 使用完了ダイアログを開くか☆
			playParallel.Add(OpenUseCompleteDialog);

			playParallel.Play(onCompleted);
		}

		// メンバー選択[アイテム使用]ダイアログを開いたぜ☆
		private void OpenMemberSelectDialogUI(Action onCompleted = null) {
			mMemberSelectDialogUI.Open(mItemData, onCompleted);
		}

		// アイテム使用を送信するぜ☆
		private void SendUseItemMember(Action onCompleted = null) {
			// SelectedMemberId is read after the dialog closes, so it holds the member chosen when
			// the use button was pressed.
			MngItemData.SendUseItemMember(mItemData, mMemberSelectDialogUI.SelectedMemberId, USE_ITEM_COUNT, onCompleted);
		}

		// 使用完了ダイアログを開くか☆
		private void OpenUseCompleteDialog(Action onCompleted = null) {
			var text = SYSTEM_TEXT_ID.ItemList_0001.FormatWith(mItemData.ItemName);
			OkDialogUI.Open(text, onCompleted);
		}
	}
}
