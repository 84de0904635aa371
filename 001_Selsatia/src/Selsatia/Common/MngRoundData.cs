/*
 * Turns the server's season schedule into one entry per series game for the local player's team.
 * Each entry is tagged with a month index, a per-opponent game count and a running game number.
 * The schedule notify rebuilds everything from scratch. Per-month counts from that build feed
 * GetStartGameNum, and GetEndGameNum finds the last finished game by scanning for the first entry
 * without a score. Team match records come in through a separate notify and are stored as
 * received. RegisterNotify hooks both notifies only once.
 */
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;

using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;


namespace Selsatia.Common
{

	/// <summary>
	/// ゲーム情報のラウンド情報管理クラス
	/// </summary>
	public static class MngRoundData
	{
		/// <summary>
		/// The month index advances every two rounds. Rounds 0 and 1 are month 0, rounds 2 and 3
		/// are month 1, and round 4 is month 2.
		/// </summary>
		const int	ROUND_MONTH_DELIMITER_NUM	= 2;

		static bool                             mIsRegisterEvent                            = false;                        // イベント登録済みのときTrue
		static List<RoundDataWithMst>           mList                                       = new List<RoundDataWithMst>();
		static List<TeamMatchRecordDataWithMst> mTeamMatchRecordList						= new List<TeamMatchRecordDataWithMst>();
		static Dictionary<int, int>				mGameMatchCountList							= new Dictionary<int, int>();   // チームごとのゲーム数
		static Dictionary<int, int>				mMonthGameCountList							= new Dictionary<int, int>();   // 月ごとのゲーム数

		public static List<RoundDataWithMst>           List{get{ return mList; } }
		public static List<TeamMatchRecordDataWithMst> TeamMatchRecordList{get{return mTeamMatchRecordList;}}


		/// <summary>
		/// 初期化.
		/// </summary>
		public static void Init()
		{
			mList.Clear();
			mGameMatchCountList.Clear();
			mMonthGameCountList.Clear();
		}

		/// <summary>
		/// Notifyイベントを登録する
		/// </summary>
		public static void RegisterNotify()
		{
			// 2重登録しない
			if( mIsRegisterEvent ) return;
			mIsRegisterEvent = true;
											
			Protocol.Recv_get_team_match_record_notify_completed+= RecvGetTeamMatchRecordNotify;		// チーム別試合記録データ一式.
			Protocol.Recv_new_get_match_schedule_notify_completed+= OnRecvGetMatchScheduleNotify;		// スケジュールデータ取得Notify
		}


		#region Send.


		/// <summary>
		/// ゲーム終了後データ取得SEND
		/// </summary>
		public static void SendGetAfterMatchData( Action onCompleted = null )
		{
			//日付を取得しておく
			Protocol.Sync.Recv_get_next_schedule_info_notify_completed_once	+= ( RecvGetNextScheduleInfoNotify param ) =>
			{
				// The next-schedule notify and the after-match reply are each handled once per
				// send. Only the reply triggers onCompleted.
				MngNextScheduleInfo.SetTime( param.world_data, param.season_time , param.draft_time );
			};

			// レスポンス
			Protocol.Sync.Recv_get_after_match_data_r_completed_once	+= ( RecvGetAfterMatchDataR param ) =>
			{
				onCompleted.Call();
			};

			// リクエスト
			Protocol.Sync.send_get_after_match_data();
		}
		
		#endregion

		/// <summary>
		/// チーム別試合記録データ一式.
		/// </summary>
		/// <param name="param">Parameter.</param>
		private static void RecvGetTeamMatchRecordNotify( RecvGetTeamMatchRecordNotify param )
		{
			// チーム別試合記録データ一式.
			mTeamMatchRecordList.Set( param.team_match_record_data.Select( c => new TeamMatchRecordDataWithMst( c ) ).ToArray() );
		}

