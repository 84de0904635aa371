/*
 * Tracks the bets on one draft card, identified by Idx. It holds one entry for the local player,
 * then one for each other group member in team_id order, all starting at zero. Each Update
 * snapshots the entries into mOldList and copies in the new points and draft ranks. While the
 * player holds a nonzero bet and is not already over, Update then compares against the snapshot to
 * set IsUpdate, IsOver (raising mOverEvent) and IsNew. OnRead clears the over and new flags so
 * they can be raised again.
 */
using System.Linq;
using SydeRel;

namespace Selsatia.Common.Users
{
	/// <summary>
	/// ベット情報
	/// </summary>
	public class BetInfo
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BetInfo( byte idx , LordaNia.NewTeamBetData[] teamBetDataArray )
		{
			mIdx = idx;

			//形の上で自分は上位者になっているのでここで作成する
			var myUserIdx = MngPlayerInfo.Idx;
			// The player's entry is created first, apart from the group list, so that lookups by
			// MngPlayerInfo.Idx find it.
			mList.Add( new LordaNia.NewTeamBetData() { user_idx = myUserIdx ,point = 0 } );

			//ベットのゼロの組はデフォルトの表示の都合上いる
			MngGroupInfo.List.Where( c => c.idx != myUserIdx ).OrderBy( c => c.team_id ).Select( c => new LordaNia.NewTeamBetData() { user_idx = c.idx , point = 0 } ).ForEach( c => mList.Add( c ) );

			// Only entries already in the list take values: incoming data for users outside the
			// player and the group is ignored, and entries with no incoming data keep zero.
			SetBetInfo( teamBetDataArray );
		}

		/// <summary>
		/// オーバー通知
		/// </summary>
		public event System.Action mOverEvent = () => { };

		/// <summary>
		/// インデックス
		/// </summary>
		public byte Idx{ get{ return mIdx; } }

		/// <summary>
		/// リスト
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<LordaNia.NewTeamBetData> List{get{return mList.AsReadOnly();}}

		/// <summary>
		/// 新規があるかどうか
		/// </summary>
		public bool IsNew{ get{ return mIsNew; } }

		/// <summary>
		/// こちらがベットの最大更新数を使い切ったかどうか
		/// </summary>
		public bool IsOver{ get{ return mIsOver; } }

		/// <summary>
		/// 変更があったか
		/// </summary>
		public bool IsUpdate{ get{ return mIsUpdate; } }

		/// <summary>
		/// 指定カードに対して自分がベットしているか
		/// </summary>
		public bool IsBet{ get{ var data = mList.Find( c => c.user_idx == MngPlayerInfo.Idx );return data == null ? false : data.point != 0;  } }

		/// <summary>
		/// リストをコピー
		/// </summary>
		void CopyList( System.Collections.Generic.List<LordaNia.NewTeamBetData> baseList , System.Collections.Generic.List<LordaNia.NewTeamBetData> newList )
		{
			// mOldList is rebuilt from new NewTeamBetData objects made from each current entry,
			// and later comparisons read the previous points from it.
			newList.Clear();
			baseList.ForEach( c => newList.Add( new LordaNia.NewTeamBetData( c ) ) );
		}

		/// <summary>
		/// ベット情報にデータをセットする
		/// </summary>
		void SetBetInfo( LordaNia.NewTeamBetData[] teamBetDataArray )
		{
			mList.ForEach( c =>
			              {
					var data = teamBetDataArray.Find( newData => c.user_idx == newData.user_idx );
					if( data != null )
					{
						// Values are written into the existing entry objects, so callers holding
						// entries obtained through List see the change.
						c.point = data.point;
						c.draft_rank = data.draft_rank;
					}
				} );
		}

		/// <summary>
		/// 更新
		/// </summary>
		public void Update( LordaNia.NewTeamBetData[] teamBetDataArray )
		{
			// Cleared before any early return, so IsUpdate reflects only this call and stays false
			// when the player is already over or has not bet.
			mIsUpdate = false;
			CopyList( mList , mOldList );
			SetBetInfo( teamBetDataArray );

			// Once over, the snapshot and data still refresh, but no flag is recomputed until
			// OnRead clears mIsOver.
			if( mIsOver )
			{
				return;
			}

			//まだベットしていないなら何もしない
			var myData = mList.Find( c => c.user_idx == MngPlayerInfo.Idx );
			if( myData == null || myData.point == 0 )
			{
				return;
			}

			CheckOverData();
			CheckNewData();
		}

		/// <summary>
		/// こちらがＯｖｅｒされているかチェックする
		/// </summary>
		void CheckOverData()
		{
			var changedDatas = CreateChangedDatas();

			// changedDatas holds only other users whose point rose since the snapshot. A tie
			// counts as over: with my 100 and a rival moving from 80 to 100, mIsOver becomes true.
			mIsUpdate = changedDatas.Count() > 0 ? true : false;

			//自分のデータ
			var myBetData = mList.Find( c => c.user_idx == MngPlayerInfo.Idx );

			//相手のポイントがオーバーしたらオーバー
			mIsOver = changedDatas.Any( c => c.point >= myBetData.point );

			if( mIsOver )
			{
				mOverEvent();
			}
		}

