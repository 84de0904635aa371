/*
 * Runs the monthly match digest. Start records the season month and queues a MyPage task that
 * calls Send, which fetches opponent results. When a result exists for mCurrent, or for a climax
 * or Japan series the player entered, OnChangeStatePlay opens a confirm dialog. Yes shows the
 * score sheet with the match list and No shows it without; both end in OnEndDigest, which raises
 * the end events and then resets them. Every step reads the shared mCurrent, so Send drops any
 * month that is no longer current.
 */
namespace Selsatia.Common {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;

	using Selsatia.Scenes.Digest;

	using DG.Tweening;


	using SydeRel;


	using LordaNia;

	using UnityEngine;

	//=====================================================================================
	// MatchingManager
	//=====================================================================================
	/// <summary>
	/// 【注意】マッチング試合とダイジェスト再生の管理。
	/// </summary>
	public class MatchingManager {
		/// <summary>
		/// 今が何月？
		/// </summary>
		private static SEASON_DELIMITER_TYPE mCurrent = default( SEASON_DELIMITER_TYPE );

		/// <summary>
		/// ダイジェスト開始アクション。
		/// </summary>
		public static event Action mDigestStart = () => { };

		/// <summary>
		/// ダイジェスト終了アクション。
		/// </summary>
		public static event Action mDigestEnd = () => { };

		/// <summary>
		/// 現在の月？
		/// </summary>
		public static SEASON_DELIMITER_TYPE Current { get { return mCurrent; } }

