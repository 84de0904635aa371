/*
 * A confirmation dialog: No closes it, and Yes runs the one-shot mReleasedYesOnce callback and
 * then closes it.
 */
using UnityEngine;
using SydeRel;


namespace Selsatia.Common
{
	[DisallowMultipleComponent]
	public sealed class WarehouseLimitDialog : DialogBaseComponent
	{
		[SerializeField] LabelUI mLabelUI;
		[SerializeField] ButtonUI mNoButtonUI;
		[SerializeField] ButtonUI mYesButtonUI;
		/// <summary>
		/// Set by the caller before opening.
		/// </summary>
		public System.Action mReleasedYesOnce = () => { };

		protected override void DoAwake()
		{
			this.mYesButtonUI.mReleased += () =>
			{
				this.mReleasedYesOnce.Call();
				// Reset to a no-op after each call, so a callback runs at most once; pressing No
				// leaves it in place.
				this.mReleasedYesOnce = () => { };
			};
			this.mNoButtonUI.mReleased += Close;
			this.mYesButtonUI.mReleased += Close;
		}

		public void SetSystemText()
		{
			this.mLabelUI.SetText(SYSTEM_TEXT_ID.Gacha_WarehouseLimitText.ToText());
		}

	}
}
