// Stand-in for the game server: not the real server. It answers on 127.0.0.1 so that the client's own
// code runs: the game API (one POST endpoint in the client's own format), the asset list and bundles
// built from Assets/Downloads, the draft WebSocket, and the Sakasho SDK's server (the accounts of every device).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace GameServer
{
	public static class Program
	{
		/// <summary>GameServer [PORT [NAME=VALUE ...]]: serves until stopped. PORT defaults to 8280, as the client's setting; the settings are what the operator schedules (Settings).</summary>
		public static int Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8280;
			var server = new Server(port, Assets.FindDownloads(), args.Skip(1).ToArray());
			server.Start();
			Console.WriteLine("game server stand-in on http://127.0.0.1:" + port + "/");
			Console.Out.Flush();
			server.Wait();
			return 0;
		}
	}

	public sealed class Server
	{
		private readonly HttpListener mListener = new HttpListener();
		private readonly Api mApi;
		private readonly Assets mAssets;
		private readonly Draft mDraft;
		private readonly SakashoService.Accounts mSakasho = new SakashoService.Accounts();
		private Task mLoop;

		public Server(int port, string downloads, params string[] settings)
		{
			mListener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			mApi = new Api();
			mApi.Players.Settings = new Settings(settings);
			mAssets = new Assets(downloads);
			mDraft = new Draft(mApi.Players);
		}

		public Api Api { get { return mApi; } }

		public void Start()
		{
			mListener.Start();
			mLoop = Task.Run(Loop);
		}

		public void Stop()
		{
			mListener.Stop();
		}

		public void Wait() { mLoop.Wait(); }

		private async Task Loop()
		{
			while (mListener.IsListening)
			{
				HttpListenerContext context;
				try { context = await mListener.GetContextAsync(); }
				catch (HttpListenerException) { return; }
				catch (ObjectDisposedException) { return; }
				_ = Task.Run(() => Handle(context));
			}
		}

		private async Task Handle(HttpListenerContext context)
		{
			string path = context.Request.Url.AbsolutePath;
			try
			{
				if (path.StartsWith("/ws") && context.Request.IsWebSocketRequest)
				{
					await mDraft.Serve(context);
					return;
				}
				if (path.StartsWith("/api") && context.Request.HttpMethod == "POST")
				{
					var body = new MemoryStream();
					context.Request.InputStream.CopyTo(body);
					Api.Reply reply = mApi.Handle(body.ToArray(), context.Request.Headers["Cookie"]);
					if (reply.Cookie != null) context.Response.Headers["Set-Cookie"] = reply.Cookie;
					Write(context, 200, reply.Body);
					return;
				}
				if (path.StartsWith("/sakasho/") && context.Request.HttpMethod == "POST")
				{
					string call = new StreamReader(context.Request.InputStream).ReadToEnd();
					Write(context, 200, System.Text.Encoding.UTF8.GetBytes(mSakasho.Serve(path.Substring("/sakasho/".Length), call)));
					return;
				}
				if (path.StartsWith("/assets/"))
				{
					byte[] data = mAssets.Get(path.Substring("/assets/".Length));
					Write(context, data == null ? 404 : 200, data ?? new byte[0]);
					return;
				}
				Write(context, 404, new byte[0]);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("request " + path + " failed: " + e);
				try { Write(context, 500, new byte[0]); } catch (Exception) { }
			}
		}

		private static void Write(HttpListenerContext context, int status, byte[] data)
		{
			context.Response.StatusCode = status;
			context.Response.ContentLength64 = data.Length;
			context.Response.OutputStream.Write(data, 0, data.Length);
			context.Response.Close();
		}
	}
}
