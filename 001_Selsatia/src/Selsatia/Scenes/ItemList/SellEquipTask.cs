/*
 * Runs an equipment sale as queued steps: the sell dialog, the server request and a result
 * message. The request result is kept in mResultCode so the last step can choose between the error
 * message and the completion message.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;


namespace Selsatia.Scenes.ItemList {
	/// <summary>
	/// アイテム売却までの仕事.
	/// </summary>
	public sealed class SellEquipTask {
		private EquipDataWithMst mEquipData = null;
		private SellConfirmDialogUI mItemSellConfirmUI = null;

		/// <summary>
		/// The server response writes this, and only the final step reads it.
		/// </summary>
		private RESULT_CODE mResultCode = RESULT_CODE.SUCCESS;

		// 売却しても売却した所持装備数は現在の装備リスト数と異なるかもしれないので、
		// サーバー処理の結果を用いてリストを削除しない
		public void Play(EquipDataWithMst equipData, SellConfirmDialogUI itemSellConfirmUI, Action onCompleted) {
			mEquipData = equipData;
			mItemSellConfirmUI = itemSellConfirmUI;

			if (mEquipData == null) {
				return;
			}

			var playParallel = new SingleTask();

			// 装備アイテム[売却]ダイアログを開いたぜ☆
			playParallel.Add(OpenItemSellConfirmUI);
			// 装備アイテムを売却を送信するぜ☆
			playParallel.Add(SendSellItem);
			// 売却完了ダイアログを開くか☆
			playParallel.Add(OpenSellCompleteDialog);

			playParallel.Play(onCompleted);
		}

		// 装備アイテム[売却]ダイアログを開いたぜ☆
		private void OpenItemSellConfirmUI(Action onCompleted) {
			mItemSellConfirmUI.Open(mEquipData, onCompleted);
		}

		// 装備アイテムを売却を送信するぜ☆
		private void SendSellItem(Action onCompleted) {
			MngEquipData.SendSellEquip(mEquipData, resultCode => {
				mResultCode = resultCode;
				onCompleted();
			});
		}

		// 売却完了ダイアログを開くか☆
		private void OpenSellCompleteDialog(Action onCompleted) {
			// On failure the error message opens with no callback, so onCompleted is not invoked
			// from this step.
			if (mResultCode != RESULT_CODE.SUCCESS) {
				OkDialogUI.Open(SYSTEM_TEXT_ID.Equipment_SellError.ToText(), null);

				return;
			}

			// On success the message names the sold equipment.
			var text = SYSTEM_TEXT_ID.ItemList_0002.FormatWith(mEquipData.ItemName);
			OkDialogUI.Open(text, onCompleted);
		}
	}
}
