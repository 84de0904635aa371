using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LordaNia;
using Selsatia.Common;
using Xunit;

namespace Selsatia.Tests
{
	/// <summary>Season results: what the schedule and ranking screens are given, through the client's protocol.</summary>
	public class ResultsTests
	{
		private sealed class Client : CGameClientProtocol
		{
			public override void onCookieProcess(string cookie) { setSessionID(cookie.Split(';')[0]); }
		}

		private static void Run(CGameClientProtocol protocol, Func<bool> until)
		{
			DateTime end = DateTime.UtcNow.AddSeconds(20);
			while (!until() && DateTime.UtcNow < end)
			{
				protocol.Heartbeat();
				Thread.Sleep(5);
			}
			Assert.True(until());
		}

		/// <summary>Schedule: a game already played opens with a box score whose runs are the schedule's score.</summary>
		[Fact]
		public void APlayedGameOfTheScheduleOpensWithTheScoreTheScheduleShows()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			var server = new GameServer.Server(port, GameServer.Assets.FindDownloads());
			server.Start();
			try
			{
				var client = new Client();
				client.setEntryPoint("http://127.0.0.1:" + port + "/api");
				client.getEngine().setSeqMax(1000);
				RecvNewGetMatchScheduleNotify schedule = null;
				RecvGetMatchResultNotify result = null;
				bool login = false;
				client.Recv_login_r_completed += r => login = true;
				client.Recv_new_get_match_schedule_notify_completed += n => schedule = n;
				client.Recv_get_match_result_notify_completed += n => result = n;
				client.send_login(new Authentication("platform-results", "test", "test"));
				Run(client, () => login);
				client.send_load();
				Run(client, () => schedule != null);

				NewScoreData played = schedule.round_data[0].match_data[0].score_data[0];
				client.send_get_match_result(played.schedule_id);
				Run(client, () => result != null);

				var top = new MatchResultDataWithMst(result.top_match_result_data);
				var bottom = new MatchResultDataWithMst(result.bottom_match_result_data);
				Assert.Equal(played.top_score, top.RecordData.Score);
				Assert.Equal(played.bottom_score, bottom.RecordData.Score);
				Assert.Equal(top.RecordData.Score, top.ScoreList.Sum(c => c.Score));
				Assert.NotEqual(0u, top.DpData.TotalDp);
			}
			finally
			{
				server.Stop();
			}
		}
	}
}
