// Stand-in for the game server: the draft WebSocket. The client sends JSON text frames
// {"rpc":<id>,"param":{...}}; the server answers "<rpc>#<json>" text frames (LOGIN 101 -> 102, PING 1 -> 2)
// and tells every client logged in of new bets, those of its group (DRAFT_BET_INFO_NOTIFY 10001).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LitJson;
using LordaNia;

namespace GameServer
{
	public sealed class Draft
	{
		private readonly Players mPlayers;
		/// <summary>The sockets open, each with the player logged in on it (null before its login).</summary>
		private readonly Dictionary<WebSocket, Player> mSockets = new Dictionary<WebSocket, Player>();

		public Draft(Players players)
		{
			mPlayers = players;
			mPlayers.BetsChanged += NotifyBets;
		}

		public async Task Serve(HttpListenerContext context)
		{
			WebSocket socket = (await context.AcceptWebSocketAsync(null)).WebSocket;
			lock (mSockets) mSockets.Add(socket, null);
			var buffer = new byte[16384];
			try
			{
				while (socket.State == WebSocketState.Open)
				{
					var text = new StringBuilder();
					WebSocketReceiveResult r;
					do
					{
						r = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
						if (r.MessageType == WebSocketMessageType.Close) return;
						text.Append(Encoding.UTF8.GetString(buffer, 0, r.Count));
					} while (!r.EndOfMessage);
					string answer = Answer(socket, text.ToString());
					if (answer != null) await Send(socket, answer);
				}
			}
			catch (WebSocketException) { }
			finally
			{
				lock (mSockets) mSockets.Remove(socket);
			}
		}

		private string Answer(WebSocket socket, string message)
		{
			JsonData json = JsonMapper.ToObject(message);
			int rpc = (int)json["rpc"];
			switch (rpc)
			{
				case 1:
					return "2#{}";
				case 101:
					string session = json["param"]["session_id"].ToString();
					lock (mPlayers)
					{
						Player player = mPlayers.BySession(session);
						lock (mSockets) mSockets[socket] = player;
						return "102#{\"result_code\":" + (player != null ? 0 : 1) + ",\"draft_chara_bet_data_list\":" + JsonMapper.ToJson(player != null ? mPlayers.Bets(player) : new JsonNewDraftCharaBetData[0]) + ",\"draft_chara_data_list\":" + JsonMapper.ToJson(Handlers.DraftCandidates()) + "}";
					}
				default:
					return null;
			}
		}

		/// <summary>Tells every client logged in of the bets now standing in its group.</summary>
		private void NotifyBets()
		{
			KeyValuePair<WebSocket, Player>[] sockets;
			lock (mSockets) sockets = mSockets.Where(s => s.Value != null).ToArray();
			foreach (KeyValuePair<WebSocket, Player> s in sockets)
				_ = Send(s.Key, "10001#{\"draft_bet_data_list\":" + JsonMapper.ToJson(mPlayers.Bets(s.Value)) + "}");
		}

		private static Task Send(WebSocket socket, string text)
		{
			return socket.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(text)), WebSocketMessageType.Text, true, CancellationToken.None);
		}
	}
}
