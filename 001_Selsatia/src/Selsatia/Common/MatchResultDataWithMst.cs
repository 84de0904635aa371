using System.Linq;
using LordaNia;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// One side's result of a match, as the match-result notify carries it.
	/// </summary>
	public sealed class MatchResultDataWithMst
	{
		private readonly LordaNia.MatchResultData mData;

		public MatchResultDataWithMst(LordaNia.MatchResultData data)
		{
			mData = data;
			RecordData = new MatchRecordDataWithMst(data.match_record_data);
			DpData = new MatchDpDataWithMst(data.match_dp_data);
			ScoreList = data.match_score_data.Select(c => new MatchScoreDataWithMst(c)).ToArray();
			BatterList = data.match_batter_data.Select(c => new MatchBatterDataWithMst(c)).ToArray();
			DasekiList = data.match_member_daseki_data.Select(c => new MatchMemberDasekiDataWithMst(c)).ToArray();
			PitcherList = data.match_pitcher_data.Select(c => new MatchPitcherDataWithMst(c)).ToArray();
			// The homer record holds no position: the hitter's comes from this side's batting rows.
			HomerList = data.match_homer_data.Select(c => new MatchHomerDataWithMst(c, FindDefPosition(c.card_id))).ToArray();
		}

		public MatchRecordDataWithMst RecordData { get; private set; }
		public MatchDpDataWithMst DpData { get; private set; }
		public MatchScoreDataWithMst[] ScoreList { get; private set; }
		public MatchHomerDataWithMst[] HomerList { get; private set; }
		public MatchMemberDasekiDataWithMst[] DasekiList { get; private set; }
		public MatchBatterDataWithMst[] BatterList { get; private set; }
		public MatchPitcherDataWithMst[] PitcherList { get; private set; }

		/// <summary>
		/// The defensive position of a member of this side in this match; NONE when he did not bat.
		/// </summary>
		public DEF_POSITION FindDefPosition(uint cardId)
		{
			var batter = BatterList.Find(c => c.CardId == cardId);
			return (batter != null) ? batter.DefPosition : DEF_POSITION.NONE;
		}

		/// <summary>
		/// The pitcher of this side credited with the given result (win, loss or save), or null.
		/// </summary>
		public MatchPitcherDataWithMst FindPitcher(PITCHER_RESULT result)
		{
			return PitcherList.Find(c => c.PitcherResult == result);
		}
	}

	/// <summary>
	/// A side's runs, hits and errors, and the match's MVP candidates.
	/// </summary>
	public sealed class MatchRecordDataWithMst
	{
		private readonly MatchRecordData mData;

		public MatchRecordDataWithMst(MatchRecordData data)
		{
			mData = data;
		}

		public int Score { get { return mData.score; } }
		public int HitNum { get { return mData.hit_num; } }
		public int ErrorNum { get { return mData.error_num; } }
		public uint[] MvpCardIdList { get { return mData.mvp_card_id; } }
	}

	/// <summary>
	/// A side's runs in one inning.
	/// </summary>
	public sealed class MatchScoreDataWithMst
	{
		private readonly MatchScoreData mData;

		public MatchScoreDataWithMst(MatchScoreData data)
		{
			mData = data;
		}

		public int Inning { get { return mData.inning; } }
		public int Score { get { return mData.score; } }
	}

	/// <summary>
	/// A home run of the match, with the hitter's season count.
	/// </summary>
	public sealed class MatchHomerDataWithMst
	{
		private readonly MatchHomerData mData;

		public MatchHomerDataWithMst(MatchHomerData data, DEF_POSITION defPosition)
		{
			mData = data;
			DefPosition = defPosition;
			CharacterMst = ClNewCharacterTable.Find(data.card_id);
		}

		public ClNewCharacterMst CharacterMst { get; private set; }
		public DEF_POSITION DefPosition { get; private set; }
		public int SeasonHrNum { get { return mData.season_hr_num; } }
	}
}
