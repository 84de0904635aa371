using System.Linq;
using LordaNia;

namespace Selsatia.Common
{
	public sealed partial class MatchResultDataWithMst
	{
		private MatchHomerDataWithMst[] mHomerList;

		/// <summary>
		/// The homer record holds no position: the hitter's comes from this side's batting rows.
		/// </summary>
		public MatchHomerDataWithMst[] HomerList
		{
			get { return mHomerList ?? (mHomerList = mData.match_homer_data.Select(c => new MatchHomerDataWithMst(c, FindDefPosition(c.card_id))).ToArray()); }
		}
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
