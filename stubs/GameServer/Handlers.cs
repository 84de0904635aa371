// Stand-in for the game server: the requests that read or change the player's state.
using LordaNia;

namespace GameServer
{
	public partial class Handlers
	{
		public override bool mock_recv_login(CJsonMockRecvParamLogin param)
		{
			mPlayer = mPlayers.Login(param.auth.platform_id);
			SetCookie = "connect.sid=s%3A" + mPlayer.SessionId + ".stand-in; Path=/";
			return true;
		}

		public override bool mock_recv_update_tutorial_id(CJsonMockRecvParamUpdateTutorialId param)
		{
			int id;
			if (mPlayer != null && param.args.Length > 0 && int.TryParse(param.args[0], out id)) mPlayer.Data.tutorial_id = id;
			return true;
		}

		public override bool mock_recv_update_player_data(CJsonMockRecvParamUpdatePlayerData param)
		{
			if (mPlayer == null) return true;
			mPlayer.Data.user_name = param.user_name;
			mPlayer.Data.team_name = param.team_name;
			mPlayer.Data.team_id = param.target_team_id;
			mPlayer.Data.team_home_id = param.team_home_id;
			mPlayer.Data.team_home_id_2 = param.team_home_id_2;
			mPlayer.Data.team_color_id = param.team_color_id;
			mPlayer.Data.team_logo_id = param.team_logo_id;
			return true;
		}

		public override bool mock_recv_end_tutorial(CJsonMockRecvParamEndTutorial param)
		{
			if (mPlayer != null) mPlayer.EndTutorial = true;
			return true;
		}
	}
}
