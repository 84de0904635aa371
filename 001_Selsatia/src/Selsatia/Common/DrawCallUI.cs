/*
 * Wraps a button and label that toggle a draw flag: each release flips IsDrawUI, rewrites the
 * label with one of two status words and then raises mReleased for outside listeners. Init must
 * run first; it starts the flag true and hides the button.
 */
using System;
using UnityEngine;
using SydeRel;


namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class DrawCallUI
	{
		[SerializeField] private ButtonUI mButton;
		[SerializeField] private LabelUI mLabel;

		readonly string SYSTEXT_FORMAT		   = "ヘッダ・フッター\n{0}";

		public event System.Action mReleased   = ()=>{};

		public bool IsDrawUI { get; private set; }


		public void Init()
		{
			// Handlers run in the order added, so the flag flips before ChangeText and mReleased
			// read it.
			mButton.mReleased += () =>
			{
				IsDrawUI = !IsDrawUI;
			};

			mButton.mReleased += ChangeText;
			mButton.mReleased += () => mReleased.Call();
			IsDrawUI = true;

			ChangeText();
			SetActive( false );
		}

		public void Destroy()
		{
			if( mButton == null ) return;
			mButton.GameObject.Destroy();
		}

		public void SetActive( bool isActive )
		{
			mButton.Active = isActive;
		}

		private void ChangeText()
		{
			var text = SYSTEXT_FORMAT.FormatWith( IsDrawUI ? "表示中" : "非表示中" );
			mLabel.SetText( text );
		}
	}
}
