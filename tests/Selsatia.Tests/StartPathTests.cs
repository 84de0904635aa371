using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LordaNia;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>The start as a phone plays it, from Splash, against the game server stand-in (or none).</summary>
	public class StartPathTests
	{
		private const string NotBuilt = "StartScene, Protocol, FirstStarting and Global do not compile yet (build/NotYetBuilt.props)";

		/// <summary>Plays the script with the client's setting pointed at 127.0.0.1:port.</summary>
		private static string PlayAgainst(int port, string script)
		{
			string before = Environment.GetEnvironmentVariable("SELSATIA_SERVER");
			Environment.SetEnvironmentVariable("SELSATIA_SERVER", "127.0.0.1:" + port);
			try
			{
				return PlayerRun.Play(script);
			}
			finally
			{
				Environment.SetEnvironmentVariable("SELSATIA_SERVER", before);
			}
		}

		/// <summary>
		/// The tutorial plays the part of the player's tutorial id, then sends update_tutorial_id with no id:
		/// the server moves it on one part and tells it back; end_tutorial puts it past the last part.
		/// </summary>
		[Fact]
		public void TutorialIdMovesOnAfterEachPartAndEndsPastTheLast()
		{
			WithPlayer("platform-start", client =>
			{
				int id = -1;
				client.Recv_get_player_tutorial_id_notify_completed += n => id = n.tutorial_id;
				client.send_update_tutorial_id(new string[0]);
				Run(client, () => id != -1);
				Assert.Equal((int)TUTORIAL_ID.DESIGNATED_DRAFT_1, id);
				client.send_end_tutorial();
				Run(client, () => id == (int)TUTORIAL_ID.MAX);
			});
		}

		/// <summary>A fresh cache has not seen the opening: Start hands on to FirstStarting, which asks the server.</summary>
		[Fact(Skip = NotBuilt)]
		public void FirstLaunchGoesFromStartToFirstStarting()
		{
			int port = FreePort();
			var server = new GameServer.Server(port, GameServer.Assets.FindDownloads());
			server.Start();
			try
			{
				string output = PlayAgainst(port, "wait 5\nscreen\nquit\n");
				int start = output.IndexOf("scene: Start\n");
				int first = output.IndexOf("scene: FirstStarting\n");
				Assert.True(start >= 0 && first > start, output);
				Assert.DoesNotContain("Error 004", output);
			}
			finally
			{
				server.Stop();
			}
		}

		/// <summary>With no server listening the version check and login fail: the network error dialog shows and the player goes on running.</summary>
		[Fact(Skip = NotBuilt)]
		public void RefusedLoginShowsTheErrorDialog()
		{
			string output = PlayAgainst(FreePort(), "wait 10\nscreen\nquit\n");
			int screen = output.IndexOf("screen: ");
			Assert.True(screen >= 0, output);
			Assert.Contains("Error 004", output.Substring(screen));
			Assert.DoesNotContain("Unhandled exception", output);
		}
	}
}
