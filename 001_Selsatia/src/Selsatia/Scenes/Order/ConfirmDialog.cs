/*
 * Yes/no dialog. DoAwake wraps the three objects in UI helpers and wires the buttons so that
 * either one closes the dialog and then fires its own one-shot event, while the base mClosed is
 * forwarded to the one-shot mClosedAct.
 */
using Selsatia.Common;
using SydeRel;
using System;

using UnityEngine;

namespace Selsatia.Scenes.Order
{
	[DisallowMultipleComponent]
	public sealed class ConfirmDialog : DialogBaseComponent
	{
		[SerializeField]
		private GameObject mMessage = null;

		[SerializeField]
		private GameObject mYesButton = null;

		[SerializeField]
		private GameObject mNoButton = null;

		private LabelUI mMessageUI = null;

		private ButtonUI mYesButtonUI = null;

		private ButtonUI mNoButtonUI = null;

		public event Action mClosedAct = () => { };

		public event Action mOnReleaseYes = () => { };

		public event Action mOnReleaseNo = () => { };

		protected override void DoAwake()
		{
			mMessageUI = new LabelUI(mMessage);
			mYesButtonUI = new ButtonUI(mYesButton);
			mNoButtonUI = new ButtonUI(mNoButton);

			// Releases are accepted only while the dialog is open, so a second tap after Close is
			// ignored.
			mYesButtonUI.mCanRelease += () => IsOpened;
			mNoButtonUI.mCanRelease += () => IsOpened;

			//閉じる
			mYesButtonUI.mReleased += () =>
			{
				// The dialog closes before the handler runs, and the handler is cleared so it
				// fires once per subscription.
				Close();
				mOnReleaseYes.Call();
				mOnReleaseYes = () => { };
			};

			mNoButtonUI.mReleased += () =>
			{
				Close();
				mOnReleaseNo.Call();
				mOnReleaseNo = () => { };
			};

			// Forwards the base close event once, then clears the subscriber.
			mClosed += () =>
				{
					mClosedAct.Call();
					mClosedAct = () => { };
				};
		}

		public void SetMessage(string message)
		{
			mMessageUI.SetText(message);
		}
	}
}
