using System;

using UnityEngine;

using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// OkCancelダイアログのパネル単位
	/// l 一度no*eのgameobjectを有効にすると二度と消せない, bool.TrueStringだと初期時から有効にしてしまうからOkDialogと機能を分割
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class OkCancelPanelUI : CachableMonoBehaviour
	{
		/// <summary>
		/// ダイアログタイトル
		/// </summary>
		[SerializeField]
		private UIBase mTitleBaseUI	= null;	// 非表示可能にするため
		/// <summary>
		/// Only mTitleBaseUI is shown or hidden. The label receives the text either way.
		/// </summary>
		[SerializeField]
		private LabelUI mTitleLabelUI	= null;

		/// <summary>
		/// メッセージ
		/// </summary>
		[SerializeField]
		private LabelUI mMessageLabelUI	= null;
		
		/// <summary>
		/// Okボタンイベント
		/// </summary>
		[SerializeField]
		private ButtonUI mOkButtonUI	= null;
		
		/// <summary>
		/// Cancelボタンイベント
		/// </summary>
		[SerializeField]
		private ButtonUI mCancelButtonUI	= null;
		
		/// <summary>
		/// Ok押下された時のイベント
		/// </summary>
		public Action mReleasedOkButtonUI	= null;
		
		/// <summary>
		/// Cancel押下された時のイベント
		/// </summary>
		public Action mReleasedCancelButtonUI	= null;
		
		/// <summary>
		/// オブジェクト生成時に呼ばれるメソッド（UnityEngineのAwakeと同じ）
		/// </summary>
		private void Awake()
		{
			// The title stays hidden until a non-blank title is set.
			SetTitle( string.Empty );
			
			// The lambdas read the field when the button fires, so mReleasedOkButtonUI can be
			// reassigned or added to after Awake.
			mOkButtonUI.mReleased		+= ()=>
			{
				mReleasedOkButtonUI.Call();
			};
			
			mCancelButtonUI.mReleased	+= ()=>
			{
				mReleasedCancelButtonUI.Call();
			};
		}
		
		/// <summary>
		/// タイトル設定
		/// </summary>
		public void SetTitle( string title )
		{
			// A title that is only whitespace counts as absent and hides the title area.
			mTitleBaseUI.SetActive( title.IsNotNullOrWhiteSpace() );
			mTitleLabelUI.SetText( title );
		}	
		
		/// <summary>
		/// メッセージ設定
		/// </summary>
		public void SetMessage( string message )
		{
			mMessageLabelUI.SetText( message );
		}
	}
}
