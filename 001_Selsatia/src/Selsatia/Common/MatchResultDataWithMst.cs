using System.Linq;
using LordaNia;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// One side's result of a match, as the match-result notify carries it.
	/// </summary>
	public sealed partial class MatchResultDataWithMst
	{
		private readonly LordaNia.MatchResultData mData;

		public MatchResultDataWithMst(LordaNia.MatchResultData data)
		{
			mData = data;
			RecordData = new MatchRecordDataWithMst(data.match_record_data);
			DpData = new MatchDpDataWithMst(data.match_dp_data);
			ScoreList = data.match_score_data.Select(c => new MatchScoreDataWithMst(c)).ToArray();
		}

		public MatchRecordDataWithMst RecordData { get; private set; }
		public MatchDpDataWithMst DpData { get; private set; }
		public MatchScoreDataWithMst[] ScoreList { get; private set; }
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
}
