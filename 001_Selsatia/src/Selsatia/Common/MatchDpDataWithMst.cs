/*
 * Turns a match's draft point packet into one entry per cause, each pairing a result text id with
 * the points given for that cause. The constructor copies every list into a uint array at once, so
 * later reads do not run the conversion again. TotalDp is taken from the packet's dp field and is
 * not computed from the causes.
 */
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace Selsatia.Common
{
	/// <summary>
	/// The draft points a side earned in a match, in total and by cause.
	/// </summary>
	public sealed class MatchDpDataWithMst
	{
		private readonly MatchDpData mData;

		public MatchDpDataWithMst(MatchDpData data)
		{
			mData = data;
			WinData = new DraftPointGetData(SYSTEM_TEXT_ID.GameResult_0003, data.win.Select(c => (uint)c));
			DrawData = new DraftPointGetData(SYSTEM_TEXT_ID.GameResult_0004, data.draw.Select(c => (uint)c));
			LoseData = new DraftPointGetData(SYSTEM_TEXT_ID.GameResult_0005, data.lose.Select(c => (uint)c));
			StraightWinData = new DraftPointGetData(SYSTEM_TEXT_ID.GameResult_0006, data.straight_win.Select(c => (uint)c));
			ShutoutData = new DraftPointGetData(SYSTEM_TEXT_ID.GameResult_0007, data.shutout.Select(c => (uint)c));
			// hammering and cycle_hit go in without the per-item cast the other lists get.
			HammeringData = new DraftPointGetData(SYSTEM_TEXT_ID.GameResult_0008, data.hammering);
			CycleHitData = new DraftPointGetData(SYSTEM_TEXT_ID.GameResult_0009, data.cycle_hit);
			PerfectGameData = new DraftPointGetData(SYSTEM_TEXT_ID.GameResult_0010, data.perfect_game.Select(c => (uint)c));
		}

		public uint TotalDp { get { return mData.dp; } }
		public DraftPointGetData WinData { get; private set; }
		public DraftPointGetData DrawData { get; private set; }
		public DraftPointGetData LoseData { get; private set; }
		public DraftPointGetData StraightWinData { get; private set; }
		public DraftPointGetData ShutoutData { get; private set; }
		public DraftPointGetData HammeringData { get; private set; }
		public DraftPointGetData CycleHitData { get; private set; }
		public DraftPointGetData PerfectGameData { get; private set; }
	}

	/// <summary>
	/// The draft points of one cause: the packet holds one entry each time the cause was met, and
	/// none when it was not.
	/// </summary>
	public sealed class DraftPointGetData
	{
		private readonly SYSTEM_TEXT_ID mTitleId;
		private readonly uint[] mPointList;

		public DraftPointGetData(SYSTEM_TEXT_ID titleId, IEnumerable<uint> pointList)
		{
			mTitleId = titleId;
			// A null pointList throws here, because ToArray needs a source; the sequence is
			// enumerated once.
			mPointList = pointList.ToArray();
		}

		public bool IsEmpty { get { return mPointList.Length == 0; } }
		public string TitleText { get { return mTitleId.ToText(); } }
		/// <summary>
		/// Adds the entries as long and then narrows to uint: entries 100 and 50 give 150, and an
		/// empty list gives 0.
		/// </summary>
		public uint GetDpNum { get { return (uint)mPointList.Sum(c => (long)c); } }
	}
}
