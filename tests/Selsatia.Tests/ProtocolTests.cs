using System;
using System.Net;
using System.Text;
using System.Threading;
using LordaNia;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	public class ProtocolTests
	{
		/// <summary>Records what reaches the protocol's error hooks.</summary>
		private sealed class WatchedProtocol : CGameClientProtocol
		{
			public int ResultErrors;
			public int RetryWaits;
			public override void onResultError(int rpc) { ResultErrors++; }
			public override void onRetryWait(int rpc, string error) { RetryWaits++; }
		}

		private static HttpListener Listen(Action<HttpListenerContext> answer, out string url)
		{
			int port = FreePort();
			url = "http://127.0.0.1:" + port + "/api/";
			var listener = new HttpListener();
			listener.Prefixes.Add(url);
			listener.Start();
			new Thread(() =>
			{
				while (listener.IsListening)
				{
					HttpListenerContext context;
					try { context = listener.GetContext(); } catch { return; }
					answer(context);
					context.Response.Close();
				}
			}) { IsBackground = true }.Start();
			return listener;
		}

		/// <summary>
		/// A 500, garbage that is not packed, or a packed answer with no frame in it: each reaches
		/// the retry/cancel step once; the unreadable answers also count as result errors
		/// (the unpacked garbage once per try: the first and five retries).
		/// </summary>
		[Theory]
		[InlineData(500, false, 0)]
		[InlineData(200, false, 6)]
		[InlineData(200, true, 1)]
		public void BrokenAnswerReachesTheErrorPath(int status, bool packed, int resultErrors)
		{
			string url;
			using (HttpListener listener = Listen(c =>
			{
				c.Response.StatusCode = status;
				byte[] garbage = Encoding.ASCII.GetBytes("not an answer");
				if (packed)
				{
					garbage = global::Network.WWWNetworkGameEngine.Packer.Pack(garbage);
				}
				c.Response.OutputStream.Write(garbage, 0, garbage.Length);
			}, out url))
			{
				var protocol = new WatchedProtocol();
				protocol.setEntryPoint(url);
				protocol.getEngine().setSeqMax(1000);
				protocol.send_ping();
				Run(protocol, () => protocol.RetryWaits > 0);
				Assert.Equal(1, protocol.RetryWaits);
				Assert.Equal(resultErrors, protocol.ResultErrors);
			}
		}
	}
}
