/*
 * Decides whether matching play is allowed right now and reports that to view subscribers. Play
 * conditions are collected on CanPlay, and the view flag combines them with
 * Users.MngMatchingInfo.IsValid. Send asks the server through the async protocol for a month,
 * stores the notified matching info, then refreshes the view and runs the callback.
 */
namespace Selsatia.Common {
	using System;

	using SydeRel;

	using LordaNia;

	/// <summary>
	/// すべての予約操作終了したらリクエストを投げる。
	/// </summary>
	public class MatchingCheckManager {
		/// <summary>
		/// プレイ可能条件
		/// </summary>
		public static event Func< bool > CanPlay = () => true;
		/// <summary>
		/// 表示切り替え通知
		/// </summary>
		private static event Action< bool > mOnChangeView = ( a ) => { };
		/// <summary>
		/// 表示切り替え通知（登録時に現在の状態を通知する）
		/// </summary>
		public static event Action< bool > ChangeView {
			// A new subscriber gets the current state at once, but CheckChangeView invokes every
			// subscriber, not only the new one.
			add { mOnChangeView += value; CheckChangeView(); }
			remove { mOnChangeView -= value; }
		}

		/// <summary>
		/// 全部OK
		/// </summary>
		public static bool IsCanPlay { get { return CanPlay.All(); } }

		/// <summary>
		/// スタティック コンストラクタ
		/// </summary>
		static MatchingCheckManager() {
			// Adds two conditions to the default one that returns true; IsCanPlay evaluates them
			// through All().
			CanPlay	+= () => Users.MngGroupInfo.IsMatching;
			// Matching stays blocked in each named scene and until the tutorial play circle is
			// completed.
			CanPlay	+= () => !EventManager.IsTitle
			 && !EventManager.IsTutorlal
			 && !EventManager.IsBuild
			 && !EventManager.IsBet
			 && !EventManager.IsSugoroku
			 && !EventManager.IsDigest
			 && EventManager.IsTutorialPlayCircleCompleted;
		}

		/// <summary>
		/// 初期化
		/// </summary>
		#region 初期化
		public static void Init() {
		}
		#endregion

		/// <summary>
		/// 現在データが存在したら表示する
		/// </summary>
		#region マッチングチェックしていいですか
		public static void CheckChangeView() {
			mOnChangeView( IsCanPlay && Users.MngMatchingInfo.IsValid );
		}
		#endregion

		#region マッチング空きチェック
		/// <summary>
		/// リクエストを投げる
		/// </summary>
		public static void Send( int month, Action onEnded = null ) {
			var g = Protocol.Async;
			// Both handlers are attached before the request goes out, so no reply arrives
			// unhandled; the response handler re-evaluates the view from whatever matching info
			// has been stored by then.
			g.Recv_is_valid_play_own_match_notify_completed_once += param => {
				Users.MngMatchingInfo.OnRecvIsValidPlayOwnMatch( param );
			};
			g.Recv_is_valid_play_own_match_r_completed_once += param => {
				CheckChangeView();
				onEnded.Call();
			};
			g.send_is_valid_play_own_match( month );
		}
		#endregion
	}
}
