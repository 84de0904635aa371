/*
 * Holds one reliability talk master record and turns its optional start and end time strings into
 * DateTime values once, at construction. FindAdventureId picks the record's adventure id for the
 * given reliability rank.
 */
using System;
using LordaNia;
using SydeRel;

namespace Selsatia.Common
{
public class ReliabilityTalkData
{
	ClReliabilityTalkMst mMst;
	DateTime mStartDateTime;
	DateTime mEndDateTime;

	public ReliabilityTalkData(ClReliabilityTalkMst data)
	{
		mMst = data;

		// A blank start time becomes DateTime.MinValue, which every real time has passed; a blank end time becomes DateTime.MaxValue, which no real time reaches.
		mStartDateTime = mMst.StartTime.IsNotNullOrWhiteSpace() ? DateTime.Parse(mMst.StartTime) : DateTime.MinValue;
		mEndDateTime = mMst.EndTime.IsNotNullOrWhiteSpace() ? DateTime.Parse(mMst.EndTime) : DateTime.MaxValue;
	}

	public uint GameEventId { get { return mMst.GameEventId; } }
	public uint TalkEventId { get { return mMst.TalkEventId; } }
	public DateTime StartDateTime { get { return mStartDateTime; } }
	public DateTime EndDateTime { get { return mEndDateTime; } }

	/// <summary>
	/// Ranks S through F each map to their own master field; any other rank value returns an empty
	/// string, not null.
	/// </summary>
	public string FindAdventureId(RELIABILITY_RANK rank)
	{
		switch (rank) {
			case RELIABILITY_RANK.S:
				return mMst.AdventureIdRankS;
			case RELIABILITY_RANK.A:
				return mMst.AdventureIdRankA;
			case RELIABILITY_RANK.B:
				return mMst.AdventureIdRankB;
			case RELIABILITY_RANK.C:
				return mMst.AdventureIdRankC;
			case RELIABILITY_RANK.D:
				return mMst.AdventureIdRankD;
			case RELIABILITY_RANK.E:
				return mMst.AdventureIdRankE;
			case RELIABILITY_RANK.F:
				return mMst.AdventureIdRankF;
			default:
				return string.Empty;
		}
	}
}
}
