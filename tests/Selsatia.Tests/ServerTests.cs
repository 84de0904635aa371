/*
 * Starts an in-process game server on a free port and drives the client through login, two loads
 * and two tutorial updates, checking what arrives through the client's completion events. Each
 * handler stores its latest message in a local, and every send is followed by Run with a condition
 * on those locals before the assertions. The server is stopped in finally even when an assertion
 * fails.
 */
using System;
using System.Threading;
using LordaNia;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>The game server stand-in, spoken to through the client's own generated protocol.</summary>
	public class ServerTests
	{
		[Fact]
		public void LoginThenLoadBringsThePlayerAndKeepsTheTutorialStep()
		{
			int port = FreePort();
			var server = new GameServer.Server(port, GameServer.Assets.FindDownloads());
			server.Start();
			try
			{
				var client = new Client();
				client.setEntryPoint("http://127.0.0.1:" + port + "/api");
				client.getEngine().setSeqMax(1000);
				RecvLoginR login = null;
				RecvGetSessionNotify session = null;
				PlayerData player = null;
				int loads = 0;
				client.Recv_login_r_completed += r => login = r;
				client.Recv_get_session_notify_completed += n => session = n;
				client.Recv_get_player_info_notify_completed += n => player = n.player_data;
				client.Recv_load_r_completed += r => loads++;
				client.send_login(new Authentication("platform-1", "test", "test"));
				Run(client, () => login != null && session != null);
				Assert.Equal(0, login.result);
				Assert.StartsWith("connect.sid=", session.session_id);
				client.send_load();
				// The player data comes from the player-info notification, which is separate from
				// the load reply counted by loads.
				Run(client, () => loads == 1 && player != null);
				Assert.Equal(1u, player.level);
				uint userId = player.user_id;
				client.send_update_tutorial_id(new string[0]);
				client.send_load();
				Run(client, () => loads == 2);
				Assert.Equal(userId, player.user_id);
				Assert.Equal((int)TUTORIAL_ID.DESIGNATED_DRAFT_1, player.tutorial_id);
				// The card picked at the designated draft joins the team, told as a new member.
				NewMemberData[] joined = null;
				// The handler is subscribed before the send so that the notification cannot be
				// missed.
				client.Recv_new_member_data_list_notify_completed += n => joined = n.member_data;
				client.send_update_tutorial_id(new[] { "2" });
				Run(client, () => joined != null);
				Assert.Equal(2u, Assert.Single(joined).card_id);
			}
			finally
			{
				server.Stop();
			}
		}
	}
}
