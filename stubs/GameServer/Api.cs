// Stand-in for the game server: the game API. A request body is AES(gzip(form)) in the client's own
// format; the form's rpc and param (Base64 JSON) go through the project's generated mock_dispatch to the
// handlers in Handlers.cs, whose frames ("<rpc>;<Base64 JSON>#") make up the answer, packed the same way.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using LordaNia;
using Network;

namespace GameServer
{
	public sealed class Api
	{
		public sealed class Reply
		{
			public byte[] Body;
			public string Cookie;
		}

		public readonly Players Players;

		public Api()
		{
			Players = new Players();
		}

		public Reply Handle(byte[] body, string cookie)
		{
			string form = Encoding.UTF8.GetString(WWWNetworkGameEngine.Packer.Unpack(body));
			Dictionary<string, string> fields = ParseForm(form);
			int rpc = int.Parse(fields["rpc"]);
			string param = fields.TryGetValue("param", out string p) ? p : string.Empty;
			string text;
			string setCookie;
			lock (Players)
			{
				var protocol = new Handlers(Players, Players.BySession(Players.SessionOf(cookie)));
				text = protocol.Answer(rpc, param);
				setCookie = protocol.SetCookie;
			}
			return new Reply { Body = WWWNetworkGameEngine.Packer.Pack(Encoding.UTF8.GetBytes(text)), Cookie = setCookie };
		}

		public static Dictionary<string, string> ParseForm(string form)
		{
			var fields = new Dictionary<string, string>();
			foreach (string pair in form.Split('&'))
			{
				int eq = pair.IndexOf('=');
				if (eq <= 0) continue;
				fields[WebUtility.UrlDecode(pair.Substring(0, eq))] = WebUtility.UrlDecode(pair.Substring(eq + 1));
			}
			return fields;
		}
	}

	/// <summary>
	/// The generated protocol class, used from the server's side: mock_dispatch parses a request into its
	/// CJsonMockRecvParam type and calls the matching mock_recv_ method; mock_send_ methods write frames.
	/// </summary>
	public partial class Handlers : CGameClientProtocol
	{
		private readonly List<KeyValuePair<string, string>> mFrames = new List<KeyValuePair<string, string>>();
		private readonly Players mPlayers;
		private Player mPlayer;
		/// <summary>Set by a handler that refused the request: its reply goes out alone.</summary>
		private bool mRefused;

		public string SetCookie { get; private set; }

		public Handlers(Players players, Player player)
		{
			mPlayers = players;
			mPlayer = player;
		}

		protected override bool mock_send(string frame)
		{
			mFrames.Add(new KeyValuePair<string, string>(((FUNCTIONS)int.Parse(frame.Substring(0, frame.IndexOf(';')))).ToString().ToLowerInvariant(), frame));
			return true;
		}

		/// <summary>
		/// The answer to one request: its handler's frames; the notifies that the client waits for with
		/// this request and the reply (result 0), where the handler sent none, come from the state.
		/// Notifies go before the reply: the client acts on the reply once they are in. A request
		/// answered with error_notify, or refused, gets nothing more.
		/// </summary>
		public string Answer(int rpc, string base64Param)
		{
			string name = ((FUNCTIONS)rpc).ToString().ToLowerInvariant();
			if (!UnderMaintenance(name)) mock_dispatch("rpc=" + rpc + "&param=" + base64Param.Replace("=", "%3d"));
			if (!mRefused && !Sent("error_notify"))
			{
				string[] notifies;
				if (Notifies.Map.TryGetValue(name, out notifies))
					foreach (string notify in notifies)
						if (!Sent(notify)) Send(notify);
				if (!Sent(name + "_r")) Send(name + "_r");
				int at = mFrames.FindIndex(f => f.Key == name + "_r");
				if (at >= 0)
				{
					KeyValuePair<string, string> reply = mFrames[at];
					mFrames.RemoveAt(at);
					mFrames.Add(reply);
				}
			}
			return string.Concat(mFrames.Select(f => f.Value));
		}

		private bool Sent(string name)
		{
			return mFrames.Any(f => f.Key == name);
		}

		/// <summary>Sends the named frame with the values the player's state gives its type (else the type's defaults).</summary>
		protected void Send(string name)
		{
			MethodInfo m = typeof(CGameClientProtocol).GetMethod("mock_send_" + name);
			if (m == null) return;
			object param = Activator.CreateInstance(m.GetParameters()[0].ParameterType);
			if (mPlayer != null) Values.Fill(mPlayer, param);
			m.Invoke(this, new[] { param });
		}
	}
}
