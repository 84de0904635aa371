/*
 * Singleton OK/Cancel dialog that holds two panel variants with the same content, of which only
 * one is active at a time. The panel is chosen by the number of line breaks in the message.
 * Init(instance) must run before any static Open, because Open dereferences the stored instance. A
 * press on either panel's button records which button was pressed and closes the dialog. The base
 * class's close event then routes to the OK callback or the Cancel callback.
 */
using System;

using UnityEngine;

using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// OKCancelダイアログ実体
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class OkCancelDialogUI : DialogBaseComponent
	{
		/// <summary>
		/// Panel used for messages with fewer than two line breaks; mFiveBaseUI is used for all
		/// other messages.
		/// </summary>
		[SerializeField]
		private OkCancelPanelUI mSecondBaseUI		= null;
		[SerializeField]
		private OkCancelPanelUI mFiveBaseUI			= null;	// 安易に２までの制限をなくす形で実装

		/// <summary>
		/// Set by the button handlers just before Close. The mClosed handler reads it to choose
		/// which callback to run.
		/// </summary>
		private bool mIsOk							= false;

		/// <summary>
		/// シングルトン
		/// </summary>
		private static OkCancelDialogUI mInstance	= null;
		
		/// <summary>
		/// OKを押して消えた時に呼ばれるイベント
		/// </summary>
		public Action mClosedFromOkButtonUI		= null;

		/// <summary>
		/// Cancelを押して消えた時に呼ばれるイベント
		/// </summary>
		public Action mClosedFromCloseButtonUI	= null;
		
		/// <summary>
		/// UIDialog#DoAwake前に一回だけ呼ばれるメソッド
		/// </summary>
		protected override void DoAwake()
		{
			// An empty message has zero line breaks, so the dialog starts with the short panel
			// active.
			SetIsSecond( string.Empty );
			
			// Both panels share the same two handlers, so the result does not depend on which
			// panel is showing.
			mSecondBaseUI.mReleasedOkButtonUI		+= OnReleaseOkButtonUI;
			mSecondBaseUI.mReleasedCancelButtonUI	+= OnReleaseCancelButtonUI;
			
			mFiveBaseUI.mReleasedOkButtonUI			+= OnReleaseOkButtonUI;
			mFiveBaseUI.mReleasedCancelButtonUI		+= OnReleaseCancelButtonUI;
			
			// The callback runs when the base dialog reports that it has closed, not when the
			// button is pressed.
			mClosed += ()=>
			{
				if( mIsOk )
				{
					mClosedFromOkButtonUI.Call();
				}
				else
				{
					mClosedFromCloseButtonUI.Call();
				}
			};
		}
	
		/// <summary>
		/// OKを押された時のイベント
		/// </summary>
		private void OnReleaseOkButtonUI()
		{
			// Must be set before Close, because the close event reads it.
			mIsOk = true;
			
			Close();
		}
		
		/// <summary>
		/// Cancelを押された時のイベント
		/// </summary>
		private void OnReleaseCancelButtonUI()
		{
			mIsOk = false;
			
			Close();
		}

		/// <summary>
		/// タイトル設定
		/// </summary>
		public void SetTitle( string title )
		{
			mSecondBaseUI.SetTitle( title );
			mFiveBaseUI.SetTitle( title );
		}	
		
		/// <summary>
		/// メッセージ設定
		/// </summary>
		public void SetMessage( string message )
		{
			// The panel is chosen before the text is written; both panels receive the text so
			// either one can be shown.
			SetIsSecond( message );
			
			mSecondBaseUI.SetMessage( message );
			mFiveBaseUI.SetMessage( message );
		}
		
		/// <summary>
		/// 渡された文言が２つ（タイトル＋本文）の時と判定する
		/// </summary>
		public void SetIsSecond( string message )
		{
			// Example: "A\nB" has 1 break, which is below 2, so the short panel shows; "A\nB\nC"
			// has 2, so the other panel shows.
			bool isSec = message.CountString( "\n" ) < 2;
			mSecondBaseUI.SetActive( isSec );
			mFiveBaseUI.SetActive( !isSec );
		}
		
		/// <summary>
		/// 初期化
		/// </summary>
		public static void Init( OkCancelDialogUI instance )
		{
			// Stores the scene's dialog component; until this is called, the static Open methods
			// have no instance to use.
			mInstance = instance;
		}
		
		/// <summary>
		/// タイトル/本文/イベント（OK、Cancel）指定して開く
		/// </summary>
		public static void Open( string title, string message, Action onClosedFromOkButtonUI = null, Action onClosedFromCancelButtonUI = null )
		{
			mInstance.SetTitle( title );
			// Wraps the message in NGUI color tags ([000000] is black, [-] ends the color). The
			// tags add no line breaks, so the panel choice is unchanged.
			mInstance.SetMessage( "[000000]" + message + "[-]" );
			
			// Replaces both callbacks on each Open. Callbacks from an earlier Open never carry
			// over.
			mInstance.mClosedFromOkButtonUI		= onClosedFromOkButtonUI;
			mInstance.mClosedFromCloseButtonUI	= onClosedFromCancelButtonUI;
			
			mInstance.Open();
		}
		
		/// <summary>
		/// タイトルなし/本文/イベント（OK、Cancel）指定して開く
		/// </summary>
		public static void Open( string message, Action onClosedFromOkButtonUI = null, Action onClosedFromCancelButtonUI = null )
		{
			Open( string.Empty, message, onClosedFromOkButtonUI, onClosedFromCancelButtonUI );
		}
		
		/// <summary>
		/// 初期化
		/// </summary>
		public static void Init()
		{
			// Does nothing before Init(instance) has stored an instance.
			if( mInstance == null ) { return; }
			
			// Sets the callbacks to no-ops before the forced close, so the close event runs no
			// earlier caller's code.
			mInstance.mClosedFromOkButtonUI		= ()=>{};
			mInstance.mClosedFromCloseButtonUI	= ()=>{};
			
			mInstance.CompleteClose();
		}
	}
}
