using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LordaNia;
using Xunit;

namespace Selsatia.Tests
{
	/// <summary>The game server stand-in on a free port, spoken to through the client's own generated protocol.</summary>
	public static class ServerRun
	{
		/// <summary>Keeps the session as the client's Protocol does: the connect.sid piece of Set-Cookie.</summary>
		public sealed class Client : CGameClientProtocol
		{
			public PlayerData Player;

			public Client()
			{
				Recv_get_player_info_notify_completed += n => Player = n.player_data;
			}

			public override void onCookieProcess(string cookie) { setSessionID(cookie.Split(';')[0]); }
		}

		public static int FreePort()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		/// <summary>Runs the client's frames until the condition holds (20 s at most), then asserts it.</summary>
		public static void Run(CGameClientProtocol protocol, Func<bool> until)
		{
			DateTime end = DateTime.UtcNow.AddSeconds(20);
			while (!until() && DateTime.UtcNow < end)
			{
				protocol.Heartbeat();
				Thread.Sleep(5);
			}
			Assert.True(until());
		}

		/// <summary>Asks for the draft's candidates and gives the player draft points through the debug cheat.</summary>
		public static NewDraftCharaData[] DraftCandidatesWithPoints(Client client, uint draftPoints)
		{
			NewDraftCharaData[] candidates = null;
			client.Recv_new_get_draft_chara_notify_completed_once += n => candidates = n.draft_chara_data;
			client.send_new_get_draft_start_data();
			Run(client, () => candidates != null);
			bool given = false;
			client.Recv_cheat_command_r_completed_once += r => given = true;
			client.send_cheat_command((uint)CHEAT_ID.UPDATE_PLAYER_DRAFT_POINT, new[] { draftPoints.ToString() });
			Run(client, () => given);
			return candidates;
		}

		/// <summary>Starts a server stand-in on a free port (with the start settings given, as its program takes them) for the test and stops it after.</summary>
		public static void WithServer(Action<int> test, params string[] settings)
		{
			int port = FreePort();
			var server = new GameServer.Server(port, GameServer.Assets.FindDownloads(), settings);
			server.Start();
			try
			{
				test(port);
			}
			finally
			{
				server.Stop();
			}
		}

		/// <summary>Starts a server, logs a new player in and hands the client to the test.</summary>
		public static void WithPlayer(string platformId, Action<Client> test)
		{
			WithServer(port =>
			{
				var client = new Client();
				client.setEntryPoint("http://127.0.0.1:" + port + "/api");
				client.getEngine().setSeqMax(1000);
				RecvLoginR login = null;
				client.Recv_login_r_completed += r => login = r;
				client.send_login(new Authentication(platformId, "test", "test"));
				Run(client, () => login != null);
				test(client);
			});
		}
		/// <summary>A client of the test's own, signed in as the platform id (a later sign-in of the player ends its session).</summary>
		public static Client SignIn(int port, string platformId)
		{
			var client = new Client();
			client.setEntryPoint("http://127.0.0.1:" + port + "/api");
			client.getEngine().setSeqMax(1000);
			bool login = false;
			client.Recv_login_r_completed += r => login = true;
			client.send_login(new Authentication(platformId, "test", "test"));
			Run(client, () => login);
			return client;
		}

		/// <summary>
		/// A device's data folder after a first launch to the Title, its player's tutorial then ended on the server by
		/// the test's own client, signed in as the device (the team the tutorial names sent first, when named).
		/// </summary>
		public static string PastTheTutorial(int port, bool named = false)
		{
			return PastTheTutorial(port, out _, out _, named);
		}

		public static string PastTheTutorial(int port, out string platformId, out Client client, bool named = false)
		{
			string data = Directory.CreateTempSubdirectory("selsatia-data").FullName;
			PlayerRun.Play(PlayerRun.FirstLaunchToTitle, null, data, port);
			platformId = Regex.Match(File.ReadAllText(Path.Combine(data, "sakasho.json")), "\"device_player_id\":\"([^\"]+)\"").Groups[1].Value;
			client = SignIn(port, platformId);
			bool ended = false, sent = !named;
			client.Recv_update_player_data_r_completed += r => sent = true;
			client.Recv_end_tutorial_r_completed += r => ended = true;
			if (named) client.send_update_player_data("Boss", "Nine", 1, 1, 1, 1, 1);
			Run(client, () => sent);
			client.send_end_tutorial();
			Run(client, () => ended);
			return data;
		}
	}
}
