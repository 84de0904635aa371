namespace Selsatia.WebSocket
{
	public partial class WebSocketEngine
	{
		/// <summary>
		/// 切断: closes the connection when it is open or opening; a later Connect opens it again.
		/// </summary>
		public void Disconnect()
		{
			if (ReadyState == WebSocketSharp.WebSocketState.Open || ReadyState == WebSocketSharp.WebSocketState.Connecting)
			{
				mWebSocket.CloseAsync();
			}
		}
	}
}
