/*
 * Shows team power before and after a recommended order, and runs a one-shot callback only when OK
 * closes the dialog.
 */
using UnityEngine;
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Order {
	/// <summary>
	/// 推奨オーダー確認ダイアログ.
	/// </summary>
	[DisallowMultipleComponent]
	public class TeamPowerCheckDialog : DialogBaseComponent
	{
		#region serialize members
		[SerializeField] TeamPowerBeforAfterUI mTeamPowerUI;
		[SerializeField] LabelUI mHeader;
		[SerializeField] ButtonUI mOkButton;
		[SerializeField] ButtonUI mCancelButton;
		#endregion

		#region members
		private bool mIsOk;
		#endregion

		#region events
		public Action mClosedReleaseOkOnce = () => {};
		#endregion

		#region initialize unity methods

		/// <summary>
		/// Awake.
		/// </summary>
		protected override void DoAwake()
		{
			// The flag handlers are added before the Close handlers, so mIsOk is already set when
			// Close is called.
			this.mOkButton.mReleased += () => this.mIsOk = true;
			this.mCancelButton.mReleased += () => this.mIsOk = false;

			this.mOkButton.mReleased += () => this.Close();
			this.mCancelButton.mReleased += () => this.Close();

			this.mClosed += () =>
			{
				if(this.mIsOk) this.mClosedReleaseOkOnce.Call();
				// Reset on every close, OK or cancel, so a callback runs at most once and must be
				// assigned again before the next Open.
				this.mClosedReleaseOkOnce = () => {};
			};
		}
		#endregion

		#region method
		public void Open(int before, int after)
		{
			this.mHeader.SetText(SYSTEM_TEXT_ID.OrderSettings_RecommendMessage.ToText());
			this.mTeamPowerUI.SetValue(before, after);
			this.Open();
		}
		#endregion
	}
}
