// Stand-in for the game server: the draft WebSocket. The client sends JSON text frames
// {"rpc":<id>,"param":{...}}; the server answers "<rpc>#<json>" text frames (LOGIN 101 -> 102, PING 1 -> 2)
// and tells every connected client of new bets (DRAFT_BET_INFO_NOTIFY 10001).
using System;
using System.Collections.Generic;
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
		private readonly List<WebSocket> mSockets = new List<WebSocket>();

		public Draft(Players players)
		{
			mPlayers = players;
			mPlayers.BetsChanged += NotifyBets;
		}

		public async Task Serve(HttpListenerContext context)
		{
			WebSocket socket = (await context.AcceptWebSocketAsync(null)).WebSocket;
			lock (mSockets) mSockets.Add(socket);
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
					string answer = Answer(text.ToString());
					if (answer != null) await Send(socket, answer);
				}
			}
			catch (WebSocketException) { }
			finally
			{
				lock (mSockets) mSockets.Remove(socket);
			}
		}

		private string Answer(string message)
		{
			JsonData json = JsonMapper.ToObject(message);
			int rpc = (int)json["rpc"];
			switch (rpc)
			{
				case 1:
					return "2#{}";
				case 101:
					string session = json["param"]["session_id"].ToString();
					lock (mPlayers) return "102#{\"result_code\":" + (mPlayers.BySession(session) != null ? 0 : 1) + ",\"draft_chara_bet_data_list\":" + JsonMapper.ToJson(mPlayers.Bets()) + ",\"draft_chara_data_list\":" + JsonMapper.ToJson(Handlers.DraftCandidates()) + "}";
				default:
					return null;
			}
		}

		/// <summary>Tells every connected client of the bets now standing.</summary>
		private void NotifyBets(JsonNewDraftCharaBetData[] bets)
		{
			string betDataListJson = JsonMapper.ToJson(bets);
			WebSocket[] sockets;
			lock (mSockets) sockets = mSockets.ToArray();
			foreach (WebSocket s in sockets)
				_ = Send(s, "10001#{\"draft_bet_data_list\":" + betDataListJson + "}");
		}

		private static Task Send(WebSocket socket, string text)
		{
			return socket.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(text)), WebSocketMessageType.Text, true, CancellationToken.None);
		}
	}
}
