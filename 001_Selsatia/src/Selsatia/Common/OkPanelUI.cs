using System;

using UnityEngine;

using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// Okダイアログのパネル単位
	/// l 一度no*eのgameobjectを有効にすると二度と消せない, bool.TrueStringだと初期時から有効にしてしまうからOkCancelDialogと機能を分割
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class OkPanelUI : CachableMonoBehaviour
	{
		/// <summary>
		/// ダイアログタイトル
		/// </summary>
		[SerializeField]
		private UIBase mTitleBaseUI	= null;	// 非表示可能にするため
		/// <summary>
		/// Only the title base is shown or hidden. The label text is set regardless.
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
		/// Okボタンのテキスト
		/// </summary>
		[SerializeField]
		private LabelUI mOkButtonLabelUI	= null;
		
		/// <summary>
		/// Ok押下された時のイベント
		/// </summary>
		public Action mReleased	= null;
		
		/// <summary>
		/// Okボタンのテキストデフォルト
		/// </summary>
		private string mOkButtonDefaultText = string.Empty;
		
		/// <summary>
		/// オブジェクト生成時に呼ばれるメソッド（UnityEngineのAwakeと同じ）
		/// </summary>
		private void Awake()
		{
			// Captured in Awake, before any SetButtonText call, so ResetButtonText restores the
			// label's authored format and not a later override.
			mOkButtonDefaultText	= mOkButtonLabelUI.DefaultFormat;
			
			// The title stays hidden until a non-blank title is given.
			SetTitle( string.Empty );
			
			// mReleased is read when the button fires, so handlers can be attached after Awake.
			mOkButtonUI.mReleased		+= ()=>
			{
				mReleased.Call();
			};
		}
		
		/// <summary>
		/// タイトル設定
		/// </summary>
		public void SetTitle( string title )
		{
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
		
		/// <summary>
		/// ボタンにテキスト設定
		/// </summary>
		/// <param name="text"></param>
		public void SetButtonText( string text )
		{
			mOkButtonLabelUI.SetText( text );
		}
		
		/// <summary>
		/// ボタンに設定されているテキストを
		/// デフォルトテキストに戻す
		/// </summary>
		public void ResetButtonText()
		{
			// Restores the text captured in Awake.
			mOkButtonLabelUI.SetText( mOkButtonDefaultText );
		}
		
	}
}
