/*
 * Three notify messages, one each for player data, a one-byte idx and an int tutorial_id, each
 * with zeroed or newly built defaults and a copy constructor.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvGetPlayerInfoNotify
	{
		public PlayerData player_data;

		public RecvGetPlayerInfoNotify()
		{
			this.player_data = new PlayerData();
		}
		/// <summary>
		/// Unlike the copy constructors that copy arrays, this assigns n.player_data directly
		/// instead of building a new PlayerData.
		/// </summary>
		public RecvGetPlayerInfoNotify(RecvGetPlayerInfoNotify n)
		{
			this.player_data = n.player_data;
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetPlayerSeasonInfoNotify
	{
		public Byte idx;

		public RecvGetPlayerSeasonInfoNotify()
		{
			this.idx = 0;
		}
		public RecvGetPlayerSeasonInfoNotify(RecvGetPlayerSeasonInfoNotify n)
		{
			this.idx = n.idx;
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetPlayerTutorialIdNotify
	{
		public int tutorial_id;

		public RecvGetPlayerTutorialIdNotify()
		{
			this.tutorial_id = 0;
		}
		public RecvGetPlayerTutorialIdNotify(RecvGetPlayerTutorialIdNotify n)
		{
			this.tutorial_id = n.tutorial_id;
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
}