		/// <summary>
		/// 更新されたベットをチェックする
		/// </summary>
		System.Collections.Generic.IEnumerable<LordaNia.NewTeamBetData> CreateChangedDatas()
		{
			var otherDatas = mList.Where( c => c.user_idx != MngPlayerInfo.Idx ).ToList();
			for( int i = 0 ; i < otherDatas.Count ; i++ )
			{
				// Users missing from the snapshot are skipped, so an entry counts as changed only
				// when it existed at the previous Update and its point strictly increased.
				var teamBetData = mOldList.Find( c => c.user_idx == otherDatas[ i ].user_idx );

				//CloneしてTeamBetDataのみのコレクションにする
				if( teamBetData != null && otherDatas[ i ].point > teamBetData.point )
				{
					yield return new LordaNia.NewTeamBetData( otherDatas[ i ] );
				}
			}
		}

		/// <summary>
		/// 新規が入っているかどうかをチェックする
		/// </summary>
		void CheckNewData()
		{
			// IsNew latches until OnRead, and it is never set in the same Update that marks over,
			// because CheckOverData runs first.
			if( IsOver || IsNew )
			{
				return;
			}

			mList.ForEach( info=>
			{ 
				var oldInfo = mOldList.Find(old => old.user_idx == info.user_idx);
				if( oldInfo != null)
				{
					// Any other user whose point rose raises the flag, whether or not that user
					// passed the player's bet.
					if( info.point > oldInfo.point && MngPlayerInfo.Idx != info.user_idx )
					{
						mIsNew = true;
					}
				}
			});
		}

		/// <summary>
		/// 既読フラグを立てる
		/// </summary>
		public void OnRead()
		{
			mIsOver = false;
			mIsNew = false;
		}

		/// <summary>
		/// ベットIDの%を取得
		/// </summary>
		public uint GetMyBetProbabilityPercent()
		{
			// The top N nonzero entries, in descending point order.
			var list = CreateTopTeamBetDatas( Selsatia.Const.DraftConst.BET_INFO_TEAM_INFO_MAX ).ToList();
			if( list.Count <= 0 )
			{
				return 0;
			}

			//自分のベッド情報
			var me = list.Find( c => c.user_idx == MngPlayerInfo.Idx );
			// A player outside the top N gets 0.
			if( me == null || me.point == 0 )
			{
				return 0;
			}

			var total = list.Select( c => ( int )c.point ).Sum();
			if( total <= 0 )
			{
				return 0;
			}
			
			//確率は100％以下になるように調整する

			uint remain = 100;
			uint myRate = 0;
			// Shares are taken from the lowest entry upward, each truncated, and the top entry
			// gets whatever remains, so the shares sum to 100. With points 5, 3 and 1 (total 9),
			// the last gets 11, the middle 33 and the top 56 rather than 55. The loop stops at the
			// player's entry and returns its share.
			for( int i = list.Count - 1 ; i >= 0 ; i-- )
			{
				if( i == 0)
				{
					myRate = remain;
					break;
				}

				var rate = ( long )( list[ i ].point * 100  ) / total;
				myRate = ( uint )rate;
				remain -= ( uint )rate;

				if( list[ i ].user_idx == me.user_idx )
				{
					break;
				}
			}

			return myRate;
		}

		/// <summary>
		/// ベットしている金額取得
		/// </summary>
		public uint GetMyBetPrice()
		{
			var me = mList.Find( c => c.user_idx == MngPlayerInfo.Idx );
			return me == null ? 0 : me.point;
		}

		/// <summary>
		/// ベットのランクを取得
		/// </summary>
		public int GetMyBetRank()
		{
			if( mList.Count <= 0 )
			{
				return 0;
			}

			//自分のデータ
			var myBetData = mList.Find( c => c.user_idx == MngPlayerInfo.Idx );
			if( myBetData == null || myBetData.point == 0 )
			{
				return 0;
			}

			// Ties share a rank: with points 10, 10 and 5, the player on 5 is rank 3 and either
			// player on 10 is rank 1.
			return mList.Count( c => c.point > myBetData.point ) + 1;
		}

		/// <summary>
		/// ベットのうえからN件分のデータだけ取得
		/// </summary>
		System.Collections.Generic.IEnumerable<LordaNia.NewTeamBetData> CreateTopTeamBetDatas( int betInfoTeamNum )
		{
			// Zero entries are dropped, so at most as many entries are yielded as there are
			// nonzero bets.
			var lists = mList.Where( c => c.point != 0 ).ToList();
			var loopCount = UnityEngine.Mathf.Clamp( betInfoTeamNum , 0 , lists.Count );

			for( int i = 0 ; i < loopCount ; i++ )
			{
				var maxBet = lists.Max( c => c.point );

				//ドラフト順位が割り振られているものを採用する
				var betData = lists.LastOrDefault( c => c.point == maxBet && c.draft_rank != 0 );
				if( betData == null )
				{
					betData = lists.Last( c => c.point == maxBet );
				}

				lists.Remove( betData );
				yield return betData;
			}
		}

		readonly byte mIdx = 0;
		readonly System.Collections.Generic.List<LordaNia.NewTeamBetData> mList = new System.Collections.Generic.List<LordaNia.NewTeamBetData>();
		/// <summary>
		/// Snapshot of mList taken at the start of each Update, against which rising bets are
		/// detected.
		/// </summary>
		readonly System.Collections.Generic.List<LordaNia.NewTeamBetData> mOldList = new System.Collections.Generic.List<LordaNia.NewTeamBetData>();
		bool mIsNew;
		bool mIsOver;
		bool mIsUpdate = false;
	}
}
