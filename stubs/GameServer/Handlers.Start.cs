// Stand-in for the game server: the start's tutorial progress. A new player's tutorial stands at its
// first part; update_tutorial_id moves it to the id sent, or on to the next part when none is sent (as
// the client sends it after each part it plays), and end_tutorial to the id past the last part. Each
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
			int id;
			mPlayer.Data.tutorial_id = args.Length > 0 && int.TryParse(args[0], out id) ? id : mPlayer.Data.tutorial_id + 1;
			mock_send_get_player_tutorial_id_notify(new CJsonMockSendParamGetPlayerTutorialIdNotify { tutorial_id = mPlayer.Data.tutorial_id });
		}

		private void EndTutorial()
		{
			mPlayer.EndTutorial = true;
			UpdateTutorialId(new[] { ((int)TUTORIAL_ID.MAX).ToString() });
		}
	}
}
