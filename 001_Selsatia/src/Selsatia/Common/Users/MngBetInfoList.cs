/*
 * Keeps one BetInfo per draft card for the current world year and gathers their over and update
 * signals into static flags. SendSync requests bet points and passes the notify to
 * SetDraftCharaBetData. That method updates known cards in place, or rebuilds the whole list when
 * the year has changed or the list is empty. SetBetInfoWebSocket and SetBetInfoNewDraftChara
 * update or add single cards between syncs, and each BetInfo created here has its over event
 * hooked to set mIsOver. Read and ReadAll clear only the per-card flags.
 */
using System.Linq;
using SydeRel;

namespace Selsatia.Common.Users
{
	public static class MngBetInfoList
	{
		/// <summary>
		/// 年度
		/// </summary>
		static uint mYear = 0;

		/// <summary>
		/// ベット情報リスト
		/// </summary>
		static readonly System.Collections.Generic.List<BetInfo> mList = new System.Collections.Generic.List<BetInfo>();

		/// <summary>
		/// オーバーかどうか
		/// </summary>
		static bool mIsOver;

		/// <summary>
		/// 更新されたかどうか
		/// </summary>
		static bool mIsUpdate;

		/// <summary>
		/// リスト
		/// </summary>
		public static System.Collections.Generic.List<BetInfo> List{ get{ return mList.ToList(); } }

		/// <summary>
		/// 自分がベットしているカードの枚数
		/// </summary>
		public static int BetCharaCount{ get{ return mList.Count( c => c.IsBet ); } }

		/// <summary>
		/// 枚数
		/// </summary>
		public static int Count{ get{ return mList.Count; } }

		/// <summary>
		/// オーバーかどうか
		/// </summary>
		public static bool IsOver{ get{ return mIsOver; } }

		/// <summary>
		/// 更新されたかどうか
		/// </summary>
		public static bool IsUpdate{ get{ return mIsUpdate; } }

		/// <summary>
		/// 初期化
		/// </summary>
		public static void Init()
		{
			mList.Clear();

			mYear = 0;
			mIsOver = false;
			mIsUpdate = false;
		}

		/// <summary> ベット情報を取得する </summary>
		/// <param name="callback"> ベット情報を取得した後に、 実行する処理を指定します。 </param>
		public static void SendSync( bool isSync, System.Action callback = null )
		{
			// Both static flags reset on each request, so they reflect only what this response and
			// later updates change.
			mIsOver = false;
			mIsUpdate = false;

			(( isSync )? Protocol.Sync : Protocol.Async ).Recv_new_get_bet_draft_point_notify_completed_once += ( param ) => {
				// Handlers are attached before the send: the notify carries the bet data into the
				// list, and the final reply runs the callback.
				SetDraftCharaBetData( param.draft_chara_bet_data );
			};

			(( isSync )? Protocol.Sync : Protocol.Async ).Recv_new_get_bet_draft_point_r_completed_once += ( param ) => {
				callback.Call();
			};

			(( isSync )? Protocol.Sync : Protocol.Async ).send_new_get_bet_draft_point();
		}

		public static void SetDraftCharaBetData( LordaNia.NewDraftCharaBetData[] draft_chara_bet_data )
		{
			// In the same year, only cards already held are updated and unknown idx values are
			// skipped. mIsUpdate rises if any card saw a rival's bet rise.
			if(mYear == MngWorldInfo.Year)
			{
				draft_chara_bet_data.ForEach( c =>
				                             {
						var info = mList.Find( betInfo => betInfo.Idx == c.idx );
						if( info != null )
						{
							info.Update( c.team_bet_data );
							if( info.IsUpdate )
							{
								mIsUpdate = true;
							}
						}
					} );
			}

			// A year change or an empty list discards everything and builds fresh BetInfo objects.
			// mYear starts at 0 after Init, so the first sync takes this path, and it raises
			// neither the update nor the over flag.
			if( mYear != MngWorldInfo.Year || mList.Count == 0 )
			{
				mList.Clear();

				draft_chara_bet_data.ForEach( c => {

						var newInfo = new BetInfo( c.idx , c.team_bet_data );
						newInfo.mOverEvent += () => mIsOver = true;
						mList.Add( newInfo );
						
					} );

				mYear = MngWorldInfo.Year;
			}
		}

		public static void SetBetInfoWebSocket( LordaNia.NewDraftCharaBetData[] param )
		{
			// Pushes are ignored until a sync has recorded the current year. After that, known
			// cards are updated and unseen cards are added, but mIsUpdate is not raised here.
			if(mYear == MngWorldInfo.Year)
			{
				param.ForEach( c => {
					
					var info = mList.Find( betInfo => betInfo.Idx == c.idx );
					if( info != null )
					{
						info.Update( c.team_bet_data );
					}
					else
					{
						var newInfo = new BetInfo( c.idx , c.team_bet_data );
						newInfo.mOverEvent += () => mIsOver = true;
						mList.Add( newInfo );
					}
				} );
			}
		}

		public static void SetBetInfoNewDraftChara( byte user_idx, LordaNia.NewDraftCharaData data )
		{
			// Seeds the card with a zero bet and draft rank 1 for user_idx. The BetInfo
			// constructor keeps this only when user_idx is the player or a group member.
			var team_bet_data = new LordaNia.NewTeamBetData[]{
				new LordaNia.NewTeamBetData {
					user_idx = user_idx,
					point = 0,
					draft_rank =1,
				},
			};
			var newInfo = new BetInfo( data.idx, team_bet_data );
			newInfo.mOverEvent += () => mIsOver = true;
			mList.Add( newInfo );
		}

		/// <summary>
		/// 送信
		/// </summary>
		public static void Send( System.Action callback = null )
		{
			// Always goes through the synchronous protocol.
			SendSync( true , callback );
		}

		public static BetInfo Find( int idx )
		{
			return mList.Find( c => c.Idx == idx );
		}
		/// <summary>
		/// ユーザーのベット情報を取得する
		/// </summary>
		public static LordaNia.NewTeamBetData GetMyBetInfo( int idx )
		{
			var betInfo = mList.Find( c => c.Idx == idx );
			// Returns null when no card has this idx.
			return betInfo == null ? null : betInfo.List.Find( c => c.user_idx == MngPlayerInfo.Idx );
		}

		/// <summary>
		/// data.pointよりもランキングの高いpointの数+1から順位を出す
		/// </summary>
		public static byte GetRank( int idx , uint point ) 
		{
			// Rank is the count of strictly higher points plus one, so ties share a rank: for
			// points 30, 20 and 20, a point of 20 gives 2. A point of 0 means no bet and yields 0.
			if( point == 0) return 0;

			var list = Find(idx).List;
			return ( byte ) ( list.Count( c => ( c.point > point ) ) + 1 );
		}
		
		/// <summary>
		/// 既読フラグを立てる
		/// </summary>
		public static void Read( int idx )
		{
			var data = mList.Find( c => c.Idx == idx );
			if( data == null ) return;

			// Clears only this card's over and new flags; the static IsOver stays set until the
			// next SendSync.
			data.OnRead();
		}

		/// <summary>
		/// 読んだ
		/// </summary>
		public static void ReadAll()
		{
			mList.ForEach( c => c.OnRead() );
		}
	}

}
