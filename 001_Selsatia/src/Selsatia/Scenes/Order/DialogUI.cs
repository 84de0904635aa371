/*
 * Holds the order scene's pitcher and batter assignment dialogs and the team power check dialog.
 * It opens shared confirm dialogs through the static OkCancelDialogUI and OkDialogUI.
 */
using UnityEngine;
using System;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.Order {
	public class DialogUI : CachableMonoBehaviour
	{
		#region serialize members

		// 選手変更Dialog
		[SerializeField] OrderAssignDialog mPitcherOrderDialog;
		[SerializeField] OrderAssignDialog mBatterOrderDialog;
		[SerializeField] TeamPowerCheckDialog mTeamPowerCheckDialog;
		#endregion

		#region properties
		public OrderAssignDialog PitcherOrderDialog { get { return this.mPitcherOrderDialog; } }
		public OrderAssignDialog BatterOrderDialog { get { return this.mBatterOrderDialog; } }
		public TeamPowerCheckDialog TeamPowerDialog { get { return this.mTeamPowerCheckDialog; } }

		#endregion


		/// <summary>
		/// 確認ダイアログ開く
		/// </summary>
		/// <param name="message">メッセージ</param>
		/// <param name="onYes">Yes押した時の処理</param>
		/// <param name="onNo">No押した時の処理</param>
		public void OpenConfirmDialog(string message, Action onYes, Action onNo)
		{
			OkCancelDialogUI.Open(message, onYes, onNo);
		}

		/// <summary>
		/// 確認ダイアログ開く
		/// </summary>
		/// <param name="message">メッセージ</param>
		public void OpenConfirmDialog(string message)
		{
			// No callback is passed for the OK button.
			OkDialogUI.Open(message, null);
		}

		// DialogUI初期化処理
		public void Init()
		{
			// Shows this root but starts each dialog hidden, so a dialog appears only when it is
			// opened.
			this.gameObject.SetActiveIfNotNull(true);
			this.PitcherOrderDialog.ToggleActiveIfNotNull(false);
			this.BatterOrderDialog.ToggleActiveIfNotNull(false);
			this.TeamPowerDialog.ToggleActiveIfNotNull(false);
		}
	}
}