		/// <summary>
		/// スタティック コンストラクタ
		/// </summary>
		static MatchingManager() {
			// Keeps the confirm dialog text in step with the season timer; the handler does
			// nothing while that dialog is closed.
			MngSeasonTimer.mChangedSeasonDelimter += OnChangedSeasonDelimter;
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public static void Init() {
			mCurrent = default( SEASON_DELIMITER_TYPE );
		}

		/// <summary>
		/// イベント登録
		/// </summary>
		private static void InitializeEvent() {
			// Replaces every handler, outside subscribers included, so the onEnded added in
			// OnChangeStatePlay fires only once.
			mDigestStart = () => { };
			mDigestEnd = () => { };
		}

		#region 探す
		/// <summary>
		/// 今日を定義
		/// </summary>
		public static void SetSeasonDelimiter( SEASON_DELIMITER_TYPE type ) { mCurrent = type; }
		#endregion

		/// <summary>
		/// リクエストを投げる
		/// </summary>
		private static void SendPlayOwnMatch( Action onEnded = null ) {
			var g = Protocol.Sync;
			g.Recv_play_own_match_r_completed_once += p => { onEnded.Call(); };
			g.send_play_own_match( ( int )mCurrent );
		}

		/// <summary>
		/// 月変更
		/// </summary>
		#region 月変更
		public static void Start( SEASON_DELIMITER_TYPE month ) {
			// mCurrent never moves back: if it is already later than month it stays, and the
			// queued Send for that older month then ends at once because the months differ.
			if ( mCurrent < month ) {
				mCurrent = month;
			}

			// The task name carries the month; the task's completion callback becomes onEnded,
			// which Send either calls directly or hands on to the digest end event.
			EventManager.AddTask( SceneName.MyPage, "MatchingManager:" + month, onEnded => Send( month, onEnded ) );
		}
		#endregion

		/// <summary>
		/// リクエストを投げる。
		/// </summary>
		#region
		public static void Send( SEASON_DELIMITER_TYPE month, Action onEnded = null ) {
			//
			// リザルト以降の月を送ることはない
			//

			if ( mCurrent != month ) {
				// A later month has already replaced mCurrent, so this task ends without a dialog
				// or request.
				onEnded.Call();
				return;
			}

			DigestScene.CurrentMatchType = MATCH_TYPE.PENNANT;

			#region ダイアログクローズ時に Send する処理を登録し、ダイアログクローズ中か。
			// While the confirm dialog is mid-close, OnClosing is subscribed to rerun Send once it
			// closes; otherwise any earlier subscription is removed.
			IsClosing();
			#endregion

			#region ダイアログメッセージ更新
			OnChangedSeasonDelimter();
			#endregion

			#region リプレイ試合のリザルトがもらえていなければもらいに行く。
			// ダイアログが開いている場合は通信しない。
			var tempIf2	= IsClosed();
			// True while the confirm dialog or the score sheet is open; then nothing is sent and
			// the task simply ends.
			if ( tempIf2 ) {
				onEnded.Call();
				return;
			}

			//
			// もう一個 Send のメソッドが定義されています。
			//
			Send( () => {
				// Evaluated after the opponent results arrive; it is the negation of canPlay in
				// OnChangeStatePlay, so with no result for mCurrent and no entered series result
				// the task ends here.
				var tempIfExpression	= !Users.MngOpponentResultInfo.IsExists( mCurrent ) &&
				                        !(
					                        (
						                        mCurrent == SEASON_DELIMITER_TYPE.CLIMAX_SERIES &&
						                        MngSeasonRankingData.IsClimaxSeriesEntry() &&
						                        Users.MngOpponentResultInfo.IsClimaxExists()
					                        ) ||
					                        (
						                        mCurrent == SEASON_DELIMITER_TYPE.JAPAN_SERIES &&
						                        MngSeasonRankingData.IsJapanSeriesEntry() &&
						                        Users.MngOpponentResultInfo.IsJapanExists()
					                        )
				                        );
				if ( tempIfExpression ) {
					onEnded.Call();
					return;
				}

				OnChangeStatePlay( onEnded );
			} );
			#endregion
		}
		#endregion

		/// <summary>
		/// 今月の対戦情報取得
		/// </summary>
		#region 今月の対戦情報取得
		private static void Send( Action onComplated ) {
			// Wraps the opponent-result request so onComplated runs once that request reports
			// completion.
			var g = new MultiTask();
			g.Add( onEnded => Users.MngOpponentResultInfo.Send( onEnded, true ) );
			g.Play( onComplated );
		}
		#endregion

		/// <summary>
		/// 再生開始状態へ移行する。
		/// </summary>
		/// <remarks>
		/// 再生に必要な情報が足りていない場合は、再生中にしない。
		/// </remarks>
		public static void OnChangeStatePlay( Action onEnded ) {
			// 対戦結果が存在すれば再生可能
			var canPlay = Users.MngOpponentResultInfo.IsExists( mCurrent ) ||
				(
					mCurrent == SEASON_DELIMITER_TYPE.CLIMAX_SERIES &&
					MngSeasonRankingData.IsClimaxSeriesEntry() &&
					Users.MngOpponentResultInfo.IsClimaxExists()
				) ||
				(
					mCurrent == SEASON_DELIMITER_TYPE.JAPAN_SERIES &&
					MngSeasonRankingData.IsJapanSeriesEntry() &&
					Users.MngOpponentResultInfo.IsJapanExists()
				);

			// 可変長引数をつくるのが面倒だったのでStringBuilder使いました
			var sb = new StringBuilder();
			sb.AppendLine( "mCurrent\t\t\t\t\t\t= {0}", mCurrent );
			sb.AppendLine( "MngOpponentResultInfo.IsExists( mCurrent )\t\t= {0}", Users.MngOpponentResultInfo.IsExists( mCurrent ) );
			sb.AppendLine( "mCurrent == SEASON_DELIMITER_TYPE.CLIMAX_SERIES\t= {0}", mCurrent == SEASON_DELIMITER_TYPE.CLIMAX_SERIES );
			sb.AppendLine( "MngSeasonRankingData.IsClimaxSeriesEntry()\t\t= {0}", MngSeasonRankingData.IsClimaxSeriesEntry() );
			sb.AppendLine( "MngOpponentResultInfo.IsClimaxExists()\t\t\t= {0}", Users.MngOpponentResultInfo.IsClimaxExists() );
			sb.AppendLine( "mCurrent == SEASON_DELIMITER_TYPE.JAPAN_SERIES\t= {0}", mCurrent == SEASON_DELIMITER_TYPE.JAPAN_SERIES );
			sb.AppendLine( "MngSeasonRankingData.IsJapanSeriesEntry()\t\t= {0}", MngSeasonRankingData.IsJapanSeriesEntry() );
			sb.AppendLine( "MngOpponentResultInfo.IsJapanExists()\t\t\t= {0}", Users.MngOpponentResultInfo.IsJapanExists() );
			sb.AppendLine( "canPlay\t\t\t\t\t\t= {0}", canPlay );

			// Example: mCurrent is JAPAN_SERIES with no stored result, but the player has a Japan
			// series entry and IsJapanExists is true, so canPlay is true; without the entry the
			// task ends here.
			if ( !canPlay ) {
				onEnded.Call();
				return;
			}

			// onEnded waits for the digest end, so it fires whether the user picks yes or no.
			mDigestEnd += () => onEnded.Call();
			// Results are dequeued now, before the dialog opens; the series branches return LINQ
			// queries that run only when enumerated.
			Play( getOpponentInfoData() );
		}

		/// <summary>
		/// 試合の再生開始。
		/// </summary>
		public static void Play( IEnumerable< Users.OpponentOneMatchData > gameInfos ) {
			// Handlers are assigned, not added, so each Play replaces the previous yes and no
			// actions.
			FrontDialogUI.DialogUI.DialogDigestConfirm.mReleasedYes	= () => OnReleasedYesButton( gameInfos );
			FrontDialogUI.DialogUI.DialogDigestConfirm.mReleasedNo	= OnReleasedNoButton;

			// The confirm dialog opens only in the force-close callback of the menu, with the
			// month for its text.
			DialogMenuUI.CloseForce( () => FrontDialogUI.DialogUI.DialogDigestConfirm.Open( mCurrent ) );
		}

		#region はい押したときの処理
		/// <summary>
		/// はい押したときの処理
		/// </summary>
		private static void OnReleasedYesButton( IEnumerable< Users.OpponentOneMatchData > gameInfos ) {
			mDigestStart();

			// Steps are added in order: the score sheet with the match list, then OnEndDigest once
			// the sheet reports completion.
			var s = new SingleTask();
			s.Add( onEnded => OpenScoreSheetDialog( gameInfos, onEnded ) );
			s.Add( onEnded => OnEndDigest( onEnded ) );
			s.Play();
		}
		#endregion

		#region 試合結果情報取得
		private static IEnumerable< Users.OpponentOneMatchData > getOpponentInfoData() {
			// Dequeue runs for every month, but only the default branch returns its result.
			var opponents = Users.MngOpponentResultInfo.Dequeue( mCurrent );
			switch ( mCurrent ) {
			case SEASON_DELIMITER_TYPE.CLIMAX_SERIES:	// クライマックスシリーズ
				// Keeps only series in the player's league whose group list holds the player's
				// Idx, flattening each match into OpponentOneMatchData tagged with mCurrent.
				return MngSeasonRankingData.ClimaxSeriesList.FindAllAtLeagueType( Users.MngGroupInfo.MyLeagueType )
					.Where( c => c.GroupIndexList.Any( x => Users.MngPlayerInfo.Idx == x ) )
					.SelectMany( c => c.SeriesSeasonMatchDataList.Select( x => new Users.OpponentOneMatchData( mCurrent, c, x ) ) );

			case SEASON_DELIMITER_TYPE.JAPAN_SERIES:		// 日本一シリーズ
				// Every Japan series is used, with no league or player filter.
				return MngSeasonRankingData.JapanSeriesList
					.SelectMany( c => c.SeriesSeasonMatchDataList.Select( x => new Users.OpponentOneMatchData( mCurrent, c, x ) ) );
			default:
				return opponents;
			}
		}
		#endregion

		#region いいえ押したときの処理
		/// <summary>
		/// いいえ押したときの処理
		/// </summary>
		private static void OnReleasedNoButton() {
			// Closing the sheet still runs OnEndDigest, so the pending onEnded fires on this path
			// too.
			FrontDialogUI.DialogUI.DialogScoreSheet.Open( () => OnEndDigest() );
		}
		#endregion

		/// <summary>
		/// 日付が変更したときのイベント
		/// </summary>
		public static void OnChangedSeasonDelimter() {
			// 閉じていれば何もしない。
			if ( FrontDialogUI.DialogUI.DialogDigestConfirm.IsClosed ) {
				return;
			}

			FrontDialogUI.DialogUI.DialogDigestConfirm.SetText( mCurrent );
		}

		/// <summary>
		/// ダイジェスト再生終了
		/// </summary>
		#region ダイジェスト再生終了
		public static void OnEndDigest( Action onEnded = null ) {
			// Global listeners first, then this class's end handlers, then the reset; the caller's
			// step callback runs last.
			EventManager.mDigestEnd.Call();
			mDigestEnd();
			InitializeEvent();

			onEnded.Call();
		}
		#endregion

		#region 集計結果表示ダイアログを開く。
		/// <summary>
		/// 集計結果表示ダイアログを開く。
		/// </summary>
		/// <param name="gameInfoList">対戦情報</param>
		private static void OpenScoreSheetDialog( IEnumerable< Users.OpponentOneMatchData > gameInfoList, Action onEnded = null ) {
			// Asks the matching check about the following month, as an int, before the sheet
			// opens.
			MatchingCheckManager.Send( GetNextSeasonDelimiterType( mCurrent ) );

			FrontDialogUI.DialogUI.DialogScoreSheet.Open( gameInfoList, onEnded );
		}
		#endregion

		/// <summary>
		/// クローズイベント登録
		/// </summary>
		#region クローズアニメーションチェック
		private static bool IsClosing() {
			var isClosing = FrontDialogUI.DialogUI.DialogDigestConfirm.IsClosing;
			if ( isClosing ) {
				FrontDialogUI.DialogUI.DialogDigestConfirm.mClosed += OnClosing;

			} else {
				FrontDialogUI.DialogUI.DialogDigestConfirm.mClosed -= OnClosing;
			}
			return isClosing;
		}
		#endregion
		#region クローズ終了時イベント
		/// <summary>
		/// クローズ終了時イベント
		/// </summary>
		private static void OnClosing() {
			// Reruns the whole Send flow for mCurrent without a completion callback.
			Send( mCurrent, null );
		}
		#endregion

		#region クローズ中
		/// <summary>
		/// いずれかのダイアログが開いているか
		/// </summary>
		private static bool IsClosed() {
			var isClosed = !FrontDialogUI.DialogUI.DialogDigestConfirm.IsClosed ||
				!FrontDialogUI.DialogUI.DialogScoreSheet.IsClosed;
			return isClosed;
		}
		#endregion

		#region 次回開催一ヵ月のシーズンタイプ取得
		/// <summary>
		/// 次回開催一ヵ月のシーズンタイプ取得
		/// </summary>
		/// <param name="type">現在のシーズンタイプ</param>
		private static int GetNextSeasonDelimiterType( SEASON_DELIMITER_TYPE type ) {
			// Clamps at one past JAPAN_SERIES: JAPAN_SERIES or any later type returns JAPAN_SERIES
			// plus one, while earlier types just add one.
			if ( ( int )type + 1 > ( int )SEASON_DELIMITER_TYPE.JAPAN_SERIES + 1 ) {
				return ( int )SEASON_DELIMITER_TYPE.JAPAN_SERIES + 1;
			}

			return ( int )type + 1;
		}
		#endregion
	}
}
