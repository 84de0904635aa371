/*
 * Uses one player-targeted item as queued steps: the use confirmation, a stamina guard, the server
 * request and a completion message. Play starts nothing for a null item or for a target other than
 * the player.
 */
using System;

using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;


namespace Selsatia.Scenes.ItemList {
	/// <summary>
	/// プレイヤーにアイテムを使用する.
	/// </summary>
	public sealed class UsePlayerItemTask {
		private const UInt32 USE_ITEM_COUNT = 1;

		private ItemDataWithMst mItemData = null;
		private UseConfirmDialogUI mItemUseConfirmUI = null;

		public void Play(ItemDataWithMst itemData, UseConfirmDialogUI itemUseConfirmUI, Action onCompleted) {
			mItemData = itemData;
			mItemUseConfirmUI = itemUseConfirmUI;

			if (mItemData == null) {
				return;
			}
			if (mItemData.ItemTargetType != ITEM_TARGET_TYPE.PLAYER) {
				return;
			}

			var playParallel = new SingleTask();

			// プレイヤー[アイテム使用]ダイアログを開いたぜ☆
			playParallel.Add(OpenItemUseConfirmUI);
			// スタミナ最大で回復アイテムを使用できませんダイアログを開くか☆
			playParallel.Add(OpenStaminaMaxDialog);
			// アイテム使用を送信するぜ☆
			playParallel.Add(SendUseItemPlayer);
			// 使用完了ダイアログを開くか☆
			playParallel.Add(OpenUseCompleteDialog);

			playParallel.Play(onCompleted);
		}

		// スタミナ最大で回復アイテムを使用できませんダイアログを開く.
		private void OpenStaminaMaxDialog(Action onCompleted) {
			// A stamina recovery item is stopped here while stamina is full. The notice opens with
			// no callback, and onCompleted is not called.
			if (mItemData.ItemEffectType == ITEM_EFFECT_TYPE.SUGOROKU_USER_STAMINA && MngStamina.IsMax) {
				OkDialogUI.Open(SYSTEM_TEXT_ID.ItemList_0003.ToText(), null);

				return;
			}

			// Every other item passes through immediately.
			onCompleted();
		}

		// プレイヤー[アイテム使用]ダイアログを開いたぜ☆
		private void OpenItemUseConfirmUI(Action onCompleted) {
			mItemUseConfirmUI.Open(mItemData, onCompleted);
		}

		// アイテム使用を送信するぜ☆
		private void SendUseItemPlayer(Action onCompleted) {
			// The count sent is the same single item shown as used in the confirmation.
			MngItemData.SendUseItemPlayer(mItemData, USE_ITEM_COUNT, onCompleted);
		}

		// 使用完了ダイアログを開くか☆
		private void OpenUseCompleteDialog(Action onCompleted) {
			var text = SYSTEM_TEXT_ID.ItemList_0001.FormatWith(mItemData.ItemName);
			OkDialogUI.Open(text, onCompleted);
		}
	}
}
