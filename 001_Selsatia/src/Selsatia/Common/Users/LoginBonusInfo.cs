/*
 * Holds the login bonus the server pushes and decides whether to ask the server again.
 * RegisterNotify sends both sync and async notifies to SetLoginBonus, which stores the bonus and
 * its reward time. SawLoginBonus clears the bonus after it is shown and sends a check, and
 * CheckLoginBonus either completes at once or queries the server. LoginBonus and mRecvTime are
 * static state shared by these calls.
 */
using System;
using LordaNia;
using SydeRel;

namespace Selsatia.Common.Users
{
	/// <summary>
	/// ボーナス関係のプレイヤー情報を管理
	/// </summary>
	public static class LoginBonusInfo
	{
		public static LoginBonus LoginBonus { get; private set; }
		public static bool CanPlayLoginBonus
		{
			get
			{
				return null != LoginBonus;
			}
		}
		/// <summary>
		/// Guards RegisterNotify so that repeated calls add no extra handlers to the protocol
		/// events.
		/// </summary>
		private static bool mIsRegisterEvent;
		private static DateTime mRecvTime;

		/// <summary>
		/// ログインボーナスの通知を受け取る
		/// </summary>
		public static void RegisterNotify()
		{
			if(mIsRegisterEvent)
			{
				return;
			}
			mIsRegisterEvent = true;
			Protocol.Sync.Recv_login_bonus_notify_completed += notify =>
			{
				SetLoginBonus( notify );
			};
			Protocol.Async.Recv_login_bonus_notify_completed += notify =>
			{
				SetLoginBonus( notify );
			};
		}
		private static void SetLoginBonus( RecvLoginBonusNotify notify )
		{
			LoginBonus = notify.login_bonus;
			if( null != LoginBonus )
			{
				//リセットしているので、取得した時間を保持する必要がある
				mRecvTime = DateManager.DateTimeFromUnixTime( LoginBonus.get_reward_time, DateManager.DispType.DATE_TIME_2 );
			}
		}

		/// <summary>
		/// ログインボーナスを見たので、データをリセットする
		/// </summary>
		/// <param name="onCompleted"></param>
		public static void SawLoginBonus( Action onCompleted = null )
		{
			if( null == LoginBonus )
			{
				if( null != onCompleted )
				{
					onCompleted();
				}
				return;
			}
			LoginBonus = null;
            Protocol.Async.send_check_login_bonus();
			if( null != onCompleted )
			{
				onCompleted();
			}
		}

		/// <summary>
		/// ログインボーナスを取得したかを調べ、取得していなかったら取得する
		/// </summary>
		/// <param name="onCompleted"></param>
		/// <returns>取得したら、true 表示しなかったら、false</returns>
		public static bool CheckLoginBonus( Action onCompleted )
		{
			if( CanPlayLoginBonus )
			{
				onCompleted();
				return false;
			}

			//回収日の年月が現在時刻より後なら、問い合わせする必要がない
			if( MngServerInfo.DateTimeNow.DayOfYear <= mRecvTime.DayOfYear )
			{
				if( MngServerInfo.DateTimeNow.Year <= mRecvTime.Year )
				{
					onCompleted();
					return false;
				}
			}
			var sync = Protocol.Sync;
			// The handler runs once; mRecvTime is updated only when no bonus has arrived in the
			// meantime, and onCompleted runs either way.
			sync.Recv_check_login_bonus_r_completed_once += param =>
			{
				if( !CanPlayLoginBonus )
				{
					//演出は既に見ている
					mRecvTime = DateManager.DateTimeFromUnixTime( param.get_reward_time, DateManager.DispType.DATE_TIME_2 );
				}
				onCompleted();
			};
			sync.send_check_login_bonus();
			return true;
		}
	}
}
