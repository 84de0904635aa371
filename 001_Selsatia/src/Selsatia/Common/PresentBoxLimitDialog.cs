/*
 * A limit dialog whose three buttons all close it; the warehouse and present box buttons also
 * start a fade transition to their scene.
 */
using UnityEngine;
using SydeRel;


namespace Selsatia.Common
{
	[DisallowMultipleComponent]
	public sealed class PresentBoxLimitDialog : DialogBaseComponent
	{
		[SerializeField] LabelUI mLabelUI;
		[SerializeField] ButtonUI mPrevButtonUI;
		[SerializeField] ButtonUI mWarehouseButtonUI;
		[SerializeField] ButtonUI mPresentBoxButtonUI;

		protected override void DoAwake()
		{
			this.mPrevButtonUI.mReleased += Close;
			this.mWarehouseButtonUI.mReleased += Close;
			this.mPresentBoxButtonUI.mReleased += Close;

			// The transition handlers are added in addition to Close, so these two buttons both
			// close the dialog and leave the scene.
			this.mWarehouseButtonUI.mReleased += () =>
			{
				LoadingManager.StartFadeOutTransition(SceneName.Warehouse);
			};
			this.mPresentBoxButtonUI.mReleased += () =>
			{
				LoadingManager.StartFadeOutTransition(SceneName.PresentBox);
			};
		}
		
		/// <summary>
		/// The label comes from the system text table and is set through
		/// GachaDialogUI.SetSystemText, not in DoAwake.
		/// </summary>
		public void SetSystemText()
		{
			this.mLabelUI.SetText(SYSTEM_TEXT_ID.Gacha_PresentBoxLimitText.ToText());
		}
	}
}
