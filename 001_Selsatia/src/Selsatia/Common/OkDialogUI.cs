using System;

using UnityEngine;

using SydeRel;

using Selsatia.Common.Users;

namespace Selsatia.Common
{
	/// <summary>
	/// Okダイアログ実体
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class OkDialogUI : DialogBaseComponent
	{
		/// <summary>
		/// This uses the same split as the OK/Cancel dialog: the short panel for messages with
		/// fewer than two line breaks, the long panel otherwise.
		/// </summary>
		[SerializeField]
		private OkPanelUI mSecondBaseUI	= null;
		[SerializeField]
		private OkPanelUI mFiveBaseUI	= null;	// 安易に２までの制限をなくす形で実装

		/// <summary>
		/// シングルトン
		/// </summary>
		private static OkDialogUI mInstance	= null;
		
		/// <summary>
		/// 閉じた時に呼ばれるイベント
		/// </summary>
		public Action mClosed	= null;
		
		/// <summary>
		/// UIDialog#DoAwake前に一回だけ呼ばれるメソッド
		/// </summary>
		protected override void DoAwake()
		{
			// An empty message has no breaks, so the short panel starts active.
			SetIsSecond( string.Empty );
		
			mSecondBaseUI.mReleased += ()=>
			{
				Close();
			};
			
			mFiveBaseUI.mReleased += ()=>
			{
				Close();
			};
			
			// base.mClosed is the dialog's own event. This forwards it to the public mClosed,
			// which hides the base name inside this class.
			base.mClosed += ()=>
			{
				mClosed.Call();
			};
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
			SetIsSecond( message );
			
			mSecondBaseUI.SetMessage( message );
			mFiveBaseUI.SetMessage( message );
		}
		
		/// <summary>
		/// 設定されているボタンにテキストを表示する
		/// </summary>
		/// <param name="text"></param>
		public void SetButtonText( string text )
		{
			// Both panels get the text, so it survives a later switch between them.
			mSecondBaseUI.SetButtonText( text );
			mFiveBaseUI.SetButtonText( text );
		}
		
		/// <summary>
		/// ボタンに設定されているテキストのデフォルトに戻す
		/// </summary>
		public void ResetButtonText()
		{
			mSecondBaseUI.ResetButtonText();
			mFiveBaseUI.ResetButtonText();
		}
		
		/// <summary>
		/// 渡された文言が２つ（タイトル＋本文）の時と判定する
		/// </summary>
		public void SetIsSecond( string message )
		{
			// For example, "a\nb" selects mSecondBaseUI and "a\nb\nc" selects mFiveBaseUI.
			bool isSec = message.CountString( "\n" ) < 2;
			mSecondBaseUI.SetActive( isSec );
			mFiveBaseUI.SetActive( !isSec );
		}
		
		/// <summary>
		/// 初期化
		/// </summary>
		public static void Init( OkDialogUI instance )
		{
			mInstance = instance;
		}
		
		/// <summary>
		/// タイトル/本文/閉じた時イベント指定して開く
		/// </summary>
		public static void Open( SYSTEM_TEXT_ID title, SYSTEM_TEXT_ID message, Action onClosed = null )
		{
			Open( title.ToText(), message.ToText(), onClosed );
		}

		/// <summary>
		/// タイトル/本文/閉じた時イベント指定して開く
		/// </summary>
		public static void Open( string title, string message, Action onClosed = null )
		{
			// Init(instance) must run first. Unlike SetButtonTitle, this does not check mInstance.
			mInstance.SetTitle( title );
			mInstance.SetMessage( "[000000]"+message+"[-]");
			
			// Each Open replaces the handler, so an earlier caller's handler is dropped.
			mInstance.mClosed = onClosed;
			
			mInstance.Open();
		}
		
		/// <summary>
		/// タイトルなし/本文/閉じた時イベント指定して開く
		/// </summary>
		public static void Open( SYSTEM_TEXT_ID message, Action onClosed = null )
		{
			Open( string.Empty, message.ToText(), onClosed );
		}
		
		/// <summary>
		/// タイトルなし/本文/閉じた時イベント指定して開く
		/// </summary>
		public static void Open( string message, Action onClosed = null )
		{
			Open( string.Empty, message, onClosed );
		}
		
		/// <summary>
		/// 初期化
		/// </summary>
		public static void Init()
		{
			// Does nothing before Init(instance). The handler is cleared before CompleteClose, so
			// a forced close runs no earlier caller's handler.
			if( mInstance == null ) { return; }
			
			mInstance.mClosed = ()=>{};
			
			mInstance.CompleteClose();
		}
		
		/// <summary>
		/// 設定されているボタンにテキストを表示する
		/// </summary>
		/// <param name="text"></param>
		public static void SetButtonTitle( string text )
		{
			// Does nothing until Init(instance) has set mInstance.
			if( null == mInstance ) { return; }
			mInstance.SetButtonText( text );
		}
		
		/// <summary>
		/// ボタンに設定されているテキストのデフォルトに戻す
		/// </summary>
		public static void ResetButtonTitle()
		{
			if( null == mInstance ){ return; }
			mInstance.ResetButtonText();
		}
		
		/// <summary>
		/// 未マッチング中ならダイアログを表示する
		/// </summary>
		public static void OpenNotMatching()
		{
			// The notice is shown when the team is unmatched and the season state is anything
			// other than OUT.
			if( MngGroupInfo.IsNotMatching &&
				MngNextScheduleInfo.SeasonState != SEASON_STATUS.OUT )
			{
				Open( SYSTEM_TEXT_ID.Schedule_NoneMatchingMessage );
			}
		}
	}
}
