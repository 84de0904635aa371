// Stand-in for the game server: the time the story event's dates count from, in the state the operator offers it in.
using System;
using LordaNia;

namespace GameServer
{
	public partial class Handlers
	{
		/// <summary>The time the story event's dates count from: in its result state the player's now falls between the result and end dates.</summary>
		private DateTime StoryEventNow
		{
			get { return Settings.StoryStatus == GAME_EVENT_STATUS.RESULT ? mPlayer.Now.AddDays(-6.5) : mPlayer.Now; }
		}
	}
}
