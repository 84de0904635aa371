// Stand-in for websocket-sharp (WebSocketSharp): the members the draft's WebSocketManager calls, handed on
// to .NET's own ClientWebSocket. The served WebSocketSharp-netstandard package starts ConnectAsync and
// CloseAsync through delegate BeginInvoke, which .NET 10 does not support; this one does the same work with
// tasks. Events are raised on the socket's own thread, as the library does.
using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace WebSocketSharp
{
	public enum WebSocketState : ushort { Connecting = 0, Open = 1, Closing = 2, Closed = 3 }

	public class MessageEventArgs : EventArgs
	{
		internal MessageEventArgs(string data, bool isText) { Data = data; IsText = isText; }
		public string Data { get; private set; }
		public bool IsText { get; private set; }
	}

	public class CloseEventArgs : EventArgs
	{
		internal CloseEventArgs(ushort code, string reason) { Code = code; Reason = reason; }
		public ushort Code { get; private set; }
		public string Reason { get; private set; }
	}

	public class ErrorEventArgs : EventArgs
	{
		internal ErrorEventArgs(string message, Exception exception) { Message = message; Exception = exception; }
		public string Message { get; private set; }
		public Exception Exception { get; private set; }
	}

	public class WebSocket : IDisposable
	{
		private ClientWebSocket mSocket = new ClientWebSocket();
		private readonly object mSendLock = new object();
		private volatile WebSocketState mState = WebSocketState.Connecting;

		public WebSocket(string url) { Url = new Uri(url); }

		public Uri Url { get; private set; }
		public WebSocketState ReadyState { get { return mState; } }

		public event EventHandler OnOpen;
		public event EventHandler<MessageEventArgs> OnMessage;
		public event EventHandler<CloseEventArgs> OnClose;
		public event EventHandler<ErrorEventArgs> OnError;

		public void ConnectAsync()
		{
			// A closed connection connects again, as the library's client does: on a socket of its own.
			if (mSocket.State != System.Net.WebSockets.WebSocketState.None) mSocket = new ClientWebSocket();
			ClientWebSocket socket = mSocket;
			mState = WebSocketState.Connecting;
			Task.Run(async () =>
			{
				try
				{
					await socket.ConnectAsync(Url, CancellationToken.None);
				}
				catch (Exception e)
				{
					mState = WebSocketState.Closed;
					OnError?.Invoke(this, new ErrorEventArgs("An exception has occurred while connecting.", e));
					OnClose?.Invoke(this, new CloseEventArgs(1006, ""));
					return;
				}
				mState = WebSocketState.Open;
				OnOpen?.Invoke(this, EventArgs.Empty);
				await Receive(socket);
			});
		}

		private async Task Receive(ClientWebSocket socket)
		{
			var buffer = new byte[8192];
			var message = new System.IO.MemoryStream();
			try
			{
				while (socket.State == System.Net.WebSockets.WebSocketState.Open)
				{
					WebSocketReceiveResult result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
					if (result.MessageType == WebSocketMessageType.Close) break;
					message.Write(buffer, 0, result.Count);
					if (!result.EndOfMessage) continue;
					bool isText = result.MessageType == WebSocketMessageType.Text;
					// Binary messages arrive with an empty Data string and their bytes are
					// dropped, whereas the library's MessageEventArgs keeps them in RawData.
					string data = isText ? Encoding.UTF8.GetString(message.ToArray()) : "";
					message.SetLength(0);
					OnMessage?.Invoke(this, new MessageEventArgs(data, isText));
				}
			}
			catch (Exception e)
			{
				if (mState != WebSocketState.Closing) OnError?.Invoke(this, new ErrorEventArgs("An exception has occurred while receiving.", e));
			}
			Closed(socket);
		}

		private void Closed(ClientWebSocket socket)
		{
			if (socket != mSocket || mState == WebSocketState.Closed) return;
			mState = WebSocketState.Closed;
			ushort code = (ushort)(socket.CloseStatus ?? WebSocketCloseStatus.Empty);
			OnClose?.Invoke(this, new CloseEventArgs(code, socket.CloseStatusDescription ?? ""));
		}

		public void Send(string data)
		{
			if (mState != WebSocketState.Open)
			{
				OnError?.Invoke(this, new ErrorEventArgs("This operation isn't available in: " + mState, null));
				return;
			}
			byte[] bytes = Encoding.UTF8.GetBytes(data);
			lock (mSendLock)
			{
				try { mSocket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None).GetAwaiter().GetResult(); }
				catch (Exception e) { OnError?.Invoke(this, new ErrorEventArgs("An exception has occurred while sending data.", e)); }
			}
		}

		public void CloseAsync()
		{
			if (mState == WebSocketState.Closing || mState == WebSocketState.Closed) return;
			mState = WebSocketState.Closing;
			ClientWebSocket socket = mSocket;
			Task.Run(async () =>
			{
				try { await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None); }
				catch (Exception) { }
				Closed(socket);
			});
		}

		/// <summary>
		/// Frees the socket without a close handshake, OnClose or a change of ReadyState, whereas
		/// the library's Dispose closes the connection with status 1001.
		/// </summary>
		public void Dispose() { mSocket.Dispose(); }
	}
}