		/// <summary>
		/// ラウンド情報Notify.
		/// </summary>
		public static void OnRecvGetMatchScheduleNotify(LordaNia.RecvNewGetMatchScheduleNotify param)
		{
			// Matches where neither the top index nor the bottom index equals this index are
			// skipped.
			int myGroupIndex = MngPlayerInfo.Idx;

			// Clears the list and both counters so that each notify rebuilds them from zero.
			ClearData();
			int scheduleMonth	= 0;
			// Counts every series entry added, across all rounds. It starts at 1 and is passed to
			// each entry before it is incremented.
			int gameNum			= 1;

			var roundDatas = param.round_data;
			for( int roundIndex = 0; roundIndex < roundDatas.Length; roundIndex++ )
			{
				var newRound = roundDatas[ roundIndex ];

				if( roundIndex != 0 && roundIndex % ROUND_MONTH_DELIMITER_NUM == 0 )	// 最初のラウンドは除く
				{
					scheduleMonth++;
				}

				// Computed once per round, so all series in that round share the same time and the
				// same time left until the match.
				var matchTime	= DateManager.DateTimeFromUnixTime( newRound.match_time, DateManager.DispType.DATE_TIME_2 );
				var difTime		= matchTime - MngServerInfo.DateTimeNow;

				foreach( var newMatch in newRound.match_data )
				{
					// 自分の情報でなかったら通さない.
					if ( newMatch.top_idx != myGroupIndex && newMatch.bottom_idx != myGroupIndex ) continue;

					// ホームアウェイの判断
					bool isHome		= newMatch.top_idx == myGroupIndex;

					int matchTeamIndex;
					if ( isHome )
					{
						matchTeamIndex = newMatch.bottom_idx;
					}
					else
					{
						matchTeamIndex = newMatch.top_idx;
					}

					// One entry per series. When score_data is null or empty, each entry is a
					// fixture with a null score. Otherwise entry seriesIndex takes
					// score_data[seriesIndex].
					for ( int seriesIndex = 0; seriesIndex < newMatch.series_num; seriesIndex++ )
					{
						var scoreDatas = newMatch.score_data;

						// シリーズ数分入れる
						if( scoreDatas.IsNullOrEmpty() )
						{
							// SetMatchCount increments per entry, so the third series against
							// opponent 5 gets a count of 3.
							var fixtureScoreData = new RoundDataWithMst( newRound, newMatch, null, scheduleMonth, matchTeamIndex, SetMatchCount ( matchTeamIndex ) , gameNum, isHome, matchTime, difTime );
							mList.Add( fixtureScoreData );
						}
						else
						{
							var scoreData = scoreDatas[ seriesIndex ];
							var roundData = new RoundDataWithMst( newRound, newMatch, scoreData, scheduleMonth, matchTeamIndex, SetMatchCount ( matchTeamIndex ), gameNum, isHome, matchTime, difTime);
							mList.Add( roundData );
						}

						// ゲーム番号
						gameNum++;

						// Adds one to the current month's tally for every entry. These tallies are
						// what GetStartGameNum sums.
						SetMonthGameCount( scheduleMonth );
					}
				}
			}

			// ソートしておきます
			mList.Sort( c => c.ScheduleId );
		}

		/// <summary>
		/// ゲーム月数先の取得
		/// </summary>
		public static int GetStartGameNum( int nowMonthIndex )
		{
			// Sums the tallies of the months before nowMonthIndex. With month 0 at 6 games and
			// month 1 at 5 games, index 2 gives 11. An index of 0 or below gives 0.
			int num = 0;
			if( nowMonthIndex <= 0 )
			{
				return num;
			}

			for( int i = 0 ; i < nowMonthIndex ; i++ )
			{
				num += mMonthGameCountList.GetOrDefault( i, 0 );

			}
			return num;
		}

		/// <summary>
		/// 次の試合が属する月を取得する
		/// </summary>
		public static int GetNowGameMonth()
		{
			// The next game is the last finished game plus one. The month is looked up from the
			// entry whose match_num is that number.
			int nowGame = MngRoundData.GetEndGameNum() + 1;
			RoundDataWithMst data = mList.Find( (RoundDataWithMst c)=>{ return c.mRoundData.match_num == nowGame; } );
			if( data != null )
			{
				return data.mMonthIndex;
			}


			// だめなようであれば、一つ前の月を参照する.
			if( nowGame > 1 )
			{
				RoundDataWithMst oldRoundData = mList.Find( (RoundDataWithMst c)=>{ return c.mRoundData.match_num == (nowGame - 1); } );
				return oldRoundData.mMonthIndex;
			}
			return 0;
		}

		// --------------------------------------------
		// Private Method

		/// <summary>
		/// 試合チームのゲーム数を設定して返す
		/// </summary>
		private static int SetMatchCount( int matchTeamIndex )
		{
			// ゲーム数を格納する
			int gameCount = mGameMatchCountList.GetOrDefault( matchTeamIndex, 0 ) + 1;
			// Stores the incremented count for this opponent and returns it. The first call for an
			// index gives 1.
			mGameMatchCountList[ matchTeamIndex ] = gameCount;

			return mGameMatchCountList[ matchTeamIndex ];
		}

		/// <summary>
		/// 月のゲーム数を設定して返す
		/// </summary>
		private static int SetMonthGameCount( int monthIndex )
		{
			// ゲーム数を格納する
			int gameCount = mMonthGameCountList.GetOrDefault( monthIndex, 0 ) + 1;
			// Same pattern as SetMatchCount, but keyed by month index.
			mMonthGameCountList[ monthIndex ] = gameCount;

			return mMonthGameCountList[ monthIndex ];
		}

		//終了済みの最後の試合番号を取得します
		public static int GetEndGameNum()
		{
			// Scans in list order, which is ScheduleId order after the sort. It returns that
			// entry's match_num if it equals the total entry count, or match_num minus 1 at the
			// first entry with a null score. An empty list gives 0.
			foreach(var roundData in mList )
			{
				//試合番号が総試合数と同じ(つまり最後の試合)
				if( roundData.mRoundData.match_num == mList.Count )
				{
					return roundData.mRoundData.match_num;
				}
				//試合がまだ行われていない
				if( roundData.mScoreData == null )
				{
					return roundData.mRoundData.match_num - 1;
				}
			}
			return 0;
		}

		/// <summary>
		/// 全てのデータを初期化します.
		/// </summary>
		private static void ClearData()
		{
			mList.Clear();
			mGameMatchCountList.Clear();
			mMonthGameCountList.Clear();
		}
	}
}
