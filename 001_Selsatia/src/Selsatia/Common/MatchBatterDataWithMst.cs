/*
 * Gives typed access to the batters of a match result. The result builds one wrapper per batter
 * record from its packet on first request and keeps the array. Each wrapper turns the packet's raw
 * fields into typed values and looks up its character master once, when it is built.
 */
using System.Linq;
using LordaNia;
using SydeRel;

namespace Selsatia.Common
{
	public sealed partial class MatchResultDataWithMst
	{
		private MatchBatterDataWithMst[] mBatterList;

		public MatchBatterDataWithMst[] BatterList
		{
			// Built on the first read only; later reads return the same array, so the wrappers and
			// their master lookups are made once.
			get { return mBatterList ?? (mBatterList = mData.match_batter_data.Select(c => new MatchBatterDataWithMst(c)).ToArray()); }
		}

		/// <summary>
		/// The defensive position of a member of this side in this match; NONE when he did not bat.
		/// </summary>
		public DEF_POSITION FindDefPosition(uint cardId)
		{
			var batter = BatterList.Find(c => c.CardId == cardId);
			return (batter != null) ? batter.DefPosition : DEF_POSITION.NONE;
		}
	}

	/// <summary>
	/// One batter's totals in a match.
	/// </summary>
	public sealed class MatchBatterDataWithMst
	{
		private readonly MatchBatterData mData;

		public MatchBatterDataWithMst(MatchBatterData data)
		{
			mData = data;
			// The master is looked up by card id at construction, so a wrapper reflects the table
			// as it was then.
			CharacterMst = ClNewCharacterTable.Find(data.card_id);
		}

		public ClNewCharacterMst CharacterMst { get; private set; }
		public uint CardId { get { return mData.card_id; } }
		public DEF_POSITION DefPosition { get { return (DEF_POSITION)mData.def_position; } }
		public int BatterOrder { get { return mData.batter_order; } }
		public int DasekiNum { get { return mData.daseki_num; } }
		public int HitNum { get { return mData.hit_num; } }
		public int ScoreNum { get { return mData.score_num; } }
		public int OwnScoreNum { get { return mData.own_score_num; } }
		public int FourballNum { get { return mData.fourball_num; } }
		public int SacrificeHitNum { get { return mData.sacrifice_hit_num; } }
		public int StoleNum { get { return mData.stole_num; } }
		public int ErrorNum { get { return mData.error_num; } }
		public int HomerunNum { get { return mData.homerun_num; } }
		/// <summary>batting_rate holds thousandths: 285 is .285.</summary>
		public float BattingRate { get { return mData.batting_rate / 1000f; } }
	}
}
