// Stand-in for the game server: the state a test offers the story event in (issue 15's reliability dialog).
using System;
using LordaNia;

namespace GameServer
{
	public partial class Handlers
	{
		/// <summary>Test hook: only a test's own call sets it; the state the open story event (StoryEventForTest) is sent in.</summary>
		public static GAME_EVENT_STATUS StoryEventStatusForTest = GAME_EVENT_STATUS.OPEN;

		/// <summary>The time the story event's dates count from: in its result state the player's now falls between the result and end dates.</summary>
		private DateTime StoryEventNow
		{
			get { return StoryEventStatusForTest == GAME_EVENT_STATUS.RESULT ? mPlayer.Now.AddDays(-6.5) : mPlayer.Now; }
		}
	}
}
