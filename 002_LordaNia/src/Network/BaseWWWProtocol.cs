/*
 * Abstract base for a web protocol: each instance owns one WWWNetworkGameEngine, forwards outgoing
 * requests and mock requests to it, and pulses it through Heartbeat. Subclasses implement dispatch
 * and override whichever empty callback hooks they need.
 */
using SydeRel;
using System;

namespace Network
{
    public abstract class BaseWWWProtocol
	{
		/// <summary>
		/// Anyone may set this, but only subclasses can read it; the constructor starts it as true.
		/// </summary>
		public bool IsDefaultSync { protected get; set; }
        public event Action mHeartbeat = () => { };

		private readonly WWWNetworkGameEngine mGameEngine = new WWWNetworkGameEngine();

		protected BaseWWWProtocol()
		{
			IsDefaultSync = true;
		}

		public void Heartbeat()
		{
			if (mGameEngine == null)
			{
				return;
			}
			// The engine's heartbeat runs before the subscribers are notified.
			mGameEngine.heartbeat();
			mHeartbeat.Call();
		}

		public void ClearHeartbeat()
		{
			// Drops every subscriber; the empty lambda keeps the event non-null.
			mHeartbeat = () => { };
		}


        public WWWNetworkGameEngine getEngine() { return mGameEngine; }

		public abstract bool dispatch(string data, WWWNetworkParameter current);

		public virtual string getEntryPoint()
		{
			return string.Empty;
		}

        protected virtual bool send(WWWNetworkParameter param)
        {
			// Returns true whatever happens to the request inside the engine.
			mGameEngine.request(param);

			return true;
		}

		protected virtual bool mock_send(string param)
		{
			mGameEngine.mock_request(param);

			return true;
		}

		public virtual bool mock_dispatch(string data)
		{
			return true;
		}

		/// <summary>
		/// These hooks do nothing by default.
		/// </summary>
		public virtual void onRequested(int rpc){ }

		public virtual void onConnectBegin(int rpc, byte[] data) { }

		public virtual void onConnectSuccess(int rpc) { }

		public virtual void onConnectFailer(int rpc) { }

		public virtual void onConnectRetry(int count) { }

		public virtual void onRetryWait(int rpc, string error) { }


		public enum ERROR_REASON
		{
			NO_DATA,
			PARAM_BROKEN,
			RPC_UNKNOWN
		}

		public virtual void onError(ERROR_REASON reason){ }
		
		public virtual void onConnectProgress(float progress){ }

		public virtual void onCookieProcess(string cookie){ }

		public virtual void onResultError(int rpc){ }

		protected virtual void addSyncList(int rpc, bool is_loading = true, bool is_result_disp = true) { }
    }
}
