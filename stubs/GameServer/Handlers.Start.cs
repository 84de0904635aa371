// Stand-in for the game server: the start's tutorial progress. A new player's tutorial stands at its
// first part; update_tutorial_id moves it on to the next part when nothing is sent (as the client sends
// it after each part it plays); the one argument the client sends is the card picked at a designated
// draft, which joins the team (told in new_member_data_list_notify). end_tutorial moves it to the id past the last part. Each
// change goes back to the client in get_player_tutorial_id_notify, which is where the client reads it.
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		public Player()
		{
			Data.tutorial_id = (int)TUTORIAL_ID.PROLOGUE;
		}
	}

	public partial class Handlers
	{
		/// <summary>Test hook: only a test's own call sets it; then the server is under maintenance and refuses every login.</summary>
		public static bool MaintenanceForTest;

		private bool RefuseLogin()
		{
			if (!MaintenanceForTest) return false;
			var reply = new CJsonMockSendParamLoginR();
			reply.setResult(RESULT_CODE.ERROR_MAINTENANCE);
			mRefused = true;
			return mock_send_login_r(reply);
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
				AddMember(card);
				mock_send_new_member_data_list_notify(new CJsonMockSendParamNewMemberDataListNotify { member_data = new[] { mPlayer.Members[mPlayer.Members.Count - 1] } });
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
