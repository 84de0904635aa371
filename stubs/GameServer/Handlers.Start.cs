// Stand-in for the game server: the start's tutorial progress. A new player's tutorial stands at its
// first part; update_tutorial_id moves it on to the next part when nothing is sent (as the client sends
// it after each part it plays); the one argument the client sends is the card picked at a designated
// draft, which joins the team (new_member_data_list_notify). end_tutorial moves it to the id past the last part. Each
// change goes back to the client in get_player_tutorial_id_notify, which is where the client reads it.
// Under maintenance (the setting maintenance=all, or the player's flag the MAINTENANCE cheat sets) a login is refused
// with error_notify (ERROR_MAINTENANCE), as every call is: the client opens its maintenance page.
using System.Linq;
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		public Player()
		{
			Data.tutorial_id = (int)TUTORIAL_ID.PROLOGUE;
		}

		/// <summary>Set by the debug menu's MAINTENANCE cheat: the server is under maintenance for this player (every call of his answered so, his login refused).</summary>
		public bool Maintenance;
	}

	public sealed partial class Players
	{
		/// <summary>Whether the player of a platform id is under maintenance (his own flag).</summary>
		public bool UnderMaintenance(string platformId)
		{
			Player player;
			return platformId != null && mByPlatform.TryGetValue(platformId, out player) && player.Maintenance;
		}
	}

	public partial class Handlers
	{
		/// <summary>Under maintenance of every call (the setting maintenance=all, or the player's own flag) a login is refused with the maintenance error, as every call is.</summary>
		private bool RefuseLogin(string platformId)
		{
			if (Settings.Maintenance != "all" && !mPlayers.UnderMaintenance(platformId)) return false;
			return mock_send_error_notify(new CJsonMockSendParamErrorNotify { result = (int)RESULT_CODE.ERROR_MAINTENANCE });
		}

		/// <summary>Asked before login: both platforms stand at the version the client's setting names.</summary>
		public override bool mock_recv_get_version(CJsonMockRecvParamGetVersion param)
		{
			return mock_send_get_version_r(new CJsonMockSendParamGetVersionR { android_ver = new GameVersion { version = Values.AppVersion }, ios_ver = new GameVersion { version = Values.AppVersion } });
		}

		private void UpdateTutorialId(string[] args)
		{
			uint card;
			if (args.Length > 0 && uint.TryParse(args[0], out card))
			{
				Tell(new[] { mPlayer.Acquire(mPlayer.NewMember(card), true) });
			}
			else mPlayer.Data.tutorial_id++;
			mock_send_get_player_tutorial_id_notify(new CJsonMockSendParamGetPlayerTutorialIdNotify { tutorial_id = mPlayer.Data.tutorial_id });
		}

		private void EndTutorial()
		{
			mPlayer.EndTutorial = true;
			mPlayer.Data.tutorial_id = (int)TUTORIAL_ID.MAX;
			mock_send_get_player_tutorial_id_notify(new CJsonMockSendParamGetPlayerTutorialIdNotify { tutorial_id = mPlayer.Data.tutorial_id });
		}
	}
}
