using System.Linq;
using LordaNia;
using SydeRel;

namespace Selsatia.Common
{
	public sealed partial class MatchResultDataWithMst
	{
		private MatchPitcherDataWithMst[] mPitcherList;

		public MatchPitcherDataWithMst[] PitcherList
		{
			get { return mPitcherList ?? (mPitcherList = mData.match_pitcher_data.Select(c => new MatchPitcherDataWithMst(c)).ToArray()); }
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
	/// One pitcher's line in a match, with his season win, loss and save counts.
	/// </summary>
	public sealed class MatchPitcherDataWithMst
	{
		private readonly MatchPitcherData mData;

		public MatchPitcherDataWithMst(MatchPitcherData data)
		{
			mData = data;
			CharacterMst = ClNewCharacterTable.Find(data.card_id);
		}

		public ClNewCharacterMst CharacterMst { get; private set; }
		public uint CardId { get { return mData.card_id; } }
		public PITCHER_RESULT PitcherResult { get { return (PITCHER_RESULT)mData.pitcher_result; } }
		/// <summary>Order of appearance in the match: the starter is first.</summary>
		public int PitchingNum { get { return mData.pitching_num; } }
		public int MatchBatterNum { get { return mData.match_batter_num; } }
		public int HitNum { get { return mData.hit_num; } }
		public int StrikeoutsNum { get { return mData.strikeouts_num; } }
		public int FourballNum { get { return mData.fourball_num; } }
		public int RunsNum { get { return mData.runs_num; } }
		public int EarnedRunsNum { get { return mData.earned_runs_num; } }
		public int WinPitcherNum { get { return mData.win_pitcher_num; } }
		public int LosePitcherNum { get { return mData.lose_pitcher_num; } }
		public int SavePitcherNum { get { return mData.save_pitcher_num; } }

		/// <summary>
		/// Innings pitched, as the personal records write them: whole innings alone, or innings
		/// and outs over three.
		/// </summary>
		public string InningNumText
		{
			get
			{
				const int outMax = 3;
				if (mData.out_num == 0 || mData.out_num == outMax)
				{
					return SYSTEM_TEXT_ID.GameResult_0001.FormatWith(mData.inning_num);
				}
				return SYSTEM_TEXT_ID.GameResult_0002.FormatWith(mData.inning_num, mData.out_num, outMax);
			}
		}
	}
}
