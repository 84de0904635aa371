// Stand-in for the game server: what an operator schedules on a real server, read from the stand-in's
// start (its arguments after the port, each NAME=VALUE): the open story event and its state, the story
// point a player starts the event with, a burst event, the information character's event, the road to GM's
// rank, and maintenance (of every call, or of one rpc). Unset, none of them is scheduled.
using System;
using System.Collections.Generic;
using LordaNia;

namespace GameServer
{
	public sealed class Settings
	{
		/// <summary>story-event: the id of the story event that is open (a STORY row of cl_game_event_info; 0: none).</summary>
		public uint StoryEvent;

		/// <summary>story-status: the state the open story event is in (OPEN, or RESULT: its result period).</summary>
		public GAME_EVENT_STATUS StoryStatus = GAME_EVENT_STATUS.OPEN;

		/// <summary>story-point: the story point a player has when he first meets the open story event (which his reliability rank follows).</summary>
		public uint StoryPoint;

		/// <summary>gm-rank: the GM rank (cl_gm_rank) the players' road to GM stands at, sent with load (unset: the road has not started).</summary>
		public uint? GmRank;

		/// <summary>burst-event: the id of the burst event (cl_burst_event) broken out in the players' towns, sent with load (0: none).</summary>
		public uint BurstEvent;

		/// <summary>town-chara-event: the event (cl_information_chara_event) the town's information character has for a player's first member, sent with load until read (0: none).</summary>
		public uint TownCharaEvent;

		/// <summary>maintenance: "all" (every login refused, every call answered with the maintenance error) or the name of the one rpc so answered.</summary>
		public string Maintenance;

		public Settings(IEnumerable<string> args)
		{
			foreach (string arg in args)
			{
				string[] pair = arg.Split('=', 2);
				string value = pair.Length == 2 ? pair[1] : "";
				switch (pair[0])
				{
					case "story-event": StoryEvent = uint.Parse(value); break;
					case "story-status": StoryStatus = Enum.Parse<GAME_EVENT_STATUS>(value); break;
					case "story-point": StoryPoint = uint.Parse(value); break;
					case "gm-rank": GmRank = uint.Parse(value); break;
					case "burst-event": BurstEvent = uint.Parse(value); break;
					case "town-chara-event": TownCharaEvent = uint.Parse(value); break;
					case "maintenance": Maintenance = value; break;
					default: throw new ArgumentException("unknown setting: " + arg);
				}
			}
		}
	}

	public sealed partial class Players
	{
		/// <summary>What the operator has scheduled (the stand-in's start settings).</summary>
		public Settings Settings = new Settings(new string[0]);
	}
}
