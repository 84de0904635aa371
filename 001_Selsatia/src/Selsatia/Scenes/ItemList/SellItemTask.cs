/*
 * Runs an item sale as three queued steps. They are the two-step sell dialog, a request built from
 * the item ID and count chosen in the dialog, and a completion message naming the item.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;


namespace Selsatia.Scenes.ItemList {
	/// <summary>
	/// アイテム売却までの仕事.
	/// </summary>
	public sealed class SellItemTask {
		private ItemDataWithMst mItemData = null;
		private SellConfirmDialogUI mItemSellConfirmUI = null;

		// 売却しても売却したアイテムがインベントリアイテム全部とは限らないので、
		// サーバー処理の結果を用いてリストを削除しない
		public void Play(ItemDataWithMst itemData, SellConfirmDialogUI itemSellConfirmUI, Action onCompleted) {
			mItemData = itemData;
			mItemSellConfirmUI = itemSellConfirmUI;

			if (mItemData == null) {
				return;
			}

			var playParallel = new SingleTask();

			// アイテム[売却]ダイアログを開いたぜ☆
			playParallel.Add(OpenItemSellConfirmUI);
			// アイテムを売却を送信するぜ☆
			playParallel.Add(SendSellItem);
			// 売却完了ダイアログを開くか☆
			playParallel.Add(OpenSellCompleteDialog);

			playParallel.Play(onCompleted);
		}

		// アイテム[売却]ダイアログを開いたぜ☆
		private void OpenItemSellConfirmUI(Action onCompleted = null) {
			mItemSellConfirmUI.Open(mItemData, onCompleted);
		}

		// アイテムを売却を送信するぜ☆
		private void SendSellItem(Action onCompleted = null) {
			// SellItemData is read from the dialog, so this step relies on the dialog step having
			// closed with the chosen count.
			MngItemData.SendSellItem(mItemSellConfirmUI.SellItemData, onCompleted);
		}

		// 売却完了ダイアログを開くか☆
		private void OpenSellCompleteDialog(Action onCompleted = null) {
			var text = SYSTEM_TEXT_ID.ItemList_0002.FormatWith(mItemData.ItemName);
			OkDialogUI.Open(text, onCompleted);
		}
	}
}
