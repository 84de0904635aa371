/*
 * Holds the gacha scene's three dialogs, starts them all hidden in Awake, and sets the text of the
 * two limit dialogs.
 */
using UnityEngine;

namespace Selsatia.Common
{ 
	[DisallowMultipleComponent]
	public sealed class GachaDialogUI : CachableMonoBehaviour
	{
		[SerializeField] DialogFade mDialogFade;
		[SerializeField] public WarehouseLimitDialog WarehouseLimitDialog;
		[SerializeField] public PresentBoxLimitDialog PresentBoxLimitDialog;
		[SerializeField] public GachaResultDialog GachaResultDialog;
		#region UnityAction
		void Awake()
		{
			this.mDialogFade.ChangeActive();
			// Each dialog is switched on and then off, so Unity runs its Awake once before it is
			// hidden.
			this.WarehouseLimitDialog.gameObject.SetActive(true);
			this.PresentBoxLimitDialog.gameObject.SetActive(true);
			this.GachaResultDialog.gameObject.SetActive(true);
			this.WarehouseLimitDialog.gameObject.SetActive(false);
			this.PresentBoxLimitDialog.gameObject.SetActive(false);
			this.GachaResultDialog.gameObject.SetActive(false);
		}
		#endregion

		/// <summary>
		/// Only the two limit dialogs take system text here; GachaResultDialog sets its header in
		/// Open.
		/// </summary>
		public void SetSystemText()
		{
			this.WarehouseLimitDialog.SetSystemText();
			this.PresentBoxLimitDialog.SetSystemText();
		}
	}
}
