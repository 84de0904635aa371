using System.Linq;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
	/// <summary>
	/// チーム順位情報.
	/// </summary>
	public sealed class NewTeamResultDataWithMst
	{
		/// <summary>
		/// 順位表データです。
		/// </summary>
		readonly NewTeamResultData mData;

		/// <summary>
		/// チームデータです。
		/// </summary>
		readonly NewTeamDataWithMst mTeamData;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		/// <param name="data"></param>
		public NewTeamResultDataWithMst( NewTeamResultData data )
		{
			mData = data;

			var groupIndex = (byte)data.idx; //  グループインデックス

			mTeamData = MngGroupInfo.FindAtGroupIndex( groupIndex );
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		/// <param name="data"></param>
		/// <param name="topWinNum"></param>
		/// <param name="topLoseNum"></param>
		public NewTeamResultDataWithMst( PennantSeasonRankingData data, int topWinNum, int topLoseNum )
		{
			// Sums are cast to byte, so totals above 255 wrap around.
			var winNum = (byte)data.pennant_season_match_data.Sum( c => c.win_num );
			var loseNum = (byte)data.pennant_season_match_data.Sum( c => c.lose_num );
			var drawNum = (byte)data.pennant_season_match_data.Sum( c => c.draw_num );
			// Win rate is stored in thousandths: 6 wins and 4 losses give 600, read back as 0.600.
			// With no decided games it is 0.
			var winRate = ( winNum + loseNum ) == 0 ? (short)0 : (short)( 1000 * winNum / ( winNum + loseNum ) );
			// Games behind is stored in tenths so half games survive integer division. Leader 10-4
			// and team 6-4 give 10*(6-2)/2 = 20, read as 2.0; a one-game gap gives 5, read as 0.5.
			var gamesBehind = (short)( 10 * ( topWinNum - topLoseNum - ( winNum - loseNum ) ) / 2 );

			// Rebuilt rows carry team_id 0; the team is identified by idx alone.
			mData = new NewTeamResultData
			{
				idx = (byte)data.idx,
				rank = (byte)data.rank,
				team_id = 0,
				win_num = winNum,
				lose_num = loseNum,
				draw_num = drawNum,
				win_rate = winRate,
				games_bihind = gamesBehind,
			};

			mTeamData = MngGroupInfo.FindAtGroupIndex( data.idx );
		}

		/// <summary>
		/// チームデータを取得します。
		/// </summary>
		public NewTeamDataWithMst TeamData
		{
			get { return mTeamData; } //  チームデータです。
		}



		/// <summary>
		/// グループインデックスを取得します。
		/// </summary>
		public byte GroupIndex
		{
			get { return mData.idx; }
		}

		/// <summary>
		/// チームIDを取得します。
		/// </summary>
		public int TeamId
		{
			get { return mData.team_id; }
		}

		/// <summary>
		/// チーム総合力を取得します。
		/// </summary>
		public int TeamPower
		{
			get { return (int)mTeamData.TeamPower; }
		}

		/// <summary>
		/// 試合数を取得します。
		/// </summary>
		public int GameCount
		{
			// Draws count toward games played but not toward WinRate.
			get { return ( WinNum + LoseNum + DrawNum ); }
		}

		/// <summary>
		/// 順位を取得します。
		/// </summary>
		public int Rank
		{
			get { return mData.rank; } //  順位です。
		}

		/// <summary>
		/// 勝利数を取得します。
		/// </summary>
		public int WinNum
		{
			get { return mData.win_num; } //  チームの勝利数です。
		}

		/// <summary>
		/// 敗北数を取得します。
		/// </summary>
		public int LoseNum
		{
			get { return mData.lose_num; } //  チームの敗北数です。
		}

		/// <summary>
		/// 引分数を取得します。
		/// </summary>
		public int DrawNum
		{
			get { return mData.draw_num; } //  チームの引分数です。
		}

		/// <summary>
		/// 勝差を取得します。
		/// </summary>
		public float GamesBihind
		{
			get { return ( (float)mData.games_bihind ) / 10; } //  1位のチームとの勝差です。
		}

		/// <summary>
		/// 勝率を取得します。
		/// </summary>
		public float WinRate
		{
			get { return ( (float)mData.win_rate ) / 1000; } //  チームの勝利率です。
		}

		/// <summary>
		/// チーム名を取得します。
		/// </summary>
		public string TeamName
		{
			get { return mTeamData.TeamName; } //  チームの名称です。
		}

		/// <summary>
		/// リーグタイプ
		/// </summary>
		public LEAGUE_TYPE LeagueType
		{
			get { return mTeamData.LeagueType; } //  リーグタイプです。
		}

		/// <summary>
		/// 自分の所属チームかどうか
		/// </summary>
		public bool IsMyTeam
		{
			get { return GroupIndex == MngPlayerInfo.Idx; }
		}

	}

	/// <summary>
	/// チーム順位情報を拡張するクラス.
	/// </summary>
	public static class NewTeamResultDataWithMstExtensions
	{
		/// <summary>
		/// 自身と同じリーグのチーム順位情報を取得します。
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static NewTeamResultDataWithMst[] GetMyLeagueList( this System.Collections.Generic.IList<NewTeamResultDataWithMst> self )
		{
			// MyLeagueType is read per element, and each call returns a new array.
			return self
				.Where( c => ( c.LeagueType == MngGroupInfo.MyLeagueType ) ).ToArray();
		}

		/// <summary>
		/// 自身と別リーグのチーム順位情報を取得します。
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static NewTeamResultDataWithMst[] GetOtherLeagueList( this System.Collections.Generic.IList<NewTeamResultDataWithMst> self )
		{
			return self
				.Where( c => ( c.LeagueType != MngGroupInfo.MyLeagueType ) ).ToArray();
		}

	}

}
