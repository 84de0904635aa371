// Stand-in for the game server: a small state per player, made at the player's first login and changed
// by each request. Kept in memory while the server runs.
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public sealed class Player
	{
		public string PlatformId;
		public string SessionId;
		public readonly PlayerData Data = new PlayerData();
		public bool EndTutorial;
	}

	public sealed class Players
	{
		private readonly Dictionary<string, Player> mByPlatform = new Dictionary<string, Player>();
		private uint mNextUserId = 1;

		/// <summary>The player of a platform id; a new one starts with the values a new team has.</summary>
		public Player Login(string platformId)
		{
			Player player;
			if (!mByPlatform.TryGetValue(platformId, out player))
			{
				player = new Player { PlatformId = platformId };
				player.Data.user_id = mNextUserId++;
				player.Data.level = 1;
				player.Data.money = 10000;
				player.Data.year = 1;
				player.Data.stamina = 10;
				player.Data.stamina_max = 10;
				player.Data.stadium_level = 1;
				mByPlatform[platformId] = player;
			}
			player.SessionId = Guid.NewGuid().ToString("N");
			return player;
		}

		public Player BySession(string sessionId)
		{
			return sessionId == null ? null : mByPlatform.Values.FirstOrDefault(p => p.SessionId == sessionId);
		}

		/// <summary>The bare session id of a Cookie header "connect.sid=s%3A&lt;id&gt;.&lt;sign&gt;" (as the client's WebSocket login cuts it).</summary>
		public string SessionOf(string cookie)
		{
			if (string.IsNullOrEmpty(cookie)) return null;
			string value = cookie.Replace("connect.sid=", "").Replace("s%3A", "");
			int dot = value.IndexOf('.');
			return dot >= 0 ? value.Substring(0, dot) : value;
		}
	}
}
