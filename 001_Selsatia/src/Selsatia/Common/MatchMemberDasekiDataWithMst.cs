using System;
using System.Linq;
using LordaNia;

namespace Selsatia.Common
{
	public sealed partial class MatchResultDataWithMst
	{
		private MatchMemberDasekiDataWithMst[] mDasekiList;

		public MatchMemberDasekiDataWithMst[] DasekiList
		{
			get { return mDasekiList ?? (mDasekiList = mData.match_member_daseki_data.Select(c => new MatchMemberDasekiDataWithMst(c)).ToArray()); }
		}
	}

	/// <summary>
	/// One batter's plate appearances in a match, inning by inning.
	/// </summary>
	public sealed class MatchMemberDasekiDataWithMst
	{
		private readonly MatchMemberDasekiData mData;

		public MatchMemberDasekiDataWithMst(MatchMemberDasekiData data)
		{
			mData = data;
			CharacterMst = ClNewCharacterTable.Find(data.card_id);
			MatchDasekiList = data.match_daseki_data.Select(c => new MatchDasekiDataWithMst(c)).ToArray();
		}

		public ClNewCharacterMst CharacterMst { get; private set; }
		public DEF_POSITION DefPosition { get { return (DEF_POSITION)mData.def_position; } }
		public int BatterOrder { get { return mData.batter_order; } }
		public MatchDasekiDataWithMst[] MatchDasekiList { get; private set; }
	}

	/// <summary>
	/// One plate appearance: its inning, its result and the runs it brought in.
	/// </summary>
	public sealed class MatchDasekiDataWithMst
	{
		private readonly MatchDasekiData mData;

		public MatchDasekiDataWithMst(MatchDasekiData data)
		{
			mData = data;
		}

		public int InningNum { get { return mData.inning_num; } }
		public int Score { get { return mData.score; } }
		public DASEKI_RESULT DasekiResult { get { return (DASEKI_RESULT)mData.daseki_result; } }

		/// <summary>
		/// The result's text (MatchDaseki_*): outs by the fielder who made them, hits by where they
		/// went.
		/// </summary>
		public string RecordText
		{
			get
			{
				int no = 0;
				switch (DasekiResult)
				{
					case DASEKI_RESULT.FOUR_BALL: no = 1; break;
					case DASEKI_RESULT.STRUCK_OUT: no = 2; break;
					case DASEKI_RESULT.FLYOUT: no = 3 + Clamp(mData.flyout_type, 1, 9); break;
					case DASEKI_RESULT.GROUNDOUT: no = 12 + Clamp(mData.groundout_type, 1, 5); break;
					case DASEKI_RESULT.ONE_BASE_HIT:
					case DASEKI_RESULT.ONE_BASE_HIT_CHALLENGE: no = 17 + Clamp(mData.hit_type, 1, 9); break;
					case DASEKI_RESULT.TWO_BASE_HIT:
					case DASEKI_RESULT.TWO_BASE_HIT_CHALLENGE: no = 27 + Clamp(mData.hit_type, 1, 9); break;
					case DASEKI_RESULT.THREE_BASE_HIT: no = 33 + Clamp(mData.hit_type, 4, 9); break;
					case DASEKI_RESULT.HOME_RUN: no = 39 + Clamp(mData.hit_type, 7, 9); break;
					case DASEKI_RESULT.DOUBLE_PLAY: no = 48 + Clamp(mData.groundout_type, 1, 5); break;
					case DASEKI_RESULT.SACRIFICE_FLY: no = 54; break;
					case DASEKI_RESULT.BUNT: no = 55; break;
					case DASEKI_RESULT.ERROR: no = 56; break;
				}
				SYSTEM_TEXT_ID id;
				return Enum.TryParse("MatchDaseki_" + no.ToString("D4"), out id) ? id.ToText() : string.Empty;
			}
		}

		/// <summary>
		/// The result's text, followed by the runs it brought in when there were any.
		/// </summary>
		public string RecordTextWithScore
		{
			get { return (Score > 0) ? string.Format("{0}({1})", RecordText, Score) : RecordText; }
		}

		private static int Clamp(int value, int min, int max)
		{
			return Math.Min(Math.Max(value, min), max);
		}
	}
}
